/*
 * Holds the single Firebird connection and transaction shared through Instance, opening an
 * embedded database file whose folder comes from the PathDB app setting. Open and Close are
 * counted: only the first Open opens the connection and, when WithTransaction is set, begins a
 * transaction, and only the Close that brings the count back to zero commits, or rolls back when
 * Error was set, then closes and discards the connection. Commands from GetCommand use whatever
 * connection and transaction are current, so they belong between a matching Open and Close.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
	#region class CFireBirdDB
	public class CFireBirdDB
	{
		#region private members
		private FbConnection _connection;
		private FbTransaction _transaction;
		private bool _Error;
		private static CFireBirdDB _Instance = null;
		/// <summary>
		/// Number of Open calls not yet matched by Close; e.g. Open, Open, Close leaves 1 and the
		/// transaction still pending.
		/// </summary>
		private int _CantCon;
		private bool _WithTransaction;
		#endregion

		#region constructor
		private CFireBirdDB()
		{
			_connection = null;
			_Error = false;
			_transaction=null;
			_CantCon=0;
			_WithTransaction = true;
		}
		#endregion

		#region properties
		public static CFireBirdDB Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new CFireBirdDB();
				}
				return _Instance; 
			}
		}

		private FbConnection Connection
		{
			get 
			{
				if(_connection==null)
				{
					_connection = new FbConnection(BuildConnectionString());
				}
				
				return _connection; 
			}
		}

		private FbTransaction Transaction
		{
			get {return _transaction;}
			set {_transaction=value;}
		}

		public bool Error
		{
			get {return _Error;}
			set {_Error=value;}
		}

		public string User
		{
			get
			{
				return "db_user";
			}
		}

		public  string Password
		{
			get
			{
				return "<PASSWORD>";
			}
		}

		public  string Directory
		{
			get
			{
				string strPathDB = 	ConfigurationManager.AppSettings["PathDB"];
 				// Without a PathDB setting the file is looked for in the current directory. PathDB
 				// = C:\Data gives C:\Data\WelreriaDB.fdb.
 				if (strPathDB == null) strPathDB = System.Environment.CurrentDirectory;
				return strPathDB;
			}
		}

		public  string BaseName
		{
			get
			{
				return "WelreriaDB.fdb";
			}
		}

		public  string Base
		{
			get
			{
				return System.IO.Path.Combine(Directory, BaseName);
			}
		}

		public System.Data.DataTable Tables
		{
			get
			{
				return GetSchema("Tables");
			}
		}

		public System.Data.DataTable Sequence
		{
			get
			{
				return GetSchema("Generators");
			}
		}

		public bool WithTransaction
		{
			get{	return _WithTransaction;}
			set{	_WithTransaction = value;}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Esquema de la base de datos
		/// </summary>
		private DataTable GetSchema(string pData)
		{
			return Connection.GetSchema(pData);
		}

		private string BuildConnectionString(bool pooling)
		{
			FbConnectionStringBuilder sb = new FbConnectionStringBuilder();
			sb.UserID = User;
			sb.Password = Password;
			sb.Database = Base;
			sb.DataSource = "localhost";
			sb.ServerType = FbServerType.Embedded;
			sb.IsolationLevel = IsolationLevel.Serializable;
			sb.Pooling = pooling;
			sb.Charset = "UNICODE_FSS";
			sb.Port= 3050;
			sb.PacketSize=8192;
			return sb.ToString();
		}

		#endregion

		#region Methods
		public string BuildConnectionString()
		{
			return BuildConnectionString(false);
		}

		public void Open()
		{
			try
			{
				if (_CantCon==0)
				{
					// Error is reset at the start of each outer Open so a failure flagged in an
					// earlier cycle does not roll back this one.
					Error=false;
					Connection.Open();
					if (WithTransaction) _transaction = Connection.BeginTransaction();
				}
				_CantCon++;

			}
			catch (FbException ex)
			{
				throw(ex);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
	
		public void Close()
		{
			try
			{
				// An unmatched Close does nothing rather than driving the count negative.
				if (_CantCon==0) return;
				_CantCon--;
				if (_CantCon==0)
				{
					try
					{
						if (Transaction!=null)
						{
							if (Error)
							{
								Transaction.Rollback();
							}
							else
							{
								Transaction.Commit();
							}
						}
					}
					finally
					{
						// The connection is closed even when the commit or rollback fails.
						Connection.Close();
						Error = false;
						Transaction = null;
						// Dropping the connection makes the Connection property build a new
						// FbConnection on the next outer Open.
						_connection = null;
					}
				}

			}
			catch (FbException ex)
			{
				throw(ex);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}

		public FbCommand GetCommand(string pCommand)
		{
			// Transaction is null when WithTransaction is off or no Open is pending, and the
			// command then runs with no transaction.
			return new FbCommand(pCommand, Connection, Transaction);
		}
		#endregion
	}
	#endregion
}
