using Torrazo.DAL;
using System.Data;

namespace Torrazo.Integracion
{
    /// <summary>
    /// Holds the key of one annex state row: RFC, fiscal year, subject type, annex id and
    /// remuneration. An empty remuneration stands for the annex as a whole.
    /// </summary>
    public class AnexoBase
    {
        public string dRFC;
        public int dEjercicioFiscal;
        public string idAnexo;
        public string dTipoSujeto;
        public string idRemuneracion;

        /// <summary>
        /// Asegura que exista la integridad del dictamen para las verificaciones de validez del mismo.
        /// </summary>
        public virtual void EnsureState()
        {
            // Creates the state row only when missing, so building the same annex repeatedly is
            // allowed and adds no duplicate rows.
            if (!Integridad.IntExisteEstado(dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion))
            {
                Integridad.IntIniciarRegistro(dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion);
            }
        }

        /// <summary>
        /// Cambia el estado del anexo y si tenia activo, pone en false y si no tenia activo le pone en true
        /// </summary>
        public virtual void SwitchState()
        {
            // The toggle reads the stored state and then writes its negation in a separate call.
            // Two callers toggling at once can both read the same value.
            bool grupo = Integridad.IntGetEstadoAnexo(dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion);
            Integridad.IntActualizarEstado(dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion, !grupo);

        }

        /// <summary>
        /// Cmbia el estado del anexo para el tipo de remuneración
        /// </summary>        
        /// <param name="Estado">Establece el estado del anexo como activo (1) o inactivo (0)</param>
        public virtual void SetState(bool Estado)
        {
            Integridad.IntActualizarEstado(dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion, Estado);
        }
        /// <summary>
        /// Cmbia el estado del Anexo, solo el de su tipo de sujeto sin importar la remuneración
        /// </summary>        
        /// <param name="Estado">Establece el estado del anexo como activo (1) o inactivo (0)</param>
        public virtual void SetStateByTipoSujeto(bool Estado)
        {
            // No idAnexo or idRemuneracion is passed, so this sets every annex and remuneration of
            // this RFC, year and subject type.
            Integridad.IntActualizarEstadoPorTipoSujeto(dRFC, dEjercicioFiscal, dTipoSujeto, Estado);
        }

        /// <summary>
        /// Establece el estado del anexo en todos los tipos de sujetos y tipos de remuneración
        /// </summary>
        /// <param name="Estado">Establece el estado del anexo como activo (1) o inactivo (0)</param>
        public virtual void SetFullState(bool Estado)
        {
            // idRemuneracion is left out, so every remuneration row of this annex for the subject
            // type is set.
            Integridad.IntActualizarEstadoAnexoCompleto(dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, Estado);
        }

        /// <summary>
        /// Determina si los anexos del dictamen tienen datos válidos.
        /// </summary>
        public virtual bool isValid()
        {
            bool isValid = false;
            // Validity covers the whole report for this RFC and year, not just this annex or
            // subject type.
            isValid = Integridad.IntDictamenConDatosValidos(dRFC, dEjercicioFiscal);
            return isValid;
        }

        /// <summary>
        /// Devuelve los mensajes correspondientes a los anexos no verificados y/o guardados de cada tipo de Sujeto
        /// </summary>
        public virtual string GetMessages()
        {
            string Mensaje = "";
            string Mensajes = "";
            string strMensaje = "Debe validar y guardar el {0} del sujeto {1}";
            string strMensajeNM = "Debe validar y guardar en el {0} el mes de {1} del sujeto {2} ";
            string strMensajeRem = "Debe validar y guardar en el {0} la remuneración {1} del sujeto {2} ";
            string oSujeto = "";
            DataSet dsError = Integridad.IntGetMensajesError(dRFC, dEjercicioFiscal);
            foreach (DataRow drMensaje in dsError.Tables[0].Rows)
            {
                // Only "SD " and "SR " are mapped. Any other value keeps the subject text from the
                // previous row, or "" on the first row.
                switch (drMensaje["dTipoSujeto"].ToString())
                {
                    case "SD ":
                        oSujeto = "directo";
                        break;
                    case "SR ":
                        oSujeto = "retenedor";
                        break;
                }

                // The wording depends on which columns are filled. With no remuneration the text
                // refers to the whole annex. With a remuneration but no Descripcion,
                // idRemuneracion is shown as a month. With both filled, Descripcion names the
                // remuneration.
                if (string.IsNullOrEmpty(drMensaje["idRemuneracion"].ToString()))
                    Mensaje = string.Format(strMensaje, drMensaje["idAnexo"], oSujeto);
                else if (string.IsNullOrEmpty(drMensaje["Descripcion"].ToString()))
                    Mensaje = string.Format(strMensajeNM, drMensaje["idAnexo"], drMensaje["idRemuneracion"], oSujeto);
                else if (!string.IsNullOrEmpty(drMensaje["idRemuneracion"].ToString()) && !string.IsNullOrEmpty(drMensaje["Descripcion"].ToString()))
                    Mensaje = string.Format(strMensajeRem, drMensaje["idAnexo"], drMensaje["Descripcion"], oSujeto);

                // Every message is prefixed with "\n", so two pending rows give "\nmsg1\nmsg2". No
                // rows give "".
                Mensajes = Mensajes + "\n" + Mensaje;
            }
            return Mensajes;
        }

    }

