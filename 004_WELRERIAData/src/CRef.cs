using System;

namespace WELRERIA.Data
{
    /// <summary>
    /// Code and description pair for the reference tables. Id is text and stays null unless a
    /// constructor or the setter gives it a value.
    /// </summary>
    public class CRef
    {
        //ATRIBUTOS
        private String _Id;
        private String _Desc;

        ///CONSTRUCTORES
        /// <summary>
        /// Nombre: CRef
        /// Creacion: 04/03/2009
        /// Modificacion: 04/03/2009
        /// Postcondiciones:
        ///     - Construye la clase
        /// </summary>
        public CRef()
        {
            //atributos
            _Id = null;
            _Desc = null;
        }

        /// <summary>
        /// Nombre: CRef
        /// Creacion: 04/03/2009
        /// Modificacion: 04/03/2009
        /// Postcondiciones:
        ///     - Construye la clase y le carga la descripcion
        /// </summary>
        /// <param name="pDesc">Descripcion</param>
        public CRef(String pDesc)
        {
            // Only the description is given here, so Id stays null.
            _Id = null;
            _Desc = pDesc;
        }

        /// <summary>
        /// Nombre: CRef
        /// Creacion: 04/03/2009
        /// Modificacion: 04/03/2009
        /// Postcondiciones:
        ///     - Construye la clase y le carga la descripcion y el ID
        /// </summary>
        /// <param name="pId">Identificador</param>
        /// <param name="pDesc">Descripcion</param>
        public CRef(String pId, String pDesc)
        {
            _Id = pId;
            _Desc = pDesc;
        }

         //PROPIEDADES
        public String Id { get { return _Id; } set { _Id = value; } }
        public String Descripcion { get { return _Desc; } set { _Desc = value; } }
    }
}
