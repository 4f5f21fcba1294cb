/*
 * Wraps stored procedures that store and read records keyed by an integer cipID and scoped by a
 * dRFC string and a fiscal year. Each method follows the same steps: it builds its own Database
 * from the default Enterprise Library configuration, binds its arguments as stored-procedure
 * parameters, and runs the call. It then returns the result sets as a DataSet, a single output
 * value, or nothing. No fields are kept, so calls share no state. The only link between calls is
 * the cipID that Insert reads back, which Update, Select and Delete send under the same parameter
 * name.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torrazo.DAL
{
    /// <summary>
    /// Every member is static and the class declares no fields, so each call stands alone and
    /// carries nothing over from earlier calls.
    /// </summary>
    public class CIPersona
    {
        /// <summary>
        /// Adds a record through CIPersonaInsert and returns the id the procedure writes to its
        /// cipID output parameter. All fifteen arguments pass straight through to the procedure
        /// with no checks or trimming here; dEjercicioFiscal is the only integer input.
        /// </summary>
        public static int Insert(string dRFC, string cipNombreRazonSocial, string cipRFC, string cipCalle, string cipNumeroExt, string cipNumeroInt, string cipEntreCalle1, string cipEntreCalle2, string cipColonia, string cipCP, string cipMunicipio, string cefCve, string cpCve, int dEjercicioFiscal, string cipOtroPais)
        {
            // Declared before the try so it can be returned after it. The compiler accepts this
            // because the catch always throws, so the return is reached only when the assignment
            // inside the try has run.
            int cipID;

            try
            {
                // With no name argument, CreateDatabase uses the default database set in the
                // application's configuration, so a missing or bad setting fails here, before any
                // parameter is bound.
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaInsert");
                // The output parameter is sized 4 bytes, the width of an Int32, matching the cast
                // that reads it back after execution.
                objDataBase.AddOutParameter(dbCommandWraper, "cipID", DbType.Int32, 4);
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "cipNombreRazonSocial", DbType.String, cipNombreRazonSocial);
                objDataBase.AddInParameter(dbCommandWraper, "cipRFC", DbType.String, cipRFC);
                objDataBase.AddInParameter(dbCommandWraper, "cipCalle", DbType.String, cipCalle);
                objDataBase.AddInParameter(dbCommandWraper, "cipNumeroExt", DbType.String, cipNumeroExt);
                objDataBase.AddInParameter(dbCommandWraper, "cipNumeroInt", DbType.String, cipNumeroInt);
                objDataBase.AddInParameter(dbCommandWraper, "cipEntreCalle1", DbType.String, cipEntreCalle1);
                objDataBase.AddInParameter(dbCommandWraper, "cipEntreCalle2", DbType.String, cipEntreCalle2);
                objDataBase.AddInParameter(dbCommandWraper, "cipColonia", DbType.String, cipColonia);
                objDataBase.AddInParameter(dbCommandWraper, "cipCP", DbType.String, cipCP);
                objDataBase.AddInParameter(dbCommandWraper, "cipMunicipio", DbType.String, cipMunicipio);
                objDataBase.AddInParameter(dbCommandWraper, "cefCve", DbType.String, cefCve);
                objDataBase.AddInParameter(dbCommandWraper, "cpCve", DbType.String, cpCve);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.AddInParameter(dbCommandWraper, "cipOtroPais", DbType.String, cipOtroPais);
                // ExecuteNonQuery runs the procedure and discards any rows it might select; only
                // the output parameter carries data back to this method.
                objDataBase.ExecuteNonQuery(dbCommandWraper);
                // Output values are filled in only after execution, so this read must follow
                // ExecuteNonQuery. If the procedure leaves cipID unset, the value is DBNull and
                // this cast throws InvalidCastException, which the catch passes on.
                cipID = (Int32)objDataBase.GetParameterValue(dbCommandWraper, "cipID");
            }
            catch (Exception objError)
            {
                // Throws the same exception object again, so a failed insert never returns an id
                // and the caller sees the original database error type.
                throw (objError);
            }

            return cipID;
        }

        /// <summary>
        /// Rewrites the record for cipID through CIPersonaUpdate, sending the same fifteen values
        /// Insert takes plus the id as an input. No row count is read back, so whether any row
        /// changed is not visible to the caller unless the procedure raises an error.
        /// </summary>
        public static void Update(int cipID, string dRFC, string cipNombreRazonSocial, string cipRFC, string cipCalle, string cipNumeroExt, string cipNumeroInt, string cipEntreCalle1, string cipEntreCalle2, string cipColonia, string cipCP, string cipMunicipio, string cefCve, string cpCve, int dEjercicioFiscal, string cipOtroPais)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaUpdate");
                objDataBase.AddInParameter(dbCommandWraper, "cipID", DbType.Int32, cipID);
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "cipNombreRazonSocial", DbType.String, cipNombreRazonSocial);
                objDataBase.AddInParameter(dbCommandWraper, "cipRFC", DbType.String, cipRFC);
                objDataBase.AddInParameter(dbCommandWraper, "cipCalle", DbType.String, cipCalle);
                objDataBase.AddInParameter(dbCommandWraper, "cipNumeroExt", DbType.String, cipNumeroExt);
                objDataBase.AddInParameter(dbCommandWraper, "cipNumeroInt", DbType.String, cipNumeroInt);
                objDataBase.AddInParameter(dbCommandWraper, "cipEntreCalle1", DbType.String, cipEntreCalle1);
                objDataBase.AddInParameter(dbCommandWraper, "cipEntreCalle2", DbType.String, cipEntreCalle2);
                objDataBase.AddInParameter(dbCommandWraper, "cipColonia", DbType.String, cipColonia);
                objDataBase.AddInParameter(dbCommandWraper, "cipCP", DbType.String, cipCP);
                objDataBase.AddInParameter(dbCommandWraper, "cipMunicipio", DbType.String, cipMunicipio);
                objDataBase.AddInParameter(dbCommandWraper, "cefCve", DbType.String, cefCve);
                objDataBase.AddInParameter(dbCommandWraper, "cpCve", DbType.String, cpCve);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.AddInParameter(dbCommandWraper, "cipOtroPais", DbType.String, cipOtroPais);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Runs CIPersonaSelect for one cipID and returns every result set the procedure produces,
        /// one DataTable each. Nothing here checks table or row counts, so the caller must handle
        /// an empty result.
        /// </summary>
        public static DataSet Select(int cipID)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaSelect");
                objDataBase.AddInParameter(dbCommandWraper, "cipID", DbType.Int32, cipID);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// First of three lookups that take the same dRFC and fiscal-year arguments and differ only
        /// in the procedure they run: this one runs CIPersonaSelectByDRFC.
        /// </summary>
        public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaSelectByDRFC");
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
        /// Same arguments as SelectByDRFC, but runs CIPersonaSelectByDRFCPrint; the columns and
        /// rows returned are set by that procedure, not here.
        /// </summary>
        public static DataSet SelectByDRFCPrint(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaSelectByDRFCPrint");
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
        /// Runs CIPersonaSelectAllByDRFC with the same two filters as the two lookups above,
        /// returning its result sets unchanged.
        /// </summary>
        public static DataSet SelectAllByDRFC(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaSelectAllByDRFC");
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
        /// Removes a record through CIPersonaDelete. The procedure receives dRFC and the fiscal
        /// year alongside cipID, so the scope travels with the id; nothing is returned.
        /// </summary>
        public static void Delete(string dRFC, int cipID, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaDelete");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "cipID", DbType.Int32, cipID);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Runs CIPersonaSelectByDRFCAndcipRFC with both RFC strings and the year, returning
        /// whatever that procedure selects for the pair in that fiscal year.
        /// </summary>
        public static DataSet SelectByDRFCAndCipRFC(string dRFC, string cipRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("CIPersonaSelectByDRFCAndcipRFC");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "cipRFC", DbType.String, cipRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }
    }
}
