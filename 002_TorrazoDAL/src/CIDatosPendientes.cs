using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Torrazo.DAL;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Torrazo.DAL
{
    /// <summary>
    /// Pending general data of a return. There is no ID of its own: one record is addressed by
    /// company RFC plus fiscal year.
    /// </summary>
    public class CIDatosPendientes
    {

        #region Insert

        /// <summary>
        /// Inserta la tabla: CIDatosPendientesinsert
        /// </summary>
        /// <param name="dRFC">Copia dRFC (tabla: Declaracion)</param>
        /// <param name="cidpSup3">Manifestaste los ingresos y las...(tabla: CIDatosPendientes, columna: cidpSup3)</param>
        /// <param name="cidpSup3Erogaciones">Por el periodo de enero a (mes) ... Erogaciones autorizadas (tabla: CIDatosPendientes, columna: cidpSup3Erogaciones)</param>
        /// <param name="cidpSup4">Informaste los importes efectivamente pagados (tabla: CIDatosPendientes, columna: cidpSup4)</param>
        /// <param name="cidpSup8FechaFusion">Según lo manifestado por el contribuyente en el aviso de fusión presentado ...(tabla: CIDatosPendientes, columna: cidpSup8FechaFusion)</param>
        /// <param name="cidpSup8SurgioOtraPersona">Surgió otra persona moral con motivo de la fusión y tú eres la persona moral fusionante (tabla: CIDatosPendientes, columna: cidpSup8SurgioOtraPersona)</param>
        /// <param name="cidpSup8Caracter">caracter de la empresa en la fusion(Fusionante o fusionado) (tabla: CIDatosPendientes, columna: cidpSup8Caracter)</param>
        /// <param name="cidpfDenominacionRazonSocial">Denominación o razón social (tabla: CIDatosPendientes, columna: cidpfDenominacionRazonSocial)</param>
        /// <param name="cidpfRFC">RFC  (tabla: CIDatosPendientes, columna: cidpfRFC)</param>
        /// <param name="cidpSup9FechaEscision">Según lo manifestado por el contribuyente en el aviso de escisión presentado ...(tabla: CIDatosPendientes, columna: cidpSup9FechaEscision)</param>
        /// <param name="cidpSup9Desaparecion">Desapareció por la escisión (tabla: CIDatosPendientes, columna: cidpSup9Desaparecion)</param>
        /// <param name="cidpSup9Caracter">Es la persona moral escindente o escindida (tabla: CIDatosPendientes, columna: cidpSup9Caracter)</param>
        /// <param name="cidpeeDenominacionRazonSocial">Denominación o razón social (tabla: CIDatosPendientes, columna: cidpeeDenominacionRazonSocial)</param>
        /// <param name="cidpeeRFC">RFC de la persona escindida (tabla: CIDatosPendientes, columna: cidpeeRFC)</param>
        /// <param name="cidpSup10FechaLiquidacion">Según lo manifestado por el contribuyente en el aviso de inicio de liquidación presentado (tabla: CIDatosPendientes, columna: cidpSup10FechaLiquidacion)</param>
        /// <param name="cidpSup11DenominacionRazonSocial">Eres titular de las cuentas honorarios/gastos de la sociedad (tabla: CIDatosPendientes, columna: cidpSup11DenominacionRazonSocial)</param>
        /// <param name="cidpSup11RFCControladora">Tu controladora es la persona obligada (tabla: CIDatosPendientes, columna: cidpSup11RFCControladora)</param>
        /// <param name="dEjercicioFiscal">Copia dEjercicioFiscal (tabla: Declaracion)</param>
        public static void Insert(string dRFC, string cidpSup3, string cidpSup3Erogaciones, string cidpSup4, string cidpSup8FechaFusion, bool cidpSup8SurgioOtraPersona, string cidpSup8Caracter, string cidpfDenominacionRazonSocial, string cidpfRFC, string cidpSup9FechaEscision, bool cidpSup9Desaparecion, string cidpSup9Caracter, string cidpeeDenominacionRazonSocial, string cidpeeRFC, string cidpSup10FechaLiquidacion, string cidpSup11DenominacionRazonSocial, string cidpSup11RFCControladora, int dEjercicioFiscal)
        {
            // The fusion, split-off and liquidation dates travel as strings, so their format is
            // whatever the caller passes and the procedure accepts.
            try
            {
                // Insert and Update send the same eighteen parameters under the same names. Keep
                // both lists in step when a column is added.
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand insertCommand = database.GetStoredProcCommand("CIDatosPendientesInsert");

                database.AddInParameter(insertCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(insertCommand, "cidpSup3", DbType.String, cidpSup3);
                database.AddInParameter(insertCommand, "cidpSup3Erogaciones", DbType.String, cidpSup3Erogaciones);
                database.AddInParameter(insertCommand, "cidpSup4", DbType.String, cidpSup4);
                database.AddInParameter(insertCommand, "cidpSup8FechaFusion", DbType.String, cidpSup8FechaFusion);
                // The bool flags are value types and are always sent as true or false. Unlike the
                // string fields, they can never reach the procedure as null.
                database.AddInParameter(insertCommand, "cidpSup8SurgioOtraPersona", DbType.Boolean, cidpSup8SurgioOtraPersona);
                database.AddInParameter(insertCommand, "cidpSup8Caracter", DbType.String, cidpSup8Caracter);
                database.AddInParameter(insertCommand, "cidpfDenominacionRazonSocial", DbType.String, cidpfDenominacionRazonSocial);
                database.AddInParameter(insertCommand, "cidpfRFC", DbType.String, cidpfRFC);
                database.AddInParameter(insertCommand, "cidpSup9FechaEscision", DbType.String, cidpSup9FechaEscision);
                database.AddInParameter(insertCommand, "cidpSup9Desaparecion", DbType.Boolean, cidpSup9Desaparecion);
                database.AddInParameter(insertCommand, "cidpSup9Caracter", DbType.String, cidpSup9Caracter);
                database.AddInParameter(insertCommand, "cidpeeDenominacionRazonSocial", DbType.String, cidpeeDenominacionRazonSocial);
                database.AddInParameter(insertCommand, "cidpeeRFC", DbType.String, cidpeeRFC);
                database.AddInParameter(insertCommand, "cidpSup10FechaLiquidacion", DbType.String, cidpSup10FechaLiquidacion);
                database.AddInParameter(insertCommand, "cidpSup11DenominacionRazonSocial", DbType.String, cidpSup11DenominacionRazonSocial);
                database.AddInParameter(insertCommand, "cidpSup11RFCControladora", DbType.String, cidpSup11RFCControladora);
                // Parameters bind by name, not position, so the order here does not have to follow
                // the procedure's declaration.
                database.AddInParameter(insertCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(insertCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Actualiza la tabla: CIDatosPendientes
        /// </summary>
        /// <param name="dRFC">Copia dRFC (tabla: Declaracion)</param>
        /// <param name="cidpSup3">Manifestaste los ingresos y las...(tabla: CIDatosPendientes, columna: cidpSup3)</param>
        /// <param name="cidpSup3Erogaciones">Por el periodo de enero a (mes) ... Erogaciones autorizadas (tabla: CIDatosPendientes, columna: cidpSup3Erogaciones)</param>
        /// <param name="cidpSup4">Informaste los importes efectivamente pagados (tabla: CIDatosPendientes, columna: cidpSup4)</param>
        /// <param name="cidpSup8FechaFusion">Según lo manifestado por el contribuyente en el aviso de fusión presentado ...(tabla: CIDatosPendientes, columna: cidpSup8FechaFusion)</param>
        /// <param name="cidpSup8SurgioOtraPersona">Surgió otra persona moral con motivo de la fusión y tú eres la persona moral fusionante (tabla: CIDatosPendientes, columna: cidpSup8SurgioOtraPersona)</param>
        /// <param name="cidpSup8Caracter">caracter de la empresa en la fusion(Fusionante o fusionado) (tabla: CIDatosPendientes, columna: cidpSup8Caracter)</param>
        /// <param name="cidpfDenominacionRazonSocial">Denominación o razón social (tabla: CIDatosPendientes, columna: cidpfDenominacionRazonSocial)</param>
        /// <param name="cidpfRFC">RFC  (tabla: CIDatosPendientes, columna: cidpfRFC)</param>
        /// <param name="cidpSup9FechaEscision">Según lo manifestado por el contribuyente en el aviso de escisión presentado ...(tabla: CIDatosPendientes, columna: cidpSup9FechaEscision)</param>
        /// <param name="cidpSup9Desaparecion">Desapareció por la escisión (tabla: CIDatosPendientes, columna: cidpSup9Desaparecion)</param>
        /// <param name="cidpSup9Caracter">Es la persona moral escindente o escindida (tabla: CIDatosPendientes, columna: cidpSup9Caracter)</param>
        /// <param name="cidpeeDenominacionRazonSocial">Denominación o razón social (tabla: CIDatosPendientes, columna: cidpeeDenominacionRazonSocial)</param>
        /// <param name="cidpeeRFC">RFC de la persona escindida (tabla: CIDatosPendientes, columna: cidpeeRFC)</param>
        /// <param name="cidpSup10FechaLiquidacion">Según lo manifestado por el contribuyente en el aviso de inicio de liquidación presentado (tabla: CIDatosPendientes, columna: cidpSup10FechaLiquidacion)</param>
        /// <param name="cidpSup11DenominacionRazonSocial">Eres titular de las cuentas honorarios/gastos de la sociedad (tabla: CIDatosPendientes, columna: cidpSup11DenominacionRazonSocial)</param>
        /// <param name="cidpSup11RFCControladora">Tu controladora es la persona obligada (tabla: CIDatosPendientes, columna: cidpSup11RFCControladora)</param>
        /// <param name="dEjercicioFiscal">Copia dEjercicioFiscal (tabla: Declaracion)</param>
        public static void Update(string dRFC, string cidpSup3, string cidpSup3Erogaciones, string cidpSup4, string cidpSup8FechaFusion, bool cidpSup8SurgioOtraPersona, string cidpSup8Caracter, string cidpfDenominacionRazonSocial, string cidpfRFC, string cidpSup9FechaEscision, bool cidpSup9Desaparecion, string cidpSup9Caracter, string cidpeeDenominacionRazonSocial, string cidpeeRFC, string cidpSup10FechaLiquidacion, string cidpSup11DenominacionRazonSocial, string cidpSup11RFCControladora, int dEjercicioFiscal)
        {
            // Replaces every field of the record for this company and year. Fields the caller
            // leaves null are sent as null, not skipped.
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                // No key besides dRFC and dEjercicioFiscal is sent, so those two values select the
                // row to change.
                DbCommand updateCommand = database.GetStoredProcCommand("CIDatosPendientesUpdate");

                database.AddInParameter(updateCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(updateCommand, "cidpSup3", DbType.String, cidpSup3);
                database.AddInParameter(updateCommand, "cidpSup3Erogaciones", DbType.String, cidpSup3Erogaciones);
                database.AddInParameter(updateCommand, "cidpSup4", DbType.String, cidpSup4);
                database.AddInParameter(updateCommand, "cidpSup8FechaFusion", DbType.String, cidpSup8FechaFusion);
                database.AddInParameter(updateCommand, "cidpSup8SurgioOtraPersona", DbType.Boolean, cidpSup8SurgioOtraPersona);
                database.AddInParameter(updateCommand, "cidpSup8Caracter", DbType.String, cidpSup8Caracter);
                database.AddInParameter(updateCommand, "cidpfDenominacionRazonSocial", DbType.String, cidpfDenominacionRazonSocial);
                database.AddInParameter(updateCommand, "cidpfRFC", DbType.String, cidpfRFC);
                database.AddInParameter(updateCommand, "cidpSup9FechaEscision", DbType.String, cidpSup9FechaEscision);
                database.AddInParameter(updateCommand, "cidpSup9Desaparecion", DbType.Boolean, cidpSup9Desaparecion);
                database.AddInParameter(updateCommand, "cidpSup9Caracter", DbType.String, cidpSup9Caracter);
                database.AddInParameter(updateCommand, "cidpeeDenominacionRazonSocial", DbType.String, cidpeeDenominacionRazonSocial);
                database.AddInParameter(updateCommand, "cidpeeRFC", DbType.String, cidpeeRFC);
                database.AddInParameter(updateCommand, "cidpSup10FechaLiquidacion", DbType.String, cidpSup10FechaLiquidacion);
                database.AddInParameter(updateCommand, "cidpSup11DenominacionRazonSocial", DbType.String, cidpSup11DenominacionRazonSocial);
                database.AddInParameter(updateCommand, "cidpSup11RFCControladora", DbType.String, cidpSup11RFCControladora);
                database.AddInParameter(updateCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                database.ExecuteNonQuery(updateCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Select

        /// <summary>
        /// Reads the pending data of one company and year. When nothing is stored yet, the DataSet
        /// holds tables with no rows.
        /// </summary>
        public static DataSet Select(string dRFC, int dEjercicioFiscal)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();
                DbCommand selectCommand = database.GetStoredProcCommand("CIDatosPendientesSelect");

                database.AddInParameter(selectCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(selectCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                return database.ExecuteDataSet(selectCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
