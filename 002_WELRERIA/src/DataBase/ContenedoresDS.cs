/*
 * Defines a typed DataSet holding one table, Contenedores, whose rows are ContenedoresRow objects
 * with one property per column. The DataSet constructor adds the table. The table constructor
 * builds the columns, makes Id a descending auto-numbered primary key, and through
 * NewRowFromBuilder makes every NewRow call return the typed row. Each row caches its table so its
 * properties read and write by DataColumn handle instead of by column name. Every column except Id
 * is a string.
 */
using System;
using System.Data;

namespace WELRERIA.DataBase {
    
    // The containers grid of FrmIntervenciones (DataMember "Contenedores").
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContenedoresDS : DataSet {
        
        public ContenedoresDS() {
            // The single table is added between BeginInit and EndInit, the DataSet's
            // ISupportInitialize pair.
            this.BeginInit();
            this.DataSetName = "ContenedoresDS";
            base.Tables.Add(new ContenedoresDataTable());
            this.EndInit();
        }
        
        public partial class ContenedoresDataTable : DataTable {
            
            /// <summary>
            /// Column handles are set once by the constructor. ContenedoresRow reads them through
            /// its cached table, which is why they are internal rather than private.
            /// </summary>
            internal DataColumn columnId, columnIdIntervencion, columnIdCondicion, columnIdMedida, columnNumero,
                columnCondicion, columnMedida, columnNroPrecinta, columnLinea, columnObs;
            
            public ContenedoresDataTable() {
                this.TableName = "Contenedores";
                this.columnId = this.Columns.Add("Id", typeof(int));
                this.columnIdIntervencion = this.Columns.Add("IdIntervencion", typeof(string));
                this.columnIdCondicion = this.Columns.Add("IdCondicion", typeof(string));
                this.columnIdMedida = this.Columns.Add("IdMedida", typeof(string));
                this.columnNumero = this.Columns.Add("Numero", typeof(string));
                this.columnCondicion = this.Columns.Add("Condicion", typeof(string));
                this.columnMedida = this.Columns.Add("Medida", typeof(string));
                this.columnNroPrecinta = this.Columns.Add("NroPrecinta", typeof(string));
                this.columnLinea = this.Columns.Add("Linea", typeof(string));
                this.columnObs = this.Columns.Add("Obs", typeof(string));
                // Rows added without an Id number themselves -1, -2, ..., apart from the stored Ids.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // Making Id the primary key makes it unique and non-null, so adding a row whose Id
                // is already in the table throws a ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.columnId };
            }
            
            /// <summary>
            /// NewRow calls this, so (ContenedoresRow)table.NewRow() is a valid cast, and
            /// GetRowType below must name the same class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ContenedoresRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(ContenedoresRow);
            }
        }
        
        // The text columns read null where no value was set.
        public partial class ContenedoresRow : DataRow {
            
            private ContenedoresDataTable t;
            
            internal ContenedoresRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because only ContenedoresDataTable builds these rows through the
                // internal constructor.
                this.t = (ContenedoresDataTable)this.Table;
            }
            
            /// <summary>
            /// Id is the one value-type getter, and its cast needs a value, which the
            /// auto-increment gives each row when NewRow creates it.
            /// </summary>
            public int Id { get { return (int)this[t.columnId]; } set { this[t.columnId] = value; } }
            public string IdIntervencion { get { return this[t.columnIdIntervencion] as string; } set { this[t.columnIdIntervencion] = value; } }
            public string IdCondicion { get { return this[t.columnIdCondicion] as string; } set { this[t.columnIdCondicion] = value; } }
            public string IdMedida { get { return this[t.columnIdMedida] as string; } set { this[t.columnIdMedida] = value; } }
            public string Numero { get { return this[t.columnNumero] as string; } set { this[t.columnNumero] = value; } }
            public string Condicion { get { return this[t.columnCondicion] as string; } set { this[t.columnCondicion] = value; } }
            public string Medida { get { return this[t.columnMedida] as string; } set { this[t.columnMedida] = value; } }
            public string NroPrecinta { get { return this[t.columnNroPrecinta] as string; } set { this[t.columnNroPrecinta] = value; } }
            public string Linea { get { return this[t.columnLinea] as string; } set { this[t.columnLinea] = value; } }
            public string Obs { get { return this[t.columnObs] as string; } set { this[t.columnObs] = value; } }
        }
    }
}
