/*
 * Implements a reusable code/description lookup table whose name is fixed per instance by the
 * constructor, so a subclass such as CEmbalajeDb only passes its table name. Rows have a CODIGO
 * primary key of up to three characters and a required DESCRIPCION of up to 300. Every data method
 * follows the same sequence: Open, clear and fill Cols, run the SQL through the base helpers, map
 * reader columns into CRef, and Close in finally. Schema methods create or drop the table without
 * a generator because IsSequence is off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data {
    public class CRefDb : CBaseFireBird, IWelreriaDb {
        private String _Table;

        /// <summary>
        /// Turns IsSequence off, so Delete() and Drop never touch an S_ generator for this table.
        /// </summary>
        public CRefDb(String pTable) : base() {
            _Table = pTable;
            IsSequence = false;
        }

        /// <summary>
        /// Inserting a CODIGO that already exists violates the primary key. The server error
        /// reaches the caller after ExecuteCommand sets Base.Error, and the finally block still
        /// closes the connection.
        /// </summary>
        public String Insert(CRef pObj)
        {
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("insert into {0} (", Name);
                aSql.Append(" CODIGO, DESCRIPCION)");
                aSql.Append(" values (@CODIGO, @DESCRIPCION )");
                Cols.Clear();
                // Cols is a SortedList, so CODIGO is declared before DESCRIPCION whatever the Add
                // order. Values are bound by parameter name, so that order does not change the
                // result.
                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pObj.Id));
                Cols.Add("DESCRIPCION", new CColBase("@DESCRIPCION", FbDbType.VarChar, pObj.Descripcion));
                ExecuteCommand(aSql.ToString());
                return pObj.Id;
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
        /// Removes at most one row because CODIGO is the key. An unknown code deletes nothing and
        /// raises no error, since the affected-row count is ignored.
        /// </summary>
        public void Delete(string pId)
        {
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("DELETE FROM {0} WHERE CODIGO = @CODIGO", Name);
                Cols.Clear();
                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pId));
                ExecuteCommand(aSql.ToString());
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
        /// Empties the whole table through the base Delete; with IsSequence off, no generator is
        /// rewound.
        /// </summary>
        public void Delete() {
            base.Delete(Name);
        }

        /// <summary>
        /// Changes only the description of the row whose CODIGO equals pObj.Id, so the code itself
        /// cannot be changed here. An unknown code updates nothing, yet the id is still returned.
        /// </summary>
        public virtual string Update(CRef pObj)
        {
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("UPDATE {0} SET ", Name);
                aSql.Append(" DESCRIPCION = @DESCRIPCION");
                aSql.Append(" WHERE CODIGO = @CODIGO ");
                Cols.Clear();
                Cols.Add("DESCRIPCION", new CColBase("@DESCRIPCION", FbDbType.VarChar, pObj.Descripcion));
                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pObj.Id));
                ExecuteCommand(aSql.ToString());
                return pObj.Id;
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
        /// Returns null when no row has the code; otherwise it copies CODIGO and DESCRIPCION into a
        /// new CRef.
        /// </summary>
        public virtual CRef GetById(String pId)
        {
            FbDataReader aDr = null;
            CRef aObj = null;
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("SELECT * FROM {0}", Name);
                aSql.Append(" WHERE CODIGO = @CODIGO ");
                Cols.Clear();
                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pId));
                aDr = ExecDR(aSql.ToString());

                if (aDr.Read())
                {
                    aObj = new CRef();
                    aObj.Id = aDr["CODIGO"].ToString();
                    aObj.Descripcion = aDr["DESCRIPCION"].ToString();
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
        /// DESCRIPCION carries no unique constraint, so when several rows share a description only
        /// the first row returned is used. With no ORDER BY, which row that is is not fixed.
        /// Returns null when nothing matches.
        /// </summary>
        public virtual CRef GetByDesc(String pDesc) {
            FbDataReader aDr = null;
            CRef aObj = null;
            try {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("SELECT * FROM {0}", Name);
                aSql.Append(" WHERE DESCRIPCION = @DESCRIPCION ");
                Cols.Clear();
                Cols.Add("DESCRIPCION", new CColBase("@DESCRIPCION", FbDbType.VarChar, pDesc));
                aDr = ExecDR(aSql.ToString());

                if (aDr.Read()) {
                    aObj = new CRef();
                    aObj.Id = aDr["CODIGO"].ToString();
                    aObj.Descripcion = aDr["DESCRIPCION"].ToString();
                }
                return aObj;
            }
            catch (Exception aEx) {
                throw aEx;
            }
            finally {
                if (aDr != null) aDr.Close();
                Close();
            }
        }

        /// <summary>
        /// Returns all rows sorted by description. An empty table yields an empty list, never null.
        /// </summary>
        public virtual List<CRef> Gets()
        {
            FbDataReader aDr = null;
            CRef aObj = null;
            List<CRef> aList = new List<CRef>();
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("SELECT * FROM {0} ORDER BY DESCRIPCION", Name);
                Cols.Clear();
                aDr = ExecDR(aSql.ToString());

                while (aDr.Read())
                {
                    aObj = new CRef();
                    aObj.Id = aDr["CODIGO"].ToString();
                    aObj.Descripcion = aDr["DESCRIPCION"].ToString();
                    aList.Add(aObj);
                }
                return aList;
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
        /// Returns true only when the table was missing and has now been created. The DDL makes
        /// CODIGO the primary key, limited to three characters.
        /// </summary>
        public virtual Boolean Create()
        {
            if (!IsExistTable(Name))
            {
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("CREATE TABLE {0} (", Name);
                aSql.Append("CODIGO VARCHAR(3) NOT NULL	PRIMARY	KEY,");
                aSql.Append("DESCRIPCION	VARCHAR(300) NOT NULL);");
                CreateObject(aSql.ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Drops only the table, because IsSequence is off and DropSeq returns early.
        /// </summary>
        public void Drop() {
            Drop(Name);
        }

        public string Name {
            get { return _Table; }
        }

        public void Init() {
        }
    }
}
