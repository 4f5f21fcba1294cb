/*
 * Builds the list of data the user still has to capture before the report document can be printed.
 * Every query goes through the data-access layer and is keyed by the taxpayer RFC and fiscal year
 * held in frmMain.Session, read again at each call. Validate runs four private section checkers:
 * presentation letter, initial questionnaire, quantitative information and extra notes. Each
 * checker returns lines that begin with Environment.NewLine, and Validate joins them under a
 * dashed header. Most annex rules come from DictamenValidadorAnexos. Validation also writes: when
 * no legal-representative row exists, a blank one is inserted before it is checked.
 */
using System;
using System.Data;
using System.Text;

namespace Torrazo.Clases
{
    /// <summary>
    /// Class for validating optional data fields.
    /// Muestra en pantaña los datos opcionales que faltante capturar para generar el documento de impresion
    /// </summary>				
    public class DictamenValidador
    {
        /// <summary>
        /// Validación de dato opcionales
        /// </summary>
        public string Validate()
        {
            string strCartaPresentacion = string.Empty;
            string strCuestionarioInicial = string.Empty;
            string strNotasExtras = string.Empty;
            string strInformacionCuantitativa = string.Empty;
            // Stays empty unless at least one section reports something, so a caller gets
            // string.Empty when nothing is pending and can test for that to decide whether the
            // capture is complete.
            StringBuilder strOpcionales = new StringBuilder();

            // The four checkers run as separate queries, but this order matches the append order
            // below, so messages stay grouped by section. This first call can insert a blank
            // legal-representative row as a side effect, so calling Validate changes the database
            // even when nothing is printed.
            strCartaPresentacion = ValidarCartaPresentacion();
            strCuestionarioInicial = ValidarCuestionarioInicial();
            strInformacionCuantitativa = ValidaInformacionCuantitativa();
            strNotasExtras = ValidarNotasExtras();

            // The header is added only when some section produced text. For example, if the only
            // pending item is a blank professional opinion, the result is the header followed by
            // that single line.
            if (strCartaPresentacion != string.Empty ||
                strCuestionarioInicial != string.Empty ||
                strNotasExtras != string.Empty ||
                strInformacionCuantitativa != string.Empty)
            {
                // The closing dashed line gets no newline of its own, because every message begins
                // with Environment.NewLine and so the first item already starts on the line below
                // the header.
                strOpcionales.Append("---------------------------------------------------");
                strOpcionales.Append(Environment.NewLine);
                strOpcionales.Append("   Información que debe completar: ");
                strOpcionales.Append(Environment.NewLine);
                strOpcionales.Append("---------------------------------------------------");
                // Sections are appended in the same order they were computed, and inside each
                // section the lines keep the order of its checks, so changing check order changes
                // what the user reads first.
                strOpcionales.Append(strCartaPresentacion);
                strOpcionales.Append(strCuestionarioInicial);
                strOpcionales.Append(strInformacionCuantitativa);
                strOpcionales.Append(strNotasExtras);
            }

            return strOpcionales.ToString();
        }

