namespace WELRERIA.Data
{
    /// <summary>
    /// Maneja los datos de las condiciones de los contenedores
    /// </summary>
    /// <remarks>
    /// Nombre: CCondicionContenedorDb
    /// Creacion: 04/03/2009
    /// Modificacion: 04/03/2009
    /// </remarks>
    public class CCondicionContenedorDb : CRefDb
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CCondicionContenedorDb()
            : base("CONDICION_CONTENEDOR")
        {
            // Reference table CONDICION_CONTENEDOR, handled entirely by CRefDb with IsSequence
            // turned off.
            this.IsSequence = false;
        }
    }
}
