/*
 * Persists CFactura records in the Firebird table FACTURAS: insert, update, delete by id or by
 * intervention, single and list reads, and table creation. Every data method opens the connection,
 * clears and refills the shared Cols parameter set, runs one statement and closes in finally, so
 * calls must not overlap on one instance. New ids come from the generator S_FACTURAS, which Create
 * makes together with the table, so Create must have run before the first Insert.
 */
using System;

using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CFacturaDb.
	/// </summary>
	public class CFacturaDb : CBaseFireBird, IWelreriaDb
	{
		/// <summary>
		/// Set once in the constructor; every statement and the generator name are built from it
		/// through Name.
		/// </summary>
		private string _Table;

		public CFacturaDb()
		{
			_Table = "FACTURAS";
		}

		#region IWelreriaDb Miembros

		/// <summary>
		/// Takes the next value of S_FACTURAS and writes it into pObj.Id before the insert, so the
		/// caller's object carries the new key, then returns that id. If the insert fails, the
		/// generator value is still consumed and pObj keeps it.
		/// </summary>
		public int Insert(CFactura pObj)
		{
			try	
			{
				this.Open();
				pObj.Id = this.GetNextId(string.Format("S_{0}", this.Name));

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("insert into {0} (", this.Name);
				sbSql.Append(" ID, ID_INTERVENCION, ");
				sbSql.Append("NUMERO, COD_MONEDA, MONTO) ");
				sbSql.Append(" values (@ID, @ID_INTERVENCION, @NUMERO, ");
				sbSql.Append(" @COD_MONEDA, @MONTO)");
				// Cols is shared by all methods; clearing it drops parameters left from the
				// previous statement.
				this.Cols.Clear();
				this.Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));
				this.Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
				this.Cols.Add("NUMERO", new CColBase("@NUMERO", FbDbType.VarChar, pObj.Numero));
				this.Cols.Add("COD_MONEDA", new CColBase("@COD_MONEDA", FbDbType.VarChar, pObj.CodMoneda));
				this.Cols.Add("MONTO", new CColBase("@MONTO", FbDbType.Decimal, pObj.Monto));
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
		/// Removes every invoice row of one intervention; zero matching rows is not an error.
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
		/// Passes the table name to the string overload of Delete, not to Delete(int).
		/// </summary>
		public void Delete()
		{
			this.Delete(this.Name);
		}

		/// <summary>
		/// Overwrites all four columns of the row whose ID is pObj.Id and returns that id whatever
		/// the number of rows affected, so an unknown id silently changes nothing.
		/// </summary>
		public int Update(CFactura pObj)
		{
			try	
			{
				this.Open();

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("UPDATE {0} SET ", this.Name);
				sbSql.Append(" ID_INTERVENCION = @ID_INTERVENCION, ");
				sbSql.Append("NUMERO = @NUMERO, ");
				sbSql.Append("COD_MONEDA = @COD_MONEDA, ");
				sbSql.Append("MONTO = @MONTO ");
				sbSql.Append(" WHERE ID = @ID ");

				this.Cols.Clear();
				this.Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
				this.Cols.Add("NUMERO", new CColBase("@NUMERO", FbDbType.VarChar, pObj.Numero));
				this.Cols.Add("COD_MONEDA", new CColBase("@COD_MONEDA", FbDbType.VarChar, pObj.CodMoneda));
				this.Cols.Add("MONTO", new CColBase("@MONTO", FbDbType.Decimal, pObj.Monto));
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
		/// Returns null when no row has the id. A NULL in ID_INTERVENCION or MONTO makes Convert
		/// throw, while a NULL NUMERO or COD_MONEDA comes back as an empty string.
		/// </summary>
		public CFactura Get(int pId)
		{
			FbDataReader dr = null;
			CFactura oObj = null;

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
					oObj = new CFactura();
					oObj.Id = Convert.ToInt32(dr["ID"]);
					oObj.IdIntervencion = Convert.ToInt32(dr["ID_INTERVENCION"]);
					oObj.Numero = dr["NUMERO"].ToString();
					oObj.CodMoneda = dr["COD_MONEDA"].ToString();
					oObj.Monto = Convert.ToDecimal(dr["MONTO"]);
				}

				return oObj;

			}
			catch(Exception e)
			{
				throw e;
			}
			finally 
			{
				// Closes the reader, if one was obtained, before the connection, also when the
				// query or a conversion throws.
				if (dr != null) dr.Close();
				this.Close();
			}
		}

		/// <summary>
		/// Reads the whole table into a new collection; an empty table gives an empty collection,
		/// never null.
		/// </summary>
		public CFactura.FacturaCollection Gets()
		{
			FbDataReader dr = null;
			CFactura oObj = null;
			CFactura.FacturaCollection oCol = new CFactura.FacturaCollection();

			try	
			{
				this.Open();

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
				sbSql.AppendFormat("SELECT * FROM {0}", this.Name);
				// Cleared so the parameterless SELECT doesn't carry parameters from a prior call.
				this.Cols.Clear();

				dr = this.ExecDR(sbSql.ToString());
				while(dr.Read()) 
				{
					oObj = new CFactura();
					oObj.Id = Convert.ToInt32(dr["ID"]);
					oObj.IdIntervencion = Convert.ToInt32(dr["ID_INTERVENCION"]);
					oObj.Numero = dr["NUMERO"].ToString();
					oObj.CodMoneda = dr["COD_MONEDA"].ToString();
					oObj.Monto = Convert.ToDecimal(dr["MONTO"]);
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
		/// Same mapping as Gets, filtered to one intervention.
		/// </summary>
		public CFactura.FacturaCollection GetByIntervId(int pIntervId)
		{
			FbDataReader dr = null;
			CFactura oObj = null;
			CFactura.FacturaCollection oCol = new CFactura.FacturaCollection();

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
					oObj = new CFactura();
					oObj.Id = Convert.ToInt32(dr["ID"]);
					oObj.IdIntervencion = Convert.ToInt32(dr["ID_INTERVENCION"]);
					oObj.Numero = dr["NUMERO"].ToString();
					oObj.CodMoneda = dr["COD_MONEDA"].ToString();
					oObj.Monto = Convert.ToDecimal(dr["MONTO"]);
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
		/// Returns false and does nothing if the table exists; otherwise creates it, with MONTO
		/// kept to three decimals, and then the S_FACTURAS generator, returning true.
		/// </summary>
		public bool Create()
		{
			if (!this.IsExistTable (this.Name))
			{
				System.Text.StringBuilder sbTable = new System.Text.StringBuilder();
				sbTable.AppendFormat("CREATE TABLE {0} (", this.Name);
				sbTable.Append("ID INTEGER PRIMARY KEY,");
				sbTable.Append("ID_INTERVENCION	INTEGER, ");
				sbTable.Append("NUMERO VARCHAR(25), ");
				sbTable.Append("COD_MONEDA VARCHAR(3), ");
				sbTable.Append("MONTO DECIMAL(18,3));");
                this.CreateObject(sbTable.ToString());

				sbTable= new System.Text.StringBuilder();
				sbTable.AppendFormat("CREATE GENERATOR S_{0};", this.Name);
				this.CreateObject(sbTable.ToString());

				return true;
			}
			else
				return false;

		}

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
