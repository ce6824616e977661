/*
 * Keeps proxy settings in the PROXY table, mapping CProxy's four strings to four VARCHAR columns.
 * Create builds the table if it is missing. Insert, Update and Get then open the inherited
 * connection, clear and refill the shared Cols collection with a CColBase for each @ placeholder,
 * run the SQL and close the connection in finally. Update has no WHERE clause and Get reads only
 * the first row, so the table is handled as holding a single row.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    /// <summary>
    /// Maneja los datos del proxy
    /// </summary>
    public class CProxyDb : CBaseFireBird, IWelreriaDb
    {
        /// <summary>
        /// Table name formatted into the text of each SQL statement.
        /// </summary>
        private String _Table;

        //construyo la clase
        public CProxyDb()
        {
            _Table = "PROXY";
            // Set to false; PROXY has no ID column or generator.
            this.IsSequence = false;
        }

        //INSERTAR UN REGISTRO
        public bool Insert(CProxy pObj)
        {
            try
            {
                //armo la sentencia insert
                Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("insert into {0} (", Name);
                // The values go in as @ parameters, so the user, password and address are not
                // spliced into the SQL text; the table name is the only formatted part.
                sql.Append(" PROXY_USER, PROXY_PASS, PROXY_ADDRESS, PROXY_PORT)");
                sql.Append(" values (@PROXY_USER, @PROXY_PASS, @PROXY_ADDRESS, @PROXY_PORT)");
                //cargo la collection con los campos y valores a insertar
                Cols.Clear();
                // Cols was cleared just above because it is shared across calls. The port is sent
                // as VarChar like the other three, for example "8080".
                Cols.Add("PROXY_USER", new CColBase("@PROXY_USER", FbDbType.VarChar, pObj.Usr));
                Cols.Add("PROXY_PASS", new CColBase("@PROXY_PASS", FbDbType.VarChar, pObj.Pass));
                Cols.Add("PROXY_ADDRESS", new CColBase("@PROXY_ADDRESS", FbDbType.VarChar, pObj.Url));
                Cols.Add("PROXY_PORT", new CColBase("@PROXY_PORT", FbDbType.VarChar, pObj.Port));
                this.ExecuteCommand(sql.ToString());
                // True on completion; errors come out as the rethrown exception rather than as
                // false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Close();
            }
        }

        //BORRAR TODOS LOS REGISTROS
        public void Delete()
        {
            // Hands only the table name to the base Delete, since the table has no key to filter
            // on.
            base.Delete(Name);
        }

        //ACTUALIZAR UN REGISTRO
        public bool Update(CProxy pObj)
        {
            try
            {
                //arma la sentencia sql
                Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("UPDATE {0} SET ", Name);
                // Without a WHERE clause these four values are written to every row; with an empty
                // table nothing changes and true is still returned.
                sql.Append(" PROXY_USER = @PROXY_USER, PROXY_PASS = @PROXY_PASS, PROXY_ADDRESS = @PROXY_ADDRESS, PROXY_PORT = @PROXY_PORT");
                //cargo la collection con los campos y valores a actualizar
                Cols.Clear();
                Cols.Add("PROXY_USER", new CColBase("@PROXY_USER", FbDbType.VarChar, pObj.Usr));
                Cols.Add("PROXY_PASS", new CColBase("@PROXY_PASS", FbDbType.VarChar, pObj.Pass));
                Cols.Add("PROXY_ADDRESS", new CColBase("@PROXY_ADDRESS", FbDbType.VarChar, pObj.Url));
                Cols.Add("PROXY_PORT", new CColBase("@PROXY_PORT", FbDbType.VarChar, pObj.Port));
                this.ExecuteCommand(sql.ToString());
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Close();
            }
        }

        //OBTENER UN REGISTRO
        public CProxy Get()
        {
            FbDataReader drObj = null;
            CProxy proxyObj = null;
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("SELECT * FROM {0}", Name);
                //elimino todos los elementos anteriores de la collection
                this.Cols.Clear();
                drObj = this.ExecDR(sql.ToString());
                // Only the first row is read. An empty table gives null, and a NULL column gives
                // an empty string through ToString.
                if (drObj.Read())
                {
                    proxyObj = new CProxy();
                    proxyObj.Usr = drObj["PROXY_USER"].ToString();
                    proxyObj.Pass = drObj["PROXY_PASS"].ToString();
                    proxyObj.Url = drObj["PROXY_ADDRESS"].ToString();
                    proxyObj.Port = drObj["PROXY_PORT"].ToString();
                }
                return proxyObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed before the connection; it stays null if the query never
                // ran.
                if (drObj != null) drObj.Close();
                this.Close();
            }
        }

        //CREA LA TABLA
        public virtual bool Create()
        {
            // Returns false and leaves the table untouched when it already exists.
            if (!IsExistTable(this.Name))
            {
                //arma la sentencia sql
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("CREATE TABLE {0} (", Name);
                // Column widths cap the stored values: user and password at 30 characters, the
                // address at 100 and the port at 5, enough for the highest port number, 65535.
                sql.Append("PROXY_USER VARCHAR(30), PROXY_PASS VARCHAR(30), ");
                sql.Append("PROXY_ADDRESS VARCHAR(100), PROXY_PORT VARCHAR(5)) ");
                this.CreateObject(sql.ToString());
                return true;
            }
            return false;
        }

        //BORRA LA TABLA
        public void Drop()
        {
            base.Drop(this.Name);
        }

        //PROPIEDADES
        public String Name { get { return _Table; } }
        /// <summary>
        /// Init has no work for this table.
        /// </summary>
        public void Init() { }
    }
}
