/*
 * Defines the MEDIDA_CONTENEDOR reference table through CRefDb, with IsSequence turned off.
 */
namespace WELRERIA.Data
{
    public class CMedidaContenedorDb:CRefDb
    {
        public CMedidaContenedorDb()
            : base("MEDIDA_CONTENEDOR")
        {
            IsSequence = false;

        }
    }
}
