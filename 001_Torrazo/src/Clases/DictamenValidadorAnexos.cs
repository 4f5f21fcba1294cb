/*
 * Validates the annexes of a taxpayer's report for a given RFC and fiscal year. Each method runs
 * one query from the data-access classes (ICAnexo1, ICAnexo2, ICAnexo3, ICAnexo5, ICAnexo6 and
 * their retainer variants) and either passes its boolean result through or scans the first result
 * table for rows that break a rule. The string methods return an empty string when nothing fails;
 * otherwise they return one line per failing row, each starting with a newline and "- ", so
 * callers can join several results into one list. All methods are static and share no state.
 */
using System;
using System.Data;
using Torrazo.DAL;

namespace Torrazo.Clases
{
    public class DictamenValidadorAnexos
    {
        #region Metodos
        /// <summary>
        /// Metodo Que verifica la Remuneraciones Otra Anexo 1 de Sujeto Directo
        /// </summary>
        /// <param name="dRFC">RFC del Contribuyente</param>
        /// <param name="dEjercicioFiscal">Ejercio Fiscal</param>
        public static string ValidaSDRemuneracioOtros(string dRFC, int dEjercicioFiscal)
        {
            // Only Tables[0] of the returned DataSet is read; each row carries a concept
            // description and the accumulated payments for that concept.
            DataSet ds = ICAnexo1.ValidaSDRemuneracionOtras(dRFC, dEjercicioFiscal);
            string strErrTabulador = string.Empty;
            // When the query returns no rows, the loop is skipped and the method returns the empty
            // string.
            if (ICAnexo1.ValidaSDRemuneracionOtras(dRFC, dEjercicioFiscal).Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only the exact text "0" counts as missing payments; "0.00", or a DBNull
                    // value, which gives empty text, is not reported.
                    if (dr["sumAcumulados"].ToString().Equals("0"))
                        strErrTabulador += string.Format(Environment.NewLine + "- Anexo 1. Pagos del concepto de la remuneración agregada \"{0}\" (Sujeto directo)", dr["ica1ConceptoDescripcion"].ToString());
                }
            }
            // For example, two concepts with sumAcumulados "0" give two lines, each naming its
            // concept and tagged as a direct subject.
            return strErrTabulador;
        }

