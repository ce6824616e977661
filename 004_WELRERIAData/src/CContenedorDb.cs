/*
 * Reads and writes rows of the CONTENEDORES table as CContenedor objects, using the Open/Close,
 * parameter list Cols and command helpers it inherits from CBaseFireBird. Each data method opens,
 * fills Cols with named parameters, runs one SQL statement built around Name, and closes in a
 * finally block, so the close runs even when the statement throws. Create must have run once so
 * that both the table and its S_CONTENEDORES generator exist before Insert is called. Get, Gets
 * and GetByIntervId map the columns back onto a new CContenedor in the same way.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
	#region CContenedorDb
	public class CContenedorDb: CBaseFireBird, IWelreriaDb
	{

		#region private members
		/// <summary>
		/// Table name used in every statement and in the generator name; fixed in the constructor
		/// and exposed read-only through Name.
		/// </summary>
		private string _Table;
		#endregion

		#region constructor
		public CContenedorDb()
		{
			_Table = "CONTENEDORES";
		}
		#endregion

		#region Metodos

		public int Insert(CContenedor pObj)
		{
			try
			{
				this.Open();
				// The new key is drawn from the generator S_CONTENEDORES before the insert and
				// written back onto pObj, so the caller's object holds the same Id that is
				// returned; the generator name must match the one Create makes.
				pObj.Id = GetNextId(string.Format("S_{0}",Name));
				StringBuilder lSql  = new StringBuilder(); 
				lSql.AppendFormat("insert into {0} (",Name);
				lSql.Append(" ID, ID_INTERVENCION, ");
				lSql.Append("NUMERO, MEDIDA, ");
				lSql.Append("NRO_PRECINTA, OBS, ");		
				lSql.Append("CONDICION, LINEA) ");				
				lSql.Append(" values (@ID, @ID_INTERVENCION, @NUMERO, ");
				lSql.Append(" @MEDIDA, @NRO_PRECINTA, @OBS, @CONDICION, @LINEA)");
				// Cols is shared by all methods of this instance, so it is emptied before the
				// parameters for this statement are added.
				Cols.Clear();
				Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));
				Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
				Cols.Add("NUMERO", new CColBase("@NUMERO", FbDbType.VarChar, pObj.Numero));
				Cols.Add("MEDIDA", new CColBase("@MEDIDA", FbDbType.VarChar, pObj.Medida));
				Cols.Add("NRO_PRECINTA", new CColBase("@NRO_PRECINTA", FbDbType.VarChar, pObj.NroPrecinta));
				Cols.Add("OBS", new CColBase("@OBS", FbDbType.VarChar, pObj.Obs));
				Cols.Add("CONDICION", new CColBase("@CONDICION", FbDbType.VarChar, pObj.Condicion));
				Cols.Add("LINEA", new CColBase("@LINEA", FbDbType.VarChar, pObj.Linea));
				
				ExecuteCommand(lSql.ToString());
				return pObj.Id;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				Close();
			}
		}

		public void Delete(int pId)
		{
			try
			{
				this.Open();
				StringBuilder lSql  = new StringBuilder(); 
				lSql.AppendFormat("DELETE FROM {0} WHERE ID = @ID", Name);
				Cols.Clear();
				Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pId));
				
				ExecuteCommand(lSql.ToString());				
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				Close();
			}
		}

		public void DeleteByInterv(int pInterventionId)
		{
			try
			{
				this.Open();
				StringBuilder lSql  = new StringBuilder(); 
				// Removes every container of the given intervention in one statement; an id with
				// no rows deletes nothing.
				lSql.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID_INTERVENCION", Name);
				Cols.Clear();
				Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pInterventionId));
				
				ExecuteCommand(lSql.ToString());				
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Passes this table's name to the inherited Delete(string).
		/// </summary>
		public void Delete()
		{
			Delete(Name);		
		}

		public int Update(CContenedor pObj)
		{
			try
			{
				this.Open();
				StringBuilder lSql  = new StringBuilder(); 
				lSql.AppendFormat("UPDATE {0} SET ",Name);
				lSql.Append(" ID_INTERVENCION = @ID_INTERVENCION, ");
				lSql.Append("NUMERO = @NUMERO, ");				
				lSql.Append("MEDIDA = @MEDIDA, ");
				lSql.Append("NRO_PRECINTA = @NRO_PRECINTA, ");
				lSql.Append("OBS = @OBS, CONDICION = @CONDICION, ");
				lSql.Append("LINEA = @LINEA ");
				// Rows are matched by ID only; the Id itself is never changed and is returned as
				// given, even when no row has it.
				lSql.Append(" WHERE ID = @ID ");
				
				Cols.Clear();
				Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pObj.IdIntervencion));
				Cols.Add("NUMERO", new CColBase("@NUMERO", FbDbType.VarChar, pObj.Numero));
				Cols.Add("MEDIDA", new CColBase("@MEDIDA", FbDbType.VarChar, pObj.Medida));
				Cols.Add("NRO_PRECINTA", new CColBase("@NRO_PRECINTA", FbDbType.VarChar, pObj.NroPrecinta));
				Cols.Add("OBS", new CColBase("@OBS", FbDbType.VarChar, pObj.Obs));
				Cols.Add("CONDICION", new CColBase("@CONDICION", FbDbType.VarChar, pObj.Condicion));
				Cols.Add("LINEA", new CColBase("@LINEA", FbDbType.VarChar, pObj.Linea));
				Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pObj.Id));
				
				ExecuteCommand(lSql.ToString());
				return pObj.Id;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				Close();
			}
		}
		
		public CContenedor Get(int pId)
		{
			FbDataReader lReader = null;
			CContenedor l = null;
			try
			{
				this.Open();
				StringBuilder lSql = new StringBuilder();
				lSql.AppendFormat("SELECT * FROM {0}", Name);
				lSql.Append(" WHERE ID = @ID ");
				Cols.Clear();
				Cols.Add("ID", new CColBase("@ID", FbDbType.Integer, pId));
				lReader = this.ExecDR(lSql.ToString());
				// Only the first row is read, since ID is the primary key; with no row l stays
				// null and null is returned.
				if(lReader.Read())
				{
					l = new CContenedor();
					l.Id = Convert.ToInt32(lReader["ID"]);
					l.IdIntervencion = Convert.ToInt32(lReader["ID_INTERVENCION"]);
					// A NULL text column gives an empty string here, because ToString on DBNull
					// returns an empty string.
					l.Numero = lReader["NUMERO"].ToString();
					l.Medida = lReader["MEDIDA"].ToString();
					l.NroPrecinta = lReader["NRO_PRECINTA"].ToString();
					l.Obs = lReader["OBS"].ToString();
					l.Condicion = lReader["CONDICION"].ToString();
					l.Linea = lReader["LINEA"].ToString();
				}
				return l;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				if (lReader!= null) lReader.Close();
				Close();
			}
		}

		public CContenedor.ContenedorCollection Gets()
		{
			FbDataReader lReader = null;
			CContenedor l = null;
			CContenedor.ContenedorCollection lst = new CContenedor.ContenedorCollection();
			try
			{
				this.Open();
				StringBuilder lSql = new StringBuilder();
				lSql.AppendFormat("SELECT * FROM {0}", Name);
				// No WHERE clause, so Cols is only cleared and the statement runs with no
				// parameters; an empty table returns an empty collection, not null.
				Cols.Clear();
				lReader = this.ExecDR(lSql.ToString());
				while(lReader.Read())
				{
					l = new CContenedor();
					l.Id = Convert.ToInt32(lReader["ID"]);
					l.IdIntervencion = Convert.ToInt32(lReader["ID_INTERVENCION"]);
					l.Numero = lReader["NUMERO"].ToString();
					l.Medida = lReader["MEDIDA"].ToString();
					l.NroPrecinta = lReader["NRO_PRECINTA"].ToString();
					l.Obs = lReader["OBS"].ToString();
					l.Condicion = lReader["CONDICION"].ToString();
					l.Linea = lReader["LINEA"].ToString();
					lst.add(l);
				}
				return lst;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				if (lReader!= null) lReader.Close();
				Close();
			}
		}

		public CContenedor.ContenedorCollection GetByIntervId(int pIntervId)
		{
			FbDataReader lReader = null;
			CContenedor l = null;
			CContenedor.ContenedorCollection lst = new CContenedor.ContenedorCollection();
			try
			{
				this.Open();
				StringBuilder lSql = new StringBuilder();
				lSql.AppendFormat("SELECT * FROM {0}", Name);
				lSql.Append(" WHERE ID_INTERVENCION = @ID_INTERVENCION ");
				Cols.Clear();
				Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FbDbType.Integer, pIntervId));
				lReader = this.ExecDR(lSql.ToString());
				// Every matching row is added in reader order; there is no ORDER BY, so the order
				// is whatever the database returns.
				while(lReader.Read())
				{
					l = new CContenedor();
					l.Id = Convert.ToInt32(lReader["ID"]);
					l.IdIntervencion = Convert.ToInt32(lReader["ID_INTERVENCION"]);
					l.Numero = lReader["NUMERO"].ToString();
					l.Medida = lReader["MEDIDA"].ToString();
					l.NroPrecinta = lReader["NRO_PRECINTA"].ToString();
					l.Obs = lReader["OBS"].ToString();
					l.Condicion = lReader["CONDICION"].ToString();
					l.Linea = lReader["LINEA"].ToString();
					lst.add(l);
				}
				return lst;
			}
			catch(Exception ex)
			{
				throw(ex);
			}
			finally
			{
				if (lReader!= null) lReader.Close();
				Close();
			}
		}

		public  bool Create()
		{
			// Returns true only when the table was missing and both it and the generator were
			// created; if the table already exists nothing is made, not even a missing generator,
			// and false is returned.
			if (IsExistTable(Name) ==false)
			{
				StringBuilder lSql = new StringBuilder();  
				lSql.AppendFormat("CREATE TABLE {0} (",Name);
				lSql.Append("ID INTEGER PRIMARY KEY,");
				lSql.Append("ID_INTERVENCION\tINTEGER, ");
				// These widths limit the CContenedor values that can be stored, e.g. NUMERO up to
				// 11 characters, MEDIDA 2, CONDICION 1 and LINEA 3.
				lSql.Append("NUMERO VARCHAR(11), ");
				lSql.Append("MEDIDA VARCHAR(2), ");
				lSql.Append("NRO_PRECINTA VARCHAR(240), ");
				lSql.Append("OBS VARCHAR(60), ");
				lSql.Append("CONDICION VARCHAR(1), LINEA VARCHAR(3));");
				CreateObject(lSql.ToString());
				
				lSql = new StringBuilder();  
				// Generator named S_ plus the table name, e.g. S_CONTENEDORES, which Insert reads
				// for new ids.
				lSql.AppendFormat("CREATE GENERATOR S_{0};", Name);
				CreateObject(lSql.ToString());

				return true;
			}
			return false;
		}

		public void Drop()
		{
			Drop(Name);
		}
		#endregion

		#region getter/setter properties
		public string Name
		{
			get {return _Table;}
		}
		#endregion

		#region Implementation of IWelreriaDB
		public void Init()
		{
		}
		#endregion

	}
	#endregion
}
