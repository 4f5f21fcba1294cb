/*
 * Wraps a set of stored procedures behind static methods, each of which gets a new Enterprise
 * Library Database for the default configured connection, names one procedure, binds its arguments
 * as named parameters and runs it. No state is kept between calls, so the methods can be called in
 * any order. Most of them are keyed by the pair dRFC and dEjercicioFiscal, while Insert returns
 * the new cieID that Select, Update and Delete take back. Results come back either as output
 * parameters read after the command runs or as a DataSet, and every caught exception is rethrown.
 */
namespace Torrazo.DAL
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Microsoft.Practices.EnterpriseLibrary.Data;

    /// <summary>
    /// Summary description for CIEstablecimientos.
    /// </summary>
    public class CIEstablecimientos
    {
        public static int Insert(string dRFC, string cieCalle, string cieNumeroExt, string cieNumeroInt, string cmCve
            , string cieColonia, string cieCP, string cieEntreCalle1, string cieEntreCalle2, string cieRegistroEstatal, int dEjercicioFiscal)
        {
            // Declared outside the try so the output parameter can be read after it; the catch
            // always rethrows, so both variables are assigned whenever the return is reached.
            Database database;
            System.Data.Common.DbCommand command;

            try
            {
                database = DatabaseFactory.CreateDatabase();

                command = database.GetStoredProcCommand("CIEstablecimientosInsert");
                // Output parameter of four bytes (Int32) that the procedure fills with the
                // identifier of the new row; this is the value the method returns.
                database.AddOutParameter(command, "cieID", DbType.Int32, 4);
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "cieCalle", DbType.String, cieCalle);
                database.AddInParameter(command, "cieNumeroExt", DbType.String, cieNumeroExt);
                database.AddInParameter(command, "cieNumeroInt ", DbType.String, cieNumeroInt);
                database.AddInParameter(command, "cmCve", DbType.String, cmCve);
                database.AddInParameter(command, "cieColonia", DbType.String, cieColonia);
                database.AddInParameter(command, "cieCP", DbType.String, cieCP);
                database.AddInParameter(command, "cieEntreCalle1", DbType.String, cieEntreCalle1);
                database.AddInParameter(command, "cieEntreCalle2", DbType.String, cieEntreCalle2);
                database.AddInParameter(command, "cieRegistroEstatal", DbType.String, cieRegistroEstatal);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(command);
            }
            catch (Exception err)
            {
                throw err;
            }
            // Read only after ExecuteNonQuery, because output values are filled in when the
            // command runs; if the procedure leaves cieID null the value is DBNull and the
            // unboxing cast throws InvalidCastException.
            return (int)(database.GetParameterValue(command, "cieID"));
        }

        /// <summary>
        /// Takes the same parameters as Insert, but cieID is an input that picks the row to
        /// overwrite, and nothing is returned.
        /// </summary>
        public static void Update(int cieID, string dRFC, string cieCalle, string cieNumeroExt, string cieNumeroInt
            , string cmCve, string cieColonia, string cieCP, string cieEntreCalle1, string cieEntreCalle2, string cieRegistroEstatal, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstablecimientosUpdate");
                database.AddInParameter(command, "cieID", DbType.Int32, cieID);
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "cieCalle", DbType.String, cieCalle);
                database.AddInParameter(command, "cieNumeroExt", DbType.String, cieNumeroExt);
                database.AddInParameter(command, "cieNumeroInt ", DbType.String, cieNumeroInt);
                database.AddInParameter(command, "cmCve", DbType.String, cmCve);
                database.AddInParameter(command, "cieColonia", DbType.String, cieColonia);
                database.AddInParameter(command, "cieCP", DbType.String, cieCP);
                database.AddInParameter(command, "cieEntreCalle1", DbType.String, cieEntreCalle1);
                database.AddInParameter(command, "cieEntreCalle2", DbType.String, cieEntreCalle2);
                database.AddInParameter(command, "cieRegistroEstatal", DbType.String, cieRegistroEstatal);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Reports errors from the procedure through the two out strings rather than as an
        /// exception; both are assigned only when the command completes, so a thrown exception
        /// leaves the caller with neither.
        /// </summary>
        public static void Delete(int cieID, string dRFC, int dEjercicioFiscal, out string ErrorNumber, out string ErrorMessage)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstablecimientosDelete");
                database.AddInParameter(command, "cieID", DbType.Int32, cieID);
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                // Both error outputs are string parameters sized to 100.
                database.AddOutParameter(command, "ErrorNumber", DbType.String, 100);
                database.AddOutParameter(command, "ErrorMessage", DbType.String, 100);
                database.ExecuteNonQuery(command);
                // A null output comes back as DBNull, which the string cast rejects with
                // InvalidCastException, so the procedure has to set both outputs.
                ErrorNumber = (string)database.GetParameterValue(command, "ErrorNumber");
                ErrorMessage = (string)database.GetParameterValue(command, "ErrorMessage");
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns the DataSet filled from every result set the procedure produces for the given
        /// cieID, such as the value Insert returned.
        /// </summary>
        public static DataSet Select(int cieID)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstablecimientosSelect");
                database.AddInParameter(command, "cieID", DbType.Int32, cieID);
                return database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Takes the same two keys as SelectAllBydRFC and differs from it only in the procedure it
        /// calls, so any difference in the rows returned comes from those procedures.
        /// </summary>
        public static DataSet SelectBydRFC(string dRFC,int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstableciemintosSelectByDRFC");
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static DataSet SelectAllBydRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstableciemintosSelectAllByDRFC");
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Gets a single Boolean verdict through the IsValid output, read after the command has
        /// run; if the output were null the cast would throw InvalidCastException.
        /// </summary>
        public static bool ValidaPersonasPorEstablecimiento(string dRFC, int dEjercicioFiscal)
        {
            Database database;
            System.Data.Common.DbCommand command;

            try
            {
                database = DatabaseFactory.CreateDatabase();

                command = database.GetStoredProcCommand("CIEstablecimientosValidaPersonasPorEstablecimiento");
                database.AddInParameter(command, "dRFC", System.Data.DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                database.AddOutParameter(command, "IsValid", System.Data.DbType.Boolean, 1);
                database.ExecuteNonQuery(command);
            }
            catch (Exception err)
            {
                throw err;
            }
            return (bool)database.GetParameterValue(command, "IsValid");
        }

        /// <summary>
        /// Returns the DataSet the procedure builds for the dRFC and fiscal year pair.
        /// </summary>
        public static DataSet GetDirecciones(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstablecimientosGetDirecciones");
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Runs through ExecuteDataSet and discards the DataSet it returns, so only the work the
        /// procedure does in the database counts.
        /// </summary>
        public static void DeleteRelatedEstablecimientos(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIEstablecimientosDeleteInfoDeDirectos");
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Calls a CIPersonas procedure keyed by the same dRFC and fiscal year pair and, like the
        /// method above, ignores any rows it returns.
        /// </summary>
        public static void DeleteRelatedPersonas(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                System.Data.Common.DbCommand command = database.GetStoredProcCommand("CIPersonasDeleteDeleteInfoDeRetenedores");
                database.AddInParameter(command, "dRFC", DbType.String, dRFC);
                database.AddInParameter(command, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                database.ExecuteDataSet(command);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
