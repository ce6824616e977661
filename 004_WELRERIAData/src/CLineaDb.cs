/*
 * Persists CLinea records in the LINEAS table, each identified by an integer ID from the S_LINEAS
 * generator and tied to an intervention by ID_INTERVENCION. Create builds both the table and the
 * generator, and Insert draws from that generator, so Create has to have run first. Each data
 * method opens the inherited connection, clears and refills the shared Cols collection with one
 * CColBase per @ placeholder, runs the statement through ExecuteCommand or ExecDR, and closes
 * everything in finally. The three read methods repeat the same field-by-field mapping, so a
 * column change has to be made in each of them and in Insert, Update and Create.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
    /// <summary>
    /// Maneja los datos de las Lineas de la Intervencion
    /// </summary>
    public class CLineaDb : CBaseFireBird, IWelreriaDb
    {
        /// <summary>
        /// Table name; it is also the suffix of the generator name S_LINEAS used by Insert and
        /// Create.
        /// </summary>
        private String _Table;

        //construyo la clase
        public CLineaDb()
        {
            // Unlike the PROXY and SEC_CONFIG classes, this constructor does not set IsSequence,
            // so it keeps the base class value.
            _Table = "LINEAS";
        }

        //INSERTAR UN REGISTRO
        public int Insert(CLinea pObj)
        {
            try
            {
                //armo la sentencia insert
                Open();
                // The new ID is fetched from the generator named S_ plus the table name before the
                // INSERT is built, and it is written into the caller's pObj. pObj therefore holds
                // the new ID even if the insert below then throws.
                pObj.Id = this.GetNextId("S_" + this.Name);
                StringBuilder sql = new StringBuilder();
                // The column list and the values list follow the same order; each @ name here
                // needs a CColBase with the same name below.
                sql.AppendFormat("insert into {0} (", Name);
                sql.Append(" ID, ID_INTERVENCION, ");
                sql.Append("TIPO_EMBALAJE, CANT_PAR_BULTOS, ");
                sql.Append("PESO_PAR_BULTOS, NAT_MERC, ");
                sql.Append("CANT_TOT_BULTOS, PESO_TOT_BULTOS, ");
                sql.Append("OBS, COD_ARMONIZADO) ");
                sql.Append(" values (@ID, @ID_INTERVENCION, @TIPO_EMBALAJE, ");
                sql.Append(" @CANT_PAR_BULTOS, @PESO_PAR_BULTOS, @NAT_MERC, ");
                sql.Append(" @CANT_TOT_BULTOS, @PESO_TOT_BULTOS, @OBS, @COD_ARMONIZADO)");
                //cargo la collection con los campos y valores a insertar
                Cols.Clear();
                // Cols was cleared just above because it is shared across calls. Quantities and
                // weights go as Decimal to match the DECIMAL(18,3) columns, which keep three
                // decimal places, so 12.5 is stored as 12.500.
                Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));
                Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
                Cols.Add("TIPO_EMBALAJE", new CColBase("@TIPO_EMBALAJE", FbDbType.VarChar, pObj.TipoEmbalaje));
                Cols.Add("CANT_PAR_BULTOS", new CColBase("@CANT_PAR_BULTOS", FbDbType.Decimal, pObj.CantParBultos));
                Cols.Add("PESO_PAR_BULTOS", new CColBase("@PESO_PAR_BULTOS", FbDbType.Decimal, pObj.PesoParBultos));
                Cols.Add("NAT_MERC", new CColBase("@NAT_MERC", FbDbType.VarChar, pObj.NatMerc));
                Cols.Add("CANT_TOT_BULTOS", new CColBase("@CANT_TOT_BULTOS", FbDbType.Decimal, pObj.CantTotBultos));
                Cols.Add("PESO_TOT_BULTOS", new CColBase("@PESO_TOT_BULTOS", FbDbType.Decimal, pObj.PesoTotBultos));
                Cols.Add("OBS", new CColBase("@OBS", FbDbType.VarChar, pObj.Obs));
                Cols.Add("COD_ARMONIZADO", new CColBase("@COD_ARMONIZADO", FbDbType.VarChar, pObj.CodArmonizado));
                this.ExecuteCommand(sql.ToString());
                // Returns the generated ID, the same value now held in pObj.Id.
                return pObj.Id;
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

        //BORRAR UN REGISTRO
        public void Delete(int pId)
        {
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                // ID is the primary key, so at most one row is deleted; an ID with no row deletes
                // nothing.
                sql.AppendFormat("DELETE FROM {0} WHERE ID = @ID", Name);
                Cols.Clear();
                Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pId));
                this.ExecuteCommand(sql.ToString());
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
        /// <summary>
        /// Removes every line whose ID_INTERVENCION matches, which can be zero, one or many rows.
        /// </summary>
        public void DeleteByInterv(int pInterventionId)
        {
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID_INTERVENCION", Name);
                Cols.Clear();
                Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pInterventionId));
                this.ExecuteCommand(sql.ToString());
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
            // Passes only the table name to the base class, unlike the two filtered deletes above.
            base.Delete(this.Name);
        }

        //ACTUALIZAR UN REGISTRO
        public int Update(CLinea pObj)
        {
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("UPDATE {0} SET ", Name);
                // Every column except ID is overwritten from pObj, including ID_INTERVENCION, so
                // an update can move a line to another intervention.
                sql.Append(" ID_INTERVENCION = @ID_INTERVENCION, ");
                sql.Append("TIPO_EMBALAJE = @TIPO_EMBALAJE, ");
                sql.Append("CANT_PAR_BULTOS = @CANT_PAR_BULTOS, ");
                sql.Append("PESO_PAR_BULTOS = @PESO_PAR_BULTOS, ");
                sql.Append("NAT_MERC = @NAT_MERC, ");
                sql.Append("CANT_TOT_BULTOS = @CANT_TOT_BULTOS, ");
                sql.Append("PESO_TOT_BULTOS = @PESO_TOT_BULTOS, ");
                sql.Append("OBS = @OBS, COD_ARMONIZADO = @COD_ARMONIZADO ");
                // The row is chosen by ID, and ID itself is never changed by this statement.
                sql.Append(" WHERE ID = @ID ");
                //cargo la collection con los campos y valores a actualizar
                Cols.Clear();
                Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
                Cols.Add("TIPO_EMBALAJE", new CColBase("@TIPO_EMBALAJE", FbDbType.VarChar, pObj.TipoEmbalaje));
                Cols.Add("CANT_PAR_BULTOS", new CColBase("@CANT_PAR_BULTOS", FbDbType.Decimal, pObj.CantParBultos));
                Cols.Add("PESO_PAR_BULTOS", new CColBase("@PESO_PAR_BULTOS", FbDbType.Decimal, pObj.PesoParBultos));
                Cols.Add("NAT_MERC", new CColBase("@NAT_MERC", FbDbType.VarChar, pObj.NatMerc));
                Cols.Add("CANT_TOT_BULTOS", new CColBase("@CANT_TOT_BULTOS", FbDbType.Decimal, pObj.CantTotBultos));
                Cols.Add("PESO_TOT_BULTOS", new CColBase("@PESO_TOT_BULTOS", FbDbType.Decimal, pObj.PesoTotBultos));
                Cols.Add("OBS", new CColBase("@OBS", FbDbType.VarChar, pObj.Obs));
                Cols.Add("COD_ARMONIZADO", new CColBase("@COD_ARMONIZADO", FbDbType.VarChar, pObj.CodArmonizado));
                //campo para llamar al update
                Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));
                this.ExecuteCommand(sql.ToString());
                // If no row has this ID nothing is updated, yet the ID is still returned, so the
                // return value does not confirm that a row changed.
                return pObj.Id;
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
        public CLinea Get(int pId)
        {
            FbDataReader drObj = null;
            CLinea lineaObj = null;
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("SELECT * FROM {0}", Name);
                // Looks up one row by primary key; if none matches, Read returns false and null is
                // returned.
                sql.Append(" WHERE ID = @ID ");
                //elimino todos los elementos anteriores de la collection
                Cols.Clear();
                Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pId));
                drObj = this.ExecDR(sql.ToString());
                if (drObj.Read())
                {
                    lineaObj = new CLinea();
                    // Convert.ToInt32 and Convert.ToDecimal throw InvalidCastException on a NULL
                    // column (DBNull), while the string columns become empty strings through
                    // ToString. A row with NULL in any numeric column therefore makes this method
                    // throw.
                    lineaObj.Id = Convert.ToInt32(drObj["ID"]);
                    lineaObj.IdIntervencion = Convert.ToInt32(drObj["ID_INTERVENCION"]);
                    lineaObj.TipoEmbalaje = drObj["TIPO_EMBALAJE"].ToString();
                    lineaObj.CantParBultos = Convert.ToDecimal(drObj["CANT_PAR_BULTOS"]);
                    lineaObj.PesoParBultos = Convert.ToDecimal(drObj["PESO_PAR_BULTOS"]);
                    lineaObj.NatMerc = drObj["NAT_MERC"].ToString();
                    lineaObj.CantTotBultos = Convert.ToDecimal(drObj["CANT_TOT_BULTOS"]);
                    lineaObj.PesoTotBultos = Convert.ToDecimal(drObj["PESO_TOT_BULTOS"]);
                    lineaObj.Obs = drObj["OBS"].ToString();
                    lineaObj.CodArmonizado = drObj["COD_ARMONIZADO"].ToString();
                }
                return lineaObj;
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

        //OBTENER TABLA DE REGISTROS
        public CLinea.LineaCollection Gets()
        {
            FbDataReader drObj = null;
            CLinea lineaObj = null;
            // Created before the query, so an empty table yields an empty collection rather than
            // null.
            CLinea.LineaCollection lineaCol = new CLinea.LineaCollection();
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                // No filter and no ORDER BY, so every line of every intervention comes back in
                // whatever order the database returns them.
                sql.AppendFormat("SELECT * FROM {0}", Name);
                //elimino todos los elementos anteriores de la collection
                this.Cols.Clear();
                drObj = this.ExecDR(sql.ToString());
                while (drObj.Read())
                {
                    //traigo los datos
                    lineaObj = new CLinea();
                    lineaObj.Id = Convert.ToInt32(drObj["ID"]);
                    lineaObj.IdIntervencion = Convert.ToInt32(drObj["ID_INTERVENCION"]);
                    lineaObj.TipoEmbalaje = drObj["TIPO_EMBALAJE"].ToString();
                    lineaObj.CantParBultos = Convert.ToDecimal(drObj["CANT_PAR_BULTOS"]);
                    lineaObj.PesoParBultos = Convert.ToDecimal(drObj["PESO_PAR_BULTOS"]);
                    lineaObj.NatMerc = drObj["NAT_MERC"].ToString();
                    lineaObj.CantTotBultos = Convert.ToDecimal(drObj["CANT_TOT_BULTOS"]);
                    lineaObj.PesoTotBultos = Convert.ToDecimal(drObj["PESO_TOT_BULTOS"]);
                    lineaObj.Obs = drObj["OBS"].ToString();
                    lineaObj.CodArmonizado = drObj["COD_ARMONIZADO"].ToString();
                    lineaCol.add(lineaObj);
                }
                return lineaCol;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (drObj != null) drObj.Close();
                this.Close();
            }
        }

        //OBTENER LOS REGISTROS DE UNA INTERVENCION
        public CLinea.LineaCollection GetByIntervId(int pIntervId)
        {
            FbDataReader drObj = null;
            CLinea lineaObj = null;
            // Created before the query, so an intervention with no lines gives an empty collection
            // rather than null.
            CLinea.LineaCollection lineaCol = new CLinea.LineaCollection();
            try
            {
                //arma la sentencia sql
                this.Open();
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("SELECT * FROM {0}", Name);
                // Filters on the intervention only; the rows come back in the database's order,
                // since no ORDER BY is given.
                sql.Append(" WHERE ID_INTERVENCION = @ID_INTERVENCION ");
                //elimino todos los elementos anteriores de la collection
                Cols.Clear();
                Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pIntervId));
                drObj = this.ExecDR(sql.ToString());
                while (drObj.Read())
                {
                    lineaObj = new CLinea();
                    lineaObj.Id = Convert.ToInt32(drObj["ID"]);
                    lineaObj.IdIntervencion = Convert.ToInt32(drObj["ID_INTERVENCION"]);
                    lineaObj.TipoEmbalaje = drObj["TIPO_EMBALAJE"].ToString();
                    lineaObj.CantParBultos = Convert.ToDecimal(drObj["CANT_PAR_BULTOS"]);
                    lineaObj.PesoParBultos = Convert.ToDecimal(drObj["PESO_PAR_BULTOS"]);
                    lineaObj.NatMerc = drObj["NAT_MERC"].ToString();
                    lineaObj.CantTotBultos = Convert.ToDecimal(drObj["CANT_TOT_BULTOS"]);
                    lineaObj.PesoTotBultos = Convert.ToDecimal(drObj["PESO_TOT_BULTOS"]);
                    lineaObj.Obs = drObj["OBS"].ToString();
                    lineaObj.CodArmonizado = drObj["COD_ARMONIZADO"].ToString();
                    lineaCol.add(lineaObj);
                }
                return lineaCol;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (drObj != null) drObj.Close();
                this.Close();
            }
        }

        //CREA LA TABLA
        public bool Create()
        {
            // Returns false when LINEAS already exists, and in that case the generator is neither
            // checked nor created.
            if (!IsExistTable(this.Name))
            {
                //arma la sentencia sql
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("CREATE TABLE {0} (", Name);
                // ID is the primary key, so the database rejects a second row with the same ID;
                // Insert takes IDs from the generator to get new values.
                sql.Append("ID INTEGER PRIMARY KEY,");
                sql.Append("ID_INTERVENCION\tINTEGER, ");
                // TIPO_EMBALAJE holds at most two characters, and NAT_MERC and OBS at most 240.
                // Longer strings from CLinea are rejected by the database when inserted or
                // updated.
                sql.Append("TIPO_EMBALAJE VARCHAR(2), ");
                // DECIMAL(18,3) allows 18 digits with 3 after the point, so the largest storable
                // value is 999999999999999.999.
                sql.Append("CANT_PAR_BULTOS DECIMAL(18,3), ");
                sql.Append("PESO_PAR_BULTOS DECIMAL(18,3), ");
                sql.Append("NAT_MERC VARCHAR(240), ");
                sql.Append("CANT_TOT_BULTOS DECIMAL(18,3), ");
                sql.Append("PESO_TOT_BULTOS DECIMAL(18,3), ");
                sql.Append("OBS VARCHAR(240), ");
                sql.Append("COD_ARMONIZADO VARCHAR(100));");
                this.CreateObject(sql.ToString());
                //crea el generador
                sql = new StringBuilder();
                // The generator is named S_ plus the table name, i.e. S_LINEAS, the same name
                // Insert passes to GetNextId. It is made in a second CreateObject call after the
                // table.
                sql.AppendFormat("CREATE GENERATOR S_{0};",Name); 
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
