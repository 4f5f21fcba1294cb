/*
 * Moves the data of one tax report, identified by an RFC and a fiscal year, between the database
 * and a set of XML files. Export asks each entity class to serialize its rows for that RFC and
 * year into a new folder, one file per table. Import reads the same file names back and deletes
 * any stored report with the same RFC and year. It then inserts the rows through one data context:
 * parent tables first, then child rows whose foreign keys are rewritten to the identity keys the
 * database just generated. SaveToSend runs Export, looks up the authorized accountant, joins every
 * file under one Dictamen root and lets the user save the result as an .env2 file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torrazo.LinqDAL;
using System.Collections;
using System.IO;

namespace Torrazo.ExportImport
{
    /// <summary>
    /// Holds only static methods and no state. The file names used by Export, Import and SaveToSend
    /// must match one for one, so adding a table means adding it in all three places with the same
    /// name.
    /// </summary>
    public class Main
    {
        //Metodo para exportar datos
        public static void Export(string dRFC, int dEjercicioFiscal, string TempPath, out string OutputFolder)
        {
            // Builds the output path from the caller's base folder, a new GUID and a fixed
            // Dictamen subfolder, so repeated exports never share a folder; for TempPath "C:\Temp"
            // the result is "C:\Temp\<new guid>\Dictamen". The path is also handed back through
            // the out parameter so the caller can find the files.
            OutputFolder = TempPath + "\\" + System.Guid.NewGuid().ToString() + "\\Dictamen";

            //Crear directorio si no existe
            if (Directory.Exists(OutputFolder) == false)
            {
                // CreateDirectory also creates the missing GUID parent folder in the same call.
                Directory.CreateDirectory(OutputFolder);
            }
            else
            {
                // When the folder already exists it is deleted recursively and created again, so
                // the export always starts from an empty folder and no file from an earlier run
                // survives.
                Directory.Delete(OutputFolder, true);
                // Recreated right away because every SelectSerialized call below writes into this
                // folder.
                Directory.CreateDirectory(OutputFolder);
            }

            //Exporta Dictamen
            Dictamen.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\Dictamen.xml");
            //Exporta CIEstablecimientos
            CIEstablecimientos.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIEstablecimientos.xml");
            //Exporta CIPersona
            CIPersona.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIPersona.xml");
            //Exporta CIAutoevaluacion
            CIAutoevaluacion.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIAutoevaluacion.xml");
            //Exporta ICAnexo3
            ICAnexo3.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo3.xml");
            //Exporta CPPersonas
            CPPersonas.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CPPersonas.xml");
            //Exporta ICAnexo6
            ICAnexo6.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo6.xml");
            //Exporta CIAutoevaluacionContinuacion
            CIAutoevaluacionContinuacion.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIAutoevaluacionContinuacion.xml");
            //Exporta ICAnexo3Retenedor
            ICAnexo3Retenedor.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo3Retenedor.xml");
            //Exporta OpinionProfesional
            OpinionProfesional.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\OpinionProfesional.xml");
            //Exporta CPContadorAutorizado
            CPContadorAutorizado.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CPContadorAutorizado.xml");
            //Exporta NotaAclaratoria
            NotaAclaratoria.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\NotaAclaratoria.xml");
            //Exporta CPPrueba
            CPPrueba.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CPPrueba.xml");
            //Exporta ICAnexo4
            ICAnexo4.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo4.xml");
            //Exporta ICAnexo5
            ICAnexo5.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo5.xml");
            //Exporta CIDatosPendientes
            CIDatosPendientes.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIDatosPendientes.xml");
            //Exporta CPRepresentanteLegal
            CPRepresentanteLegal.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CPRepresentanteLegal.xml");
            //Exporta CPIdentificacionContribuyente
            CPIdentificacionContribuyente.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CPIdentificacionContribuyente.xml");
            //Exporta CPPruebaEntrega
            CPPruebaEntrega.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CPPruebaEntrega.xml");
            //Exporta ICAnexo4Retenedor
            ICAnexo4Retenedor.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo4Retenedor.xml");
            //Exporta InformeFiscal
            InformeFiscal.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\InformeFiscal.xml");

            //Exporta CIPersonasPorEstablecimientos
            CIPersonasPorEstablecimientos.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIPersonasPorEstablecimientos.xml");
            //Exporta ICAnexo2
            ICAnexo2.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo2.xml");
            //Exporta ICAnexo1
            ICAnexo1.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo1.xml");
            //Exporta ICAnexo1Retenedor
            ICAnexo1Retenedor.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo1Retenedor.xml");
            //Exporta ICAnexo2Retenedor
            ICAnexo2Retenedor.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo2Retenedor.xml");
            //Exporta ICAnexo5Detalle
            ICAnexo5Detalle.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\ICAnexo5Detalle.xml");

            //Exporta CIPersonaFusionada
            CIPersonaFusionada.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIPersonaFusionada.xml");
            //Exporta CIPersonaFusionada1
            CIPersonaFusionadas.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIPersonaFusionadas.xml");
            //Exporta CIPersonaEscindida
            CIPersonaEscindida.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIPersonaEscindida.xml");
            //Exporta CIControlada
            CIControlada.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIControlada.xml");
            //Exporta CIPersonalEscindente
            CIPersonalEscindente.SelectSerialized(dRFC, dEjercicioFiscal, OutputFolder + "\\CIPersonalEscindente.xml");
        }
        //Metodo para importar datos
        public static DatosImportacion Import(string WorkBaseDirectory)
        {
            // Carries the RFC and fiscal year of the imported report back to the caller; when the
            // Dictamen file holds no record, both fields keep their initial values.
            DatosImportacion DatosImp = new DatosImportacion();
            //Instanciar objetos
            var Dictamenes = Dictamen.DesSerialized(WorkBaseDirectory + "\\Dictamen.xml");
            // All files are read before anything touches the database, so a missing or unreadable
            // file stops the import before the existing report is deleted. Each call gets only a
            // path; the names mirror the ones Export writes.
            var CIEstablecimientoss = CIEstablecimientos.DesSerialized(WorkBaseDirectory + "\\CIEstablecimientos.xml");
            var CIAutoevaluacions = CIAutoevaluacion.DesSerialized(WorkBaseDirectory + "\\CIAutoevaluacion.xml");
            var CIPersonas = CIPersona.DesSerialized(WorkBaseDirectory + "\\CIPersona.xml");
            var ICAnexo3s = ICAnexo3.DesSerialized(WorkBaseDirectory + "\\ICAnexo3.xml");
            var CPPersonass = CPPersonas.DesSerialized(WorkBaseDirectory + "\\CPPersonas.xml");
            var ICAnexo6s = ICAnexo6.DesSerialized(WorkBaseDirectory + "\\ICAnexo6.xml");
            var CIAutoevaluacionContinuacions = CIAutoevaluacionContinuacion.DesSerialized(WorkBaseDirectory + "\\CIAutoevaluacionContinuacion.xml");
            var ICAnexo3Retenedors = ICAnexo3Retenedor.DesSerialized(WorkBaseDirectory + "\\ICAnexo3Retenedor.xml");
            var OpinionProfesionals = OpinionProfesional.DesSerialized(WorkBaseDirectory + "\\OpinionProfesional.xml");
            var CPContadorAutorizados = CPContadorAutorizado.DesSerialized(WorkBaseDirectory + "\\CPContadorAutorizado.xml");
            var NotaAclaratorias = NotaAclaratoria.DesSerialized(WorkBaseDirectory + "\\NotaAclaratoria.xml");
            var CPPruebas = CPPrueba.DesSerialized(WorkBaseDirectory + "\\CPPrueba.xml");
            var ICAnexo4s = ICAnexo4.DesSerialized(WorkBaseDirectory + "\\ICAnexo4.xml");
            var ICAnexo5s = ICAnexo5.DesSerialized(WorkBaseDirectory + "\\ICAnexo5.xml");
            var CIDatosPendientess = CIDatosPendientes.DesSerialized(WorkBaseDirectory + "\\CIDatosPendientes.xml");
            var CPRepresentanteLegals = CPRepresentanteLegal.DesSerialized(WorkBaseDirectory + "\\CPRepresentanteLegal.xml");
            var CPIdentificacionContribuyentes = CPIdentificacionContribuyente.DesSerialized(WorkBaseDirectory + "\\CPIdentificacionContribuyente.xml");
            var CPPruebaEntregas = CPPruebaEntrega.DesSerialized(WorkBaseDirectory + "\\CPPruebaEntrega.xml");
            var ICAnexo4Retenedors = ICAnexo4Retenedor.DesSerialized(WorkBaseDirectory + "\\ICAnexo4Retenedor.xml");
            var InformeFiscals = InformeFiscal.DesSerialized(WorkBaseDirectory + "\\InformeFiscal.xml");

            // These six tables, down to ICAnexo5Detalle, are held back from the first
            // SubmitChanges. Four of them carry cieID or cipID values from the exporting database,
            // which are rewritten below before insertion.
            var CIPersonasPorEstablecimientoss = CIPersonasPorEstablecimientos.DesSerialized(WorkBaseDirectory + "\\CIPersonasPorEstablecimientos.xml");
            var ICAnexo2s = ICAnexo2.DesSerialized(WorkBaseDirectory + "\\ICAnexo2.xml");
            var ICAnexo1s = ICAnexo1.DesSerialized(WorkBaseDirectory + "\\ICAnexo1.xml");
            var ICAnexo1Retenedors = ICAnexo1Retenedor.DesSerialized(WorkBaseDirectory + "\\ICAnexo1Retenedor.xml");
            var ICAnexo2Retenedors = ICAnexo2Retenedor.DesSerialized(WorkBaseDirectory + "\\ICAnexo2Retenedor.xml");
            var ICAnexo5Detalles = ICAnexo5Detalle.DesSerialized(WorkBaseDirectory + "\\ICAnexo5Detalle.xml");

            // The merger, split and controlled-entity tables are inserted last, each in its own
            // submit, with their keys left as read from the files.
            var CIPersonaFusionadas = CIPersonaFusionada.DesSerialized(WorkBaseDirectory + "\\CIPersonaFusionada.xml");
            // The type is written with its full namespace because the local variable declared just
            // above is also named CIPersonaFusionadas and would hide the type under its simple
            // name.
            var CIPersonaFusionada1s = Torrazo.ExportImport.CIPersonaFusionadas.DesSerialized(WorkBaseDirectory + "\\CIPersonaFusionadas.xml");
            var CIPersonaEscindidas = CIPersonaEscindida.DesSerialized(WorkBaseDirectory + "\\CIPersonaEscindida.xml");
            var CIControladas = CIControlada.DesSerialized(WorkBaseDirectory + "\\CIControlada.xml");
            var CIPersonalEscindentes = CIPersonalEscindente.DesSerialized(WorkBaseDirectory + "\\CIPersonalEscindente.xml");

            //Instanciar hashtable auxiliar para claves
            Hashtable NewKeysCIEstablecimientos = new Hashtable();
            // Like the establishment table above, maps each cipID from the exporting database to
            // the cipID the importing database assigns. Entries start at 0 and are filled in after
            // the first SubmitChanges.
            Hashtable NewKeysCIPersona = new Hashtable();

            //Elimina información de dictamen origen en base de datos destino, si existe
            if (Dictamenes.Count > 0)
            {
                // Filled by Delete through the out parameters; an empty message is read as
                // success.
                string ErrorId = "", ErrorMessage = "";
                // Removes any report already stored under the RFC and year of the first Dictamen
                // record, so the inserts below do not collide with older rows. Only index 0 is
                // used, so any further Dictamen records do not decide what gets deleted.
                Torrazo.DAL.Dictamen.Delete(Dictamenes[0].dRFC, Dictamenes[0].dEjercicioFiscal, out ErrorId, out ErrorMessage);

                // Set before the error check, but the exception below means the caller never
                // receives these values on failure.
                DatosImp.RFC = Dictamenes[0].dRFC;
                DatosImp.EjercicioFiscal = Dictamenes[0].dEjercicioFiscal;

                if (ErrorMessage != string.Empty)
                {
                    // Builds the message from both outputs, for example "Error 5 - text". Nothing
                    // has been inserted yet at this point.
                    throw new Exception(string.Format("Error {0} - {1}", ErrorId, ErrorMessage));
                }
            }
            
            // One data context is used for every insert; each SubmitChanges call below sends only
            // the changes queued since the previous one.
            using (TorrazoDBDataContext cnn = new TorrazoDBDataContext())
            {
                //Insertar dictamen
                cnn.Dictamens.InsertAllOnSubmit(Dictamenes);

                //Insertar CIEstablecimientos
                cnn.CIEstablecimientos.InsertAllOnSubmit(CIEstablecimientoss);

                //Insertar CIPersonas
                cnn.CIPersonas.InsertAllOnSubmit(CIPersonas);

                //Insertar CIAutoevaluacion
                cnn.CIAutoevaluacions.InsertAllOnSubmit(CIAutoevaluacions);

                //Insertar ICAnexo3
                cnn.ICAnexo3s.InsertAllOnSubmit(ICAnexo3s);

                //Insertar CPPersonass
                cnn.CPPersonas.InsertAllOnSubmit(CPPersonass);

                //Insertar ICAnexo6
                cnn.ICAnexo6s.InsertAllOnSubmit(ICAnexo6s);

                //Insertar CIAutoevaluacionContinuacion
                cnn.CIAutoevaluacionContinuacions.InsertAllOnSubmit(CIAutoevaluacionContinuacions);

                //Insertar ICAnexo3Retenedor
                cnn.ICAnexo3Retenedors.InsertAllOnSubmit(ICAnexo3Retenedors);

                //Insertar OpinionProfesional
                cnn.OpinionProfesionals.InsertAllOnSubmit(OpinionProfesionals);

                //Insertar CPContadorAutorizado
                cnn.CPContadorAutorizados.InsertAllOnSubmit(CPContadorAutorizados);

                //Insertar NotaAclaratoria
                cnn.NotaAclaratorias.InsertAllOnSubmit(NotaAclaratorias);

                //Insertar CPPrueba
                cnn.CPPruebas.InsertAllOnSubmit(CPPruebas);

                //Insertar ICAnexo4
                cnn.ICAnexo4s.InsertAllOnSubmit(ICAnexo4s);

                //Insertar ICAnexo5
                cnn.ICAnexo5s.InsertAllOnSubmit(ICAnexo5s);

                //Insertar CIDatosPendientes
                cnn.CIDatosPendientes.InsertAllOnSubmit(CIDatosPendientess);

                //Insertar CPRepresentanteLegal
                cnn.CPRepresentanteLegals.InsertAllOnSubmit(CPRepresentanteLegals);

                //Insertar CPIdentificacionContribuyente
                cnn.CPIdentificacionContribuyentes.InsertAllOnSubmit(CPIdentificacionContribuyentes);

                //Insertar CPPruebaEntrega
                cnn.CPPruebaEntregas.InsertAllOnSubmit(CPPruebaEntregas);

                //Insertar ICAnexo4Retenedor
                cnn.ICAnexo4Retenedors.InsertAllOnSubmit(ICAnexo4Retenedors);

                //Insertar InformeFiscal
                cnn.InformeFiscals.InsertAllOnSubmit(InformeFiscals);

                //Tomar claves de base de Expotación
                List<int> KeysEstablecimientos = new List<int>();
                // Records each establishment's exported cieID twice: as a hashtable key and, in
                // list order, in KeysEstablecimientos. The list keeps the position that links an
                // old key to the object that will receive the new one. A cieID that appears twice
                // makes Hashtable.Add throw.
                foreach (var Establecimiento in CIEstablecimientoss)
                {
                    //Adiciona en hashtable clave de base de Exportacion
                    NewKeysCIEstablecimientos.Add(Establecimiento.cieID, 0);
                    // Same position as the object in CIEstablecimientoss, which the loop after
                    // SubmitChanges relies on.
                    KeysEstablecimientos.Add(Establecimiento.cieID);
                }

                // Same bookkeeping for persons: exported cipID as hashtable key and, in order, in
                // the list.
                List<int> KeysPersonas = new List<int>();
                // Runs after InsertAllOnSubmit but before SubmitChanges, so the cipID values read
                // here are still the exported ones.
                foreach (var CIPer in CIPersonas)
                {
                    //Adiciona en hashtable clave de base de Exportacion
                    NewKeysCIPersona.Add(CIPer.cipID, 0);
                    KeysPersonas.Add(CIPer.cipID);
                }

                //Ejecutar sentencias
                cnn.SubmitChanges();

                //Tome la clave generada y actualice en sus respectivas tablas
                int ix;
                // After SubmitChanges the code reads cieID again from the same objects, expecting
                // the database-generated key to have been written back into them. Position ix
                // pairs the old key with the new one; for example, exported keys 10 and 11 saved
                // as 57 and 58 give the map {10: 57, 11: 58}. Because duplicates would already
                // have thrown, the key count equals the list length.
                for (ix = 0; ix < NewKeysCIEstablecimientos.Keys.Count; ix++)
                {
                    //Actulizar hashtable clave de base de Importacion
                    NewKeysCIEstablecimientos[KeysEstablecimientos[ix]] = CIEstablecimientoss[ix].cieID;
                }

                // Same pairing for persons: the old cipID at position ix maps to the cipID now
                // held by the object at that same position.
                for (ix = 0; ix < NewKeysCIPersona.Keys.Count; ix++)
                {
                    //Actulizar hashtable clave de base de Importacion
                    NewKeysCIPersona[KeysPersonas[ix]] = CIPersonas[ix].cipID;
                }

                //Rehacer relaciones entre tablas
                foreach (var PersonasPorEstablecimientos in CIPersonasPorEstablecimientoss)
                {
                    // Translates the exported establishment key to the new one through the map. A
                    // cieID absent from the map yields null, and the int cast then throws a
                    // NullReferenceException, ending the import partway.
                    PersonasPorEstablecimientos.cieID = (int)NewKeysCIEstablecimientos[PersonasPorEstablecimientos.cieID];
                    // A link row needs both its establishment key and its person key translated,
                    // each through its own map.
                    PersonasPorEstablecimientos.cipID = (int)NewKeysCIPersona[PersonasPorEstablecimientos.cipID];
                }

                foreach (var oICAnexo2 in ICAnexo2s)
                {
                    // ICAnexo2 rows refer to establishments only, so just cieID is rewritten.
                    oICAnexo2.cieID = (int)NewKeysCIEstablecimientos[oICAnexo2.cieID];
                }

                foreach (var oICAnexo1 in ICAnexo1s)
                {
                    // Same rewrite for ICAnexo1; with the example map, a row holding cieID 11 now
                    // holds 58.
                    oICAnexo1.cieID = (int)NewKeysCIEstablecimientos[oICAnexo1.cieID];
                }

                foreach (var oICAnexo1Retenedor in ICAnexo1Retenedors)
                {
                    // The Retenedor annex rows point to persons, so they use the person map
                    // instead of the establishment map.
                    oICAnexo1Retenedor.cipID = (int)NewKeysCIPersona[oICAnexo1Retenedor.cipID];
                }

                foreach (var oICAnexo2Retenedor in ICAnexo2Retenedors)
                {
                    // Same person-key rewrite for ICAnexo2Retenedor, and the same exception when a
                    // cipID has no entry.
                    oICAnexo2Retenedor.cipID = (int)NewKeysCIPersona[oICAnexo2Retenedor.cipID];
                }


                //Insertar CIPersonasPorEstablecimientos
                cnn.CIPersonasPorEstablecimientos.InsertAllOnSubmit(CIPersonasPorEstablecimientoss);
                // Link rows go in only after their parent establishments and persons have been
                // saved and their keys rewritten.
                cnn.SubmitChanges();

                //Insertar ICAnexo2
                cnn.ICAnexo2s.InsertAllOnSubmit(ICAnexo2s);

                //Insertar ICAnexo1
                cnn.ICAnexo1s.InsertAllOnSubmit(ICAnexo1s);
                // ICAnexo2 and ICAnexo1 are queued together and saved in one submit.
                cnn.SubmitChanges();

                //Insertar ICAnexo1Retenedor
                cnn.ICAnexo1Retenedors.InsertAllOnSubmit(ICAnexo1Retenedors);
                // Each remaining table is saved in its own submit, so a failure in a later table
                // leaves the earlier tables and the new report already stored.
                cnn.SubmitChanges();

                //Insertar ICAnexo2Retenedor
                cnn.ICAnexo2Retenedors.InsertAllOnSubmit(ICAnexo2Retenedors);
                // Saved after the person rows committed in the first submit, whose new keys it now
                // holds.
                cnn.SubmitChanges();

                //Insertar ICAnexo5Detalle
                cnn.ICAnexo5Detalles.InsertAllOnSubmit(ICAnexo5Detalles);
                // ICAnexo5Detalle goes in unchanged; no key of it is remapped.
                cnn.SubmitChanges();


                //Insertar CIPersonaFusionada
                cnn.CIPersonaFusionadas.InsertAllOnSubmit(CIPersonaFusionadas);
                // From here each table is inserted and submitted on its own, in the order the
                // files were read.
                cnn.SubmitChanges();

                //Insertar CIPersonaFusionada1
                cnn.CIPersonaFusionada1s.InsertAllOnSubmit(CIPersonaFusionada1s);
                // Reads from the CIPersonaFusionadas.xml file through the local variable named
                // with the suffix 1s.
                cnn.SubmitChanges();

                //Insertar CIPersonaEscindida
                cnn.CIPersonaEscindidas.InsertAllOnSubmit(CIPersonaEscindidas);
                // Inserted unchanged, like the other tables in this last group.
                cnn.SubmitChanges();

                //Insertar CIControlada
                cnn.CIControladas.InsertAllOnSubmit(CIControladas);
                // Submitted separately, so rows saved before this point stay stored if this submit
                // fails.
                cnn.SubmitChanges();

                //Insertar CIPersonalEscindente
                cnn.CIPersonalEscindentes.InsertAllOnSubmit(CIPersonalEscindentes);
                // Last submit; the data context is disposed when the using block ends.
                cnn.SubmitChanges();

            }

            // Returns the RFC and year taken from the first Dictamen record, or the defaults when
            // the file had none.
            return DatosImp;
        }
        //Método alternativo SaveToSend
        public static bool SaveToSend(string dRFC, int dEjericioFiscal)
        {
            // Receives the export folder from Export; the XML parts are read from that folder
            // below.
            string OutputDir;
            // Collects the full send document in memory before anything is written to disk.
            StringBuilder Xml = new StringBuilder();

            //Exportar datos
            Export(dRFC, dEjericioFiscal, System.Environment.GetEnvironmentVariable("TEMP"), out OutputDir);

            //Obtener contador
            string ContadorRFC = string.Empty;
            using (TorrazoDBDataContext dbDataContext = new TorrazoDBDataContext())
            {
                // The query is deferred: Count and First below each run it against the database.
                var LstContador = from oContadorAutorizado in dbDataContext.CPContadorAutorizados
                                  where oContadorAutorizado.dRFC.Equals(dRFC) && oContadorAutorizado.dEjercicioFiscal.Equals(dEjericioFiscal)
                                  select oContadorAutorizado;

                // Without an authorized accountant for this RFC and year the method throws, after
                // Export has already written its files.
                if (LstContador.Count().Equals(0))
	            {
                // Plain exception with a fixed message; nothing is saved and no dialog is shown.
                throw new Exception("Contador autorizado no encontrado");
	            }

                // With several matches, the first row the database returns is used, since the
                // query has no ordering.
                ContadorRFC = LstContador.First().cpcaRFC;
            }

            //Abrir Xml
            Xml.Append(@"<?xml version=""1.0"" encoding=""utf-8"" ?> ");
            // The root element carries the RFC, the year and the accountant's RFC as attributes;
            // each table file is appended inside it in the order below.
            Xml.Append(string.Format(@"<Dictamen RFC=""{0}"" EjercicioFiscal=""{1}"" ContadorRFC=""{2}"">", dRFC, dEjericioFiscal.ToString(), ContadorRFC));

            //Dictamen
            TextReader ReadFile = new StreamReader(OutputDir + "\\Dictamen.xml");
            // The whole file text is appended as is, with no parsing.
            Xml.Append(ReadFile.ReadToEnd());
            // The reader is closed before the variable is reused for the next file, so each file
            // handle is released in turn.
            ReadFile.Close();

            //CIEstablecimientos
            ReadFile = new StreamReader(OutputDir + "\\CIEstablecimientos.xml");
            // Establishments follow the Dictamen part, matching the order Export wrote the files
            // in.
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIPersona
            ReadFile = new StreamReader(OutputDir + "\\CIPersona.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIAutoevaluacion
            ReadFile = new StreamReader(OutputDir + "\\CIAutoevaluacion.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo3
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo3.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CPPersonass
            ReadFile = new StreamReader(OutputDir + "\\CPPersonas.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo6
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo6.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIAutoevaluacionContinuacion
            ReadFile = new StreamReader(OutputDir + "\\CIAutoevaluacionContinuacion.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo3Retenedor
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo3Retenedor.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //OpinionProfesional
            ReadFile = new StreamReader(OutputDir + "\\OpinionProfesional.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CPContadorAutorizado
            ReadFile = new StreamReader(OutputDir + "\\CPContadorAutorizado.xml");
            // This part holds the exported accountant rows, separate from the accountant RFC
            // already placed on the root element.
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //NotaAclaratoria
            ReadFile = new StreamReader(OutputDir + "\\NotaAclaratoria.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CPPrueba
            ReadFile = new StreamReader(OutputDir + "\\CPPrueba.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo4
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo4.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo5
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo5.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIDatosPendientes
            ReadFile = new StreamReader(OutputDir + "\\CIDatosPendientes.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CPRepresentanteLegal
            ReadFile = new StreamReader(OutputDir + "\\CPRepresentanteLegal.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CPIdentificacionContribuyente
            ReadFile = new StreamReader(OutputDir + "\\CPIdentificacionContribuyente.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CPPruebaEntrega
            ReadFile = new StreamReader(OutputDir + "\\CPPruebaEntrega.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo4Retenedor
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo4Retenedor.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //InformeFiscal
            ReadFile = new StreamReader(OutputDir + "\\InformeFiscal.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIPersonasPorEstablecimientos
            ReadFile = new StreamReader(OutputDir + "\\CIPersonasPorEstablecimientos.xml");
            // From here the child tables follow, in the same order Import inserts them.
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo2
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo2.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo1
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo1.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo1Retenedor
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo1Retenedor.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo2Retenedor
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo2Retenedor.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //ICAnexo5Detalle
            ReadFile = new StreamReader(OutputDir + "\\ICAnexo5Detalle.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();


            //CIPersonaFusionada
            ReadFile = new StreamReader(OutputDir + "\\CIPersonaFusionada.xml");
            // The last five parts are the merger, split and controlled-entity tables.
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIPersonaFusionada1
            ReadFile = new StreamReader(OutputDir + "\\CIPersonaFusionadas.xml");
            // The file name has a trailing s, matching the file Export writes for the
            // CIPersonaFusionadas type.
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIPersonaEscindida
            ReadFile = new StreamReader(OutputDir + "\\CIPersonaEscindida.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIControlada
            ReadFile = new StreamReader(OutputDir + "\\CIControlada.xml");
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //CIPersonalEscindente
            ReadFile = new StreamReader(OutputDir + "\\CIPersonalEscindente.xml");
            // Last table; after it the root element is closed and the namespace attributes are
            // removed.
            Xml.Append(ReadFile.ReadToEnd());
            ReadFile.Close();

            //Cerrar string
            Xml.Append(@"</Dictamen>");

            //Borrar informacion de namespaces
            string x = Xml.Replace(@" xmlns=""http://schemas.datacontract.org/2004/07/Torrazo.LinqDAL"" xmlns:i=""http://www.w3.org/2001/XMLSchema-instance""", string.Empty).ToString();

            //Escribir archivo en disco
            System.Windows.Forms.SaveFileDialog SaveDialog = new System.Windows.Forms.SaveFileDialog();
            // Offers only the .env2 extension.
            SaveDialog.Filter = "Dictamen (*.env2)|*.env2";
            // Sets which entry of the filter list is preselected.
            SaveDialog.FilterIndex = 2;
            // Restores the process's current directory after the dialog closes, so browsing does
            // not change it.
            SaveDialog.RestoreDirectory = true;
            // Starts with an empty file name, so the user must type or pick one.
            SaveDialog.FileName = string.Empty;

            // ShowDialog blocks until the user closes the dialog; only OK leads to a write.
            if (SaveDialog.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
            {
                // Writes the cleaned string x, not the builder, so the namespace removal above is
                // part of the saved file.
                StreamWriter SW_Resultado = new StreamWriter(SaveDialog.FileName);
                SW_Resultado.Write(x);
                SW_Resultado.Close();
                // True means the file was written to the chosen path.
                return true;
            }
            // False means the user cancelled; the exported XML files remain in the TEMP folder.
            return false;

        }
    }
    /// <summary>
    /// DatosImportacion
    /// </summary>
    public class DatosImportacion
    {
        /// <summary>
        /// Empty until Import finds a Dictamen record.
        /// </summary>
        public string RFC = "";
        /// <summary>
        /// Import overwrites this value only when the file holds at least one Dictamen record.
        /// </summary>
        public int EjercicioFiscal = 2006;
    }
}
