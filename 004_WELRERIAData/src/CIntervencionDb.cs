/*
 * Stores and reads customs intervention records in a Firebird table, together with four detail
 * tables (CONTENEDORES, LINEAS, FACTURAS, MIC_DTA) whose ID_INTERVENCION column holds the numeric
 * ID of the main row. Each public method opens the connection, builds SQL text, fills the shared
 * Cols parameter collection, runs the statement and closes the connection in its finally block.
 * The private insert helpers do not open or close anything, so they run only inside a connection
 * already opened by Insert or Update. Insert writes the main row first and then its children, and
 * Update rewrites the main row and then replaces every child. Create builds the table and the
 * generator that Insert takes new IDs from.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace WELRERIA.Data
{
  /// <summary>
  /// Builds on CBaseFireBird, whose Open, Close, Cols, GetNextId, ExecuteCommand, ExecDR,
  /// IsExistTable and CreateObject members every method here calls; Cols is one shared collection,
  /// reused and refilled for each statement.
  /// </summary>
  public class CIntervencionDb : CBaseFireBird, IWelreriaDb
  {
    /// <summary>
    /// Table name behind Name; the main table's statements and its generator name ("S_" + name) are
    /// all built from it.
    /// </summary>
    private string _Table;
    public CIntervencionDb() {
      // Fixed to INTERVENCIONES, so Insert asks GetNextId for S_INTERVENCIONES and Create makes a
      // generator with that same name.
      _Table = "INTERVENCIONES";
      this.IsSequence = true;
    }

    #region Public Methods

    /// <summary>
    /// Returns the new numeric ID and also writes it into pObj.Id, so the caller's object changes
    /// as well; its child objects get their own Id and IdIntervencion set the same way.
    /// </summary>
    public int Insert(CIntervencion pObj)
    {
      try
      {
        Open();

        // The ID is taken before the SQL is built because the same value is used twice: as the @ID
        // parameter of the main row and as the intervId that every child insert below stores in
        // its ID_INTERVENCION column.
        pObj.Id = GetNextId(String.Format("S_{0}", Name));

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("insert into {0} (", Name);
        lSqlBuilder.Append(" ID, ID_INTERVENCION, ");
        lSqlBuilder.Append("NRO_CONOCIMIENTO, ");
        lSqlBuilder.Append("ADU_DESTINO, MEDIO_TRANSP, ");
        lSqlBuilder.Append("DESC_TRANSP, DESTINATARIO, ");
        lSqlBuilder.Append("BUQUE, MONTO_FOB, MONTO_FLETE, ");
        lSqlBuilder.Append("MONTO_SEGURO, CONSOLIDADO, ");
        lSqlBuilder.Append("FRACCIONADO, OBS, ID_USUARIO, TIPO_USUARIO, ESTADO, ");
        lSqlBuilder.Append("COD_CIA_AEREA, COD_PAIS, COD_PUERTO, COD_PAIS_TRASB) ");
        lSqlBuilder.Append(" values (@ID, @ID_INTERVENCION, ");
        lSqlBuilder.Append(" @NRO_CONOCIMIENTO, @ADU_DESTINO, @MEDIO_TRANSP, ");
        lSqlBuilder.Append(" @DESC_TRANSP, @DESTINATARIO, @BUQUE, ");
        lSqlBuilder.Append(" @MONTO_FOB, @MONTO_FLETE, @MONTO_SEGURO, ");
        lSqlBuilder.Append(" @CONSOLIDADO, @FRACCIONADO, @OBS, ");
        lSqlBuilder.Append(" @ID_USUARIO, @TIPO_USUARIO, @ESTADO, ");
        lSqlBuilder.Append(" @COD_CIA_AEREA, @COD_PAIS, @COD_PUERTO, @COD_PAIS_TRASB)");

        // Cols persists between commands on this instance, so it is emptied first; otherwise
        // parameters left over from an earlier statement would still be in the set.
        Cols.Clear();
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.Id));
        // This ID_INTERVENCION is text (VARCHAR(12) in Create), unlike the child tables'
        // ID_INTERVENCION, which is an integer holding the main row's ID.
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.IdIntervencion));
        Cols.Add("NRO_CONOCIMIENTO", new CColBase("@NRO_CONOCIMIENTO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.NroConocimiento));
        Cols.Add("ADU_DESTINO", new CColBase("@ADU_DESTINO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.AduDestino));
        Cols.Add("MEDIO_TRANSP", new CColBase("@MEDIO_TRANSP", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.MedioTransp));
        Cols.Add("DESC_TRANSP", new CColBase("@DESC_TRANSP", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.DescTransp));
        Cols.Add("DESTINATARIO", new CColBase("@DESTINATARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Destinatario));
        Cols.Add("BUQUE", new CColBase("@BUQUE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Buque));
        Cols.Add("MONTO_FOB", new CColBase("@MONTO_FOB", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.MontoFob));
        Cols.Add("MONTO_FLETE", new CColBase("@MONTO_FLETE", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.MontoFlete));
        Cols.Add("MONTO_SEGURO", new CColBase("@MONTO_SEGURO", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.MontoSeguro));
        Cols.Add("CONSOLIDADO", new CColBase("@CONSOLIDADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Consolidado));
        Cols.Add("FRACCIONADO", new CColBase("@FRACCIONADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Fraccionado));
        Cols.Add("OBS", new CColBase("@OBS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Obs));
        Cols.Add("ID_USUARIO", new CColBase("@ID_USUARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.IdUsuario));
        Cols.Add("TIPO_USUARIO", new CColBase("@TIPO_USUARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.TipoUsuario));
        Cols.Add("ESTADO", new CColBase("@ESTADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Estado));
        // Property and column names differ here (CiaAerea to COD_CIA_AEREA, PaisPuerto to
        // COD_PAIS, Puerto to COD_PUERTO, PaisTrasbordo to COD_PAIS_TRASB); Update and
        // castIntervention use the same pairing and must be kept in step with this one.
        Cols.Add("COD_CIA_AEREA", new CColBase("@COD_CIA_AEREA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.CiaAerea));
        Cols.Add("COD_PAIS", new CColBase("@COD_PAIS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.PaisPuerto));
        Cols.Add("COD_PUERTO", new CColBase("@COD_PUERTO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Puerto));
        Cols.Add("COD_PAIS_TRASB", new CColBase("@COD_PAIS_TRASB", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.PaisTrasbordo));

        // ExecuteCommand receives only the SQL text; the values come from whatever Cols holds at
        // this moment.
        ExecuteCommand(lSqlBuilder.ToString());

        // Children are written only after the main row's statement has run, because each helper
        // clears and refills Cols. A null collection is skipped, and an empty one simply runs its
        // loop zero times.
        if (pObj.Contenedores != null) InsertContainers(pObj.Contenedores, pObj.Id);
        if (pObj.Lineas != null) InsertLines(pObj.Lineas, pObj.Id);
        if (pObj.Facturas != null) InsertInvoices(pObj.Facturas, pObj.Id);
        if (pObj.MicDtas != null) InsertMicDtas(pObj.MicDtas, pObj.Id);

        return pObj.Id;
      }
      catch (Exception ex) { throw ex; }
      finally { Close(); }
    }

    #endregion

    #region Private Methods
    /// <summary>
    /// Each element gets its own generator value and its own INSERT; with three containers, three
    /// IDs are drawn from S_CONTENEDORES and three statements run.
    /// </summary>
    private void InsertContainers(CContenedor.ContenedorCollection containers, int intervId)
    {
      foreach (CContenedor cont in containers) InsertContainer(cont, intervId);
    }

    private void InsertLines(CLinea.LineaCollection lines, int intervId)
    {
      foreach (CLinea line in lines) InsertLine(line, intervId);
    }

    private void InsertInvoices(CFactura.FacturaCollection invoices, int intervId)
    {
      foreach (CFactura invoice in invoices) InsertInvoice(invoice, intervId);
    }

    private void InsertMicDtas(CMicDta.MicDtaCollection micDtas, int intervId)
    {
      foreach (CMicDta micdta in micDtas) InsertMicDta(micdta, intervId);
    }
    /// <summary>
    /// Inserta un Contenedor para una determinada Intervención de Libre Plática
    /// </summary>
    /// <param name="pObj"></param>
    /// <param name="intervId"></param>
    private void InsertContainer(CContenedor pObj, int intervId)
    {
      // Neither Open nor Close is called here: the command runs on the connection opened by Insert
      // or Update, whose finally block closes it.
      try
      {
        // Draws from S_CONTENEDORES, a separate sequence from the main table's, and writes both
        // the new ID and the parent ID back onto the child object.
        pObj.Id = GetNextId(String.Format("S_{0}", "CONTENEDORES"));
        pObj.IdIntervencion = intervId;

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("insert into {0} (", "CONTENEDORES");
        lSqlBuilder.Append(" ID, ID_INTERVENCION, ");
        lSqlBuilder.Append("NUMERO, MEDIDA, ");
        lSqlBuilder.Append("NRO_PRECINTA, OBS, ");
        lSqlBuilder.Append("CONDICION, LINEA) ");
        lSqlBuilder.Append(" values (@ID, @ID_INTERVENCION, @NUMERO, ");
        lSqlBuilder.Append(" @MEDIDA, @NRO_PRECINTA, @OBS, @CONDICION, @LINEA)");

        Cols.Clear();
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.Id));
        // Bound as Integer: it carries the main row's numeric ID, which deleteDetails later
        // matches on.
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.IdIntervencion));
        Cols.Add("NUMERO", new CColBase("@NUMERO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Numero));
        Cols.Add("MEDIDA", new CColBase("@MEDIDA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Medida));
        Cols.Add("NRO_PRECINTA", new CColBase("@NRO_PRECINTA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.NroPrecinta));
        Cols.Add("OBS", new CColBase("@OBS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Obs));
        Cols.Add("CONDICION", new CColBase("@CONDICION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Condicion));
        Cols.Add("LINEA", new CColBase("@LINEA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Linea));

        ExecuteCommand(lSqlBuilder.ToString());
      }
      catch (Exception ex) { throw ex; }
    }

    /// <summary>
    /// Inserta una Línea para una determinada Intervención de Libre Plática
    /// </summary>
    /// <param name="pObj"></param>
    /// <param name="intervId"></param>
    private void InsertLine(CLinea pObj, int intervId)
    {
      try
      {
        // Same pattern as containers: a new ID from S_LINEAS, and the parent's numeric ID written
        // into the object and bound as ID_INTERVENCION.
        pObj.Id = GetNextId(String.Format("S_{0}", "LINEAS"));
        pObj.IdIntervencion = intervId;

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("insert into {0} (", "LINEAS");
        lSqlBuilder.Append(" ID, ID_INTERVENCION, ");
        lSqlBuilder.Append("TIPO_EMBALAJE, CANT_PAR_BULTOS, ");
        lSqlBuilder.Append("PESO_PAR_BULTOS, NAT_MERC, ");
        lSqlBuilder.Append("CANT_TOT_BULTOS, PESO_TOT_BULTOS, ");
        lSqlBuilder.Append("OBS, COD_ARMONIZADO) ");
        lSqlBuilder.Append(" values (@ID, @ID_INTERVENCION, @TIPO_EMBALAJE, ");
        lSqlBuilder.Append(" @CANT_PAR_BULTOS, @PESO_PAR_BULTOS, @NAT_MERC, ");
        lSqlBuilder.Append(" @CANT_TOT_BULTOS, @PESO_TOT_BULTOS, @OBS, @COD_ARMONIZADO)");

        Cols.Clear();
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.Id));
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.IdIntervencion));
        Cols.Add("TIPO_EMBALAJE", new CColBase("@TIPO_EMBALAJE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.TipoEmbalaje));
        // The four package count and weight values are bound as Decimal, like the amounts of the
        // main row.
        Cols.Add("CANT_PAR_BULTOS", new CColBase("@CANT_PAR_BULTOS", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.CantParBultos));
        Cols.Add("PESO_PAR_BULTOS", new CColBase("@PESO_PAR_BULTOS", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.PesoParBultos));
        Cols.Add("NAT_MERC", new CColBase("@NAT_MERC", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.NatMerc));
        Cols.Add("CANT_TOT_BULTOS", new CColBase("@CANT_TOT_BULTOS", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.CantTotBultos));
        Cols.Add("PESO_TOT_BULTOS", new CColBase("@PESO_TOT_BULTOS", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.PesoTotBultos));
        Cols.Add("OBS", new CColBase("@OBS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Obs));
        Cols.Add("COD_ARMONIZADO", new CColBase("@COD_ARMONIZADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.CodArmonizado));

        ExecuteCommand(lSqlBuilder.ToString());
      }
      catch (Exception ex) { throw ex; }
    }

    /// <summary>
    /// Inserta una Factura para una determinada Intervención de Libre Plática
    /// </summary>
    /// <param name="pObj"></param>
    /// <param name="intervId"></param>
    private void InsertInvoice(CFactura pObj, int intervId)
    {
      try
      {
        // A new ID from S_FACTURAS; every invoice of the intervention shares the same intervId.
        pObj.Id = GetNextId(String.Format("S_{0}", "FACTURAS"));
        pObj.IdIntervencion = intervId;

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("insert into {0} (", "FACTURAS");
        lSqlBuilder.Append(" ID, ID_INTERVENCION, ");
        lSqlBuilder.Append("NUMERO, COD_MONEDA, MONTO) ");
        lSqlBuilder.Append(" values (@ID, @ID_INTERVENCION, @NUMERO, ");
        lSqlBuilder.Append(" @COD_MONEDA, @MONTO)");

        Cols.Clear();
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.Id));
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.IdIntervencion));
        Cols.Add("NUMERO", new CColBase("@NUMERO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Numero));
        Cols.Add("COD_MONEDA", new CColBase("@COD_MONEDA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.CodMoneda));
        Cols.Add("MONTO", new CColBase("@MONTO", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.Monto));

        ExecuteCommand(lSqlBuilder.ToString());
      }
      catch (Exception ex) { throw ex; }
    }

    /// <summary>
    /// Inserta un MicDta para una determinada Intervención de Libre Plática
    /// </summary>
    /// <param name="pObj"></param>
    /// <param name="intervId"></param>
    private void InsertMicDta(CMicDta pObj, int intervId)
    {
      try
      {
        // A new ID from S_MIC_DTA, and the parent ID is stored on the object before binding.
        pObj.Id = GetNextId(String.Format("S_{0}", "MIC_DTA"));
        pObj.IdIntervencion = intervId;

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("insert into {0} (", "MIC_DTA");
        lSqlBuilder.Append(" ID, ID_INTERVENCION, ");
        lSqlBuilder.Append("NRO_MIC_DTA, MATRICULA, ");
        lSqlBuilder.Append("CARRETA, CAPACIDAD) ");
        lSqlBuilder.Append(" values (@ID, @ID_INTERVENCION, @NRO_MIC_DTA, ");
        lSqlBuilder.Append(" @MATRICULA, @CARRETA, @CAPACIDAD)");

        Cols.Clear();
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.Id));
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.IdIntervencion));
        Cols.Add("NRO_MIC_DTA", new CColBase("@NRO_MIC_DTA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.NroMicDta));
        Cols.Add("MATRICULA", new CColBase("@MATRICULA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Matricula));
        Cols.Add("CARRETA", new CColBase("@CARRETA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Carreta));
        Cols.Add("CAPACIDAD", new CColBase("@CAPACIDAD", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.Capacidad));

        ExecuteCommand(lSqlBuilder.ToString());
      }
      catch (Exception ex) { throw ex; }
    }
    #endregion


    #region IWelreriaDb Members

    /// <summary>
    /// Removes the detail rows first and then the main row, all on one open connection that is
    /// closed in finally.
    /// </summary>
    public void Delete(int pId)
    { 
      try
      {
        Open();
        // Besides deleting the children, this leaves @ID = pId in Cols; the main-table DELETE
        // below adds no parameters of its own and relies on that value still being there.
        deleteDetails(pId);

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("DELETE FROM {0} WHERE ID = @ID", Name);
        ExecuteCommand(lSqlBuilder.ToString());
      }
      catch (Exception ex) { throw ex; }
      finally { Close(); }
    }

    private void deleteDetails(int pId)
    {
      // Borra los contenedores
      StringBuilder lSqlBuilder = new StringBuilder();
      lSqlBuilder.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID", "CONTENEDORES");
      // Filled once for all four statements: each one filters on @ID with the same value, so Cols
      // is not cleared again between them.
      Cols.Clear();
      Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pId));
      ExecuteCommand(lSqlBuilder.ToString());

      // Borra las líneas
      lSqlBuilder = new StringBuilder();
      // No Cols.Clear here, on purpose: the @ID added above is reused for this statement and the
      // next two.
      lSqlBuilder.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID", "LINEAS");
      ExecuteCommand(lSqlBuilder.ToString());

      // Borra las facturas
      lSqlBuilder = new StringBuilder();
      lSqlBuilder.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID", "FACTURAS");
      ExecuteCommand(lSqlBuilder.ToString());

      // Borra los MicDta
      lSqlBuilder = new StringBuilder();
      lSqlBuilder.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID", "MIC_DTA");
      ExecuteCommand(lSqlBuilder.ToString());
    }

    // Borra los datos de la Libre Plática indicada
    public void DeleteByInterv(string pInterventionId)
    {
      try
      {
        Open();

        StringBuilder lSqlBuilder = new StringBuilder();
        // Matches the text ID_INTERVENCION, not the numeric ID, so every main-table row carrying
        // that code is removed; GetByIntervId shows one code can span several rows.
        lSqlBuilder.AppendFormat("DELETE FROM {0} WHERE ID_INTERVENCION = @ID_INTERVENCION", Name);
        Cols.Clear();
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pInterventionId));
        ExecuteCommand(lSqlBuilder.ToString());
      }
      catch (Exception ex) { throw ex; }
      finally { Close(); }
    }

    public void Delete()
    {
      // Passes the table name to the inherited Delete(string) overload.
      Delete(Name);
    }

    /// <summary>
    /// Rewrites every column of the main row identified by pObj.Id. The generator is not used, so
    /// the ID stays the same.
    /// </summary>
    public int Update(CIntervencion pObj)
    {
      try
      {
        Open();

        StringBuilder lSqlBuilder = new StringBuilder();
        lSqlBuilder.AppendFormat("UPDATE {0} SET ", Name);
        lSqlBuilder.Append(" ID_INTERVENCION = @ID_INTERVENCION, ");
        lSqlBuilder.Append("NRO_CONOCIMIENTO = @NRO_CONOCIMIENTO, ");
        lSqlBuilder.Append("ADU_DESTINO = @ADU_DESTINO, ");
        lSqlBuilder.Append("MEDIO_TRANSP = @MEDIO_TRANSP, ");
        lSqlBuilder.Append("DESC_TRANSP = @DESC_TRANSP, ");
        lSqlBuilder.Append("DESTINATARIO = @DESTINATARIO, ");
        lSqlBuilder.Append("BUQUE = @BUQUE, MONTO_FOB = @MONTO_FOB, ");
        lSqlBuilder.Append("MONTO_FLETE = @MONTO_FLETE, ");
        lSqlBuilder.Append("MONTO_SEGURO = @MONTO_SEGURO, ");
        lSqlBuilder.Append("CONSOLIDADO = @CONSOLIDADO, ");
        lSqlBuilder.Append("FRACCIONADO = @FRACCIONADO, ");
        lSqlBuilder.Append("OBS = @OBS, ");
        lSqlBuilder.Append("ID_USUARIO = @ID_USUARIO, ");
        lSqlBuilder.Append("TIPO_USUARIO = @TIPO_USUARIO, ");
        lSqlBuilder.Append("ESTADO = @ESTADO, COD_CIA_AEREA = @COD_CIA_AEREA, ");
        lSqlBuilder.Append("COD_PAIS_TRASB = @COD_PAIS_TRASB, ");
        lSqlBuilder.Append("COD_PAIS = @COD_PAIS, COD_PUERTO = @COD_PUERTO ");
        // The only row filter is the numeric ID; ID_INTERVENCION is itself overwritten, so an
        // update can move a row to another intervention code.
        lSqlBuilder.Append(" WHERE ID = @ID ");

        Cols.Clear();
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.IdIntervencion));
        Cols.Add("NRO_CONOCIMIENTO", new CColBase("@NRO_CONOCIMIENTO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.NroConocimiento));
        Cols.Add("ADU_DESTINO", new CColBase("@ADU_DESTINO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.AduDestino));
        Cols.Add("MEDIO_TRANSP", new CColBase("@MEDIO_TRANSP", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.MedioTransp));
        Cols.Add("DESC_TRANSP", new CColBase("@DESC_TRANSP", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.DescTransp));
        Cols.Add("DESTINATARIO", new CColBase("@DESTINATARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Destinatario));
        Cols.Add("BUQUE", new CColBase("@BUQUE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Buque));
        Cols.Add("MONTO_FOB", new CColBase("@MONTO_FOB", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.MontoFob));
        Cols.Add("MONTO_FLETE", new CColBase("@MONTO_FLETE", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.MontoFlete));
        Cols.Add("MONTO_SEGURO", new CColBase("@MONTO_SEGURO", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, pObj.MontoSeguro));
        Cols.Add("CONSOLIDADO", new CColBase("@CONSOLIDADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Consolidado));
        Cols.Add("FRACCIONADO", new CColBase("@FRACCIONADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Fraccionado));
        Cols.Add("OBS", new CColBase("@OBS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Obs));
        Cols.Add("ID_USUARIO", new CColBase("@ID_USUARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.IdUsuario));
        Cols.Add("TIPO_USUARIO", new CColBase("@TIPO_USUARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.TipoUsuario));
        Cols.Add("ESTADO", new CColBase("@ESTADO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Estado));
        Cols.Add("COD_CIA_AEREA", new CColBase("@COD_CIA_AEREA", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.CiaAerea));
        Cols.Add("COD_PAIS", new CColBase("@COD_PAIS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.PaisPuerto));
        Cols.Add("COD_PUERTO", new CColBase("@COD_PUERTO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.Puerto));
        Cols.Add("COD_PAIS_TRASB", new CColBase("@COD_PAIS_TRASB", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pObj.PaisTrasbordo));
        // @ID is added last, after the SET values; the WHERE clause above depends on it being
        // present.
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pObj.Id));
        ExecuteCommand(lSqlBuilder.ToString());

        // Borra los detalles de la intervención y los vuelve a insertar
        deleteDetails(pObj.Id);

        if (pObj.Contenedores != null) InsertContainers(pObj.Contenedores, pObj.Id);
        if (pObj.Lineas != null) InsertLines(pObj.Lineas, pObj.Id);
        if (pObj.Facturas != null) InsertInvoices(pObj.Facturas, pObj.Id);
        if (pObj.MicDtas != null) InsertMicDtas(pObj.MicDtas, pObj.Id);

        return pObj.Id;
      }
      catch (Exception ex) { throw ex; }
      finally { Close(); }
    }

    /// <summary>
    /// Returns null when no row has the given ID; otherwise it maps the first row the reader
    /// returns.
    /// </summary>
    public CIntervencion Get(int pId)
    {
      FirebirdSql.Data.FirebirdClient.FbDataReader lDr = null;
      CIntervencion lIntervencion = null;

      try
      {
        Open();

        StringBuilder lSqlBuilder = new StringBuilder();
        
        lSqlBuilder.AppendFormat("SELECT * FROM {0}", Name);
        lSqlBuilder.Append(" WHERE ID = @ID ");

        Cols.Clear();
        Cols.Add("ID", new CColBase("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, pId));

        // ExecDR uses the @ID just placed in Cols; the reader it returns is closed in finally.
        lDr = ExecDR(lSqlBuilder.ToString());

        if (lDr.Read())
        {
          lIntervencion = castIntervention(lDr);
        }

        return lIntervencion;
      }
      catch (Exception ex) { throw ex; }
      finally { if (lDr != null) lDr.Close(); Close(); }
    }

    /// <summary>
    /// Builds a new object from the reader's current row, and so depends on the caller having
    /// already called Read. Text columns go through ToString, which turns a database NULL (DBNull)
    /// into an empty string; ID and the three amounts use Convert, which throws
    /// InvalidCastException on DBNull.
    /// </summary>
    private CIntervencion castIntervention(FirebirdSql.Data.FirebirdClient.FbDataReader lDr)
    {
      CIntervencion lIntervencion = new CIntervencion();
      lIntervencion.Id = Convert.ToInt32(lDr["ID"]);
      lIntervencion.IdIntervencion = lDr["ID_INTERVENCION"].ToString();
      lIntervencion.NroConocimiento = lDr["NRO_CONOCIMIENTO"].ToString();
      lIntervencion.AduDestino = lDr["ADU_DESTINO"].ToString();
      lIntervencion.MedioTransp = lDr["MEDIO_TRANSP"].ToString();
      lIntervencion.DescTransp = lDr["DESC_TRANSP"].ToString();
      lIntervencion.Destinatario = lDr["DESTINATARIO"].ToString();
      lIntervencion.Buque = lDr["BUQUE"].ToString();
      // DECIMAL(18,2) values come back as decimal without rounding; for example, 1234.50 stays
      // 1234.50.
      lIntervencion.MontoFob = Convert.ToDecimal(lDr["MONTO_FOB"]);
      lIntervencion.MontoFlete = Convert.ToDecimal(lDr["MONTO_FLETE"]);
      lIntervencion.MontoSeguro = Convert.ToDecimal(lDr["MONTO_SEGURO"]);
      lIntervencion.Consolidado = lDr["CONSOLIDADO"].ToString();
      lIntervencion.Fraccionado = lDr["FRACCIONADO"].ToString();
      lIntervencion.Obs = lDr["OBS"].ToString();
      lIntervencion.IdUsuario = lDr["ID_USUARIO"].ToString();
      lIntervencion.TipoUsuario = lDr["TIPO_USUARIO"].ToString();
      lIntervencion.Estado = lDr["ESTADO"].ToString();
      lIntervencion.CiaAerea = lDr["COD_CIA_AEREA"].ToString();
      lIntervencion.PaisPuerto = lDr["COD_PAIS"].ToString();
      lIntervencion.Puerto = lDr["COD_PUERTO"].ToString();
      lIntervencion.PaisTrasbordo = lDr["COD_PAIS_TRASB"].ToString();

      return lIntervencion;
    }

    /// <summary>
    /// Reads every row of the main table with no filter and no ordering clause; an empty table
    /// gives an empty list, not null.
    /// </summary>
    public List<CIntervencion> Gets()
    {
      FirebirdSql.Data.FirebirdClient.FbDataReader lDr = null;
      List<CIntervencion> lLstIntervenciones = new List<CIntervencion>();

      try
      {
        Open();

        StringBuilder lSqlBuilder = new StringBuilder();

        lSqlBuilder.AppendFormat("SELECT * FROM {0}", Name);

        // Cleared so that no parameters from an earlier command are attached to this parameterless
        // SELECT.
        Cols.Clear();

        lDr = ExecDR(lSqlBuilder.ToString());

        while (lDr.Read())
        {
          lLstIntervenciones.Add(castIntervention(lDr));
        }

        return lLstIntervenciones;
      }
      catch (Exception ex) { throw ex; }
      finally { if (lDr != null) lDr.Close(); Close(); }
    }

    /// <summary>
    /// The result depends on the user type. Type "T" sees only rows with its own ID_USUARIO; any
    /// other type sees its own rows plus every row whose TIPO_USUARIO is 'T'. For example, user U1
    /// of type A gets rows where ID_USUARIO = 'U1' or TIPO_USUARIO = 'T'. Only that row filter is
    /// applied.
    /// </summary>
    public List<CIntervencion> GetsByUser(string userId, string userType)
    {
      FirebirdSql.Data.FirebirdClient.FbDataReader lDr = null;
      List<CIntervencion> lLstIntervenciones = new List<CIntervencion>();

      try
      {
        Open();

        StringBuilder lSqlBuilder = new StringBuilder();

        lSqlBuilder.AppendFormat("SELECT * FROM {0}", Name);
        
        // Es un usuario de tipo Transportista
        if (userType.Equals("T"))
          lSqlBuilder.Append(" WHERE ID_USUARIO = @ID_USUARIO");
        else
        {
          // No es un Transportista
          lSqlBuilder.Append(" WHERE ID_USUARIO = @ID_USUARIO");
          // Written as a literal in the SQL rather than as a parameter, so only @ID_USUARIO needs
          // binding below.
          lSqlBuilder.Append(" OR TIPO_USUARIO = 'T'");

        }
        Cols.Clear();
        Cols.Add("ID_USUARIO", new CColBase("@ID_USUARIO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, userId));

        lDr = ExecDR(lSqlBuilder.ToString());

        while (lDr.Read())
        {
          lLstIntervenciones.Add(castIntervention(lDr));
        }

        return lLstIntervenciones;
      }
      catch (Exception ex) { throw ex; }
      finally { if (lDr != null) lDr.Close(); Close(); }
    }

    /// <summary>
    /// Obtiene los datos de efectivización de las Intervenciones a partir del ID de 
    /// Intervención recibido como parámetro
    /// </summary>
    /// <param name="pIntervId"></param>
    /// <returns></returns>
    public List<CIntervencion> GetByIntervId(string pIntervId)
    {
      FirebirdSql.Data.FirebirdClient.FbDataReader lDr = null;
      List<CIntervencion> lLstIntervenciones = new List<CIntervencion>();

      try
      {
        /* Devuelve todos los conocimientos de la Intervención cuyo id sea 
         * recibido como parámetro */
        Open();

        StringBuilder lSqlBuilder = new StringBuilder();

        lSqlBuilder.AppendFormat("SELECT * FROM {0}", Name);
        lSqlBuilder.Append(" WHERE ID_INTERVENCION = @ID_INTERVENCION ");

        Cols.Clear();
        Cols.Add("ID_INTERVENCION", new CColBase("@ID_INTERVENCION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, pIntervId));

        lDr = ExecDR(lSqlBuilder.ToString());

        while (lDr.Read())
        {
          lLstIntervenciones.Add(castIntervention(lDr));
        }

        return lLstIntervenciones;
      }
      catch (Exception ex) { throw ex; }
      finally { if (lDr != null) lDr.Close(); Close(); }
    }

    /// <summary>
    /// Returns true after creating both the table and its generator, and false without any change
    /// when IsExistTable already finds the table; in that case the generator is not created either.
    /// </summary>
    public bool Create()
    {
      StringBuilder lSqlBuilder = new StringBuilder();
      if (!IsExistTable(Name))
      {
        lSqlBuilder.AppendFormat("CREATE TABLE {0} (", Name);
        lSqlBuilder.Append("ID INTEGER PRIMARY KEY, ");
        // The tab after the column name is ordinary whitespace to the SQL parser, so it has no
        // effect on the column definition.
        lSqlBuilder.Append("ID_INTERVENCION\tVARCHAR(12), ");
        lSqlBuilder.Append("NRO_CONOCIMIENTO VARCHAR(18), ");
        lSqlBuilder.Append("ADU_DESTINO VARCHAR(3), ");
        lSqlBuilder.Append("MEDIO_TRANSP VARCHAR(1), ");
        lSqlBuilder.Append("DESC_TRANSP VARCHAR(50), ");
        lSqlBuilder.Append("DESTINATARIO VARCHAR(80), ");
        lSqlBuilder.Append("BUQUE VARCHAR(20), ");
        // Two decimal places matches the Decimal parameters that Insert and Update bind for the
        // three amounts.
        lSqlBuilder.Append("MONTO_FOB DECIMAL(18,2), ");
        lSqlBuilder.Append("MONTO_FLETE DECIMAL(18,2), ");
        lSqlBuilder.Append("MONTO_SEGURO DECIMAL(18,2), ");
        lSqlBuilder.Append("CONSOLIDADO VARCHAR(1), ");
        lSqlBuilder.Append("FRACCIONADO VARCHAR(1), ");
        lSqlBuilder.Append("OBS VARCHAR(240), ");
        lSqlBuilder.Append("ID_USUARIO VARCHAR(30), ");
        lSqlBuilder.Append("TIPO_USUARIO VARCHAR(1), ");
        lSqlBuilder.Append("ESTADO VARCHAR(1), ");
        lSqlBuilder.Append("COD_CIA_AEREA VARCHAR(3), ");
        lSqlBuilder.Append("COD_PAIS VARCHAR(3), ");
        lSqlBuilder.Append("COD_PAIS_TRASB VARCHAR(3), ");
        lSqlBuilder.Append("COD_PUERTO VARCHAR(5));");
        CreateObject(lSqlBuilder.ToString());

        lSqlBuilder = new StringBuilder();
        // This is the sequence Insert reads through GetNextId("S_" + Name); without it, Insert
        // cannot get an ID for the main table.
        lSqlBuilder.AppendFormat("CREATE GENERATOR S_{0};", Name);
        CreateObject(lSqlBuilder.ToString());

        return true;
      }
      else
        return false;
    }

    public void Drop()
    {
      // Passes the table name to the inherited Drop(string) overload; the generator is not named
      // here.
      Drop(Name);
    }

    /// <summary>
    /// Devuelve el nombre de la tabla de la BD
    /// </summary>
    public string Name
    {
      // Read-only: it returns the value fixed in the constructor, and every main-table statement
      // uses it.
      get { return _Table; }
    }
    /// <summary>
    /// The body is empty, so calling it does nothing for this table.
    /// </summary>
    public void Init()
    {
      
    }

    #endregion
  }
}
