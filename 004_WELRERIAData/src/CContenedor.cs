/*
 * Holds one container's data as plain properties and provides a typed list of containers with its
 * own enumerator. ContenedorCollection wraps an ArrayList. GetEnumerator hands a
 * ContenedorEnumerator a reference to the collection itself. The enumerator then walks it by
 * position through the collection's indexer and count, so it sees items added while it runs rather
 * than a snapshot.
 */
using System;
using System.Collections;

namespace WELRERIA.Data
{
    /// <summary>
    /// Contenedores que intervienen en el embarque
    /// </summary>
    public class CContenedor
    {
        //atributos
        private int _Id = 0;
        private int _IdIntervencion = 0;
        private String _Numero = null;
        private String _Medida = null;
        private String _NroPrecinta = null;
        private String _Obs = null;
        private String _Condicion = null;
        private String _Linea = null;

        //propiedades
        public int Id
        {
            get { return _Id; }
            set { this._Id = value; }
        }
        public int IdIntervencion
        {
            get { return _IdIntervencion; }
            set { this._IdIntervencion = value; }
        }
        public String Numero
        {
            get { return _Numero; }
            set { this._Numero = value; }
        }
        public String Medida
        {
            get { return _Medida; }
            set { this._Medida = value; }
        }
        public String NroPrecinta
        {
            get { return _NroPrecinta; }
            set { this._NroPrecinta = value; }
        }
        public String Obs
        {
            get { return _Obs; }
            set { this._Obs = value; }
        }
        public String Condicion
        {
            get { return _Condicion; }
            set { this._Condicion = value; }
        }
        public String Linea
        {
            get { return _Linea; }
            set { this._Linea = value; }
        }

        //// ENUMERADOR
        public class ContenedorEnumerator : IEnumerator
        {
            private CContenedor.ContenedorCollection list;
            /// <summary>
            /// Starts at -1 so that the first MoveNext moves to index 0; Reset returns to this
            /// state.
            /// </summary>
            private int pos = -1;
            //
            public ContenedorEnumerator(ContenedorCollection l)
            {
                list = l;
            }
            //
            #region IEnumerator Members
            public bool MoveNext()
            {
                // Advances only while another element exists. With three items pos goes to 0, 1
                // and 2, and the fourth call returns false. On an empty collection count - 1 is
                // -1, so the first call already returns false.
                if (pos < list.count - 1)
                {
                    pos++;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public void Reset()
            {
                pos = -1;
            }
            //
            public object Current
            {
                get
                {
                    // Read through the collection's indexer. A position at or past count gives
                    // null. Position -1, before the first MoveNext or after Reset, reaches the
                    // ArrayList, which throws ArgumentOutOfRangeException.
                    return list[pos];
                }
            }
            #endregion
        }

        /// <summary>
        /// Clase coleccion
        /// </summary>
        public class ContenedorCollection : IEnumerable
        {
            private ArrayList _Field;
            public ContenedorCollection()
            {
                this._Field = new ArrayList();
            }
            /// <summary>
            /// Appends to the end; this typed form and Add below store into the same list.
            /// </summary>
            public void add(CContenedor pObj)
            {
                this._Field.Add(pObj);
            }
            /// <summary>
            /// Takes an object and casts it, so an argument that is not a CContenedor throws
            /// InvalidCastException before anything is stored.
            /// </summary>
            public void Add(object pObj)
            {
                this._Field.Add((CContenedor)pObj);
            }
            #region IEnumerable Members
            public IEnumerator GetEnumerator()
            {
                return new ContenedorEnumerator(this);
            }
            #endregion
            /// <summary>
            /// Removes the first matching element, compared by reference since CContenedor does not
            /// override Equals; nothing happens if it is absent.
            /// </summary>
            public void Remove(CContenedor pObj)
            {
                this._Field.Remove(pObj);
            }
            public CContenedor[] ToArray()
            {
                // Sized from count and filled in list order, so the array is unaffected by later
                // adds or removes, though the container objects in it are the same ones.
                CContenedor[] matriz = new CContenedor[this.count];
                int i = 0;
                foreach (CContenedor contObj in this._Field)
                {
                    matriz[i++] = contObj;
                }
                return matriz;
            }
            public CContenedor this[int pIndex]
            {
                get
                {
                    // Indexes past the end return null instead of throwing; negative indexes are
                    // passed through to the ArrayList.
                    if (pIndex >= this._Field.Count)
                        return null;
                    return (CContenedor)this._Field[pIndex];
                }
            }
            public int count
            {
                get
                {
                    // Lower-case count is the size the enumerator checks on each MoveNext.
                    return this._Field.Count;
                }
            }
        }
    }
}
