/*
 * Reads rows through two stored procedures that take the same three filters, EjercicioFiscal,
 * Clave and TipoSujeto, and differ only in the procedure called. Both methods create the default
 * Database, bind the filters, return the procedure's DataSet and rethrow any failure.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
    public class CatRemuneraciones
    {
        public static DataSet SelectAll(int EjercicioFiscal, string Clave, string TipoSujeto)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CatRemuneracionesSelectAll");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "EjercicioFiscal", DbType.Int32, EjercicioFiscal);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "Clave", DbType.String, Clave);
                // The C# argument TipoSujeto is bound under the parameter name TipoDeSujeto.
                // Renaming either side breaks the binding.
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "TipoDeSujeto", DbType.String, TipoSujeto);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the same inputs as SelectAll. Only the procedure name differs, so any difference
        /// in rows or their order comes from that procedure.
        /// </summary>
        public static DataSet SelectOrden(int EjercicioFiscal, string Clave, string TipoSujeto)
        {
            try
            {
                Database dbAplicacionDictamen = DatabaseFactory.CreateDatabase();
                DbCommand cmdAplicacionDictamen = dbAplicacionDictamen.GetStoredProcCommand("CatRemuneracionesSelectOrden");

                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "EjercicioFiscal", DbType.Int32, EjercicioFiscal);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "Clave", DbType.String, Clave);
                dbAplicacionDictamen.AddInParameter(cmdAplicacionDictamen, "TipoDeSujeto", DbType.String, TipoSujeto);

                //DATOS
                return dbAplicacionDictamen.ExecuteDataSet(cmdAplicacionDictamen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
