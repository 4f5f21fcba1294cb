/*
 * Keeps rows per dRFC, each with cppDescripcion and cppObservacion strings and a dEjercicioFiscal,
 * identified by cppID. Insert returns the cppID that CPPruebaInsert writes into an output
 * parameter, and Update, Delete and the selects take that id back. Scoping is uneven:
 * SelectByDRFC, Update and Delete send dEjercicioFiscal, while SelectByDRFCAndCppID, Select and
 * DeleteAll do not. What those three reach therefore depends only on dRFC or cppID. Each method
 * builds its own Database and command and rethrows any failure.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torrazo.DAL
{
	public class CPPrueba
	{
		public static int Insert(string dRFC, string cppDescripcion, string cppObservacion, int dEjercicioFiscal)
		{
			int returnValue;

			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaInsert");

				// cppID is an output filled by the procedure. It is read back only after
				// ExecuteNonQuery, and a DBNull there makes the int cast throw
				// InvalidCastException.
				database.AddOutParameter(dbCommand, "cppID", DbType.Int32, 4);
				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "cppDescripcion", DbType.String, cppDescripcion);
				database.AddInParameter(dbCommand, "cppObservacion", DbType.String, cppObservacion);
				database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				database.ExecuteNonQuery(dbCommand);

				returnValue = (int)database.GetParameterValue(dbCommand, "cppID");
			}
			catch (Exception exception)
			{
				throw exception;
			}

			return returnValue;
		}

		public static void Update(int cppID, string dRFC, string cppDescripcion, string cppObservacion, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaUpdate");

				// cppID travels as an input here. Update returns nothing, so whether any row
				// matched is not reported to the caller.
				database.AddInParameter(dbCommand, "cppID", DbType.Int32, cppID);
				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "cppDescripcion", DbType.String, cppDescripcion);
				database.AddInParameter(dbCommand, "cppObservacion", DbType.String, cppObservacion);
				database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				database.ExecuteNonQuery(dbCommand);

			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Both cppID and dEjercicioFiscal are int and follow dRFC in that order, so swapped
		/// arguments still compile and send the wrong id.
		/// </summary>
		public static void Delete(string dRFC, int cppID, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaDelete");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
				database.AddInParameter(dbCommand, "cppID", DbType.Int32, cppID);
				database.AddInParameter(dbCommand, "dEjercicioFiscal", DbType.Int32, dEjercicioFiscal);

				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		public static DataSet SelectByDRFC(string dRFC, int dEjercicioFiscal)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaSelectByDRFC");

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

		public static DataSet SelectByDRFCAndCppID(string dRFC, int cppID)
		{
		    try
		    {
		        Database database = DatabaseFactory.CreateDatabase();

		        DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaSelectByDRFCAndCppID");

		        // Sends dRFC together with cppID but no dEjercicioFiscal, so the lookup is not
		        // narrowed by fiscal year at this level.
		        database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);
		        database.AddInParameter(dbCommand, "cppID", DbType.Int32, cppID);

		        DataSet dataSet = database.ExecuteDataSet(dbCommand);

		        return dataSet;
		    }
		    catch (Exception exception)
		    {
		        throw exception;
		    }
		}

        public static DataSet Select(int cppID)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaSelect");

				database.AddInParameter(dbCommand, "cppID", DbType.Int32, cppID);

				DataSet dataSet = database.ExecuteDataSet(dbCommand);

				return dataSet;
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		/// <summary>
		/// Takes only dRFC. Unlike the other deletes here, it sends no dEjercicioFiscal, so the
		/// procedure receives nothing that limits the removal to one fiscal year.
		/// </summary>
		public static void DeleteAll(string dRFC)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase();

				DbCommand dbCommand = database.GetStoredProcCommand("CPPruebaDeleteAll");

				database.AddInParameter(dbCommand, "dRFC", DbType.String, dRFC);

				database.ExecuteNonQuery(dbCommand);
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}
	}
}
