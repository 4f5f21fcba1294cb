/*
 * Creates, deletes and reads the record for a dRFC and dEjercicioFiscal pair, and also lists
 * records without a filter through DictamenSelectAllToGrid. Delete differs from the rest by
 * reporting its outcome through two string output parameters, ErrorNumber and ErrorMessage, which
 * are handed back to the caller as out arguments; database exceptions still propagate as thrown.
 * Each method builds its own Database and command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
	public class Dictamen
	{

        public static void Insert(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("DictamenInsert");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

        public static void Delete(string dRFC, int dEjercicioFiscal, out string ErrorNumber, out string ErrorMessage)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase();

                DbCommand dbCommand = database.GetStoredProcCommand("DictamenDelete");

                database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
                database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

                // Both outputs are declared with size 100, so any longer text the procedure writes
                // is cut to that length when it is read back.
                database.AddOutParameter(dbCommand, "ErrorNumber", DbType.String, 100);
                database.AddOutParameter(dbCommand, "ErrorMessage", DbType.String, 100);

                database.ExecuteNonQuery(dbCommand);

                // The outputs are read only after execution. The out arguments are assigned only
                // on this path, and if the procedure leaves either output as DBNull, the string
                // cast throws InvalidCastException.
                ErrorNumber = (string)database.GetParameterValue(dbCommand, "ErrorNumber");
                ErrorMessage = (string)database.GetParameterValue(dbCommand, "ErrorMessage");
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

		public static DataSet Select(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("DictamenSelect");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Obtiene los dictamenes para mostrar en el grid
		/// </summary>
		/// <returns>Dataset con los datos solicitados</returns>
		public static DataSet SelectToGrid()
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				// No parameters are sent, so the list is not limited to any dRFC or
				// dEjercicioFiscal.
				DbCommand dbCommand = database.GetStoredProcCommand("DictamenSelectAllToGrid");

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
}
}
