/*
 * Persists CMicDta records in the Firebird table MIC_DTA. Each data method opens the connection,
 * clears and refills the shared Cols parameters, runs one statement and closes in finally, so one
 * instance must not be used by overlapping calls. Insert draws ids from generator S_MIC_DTA, which
 * Create makes right after the table; readers map every column back with the same conversions, so
 * a NULL in an integer or decimal column throws while NULL text becomes an empty string.
 */
using System;

using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CMicDtaDb.
	/// </summary>
	public class CMicDtaDb : CBaseFireBird, IWelreriaDb
	{
		/// <summary>
		/// Fixed to MIC_DTA by the constructor and read through Name; with it the generator is
		/// S_MIC_DTA.
		/// </summary>
		private string _Table;

		public CMicDtaDb()
		{
			_Table = "MIC_DTA";
		}

		#region IWelreriaDb Miembros

		/// <summary>
		/// Stores the generated id in pObj.Id before running the insert and returns it; a failing
		/// insert leaves pObj with an id no row has, and the generator value is not given back.
		/// </summary>
		public int Insert(CMicDta pObj)
		{
			try	
			{
				this.Open();
				pObj.Id = this.GetNextId(string.Format("S_{0}", this.Name));

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("insert into {0} (", this.Name);
				sbSql.Append(" ID, ID_INTERVENCION, ");
				sbSql.Append("NRO_MIC_DTA, MATRICULA, ");
				sbSql.Append("CARRETA, CAPACIDAD) ");
				sbSql.Append(" values (@ID, @ID_INTERVENCION, @NRO_MIC_DTA, ");
				sbSql.Append(" @MATRICULA, @CARRETA, @CAPACIDAD)");
				// Drops the previous call's parameters before adding the six this insert names.
				this.Cols.Clear();
				this.Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));
				this.Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
				this.Cols.Add("NRO_MIC_DTA", new CColBase("@NRO_MIC_DTA", FbDbType.VarChar, pObj.NroMicDta));
				this.Cols.Add("MATRICULA", new CColBase("@MATRICULA", FbDbType.VarChar, pObj.Matricula));
				this.Cols.Add("CARRETA", new CColBase("@CARRETA", FbDbType.VarChar, pObj.Carreta));
				this.Cols.Add("CAPACIDAD", new CColBase("@CAPACIDAD", FbDbType.Decimal, pObj.Capacidad));
				this.ExecuteCommand(sbSql.ToString());
				return pObj.Id;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				this.Close();
			}
		}

		/// <summary>
		/// Deletes the row with this id, if any; no match leaves the table unchanged without error.
		/// </summary>
		public void Delete(int pId)
		{
			try	
			{
				this.Open();
				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("DELETE FROM {0} WHERE ID = @ID", this.Name);
				this.Cols.Clear();
				this.Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pId));
				this.ExecuteCommand(sbSql.ToString());
			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				this.Close();
			}
		}

		/// <summary>
		/// Deletes all rows whose ID_INTERVENCION equals the argument, possibly none.
		/// </summary>
		public void DeleteByInterv(int pInterventionId)
		{
			try	
			{
				this.Open();
				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID_INTERVENCION", this.Name);
				this.Cols.Clear();
				this.Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pInterventionId));
				this.ExecuteCommand(sbSql.ToString());
			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				this.Close();
			}
		}

		/// <summary>
		/// Hands the table name to the string overload of Delete, not to Delete(int).
		/// </summary>
		public void Delete()
		{
			this.Delete(this.Name);
		}

		/// <summary>
		/// Rewrites every column except ID for the row matching pObj.Id and returns pObj.Id even
		/// when no row matched.
		/// </summary>
		public int Update(CMicDta pObj)
		{
			try	
			{
				this.Open();

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("UPDATE {0} SET ", this.Name);
				sbSql.Append(" ID_INTERVENCION = @ID_INTERVENCION, ");
				sbSql.Append("NRO_MIC_DTA = @NRO_MIC_DTA, ");
				sbSql.Append("MATRICULA = @MATRICULA, ");
				sbSql.Append("CARRETA = @CARRETA, ");
				// No trailing space here; the WHERE fragment supplies its own leading space.
				sbSql.Append("CAPACIDAD = @CAPACIDAD");
				sbSql.Append(" WHERE ID = @ID ");

				this.Cols.Clear();
				this.Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
				this.Cols.Add("NRO_MIC_DTA", new CColBase("@NRO_MIC_DTA", FbDbType.VarChar, pObj.NroMicDta));
				this.Cols.Add("MATRICULA", new CColBase("@MATRICULA", FbDbType.VarChar, pObj.Matricula));
				this.Cols.Add("CARRETA", new CColBase("@CARRETA", FbDbType.VarChar, pObj.Carreta));
				this.Cols.Add("CAPACIDAD", new CColBase("@CAPACIDAD", FbDbType.Decimal, pObj.Capacidad));
				this.Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));

				this.ExecuteCommand(sbSql.ToString());
				return pObj.Id;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				this.Close();
			}
		}

		/// <summary>
		/// Returns the mapped row, or null when the id is absent.
		/// </summary>
		public CMicDta Get(int pId)
		{
			FbDataReader dr = null;
			CMicDta oObj = null;

			try	
			{
				this.Open();

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("SELECT * FROM {0}", this.Name);
				sbSql.Append(" WHERE ID = @ID ");

				this.Cols.Clear();
				this.Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pId));

				dr = this.ExecDR(sbSql.ToString());

				if (dr.Read()) 
				{
					oObj = new CMicDta();
					oObj.Id = Convert.ToInt32(dr["ID"]);
					oObj.IdIntervencion = Convert.ToInt32(dr["ID_INTERVENCION"]);
					oObj.NroMicDta = dr["NRO_MIC_DTA"].ToString();
					oObj.Matricula = dr["MATRICULA"].ToString();
					oObj.Carreta = dr["CARRETA"].ToString();
					oObj.Capacidad = Convert.ToDecimal(dr["CAPACIDAD"]);
				}

				return oObj;

			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				// The reader is closed before the connection and only if ExecDR returned one, so a
				// failure in Open or ExecDR still reaches Close.
				if (dr != null) dr.Close();
				this.Close();
			}
		}

		/// <summary>
		/// Always returns a collection, empty for an empty table, in the order the reader yields
		/// rows, which the SELECT leaves unspecified.
		/// </summary>
		public CMicDta.MicDtaCollection Gets()
		{
			FbDataReader dr = null;
			CMicDta oObj = null;
			CMicDta.MicDtaCollection oCol = new CMicDta.MicDtaCollection();

			try	
			{
				this.Open();

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("SELECT * FROM {0}", this.Name);
				this.Cols.Clear();

				dr = this.ExecDR(sbSql.ToString());
				while(dr.Read()) 
				{
					oObj = new CMicDta();
					oObj.Id = Convert.ToInt32(dr["ID"]);
					oObj.IdIntervencion = Convert.ToInt32(dr["ID_INTERVENCION"]);
					oObj.NroMicDta = dr["NRO_MIC_DTA"].ToString();
					oObj.Matricula = dr["MATRICULA"].ToString();
					oObj.Carreta = dr["CARRETA"].ToString();
					oObj.Capacidad = Convert.ToDecimal(dr["CAPACIDAD"]);
					oCol.add(oObj);
				}

				return oCol;

			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				if (dr != null) dr.Close();
				this.Close();
			}
		}

		/// <summary>
		/// Like Gets but limited to one intervention; the same per-column conversions apply.
		/// </summary>
		public CMicDta.MicDtaCollection GetByIntervId(int pIntervId)
		{
			FbDataReader dr = null;
			CMicDta oObj = null;
			CMicDta.MicDtaCollection oCol = new CMicDta.MicDtaCollection();

			try	
			{
				this.Open();

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("SELECT * FROM {0}", this.Name);
				sbSql.Append(" WHERE ID_INTERVENCION = @ID_INTERVENCION ");

				this.Cols.Clear();
				this.Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pIntervId));

				dr = this.ExecDR(sbSql.ToString());
				while(dr.Read()) 
				{
					oObj = new CMicDta();
					oObj.Id = Convert.ToInt32(dr["ID"]);
					oObj.IdIntervencion = Convert.ToInt32(dr["ID_INTERVENCION"]);
					oObj.NroMicDta = dr["NRO_MIC_DTA"].ToString();
					oObj.Matricula = dr["MATRICULA"].ToString();
					oObj.Carreta = dr["CARRETA"].ToString();
					oObj.Capacidad = Convert.ToDecimal(dr["CAPACIDAD"]);
					oCol.add(oObj);
				}

				return oCol;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				if (dr != null) dr.Close();
				this.Close();
			}
		}



		/// <summary>
		/// Does nothing and returns false if MIC_DTA exists. Otherwise creates it, with NRO_MIC_DTA
		/// up to 15 characters, MATRICULA and CARRETA up to 8 and CAPACIDAD to three decimals, then
		/// creates the generator and returns true.
		/// </summary>
		public bool Create()
		{
			if (!this.IsExistTable (this.Name))
			{
				System.Text.StringBuilder sbTable = new System.Text.StringBuilder();
				sbTable.AppendFormat("CREATE TABLE {0} (", this.Name);
				sbTable.Append("ID INTEGER PRIMARY KEY,");
				sbTable.Append("ID_INTERVENCION	INTEGER, ");
				sbTable.Append("NRO_MIC_DTA VARCHAR(15), ");
				sbTable.Append("MATRICULA VARCHAR(8), ");
				sbTable.Append("CARRETA VARCHAR(8), ");
				sbTable.Append("CAPACIDAD DECIMAL(12,3));");
				this.CreateObject(sbTable.ToString());

				sbTable= new System.Text.StringBuilder();
				sbTable.AppendFormat("CREATE GENERATOR S_{0};", this.Name);
				this.CreateObject(sbTable.ToString());

				return true;
			}
			else
				return false;

		}

		/// <summary>
		/// Passes the table name to the string overload of Drop.
		/// </summary>
		public void Drop()
		{
			this.Drop(this.Name);
		}

		public string Name
		{
			get { return this._Table; }
		}
		#endregion

		public void Init()
		{
		}
	}
}
