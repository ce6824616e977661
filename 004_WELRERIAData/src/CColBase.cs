using System;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    /// <summary>
    /// A column for the database table
    /// </summary>
    public class CColBase
    {
        private String _Name;
        private FbDbType _Type;
        private Object _Value;

        /// <summary>
        /// Constructor without parameters
        /// </summary>
        public CColBase()
        {
            // Defaults are an empty name, the VarChar type and a null value.
            this.Name = "";
            this.Type = FbDbType.VarChar;
            this.Value = null;
        }
        /// <summary>
        /// Constructor with multiple parameters
        /// </summary>
        /// <param name="pName">Name of column</param>
        /// <param name="pType">Type of column</param>
        /// <param name="pValue">Value of column</param>
        public CColBase(string pName, FbDbType pType, Object pValue)
        {
            this.Name = pName;
            this.Type = pType;
            this.Value = pValue;
        }
        public CColBase(string pName, FbDbType pType)
        {
            this.Name = pName;
            this.Type = pType;
            this.Value = null;
        }

        //PROPIEDADES
        public String Name { get { return _Name; } set { _Name = value; } }
        public FbDbType Type { get { return _Type; } set { _Type = value; } }
        public Object Value { get { return _Value; } set { _Value = value; } }
    }
}
