/*
 * Reads and writes monthly rows tied to an integer cieID, and runs several checks over a dRFC and
 * fiscal year, each through one named stored procedure. Every method creates a Database from the
 * default configuration, builds a stored-procedure command, binds its arguments and executes it.
 * All but one method return a DataSet; ValidaMontoCompensacion returns a Boolean read from an
 * output parameter. Writes go only through InsertOrUpdate, which takes a cieID and a month number
 * and returns the procedure's result sets. No fields are kept, so the methods carry no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    /// <summary>
    /// Every member is static and no field is declared, so each call builds and discards its own
    /// database object and command.
    /// </summary>
    public class ICAnexo2
    {
        /// <summary>
        /// Returns all the result sets ICAnexo2SelectByCieID produces for one cieID, with no month
        /// filter; the next method narrows the same lookup to one month.
        /// </summary>
        public static DataSet SelectByCieID(int cieID)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2SelectByCieID");
                objDataBase.AddInParameter(dbCommandWraper, "cieID", DbType.Int32, cieID);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Adds ica2MesNumero as a second integer filter. The value is sent as given, with no range
        /// check made on it here.
        /// </summary>
        public static DataSet SelectByCieIDAndIca2MesNumero(int cieID, int ica2MesNumero)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2SelectByCieIDAndIca2MesNumero");
                objDataBase.AddInParameter(dbCommandWraper, "cieID", DbType.Int32, cieID);
                objDataBase.AddInParameter(dbCommandWraper, "ica2MesNumero", DbType.Int32, ica2MesNumero);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Filters by month, dRFC and fiscal year instead of by cieID, so a caller can reach the
        /// rows without holding a cieID.
        /// </summary>
        public static DataSet SelectByMesAndDRFC(int ica2MesNumero, string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2SelectByMesAndDRFC");
                objDataBase.AddInParameter(dbCommandWraper, "ica2MesNumero", DbType.Int32, ica2MesNumero);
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
        /// Takes exactly the same three arguments as SelectByMesAndDRFC and differs only in running
        /// ICAnexo2SelectByFolio, so each returns whatever its own procedure selects for the same
        /// filter.
        /// </summary>
        public static DataSet SelectByFolio(int ica2MesNumero, string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2SelectByFolio");
                objDataBase.AddInParameter(dbCommandWraper, "ica2MesNumero", DbType.Int32, ica2MesNumero);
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
        /// cieIDList is bound as one string parameter, not one parameter per id, so the caller must
        /// pass the ids already formatted as the ICAnexo2ByCieIDList procedure reads them.
        /// </summary>
        public static DataSet List(string cieIDList)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2ByCieIDList");
                objDataBase.AddInParameter(dbCommandWraper, "cieIDList", DbType.String, cieIDList);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Saves one month's figures for a cieID through ICAnexo2InsertOrUpdate, so one call serves
        /// both a new row and a change to an existing one. It uses ExecuteDataSet rather than
        /// ExecuteNonQuery, so any rows the procedure selects come back to the caller.
        /// </summary>
        public static DataSet InsertOrUpdate(int cieID, int ica2MesNumero, string ica2TasaImpuesto, string ica2Impuesto, string ica2Compensacion, string ica2EstimulosFiscales, string ica2ImpuestoDeterminado, string ica2ImpuestoPagado, string ica2DiferenciasDeterminadas, string ica2FolioOperacionPago)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2InsertOrUpdate");
                objDataBase.AddInParameter(dbCommandWraper, "cieID", DbType.Int32, cieID);
                objDataBase.AddInParameter(dbCommandWraper, "ica2MesNumero", DbType.Int32, ica2MesNumero);
                // Every figure, including the rate, is bound as DbType.String, so the caller's
                // text goes to the database as is and no numeric parsing or rounding happens in
                // this method.
                objDataBase.AddInParameter(dbCommandWraper, "ica2TasaImpuesto", DbType.String, ica2TasaImpuesto);
                objDataBase.AddInParameter(dbCommandWraper, "ica2Impuesto", DbType.String, ica2Impuesto);
                objDataBase.AddInParameter(dbCommandWraper, "ica2Compensacion", DbType.String, ica2Compensacion);
                objDataBase.AddInParameter(dbCommandWraper, "ica2EstimulosFiscales", DbType.String, ica2EstimulosFiscales);
                objDataBase.AddInParameter(dbCommandWraper, "ica2ImpuestoDeterminado", DbType.String, ica2ImpuestoDeterminado);
                objDataBase.AddInParameter(dbCommandWraper, "ica2ImpuestoPagado", DbType.String, ica2ImpuestoPagado);
                objDataBase.AddInParameter(dbCommandWraper, "ica2DiferenciasDeterminadas", DbType.String, ica2DiferenciasDeterminadas);
                objDataBase.AddInParameter(dbCommandWraper, "ica2FolioOperacionPago", DbType.String, ica2FolioOperacionPago);
                return objDataBase.ExecuteDataSet(dbCommandWraper);
            }
            catch (Exception objError)
            {
                throw (objError);
            }
        }

        /// <summary>
        /// Runs ICAnexo2ValidaMontoCompensacion and returns the Boolean it writes to its Resultado
        /// output parameter; no rows are read.
        /// </summary>
        public static Boolean ValidaMontoCompensacion(string dRFC, int dEjercicioFiscal)
        {
            // Declared outside the try so it can be returned after it; the catch always throws, so
            // the return runs only once the assignment has happened.
            Boolean Resultado;
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2ValidaMontoCompensacion");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
                objDataBase.AddInParameter(dbCommandWraper, "dEjercicioFiscal", DbType.String, dEjercicioFiscal);
                // The Boolean output is sized 1 and added after the inputs; its value exists only
                // after ExecuteNonQuery below.
                objDataBase.AddOutParameter(dbCommandWraper, "Resultado", DbType.Boolean, 1);
                objDataBase.ExecuteNonQuery(dbCommandWraper);
                // A DBNull left in Resultado by the procedure makes this cast throw
                // InvalidCastException, which reaches the caller through the catch.
                Resultado = (Boolean)objDataBase.GetParameterValue(dbCommandWraper, "Resultado");
            }
            catch (Exception objError)
            {
                // Rethrows the same exception object, so a failed check never shows up as a false
                // result.
                throw (objError);
            }
            return Resultado;
        }

        /// <summary>
        /// Returns the result sets of ICAnexo2ValidaDatos for the dRFC and year. Unlike
        /// ValidaMontoCompensacion, the outcome comes as rows, so the caller reads the tables to
        /// learn the result.
        /// </summary>
        public static DataSet ValidaDatos(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2ValidaDatos");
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
        /// Fetches ICAnexo2GetAnualData for a whole fiscal year by dRFC, rather than by cieID or
        /// month.
        /// </summary>
        public static DataSet GetAnualData(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2GetAnualData");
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
        /// Runs the procedure ICAnexo2ValidaSumaCompensacionesYEstimulos, whose name differs from
        /// this method's, so trace it by that name. The result comes back as rows rather than as an
        /// output value.
        /// </summary>
        public static DataSet ValidaEstimulosFiscales(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database objDataBase = DatabaseFactory.CreateDatabase();
                DbCommand dbCommandWraper = objDataBase.GetStoredProcCommand("ICAnexo2ValidaSumaCompensacionesYEstimulos");
                objDataBase.AddInParameter(dbCommandWraper, "dRFC", DbType.String, dRFC);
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
