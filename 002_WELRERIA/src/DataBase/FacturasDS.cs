/*
 * Defines a typed DataSet with one table, Facturas, whose typed rows expose each column as a
 * property. The table constructor adds the columns and makes Id a descending auto-numbered primary
 * key. NewRowFromBuilder makes NewRow hand back FacturasRow, which caches its table so it can
 * reach the columns directly. Apart from Id, every column is a string.
 */
using System;
using System.Data;

namespace WELRERIA.DataBase {
    
    // The invoices grid of FrmIntervenciones (DataMember "Facturas"); the amount is kept as text.
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FacturasDS : DataSet {
        
        public FacturasDS() {
            this.BeginInit();
            this.DataSetName = "FacturasDS";
            base.Tables.Add(new FacturasDataTable());
            this.EndInit();
        }
        
        public partial class FacturasDataTable : DataTable {
            
            /// <summary>
            /// These are the handles for the six columns, set once in the constructor and used by
            /// FacturasRow through its cached table.
            /// </summary>
            internal DataColumn columnId, columnIdIntervencion, columnNumero, columnMonto, columnMoneda, columnIdMoneda;
            
            public FacturasDataTable() {
                this.TableName = "Facturas";
                this.columnId = this.Columns.Add("Id", typeof(int));
                this.columnIdIntervencion = this.Columns.Add("IdIntervencion", typeof(string));
                this.columnNumero = this.Columns.Add("Numero", typeof(string));
                this.columnMonto = this.Columns.Add("Monto", typeof(string));
                this.columnMoneda = this.Columns.Add("Moneda", typeof(string));
                this.columnIdMoneda = this.Columns.Add("IdMoneda", typeof(string));
                // Rows added without an Id number themselves -1, -2, ..., apart from the stored Ids.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // As the primary key, Id must be unique and non-null, so a duplicate Id on
                // Rows.Add throws a ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.columnId };
            }
            
            /// <summary>
            /// Every NewRow call runs through here, so casting table.NewRow() to FacturasRow works,
            /// and GetRowType must report the same class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FacturasRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(FacturasRow);
            }
        }
        
        // The text columns read null where no value was set.
        public partial class FacturasRow : DataRow {
            
            private FacturasDataTable t;
            
            internal FacturasRow(DataRowBuilder rb) : base(rb) {
                // The row keeps its table typed so that each property indexes by DataColumn, not
                // by column name.
                this.t = (FacturasDataTable)this.Table;
            }
            
            /// <summary>
            /// Returns either the auto-assigned negative number or the stored Id; the cast needs a
            /// value in the column.
            /// </summary>
            public int Id { get { return (int)this[t.columnId]; } set { this[t.columnId] = value; } }
            public string IdIntervencion { get { return this[t.columnIdIntervencion] as string; } set { this[t.columnIdIntervencion] = value; } }
            public string Numero { get { return this[t.columnNumero] as string; } set { this[t.columnNumero] = value; } }
            public string Monto { get { return this[t.columnMonto] as string; } set { this[t.columnMonto] = value; } }
            public string Moneda { get { return this[t.columnMoneda] as string; } set { this[t.columnMoneda] = value; } }
            public string IdMoneda { get { return this[t.columnIdMoneda] as string; } set { this[t.columnIdMoneda] = value; } }
        }
    }
}