        /// <summary>
        /// Validacion Anexo 1 Remuneraciones de Sujetos Directos
        /// </summary>
        public static string ValidaAnexo1RemuneracionDirectos(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo1.ValidaRemuneraciones(dRFC, dEjercicioFiscal);
            string strError = string.Empty;


            // This method has no row-count guard, but an empty table gives the same result, an
            // empty string.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // An establishment is reported only when its Remuneraciones column reads exactly
                // "0".
                if (dr["Remuneraciones"].ToString().Equals("0"))
                    strError += string.Format(Environment.NewLine + "- Anexo 1 del establecimiento \"{0}\" (Sujeto directo)", dr["cieDescripcion"].ToString());
            }
            return strError;
        }

        /// <summary>
        /// Metodo Que verifica la Remuneraciones Otra Anexo 1 de Sujeto Retenedores
        /// </summary>
        /// <param name="dRFC">RFC del Contribuyente</param>
        /// <param name="dEjercicioFiscal">Ejercio Fiscal</param>
        public static string ValidaAnexo1RetRemuneracionOtros(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo1Retenedor.ValidaRemOtras(dRFC, dEjercicioFiscal);
            string strErrTabulador = string.Empty;
            // This mirrors ValidaSDRemuneracioOtros for retaining subjects, reading the
            // ica1r-prefixed columns instead.
            if (ICAnexo1Retenedor.ValidaRemOtras(dRFC, dEjercicioFiscal).Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["sumAcumulados"].ToString().Equals("0"))
                        strErrTabulador += string.Format(Environment.NewLine + "- Anexo 1. Pagos del concepto de la remuneración agregada \"{0}\" (Sujeto retenedor)", dr["ica1rConceptoDescripcion"].ToString());
                }
            }
            return strErrTabulador;
        }

        /// <summary>
        /// Validacion Anexo 1 Remuneraciones de Sujetos Retenedores
        /// </summary>
        public static string ValidaAnexo1RemuneracionRetenedores(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo1Retenedor.ValidaRemuneraciones(dRFC, dEjercicioFiscal);
            string strError = string.Empty;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The establishment is named by cipNombreRazonSocial, and the message ends with a
                // trailing space.
                if (dr["Remuneraciones"].ToString().Equals("0"))
                    strError += string.Format(Environment.NewLine + "- Anexo 1 del prestador de trabajadores \"{0}\" (Sujeto retenedor) ", dr["cipNombreRazonSocial"].ToString());
            }
            return strError;
        }

        /// <summary>
        /// Validacion Anexo 2 contra Anexo 3, monto de compensacion de Sujetos Directos
        /// </summary>
        public static bool ValidaAnexo2vs3Directos(string dRFC, int dEjercicioFiscal)
        {
            // The DAL call decides the boolean, so true and false mean whatever
            // ICAnexo2.ValidaMontoCompensacion defines.
            return ICAnexo2.ValidaMontoCompensacion(dRFC, dEjercicioFiscal);
        }

        /// <summary>
        /// Validacion Anexo 2 contra Anexo 3, monto de compensacion de Sujetos Retenedores
        /// </summary>
        public static bool ValidaAnexo2vs3Retenedores(string dRFC, int dEjercicioFiscal)
        {
            return ICAnexo2Retenedor.ValidaMontoCompensacion(dRFC, dEjercicioFiscal);
        }

        /// <summary>
        /// Validacion Anexo 2 Remuneraciones de Sujetos Directos
        /// </summary>
        public static bool ValidaAnexo2Directo(string dRFC, int dEjercicioFiscal)
        {
            bool MesesTrue = false;
            DataTable dt = ICAnexo2.ValidaDatos(dRFC, dEjercicioFiscal).Tables[0];
            // Passes only when exactly twelve rows come back. For example, 12 rows return true,
            // while 11 or 13 rows return false.
            if (dt.Rows.Count.Equals(12))
            {
                MesesTrue = true;
            }
            return MesesTrue;
        }

        /// <summary>
        /// Validacion Anexo 2 Remuneraciones de Sujetos Retenedores
        /// </summary>
        public static bool ValidaAnexo2Retenedor(string dRFC, int dEjercicioFiscal)
        {
            bool MesesTrue = false;
            DataTable dt = ICAnexo2Retenedor.ValidaDatos(dRFC, dEjercicioFiscal).Tables[0];
            // The twelve-row rule is the same as in ValidaAnexo2Directo, applied to the retainer
            // query.
            if (dt.Rows.Count.Equals(12))
            {
                MesesTrue = true;
            }

            return MesesTrue;
        }

        /// <summary>
        /// Validacion Anexo 2 Remuneraciones Estimulos de Sujetos Directos
        /// </summary>
        public static string ValidaAnexo2Estimulos(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo2.ValidaEstimulosFiscales(dRFC, dEjercicioFiscal);
            string strError = string.Empty;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A month is reported when total is nonzero and greater than ica2Impuesto. For
                // example, total 500 against 400 is reported, total 300 against 400 is not, and
                // total 0 is never reported. Text that is not an integer makes long.Parse throw,
                // so the method fails instead of returning a message.
                if (!long.Parse(dr["total"].ToString()).Equals(0) &&
                    (long.Parse(dr["total"].ToString()) > long.Parse(dr["ica2Impuesto"].ToString())))
                    strError += string.Format(Environment.NewLine + "- Anexo 2. La suma de las compensaciones y los estimulos fiscales no deben ser superiores al impuesto determinado en el mes de  \"{0}\" (Sujeto directo)", dr["ica2MesNumero"]);
            }
            return strError;
        }

        /// <summary>
        /// Validacion Anexo 2 Remuneraciones Estimulos de Sujetos Retenedores
        /// </summary>
        public static string ValidaAnexo2RetenedorEstimulos(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo2Retenedor.ValidaEstimulosFiscales(dRFC, dEjercicioFiscal);
            string strError = string.Empty;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // This uses the same rule as ValidaAnexo2Estimulos, comparing totalRet against
                // ica2rImpuesto, and the message names the month from ica2rMesNumero.
                if (!long.Parse(dr["totalRet"].ToString()).Equals(0) &&
                    (long.Parse(dr["totalRet"].ToString()) > long.Parse(dr["ica2rImpuesto"].ToString())))
                    strError += string.Format(Environment.NewLine + "- Anexo 2. La suma de las compensaciones y los estimulos fiscales no deben ser superiores al impuesto determinado en el mes de  \"{0}\" (Sujeto retenedor)", dr["ica2rMesNumero"]);
            }
            return strError;

        }

        /// <summary>
        /// Validacion Anexo 3 Remuneraciones de Sujetos Directos
        /// </summary>
        public static bool ValidaMontoHistoricoDirecto(string dRFC, int dEjercicioFiscal)
        {
            return ICAnexo3.ValidaMontoHistorico(dRFC, dEjercicioFiscal);
        }

        /// <summary>
        /// Validacion Anexo 3 Sujetos Retenedores
        /// </summary>
        public static bool ValidaMontoHistoricoRetenedor(string dRFC, int dEjercicioFiscal)
        {
            return ICAnexo3Retenedor.ValidaMontoHistorico(dRFC, dEjercicioFiscal);
        }

        /// <summary>
        /// Validacion Anexo 5, Objetivo del Trabajo
        /// </summary>
        public static bool ValidaRemuneracionesAnexo5(string dRFC)
        {
            // Unlike the other checks, this one takes only the RFC and passes no fiscal year to
            // the query.
            return ICAnexo5.ValidaRemuneraciones(dRFC);
        }

        /// <summary>
        /// Validacion Anexo 5, Conceptos<->Mapeo Contable
        /// </summary>
        public static string ValidaRemuneracionPorCuenta(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo5.ValidaRemuneracionPorCuenta(dRFC, dEjercicioFiscal);
            string strError = string.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A concept is reported when its ica5AclaracionesPertinentes text is empty, which
                // includes DBNull values.
                if (dr["ica5AclaracionesPertinentes"].ToString().Equals(string.Empty))
                    strError += string.Format(Environment.NewLine + "- Anexo 5. Debe manifestar la información contable y las aclaraciones pertinentes de la remuneración  \"{0}\" (Sujeto directo)", dr["ica1ConceptoDescripcion"]);
            }
            return strError;
        }

        /// <summary>
        /// Validacion Anexo 6, Fiscal
        /// </summary>
        public static string ValidaAnexo6(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo6.ValidaAnexo6(dRFC, dEjercicioFiscal);
            string strError = string.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // IsNullOrEmpty is applied to the ToString result, so a DBNull column counts as
                // empty here too.
                if (String.IsNullOrEmpty(dr["ica6Fiscal2006"].ToString()))
                {
                    strError += string.Format(Environment.NewLine + "- Anexo 6. Debe manifestar el monto de todas las remuneraciones del ejercicio fiscal inmediato anterior al que se dictamina para su análisis comparativo.");
                    // Stops at the first empty row, so this check adds at most one message however
                    // many rows lack the amount.
                    break;
                }
            }
            return strError;
        }

        /// <summary>
        /// Validacion Anexo 6, Analisis Comparativo
        /// </summary>
        public static string ValidaRemOtraAnexo6(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo6.ValidaRemOtrasAnexo6(dRFC, dEjercicioFiscal);
            string strError = string.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Both empty text and the exact text "0" are reported here, unlike ValidaAnexo6,
                // which reports only empty text.
                if (dr["ica6Fiscal2006"].ToString().Equals(string.Empty) || dr["ica6Fiscal2006"].ToString().Equals("0"))
                    strError += string.Format(Environment.NewLine + "- Anexo 6. Pagos del concepto de la remuneración agregada \"{0}\" (Sujeto directo) ", dr["ica6ConceptoDescripcion"].ToString());
            }
            return strError;
        }

        /// <summary>
        /// Validacion Anexo 6, Analisis Comparativo
        /// </summary>
        public static string ValidaRemOtraAnexo6G2(string dRFC, int dEjercicioFiscal)
        {
            DataSet ds = ICAnexo6.ValidaRemOtraG2Anexo6(dRFC, dEjercicioFiscal);
            string strError = string.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // This applies the same empty-or-"0" test and message as ValidaRemOtraAnexo6, over
                // the rows of the ValidaRemOtraG2Anexo6 query.
                if (dr["ica6Fiscal2006"].ToString().Equals(string.Empty) || dr["ica6Fiscal2006"].ToString().Equals("0"))
                    strError += string.Format(Environment.NewLine + "- Anexo 6. Pagos del concepto de la remuneración agregada \"{0}\" (Sujeto directo) ", dr["ica6ConceptoDescripcion"].ToString());
            }
            return strError;
        }
        #endregion
    }
}
