/*
 * Defines a typed DataSet with one table, Lineas, whose rows are LineasRow objects with one
 * property per column. The table constructor adds eleven columns and makes Id a descending
 * auto-numbered primary key. NewRowFromBuilder and GetRowType make NewRow return the typed row,
 * which caches its table so it can read and write by column handle. Nothing here links the partial
 * and total counts or weights; each is stored as given.
 */
using System;
using System.Data;

namespace WELRERIA.DataBase {
    
    // The goods-lines grid of FrmIntervenciones (DataMember "Lineas"); counts and weights are kept as text.
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LineaMercaderiasDS : DataSet {
        
        public LineaMercaderiasDS() {
            this.BeginInit();
            this.DataSetName = "LineaMercaderiasDS";
            // The table is added between the DataSet's BeginInit and EndInit calls.
            base.Tables.Add(new LineasDataTable());
            this.EndInit();
        }
        
        public partial class LineasDataTable : DataTable {
            
            /// <summary>
            /// These are the handles for the eleven columns, set in the constructor and reached by
            /// LineasRow through its cached table.
            /// </summary>
            internal DataColumn columnId, columnIdIntervencion, columnIdTipoEmbalaje, columnTipoEmbalaje, columnCantParBultos,
                columnPesoParBultos, columnNatMerc, columnCantTotBultos, columnPesoTotBultos, columnObs, columnCodArmonizado;
            
            public LineasDataTable() {
                this.TableName = "Lineas";
                this.columnId = this.Columns.Add("Id", typeof(int));
                this.columnIdIntervencion = this.Columns.Add("IdIntervencion", typeof(string));
                // IdTipoEmbalaje and TipoEmbalaje are separate columns, so setting one does not
                // fill the other.
                this.columnIdTipoEmbalaje = this.Columns.Add("IdTipoEmbalaje", typeof(string));
                this.columnTipoEmbalaje = this.Columns.Add("TipoEmbalaje", typeof(string));
                this.columnCantParBultos = this.Columns.Add("CantParBultos", typeof(string));
                this.columnPesoParBultos = this.Columns.Add("PesoParBultos", typeof(string));
                this.columnNatMerc = this.Columns.Add("NatMerc", typeof(string));
                this.columnCantTotBultos = this.Columns.Add("CantTotBultos", typeof(string));
                this.columnPesoTotBultos = this.Columns.Add("PesoTotBultos", typeof(string));
                this.columnObs = this.Columns.Add("Obs", typeof(string));
                this.columnCodArmonizado = this.Columns.Add("CodArmonizado", typeof(string));
                // Rows added without an Id number themselves -1, -2, ..., apart from the stored Ids.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // Making Id the primary key makes it unique and non-null, so adding a row whose Id
                // is already used throws a ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.columnId };
            }
            
            /// <summary>
            /// NewRow is routed through here, so (LineasRow)table.NewRow() is a valid cast, and
            /// GetRowType must name the same class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LineasRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(LineasRow);
            }
        }
        
        // The text columns read null where no value was set.
        public partial class LineasRow : DataRow {
            
            private LineasDataTable t;
            
            internal LineasRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because only LineasDataTable builds these rows through the
                // internal constructor.
                this.t = (LineasDataTable)this.Table;
            }
            
            /// <summary>
            /// The cast needs a value in the column, which the auto-increment gives each row at
            /// NewRow.
            /// </summary>
            public int Id { get { return (int)this[t.columnId]; } set { this[t.columnId] = value; } }
            public string IdIntervencion { get { return this[t.columnIdIntervencion] as string; } set { this[t.columnIdIntervencion] = value; } }
            public string IdTipoEmbalaje { get { return this[t.columnIdTipoEmbalaje] as string; } set { this[t.columnIdTipoEmbalaje] = value; } }
            public string TipoEmbalaje { get { return this[t.columnTipoEmbalaje] as string; } set { this[t.columnTipoEmbalaje] = value; } }
            public string CantParBultos { get { return this[t.columnCantParBultos] as string; } set { this[t.columnCantParBultos] = value; } }
            public string PesoParBultos { get { return this[t.columnPesoParBultos] as string; } set { this[t.columnPesoParBultos] = value; } }
            public string NatMerc { get { return this[t.columnNatMerc] as string; } set { this[t.columnNatMerc] = value; } }
            public string CantTotBultos { get { return this[t.columnCantTotBultos] as string; } set { this[t.columnCantTotBultos] = value; } }
            public string PesoTotBultos { get { return this[t.columnPesoTotBultos] as string; } set { this[t.columnPesoTotBultos] = value; } }
            public string Obs { get { return this[t.columnObs] as string; } set { this[t.columnObs] = value; } }
            public string CodArmonizado { get { return this[t.columnCodArmonizado] as string; } set { this[t.columnCodArmonizado] = value; } }
        }
    }
}
