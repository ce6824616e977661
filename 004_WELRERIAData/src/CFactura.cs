using System;
using System.Collections;


namespace WELRERIA.Data
{
	#region CFactura

	/// <summary>
	/// Clase que mapea el recordset de FACTURA
	/// </summary>
	public class CFactura
	{
		#region declaración atributos
		/// <summary>
		///Columna Id de la tabla Factura 
		/// </summary>		
		private int _Id = 0;
		/// <summary>
		///Columna IdIntervencion de la tabla Factura 
		/// </summary>		
		private int _IdIntervencion = 0;
		/// <summary>
		///Columna Numero de la tabla Factura 
		/// </summary>		
		private string _Numero = null;
		/// <summary>
		///Columna CodMoneda de la tabla Factura 
		/// </summary>		
		private string _CodMoneda = null;
		/// <summary>
		///Columna Monto de la tabla Factura 
		/// </summary>		
		private decimal _Monto = 0;
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor de la Clase
		/// </summary>
		public CFactura()
		{
		}

		#endregion

		#region Getters/Setters

		/// <summary>
		///Columna Id de la tabla FACTURA
		/// </summary>		
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		/// <summary>
		///Columna IdIntervencion de la tabla FACTURA
		/// </summary>		
		public int IdIntervencion
		{
			get
			{
				return _IdIntervencion;
			}
			set
			{
				_IdIntervencion = value;
			}
		}

		/// <summary>
		///Columna Numero de la tabla FACTURA
		/// </summary>		
		public string Numero
		{
			get
			{
				return _Numero;
			}
			set
			{
				_Numero = value;
			}
		}

		/// <summary>
		///Columna CodMoneda de la tabla FACTURA
		/// </summary>		
		public string CodMoneda
		{
			get
			{
				return _CodMoneda;
			}
			set
			{
				_CodMoneda = value;
			}
		}

		/// <summary>
		///Columna Monto de la tabla FACTURA
		/// </summary>		
		public decimal Monto
		{
			get
			{
				return _Monto;
			}
			set
			{
				_Monto = value;
			}
		}

		#endregion

		#region FacturaEnumerator
		/// <summary>
		/// Walks the collection by index, starting before the first item. It reads count on every
		/// step, so items added during a loop are also visited.
		/// </summary>
		public class FacturaEnumerator : System.Collections.IEnumerator
		{ 
			private FacturaCollection list;
			private int pos = -1;

			public FacturaEnumerator(FacturaCollection l)
			{
				list = l;
			}

			public bool MoveNext()
			{
				// With an empty collection count - 1 is -1, so the first call already returns
				// false.
				if(pos < list.count - 1)
				{
					pos++;
					return true;
				}
				else return false;
			}

			public void Reset()
			{
				pos = -1;
			}
			public object Current
			{
				// Before the first MoveNext pos is -1, and reading Current then makes the
				// ArrayList throw for the negative index.
				get{return list[pos];}
			}
		}
		#endregion

		#region FacturaCollection
		public class FacturaCollection : IEnumerable
		{

			private ArrayList _Field;
			public FacturaCollection()
			{
				_Field = new ArrayList();
			}

			public void add(CFactura pObj)
			{
				_Field.Add(pObj);
			}

			/// <summary>
			/// Untyped overload. Anything that is not a CFactura or null throws
			/// InvalidCastException here.
			/// </summary>
			public void Add(object pObj)
			{
				this.add((CFactura)pObj);
			}

			public IEnumerator GetEnumerator()
			{
				return new FacturaEnumerator(this);
			}

			public void Remove(CFactura pObj)
			{
				_Field.Remove(pObj);
			}

			public CFactura[] ToArray()
			{
				// The array is sized from count, so it always matches the items held.
				CFactura[] t = new CFactura[count];
				int i = 0;
				foreach (CFactura tmp in _Field)
				{
					t[i++] = tmp;
				}
				return t;
			}

			public CFactura this [int pIndex]
			{
				get
				{
					// An index past the end gives null instead of throwing. A negative index still
					// throws from the ArrayList.
					if (pIndex >= _Field.Count) return null;
					return (CFactura)_Field[pIndex];
				}
			}

			public  int count
			{get { return _Field.Count; }}
		}
		#endregion
	}
	#endregion


}
