/*
 * Binds the MONEDA table to CRefDb with IsSequence off, adding no members of its own.
 */
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    public class CMonedaDb: CRefDb
    {
        #region constructores
        public CMonedaDb()
            : base("MONEDA")
        { IsSequence = false; }
        #endregion
    }
}
