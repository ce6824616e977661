/*
 * Holds a reference entry that, beyond what CRef carries, records an Objeto string and a link code
 * exposed as CodigoEnlace.
 */
namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CAtributo.
	/// </summary>
	public class CAtributo: CRef
	{
		private string _Objeto;
		private string _CodEnlace;

		public CAtributo()
		{
		}

		/// <summary>
		/// Leaves the description and link code null; only Id and Objeto are set.
		/// </summary>
		public CAtributo(string pId, string pObj)
		{
			this.Id = pId;
			this._Objeto		= pObj;
			this.Descripcion	= null;
			this._CodEnlace		= null;
		}

		public CAtributo(string pId, string pObj, string pDesc, string pCodEnlace) : base(pId, pDesc)
		{
			this._Objeto		= pObj;
			this._CodEnlace		= pCodEnlace;
		}
		public string CodigoEnlace
		{
			get {return _CodEnlace;}
			set {_CodEnlace = value;}
		}

		public string Objeto
		{
			get {return _Objeto;}
			set {_Objeto = value;}
		}

	}
}
