namespace Torrazo.CartaPresentacion
{
    /// <summary>
    /// Para cada Carta se debe siguier el siguiente  formato nombre_carta = enumSdLabel
    /// </summary>
    public class EnumsCartaPresentacion
    {
        /// <summary>
        /// Enumeracion de los tipos de cartas presentacion existentes
        /// </summary>
        public enum CartaPresentacion
        {
            ///<summary>
            ///	Informe de cumplimiento de obligaciones fiscales	Sujetos directos	Si	No	No	No
            /// </summary>
            IC = 0,
            ///<summary>
            ///Informe de cumplimiento de obligaciones fiscales	Sujetos retenedores	No	Si	No	No
            /// </summary>
            RP = 1,
            ///<summary>
            ///Constancia de presentación	Sujetos directos	Si	No	No	No
            /// </summary>
            CP = 2,
            ///<summary>
            ///Constancia de presentación	Sujetos retenedores	No	Si	No	No
            /// </summary>
            SP = 3,
            ///<summary>
            /// Declaración complementaria Todos los sujetos No No Si No
            /// </summary>
            DC = 4
        }

        /// <summary>
        /// Enemueracion interna para determinar si es de tipo Obligatoria o No Obligatoria.
        /// </summary>
        public enum TipoCaptura { OP, OB };
    }
}
