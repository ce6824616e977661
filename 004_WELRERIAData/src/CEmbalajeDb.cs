/*
 * Binds the shared code/description table logic to EMBALAJE, without a generator.
 */
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    public class CEmbalajeDb : CRefDb
    {
        public CEmbalajeDb() : base("EMBALAJE")
        {
            IsSequence = false;
        }
    }
}
