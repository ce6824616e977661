/*
 * Maps CAtributo objects to the ATRIBUTO table of a Firebird database through the base CRefDb.
 * Each data method follows the same steps: Open, build the SQL text with the table Name, clear the
 * shared Cols map, fill it with named VarChar values, run the command through ExecuteCommand or
 * ExecDR, and Close in a finally block. The read methods copy each column into a new CAtributo
 * with ToString. Create builds the table with a composite key over three code columns, and that
 * key decides which columns each method must supply.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using System.Text;

namespace WELRERIA.Data
{
    public class CAtributoDb: CRefDb
	{
        #region constructores
        /// <summary>
        /// Passes the table name to the base and sets IsSequence to false. Insert takes its key
        /// from the caller's object and returns that key unchanged.
        /// </summary>
        public CAtributoDb()
            : base("ATRIBUTO")
        { IsSequence = false; }
        #endregion

        #region metodos
        /// <summary>
        /// Deletes by CODIGO and OBJETO only, so every row sharing those two values is removed
        /// whatever its CODIGO_ENLACE. When no row matches, nothing is deleted and no error is
        /// raised here.
        /// </summary>
        public void Delete(string pId, string pObj)
        {
            try
            {
                Open();

                StringBuilder Instruccion = new StringBuilder();
                Instruccion.AppendFormat("DELETE FROM {0} WHERE CODIGO = @CODIGO AND OBJETO = @OBJETO", Name);

                // Cols is instance state that every method reuses, so it is emptied first to keep
                // parameters from an earlier call out of this command.
                Cols.Clear();

                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pId));
                Cols.Add("OBJETO", new CColBase("@OBJETO", FbDbType.VarChar, pObj));

                ExecuteCommand(Instruccion.ToString());
            }
            catch (Exception exc)
            { throw exc; }
            finally { Close(); }
        }

        /// <summary>
        /// Writes one row from all four fields and returns pObj.Id as given. On a table made by
        /// Create, a repeat of the (CODIGO, OBJETO, CODIGO_ENLACE) key breaks the primary key, and
        /// the error reaches the caller after Close runs.
        /// </summary>
        public string Insert(CAtributo pObj)
        {
            #region Insert
            try
            {
                Open();

                StringBuilder Instruccion = new StringBuilder();

                Instruccion.AppendFormat("insert into {0} (", Name);
                Instruccion.Append(" CODIGO, OBJETO, DESCRIPCION, CODIGO_ENLACE)");

                Instruccion.Append(" values (@CODIGO, @OBJETO, @DESCRIPCION, @CODIGO_ENLACE )");

                Cols.Clear();

                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pObj.Id));
                Cols.Add("OBJETO", new CColBase("@OBJETO", FbDbType.VarChar, pObj.Objeto));
                Cols.Add("DESCRIPCION", new CColBase("@DESCRIPCION", FbDbType.VarChar, pObj.Descripcion));
                // Create declares CODIGO_ENLACE as VARCHAR(3), so a link code longer than three
                // characters cannot be stored.
                Cols.Add("CODIGO_ENLACE", new CColBase("@CODIGO_ENLACE", FbDbType.VarChar, pObj.CodigoEnlace));

                //Ejecuta el comando
                ExecuteCommand(Instruccion.ToString());

                return pObj.Id;
            }
            catch (Exception exc)
            { throw exc; }
            finally
            { Close(); } 
            #endregion
        }

        /// <summary>
        /// Changes only DESCRIPCION, with all three key columns selecting the row. A key that
        /// matches nothing updates no row and still returns pObj.Id.
        /// </summary>
        public string Update(CAtributo pObj)
        {
            #region Update
            try
            {
                Open();

                StringBuilder Instruccion = new StringBuilder();

                Instruccion.AppendFormat("UPDATE {0} SET ", Name);
                Instruccion.Append(" DESCRIPCION = @DESCRIPCION ");
                Instruccion.Append(" WHERE CODIGO = @CODIGO AND OBJETO = @OBJETO ");
                Instruccion.Append(" AND CODIGO_ENLACE = @CODIGO_ENLACE");
                Cols.Clear();

                Cols.Add("DESCRIPCION", new CColBase("@DESCRIPCION", FbDbType.VarChar, pObj.Descripcion));
                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pObj.Id));
                Cols.Add("OBJETO", new CColBase("@OBJETO", FbDbType.VarChar, pObj.Objeto));
                Cols.Add("CODIGO_ENLACE", new CColBase("@CODIGO_ENLACE", FbDbType.VarChar, pObj.CodigoEnlace));

                //Ejecuta el comando
                ExecuteCommand(Instruccion.ToString());

                return pObj.Id;
            }
            catch (Exception exc)
            { throw exc; }
            finally
            { Close(); } 
            #endregion
        }

        /// <summary>
        /// Looks up one row by the full composite key. Returns null when nothing matches, otherwise
        /// a CAtributo built from the row read.
        /// </summary>
        public CAtributo GetById(string pId, string pObj, string pLink)
        {
            FbDataReader Dr = null;
            CAtributo ItemTmp = null;
            StringBuilder Instruccion;

            try
            {
                Open();

                Instruccion = new StringBuilder();
                Instruccion.AppendFormat("SELECT * FROM {0}", Name);
                Instruccion.Append(" WHERE CODIGO = @CODIGO AND OBJETO = @OBJETO");
                Instruccion.Append(" AND CODIGO_ENLACE = @CODIGO_ENLACE");
                Cols.Clear();

                Cols.Add("CODIGO", new CColBase("@CODIGO", FbDbType.VarChar, pId));
                Cols.Add("OBJETO", new CColBase("@OBJETO", FbDbType.VarChar, pObj));
                Cols.Add("CODIGO_ENLACE", new CColBase("@CODIGO_ENLACE", FbDbType.VarChar, pLink));

                Dr = ExecDR(Instruccion.ToString());
                if (Dr.Read())
                {
                    ItemTmp = new CAtributo();
                    ItemTmp.Id = Dr["CODIGO"].ToString();
                    ItemTmp.Objeto = Dr["OBJETO"].ToString();
                    ItemTmp.Descripcion = Dr["DESCRIPCION"].ToString();
                    ItemTmp.CodigoEnlace = Dr["CODIGO_ENLACE"].ToString();
                }
                return ItemTmp;
            }
            catch (Exception exc)
            { throw exc; }
            finally
            {
                // Dr is still null if Open or ExecDR threw, hence the check. The reader is closed
                // before the connection is closed.
                if (Dr != null)
                    Dr.Close();

                Close();
            }
        }

        /// <summary>
        /// DESCRIPCION is not part of the key, so several rows may match. Only the first row the
        /// reader yields is used, and with no ORDER BY the database picks that row. Returns null
        /// when no row matches.
        /// </summary>
        public CAtributo GetByDesc(string pDesc)
        {
            FbDataReader Dr = null;
            CAtributo ItemTmp = null;
            StringBuilder Instruccion;

            try
            {
                Open();

                Instruccion = new StringBuilder();
                Instruccion.AppendFormat("SELECT * FROM {0}", Name);
                Instruccion.Append(" WHERE DESCRIPCION = @DESCRIPCION ");
                Cols.Clear();

                Cols.Add("DESCRIPCION", new CColBase("@DESCRIPCION", FbDbType.VarChar, pDesc));

                Dr = ExecDR(Instruccion.ToString());
                if (Dr.Read())
                {
                    ItemTmp = new CAtributo();
                    ItemTmp.Id = Dr["CODIGO"].ToString();
                    ItemTmp.Objeto = Dr["OBJETO"].ToString();
                    ItemTmp.Descripcion = Dr["DESCRIPCION"].ToString();
                    ItemTmp.CodigoEnlace = Dr["CODIGO_ENLACE"].ToString();
                }
                return ItemTmp;
            }
            catch (Exception exc)
            { throw exc; }
            finally
            {
                if (Dr != null)
                    Dr.Close();

                Close();
            }
        }

        /// <summary>
        /// Returns all rows of the table. An empty table gives an empty list, never null.
        /// </summary>
        public List<CAtributo> Gets()
        {
            FbDataReader Dr = null;
            CAtributo ItemTmp = null;
            List<CAtributo> Lst = new List<CAtributo>();
            StringBuilder Instruccion;

            try
            {
                Open();

                Instruccion = new StringBuilder();
                Instruccion.AppendFormat("SELECT * FROM {0}", Name);
                // Cleared even though this SELECT takes no parameters, so stale entries from an
                // earlier call are not sent with it.
                Cols.Clear();

                Dr = ExecDR(Instruccion.ToString());
                while (Dr.Read())
                {
                    ItemTmp = new CAtributo();
                    ItemTmp.Id = Dr["CODIGO"].ToString();
                    ItemTmp.Objeto = Dr["OBJETO"].ToString();
                    ItemTmp.Descripcion = Dr["DESCRIPCION"].ToString();
                    ItemTmp.CodigoEnlace = Dr["CODIGO_ENLACE"].ToString();

                    Lst.Add(ItemTmp);
                }
                return Lst;
            }
            catch (Exception exc)
            { throw exc; }
            finally
            {
                if (Dr != null)
                    Dr.Close();

                Close();
            }
        }

        /// <summary>
        /// Creates the table only when IsExistTable reports it absent and then returns true.
        /// Returns false if the table already exists. Unlike the data methods, it does not call
        /// Open or Close itself.
        /// </summary>
        public override bool Create()
        {
            #region create    
            if (!IsExistTable(Name))
            {
                StringBuilder Instruccion = new StringBuilder();

                Instruccion.AppendFormat("CREATE TABLE {0} (", Name);
                Instruccion.Append("CODIGO VARCHAR(30) NOT NULL, ");
                Instruccion.Append("OBJETO VARCHAR(30) NOT NULL, ");
                Instruccion.Append("DESCRIPCION\tVARCHAR(300) NOT NULL, ");
                Instruccion.Append("CODIGO_ENLACE VARCHAR(3) NOT NULL, ");
                // The key spans all three code columns, so one CODIGO and OBJETO pair can appear
                // once per CODIGO_ENLACE. That is why Update and GetById take the link code while
                // Delete ignores it.
                Instruccion.Append("PRIMARY KEY (CODIGO, OBJETO, CODIGO_ENLACE));");

                CreateObject(Instruccion.ToString());
                return true;
            }
            else
                return false;
            #endregion
        } 
        #endregion
    }
}
