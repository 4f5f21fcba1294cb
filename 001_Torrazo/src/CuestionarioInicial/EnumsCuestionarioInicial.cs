namespace Torrazo.CuestionarioInicial
{
    /// <summary>
    /// Para cado Cuestionario se debe siguier el siguiente  formato nombre_cuestionario = enumSdLabel
    /// </summary>
    public class EnumsCuestionarioInicial
    {
        /// <summary>
        /// Enumeracion de los opciones existentes de presentacion.
        /// </summary>
        public enum TipoPresentacion
        {
            /// <summary>
            /// Enum names are used as code values, so renaming or reordering members changes which
            /// values they stand for.
            /// </summary>
            OB,
            OP
        };

        /// <summary>
        /// Enumeracion de los tipos de contribuyente existentes.
        /// </summary>
        public enum TipoContribuyente
        {
            /// <summary>
            /// Order gives the underlying ints SD=0 to CNC=3; inserting a member shifts the later
            /// values.
            /// </summary>
            SD,
            SR,
            AC,
            CNC
        };

        /// <summary>
        /// Enumeracion de los opciones existentes para quien obtuvo los contratos.
        /// </summary>
        public enum ContratoProporciono
        {
            /// <summary>
            /// Order gives CONT=0 to NING=3; new members should be added at the end to keep
            /// existing values.
            /// </summary>
            CONT,
            PROP,
            AMBC,
            NING
        };
    }
}
