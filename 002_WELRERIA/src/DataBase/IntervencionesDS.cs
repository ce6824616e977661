/*
 * Defines a typed DataSet with one table, Intervenciones, of 22 columns, each exposed as a
 * property of IntervencionesRow. The table constructor builds the columns in order and makes Id a
 * descending auto-numbered primary key. NewRowFromBuilder and GetRowType make NewRow produce the
 * typed row, which caches its table so it can reach each column by handle. Most columns are
 * strings, but the three amounts MontoFob, MontoFlete and MontoSeguro are decimal, so unlike the
 * text properties their getters do not yield null for an empty cell.
 */
using System;
using System.Data;

namespace WELRERIA.DataBase {
    
    // The interventions grids of FrmEnviarIntervLocales and FrmSelIntervenciones (DataMember "Intervenciones").
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntervencionesDS : DataSet {
        
        public IntervencionesDS() {
            // The table is added between the DataSet's BeginInit and EndInit calls.
            this.BeginInit();
            this.DataSetName = "IntervencionesDS";
            base.Tables.Add(new IntervencionesDataTable());
            this.EndInit();
        }
        
        public partial class IntervencionesDataTable : DataTable {
            
            /// <summary>
            /// There is one handle per column, set in the constructor. IntervencionesRow reads them
            /// through its cached table, which is why they are internal.
            /// </summary>
            internal DataColumn columnId, columnIdIntervencion, columnNroConocimiento, columnAduDestino, columnMedioTransp,
                columnDescTransp, columnDestinatario, columnBuque, columnMontoFob, columnMontoFlete, columnMontoSeguro,
                columnConsolidado, columnFraccionado, columnObs, columnIdUsuario, columnTipoUsuario, columnEstado,
                columnPuerto, columnPaisPuerto, columnCiaAerea, columnIdEstado, columnPaisTrasbordo;
            
            /// <summary>
            /// Columns are added in a fixed order, and that order becomes their ordinal position in
            /// the table.
            /// </summary>
            public IntervencionesDataTable() {
                this.TableName = "Intervenciones";
                this.columnId = this.Columns.Add("Id", typeof(int));
                this.columnIdIntervencion = this.Columns.Add("IdIntervencion", typeof(string));
                this.columnNroConocimiento = this.Columns.Add("NroConocimiento", typeof(string));
                this.columnAduDestino = this.Columns.Add("AduDestino", typeof(string));
                this.columnMedioTransp = this.Columns.Add("MedioTransp", typeof(string));
                this.columnDescTransp = this.Columns.Add("DescTransp", typeof(string));
                this.columnDestinatario = this.Columns.Add("Destinatario", typeof(string));
                this.columnBuque = this.Columns.Add("Buque", typeof(string));
                // The three amounts are the only decimal columns: a value stored in them must
                // convert to decimal, and the row getters cast them back without a null check.
                this.columnMontoFob = this.Columns.Add("MontoFob", typeof(decimal));
                this.columnMontoFlete = this.Columns.Add("MontoFlete", typeof(decimal));
                this.columnMontoSeguro = this.Columns.Add("MontoSeguro", typeof(decimal));
                this.columnConsolidado = this.Columns.Add("Consolidado", typeof(string));
                this.columnFraccionado = this.Columns.Add("Fraccionado", typeof(string));
                this.columnObs = this.Columns.Add("Obs", typeof(string));
                this.columnIdUsuario = this.Columns.Add("IdUsuario", typeof(string));
                this.columnTipoUsuario = this.Columns.Add("TipoUsuario", typeof(string));
                this.columnEstado = this.Columns.Add("Estado", typeof(string));
                this.columnPuerto = this.Columns.Add("Puerto", typeof(string));
                this.columnPaisPuerto = this.Columns.Add("PaisPuerto", typeof(string));
                this.columnCiaAerea = this.Columns.Add("CiaAerea", typeof(string));
                this.columnIdEstado = this.Columns.Add("IdEstado", typeof(string));
                // PaisTrasbordo is added last, so it has ordinal 21, counting from 0 at Id.
                this.columnPaisTrasbordo = this.Columns.Add("PaisTrasbordo", typeof(string));
                // Rows from the service carry no Id: they number themselves -1, -2, ..., apart from the stored Ids.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // As the primary key, Id is unique and non-null, so Rows.Add with an Id already
                // present throws a ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.columnId };
            }
            
            /// <summary>
            /// Every NewRow call comes through here, so its result can be cast to
            /// IntervencionesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new IntervencionesRow(builder);
            }
            
            /// <summary>
            /// This must name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(IntervencionesRow);
            }
        }
        
        // The text columns read null where no value was set.
        public partial class IntervencionesRow : DataRow {
            
            private IntervencionesDataTable t;
            
            internal IntervencionesRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because rows are only built by IntervencionesDataTable through
                // the internal constructor.
                this.t = (IntervencionesDataTable)this.Table;
            }
            
            /// <summary>
            /// The cast needs a value, and rows get an Id from the auto-increment when NewRow
            /// creates them.
            /// </summary>
            public int Id { get { return (int)this[t.columnId]; } set { this[t.columnId] = value; } }
            /// <summary>
            /// IdIntervencion is text and is separate from the numeric Id that serves as the table
            /// key.
            /// </summary>
            public string IdIntervencion { get { return this[t.columnIdIntervencion] as string; } set { this[t.columnIdIntervencion] = value; } }
            public string NroConocimiento { get { return this[t.columnNroConocimiento] as string; } set { this[t.columnNroConocimiento] = value; } }
            public string AduDestino { get { return this[t.columnAduDestino] as string; } set { this[t.columnAduDestino] = value; } }
            public string MedioTransp { get { return this[t.columnMedioTransp] as string; } set { this[t.columnMedioTransp] = value; } }
            public string DescTransp { get { return this[t.columnDescTransp] as string; } set { this[t.columnDescTransp] = value; } }
            public string Destinatario { get { return this[t.columnDestinatario] as string; } set { this[t.columnDestinatario] = value; } }
            public string Buque { get { return this[t.columnBuque] as string; } set { this[t.columnBuque] = value; } }
            /// <summary>
            /// Unlike the text properties, a cell with no value makes this cast throw
            /// InvalidCastException, so read the amounts only on rows where they were set. For
            /// example, a row with only MontoFob filled reads MontoFob but fails on MontoFlete.
            /// </summary>
            public decimal MontoFob { get { return (decimal)this[t.columnMontoFob]; } set { this[t.columnMontoFob] = value; } }
            public decimal MontoFlete { get { return (decimal)this[t.columnMontoFlete]; } set { this[t.columnMontoFlete] = value; } }
            public decimal MontoSeguro { get { return (decimal)this[t.columnMontoSeguro]; } set { this[t.columnMontoSeguro] = value; } }
            public string Consolidado { get { return this[t.columnConsolidado] as string; } set { this[t.columnConsolidado] = value; } }
            public string Fraccionado { get { return this[t.columnFraccionado] as string; } set { this[t.columnFraccionado] = value; } }
            public string Obs { get { return this[t.columnObs] as string; } set { this[t.columnObs] = value; } }
            public string IdUsuario { get { return this[t.columnIdUsuario] as string; } set { this[t.columnIdUsuario] = value; } }
            public string TipoUsuario { get { return this[t.columnTipoUsuario] as string; } set { this[t.columnTipoUsuario] = value; } }
            public string Estado { get { return this[t.columnEstado] as string; } set { this[t.columnEstado] = value; } }
            public string Puerto { get { return this[t.columnPuerto] as string; } set { this[t.columnPuerto] = value; } }
            public string PaisPuerto { get { return this[t.columnPaisPuerto] as string; } set { this[t.columnPaisPuerto] = value; } }
            public string CiaAerea { get { return this[t.columnCiaAerea] as string; } set { this[t.columnCiaAerea] = value; } }
            public string IdEstado { get { return this[t.columnIdEstado] as string; } set { this[t.columnIdEstado] = value; } }
            public string PaisTrasbordo { get { return this[t.columnPaisTrasbordo] as string; } set { this[t.columnPaisTrasbordo] = value; } }
        }
    }
}
