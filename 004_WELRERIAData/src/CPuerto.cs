/*
 * Extends CRef with a link code exposed as CodigoEnlace.
 */
namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CPuerto.
	/// </summary>
	public class CPuerto : CRef
	{
		private string _CodEnlace;
		public CPuerto()
		{
		}

		public CPuerto(string pDesc) : base(pDesc)
		{
		}

		public CPuerto(string pId, string pDesc) : base(pId, pDesc)
		{
		}
		/// <summary>
		/// The only constructor that sets the link code; the others leave it null.
		/// </summary>
		public CPuerto(string pId, string pDesc, string pCodEnlace) : base(pId, pDesc)
		{
			_CodEnlace = pCodEnlace;
		}
		public string CodigoEnlace
		{
			get {return _CodEnlace;}
			set {_CodEnlace = value;}
		}
	}
}
