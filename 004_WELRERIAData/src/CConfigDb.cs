/*
 * Stores and reads the certificate settings kept in the SEC_CONFIG table, mapping CConfig's three
 * string properties to three VARCHAR columns. Each data method opens the connection inherited from
 * CBaseFireBird, clears and refills the shared Cols collection with one CColBase per @ placeholder
 * in its SQL, runs the statement and closes the connection in finally. Create has to run before
 * the others so the table exists. Update and Get act on the whole table instead of a keyed row, so
 * the class treats the table as holding one row.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    /// <summary>
    /// Maneja los datos de la configuracion de seguridad
    /// </summary>
    public class CConfigDb : CBaseFireBird, IWelreriaDb
    {
        /// <summary>
        /// Table name returned by Name and formatted into the text of each statement; it is fixed
        /// here rather than passed in as a parameter.
        /// </summary>
        private String _Table;

        //construyo la clase
        public CConfigDb()
        {
            _Table = "SEC_CONFIG";
            // Set to false; this table has no ID column or generator, unlike LINEAS, whose Create
            // also builds S_LINEAS.
            this.IsSequence = false;
        }

        //INSERTAR UN REGISTRO
        public bool Insert(CConfig pObj)
        {
            try
            {
                //armo la sentencia insert
                Open();
                StringBuilder sql = new StringBuilder();
                // Only the table name is formatted into the text; the values go in as @
                // parameters, whose names must match the CColBase names added below.
                sql.AppendFormat("insert into {0} (", Name);
                sql.Append(" CERT_STORE_PATH, CERT_KEY, SSL_CERT_STORE)");
                sql.Append(" values (@CERT_STORE_PATH, @CERT_KEY, @SSL_CERT_STORE)");
                //cargo la collection con los campos y valores a insertar
                Cols.Clear();
                // Cols is shared instance state, so it is cleared first to keep a previous call's
                // parameters out. Each entry is keyed by column name and carries the placeholder,
                // the type and the value from pObj.
                Cols.Add("CERT_STORE_PATH", new CColBase("@CERT_STORE_PATH", FbDbType.VarChar, pObj.CertificateStorePath));
                Cols.Add("CERT_KEY", new CColBase("@CERT_KEY", FbDbType.VarChar, pObj.CertificateKey));
                Cols.Add("SSL_CERT_STORE", new CColBase("@SSL_CERT_STORE", FbDbType.VarChar, pObj.SSLCertificateStore));
                this.ExecuteCommand(sql.ToString());
                // True once ExecuteCommand returns; a failure reaches the caller as the rethrown
                // exception, not as false.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is closed either
                // way.
                this.Close();
            }
        }

        //BORRAR TODOS LOS REGISTROS
        public void Delete()
        {
            // Hands only the table name to the base class Delete; no filter is given, since this
            // table has no key.
            base.Delete(Name);
        }

        //ACTUALIZAR UN REGISTRO
        public bool Update(CConfig pObj)
        {
            try
            {
                //arma la sentencia sql
                Open();
                StringBuilder sql = new StringBuilder();
                // There is no WHERE clause, so the new values are written to every row. With one
                // stored row this replaces it; with an empty table nothing changes and true is
                // still returned.
                sql.AppendFormat("UPDATE {0} SET ", Name);
                sql.Append(" CERT_STORE_PATH = @CERT_STORE_PATH, CERT_KEY = @CERT_KEY, ");
                sql.Append(" SSL_CERT_STORE = @SSL_CERT_STORE");
                //cargo la collection con los campos y valores a actualizar
                Cols.Clear();
                Cols.Add("CERT_STORE_PATH", new CColBase("@CERT_STORE_PATH", FbDbType.VarChar, pObj.CertificateStorePath));
                Cols.Add("CERT_KEY", new CColBase("@CERT_KEY", FbDbType.VarChar, pObj.CertificateKey));
                Cols.Add("SSL_CERT_STORE", new CColBase("@SSL_CERT_STORE", FbDbType.VarChar, pObj.SSLCertificateStore));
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
        public CConfig Get()
        {
            FbDataReader drObj = null;
            CConfig configObj = null;
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                // Reads every column of the table; only the first row the reader returns is
                // mapped.
                sql.AppendFormat("SELECT * FROM {0}", Name);
                //elimino todos los elementos anteriores de la collection
                this.Cols.Clear();
                drObj = this.ExecDR(sql.ToString());
                // If the table is empty, Read returns false and null is returned, so callers must
                // handle a null result. A NULL column becomes an empty string through DBNull's
                // ToString.
                if (drObj.Read())
                {
                    configObj = new CConfig();
                    configObj.CertificateStorePath = drObj["CERT_STORE_PATH"].ToString();
                    configObj.CertificateKey = drObj["CERT_KEY"].ToString();
                    configObj.SSLCertificateStore = drObj["SSL_CERT_STORE"].ToString();
                }
                return configObj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed before the connection; it is still null if Open or ExecDR
                // threw.
                if (drObj != null) drObj.Close();
                this.Close();
            }
        }

        //CREA LA TABLA
        public virtual bool Create()
        {
            // Returns false without changes when the table already exists, so repeated calls do
            // not try to recreate it.
            if (!IsExistTable(this.Name))
            {
                //arma la sentencia sql
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("CREATE TABLE {0} (", Name);
                // Column widths bound the stored values: the two paths up to 500 characters and
                // the key up to 30.
                sql.Append("CERT_STORE_PATH VARCHAR(500), CERT_KEY VARCHAR(30), ");
                sql.Append("SSL_CERT_STORE VARCHAR(500)) ");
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