        /// <summary>
        /// Valida las partes con información opcional del apartado de Carta de Presentación
        /// </summary>
        private string ValidarCartaPresentacion()
        {
            // ds is reused for up to four queries in turn: taxpayer identity, legal
            // representative, authorized accountant and proof delivery. Each block must finish
            // reading its row before the next assignment replaces it.
            DataSet ds;
            bool tieneServicios;
            bool tieneDocComprobatoria;

            // Collects one line per missing item. Each line is prefixed with Environment.NewLine,
            // so this section's result can be concatenated with the others without separators.
            StringBuilder builder = new StringBuilder();

            //Valida identificacion del contribuyente
            ds = Torrazo.DAL.CPIdentificacionContribuyente.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            // Only the first identity row is inspected. If the taxpayer has no identity row at
            // all, this block adds nothing, unlike the accountant block below, which reports a
            // missing row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Name, street, exterior number, colony and the two reference streets are trimmed
                // before the test, so whitespace-only input counts as missing. CURP, phone and
                // e-mail are compared as stored, so a single space there counts as filled.
                if (ds.Tables[0].Rows[0]["cpicNombreRazonSocial"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Nombre, denominación o razón social (Identificación del contribuyente)");
                }

                // CURP is required only when the dRFC stored in the identity row is exactly 13
                // characters long. With a 12-character dRFC, the length the representative block
                // below treats as a PM, the CURP is not checked.
                if (ds.Tables[0].Rows[0]["dRFC"].ToString().Trim().Length == 13)
                {
                    if (ds.Tables[0].Rows[0]["cpicCURP"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- CURP (Identificación del contribuyente)");
                    }
                }

                // The phone counts as missing when it is empty or equals exactly the literal "(
                // )   -", which holds no digits. Any other text, even a partial number, passes.
                if (ds.Tables[0].Rows[0]["cpicTelefono"].ToString() == "(   )   -" || ds.Tables[0].Rows[0]["cpicTelefono"].ToString().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Teléfono (Identificación del contribuyente)");
                }

                // E-mail is only tested for emptiness. No format is checked here, so any non-empty
                // text passes.
                if (ds.Tables[0].Rows[0]["cpicCorreoElectronico"].ToString().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Correo electrónico (Identificación del contribuyente)");
                }

                if (ds.Tables[0].Rows[0]["cpicCalle"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Calle (Identificación del contribuyente)");
                }

                if (ds.Tables[0].Rows[0]["cpicNoExt"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Número exterior (Identificación del contribuyente)");
                }

                if (ds.Tables[0].Rows[0]["cpicColonia"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Colonia (Identificación del contribuyente)");
                }

                // A municipality key of "0" means no municipality is chosen. Unlike the
                // representative check below, an empty key is not reported here.
                if (ds.Tables[0].Rows[0]["cmCve"].ToString().Equals("0"))
                {
                    builder.Append(Environment.NewLine + "- Municipio (Identificación del contribuyente)");
                }

                // The postal code is reported when it is empty or exactly the string "5". Any
                // other value, whatever its length, passes this test.
                if (ds.Tables[0].Rows[0]["cpicCP"].ToString() == "5" || ds.Tables[0].Rows[0]["cpicCP"].ToString() == "")
                {
                    builder.Append(Environment.NewLine + "- Código postal (Identificación del contribuyente)");
                }

                // Both reference streets are checked separately, so a row missing both produces
                // two lines, one for each.
                if (ds.Tables[0].Rows[0]["cpicRefEntreCalle1"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Calle de referencia 1 (Identificación del contribuyente)");
                }

                if (ds.Tables[0].Rows[0]["cpicRefEntreCalle2"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Calle de referencia 2 (Identificación del contribuyente)");
                }
            }

            //Representante Legal
            if (Torrazo.DAL.CPRepresentanteLegal.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count.Equals(0))
            {
                // Si no existen registros en la bd, se insertan los registros vacíos.
                Torrazo.DAL.CPRepresentanteLegal.Insert(frmMain.Session.CurrentRFC, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "0",
                    string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    frmMain.Session.CurrentEjercicioFiscal);
            }

            // The row is read again after the possible insert above. That insert is what lets the
            // next line read Rows[0] without first checking the count.
            ds = Torrazo.DAL.CPRepresentanteLegal.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            // Which checks run depends on the length of dRFC in the representative row. With 12
            // characters, the full list runs, including the representative's RFC. With 13
            // characters, it runs without the RFC check, and only when cprlRFC is already filled.
            // In any other case, such as 13 characters with an empty cprlRFC or another length,
            // nothing is reported for the representative.
            if (ds.Tables[0].Rows[0]["dRFC"].ToString().Trim().Length == 12) //Sólo s i es una PM
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Same trimming rule as the identity block: text fields are trimmed, while
                    // phone and e-mail are compared as stored.
                    if (ds.Tables[0].Rows[0]["cprlNombre"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Nombre (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlRFC"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- RFC (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlCURP"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- CURP (Representante legal)");
                    }

                    // Same phone rule as for the taxpayer: empty, or exactly the digit-free
                    // literal, counts as missing.
                    if (ds.Tables[0].Rows[0]["cprlTelefono"].ToString() == "(   )   -" || ds.Tables[0].Rows[0]["cprlTelefono"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Teléfono (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlCorreoElectronico"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Correo electrónico (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlCalle"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Calle  (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlNoExt"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Número exterior (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlColonia"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Colonia (Representante legal)");
                    }

                    // Here both "0" and an empty municipality key count as missing, so a
                    // representative row with no key stored is reported too.
                    if (ds.Tables[0].Rows[0]["cmCve"].ToString().Equals("0") || ds.Tables[0].Rows[0]["cmCve"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Municipio (Representante legal)");
                    }

                    // Same postal-code rule as the identity block: empty or exactly "5" is
                    // reported.
                    if (ds.Tables[0].Rows[0]["cprlCP"].ToString() == "5" || ds.Tables[0].Rows[0]["cprlCP"].ToString() == "")
                    {
                        builder.Append(Environment.NewLine + "- Código postal (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlRefEntreCalle1"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Calle de referencia 1 (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlRefEntreCalle2"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Calle de referencia 2 (Representante legal)");
                    }

                    // The notarial instrument and notary numbers are required only for the
                    // representative; the taxpayer identity block has no such fields.
                    if (ds.Tables[0].Rows[0]["cprlNumeroInstrumentoNotarial"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Número de instrumento notarial (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlNumeroNotaria"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Número de notaría (Representante legal)");
                    }

                    // The designation date is compared as a date, so the default 1900-01-01 value is
                    // found whatever the culture prints it as.
                    if (ds.Tables[0].Rows[0]["cprlFechaDesignacionPoder"].Equals(new DateTime(1900, 1, 1)))
                    {
                        builder.Append(Environment.NewLine + "- Fecha de designación legal del poder (Representante Legal)");
                    }
                }
            }
            else if (ds.Tables[0].Rows[0]["dRFC"].ToString().Trim().Length == 13 && (!(ds.Tables[0].Rows[0]["cprlRFC"].ToString().Trim().Equals(string.Empty))))
            {
                // Reached only for a 13-character dRFC whose representative RFC is already
                // captured. Once a representative has been started, every other representative
                // field becomes required. The RFC itself is not checked again, because the branch
                // condition already proved it non-empty.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["cprlNombre"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Nombre (Representante legal)");
                    }

                    // For this branch the CURP is required as for a PM, even though the taxpayer's
                    // own CURP rule in the identity block depends on length.
                    if (ds.Tables[0].Rows[0]["cprlCURP"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- CURP (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlTelefono"].ToString() == "(   )   -" || ds.Tables[0].Rows[0]["cprlTelefono"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Teléfono (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlCorreoElectronico"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Correo electrónico (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlCalle"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Calle  (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlNoExt"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Número exterior (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlColonia"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Colonia (Representante legal)");
                    }

                    // Same municipality rule as the 12-character branch: "0" or empty means
                    // missing.
                    if (ds.Tables[0].Rows[0]["cmCve"].ToString().Equals("0") || ds.Tables[0].Rows[0]["cmCve"].ToString().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Municipio (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlCP"].ToString() == "5" || ds.Tables[0].Rows[0]["cprlCP"].ToString() == "")
                    {
                        builder.Append(Environment.NewLine + "- Código postal (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlRefEntreCalle1"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Calle de referencia 1 (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlRefEntreCalle2"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Calle de referencia 2 (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlNumeroInstrumentoNotarial"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Número de instrumento notarial (Representante legal)");
                    }

                    if (ds.Tables[0].Rows[0]["cprlNumeroNotaria"].ToString().Trim().Equals(string.Empty))
                    {
                        builder.Append(Environment.NewLine + "- Número de notaría (Representante legal)");
                    }

                    // Same default-date rule as the 12-character branch: exactly 1900-01-01 means
                    // the designation date was not captured.
                    if (ds.Tables[0].Rows[0]["cprlFechaDesignacionPoder"].Equals(new DateTime(1900, 1, 1)))
                    {
                        builder.Append(Environment.NewLine + "- Fecha de designación legal del poder (Representante Legal)");
                    }

                }
            }

            //Valida Contador Publico
            ds = Torrazo.DAL.CPContadorAutorizado.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            // With no accountant row, one section-wide line is added and the field checks are
            // skipped. The two tests on the row count cannot both pass.
            if (ds.Tables[0].Rows.Count == 0)
            {
                builder.Append(Environment.NewLine + "- Sección del contador público autorizado (Carta de presentación)");
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Name, RFC, CURP and registration number are all trimmed before the empty test,
                // so blanks alone count as missing.
                if (ds.Tables[0].Rows[0]["cpcaNombre"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Nombre (Contador público autorizado)");
                }

                if (ds.Tables[0].Rows[0]["cpcaRFC"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- RFC (Contador público autorizado)");
                }

                if (ds.Tables[0].Rows[0]["cpcaCURP"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- CURP (Contador público autorizado)");
                }

                if (ds.Tables[0].Rows[0]["cpcaNoRegAut"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Número de registro de autorización (Contador público autorizado)");
                }

                // When cpcaPrestoServicios is true, at least one service-person row must exist for
                // the same RFC and fiscal year. When it is false, no service rows are required and
                // nothing is reported for services.
                tieneServicios = (bool)ds.Tables[0].Rows[0]["cpcaPrestoServicios"];
                if (tieneServicios)
                {
                    // The count test uses <= 0, which in practice means no rows came back for this
                    // RFC and year.
                    if (Torrazo.DAL.CPPersonas.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                    {
                        builder.Append(Environment.NewLine + "- Debe manifestar la información de al menos un servicio proporcionado al contribuyente (Carta de presentación). ");
                    }
                }

                // When the accountant declares supporting documents, two things are required: at
                // least one proof row and a delivery-place row. They are checked separately, so a
                // taxpayer missing both gets two lines.
                tieneDocComprobatoria = (bool)ds.Tables[0].Rows[0]["cpcaTieneDocComprobatoria"];
                if (tieneDocComprobatoria)
                {
                    if (Torrazo.DAL.CPPrueba.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                    {
                        builder.Append(Environment.NewLine + "- Debe manifestar la información de al menos un documento comprobatorio que presentará (Carta de presentación). ");
                    }

                    // ds is overwritten here with the delivery rows. Nothing after this point
                    // reads the accountant row again, so the reuse is harmless.
                    ds = Torrazo.DAL.CPPruebaEntrega.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        builder.Append(Environment.NewLine + "- Lugar donde presentará las pruebas que acompañará al dictamen (Carta de presentación)");
                    }
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Valida las partes con información opcional del apartado de Cuestionario Inicial
        /// </summary>
        private string ValidarCuestionarioInicial()
        {
            DataSet ds;
            // Kept apart from ds so that the self-assessment row is still available for the
            // ciaTipoPresentacion test after the catalog description has been read.
            DataSet dsCatálogo;
            StringBuilder builder = new StringBuilder();
            // Starts as the case key csdCve and is then replaced by its catalog description. The
            // switch further down matches on that description text, not on the key.
            string supuesto = string.Empty;


            // The self-assessment row supplies ctcCve, which selects the checks to run. Without
            // that row, the whole questionnaire is reported as one line and no other check in this
            // method runs.
            ds = Torrazo.DAL.CIAutoevaluacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds.Tables[0].Rows.Count == 0)
            {
                builder.Append(Environment.NewLine + "- Apartado del Cuestionario inicial de autoevaluación fiscal");
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Recognized types are SD, SR, AC and CNC. Any other value, including empty,
                // matches no case and goes straight to the case-key checks below. SD, SR and AC
                // share the same base field and continuation checks and differ only in their
                // person and establishment requirements.
                switch (ds.Tables[0].Rows[0]["ctcCve"].ToString())//En función del tipo de contribuyente, hacemos alguna validación u otra
                {
                    case "SD"://Sujeto directo
                        // The description is compared without trimming, so a description made only
                        // of spaces counts as filled.
                        if (ds.Tables[0].Rows[0]["ciaDescripcionServicios"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Descripción de los servicios que presta y/o actividades que realiza (Cuestionario inicial)");
                        }

                        // The folio counts as missing only when it equals exactly the literal of
                        // spaces followed by a slash. An empty string does not trigger this
                        // message.
                        if (ds.Tables[0].Rows[0]["ciaFolioPresentacion"].ToString().Equals("       /"))
                        {
                            builder.Append(Environment.NewLine + "- Folio de presentación del aviso del dictamen (Cuestionario inicial)");
                        }

                        // The monthly averages are compared as strings; only an empty value is
                        // reported, and a zero passes.
                        if (ds.Tables[0].Rows[0]["ciaPromedioTrabajadores"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Promedio mensual de trabajadores (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaPromedioRemuneraciones"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Promedio mensual de remuneraciones (Cuestionario inicial)");
                        }

                        // ds is replaced by the continuation row here. That is why the method
                        // queries CIAutoevaluacion again after the switch instead of reusing ds.
                        ds = Torrazo.DAL.CIAutoevaluacionContinuacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // cissCve decides the social-security checks. Any value other than "0"
                            // and "5" requires the registration date, registration number and
                            // insured-worker count. "0" reports the institution itself as missing.
                            // "5" requires nothing here, so cissCve "5" with all three fields
                            // empty adds no line.
                            if (!ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("0") && !ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("5"))
                            {
                                if (ds.Tables[0].Rows[0]["ciacFechaAlta"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Fecha en que se registró, inscribió o dio de alta en la institución de seguridad social (Continuación cuestionario inicial) ");
                                }

                                if (ds.Tables[0].Rows[0]["ciacRegistro"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Registro(s) que le designó la institución de seguridad social (Continuación del cuestionario inicial).  ");
                                }

                                if (ds.Tables[0].Rows[0]["ciacNumeroTrabajadoresEstado"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Trabajadores asegurados (Continuación del cuestionario inicial).  ");
                                }
                            }
                            else if (ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("0"))
                            {
                                builder.Append(Environment.NewLine + "- Institución de seguridad social en la que estuvieron asegurados los trabajadores (Continuación del cuestionario inicial). ");
                            }

                            // A ctoCve of "0" means no opinion type is chosen. This check runs
                            // whatever the cissCve outcome was.
                            if (ds.Tables[0].Rows[0]["ctoCve"].ToString().Equals("0"))
                            {
                                builder.Append(Environment.NewLine + "- Tipo de opinión profesional (Continuación del cuestionario inicial)");
                            }

                        }
                        else
                        {
                            // With no continuation row at all, three fixed lines are added
                            // regardless of any field value. The first of them uses different
                            // wording from the registration-date line above.
                            builder.Append(Environment.NewLine + "- Fecha en que se registró ante la secretaría de finanzas (Continuación del cuestionario inicial)");
                            builder.Append(Environment.NewLine + "- Institución de seguridad social en la que estuvieron asegurados los trabajadores (Continuación del cuestionario inicial). ");
                            builder.Append(Environment.NewLine + "- Tipo de opinión profesional (Continuación del cuestionario inicial)");
                        }

                        // SD needs at least one establishment row. This check runs whether or not
                        // the continuation row existed.
                        if (Torrazo.DAL.CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                        {
                            builder.Append(Environment.NewLine + "- Debe ingresar  la información de al menos un establecimiento dentro del territorio del Estado (Cuestionario inicial)");
                        }

                        // SD does not require withheld-taxpayer persons or person-establishment
                        // links. Those checks appear only in the SR and AC cases.
                        break;

                    // SR repeats the SD base and continuation checks word for word, then adds
                    // person, establishment and linking requirements.
                    case "SR"://Sujeto retenedor
                        if (ds.Tables[0].Rows[0]["ciaDescripcionServicios"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Descripción de los servicios que presta y/o actividades que realiza (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaFolioPresentacion"].ToString().Equals("       /"))
                        {
                            builder.Append(Environment.NewLine + "- Folio de presentación del aviso del dictamen (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaPromedioTrabajadores"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Promedio mensual de trabajadores (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaPromedioRemuneraciones"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Promedio mensual de remuneraciones (Cuestionario inicial)");
                        }

                        // Replaces ds as in the SD case. The later re-query of CIAutoevaluacion is
                        // what restores the self-assessment row.
                        ds = Torrazo.DAL.CIAutoevaluacionContinuacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("0") && !ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("5"))
                            {
                                if (ds.Tables[0].Rows[0]["ciacFechaAlta"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Fecha en que se registró, inscribió o dio de alta en la institución de seguridad social (Continuación cuestionario inicial) ");
                                }

                                if (ds.Tables[0].Rows[0]["ciacRegistro"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Registro(s) que le designó la institución de seguridad social (Continuación del cuestionario inicial).  ");
                                }

                                if (ds.Tables[0].Rows[0]["ciacNumeroTrabajadoresEstado"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Trabajadores asegurados (Continuación del cuestionario inicial).  ");
                                }
                            }
                            else if (ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("0"))
                            {
                                builder.Append(Environment.NewLine + "- Institución de seguridad social en la que estuvieron asegurados los trabajadores (Continuación del cuestionario inicial). ");
                            }

                            if (ds.Tables[0].Rows[0]["ctoCve"].ToString().Equals("0"))
                            {
                                builder.Append(Environment.NewLine + "- Tipo de opinión profesional (Continuación del cuestionario inicial)");
                            }

                        }
                        else
                        {
                            builder.Append(Environment.NewLine + "- Fecha en que se registró ante la secretaría de finanzas (Continuación del cuestionario inicial)");
                            builder.Append(Environment.NewLine + "- Institución de seguridad social en la que estuvieron asegurados los trabajadores (Continuación del cuestionario inicial). ");
                            builder.Append(Environment.NewLine + "- Tipo de opinión profesional (Continuación del cuestionario inicial)");
                        }

                        // SR needs at least one withheld-taxpayer person, at least one
                        // establishment and a successful person-by-establishment check. The three
                        // checks are separate, so all three lines can appear together.
                        if (Torrazo.DAL.CIPersona.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                        {
                            builder.Append(Environment.NewLine + "- Debe ingresar la información de al menos un Contribuyente que debió retenerse el impuesto (Cuestionario inicial)");
                        }

                        if (Torrazo.DAL.CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                        {
                            builder.Append(Environment.NewLine + "- Debe ingresar  la información de al menos un establecimiento dentro del territorio del Estado (Cuestionario inicial).");
                        }

                        // A false result from ValidaPersonasPorEstablecimiento adds the linking
                        // line. The call runs even when the person or establishment counts above
                        // were already zero.
                        if (!Torrazo.DAL.CIEstablecimientos.ValidaPersonasPorEstablecimiento(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                        {
                            builder.Append(Environment.NewLine + "- Debe relacionar a todos los contribuyentes a los que debió retenerse el impuesto con al menos uno de los Establecimientos dentro del territorio del Estado.");
                        }

                        break;

                    // AC runs the same checks as SR. Only the text of the person, establishment
                    // and linking lines differs slightly.
                    case "AC"://Administración Corporativa
                        if (ds.Tables[0].Rows[0]["ciaDescripcionServicios"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Descripción de los servicios que presta y/o actividades que realiza (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaFolioPresentacion"].ToString().Equals("       /"))
                        {
                            builder.Append(Environment.NewLine + "- Folio de presentación del aviso del dictamen (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaPromedioTrabajadores"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Promedio mensual de trabajadores (Cuestionario inicial)");
                        }

                        if (ds.Tables[0].Rows[0]["ciaPromedioRemuneraciones"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Promedio mensual de remuneraciones (Cuestionario inicial)");
                        }

                        ds = Torrazo.DAL.CIAutoevaluacionContinuacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("0") && !ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("5"))
                            {
                                if (ds.Tables[0].Rows[0]["ciacFechaAlta"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Fecha en que se registró, inscribió o dio de alta en la institución de seguridad social (Continuación cuestionario inicial) ");
                                }

                                if (ds.Tables[0].Rows[0]["ciacRegistro"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Registro(s) que le designó la institución de seguridad social (Continuación del cuestionario inicial).  ");
                                }

                                if (ds.Tables[0].Rows[0]["ciacNumeroTrabajadoresEstado"].ToString().Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Trabajadores asegurados (Continuación del cuestionario inicial).  ");
                                }
                            }
                            else if (ds.Tables[0].Rows[0]["cissCve"].ToString().Equals("0"))
                            {
                                builder.Append(Environment.NewLine + "- Institución de seguridad social en la que estuvieron asegurados los trabajadores (Continuación del cuestionario inicial). ");
                            }

                            if (ds.Tables[0].Rows[0]["ctoCve"].ToString().Equals("0"))
                            {
                                builder.Append(Environment.NewLine + "- Tipo de opinión profesional (Continuación del cuestionario inicial)");
                            }

                        }
                        else
                        {
                            builder.Append(Environment.NewLine + "- Fecha en que se registró ante la secretaría de finanzas (Continuación del cuestionario inicial)");
                            builder.Append(Environment.NewLine + "- Institución de seguridad social en la que estuvieron asegurados los trabajadores (Continuación del cuestionario inicial). ");
                            builder.Append(Environment.NewLine + "- Tipo de opinión profesional (Continuación del cuestionario inicial)");
                        }

                        if (Torrazo.DAL.CIPersona.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                        {
                            builder.Append(Environment.NewLine + "- Debe ingresar la información de al menos un Contribuyente a la que debió retenerse el impuesto (Cuestionario inicial)");
                        }

                        if (Torrazo.DAL.CIEstablecimientos.SelectBydRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                        {
                            builder.Append(Environment.NewLine + "- Debe ingresar la información de al menos un Establecimiento dentro del territorio del Estado (Cuestionario inicial)");
                        }

                        // For AC the linking line ends with the questionnaire tag, unlike the SR
                        // version.
                        if (!Torrazo.DAL.CIEstablecimientos.ValidaPersonasPorEstablecimiento(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                        {
                            builder.Append(Environment.NewLine + "- Debe relacionar a todos los contribuyentes a los que debió retenerse el impuesto con al menos uno de los Establecimientos dentro del territorio del Estado (Cuestionario inicial)");
                        }

                        break;

                    // CNC needs only the service description. It has no continuation, person or
                    // establishment requirements, but the case-key checks after the switch still
                    // apply.
                    case "CNC"://Contribuyente no contribuyente
                        if (ds.Tables[0].Rows[0]["ciaDescripcionServicios"].ToString().Equals(string.Empty))
                        {
                            builder.Append(Environment.NewLine + "- Descripción de los servicios que presta y/o actividades que realiza (Cuestionario inicial)");
                        }

                        break;
                }

                // Read again because the SD, SR and AC cases replaced ds with the continuation
                // row. This restores the self-assessment row whose csdCve and ciaTipoPresentacion
                // are read next. The row already existed when this block was entered.
                ds = Torrazo.DAL.CIAutoevaluacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                supuesto = ds.Tables[0].Rows[0]["csdCve"].ToString();
                // An empty case key skips all case-specific checks, whatever the taxpayer type.
                if (!(supuesto.Equals(string.Empty)))
                {
                    // The key is turned into its catalog description. The case labels below must
                    // match that text exactly, including accents and punctuation, so any change in
                    // catalog wording makes the case fall through with no checks.
                    dsCatálogo = Torrazo.DAL.CatSupuestoDictamina.Select(supuesto);
                    supuesto = dsCatálogo.Tables[0].Rows[0]["csdDescripcion"].ToString();
                    // Case-specific information is required only when ciaTipoPresentacion is "OB".
                    // Any other presentation type skips the whole switch.
                    if (ds.Tables[0].Rows[0]["ciaTipoPresentacion"].ToString().Equals("OB"))
                    {
                        switch (supuesto)
                        {
                            // For this case, the pending-data row must exist and both cidpSup3 and
                            // cidpSup3Erogaciones must be filled. A missing row or either blank
                            // field adds the same single generic line.
                            case "RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION":
                                ds = Torrazo.DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                                if (ds.Tables[0].Rows.Count == 0)
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                }
                                else if (ds.Tables[0].Rows[0]["cidpSup3"].Equals(string.Empty) || ds.Tables[0].Rows[0]["cidpSup3Erogaciones"].Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                }

                                break;

                            // Same pattern as the case above, with only cidpSup4 required in the
                            // pending-data row.
                            case "FORMAR PARTE DE LA ADMINISTRACIÓN PÚBLICA ESTATAL O MUNICIPAL":
                                ds = Torrazo.DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                                if (ds.Tables[0].Rows.Count == 0)
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                }
                                else if (ds.Tables[0].Rows[0]["cidpSup4"].Equals(string.Empty))
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                }
                                break;

                            // CONTROLADORA does not read the pending-data row. It only requires at
                            // least one controlled-company row.
                            case "CONTROLADORA":
                                if (Torrazo.DAL.CIControlada.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                                {
                                    builder.Append(Environment.NewLine + "- Debe ingresar la información de al menos una controlada (Información inherente)");
                                }

                                break;

                            // cidpSup8Caracter has three outcomes. "Fusionante" requires at least
                            // one fused-person row; empty adds the generic line; any other value
                            // passes. A missing pending-data row also adds the generic line.
                            case "POR FUSIONARSE":
                                ds = Torrazo.DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (ds.Tables[0].Rows[0]["cidpSup8Caracter"].ToString().Equals("Fusionante"))
                                    {
                                        if (Torrazo.DAL.CIPersonaFusionada.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                                        {
                                            builder.Append(Environment.NewLine + "- Debe ingresar la información de al menos una fusionada (Información inherente)");
                                        }
                                    }

                                    if (ds.Tables[0].Rows[0]["cidpSup8Caracter"].ToString().Equals(string.Empty))
                                    {
                                        builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");

                                    }
                                }
                                else
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                }
                                break;

                            // Same as the merge case, using cidpSup9Caracter and "Escindente".
                            // Type test and count are combined with &&, so the escindente query
                            // runs only when the type matches.
                            case "POR ESCINDIRSE":
                                ds = Torrazo.DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (ds.Tables[0].Rows[0]["cidpSup9Caracter"].ToString().Equals("Escindente") && Torrazo.DAL.CIPersonalEscindentes.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal).Tables[0].Rows.Count <= 0)
                                    {
                                        builder.Append(Environment.NewLine + "- Debe ingresar la información de al menos una escindida (Información inherente)");
                                    }

                                    if (ds.Tables[0].Rows[0]["cidpSup9Caracter"].ToString().Equals(string.Empty))
                                    {
                                        builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");

                                    }
                                }
                                else
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");

                                }
                                break;

                            // Only the liquidation date is required. A missing pending-data row
                            // adds the generic line.
                            case "POR LIQUIDARSE":
                                ds = Torrazo.DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    // The date is formatted as yyyy-MM-dd and compared with
                                    // "1900-01-01", so the default date counts as not captured
                                    // whatever its time part.
                                    if (((DateTime)ds.Tables[0].Rows[0]["cidpSup10FechaLiquidacion"]).ToString("yyyy-MM-dd").Equals("1900-01-01"))
                                    {
                                        builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                    }
                                }
                                else
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");
                                }
                                break;

                            // The generic line is added only when both the denomination and the
                            // RFC of the controlling company are empty. Filling either one is
                            // enough to pass.
                            case "CONTROLADA":
                                ds = Torrazo.DAL.CIDatosPendientes.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (ds.Tables[0].Rows[0]["cidpSup11DenominacionRazonSocial"].ToString().Equals(string.Empty) && ds.Tables[0].Rows[0]["cidpSup11RFCControladora"].ToString().Equals(string.Empty))
                                    {
                                        builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");

                                    }
                                }
                                else
                                {
                                    builder.Append(Environment.NewLine + "- Información inherente al supuesto por el que se dictamina (Cuestionario inicial). ");

                                }
                                break;

                        }
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Valida las partes con información opcional del apartado de Notas Adicionales
        /// </summary>   
        private string ValidarNotasExtras()
        {
            DataSet ds;
            StringBuilder builder = new StringBuilder();

            // A missing report row, or a blank ifContribuyente or ifCPAutorizado after trimming,
            // all add the same single line. The user sees one item for any of the three
            // situations.
            ds = Torrazo.DAL.InformeFiscal.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds.Tables[0].Rows.Count == 0)
            {
                builder.Append(Environment.NewLine + "- Informe sobre la revisión de la situación fiscal del contribuyente");
            }
            else
            {
                if (ds.Tables[0].Rows[0]["ifContribuyente"].ToString().Trim().Equals(string.Empty) || ds.Tables[0].Rows[0]["ifCPAutorizado"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Informe sobre la revisión de la situación fiscal del contribuyente");
                }
            }

            // The professional opinion follows the same rule with opContribuyente and
            // opCPAutorizado: no row, or either field blank after trimming, adds one line.
            ds = Torrazo.DAL.OpinionProfesional.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
            if (ds.Tables[0].Rows.Count == 0)
            {
                builder.Append(Environment.NewLine + "- Opinión profesional del contador público autorizado que formula el dictamen.");
            }
            else
            {
                if (ds.Tables[0].Rows[0]["opContribuyente"].ToString().Trim().Equals(string.Empty) || ds.Tables[0].Rows[0]["opCPAutorizado"].ToString().Trim().Equals(string.Empty))
                {
                    builder.Append(Environment.NewLine + "- Opinión profesional del contador público autorizado que formula el dictamen.");
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Checks the quantitative annexes according to the taxpayer type in the self-assessment
        /// row. SD runs the direct-subject checks, SR the withholding checks, and AC runs both sets
        /// one after the other. Any other type adds nothing. String results from
        /// DictamenValidadorAnexos are appended as returned, and boolean results are turned into
        /// fixed lines here.
        /// </summary>
        private string ValidaInformacionCuantitativa()
        {
            DataSet ds;
            StringBuilder builder = new StringBuilder();
            // Holds the Anexo 6 result, which is appended after every other line of this section
            // rather than where it is computed. Only the SD and AC branches assign it, and only
            // when Anexo 6 rows exist.
            string strCapcat10 = string.Empty;

            // This is the same self-assessment query as in the questionnaire check. With no row,
            // only the generic line is added and no annex is examined.
            ds = Torrazo.DAL.CIAutoevaluacion.Select(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);

            if (ds.Tables[0].Rows.Count == 0)
            {
                builder.Append(Environment.NewLine + "- Información cuantitativa sobre la determinación y pago del impuesto.");
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                switch (ds.Tables[0].Rows[0]["ctcCve"].ToString())
                {
                    case "SD": //Sujeto directo
                        // Rows from ExisteInformacionCuantitativa gate every SD annex check. With
                        // no rows, the single SD line in the else branch is added instead.
                        ds = Torrazo.DAL.ICAnexo1.ExisteInformacionCuantitativa(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The order of these calls sets the message order: remuneration lines,
                            // Anexo 2 vs 3 match, Anexo 2 saved periods, stimuli, Anexo 3 history,
                            // per-account remuneration, then Anexo 6.
                            builder.Append(DictamenValidadorAnexos.ValidaAnexo1RemuneracionDirectos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                            builder.Append(DictamenValidadorAnexos.ValidaSDRemuneracioOtros(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaAnexo2vs3Directos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Las compensaciones del anexo 2 deben corresponder a las del anexo 3 (Sujeto directo).");
                            }

                            if (!DictamenValidadorAnexos.ValidaAnexo2Directo(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 2. Debe \"Guardar cambios\" en todos los períodos de trabajo (Sujeto directo).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaAnexo2Estimulos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaMontoHistoricoDirecto(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 3. Debe manifestar la información de los pagos indebidos del ejercicio fiscal dictaminado (Sujeto directo).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaRemuneracionPorCuenta(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            // With no Anexo 6 rows, a fixed line is added. Otherwise ValidaAnexo6
                            // runs, and its text waits in strCapcat10 until the return.
                            ds = Torrazo.DAL.ICAnexo6.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                builder.Append(Environment.NewLine + "- Anexo 6. Debe manifestar el monto de todas las remuneraciones del ejercicio fiscal inmediato anterior al que se dictamina para su análisis comparativo.");
                            }
                            else
                            {
                                strCapcat10 = DictamenValidadorAnexos.ValidaAnexo6(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                            }

                            // The two other-remuneration Anexo 6 checks run whether or not Anexo 6
                            // rows exist.
                            builder.Append(DictamenValidadorAnexos.ValidaRemOtraAnexo6(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                            builder.Append(DictamenValidadorAnexos.ValidaRemOtraAnexo6G2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                        }
                        else
                        {
                            builder.Append(Environment.NewLine + "- Información cuantitativa sobre la determinación y pago del impuesto (Sujeto Directo).");
                        }

                        break;

                    case "SR": //Sujeto retenedor
                        // SR uses the withholding-subject annex tables behind their own gate.
                        // Unlike SD, it has no per-account remuneration or Anexo 6 checks, so
                        // strCapcat10 stays empty.
                        ds = Torrazo.DAL.ICAnexo1Retenedor.ExisteInformacionCuantitativa(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            builder.Append(DictamenValidadorAnexos.ValidaAnexo1RemuneracionRetenedores(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                            builder.Append(DictamenValidadorAnexos.ValidaAnexo1RetRemuneracionOtros(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaAnexo2vs3Retenedores(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Las compensaciones del anexo 2 deben corresponder a las del anexo 3 (Sujeto retenedor).");
                            }

                            if (!DictamenValidadorAnexos.ValidaAnexo2Retenedor(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 2. Debe \"Guardar cambios\" en todos los períodos de trabajo (Sujeto retenedor).");
                            }

                            // Stimulus findings come back as text and are appended directly,
                            // between the two boolean-based Anexo 2 and Anexo 3 lines.
                            builder.Append(DictamenValidadorAnexos.ValidaAnexo2RetenedorEstimulos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaMontoHistoricoRetenedor(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 3. Debe manifestar la información de los saldos a favor del ejercicio fiscal dictaminado (Sujeto retenedor).");
                            }
                        }
                        else
                        {
                            builder.Append(Environment.NewLine + "- Información cuantitativa sobre la determinación y pago del impuesto (Sujeto Retenedor).");
                        }

                        break;

                    // AC uses the same direct-subject gate and calls as SD, but in a different
                    // order. The Anexo 2 vs 3 match comes first, and the other-remuneration check
                    // precedes the direct remuneration check, so the messages come out in that
                    // order.
                    case "AC": //Administración Corporativa
                        ds = Torrazo.DAL.ICAnexo1.ExisteInformacionCuantitativa(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!DictamenValidadorAnexos.ValidaAnexo2vs3Directos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Las compensaciones del anexo 2 deben corresponder a las del anexo 3 (Sujeto directo).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaSDRemuneracioOtros(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                            builder.Append(DictamenValidadorAnexos.ValidaAnexo1RemuneracionDirectos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaAnexo2Directo(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 2. Debe \"Guardar cambios\" en todos los períodos de trabajo (Sujeto directo).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaAnexo2Estimulos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaMontoHistoricoDirecto(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 3. Debe manifestar la información de los saldos a favor del ejercicio fiscal dictaminado (Sujeto directo).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaRemuneracionPorCuenta(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            // Same Anexo 6 handling as SD. Only the fixed message wording differs.
                            ds = Torrazo.DAL.ICAnexo6.SelectByDRFC(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                builder.Append(Environment.NewLine + "- Anexo 6. Debe manifestar el monto de las remuneraciones del ejercicio fiscal anterior al que se dictamina para su análisis comparativo.");
                            }
                            else
                            {
                                strCapcat10 = DictamenValidadorAnexos.ValidaAnexo6(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaRemOtraAnexo6(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                            builder.Append(DictamenValidadorAnexos.ValidaRemOtraAnexo6G2(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                        }
                        else
                        {
                            builder.Append(Environment.NewLine + "- Información cuantitativa sobre la determinación y pago del impuesto (Sujeto Directo).");
                        }

                        // After the direct-subject block, AC also runs the withholding block
                        // behind its own gate. An AC taxpayer with neither kind of data therefore
                        // gets both the SD and SR missing-information lines.
                        ds = Torrazo.DAL.ICAnexo1Retenedor.ExisteInformacionCuantitativa(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // As in the direct block, the Anexo 2 vs 3 match and the
                            // other-remuneration check come before the withholding remuneration
                            // check.
                            if (!DictamenValidadorAnexos.ValidaAnexo2vs3Retenedores(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Las compensaciones del anexo 2 deben corresponder a las del anexo 3 (Sujeto retenedor).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaAnexo1RetRemuneracionOtros(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));
                            builder.Append(DictamenValidadorAnexos.ValidaAnexo1RemuneracionRetenedores(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaAnexo2Retenedor(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 2. Debe \"Guardar cambios\" en todos los períodos de trabajo (Sujeto retenedor).");
                            }

                            builder.Append(DictamenValidadorAnexos.ValidaAnexo2RetenedorEstimulos(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal));

                            if (!DictamenValidadorAnexos.ValidaMontoHistoricoRetenedor(frmMain.Session.CurrentRFC, frmMain.Session.CurrentEjercicioFiscal))
                            {
                                builder.Append(Environment.NewLine + "- Anexo 3. Debe manifestar la información de los saldos a favor del ejercicio fiscal dictaminado (Sujeto retenedor).");
                            }

                        }
                        else
                        {
                            builder.Append(Environment.NewLine + "- Información cuantitativa sobre la determinación y pago del impuesto (Sujeto Retenedor).");
                        }

                        break;
                }
            }

            // strCapcat10 goes last, so Anexo 6 findings follow every other quantitative line. It
            // is empty for SR, for unrecognized types, and whenever no Anexo 6 rows exist.
            return builder.ToString() + strCapcat10.ToString();
        }

    }
}
