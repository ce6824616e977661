/*
 * Holds one line tied to an intervention by IdIntervencion, with text fields and decimal counts
 * and weights, plus a nested LineaCollection over an ArrayList and the LineaEnumerator that
 * foreach uses on it.
 */
using System.Collections;

namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CLinea.
	/// </summary>
	public class CLinea
	{
		private int _Id						= 0;
		private int _IdIntervencion			= 0;
		private string _TipoEmbalaje		= null;
		private decimal _CantParBultos		= 0;
		private decimal _PesoParBultos		= 0;
		private string _NatMerc				= null;
		private decimal _CantTotBultos		= 0;
		private decimal _PesoTotBultos		= 0;
		private string _Obs					= null;
		private string _CodArmonizado		= null;
		public CLinea()
		{

		}

		#region Propiedades
		public int Id
		{
			get {return _Id;}
			set {_Id = value;}
		}

		public int IdIntervencion
		{
			get {return _IdIntervencion;}
			set {_IdIntervencion = value;}
		}

		public string TipoEmbalaje
		{
			get {return _TipoEmbalaje;}
			set {_TipoEmbalaje = value;}
		}

		public decimal CantParBultos
		{
			get {return _CantParBultos;}
			set {_CantParBultos = value;}
		}

		public decimal PesoParBultos
		{
			get {return _PesoParBultos;}
			set {_PesoParBultos = value;}
		}

		public string NatMerc
		{
			get {return _NatMerc;}
			set {_NatMerc = value;}
		}

		public decimal CantTotBultos
		{
			get {return _CantTotBultos;}
			set {_CantTotBultos = value;}
		}

		public decimal PesoTotBultos
		{
			get {return _PesoTotBultos;}
			set {_PesoTotBultos = value;}
		}

		public string Obs
		{
			get {return _Obs;}
			set {_Obs = value;}
		}

		public string CodArmonizado
		{
			get {return _CodArmonizado;}
			set {_CodArmonizado = value;}
		}
		#endregion
		#region Classes
		/// <summary>
		/// Walks the collection by index and rereads count on each step, so items added during a
		/// loop are also visited. With two items pos goes -1, 0, 1, and the third MoveNext returns
		/// false.
		/// </summary>
		public class LineaEnumerator: IEnumerator
		{
			private int pos = -1;
			private LineaCollection list;
		
			public LineaEnumerator(LineaCollection l) 
			{
				list = l;
			}

			// Declare the MoveNext method required by IEnumerator:
			public bool MoveNext() 
			{
				if (pos < list.count - 1) 
				{
					++pos;
					return true;
				}
				else
					return false;
			}

			// Declare the Reset method required by IEnumerator:
			public void Reset() 
			{
				pos = -1;
			}

			// Declare the Current property required by IEnumerator:
			public object Current 
			{
				get 
				{
					// Before the first MoveNext or after Reset pos is -1, which passes the
					// indexer's upper-bound check and makes ArrayList throw.
					return (list[pos]);
				}
			}
		}

		// Declare the LineaCollection class:
		public class LineaCollection : IEnumerable 
		{
			private ArrayList _Field;
		
			public LineaCollection() 
			{
				_Field = new ArrayList();
			}
		
			public void add(CLinea pObj) 
			{
				_Field.Add(pObj);
			}
			/// <summary>
			/// Casts first, so a non-CLinea argument throws InvalidCastException and is never
			/// stored; null passes the cast.
			/// </summary>
			public void Add( object pObj)
			{
				_Field.Add ((CLinea)pObj);
			}
			public IEnumerator GetEnumerator() 
			{
				return new LineaEnumerator(this);
			}
			public void Remove(CLinea pObj)
			{
				// Removes only the first entry equal to pObj; absent items are ignored.
				_Field.Remove(pObj);		
			}
			public CLinea [] ToArray()
			{
				CLinea [] arr= new CLinea[this.count];
				int i=0;
				foreach (CLinea oObj in _Field)
					arr[i++] = oObj;

				return arr;
			}
			#region Propiedades
			public CLinea this[int pIndex] 
			{
				// An index at or past the end gives null instead of throwing; a negative index
				// still throws.
				get{return pIndex<_Field.Count? (CLinea) _Field[pIndex]: null;}
			}
			public int count
			{
				get {return _Field.Count;}
			}
			#endregion
		}
		#endregion
	}
}
