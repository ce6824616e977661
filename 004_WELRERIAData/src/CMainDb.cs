/*
 * Sets up the Firebird database and its tables through the shared CFireBirdDB singleton. InitDb
 * creates the database file only if it is missing, opens a connection without a transaction, then
 * goes through the table objects and calls Create, followed by Init only when Create returns true.
 * The connection is closed in finally even when a step throws. OpenTrans and Close switch the
 * singleton's transaction mode around its connection and are meant to be called as a pair.
 */
using System;
using System.Collections.Generic;

using FirebirdSql.Data.FirebirdClient;
using System.IO;



namespace WELRERIA.Data 
{
    public class CMainDb
    {

        private List<IWelreriaDb> _Tables = null;

        #region Métodos Privados
        public CMainDb()
        {
            _Tables = new List<IWelreriaDb>();
        }

        private void CreateBase()
        {

            // overwrite: true replaces any file already at that path. InitDb calls this only after
            // IsExistDB has reported that the file is absent.
            FbConnection.CreateDatabase(CFireBirdDB.Instance.BuildConnectionString(), overwrite: true);

        }

        private void DropAllTable()
        {
            // Tables returns new table objects on every read, so Drop runs on fresh instances in
            // the same order used for creation.
            foreach (IWelreriaDb _table in Tables)
            {

                _table.Drop();
            }
        
        }

        public void OpenTrans()
        {
              // The flag is set before Open so the connection opens in transactional mode.
              CFireBirdDB.Instance.WithTransaction = true;
              CFireBirdDB.Instance.Open();
         }

        public void Close()
        {
              CFireBirdDB.Instance.Close();
              // The flag is reset after closing so a later Open starts without a transaction.
              CFireBirdDB.Instance.WithTransaction = false;
        
        }

        public void InitDb()
        {
            
            try
            {
                // IsExistDB throws if the directory is missing, so that directory must exist
                // before InitDb runs.
                if (!IsExistDB ) CreateBase();
                CFireBirdDB.Instance.WithTransaction = false;
                CFireBirdDB.Instance.Open();
                foreach (IWelreriaDb _Table in Tables)
                {
                   // Init is skipped for any table whose Create returns false.
                   if ( _Table.Create()) _Table.Init();
                 }
                  
            }
            catch (Exception ex) { throw ex; }
            finally { CFireBirdDB.Instance.Close(); }


        }

        #endregion




        #region Properties

        bool IsExistDB
        {


            get
            {
                try
                {
                    // A missing directory is raised as an error rather than read as "no database",
                    // so CreateBase is never reached in that case.
                    if (!Directory.Exists(CFireBirdDB.Instance.Directory)) throw new Exception("Falta definir el directorio de la base de datos ( " + CFireBirdDB.Instance.Directory + " )");
                    FileInfo _file = new FileInfo(CFireBirdDB.Instance.Base);
                    return _file.Exists;
                }
                catch (Exception ex) { throw ex; }
            }

        }

        List<IWelreriaDb> Tables
        {
            get
            {
                // A new list is built on every read. Its order is the order in which tables are
                // created and dropped: CConfigDb first, CContenedorDb last.
                List<IWelreriaDb> _list = new List<IWelreriaDb>();
                _list.Add(new CConfigDb());
                _list.Add(new CFechaActTablasDb());
                _list.Add(new CProxyDb());
                _list.Add(new COpeDelegadoDb());
                _list.Add(new CMedioTransporteDb());
                _list.Add(new CPaisTrasbordoDb());
                _list.Add(new CPaisPuertoDb());
                _list.Add(new CPuertoDb());
                _list.Add(new CCompaniaAereaDb());
                _list.Add(new CMedidaContenedorDb());
                _list.Add(new CCondicionContenedorDb());
                _list.Add(new CAduanaDb());
                _list.Add(new CMonedaDb());
                _list.Add(new CEmbalajeDb());
                _list.Add(new CFormularioDb());
                _list.Add(new CAtributoDb());
                _list.Add(new CIntervencionDb());
                _list.Add(new CLineaDb());
                _list.Add(new CMicDtaDb());
                _list.Add(new CFacturaDb());
                _list.Add(new CContenedorDb());



               

                return _list;
            }
        
        }

  
        #endregion








    }
}
