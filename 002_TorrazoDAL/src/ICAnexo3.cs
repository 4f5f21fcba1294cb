/*
 * Manages rows identified by dRFC, fiscal year and an ica3Cve string, one stored procedure per
 * operation. Insert and Update take the same nine arguments and return nothing, so no key or row
 * count comes back. The deletes vary in scope: one ica3Cve in a year, whatever
 * ICAnexo3DeleteByDRFCExeptoOtros removes for a year, or all rows for a dRFC with no year sent.
 * Reads return DataSets, while ValidaMontoHistorico returns a Boolean from an output parameter.
 * The class is static with no fields, and each call creates its own Database and command, so
 * nothing is shared between calls.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
    /// <summary>
    /// Declared static, so it cannot be instantiated and every method is called through the type
    /// name.
    /// </summary>
    public static class ICAnexo3
    {
        /// <summary>
        /// Adds a row through ICAnexo3Insert. All amounts and periods are bound as strings, so the
        /// caller's text reaches the database unparsed. No identifier is returned, so later calls
        /// address the row by dRFC, ica3Cve and year.
        /// </summary>
        public static void Insert(string dRFC, int dEjercicioFiscal, string ica3Cve, string ica3PeriodoOrigina, string ica3MontoHistorico, string ica3MontoCompensado, string ica3SaldoPorAplicar, string ica3AplicacionEfectuada, string ica3Periodo)
        {
            try
            {
                // With no name given, the default database from configuration is used; a fresh
                // Database and command are built for this call only.
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3Insert");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Cve", DbType.String, ica3Cve);
                objDataBase.AddInParameter(dbCommandWraper, "ica3PeriodoOrigina", DbType.String, ica3PeriodoOrigina);
                objDataBase.AddInParameter(dbCommandWraper, "ica3MontoHistorico", DbType.String, ica3MontoHistorico);
                objDataBase.AddInParameter(dbCommandWraper, "ica3MontoCompensado", DbType.String, ica3MontoCompensado);
                objDataBase.AddInParameter(dbCommandWraper, "ica3SaldoPorAplicar", DbType.String, ica3SaldoPorAplicar);
                objDataBase.AddInParameter(dbCommandWraper, "ica3AplicacionEfectuada", DbType.String, ica3AplicacionEfectuada);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Periodo", DbType.String, ica3Periodo);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Sends the same nine values as Insert to ICAnexo3Update. No separate id is passed, so the
        /// procedure picks the row to change from these values.
        /// </summary>
        public static void Update(string dRFC, int dEjercicioFiscal, string ica3Cve, string ica3PeriodoOrigina, string ica3MontoHistorico, string ica3MontoCompensado, string ica3SaldoPorAplicar, string ica3AplicacionEfectuada, string ica3Periodo)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3Update");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Cve", DbType.String, ica3Cve);
                objDataBase.AddInParameter(dbCommandWraper, "ica3PeriodoOrigina", DbType.String, ica3PeriodoOrigina);
                objDataBase.AddInParameter(dbCommandWraper, "ica3MontoHistorico", DbType.String, ica3MontoHistorico);
                objDataBase.AddInParameter(dbCommandWraper, "ica3MontoCompensado", DbType.String, ica3MontoCompensado);
                objDataBase.AddInParameter(dbCommandWraper, "ica3SaldoPorAplicar", DbType.String, ica3SaldoPorAplicar);
                objDataBase.AddInParameter(dbCommandWraper, "ica3AplicacionEfectuada", DbType.String, ica3AplicacionEfectuada);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Periodo", DbType.String, ica3Periodo);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Removes by dRFC, ica3Cve and year through ICAnexo3Delete. DeleteByDRFCIca3Cve below
        /// takes the same three arguments in a different order and runs a different procedure.
        /// </summary>
        public static void Delete(string dRFC, string ica3Cve, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3Delete");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Cve", DbType.Int32, ica3Cve);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Runs ICAnexo3DeleteByDRFC with dRFC alone. No fiscal year is sent, so this call does not
        /// limit the removal to one year.
        /// </summary>
        public static void DeleteByDRFC(string dRFC)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3DeleteByDRFC");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Runs ICAnexo3DeleteByDRFCExeptoOtros for one dRFC and year. Which rows stay is decided
        /// inside that procedure, and nothing is returned to show how many went.
        /// </summary>
        public static void DeleteByDRFCExeptoOtros(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3DeleteByDRFCExeptoOtros");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Deletes for one dRFC, ica3Cve and year through ICAnexo3DeleteByDRFCIca3Cve, with ica3Cve
        /// bound as a string.
        /// </summary>
        public static void DeleteByDRFCIca3Cve(string dRFC, string ica3Cve, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3DeleteByDRFCIca3Cve");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Cve", DbType.String, ica3Cve);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Returns every result set ICAnexo3SelectByDRFC produces for a dRFC and year.
        /// </summary>
        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3SelectByDRFC");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.String, dEjercicioFiscal);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Same filters as SelectByDRFC, run through ICAnexo3SelectByDRFCOrderByMes. Row order is
        /// whatever that procedure sets; nothing here sorts the tables again.
        /// </summary>
        public static DataSet SelectByDRFCOrderByMes(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3SelectByDRFCOrderByMes");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Same dRFC and year filter, run through ICAnexo3SelectByDRFCOtros, with its result sets
        /// returned unchanged.
        /// </summary>
        public static DataSet SelectByDRFCOtros(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3SelectByDRFCOtros");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Narrows the lookup to one ica3Cve within a dRFC and year, taking the same three
        /// arguments in the same order as DeleteByDRFCIca3Cve.
        /// </summary>
        public static DataSet ICAnexo3SelectByDRFCIca3Cve(string dRFC, string ica3Cve, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3SelectByDRFCIca3Cve");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "ica3Cve", DbType.String, ica3Cve);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Returns what ICAnexo3GetMontosHistoricos selects for a dRFC and year.
        /// </summary>
        public static DataSet GetMontosHistoricos(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3GetMontosHistoricos");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int16, dEjercicioFiscal);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Returns the Boolean that ICAnexo3ValidaMontoHistorico writes to Resultado; only the
        /// output parameter is read, never any rows.
        /// </summary>
        public static Boolean ValidaMontoHistorico(string dRFC, int dEjercicioFiscal)
        {
            // Declared before the try and returned after it; the catch always throws, so the
            // return only follows a completed read.
            Boolean Resultado;

            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo3ValidaMontoHistorico");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                // The output is sized 1 and holds a value only after ExecuteNonQuery below has
                // run.
                objDataBase.AddOutParameter(dbCommandWraper, "Resultado", DbType.Boolean, 1);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
                // A DBNull output would make this cast throw InvalidCastException, which the catch
                // passes on.
                Resultado = (Boolean)objDataBase.GetParameterValue(dbCommandWraper, "Resultado");
            }
            catch (Exception objError)
            {
                // Rethrows the same exception object rather than returning a default, so a failed
                // check never shows up as false.
                throw (objError);
            }

            return Resultado;
        }
    }
}
