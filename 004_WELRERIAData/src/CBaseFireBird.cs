/*
 * Provides the shared Firebird plumbing that the table classes inherit. Each data method reaches
 * the database through CFireBirdDB.Instance, fills the shared Cols list with named, typed values,
 * and passes SQL text to ExecuteCommand, ExecDR or ExecDT, which turn every entry in Cols into a
 * command parameter. Schema helpers check the catalogue tables exposed by that object before
 * creating or dropping a table and its generator, which is named S_ plus the table name. Cols is
 * instance state reused by every call, so each caller shown clears it before adding its own
 * values, and data methods pair Open with Close in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace WELRERIA.Data
{
    public abstract class CBaseFireBird
    {
        /// <summary>
        /// Resolved from CFireBirdDB.Instance on every access; all database work in this class goes
        /// through it.
        /// </summary>
        private CFireBirdDB Base { get { return CFireBirdDB.Instance; } }

        /// <summary>
        /// Keyed by column name. A SortedList orders entries by key, so parameters are declared in
        /// alphabetical key order rather than insertion order, and adding the same key twice throws
        /// ArgumentException. The list is created lazily on first access and never reset here, so
        /// old values stay until a caller clears it.
        /// </summary>
        private SortedList<string, CColBase> _Cols;

        protected SortedList<string, CColBase> Cols
        {
            get
            {
                if (_Cols == null)
                {
                    _Cols = new SortedList<string, CColBase>();
                }
                return _Cols;
            }
        }

        /// <summary>
        /// When true, Delete rewinds and DropSeq drops the generator S_&lt;table&gt;. The
        /// constructor sets it to true, and every subclass shown switches it off.
        /// </summary>
        private bool _Sequence;

        protected bool IsSequence
        {
            get { return _Sequence; }
            set { _Sequence = value; }
        }

        public CBaseFireBird()
        {
            _Sequence = true;
        }

        /// <summary>
        /// Filters the Base.Tables catalogue with DataTable.Select on TABLE_NAME and returns true
        /// when at least one row matches.
        /// </summary>
        protected bool IsExistTable(String pTable)
        {
            DataTable aDt = null;
            try
            {
                aDt = Base.Tables;
                DataRow[] aRw = aDt.Select(String.Format("TABLE_NAME = '{0}'", pTable));
                return aRw.Length > 0;
            }
            catch (Exception aEx)
            {
                throw aEx;
            }
        }

        /// <summary>
        /// Works like IsExistTable, but matches GENERATOR_NAME in the Base.Sequence catalogue.
        /// </summary>
        protected bool IsExistSequence(String pSequence)
        {
            DataTable aDt = null;
            try
            {
                aDt = Base.Sequence;
                DataRow[] aRw = aDt.Select(String.Format("GENERATOR_NAME = '{0}'", pSequence));
                return aRw.Length > 0;
            }
            catch (Exception aEx)
            {
                throw aEx;
            }
        }

        /// <summary>
        /// Runs DDL text with no parameters, ignoring Cols, and disposes the command whether or not
        /// execution fails. Unlike the parameterised helpers, it lets failures propagate without
        /// setting Base.Error.
        /// </summary>
        protected void CreateObject(String pCommand)
        {
            FbCommand aCmd = Base.GetCommand(pCommand);
            try
            {
                aCmd.ExecuteNonQuery();
            }
            finally
            {
                aCmd.Dispose();
            }
        }

        /// <summary>
        /// Binds every Cols entry in two passes: it declares each parameter by name and type,
        /// prepares the command, and only then assigns values by name. When Cols is empty, nothing
        /// is declared or prepared and the text runs as is. Any failure sets Base.Error before
        /// rethrowing, and the command is disposed in every case.
        /// </summary>
        protected void ExecuteCommand(String pCommand)
        {
            FbCommand aCmd = null;
            try
            {
                aCmd = Base.GetCommand(pCommand);
                if (Cols.Count > 0)
                {
                    foreach (CColBase aCol in Cols.Values)
                    {
                        aCmd.Parameters.Add(aCol.Name, aCol.Type);
                    }
                    aCmd.Prepare();
                    foreach (CColBase aCol in Cols.Values)
                    {
                        aCmd.Parameters[aCol.Name].Value = aCol.Value;
                    }
                }
                aCmd.ExecuteNonQuery();
            }
            catch (Exception aEx)
            {
                Base.Error = true;
                throw aEx;
            }
            finally
            {
                if (aCmd != null) aCmd.Dispose();
            }
        }

        /// <summary>
        /// GEN_ID with step 1 advances the generator and returns its new value. RDB$DATABASE holds
        /// one row, so exactly one value comes back. Convert.ToInt32 throws OverflowException once
        /// the generator passes Int32.MaxValue.
        /// </summary>
        protected int GetNextId(String pSequence)
        {
            FbCommand aCmd = null;
            try
            {
                aCmd = Base.GetCommand(String.Format("SELECT GEN_ID({0}, 1) FROM RDB$DATABASE", pSequence));
                return Convert.ToInt32(aCmd.ExecuteScalar());
            }
            catch (Exception aEx)
            {
                Base.Error = true;
                throw aEx;
            }
            finally
            {
                if (aCmd != null) aCmd.Dispose();
            }
        }

        /// <summary>
        /// Binds Cols the same way as ExecuteCommand but returns an open reader, so the command is
        /// disposed here only when something fails. On success the caller owns the reader and must
        /// close it, as the Get methods do in their finally blocks.
        /// </summary>
        protected FbDataReader ExecDR(String pSql)
        {
            FbCommand aCmd = null;
            try
            {
                aCmd = Base.GetCommand(pSql);
                if (Cols.Count > 0)
                {
                    foreach (CColBase aCol in Cols.Values)
                    {
                        aCmd.Parameters.Add(aCol.Name, aCol.Type);
                    }
                    aCmd.Prepare();
                    foreach (CColBase aCol in Cols.Values)
                    {
                        aCmd.Parameters[aCol.Name].Value = aCol.Value;
                    }
                }
                return aCmd.ExecuteReader();
            }
            catch (Exception aEx)
            {
                Base.Error = true;
                if (aCmd != null) aCmd.Dispose();
                throw aEx;
            }
        }

        /// <summary>
        /// Loads the whole result into a new DataTable through an adapter, so the rows stay usable
        /// after the adapter and command are disposed in finally.
        /// </summary>
        protected DataTable ExecDT(String pSql)
        {
            FbCommand aCmd = null;
            FbDataAdapter aDa = new FbDataAdapter();
            DataTable aDt = new DataTable();
            try
            {
                aCmd = Base.GetCommand(pSql);
                if (Cols.Count > 0)
                {
                    foreach (CColBase aCol in Cols.Values)
                    {
                        aCmd.Parameters.Add(aCol.Name, aCol.Type);
                    }
                    aCmd.Prepare();
                    foreach (CColBase aCol in Cols.Values)
                    {
                        aCmd.Parameters[aCol.Name].Value = aCol.Value;
                    }
                }
                aDa.SelectCommand = aCmd;
                aDa.Fill(aDt);
                return aDt;
            }
            catch (Exception aEx)
            {
                Base.Error = true;
                throw aEx;
            }
            finally
            {
                aDa.Dispose();
                if (aCmd != null) aCmd.Dispose();
            }
        }

        /// <summary>
        /// Sets WithTransaction on the shared connection object before opening it.
        /// </summary>
        public void Open()
        {
            Base.WithTransaction = true;
            Base.Open();
        }
        public void Close()
        {
            Base.Close();
        }

        /// <summary>
        /// Reads the S/N flag convention: only the exact string "S" is true, so "s", "N", an empty
        /// string or null all give false.
        /// </summary>
        public bool IsTrue(string pData)
        {
            return pData == "S";
        }
        /// <summary>
        /// Inverse of IsTrue: true becomes "S" and false becomes "N".
        /// </summary>
        public string ConvertBool(bool pData)
        {
            return pData ? "S" : "N";
        }

        /// <summary>
        /// Empties the table with an unfiltered DELETE. When IsSequence is set, it then rewinds the
        /// generator; for a table T this runs SET GENERATOR S_T TO 0, so the next GetNextId call
        /// returns 1. Cols is cleared before each statement so that leftover values do not become
        /// parameters.
        /// </summary>
        protected void Delete(String pTable)
        {
            try
            {
                Open();
                StringBuilder aSql = new StringBuilder();
                aSql.AppendFormat("DELETE FROM {0}", pTable);
                Cols.Clear();
                ExecuteCommand(aSql.ToString());
                // Sequencia
                if (IsSequence)
                {
                    aSql = new StringBuilder();
                    aSql.AppendFormat("SET GENERATOR S_{0} TO 0", pTable);
                    Cols.Clear();
                    ExecuteCommand(aSql.ToString());
                }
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
        /// Drops the generator first and then the table, skipping any part that does not exist, so
        /// calling it for an absent table does nothing. It does not call Open or Close.
        /// </summary>
        public void Drop(String pTable)
        {
            DropSeq(pTable);
            if (!IsExistTable(pTable))
                return;
            StringBuilder aSql = new StringBuilder();
            aSql.AppendFormat("DROP TABLE {0};", pTable);
            CreateObject(aSql.ToString());
        }

        /// <summary>
        /// Derives the generator name from the table, so table T gives S_T. It returns early when
        /// IsSequence is off or the generator is not in the catalogue.
        /// </summary>
        private void DropSeq(String pTable)
        {
            String aSeq = String.Format("S_{0}", pTable);
            if (!IsSequence)
                return;
            if (!IsExistSequence(aSeq))
                return;
            StringBuilder aSql = new StringBuilder();
            aSql.AppendFormat("DROP GENERATOR {0};", aSeq);
            CreateObject(aSql.ToString());
        }
    }
}
