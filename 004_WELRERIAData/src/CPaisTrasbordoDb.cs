/*
 * Defines the PAIS_TRASBORDO reference table through CRefDb, with IsSequence turned off.
 */
namespace WELRERIA.Data
{
    public class CPaisTrasbordoDb:CRefDb
    {
        public CPaisTrasbordoDb()
            : base("PAIS_TRASBORDO")
        {
            IsSequence = false;

        }
    }
}