    public class AnexoGenerico : AnexoBase
    {

        /// <summary>
        /// Only RFC and year are set, so this object is meant for report-wide calls such as
        /// DictamenValido and GetMessages. Annex-level setters would pass null keys.
        /// </summary>
        public AnexoGenerico(string dRFC, int dEjercicioFiscal)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
        }

        public bool DictamenValido()
        {
            bool Valido = false;
            Valido = isValid();
            return Valido;
        }
    }

    public class Anexo6 : AnexoBase
    {

        public Anexo6(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
            this.dTipoSujeto = TipoSujeto;
            this.idRemuneracion = idRemuneracion;
            this.idAnexo = "Anexo6";
            EnsureState();
        }

        /// <summary>
        /// Los pasos para marcar un anexo como verificado consiste en:
        /// 1.- Poner la marca de verificado con el estado 1
        /// </summary>
        public void Verificado()
        {
            SetState(true);
        }

    }

    public class Anexo5 : AnexoBase
    {

        public Anexo5(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
            this.dTipoSujeto = TipoSujeto;
            this.idRemuneracion = idRemuneracion;
            this.idAnexo = "Anexo5";
            EnsureState();
        }

        /// <summary>
        /// Los pasos para marcar un anexo como verificado consiste en:
        /// 1.- Poner la marca de verificado con el estado 1
        /// </summary>
        public void Verificado()
        {
            SetState(true);
        }

    }

    public class Anexo4 : AnexoBase
    {

        public Anexo4(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
            this.dTipoSujeto = TipoSujeto;
            this.idRemuneracion = idRemuneracion;
            this.idAnexo = "Anexo4";
            EnsureState();

        }

        /// <summary>
        /// Los pasos para marcar un anexo como verificado consiste en:
        /// 1.- Poner la marca de verificado con el estado 1
        /// </summary>
        public void Verificado()
        {
            SetState(true);
        }

    }

    public class Anexo3 : AnexoBase
    {

        public Anexo3(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
            this.dTipoSujeto = TipoSujeto;
            this.idRemuneracion = idRemuneracion;
            this.idAnexo = "Anexo3";
            EnsureState();
        }

        /// <summary>
        /// Los pasos para marcar un anexo como verificado consiste en:
        /// 1.- Poner la marca de verificado con el estado 1
        /// </summary>
        public void Verificado()
        {
            SetState(true);
        }

    }

    public class Anexo2 : AnexoBase
    {
        /// <summary>
        /// These point to the shared Anexo3 and Anexo4 state rows that a change to Anexo2
        /// invalidates.
        /// </summary>
        private Anexo3 oAnexo3;
        private Anexo4 oAnexo4;

        public Anexo2(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
            this.dTipoSujeto = TipoSujeto;
            this.idRemuneracion = idRemuneracion;
            this.idAnexo = "Anexo2";
            EnsureState();
            // Anexo3 and Anexo4 rows are created with an empty remuneration whatever
            // idRemuneracion this Anexo2 holds, so DisparaCambios here resets only those
            // annex-level rows.
            oAnexo3 = this.EnsureEstadosAnexo3(dRFC, dEjercicioFiscal, TipoSujeto, "");
            oAnexo4 = this.EnsureEstadosAnexo4(dRFC, dEjercicioFiscal, TipoSujeto, "");

        }

        //para asegurar que hay estados guardados
        private Anexo3 EnsureEstadosAnexo3(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            Anexo3 _Anexo3 = new Anexo3(dRFC, dEjercicioFiscal, TipoSujeto, idRemuneracion);
            // The constructor has already set idAnexo and called EnsureState. Because EnsureState
            // checks before inserting, the second call finds the row and adds nothing.
            _Anexo3.idAnexo = "Anexo3";
            _Anexo3.EnsureState();
            return _Anexo3;
        }

        //para asegurar que hay estados guardados
        private Anexo4 EnsureEstadosAnexo4(string dRFC, int dEjercicioFiscal, string TipoSujeto, string idRemuneracion)
        {
            Anexo4 _Anexo4 = new Anexo4(dRFC, dEjercicioFiscal, TipoSujeto, idRemuneracion);
            _Anexo4.idAnexo = "Anexo4";
            _Anexo4.EnsureState();
            return _Anexo4;
        }

        /// <summary>
        /// Los pasos para marcar un anexo como verificado consiste en:
        /// 1.- Poner la marca de verificado con el estado 1
        /// </summary>
        public void Verificado()
        {
            SetState(true);
        }


        public void DisparaCambios()
        {
            oAnexo3.SetState(false);
            oAnexo4.SetState(false);
        }

    }

    public class Anexo1 : AnexoBase
    {
        /// <summary>
        /// Anexo5 and Anexo6 are null unless the subject type is "SD".
        /// </summary>
        private Anexo2 oAnexo2;
        private Anexo3 oAnexo3;
        private Anexo4 oAnexo4;
        private Anexo5 oAnexo5;
        private Anexo6 oAnexo6;

        /// <summary>
        /// idAnexo is never set and EnsureState is not called, so Anexo1 keeps no state row of its
        /// own. It only makes sure the dependent annexes have rows.
        /// </summary>
        public Anexo1(string dRFC, int dEjercicioFiscal, string TipoSujeto)
        {
            this.dEjercicioFiscal = dEjercicioFiscal;
            this.dRFC = dRFC;
            this.dTipoSujeto = TipoSujeto;
            oAnexo2 = this.EnsureEstadosAnexo2(dRFC, dEjercicioFiscal, TipoSujeto);
            oAnexo3 = this.EnsureEstadosAnexo3(dRFC, dEjercicioFiscal, TipoSujeto);
            oAnexo4 = this.EnsureEstadosAnexo4(dRFC, dEjercicioFiscal, TipoSujeto);
            // Anexo5 and Anexo6 are built only for subject type "SD", so their fields stay null
            // for any other type. DisparaCambios repeats the same check, and both conditions must
            // change together or a reset will throw NullReferenceException.
            if (TipoSujeto == "SD")
            {
                oAnexo5 = this.EnsureEstadosAnexo5(dRFC, dEjercicioFiscal, TipoSujeto);
                oAnexo6 = this.EnsureEstadosAnexo6(dRFC, dEjercicioFiscal, TipoSujeto);
            }
        }

        //para asegurar que hay estados guardados
        private Anexo2 EnsureEstadosAnexo2(string dRFC, int dEjercicioFiscal, string TipoSujeto)
        {
            Anexo2 _Anexo2 = new Anexo2(dRFC, dEjercicioFiscal, TipoSujeto, "");
            _Anexo2.idAnexo = "Anexo2";
            _Anexo2.EnsureState();
            return _Anexo2;
        }

        //para asegurar que hay estados guardados
        private Anexo3 EnsureEstadosAnexo3(string dRFC, int dEjercicioFiscal, string TipoSujeto)
        {
            Anexo3 _Anexo3 = new Anexo3(dRFC, dEjercicioFiscal, TipoSujeto, "");
            _Anexo3.idAnexo = "Anexo3";
            _Anexo3.EnsureState();
            return _Anexo3;
        }

        //para asegurar que hay estados guardados
        private Anexo4 EnsureEstadosAnexo4(string dRFC, int dEjercicioFiscal, string TipoSujeto)
        {
            Anexo4 _Anexo4 = new Anexo4(dRFC, dEjercicioFiscal, TipoSujeto, "");
            _Anexo4.idAnexo = "Anexo4";
            _Anexo4.EnsureState();
            return _Anexo4;
        }

        //para asegurar que hay estados guardados
        private Anexo5 EnsureEstadosAnexo5(string dRFC, int dEjercicioFiscal, string TipoSujeto)
        {
            Anexo5 _Anexo5 = new Anexo5(dRFC, dEjercicioFiscal, TipoSujeto, "");
            _Anexo5.idAnexo = "Anexo5";
            _Anexo5.EnsureState();
            return _Anexo5;
        }

        //para asegurar que hay estados guardados
        private Anexo6 EnsureEstadosAnexo6(string dRFC, int dEjercicioFiscal, string TipoSujeto)
        {
            Anexo6 _Anexo6 = new Anexo6(dRFC, dEjercicioFiscal, TipoSujeto, "");
            _Anexo6.idAnexo = "Anexo6";
            _Anexo6.EnsureState();
            return _Anexo6;
        }

        /// <summary>
        /// Resetting Anexo1 clears every annex that depends on it. Anexo2 first resets its own
        /// Anexo3 and Anexo4 rows, then all of its remunerations are set to false.
        /// </summary>
        public void DisparaCambios()
        {
            oAnexo2.DisparaCambios();
            oAnexo2.SetFullState(false);
            oAnexo3.SetState(false);
            oAnexo4.SetState(false);
            if (dTipoSujeto == "SD")
            {
                // Anexo5 is reset for every remuneration, but Anexo6 only for its
                // empty-remuneration row.
                oAnexo5.SetFullState(false);
                oAnexo6.SetState(false);
            }
        }

    }




}
