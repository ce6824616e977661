/*
 * Holds one MIC_DTA row linked to an intervention by IdIntervencion, plus a nested
 * MicDtaCollection over an ArrayList and the MicDtaEnumerator that foreach uses on it.
 */
using System.Collections;

namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CMicDta.
	/// </summary>
	public class CMicDta
	{
		private int _Id						= 0;
		private int _IdIntervencion			= 0;
		private string _NroMicDta			= null;
		private string _Matricula			= null;
		private string _Carreta				= null;
		private decimal _Capacidad			= 0;
		public CMicDta()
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

		public string NroMicDta
		{
			get {return _NroMicDta;}
			set {_NroMicDta = value;}
		}

		public string Matricula
		{
			get {return _Matricula;}
			set {_Matricula = value;}
		}

		public string Carreta
		{
			get {return _Carreta;}
			set {_Carreta = value;}
		}

		public decimal Capacidad
		{
			get {return _Capacidad;}
			set {_Capacidad = value;}
		}
		#endregion
		#region Classes
		/// <summary>
		/// Indexes the live collection, checking count on each MoveNext; with three items pos runs
		/// -1 to 2 and the fourth call returns false.
		/// </summary>
		public class MicDtaEnumerator: IEnumerator
		{
			private int pos = -1;
			private MicDtaCollection list;
		
			public MicDtaEnumerator(MicDtaCollection l) 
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
					// pos is -1 before the first MoveNext and after Reset, and ArrayList throws
					// for that index.
					return (list[pos]);
				}
			}
		}

		// Declare the MicDtaCollection class:
		public class MicDtaCollection : IEnumerable 
		{
			private ArrayList _Field;
		
			public MicDtaCollection() 
			{
				_Field = new ArrayList();
			}
		
			public void add(CMicDta pObj) 
			{
				_Field.Add(pObj);
			}
			public void Add( object pObj)
			{
				// The cast throws InvalidCastException for other types, so nothing foreign is
				// stored.
				_Field.Add ((CMicDta)pObj);
			}
			public IEnumerator GetEnumerator() 
			{
				return new MicDtaEnumerator(this);
			}
			public void Remove(CMicDta pObj)
			{
				// Drops only the first equal entry; a missing item is ignored.
				_Field.Remove(pObj);		
			}
			/// <summary>
			/// Copies references in stored order into a new array sized by count.
			/// </summary>
			public CMicDta [] ToArray()
			{
				CMicDta [] arr= new CMicDta[this.count];
				int i=0;
				foreach (CMicDta oObj in _Field)
					arr[i++] = oObj;

				return arr;
			}
			#region Propiedades
			public CMicDta this[int pIndex] 
			{
				// Returns null for an index at or beyond the end.
				get{return pIndex<_Field.Count? (CMicDta) _Field[pIndex]: null;}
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
