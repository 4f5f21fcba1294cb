/*
 * Moves one taxpayer's dictamen between a SQL Server database and a folder of tab-separated text
 * files by running the bcp command-line tool once per table. SQLFilesCreateThem makes a fresh
 * GUID-named folder, runs one queryout per table (most filtered by dRFC), and returns the folder
 * through OutputFolder. SQLFilesImportThem first deletes the dictamen named in Dictamen.txt, loads
 * 25 of the 32 exported files with bcp in, and reads the other 7 line by line, matching their keys
 * against two hashtables before inserting through the DAL. Both directions take the server
 * parameters and database name from app settings, and they run bcp strictly one call after another
 * through a single reused Process.
 */
using System;
using System.IO;
using System.Collections;
using System.Configuration;
using System.Diagnostics;

namespace Torrazo.Clases {

    /// <summary>
    /// Both entry points are static; SQLFilesImportThem creates an instance of this class only so
    /// it can call the private instance loaders in the Dictamen Load Support region.
    /// </summary>
    public class ExportImportUtils {
            /// <summary>
            /// Writes 32 files named after their source tables. The calls run in a fixed order. The
            /// first bcp whose standard output mentions "error" stops the export with an exception,
            /// and files already written stay in the folder. The caller gets OutputFolder only when
            /// the method returns normally.
            /// </summary>
            public static void SQLFilesCreateThem(string workingDirectory, string dRFC, out string OutputFolder) {
                // dRFC is placed inside a single-quoted SQL literal, which in turn sits inside a
                // double-quoted bcp argument. Single quotes are doubled and double quotes removed
                // so the value stays within both. For example, AB'C"1 becomes AB''C1. A null RFC
                // becomes an empty string, so every filtered query then looks for dRFC = ''.
                dRFC = (dRFC ?? string.Empty).Replace("'", "''").Replace("\"", string.Empty);
                // The path is built with a hard-coded backslash, for example C:\work\<new
                // guid>\Dictamen. Because every call uses a new GUID, each export normally gets
                // its own empty folder.
                OutputFolder = workingDirectory + @"\" + Guid.NewGuid() + @"\Dictamen";
                // DB_Parameters is appended as-is as the last part of every bcp command line, so
                // it must already be valid bcp switches. DB_Name is used as the table prefix. If
                // DB_Name is null, the .Replace calls in the export commands throw
                // NullReferenceException before any bcp runs.
                string DB_Parameters = ConfigurationManager.AppSettings["ExportImportParameters"];
                string DB_Name = ConfigurationManager.AppSettings["ExportImportDbName"];
                string Output = string.Empty;
                // If the folder already exists, it is deleted with all its contents and created
                // again. Either way the export starts from an empty directory, and no file from an
                // earlier run can be left behind.
                if (!Directory.Exists(OutputFolder))
                    Directory.CreateDirectory(OutputFolder);
                else {
                    Directory.Delete(OutputFolder, true);
                    Directory.CreateDirectory(OutputFolder);
                }

                // This one Process instance runs every bcp call. Calling Start again after the
                // previous run has exited launches a new process with the current StartInfo, so
                // Arguments must be replaced before each Start.
                Process p = new Process();
                p.EnableRaisingEvents = false;
                // Redirecting standard output needs UseShellExecute set to false. Only standard
                // output is redirected and checked. Anything bcp writes to standard error goes
                // straight to the console and cannot trigger the exception.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                // The tool is given as a bare name, so bcp must be found through the normal
                // executable search, for example on PATH. Otherwise Start throws before any file
                // is written.
                p.StartInfo.FileName = "bcp";

                // Placeholders: {0} is the sanitized RFC, {1} the output folder, {2} the
                // connection switches, and {3} the database name with double quotes removed. -c
                // writes character data with tab-separated fields, -E keeps identity values in the
                // query output, and -r sets ***EOF*** as the row terminator instead of a newline.
                p.StartInfo.Arguments = string.Format(" \"SELECT cicID, dRFC, cicRFC, cicDenominacionRazonSocial FROM {3}.dbo.CIControlada WHERE dRFC = '{0}'\" queryout {1}\\CIControlada.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                // All output is read before WaitForExit. If the wait came first, a child process
                // that filled the redirected pipe buffer could block forever waiting for a reader.
                Output = p.StandardOutput.ReadToEnd();
                // The check is a case-insensitive substring test. Any stdout text containing
                // "error", "Error" or "ERROR" aborts the export, even inside a longer word.
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, cidpSup3,  cidpSup3Erogaciones, cidpSup4, cidpSup8FechaFusion, cidpSup8SurgioOtraPersona, cidpSup8Caracter, cidpfDenominacionRazonSocial, cidpfRFC, cidpSup9FechaEscision, cidpSup9Desaparecion, cidpSup9Caracter, cidpeeDenominacionRazonSocial, cidpeeRFC, cidpSup10FechaLiquidacion, cidpSup11DenominacionRazonSocial, cidpSup11RFCControladora  FROM {3}.dbo.CIDatosPendientes WHERE dRFC = '{0}'\" queryout {1}\\CIDatosPendientes.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // This export leaves out -r, so bcp ends rows with its default newline. The seven
                // files exported this way (CIEstablecimientos, CIPersona,
                // CIPersonasPorEstablecimientos, ICAnexo1, ICAnexo1Retenedor, ICAnexo2,
                // ICAnexo2Retenedor) are exactly the ones the import reads with ReadLine, so their
                // row terminator must stay a newline.
                p.StartInfo.Arguments = string.Format(" \"SELECT cieID, dRFC,  cieCalle, cieNumeroExt, cieNumeroInt, cmCve, cieColonia, cieCP, cieEntreCalle1, cieEntreCalle2, cieRegistroEstatal FROM {3}.dbo.CIEstablecimientos WHERE dRFC = '{0}'\" queryout {1}\\CIEstablecimientos.txt  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // CIPersona.txt starts with cipID. On import, SQLLoadCIPersona keys its hashtable
                // on this first column, and the person-based loaders then look up their cipID
                // values against it.
                p.StartInfo.Arguments = string.Format(" \"SELECT cipID, dRFC, cipNombreRazonSocial, cipRFC, cipCalle, cipNumeroExt, cipNumeroInt, cipMunicipio, cipColonia, cipCP, cipEntreCalle1, cipEntreCalle2, cefCve  FROM {3}.dbo.CIPersona WHERE dRFC = '{0}'\" queryout {1}\\CIPersona.txt -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT cipeaID, dRFC, cipeaRFC, cipeaDenominacionRazonSocial FROM {3}.dbo.CIPersonaEscindida WHERE dRFC = '{0}'\" queryout {1}\\CIPersonaEscindida.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT cipfID, dRFC, cipfRFC, cipfDenominacionRazonSocial FROM {3}.dbo.CIPersonaFusionadas WHERE dRFC = '{0}'\" queryout {1}\\CIPersonaFusionadas.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT cipfRFC, dRFC, cipfRFC,  cipfDenominacionRazonSocial FROM {3}.dbo.CIPersonaFusionada WHERE dRFC = '{0}'\" queryout {1}\\CIPersonaFusionada.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT cipeeID, dRFC,  cipeeRFC, cipeeDenominacionRazonSocial FROM {3}.dbo.CIPersonalEscindente WHERE dRFC = '{0}'\" queryout {1}\\CIPersonalEscindente.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // This query has no dRFC filter, so the whole link table is exported and the
                // placeholders shift: {0} is the folder, {1} the switches, {2} the database name.
                // On import, rows are kept only when their cieID is found among the exported
                // establishments.
                p.StartInfo.Arguments = string.Format(" \"SELECT cieID, cipID FROM {2}.dbo.CIPersonasPorEstablecimientos\" queryout {0}\\CIPersonasPorEstablecimientos.txt -c -E {1}", OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // The export returns to the four-placeholder form with the WHERE dRFC filter and
                // the ***EOF*** terminator. CPContadorAutorizado.txt is later loaded directly with
                // bcp in.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, cpcaNombre,  cpcaRFC, cpcaCURP, cpcaNoRegAut, cpcaManifiestoVerdad, cpcaPrestoServicios, cpcaTieneDocComprobatoria FROM {3}.dbo.CPContadorAutorizado WHERE dRFC = '{0}'\" queryout {1}\\CPContadorAutorizado.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, cpicNombreRazonSocial, cpicCURP, cpicTelefono, cpicCorreoElectronico, cpicCalle, cpicNoExt, cpicNoInt, cmCve, cpicColonia, cpicCP, cpicRefEntreCalle1, cpicRefEntreCalle2 FROM {3}.dbo.CPIdentificacionContribuyente WHERE dRFC = '{0}'\" queryout {1}\\CPIdentificacionContribuyente.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT cppID, dRFC, cppRFC, cppServiciosProporcionados, cppFechaInicial, cppFechaFinal FROM {3}.dbo.CPPersonas where dRFC = '{0}'\" queryout {1}\\CPPersonas.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT cppID, dRFC, cppDescripcion, cppObservacion FROM {3}.dbo.CPPrueba where dRFC = '{0}'\" queryout {1}\\CPPrueba.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();


                // Only dRFC and cdCve are exported here. The import loads this file with bcp in
                // using the same ***EOF*** terminator, so the file needs no line-based parsing.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, cdCve FROM {3}.dbo.CPPruebaEntrega where dRFC = '{0}'\" queryout {1}\\CPPruebaEntrega.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();


                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, cprlNombre, cprlRFC, cprlCURP, cprlTelefono, cprlCorreoElectronico, cprlCalle, cprlNoExt, cprlNoInt, cmCve, cprlColonia, cprlCP, cprlRefEntreCalle1, cprlRefEntreCalle2, cprlNumeroInstrumentoNotarial, cprlNumeroNotaria, cprlFechaDesignacionPoder FROM {3}.dbo.CPRepresentanteLegal where dRFC = '{0}'\" queryout {1}\\CPRepresentanteLegal.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // Dictamen.txt starts with dRFC. The import's DeleteDictamen reads the first
                // tab-separated field of this file to decide which dictamen to remove before
                // loading, so the column order here must keep dRFC first.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, dFechaCreacion FROM {3}.dbo.Dictamen where dRFC = '{0}'\" queryout {1}\\Dictamen.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // Exported unfiltered and without -r. The import keeps only rows whose leading
                // cieID appears in the establishment hashtable, so rows for other taxpayers are
                // skipped there.
                p.StartInfo.Arguments = string.Format(" \"SELECT cieID, ica1ConceptoCve, ica1ConceptoDescripcion, ica1GridCve, ica1GridValor FROM {2}.dbo.ICAnexo1\" queryout {0}\\ICAnexo1.txt -c -E {1}", OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // Exported unfiltered, keyed by cipID in the first column.
                // SQLLoadICAnexo1Retenedor filters the rows by that key against the CIPersona
                // hashtable.
                p.StartInfo.Arguments = string.Format(" \"SELECT cipID, ica1rConceptoCve, ica1rConceptoDescripcion, ica1rGridCve, ica1rGridValor FROM {2}.dbo.ICAnexo1Retenedor\" queryout {0}\\ICAnexo1Retenedor.txt -c -E {1}", OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // Ten columns, keyed by cieID. SQLLoadICAnexo2 reads them by position, with index
                // 1 parsed as an integer month, so the column order here must match those indexes.
                p.StartInfo.Arguments = string.Format(" \"SELECT cieID, ica2MesNumero, ica2TasaImpuesto, ica2Impuesto, ica2Compensacion, ica2EstimulosFiscales, ica2ImpuestoDeterminado, ica2ImpuestoPagado, ica2DiferenciasDeterminadas, ica2FolioOperacionPago FROM {2}.dbo.ICAnexo2\" queryout {0}\\ICAnexo2.txt -c -E {1}", OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // Same ten-column layout as ICAnexo2 but keyed by cipID. SQLLoadICAnexo2Retenedor
                // depends on this exact order.
                p.StartInfo.Arguments = string.Format(" \"SELECT cipID, ica2rMesNumero, ica2rTasaImpuesto, ica2rImpuesto, ica2rCompensacion, ica2rEstimulosFiscales, ica2rImpuestoDeterminado, ica2rImpuestoPagado, ica2rDiferenciasDeterminadas, ica2rFolioOperacionPago FROM {2}.dbo.ICAnexo2Retenedor\" queryout {0}\\ICAnexo2Retenedor.txt -c -E {1}", OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();
                
                // Back to RFC-filtered exports with the ***EOF*** terminator. ICAnexo3 and the
                // files after it are loaded on import by bcp in rather than by the line readers.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, ica3Cve, ica3PeriodoOrigina, ica3MontoHistorico, ica3MontoCompensado, ica3SaldoPorAplicar, ica3AplicacionEfectuada, ica3Periodo FROM {3}.dbo.ICAnexo3 where dRFC = '{0}'\" queryout {1}\\ICAnexo3.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();
                
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC, ica3rCve, ica3rPeriodoOrigina, ica3rMontoHistorico, ica3rMontoCompensado, ica3rSaldoPorAplicar, ica3rAplicacionEfectuada, ica3rPeriodo FROM {3}.dbo.ICAnexo3Retenedor where dRFC = '{0}'\" queryout {1}\\ICAnexo3Retenedor.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ciacFechaRegistro,cissCve,ciacFechaAlta,ciacOtraInstitucion,ciacRegistro,ciacNumeroTrabajadoresEstado,ciacTrabajadoresNumero,ciacTrabajadoresIngresos,ciacAsimiladosNumero,ciacAsimiladosIngresos,ciacSaldosFinales,ciacEstaObligado,ctoCve FROM {3}.dbo.CIAutoevaluacionContinuacion where dRFC = '{0}'\" queryout {1}\\CIAutoevaluacionContinuacion.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ciaDescripcionServicios,ctcCve,ciaEjercicioFiscal,ciaFIEjercicioDictamina,ciaFFEjercicioDictamina,ciaFIEjercicioAnterior,ciaFFEjercicioAnterior,ciaFolioPresentacion,ciaPromedioTrabajadores,ciaPromedioRemuneraciones,ccpCve,ciaFolioArt58,ciaTipoPresentacion,csdCve FROM {3}.dbo.CIAutoevaluacion where dRFC = '{0}'\" queryout {1}\\CIAutoevaluacion.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ica4MesNumero,ica4Total FROM {3}.dbo.ICAnexo4 WHERE dRFC = '{0}'\" queryout {1}\\ICAnexo4.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ica4rMesNumero,ica4rTotal FROM {3}.dbo.ICAnexo4Retenedor WHERE dRFC = '{0}'\" queryout {1}\\ICAnexo4Retenedor.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // ICAnexo5 and ICAnexo5Detalle both carry ica1ConceptoCve. Each is exported and
                // imported as a separate table file.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ica1ConceptoCve,ica1ConceptoDescripcion,ica5CifrasDictaminadas,ica5SaldoFinal,ica5DiferenciasDeterminadas,ica5AclaracionesPertinentes FROM {3}.dbo.ICAnexo5 WHERE dRFC = '{0}'\" queryout {1}\\ICAnexo5.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT ica5dID,dRFC,ica1ConceptoCve,ica5dCuenta,ica5dReferencia,ica5dTipoCuenta,ica5dSaldoAjustado FROM {3}.dbo.ICAnexo5Detalle WHERE dRFC = '{0}'\" queryout {1}\\ICAnexo5Detalle.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ica6ConceptoCve,ica6ConceptoDescripcion,ica6Fiscal2007,ica6Fiscal2006,ica6VariacionPesos,ica6VariacionPorcentaje FROM {3}.dbo.ICAnexo6 WHERE dRFC = '{0}'\" queryout {1}\\ICAnexo6.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // The three text columns of InformeFiscal can contain line breaks. The ***EOF***
                // row terminator keeps each row whole, because bcp splits only on that marker.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,ifContribuyente,ifCPAutorizado,ifInforme FROM {3}.dbo.InformeFiscal WHERE dRFC = '{0}'\" queryout {1}\\InformeFiscal.txt -r ***EOF*** -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,naContribuyente,naCPAutorizado,naNotaAclaratoria FROM {3}.dbo.NotaAclaratoria WHERE dRFC = '{0}'\" queryout {1}\\NotaAclaratoria.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();

                // This is the final export. If its output check passes, the method returns and the
                // caller can use OutputFolder, which now holds all 32 files.
                p.StartInfo.Arguments = string.Format(" \"SELECT dRFC,opContribuyente,opCPAutorizado,opOpinionProfesional FROM {3}.dbo.OpinionProfesional WHERE dRFC = '{0}'\" queryout {1}\\OpinionProfesional.txt -r ***EOF***  -c -E {2}", dRFC, OutputFolder, DB_Parameters, DB_Name.Replace("\"", string.Empty));
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la generación de paquete: " + Output);
                p.WaitForExit();
            }

            /// <summary>
            /// InFolder must contain the files produced by SQLFilesCreateThem. The steps run in
            /// order: delete the existing dictamen, run 25 bcp in loads, then run the line-based
            /// loaders. An exception at any step leaves the earlier steps' changes in the database.
            /// </summary>
            public static void SQLFilesImportThem(string InFolder) {
                // Unlike the export, DB_Name is inserted here without removing double quotes.
                string DB_Parameters = ConfigurationManager.AppSettings["ExportImportParameters"];
                string DB_Name = ConfigurationManager.AppSettings["ExportImportDbName"];
                string Output = string.Empty;

                // The import configures and reuses a single Process in the same way as the export,
                // reading output to the end before waiting for each bcp run to exit.
                Process p = new Process();
                p.EnableRaisingEvents = false;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.FileName = "bcp";

               

                // Antes de cargar el dictamen, verificar su existencia y borrarlo si existiera
                DeleteDictamen(Path.Combine(InFolder, "Dictamen.txt"));

                // In a regular string literal, \\\\ produces two backslashes between the folder
                // and the file name, and Windows path parsing treats them as one separator. These
                // loads have no -E, so the server assigns new identity values instead of keeping
                // the ones in the file.
                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIControlada in {0}\\\\CIControlada.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIDatosPendientes in {0}\\\\CIDatosPendientes.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIPersonaEscindida in {0}\\\\CIPersonaEscindida.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIPersonaFusionadas in {0}\\\\CIPersonaFusionadas.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIPersonaFusionada in {0}\\\\CIPersonaFusionada.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIPersonalEscindente in {0}\\\\CIPersonalEscindente.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CPContadorAutorizado in {0}\\\\CPContadorAutorizado.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CPIdentificacionContribuyente in {0}\\\\CPIdentificacionContribuyente.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                // This and the following few calls use a single backslash. Both forms resolve to
                // the same file in InFolder.
                p.StartInfo.Arguments = string.Format(" {2}.dbo.CPPersonas in {0}\\CPPersonas.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CPPrueba in {0}\\CPPrueba.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();


                p.StartInfo.Arguments = string.Format(" {2}.dbo.CPPruebaEntrega in {0}\\CPPruebaEntrega.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CPRepresentanteLegal in {0}\\CPRepresentanteLegal.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();


                // Dictamen.txt is loaded with bcp in only after DeleteDictamen has already run on
                // it at the start of the import.
                p.StartInfo.Arguments = string.Format(" {2}.dbo.Dictamen in {0}\\Dictamen.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                

                
                // ICAnexo3 and ICAnexo3Retenedor are keyed by dRFC rather than by a per-row ID, so
                // they load directly without going through the hashtables.
                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo3 in {0}\\ICAnexo3.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();


                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo3Retenedor in {0}\\ICAnexo3Retenedor.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                // CIAutoevaluacionContinuacion is loaded before CIAutoevaluacion, the reverse of
                // the export order. No step in this method depends on the order of these two.
                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIAutoevaluacionContinuacion in {0}\\\\CIAutoevaluacionContinuacion.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.CIAutoevaluacion in {0}\\\\CIAutoevaluacion.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo4 in {0}\\\\ICAnexo4.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo4Retenedor in {0}\\\\ICAnexo4Retenedor.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo5 in {0}\\\\ICAnexo5.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo5Detalle in {0}\\\\ICAnexo5Detalle.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.ICAnexo6 in {0}\\\\ICAnexo6.txt -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.InformeFiscal in {0}\\\\InformeFiscal.txt  -r ***EOF***  -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                p.StartInfo.Arguments = string.Format(" {2}.dbo.NotaAclaratoria in {0}\\\\NotaAclaratoria.txt -r ***EOF*** -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                // This is the last bcp in. After it, only the seven newline-terminated files
                // remain, and they are handled by the instance loaders below.
                p.StartInfo.Arguments = string.Format(" {2}.dbo.OpinionProfesional in {0}\\\\OpinionProfesional.txt -r ***EOF*** -c {1}", InFolder, DB_Parameters, DB_Name);
                p.Start();
                Output = string.Empty;
                Output = p.StandardOutput.ReadToEnd();
                if (Output.ToLower().Contains("error"))
                    throw new Exception("Error en la importación del dictamen: " + Output);
                p.WaitForExit();

                // Otras tablas
                
                Hashtable htCIPersona;
                // Both hashtables are keyed by the first column of their file (cipID or cieID),
                // and each entry holds the string that the loaders later pass to int.Parse.
                Hashtable htCIEstablecimientos;
                ExportImportUtils eDict = new ExportImportUtils();

                // The two hashtables must be built before the link and annex loaders run, because
                // those loaders look up their rows against these tables.
                htCIPersona = eDict.SQLLoadCIPersona(Path.Combine(InFolder, "CIPersona.txt"));
                htCIEstablecimientos = eDict.SQLLoadCIEstablecimientos(Path.Combine(InFolder, "CIEstablecimientos.txt"));

                // The link table goes first, needing both hashtables. Next come the two
                // person-keyed annexes and then the two establishment-keyed annexes, each using
                // only its own hashtable.
                eDict.SQLLoadCIPErsonasPorEstablecimientos(htCIPersona, htCIEstablecimientos, Path.Combine(InFolder, "CIPersonasPorEstablecimientos.txt"));
                eDict.SQLLoadICAnexo2Retenedor(htCIPersona, Path.Combine(InFolder, "ICAnexo2Retenedor.txt"));
                eDict.SQLLoadICAnexo1Retenedor(htCIPersona, Path.Combine(InFolder, "ICAnexo1Retenedor.txt"));
                eDict.SQLLoadICAnexo2(htCIEstablecimientos, Path.Combine(InFolder, "ICAnexo2.txt"));
                eDict.SQLLoadICAnexo1(htCIEstablecimientos, Path.Combine(InFolder, "ICAnexo1.txt"));

            }


            /// <summary>
            /// Reads only the first line of the file. If the file is missing, StreamReader throws
            /// FileNotFoundException, which stops the import before any bcp runs.
            /// </summary>
            private static void DeleteDictamen(string FileDictamenPath) {
                TextReader txtFileReader = new StreamReader(FileDictamenPath);
                string Line;
                Line = txtFileReader.ReadLine();
                // For an empty file, ReadLine returns null and this call throws
                // NullReferenceException.
                Line = Line.ToString();
                string[] ListOfData;
                ListOfData = Line.Split('\t');

                // The export's SELECT starts with dRFC, so the first tab-separated field is the
                // RFC. For example, a line "ABC123\t<date>" gives "ABC123".
                string dRFCDictamen = ListOfData[0];
                string ErrorMsg = string.Empty;
                string ErrorCode = string.Empty;

                // The delete is scoped to the RFC and frmMain.Session.CurrentEjercicioFiscal.
                // Failure is reported through ErrorMsg and ErrorCode rather than through an
                // exception.
                Torrazo.DAL.Dictamen.Delete(dRFCDictamen, frmMain.Session.CurrentEjercicioFiscal, out ErrorMsg, out ErrorCode);

                // Any non-empty ErrorMsg turns into an exception that includes both the message
                // and the code, which stops the import before the bcp loads.
                if (!ErrorMsg.Equals(string.Empty))
                    throw new Exception(string.Format("Error en la eliminación del dictamen: {0} - {1}", ErrorMsg, ErrorCode));

                txtFileReader.Close();
            }


            #region Dictamen Load Support

            /// <summary>
            /// Reads one entry per line from a tab-separated file. Field 0 becomes the key and the
            /// string form of myID becomes the value, which later loaders turn back into a number
            /// with int.Parse. An empty file gives an empty table.
            /// </summary>
            private Hashtable SQLLoadCIPersona(string FilePath) {
                Hashtable ht = new Hashtable();
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');

                    int myID;
                    myID = 0;

                    // Hashtable.Add throws ArgumentException when the same first field appears
                    // twice, so the file must hold unique IDs. A blank line adds the key "".
                    ht.Add(ListOfData[0], myID.ToString());
                }

                txtFileReader.Close();
                return ht;
            }

            /// <summary>
            /// Same logic as SQLLoadCIPersona, applied to CIEstablecimientos.txt, whose first
            /// column is cieID.
            /// </summary>
            private Hashtable SQLLoadCIEstablecimientos(string FilePath) {
                Hashtable ht = new Hashtable();
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');

                    int myID;
                    myID = 0;

                    ht.Add(ListOfData[0], myID.ToString());
                }

                txtFileReader.Close();
                return ht;
            }

            /// <summary>
            /// Each line holds cieID and cipID. Only the establishment key is checked for presence.
            /// The person key must then exist in htCIPersona, because its value is read with
            /// ToString and int.Parse without a check.
            /// </summary>
            private void SQLLoadCIPErsonasPorEstablecimientos(Hashtable htCIPersona, Hashtable htCIEstablecimientos, string FilePath) {
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                int idEst = 0;
                int idPer = 0;

                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');
                    // Hashtable returns null for a missing key rather than throwing, so lines
                    // whose cieID was not exported as an establishment are skipped silently.
                    if (htCIEstablecimientos[ListOfData[0]] != null) {
                        idEst = int.Parse(htCIEstablecimientos[ListOfData[0]].ToString());
                        idPer = int.Parse(htCIPersona[ListOfData[1]].ToString());

                        // Inserts one link per accepted line using the two integers just looked
                        // up. Duplicate lines produce duplicate Insert calls.
                        Torrazo.DAL.CIPersonasPorEstablecimientos.Insert(idEst, idPer);

                    }
                }

                txtFileReader.Close();
            }


            /// <summary>
            /// Reads the ten columns of ICAnexo2Retenedor.txt by position. Lines whose cipID is not
            /// in htCIPersona are skipped, and matching lines are written with InsertOrUpdate.
            /// </summary>
            private void SQLLoadICAnexo2Retenedor(Hashtable htCIPersona, string FilePath) {
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                int id = 0;

                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');
                    if (htCIPersona[ListOfData[0]] != null) {
                        id = int.Parse(htCIPersona[ListOfData[0]].ToString());
                        // Column 1 (the month) must be a plain integer for int.Parse. Columns 2 to
                        // 9 have NUL characters removed: in character mode bcp writes an empty
                        // string as a single NUL, so a field "\0" becomes "" while "12.50" is
                        // unchanged.
                        Torrazo.DAL.ICAnexo2Retenedor.InsertOrUpdate(id, int.Parse(ListOfData[1]), ListOfData[2].Replace("\0", string.Empty),
                                ListOfData[3].Replace("\0", string.Empty), ListOfData[4].Replace("\0", string.Empty), ListOfData[5].Replace("\0", string.Empty),
                                ListOfData[6].Replace("\0", string.Empty), ListOfData[7].Replace("\0", string.Empty), ListOfData[8].Replace("\0", string.Empty), ListOfData[9].Replace("\0", string.Empty));
                    }
                }

                txtFileReader.Close();
            }

            /// <summary>
            /// Reads ICAnexo1Retenedor.txt by position. Lines whose first field is not in
            /// htCIPersona are skipped.
            /// </summary>
            private void SQLLoadICAnexo1Retenedor(Hashtable htCIPersona, string FilePath) {
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                int id = 0;

                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');
                    if (htCIPersona[ListOfData[0]] != null) {
                        id = int.Parse(htCIPersona[ListOfData[0]].ToString());
                        // Columns 1 to 4 are passed with NUL characters removed, followed by an
                        // integer parsed from field 5 after its NULs are stripped.
                        Torrazo.DAL.ICAnexo1Retenedor.InsertOrUpdate(id, ListOfData[1].Replace("\0", string.Empty), 
                            ListOfData[2].Replace("\0", string.Empty), ListOfData[3].Replace("\0", string.Empty), ListOfData[4].Replace("\0", string.Empty),
                             int.Parse(ListOfData[5].Replace("\0", string.Empty)));

                    }
                }

                txtFileReader.Close();
            }

            

            /// <summary>
            /// Same positional layout and NUL stripping as the retenedor version, but keyed by
            /// cieID and checked against the establishment hashtable instead of the person one.
            /// </summary>
            private void SQLLoadICAnexo2(Hashtable htCIEstablecimientos, string FilePath) {
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                int id = 0;

                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');
                    if (htCIEstablecimientos[ListOfData[0]] != null) {
                        id = int.Parse(htCIEstablecimientos[ListOfData[0]].ToString());
                        // The month in column 1 is parsed directly without stripping NUL
                        // characters, so it must be a plain integer, while columns 2 to 9 are
                        // cleaned before being passed on.
                        Torrazo.DAL.ICAnexo2.InsertOrUpdate(id, int.Parse(ListOfData[1]), ListOfData[2].Replace("\0", string.Empty), ListOfData[3].Replace("\0", string.Empty), ListOfData[4].Replace("\0", string.Empty),
                            ListOfData[5].Replace("\0", string.Empty), ListOfData[6].Replace("\0", string.Empty), ListOfData[7].Replace("\0", string.Empty), ListOfData[8].Replace("\0", string.Empty), ListOfData[9].Replace("\0", string.Empty));
                    }
                }

                txtFileReader.Close();
            }

            /// <summary>
            /// Reads ICAnexo1.txt and passes columns 1 to 4, with NULs removed, for each line whose
            /// cieID is in the establishment hashtable.
            /// </summary>
            private void SQLLoadICAnexo1(Hashtable htCIEstablecimientos, string FilePath) {
                TextReader txtFileReader = new StreamReader(FilePath);

                string Line;
                int id = 0;

                while ((Line = txtFileReader.ReadLine()) != null) {
                    Line = Line.ToString();
                    string[] ListOfData;

                    ListOfData = Line.Split('\t');
                    if (htCIEstablecimientos[ListOfData[0]] != null) {
                        id = int.Parse(htCIEstablecimientos[ListOfData[0]].ToString());
                        // The last argument is the constant 0; no field from the line is parsed
                        // for it.
                        Torrazo.DAL.ICAnexo1.InsertOrUpdate(id, ListOfData[1].Replace("\0", string.Empty), ListOfData[2].Replace("\0", string.Empty), ListOfData[3].Replace("\0", string.Empty), ListOfData[4].Replace("\0", string.Empty), 0);
                    }
                }

                // The reader is closed only after the whole file has been read, so each loader
                // holds its file open until its loop ends.
                txtFileReader.Close();
            }

            #endregion



    }

}
