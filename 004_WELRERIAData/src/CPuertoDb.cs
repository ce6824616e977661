/*
 * Maps port records between CPuerto objects and the PUERTOS table of a Firebird database, using
 * the base class for the connection and for binding parameters. Every data method follows the same
 * path: open the connection, build the SQL text around Name, refill the shared Cols collection
 * with named parameters, run it through ExecuteCommand or ExecDR, then close in a finally block.
 * Cols belongs to the instance, so calls on one object are not meant to overlap. Create sets up
 * the table and leaves an existing one untouched.
 */
using System;
using System.Text;

using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;

namespace WELRERIA.Data {
    public class CPuertoDb : CRefDb {
        #region Constructors
        /// <summary>
        /// Name becomes "PUERTOS" for every statement below. Keys come from the caller: Insert
        /// writes pObj.Id straight into CODIGO and reads no generated value back.
        /// </summary>
        public CPuertoDb() : base( "PUERTOS" ) {
            IsSequence = false;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Returns the same Id it was given. A repeated CODIGO breaks the primary key declared in
        /// Create, and the exception propagates after Close has run.
        /// </summary>
        public string Insert( CPuerto pObj ) {
            try {
                Open();
                StringBuilder str = new StringBuilder();
                str.AppendFormat( "insert into {0} (", Name );

                str.Append( " CODIGO, DESCRIPCION, CODIGO_ENLACE)" );
                str.Append( " values (@CODIGO, @DESCRIPCION, @CODIGO_ENLACE )" );

                // Cols still holds the previous call's parameters, so it is cleared before this
                // statement's three are added.
                Cols.Clear();
                Cols.Add( "CODIGO", new CColBase( "@CODIGO", FbDbType.VarChar, pObj.Id ) );
                Cols.Add( "DESCRIPCION", new CColBase( "@DESCRIPCION", FbDbType.VarChar, pObj.Descripcion ) );
                Cols.Add( "CODIGO_ENLACE", new CColBase( "@CODIGO_ENLACE", FbDbType.VarChar, pObj.CodigoEnlace ) );

                ExecuteCommand( str.ToString() );
                return pObj.Id;
            } catch ( Exception ex ) {
                throw ex;
            } finally {
                Close();
            }
        }
        /// <summary>
        /// Matches on CODIGO only, so the code itself cannot change through this method. Nothing
        /// here checks how many rows changed, and the Id is returned even when no row matched.
        /// </summary>
        public string Update( CPuerto pObj ) {
            try {
                Open();

                StringBuilder str = new StringBuilder();
                str.AppendFormat( "UPDATE {0} SET ", Name );
                str.Append( " DESCRIPCION = @DESCRIPCION, " );
                str.Append( " CODIGO_ENLACE = @CODIGO_ENLACE" );
                str.Append( " WHERE CODIGO = @CODIGO " );

                Cols.Clear();
                Cols.Add( "DESCRIPCION", new CColBase( "@DESCRIPCION", FbDbType.VarChar, pObj.Descripcion ) );
                Cols.Add( "CODIGO_ENLACE", new CColBase( "@CODIGO_ENLACE", FbDbType.VarChar, pObj.CodigoEnlace ) );
                Cols.Add( "CODIGO", new CColBase( "@CODIGO", FbDbType.VarChar, pObj.Id ) );

                ExecuteCommand( str.ToString() );
                return pObj.Id;
            } catch ( Exception ex ) {
                throw ex;
            } finally {
                Close();
            }
        }

        /// <summary>
        /// Returns null when no row has this code. Each column is read with ToString, so a database
        /// NULL would come back as an empty string.
        /// </summary>
        public CPuerto GetById( string pId ) {
            FbDataReader dr = null;
            CPuerto obj = null;
            try {
                Open();

                StringBuilder str = new StringBuilder();
                str.AppendFormat( "SELECT * FROM {0}", Name );
                str.Append( " WHERE CODIGO = @CODIGO " );

                Cols.Clear();
                Cols.Add( "CODIGO", new CColBase( "@CODIGO", FbDbType.VarChar, pId ) );

                dr = ExecDR( str.ToString() );
                if ( dr.Read() ) {
                    obj = new CPuerto();
                    obj.Id = dr[ "CODIGO" ].ToString();
                    obj.Descripcion = dr[ "DESCRIPCION" ].ToString();
                    obj.CodigoEnlace = dr[ "CODIGO_ENLACE" ].ToString();

                }
                return obj;

            } catch ( Exception ex ) {
                throw ex;
            } finally {
                // The reader is closed before the connection, and only if ExecDR got far enough to
                // return one.
                if ( dr != null ) dr.Close();
                Close();
            }
        }
        /// <summary>
        /// DESCRIPCION is not unique in the schema. When several rows share a description, only the
        /// first row the reader yields is mapped, and the query sets no order.
        /// </summary>
        public CPuerto GetByDesc( string pDesc ) {
            FbDataReader dr = null;
            CPuerto obj = null;
            try {
                Open();

                StringBuilder str = new StringBuilder();
                str.AppendFormat( "SELECT * FROM {0}", Name );
                str.Append( " WHERE DESCRIPCION = @DESCRIPCION " );

                Cols.Clear();
                Cols.Add( "DESCRIPCION", new CColBase( "@DESCRIPCION", FbDbType.VarChar, pDesc ) );

                dr = ExecDR( str.ToString() );
                if ( dr.Read() ) {
                    obj = new CPuerto();
                    obj.Id = dr[ "CODIGO" ].ToString();
                    obj.Descripcion = dr[ "DESCRIPCION" ].ToString();
                    obj.CodigoEnlace = dr[ "CODIGO_ENLACE" ].ToString();

                }
                return obj;

            } catch ( Exception ex ) {
                throw ex;
            } finally {
                if ( dr != null ) dr.Close();
                Close();
            }
        }
        /// <summary>
        /// An empty table gives an empty list, not null.
        /// </summary>
        public List<CPuerto> Gets() {
            FbDataReader dr = null;
            CPuerto obj = null;
            List<CPuerto> lst = new List<CPuerto>();
            try {
                Open();

                StringBuilder str = new StringBuilder();
                str.AppendFormat( "SELECT * FROM {0}", Name );
                // No parameters are needed, but clearing stops stale ones from an earlier call
                // being bound to this query.
                Cols.Clear();

                dr = ExecDR( str.ToString() );
                while ( dr.Read() ) {
                    obj = new CPuerto();
                    obj.Id = dr[ "CODIGO" ].ToString();
                    obj.Descripcion = dr[ "DESCRIPCION" ].ToString();
                    obj.CodigoEnlace = dr[ "CODIGO_ENLACE" ].ToString();
                    lst.Add( obj );
                }

                return lst;

            } catch ( Exception ex ) {
                throw ex;
            } finally {
                if ( dr != null ) dr.Close();
                Close();
            }
        }
        /// <summary>
        /// countryId is compared with CODIGO_ENLACE, a VARCHAR(3) column. A longer value can match
        /// no stored row.
        /// </summary>
        public List<CPuerto> GetsByCountry( string countryId ) {
            FbDataReader dr = null;
            CPuerto obj = null;
            List<CPuerto> lst = new List<CPuerto>();
            try {
                Open();

                StringBuilder str = new StringBuilder();
                str.AppendFormat( "SELECT * FROM {0} ", Name );
                str.Append( "WHERE CODIGO_ENLACE = @CODIGO_ENLACE" );

                Cols.Clear();
                Cols.Add( "CODIGO_ENLACE", new CColBase( "@CODIGO_ENLACE", FbDbType.VarChar, countryId ) );
                dr = ExecDR( str.ToString() );
                while ( dr.Read() ) {
                    obj = new CPuerto();
                    obj.Id = dr[ "CODIGO" ].ToString();
                    obj.Descripcion = dr[ "DESCRIPCION" ].ToString();
                    obj.CodigoEnlace = dr[ "CODIGO_ENLACE" ].ToString();
                    lst.Add( obj );
                }

                return lst;

            } catch ( Exception ex ) {
                throw ex;
            } finally {
                if ( dr != null ) dr.Close();
                Close();
            }
        }

        /// <summary>
        /// Returns true only when it issued CREATE TABLE, and false when the table already exists.
        /// An existing table is not altered even if its columns differ.
        /// </summary>
        public override bool Create() {
            if ( !IsExistTable( Name ) ) {
                StringBuilder str = new StringBuilder();
                str.AppendFormat( "CREATE TABLE {0} (", Name );
                // CODIGO allows 5 characters, DESCRIPCION 300 and CODIGO_ENLACE 3. Insert and
                // Update do not check lengths, so values that are too long are left for the
                // database to reject. The tab characters are ordinary SQL whitespace.
                str.Append( "CODIGO VARCHAR(5) NOT NULL\tPRIMARY\tKEY, " );
                str.Append( "DESCRIPCION\tVARCHAR(300) NOT NULL, " );
                str.Append( "CODIGO_ENLACE VARCHAR(3) NOT NULL);" );

                CreateObject( str.ToString() );
                return true;
            }
            return false;
        }
        #endregion Methods
    }
}
