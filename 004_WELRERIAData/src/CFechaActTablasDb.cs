/*
 * Keeps a last-update date in table TABLAS, which has a single DATE column and no key. It offers
 * insert, update, read, empty, create and drop through the base class helpers. Each data method
 * opens the shared connection, binds the date through Cols, and closes in finally, while Create
 * and Drop run DDL directly. IsSequence is off, so emptying the table never touches a generator.
 */
using System;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    public class CFechaActTablasDb : CBaseFireBird, IWelreriaDb
    {
        private String _Table;

        public CFechaActTablasDb() : base()
        {
            _Table = "TABLAS";
            IsSequence = false;
        }

        /// <summary>
        /// Adds a row rather than replacing one, so calling it twice leaves two dates. The value
        /// returned is the caller's own date, not one read back from the table.
        /// </summary>
        public DateTime Insert(CFechaActTablas pObj)
        {
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("insert into {0} (", Name);
                aSql.Append(" FECHA_ULT_ACTUALIZACION)");
                aSql.Append(" values (@FECHA_ULT_ACTUALIZACION )");
                Cols.Clear();
                Cols.Add("FECHA_ULT_ACTUALIZACION", new CColBase("@FECHA_ULT_ACTUALIZACION", FbDbType.Date, pObj.FechaUltActualizacion));
                ExecuteCommand(aSql.ToString());
                return pObj.FechaUltActualizacion;
            }
            catch (Exception aEx)
            {
                throw aEx;
            }
            finally
            {
                Close();
            }
        }

        public void Delete()
        {
            Delete(Name);
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so every row receives the new date. On an empty table it
        /// changes nothing and still returns the given date.
        /// </summary>
        public DateTime Update(CFechaActTablas pObj)
        {
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("UPDATE {0} SET ", Name);
                aSql.Append(" FECHA_ULT_ACTUALIZACION = @FECHA_ULT_ACTUALIZACION");
                Cols.Clear();
                Cols.Add("FECHA_ULT_ACTUALIZACION", new CColBase("@FECHA_ULT_ACTUALIZACION", FbDbType.Date, pObj.FechaUltActualizacion));
                ExecuteCommand(aSql.ToString());
                return pObj.FechaUltActualizacion;
            }
            catch (Exception aEx)
            {
                throw aEx;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Reads only the first row returned, and with no ORDER BY the choice among several rows is
        /// not fixed. Returns null when the table is empty. Convert.ToDateTime throws if the column
        /// holds NULL.
        /// </summary>
        public CFechaActTablas Get()
        {
            FbDataReader aDr = null;
            CFechaActTablas aObj = null;
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("SELECT * FROM {0}", Name);
                Cols.Clear();
                aDr = ExecDR(aSql.ToString());

                if (aDr.Read())
                {
                    aObj = new CFechaActTablas();
                    aObj.FechaUltActualizacion = Convert.ToDateTime(aDr["FECHA_ULT_ACTUALIZACION"]);
                }
                return aObj;
            }
            catch (Exception aEx)
            {
                throw aEx;
            }
            finally
            {
                if (aDr != null) aDr.Close();
                Close();
            }
        }

        /// <summary>
        /// Returns true only when it created the table, and false when the table already existed.
        /// </summary>
        public virtual Boolean Create()
        {
            if (!IsExistTable(Name))
            {
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("CREATE TABLE {0} (", Name);
                aSql.Append("FECHA_ULT_ACTUALIZACION	DATE);");
                CreateObject(aSql.ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the table if present; with IsSequence off, no generator is dropped.
        /// </summary>
        public void Drop()
        {
            Drop(Name);
        }

        public string Name
        {
            get { return _Table; }
        }

        public void Init()
        {
        }
    }
}
