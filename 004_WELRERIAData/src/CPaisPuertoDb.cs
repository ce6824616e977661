namespace WELRERIA.Data
{
    /// <summary>
    /// Maneja los datos de los paises de los puertos
    /// </summary>
    public class CPaisPuertoDb:CRefDb
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CPaisPuertoDb() : base("PAIS_PUERTO")
        {
            // CRefDb over the PAIS_PUERTO table, with IsSequence turned off.
            this.IsSequence = false;
        }
    }
}
