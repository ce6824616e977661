/*
 * Reference table FORMULARIO handled by CRefDb, with IsSequence turned off.
 */
namespace WELRERIA.Data
{
	#region CFormularioDb
	public class CFormularioDb: CRefDb
	{
		public CFormularioDb():base("FORMULARIO")
		{
			IsSequence =false;
		}
	}
	#endregion	
}
