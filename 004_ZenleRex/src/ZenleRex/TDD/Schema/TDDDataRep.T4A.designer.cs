namespace ZenleRex.TDD.Schema {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TDDDataRep : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T4ADataTable : global::System.Data.TypedTableBase<T4ARow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4ARowChangeEventHandler T4ARowChanged {
                add {
                    this.cs += value;
                }
                remove {
                    this.cs -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4ARowChangeEventHandler T4ARowDeleting {
                add {
                    this.ct += value;
                }
                remove {
                    this.ct -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4ARowChangeEventHandler T4ARowDeleted {
                add {
                    this.cu += value;
                }
                remove {
                    this.cu -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT4ARow(T4ARow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T4ARow AddT4ARow(int SIN, int Seq, int HasData, string Desc, string TaxYear, double Line16, double Line18, double Line20, double Line22, double Line24, double Line24_1, double Line28, double Line28_1, double Line30, double Line30_1, double Line32, double Line34, double Line37, double Line40, double Line42, double Line46, double Line48, double Line48P, double Line133, double Line133_1, double Line135, double Line104, double Line107, double Line118, double Line119, double Line127, double Line128, double Line132, double Line152, double Line156, double Line131, double Line105, double Line106, double Line109, double Line116, double Line117, double Line123, double Line125, double Line126, double Line162, double Line129, double Line130, double Line134, double Line150, double Line154, double Line194, double Line197, double Line198, double Line199, double Line200, double Line202, double Line201, double Line203, double Line204, double Line205, double Line210, double Line211) {
                T4ARow rowT4ARow = ((T4ARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        HasData,
                        Desc,
                        TaxYear,
                        Line16,
                        Line18,
                        Line20,
                        Line22,
                        Line24,
                        Line24_1,
                        Line28,
                        Line28_1,
                        Line30,
                        Line30_1,
                        Line32,
                        Line34,
                        Line37,
                        Line40,
                        Line42,
                        Line46,
                        Line48,
                        Line48P,
                        Line133,
                        Line133_1,
                        Line135,
                        Line104,
                        Line107,
                        Line118,
                        Line119,
                        Line127,
                        Line128,
                        Line132,
                        Line152,
                        Line156,
                        Line131,
                        Line105,
                        Line106,
                        Line109,
                        Line116,
                        Line117,
                        Line123,
                        Line125,
                        Line126,
                        Line162,
                        Line129,
                        Line130,
                        Line134,
                        Line150,
                        Line154,
                        Line194,
                        Line197,
                        Line198,
                        Line199,
                        Line200,
                        Line202,
                        Line201,
                        Line203,
                        Line204,
                        Line205,
                        Line210,
                        Line211};
                rowT4ARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowT4ARow);
                return rowT4ARow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T4ADataTable cln = ((T4ADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T4ADataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                columnSIN = base.Columns["SIN"];
                columnSeq = base.Columns["Seq"];
                columnHasData = base.Columns["HasData"];
                columnDesc = base.Columns["Desc"];
                columnTaxYear = base.Columns["TaxYear"];
                columnLine16 = base.Columns["Line16"];
                columnLine18 = base.Columns["Line18"];
                columnLine20 = base.Columns["Line20"];
                columnLine22 = base.Columns["Line22"];
                columnLine24 = base.Columns["Line24"];
                columnLine24_1 = base.Columns["Line24_1"];
                columnLine28 = base.Columns["Line28"];
                columnLine28_1 = base.Columns["Line28_1"];
                columnLine30 = base.Columns["Line30"];
                columnLine30_1 = base.Columns["Line30_1"];
                columnLine32 = base.Columns["Line32"];
                columnLine34 = base.Columns["Line34"];
                columnLine37 = base.Columns["Line37"];
                columnLine40 = base.Columns["Line40"];
                columnLine42 = base.Columns["Line42"];
                columnLine46 = base.Columns["Line46"];
                columnLine48 = base.Columns["Line48"];
                columnLine48P = base.Columns["Line48P"];
                columnLine133 = base.Columns["Line133"];
                columnLine133_1 = base.Columns["Line133_1"];
                columnLine135 = base.Columns["Line135"];
                columnLine104 = base.Columns["Line104"];
                columnLine107 = base.Columns["Line107"];
                columnLine118 = base.Columns["Line118"];
                columnLine119 = base.Columns["Line119"];
                columnLine127 = base.Columns["Line127"];
                columnLine128 = base.Columns["Line128"];
                columnLine132 = base.Columns["Line132"];
                columnLine152 = base.Columns["Line152"];
                columnLine156 = base.Columns["Line156"];
                columnLine131 = base.Columns["Line131"];
                columnLine105 = base.Columns["Line105"];
                columnLine106 = base.Columns["Line106"];
                columnLine109 = base.Columns["Line109"];
                columnLine116 = base.Columns["Line116"];
                columnLine117 = base.Columns["Line117"];
                columnLine123 = base.Columns["Line123"];
                columnLine125 = base.Columns["Line125"];
                columnLine126 = base.Columns["Line126"];
                columnLine162 = base.Columns["Line162"];
                columnLine129 = base.Columns["Line129"];
                columnLine130 = base.Columns["Line130"];
                columnLine134 = base.Columns["Line134"];
                columnLine150 = base.Columns["Line150"];
                columnLine154 = base.Columns["Line154"];
                columnLine194 = base.Columns["Line194"];
                columnLine197 = base.Columns["Line197"];
                columnLine198 = base.Columns["Line198"];
                columnLine199 = base.Columns["Line199"];
                columnLine200 = base.Columns["Line200"];
                columnLine202 = base.Columns["Line202"];
                columnLine201 = base.Columns["Line201"];
                columnLine203 = base.Columns["Line203"];
                columnLine204 = base.Columns["Line204"];
                columnLine205 = base.Columns["Line205"];
                columnLine210 = base.Columns["Line210"];
                columnLine211 = base.Columns["Line211"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                columnSIN = new global::System.Data.DataColumn("SIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnSIN);
                columnSeq = new global::System.Data.DataColumn("Seq", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnSeq);
                columnHasData = new global::System.Data.DataColumn("HasData", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnHasData);
                columnDesc = new global::System.Data.DataColumn("Desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnDesc);
                columnTaxYear = new global::System.Data.DataColumn("TaxYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnTaxYear);
                columnLine16 = new global::System.Data.DataColumn("Line16", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine16);
                columnLine18 = new global::System.Data.DataColumn("Line18", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine18);
                columnLine20 = new global::System.Data.DataColumn("Line20", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine20);
                columnLine22 = new global::System.Data.DataColumn("Line22", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine22);
                columnLine24 = new global::System.Data.DataColumn("Line24", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine24);
                columnLine24_1 = new global::System.Data.DataColumn("Line24_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine24_1);
                columnLine28 = new global::System.Data.DataColumn("Line28", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine28);
                columnLine28_1 = new global::System.Data.DataColumn("Line28_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine28_1);
                columnLine30 = new global::System.Data.DataColumn("Line30", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine30);
                columnLine30_1 = new global::System.Data.DataColumn("Line30_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine30_1);
                columnLine32 = new global::System.Data.DataColumn("Line32", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine32);
                columnLine34 = new global::System.Data.DataColumn("Line34", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine34);
                columnLine37 = new global::System.Data.DataColumn("Line37", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine37);
                columnLine40 = new global::System.Data.DataColumn("Line40", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine40);
                columnLine42 = new global::System.Data.DataColumn("Line42", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine42);
                columnLine46 = new global::System.Data.DataColumn("Line46", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine46);
                columnLine48 = new global::System.Data.DataColumn("Line48", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine48);
                columnLine48P = new global::System.Data.DataColumn("Line48P", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine48P);
                columnLine133 = new global::System.Data.DataColumn("Line133", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine133);
                columnLine133_1 = new global::System.Data.DataColumn("Line133_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine133_1);
                columnLine135 = new global::System.Data.DataColumn("Line135", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine135);
                columnLine104 = new global::System.Data.DataColumn("Line104", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine104);
                columnLine107 = new global::System.Data.DataColumn("Line107", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine107);
                columnLine118 = new global::System.Data.DataColumn("Line118", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine118);
                columnLine119 = new global::System.Data.DataColumn("Line119", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine119);
                columnLine127 = new global::System.Data.DataColumn("Line127", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine127);
                columnLine128 = new global::System.Data.DataColumn("Line128", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine128);
                columnLine132 = new global::System.Data.DataColumn("Line132", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine132);
                columnLine152 = new global::System.Data.DataColumn("Line152", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine152);
                columnLine156 = new global::System.Data.DataColumn("Line156", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine156);
                columnLine131 = new global::System.Data.DataColumn("Line131", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine131);
                columnLine105 = new global::System.Data.DataColumn("Line105", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine105);
                columnLine106 = new global::System.Data.DataColumn("Line106", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine106);
                columnLine109 = new global::System.Data.DataColumn("Line109", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine109);
                columnLine116 = new global::System.Data.DataColumn("Line116", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine116);
                columnLine117 = new global::System.Data.DataColumn("Line117", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine117);
                columnLine123 = new global::System.Data.DataColumn("Line123", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine123);
                columnLine125 = new global::System.Data.DataColumn("Line125", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine125);
                columnLine126 = new global::System.Data.DataColumn("Line126", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine126);
                columnLine162 = new global::System.Data.DataColumn("Line162", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine162);
                columnLine129 = new global::System.Data.DataColumn("Line129", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine129);
                columnLine130 = new global::System.Data.DataColumn("Line130", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine130);
                columnLine134 = new global::System.Data.DataColumn("Line134", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine134);
                columnLine150 = new global::System.Data.DataColumn("Line150", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine150);
                columnLine154 = new global::System.Data.DataColumn("Line154", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine154);
                columnLine194 = new global::System.Data.DataColumn("Line194", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine194);
                columnLine197 = new global::System.Data.DataColumn("Line197", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine197);
                columnLine198 = new global::System.Data.DataColumn("Line198", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine198);
                columnLine199 = new global::System.Data.DataColumn("Line199", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine199);
                columnLine200 = new global::System.Data.DataColumn("Line200", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine200);
                columnLine202 = new global::System.Data.DataColumn("Line202", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine202);
                columnLine201 = new global::System.Data.DataColumn("Line201", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine201);
                columnLine203 = new global::System.Data.DataColumn("Line203", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine203);
                columnLine204 = new global::System.Data.DataColumn("Line204", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine204);
                columnLine205 = new global::System.Data.DataColumn("Line205", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine205);
                columnLine210 = new global::System.Data.DataColumn("Line210", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine210);
                columnLine211 = new global::System.Data.DataColumn("Line211", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(columnLine211);
                this.columnDesc.MaxLength = 128;
                this.columnTaxYear.MaxLength = 5;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T4ARow NewT4ARow() {
                return ((T4ARow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T4ARow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T4ARow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cs != null)) {
                    this.cs(this, new T4ARowChangeEvent(((T4ARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cr != null)) {
                    this.cr(this, new T4ARowChangeEvent(((T4ARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cu != null)) {
                    this.cu(this, new T4ARowChangeEvent(((T4ARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ct != null)) {
                    this.ct(this, new T4ARowChangeEvent(((T4ARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT4ARow(T4ARow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
