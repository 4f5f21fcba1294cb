/*
 * Wraps the retenedor anexo 2 stored procedures in static methods. Each call builds a fresh
 * Database from the application's default Enterprise Library configuration, creates a
 * stored-procedure command, binds its arguments as named input parameters and runs it. Reads
 * return the whole result as a DataSet and leave the shape of its tables to the procedure.
 * ValidaMontoCompensacion instead returns a Boolean read from an output parameter. No state is
 * kept between calls, so the methods can be called in any order, and every catch block rethrows
 * what it caught, so database errors reach the caller.
 */
namespace Torrazo.DAL
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// Every method is static. The public constructor makes an object with no fields, which none of
    /// the methods use.
    /// </summary>
    public class ICAnexo2Retenedor
    {
        public ICAnexo2Retenedor()
        {
        }

        /// <summary>
        /// Select records
        /// </summary>
        public static System.Data.DataSet SelectByCipID(int cipID)
        {
            // The try/catch adds no handling of its own. The catch rethrows the caught exception,
            // so a missing connection string, an unknown procedure or a SQL error reaches the
            // caller as the same exception object.
            try
            {
                // CreateDatabase with no name returns the default database named in the
                // application's data configuration. Each call gets its own instance, and
                // ExecuteDataSet opens and closes the connection itself.
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo2RetenedorSelectByCiPID");
                // The name must match a parameter of the stored procedure. Enterprise Library's
                // SQL Server database adds the @ prefix when it is missing.
                db.AddInParameter(cmd, "cipID", System.Data.DbType.Int32, cipID);
                // ExecuteDataSet always returns a DataSet holding one DataTable per result set the
                // procedure emits, so callers reach the rows through Tables by position.
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Select a row by cipID and ica2rMesNumero
        /// </summary>
        public static System.Data.DataSet SelectByCipIDAndIca2rMesNumero(int cipID, int ica2rMesNumero)
        {
            try
            {
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo2RetenedorSelectByCipIDAndIca2rMesNumero");
                // cipID and the month number together pick the row. The month is passed as given
                // with no range check, so any int, such as 0 or 13, reaches the procedure.
                db.AddInParameter(cmd, "cipID", System.Data.DbType.Int32, cipID);
                db.AddInParameter(cmd, "ica2rMesNumero", System.Data.DbType.Int32, ica2rMesNumero);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static System.Data.DataSet List(string cipIDList)
        {
            try
            {
                // The whole cipIDList is sent as a single string parameter. Splitting it and
                // rejecting bad entries are left to ICAnexo2RetenedorByCipIDList, because nothing
                // is parsed here.
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo2RetenedorByCipIDList");
                db.AddInParameter(cmd, "cipIDList", System.Data.DbType.String, cipIDList);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert or update a row
        /// </summary>
        /// <param name="cipID"></param>
        /// <param name="ica2rMesNumero"></param>
        /// <param name="ica2rTasaImpuesto"></param>
        /// <param name="ica2rImpuesto"></param>
        /// <param name="ica2rCompensacion"></param>
        /// <param name="ica2rEstimulosFiscales"></param>
        /// <param name="ica2rImpuestoDeterminado"></param>
        /// <param name="ica2rImpuestoPagado"></param>
        /// <param name="ica2rDiferenciasDeterminadas"></param>
        /// <param name="ica2rFolioOperacionPago"></param>
        /// <returns></returns>
        public static System.Data.DataSet InsertOrUpdate(int cipID, int ica2rMesNumero, string ica2rTasaImpuesto, string ica2rImpuesto, string ica2rCompensacion, string ica2rEstimulosFiscales, string ica2rImpuestoDeterminado, string ica2rImpuestoPagado, string ica2rDiferenciasDeterminadas, string ica2rFolioOperacionPago)
        {
            // Whether the row for this cipID and month already exists, and so is inserted or
            // updated, is decided inside ICAnexo2RetenedorInsertOrUpdate. The method only forwards
            // the values and returns whatever the procedure selects.
            try
            {
                Database     db = DatabaseFactory.CreateDatabase();
                DbCommand   cmd = db.GetStoredProcCommand("ICAnexo2RetenedorInsertOrUpdate");
                db.AddInParameter(cmd, "cipID", System.Data.DbType.Int32, cipID);
                db.AddInParameter(cmd, "ica2rMesNumero", System.Data.DbType.Int32, ica2rMesNumero);
                // Rates, amounts and the payment folio all travel as strings, so their formatting
                // is the caller's job and any conversion to numbers happens in the procedure. A
                // null argument is sent as a database NULL.
                db.AddInParameter(cmd, "ica2rTasaImpuesto", System.Data.DbType.String, ica2rTasaImpuesto);
                db.AddInParameter(cmd, "ica2rImpuesto", System.Data.DbType.String, ica2rImpuesto);
                db.AddInParameter(cmd, "ica2rCompensacion", System.Data.DbType.String, ica2rCompensacion);
                db.AddInParameter(cmd, "ica2rEstimulosFiscales", System.Data.DbType.String, ica2rEstimulosFiscales);
                db.AddInParameter(cmd, "ica2rImpuestoDeterminado", System.Data.DbType.String, ica2rImpuestoDeterminado);
                db.AddInParameter(cmd, "ica2rImpuestoPagado", System.Data.DbType.String, ica2rImpuestoPagado);
                db.AddInParameter(cmd, "ica2rDiferenciasDeterminadas", System.Data.DbType.String, ica2rDiferenciasDeterminadas);
                db.AddInParameter(cmd, "ica2rFolioOperacionPago", System.Data.DbType.String, ica2rFolioOperacionPago);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Select record by mes and dRFC
        /// </summary>
        /// <param name="ica2rMesNumero"></param>
        /// <param name="dRFC"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectByMesAndDRFC(int ica2rMesNumero, string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // Unlike the cipID lookups, this one keys on the taxpayer dRFC, the month and the
                // fiscal year dEjercicioFiscal.
                Database    db = DatabaseFactory.CreateDatabase();
	            DbCommand  cmd = db.GetStoredProcCommand("ICAnexo2RetenedorSelectByMesAndDRFC");
	            db.AddInParameter(cmd, "ica2rMesNumero", System.Data.DbType.Int32, ica2rMesNumero);
	            db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Select by folio
        /// </summary>
        public static System.Data.DataSet SelectByFolio(int ica2rMesNumero, string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database    db = DatabaseFactory.CreateDatabase();
	            // This takes the same month, dRFC and fiscal year arguments as SelectByMesAndDRFC
	            // but runs a separate procedure. No folio value is passed.
	            DbCommand  cmd = db.GetStoredProcCommand("ICAnexo2RetenedorSelectByFolio");
                // The month is bound as Int64 here and as Int32 in SelectByMesAndDRFC. The int
                // widens without loss, so the procedure receives the same number either way.
                db.AddInParameter(cmd, "ica2rMesNumero", System.Data.DbType.Int64, ica2rMesNumero);
	            db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
	            return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static Boolean ValidaMontoCompensacion(string dRFC, int dEjercicioFiscal )
        {
            // db and cmd are declared outside the try because the output parameter is read after
            // it. Since the catch always rethrows, the return is reached only when ExecuteNonQuery
            // completed.
            Database db;
            DbCommand cmd;

            try
            {
                db = DatabaseFactory.CreateDatabase();
                cmd = db.GetStoredProcCommand("ICAnexo2RetenedorValidaMontoCompensacion");
                db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                // Resultado is a one-byte Boolean output parameter, and the procedure has to set
                // it for the read after execution to have a value.
                db.AddOutParameter(cmd, "Resultado", System.Data.DbType.Boolean, 0x01);
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // GetParameterValue returns an object. If the procedure leaves Resultado NULL the
            // value is DBNull, and this cast throws InvalidCastException outside the try block.
            return (Boolean)db.GetParameterValue(cmd, "Resultado");
        }


        public static System.Data.DataSet ValidaEstimulosFiscales(string dRFC, int dEjercicioFiscal)
        {
            try
            {
	            // Despite its name, this runs ICAnexo2RetenedorValidaSumaCompensacionesYEstimulos
	            // and returns its rows rather than a Boolean. Reading the outcome from those rows
	            // is left to the caller.
	            Database db = DatabaseFactory.CreateDatabase();
	            DbCommand cmd = db.GetStoredProcCommand("ICAnexo2RetenedorValidaSumaCompensacionesYEstimulos");
	            db.AddInParameter(cmd, "dRFC",              System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal",  System.Data.DbType.Int32,   dEjercicioFiscal);
	            return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
	            throw ex;
            }
        }

        /// <summary>
        /// Valida los datos por dRFC y ejercicio fiscal
        /// </summary>
        /// <param name="dRFC"></param>
        public static DataSet ValidaDatos(string dRFC, int dEjercicioFiscal)
        {
            try
            {
	            // What counts as valid for this taxpayer and year is decided entirely by
	            // ICAnexo2RetenedorValidaDatos. The method returns its result set as it comes.
	            Database     db = DatabaseFactory.CreateDatabase();
	            DbCommand   cmd = db.GetStoredProcCommand("ICAnexo2RetenedorValidaDatos");
	            db.AddInParameter(cmd, "dRFC", System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
	            return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static System.Data.DataSet GetAnualData(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                // This fetches the data for a whole fiscal year, so no month number is sent,
                // unlike the monthly lookups.
                Database    db = DatabaseFactory.CreateDatabase();
                DbCommand  cmd = db.GetStoredProcCommand("ICAnexo2RetenedorGetAnualData");
                db.AddInParameter(cmd, "dRFC",System.Data.DbType.String, dRFC);
                db.AddInParameter(cmd, "dEjercicioFiscal", System.Data.DbType.Int32, dEjercicioFiscal);
                return db.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
