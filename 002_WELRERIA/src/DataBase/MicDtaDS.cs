/*
 * Defines a typed DataSet with one table, MicDta, whose rows are MicDtaRow objects exposing each
 * column as a property. The table constructor adds six columns and makes Id a descending
 * auto-numbered primary key. NewRowFromBuilder makes NewRow hand back the typed row, which caches
 * its table so it can reach the columns by handle. All columns except Id are strings.
 */
using System;
using System.Data;

namespace WELRERIA.DataBase {
    
    // The MIC/DTA grid of FrmIntervenciones (DataMember "MicDta"); the capacity is kept as text.
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MicDtaDS : DataSet {
        
        public MicDtaDS() {
            this.BeginInit();
            this.DataSetName = "MicDtaDS";
            base.Tables.Add(new MicDtaDataTable());
            this.EndInit();
        }
        
        public partial class MicDtaDataTable : DataTable {
            
            /// <summary>
            /// These handles are set in the constructor and read by MicDtaRow through its cached
            /// table.
            /// </summary>
            internal DataColumn columnId, columnIdIntervencion, columnNroMicDta, columnMatricula, columnCarreta, columnCapacidad;
            
            public MicDtaDataTable() {
                this.TableName = "MicDta";
                this.columnId = this.Columns.Add("Id", typeof(int));
                this.columnIdIntervencion = this.Columns.Add("IdIntervencion", typeof(string));
                this.columnNroMicDta = this.Columns.Add("NroMicDta", typeof(string));
                this.columnMatricula = this.Columns.Add("Matricula", typeof(string));
                this.columnCarreta = this.Columns.Add("Carreta", typeof(string));
                this.columnCapacidad = this.Columns.Add("Capacidad", typeof(string));
                // Rows added without an Id number themselves -1, -2, ..., apart from the stored Ids.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // As the primary key, Id is unique and non-null, so a second row with the same Id
                // throws a ConstraintException when it is added.
                this.PrimaryKey = new DataColumn[] { this.columnId };
            }
            
            /// <summary>
            /// Every NewRow call ends here, so its result casts to MicDtaRow, and GetRowType must
            /// report the same class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new MicDtaRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(MicDtaRow);
            }
        }
        
        // The text columns read null where no value was set.
        public partial class MicDtaRow : DataRow {
            
            private MicDtaDataTable t;
            
            internal MicDtaRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because only MicDtaDataTable builds these rows through the
                // internal constructor.
                this.t = (MicDtaDataTable)this.Table;
            }
            
            /// <summary>
            /// The cast needs a value in the column, which the auto-increment supplies at NewRow.
            /// </summary>
            public int Id { get { return (int)this[t.columnId]; } set { this[t.columnId] = value; } }
            public string IdIntervencion { get { return this[t.columnIdIntervencion] as string; } set { this[t.columnIdIntervencion] = value; } }
            public string NroMicDta { get { return this[t.columnNroMicDta] as string; } set { this[t.columnNroMicDta] = value; } }
            public string Matricula { get { return this[t.columnMatricula] as string; } set { this[t.columnMatricula] = value; } }
            public string Carreta { get { return this[t.columnCarreta] as string; } set { this[t.columnCarreta] = value; } }
            public string Capacidad { get { return this[t.columnCapacidad] as string; } set { this[t.columnCapacidad] = value; } }
        }
    }
}
