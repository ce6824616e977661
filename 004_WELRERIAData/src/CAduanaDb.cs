using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    /// <summary>
    /// Maneja los datos de las aduanas
    /// </summary>
    public class CAduanaDb : CRefDb
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CAduanaDb():base("ADUANA")
        {
            // CRefDb over the ADUANA table, with IsSequence turned off.
            this.IsSequence = false;
        }
    }
}
