using System;

namespace ZenleRex.TDD.Schema {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TDDDataRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T4DataTable : global::System.Data.TypedTableBase<T4Row> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line79Column {
                get {
                    return this.columnLine79;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line80Column {
                get {
                    return this.columnLine80;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line81Column {
                get {
                    return this.columnLine81;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line85Column {
                get {
                    return this.columnLine85;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line86Column {
                get {
                    return this.columnLine86;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line87Column {
                get {
                    return this.columnLine87;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line57Column {
                get {
                    return this.columnLine57;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line58Column {
                get {
                    return this.columnLine58;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line59Column {
                get {
                    return this.columnLine59;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line60Column {
                get {
                    return this.columnLine60;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T4Row this[int index] {
                get {
                    return ((T4Row)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4RowChangeEventHandler T4RowChanging {
                add {
                    this.cm += value;
                }
                remove {
                    this.cm -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4RowChangeEventHandler T4RowChanged {
                add {
                    this.cn += value;
                }
                remove {
                    this.cn -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4RowChangeEventHandler T4RowDeleting {
                add {
                    this.co += value;
                }
                remove {
                    this.co -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public event T4RowChangeEventHandler T4RowDeleted {
                add {
                    this.cq += value;
                }
                remove {
                    this.cq -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT4Row(T4Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T4Row AddT4Row(int SIN, int Seq, int HasData, string Desc, string TaxYear, string EmpNm, string Line10, double Line14, double Line16, double Line17, double Line18, double Line20, double Line24, double Line26, double Line52, double Line22, double Line30, double Line32, double Line33, double Line34, double Line36, double Line38, double Line39, double Line40, double Line41, double Line42, double Line43, double Line44, double Line46, string Line50, int Line29, string Line28_1, string Line28_2, string Line28_3, double Line53, double Line55, double Line56, double Line66, double Line67, double Line70, double Line71, double Line77, double Line78, double Line79, double Line80, double Line81, double Line85, double Line86, double Line87, double Line57, double Line58, double Line59, double Line60) {
                T4Row rowT4Row = ((T4Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        HasData,
                        Desc,
                        TaxYear,
                        EmpNm,
                        Line10,
                        Line14,
                        Line16,
                        Line17,
                        Line18,
                        Line20,
                        Line24,
                        Line26,
                        Line52,
                        Line22,
                        Line30,
                        Line32,
                        Line33,
                        Line34,
                        Line36,
                        Line38,
                        Line39,
                        Line40,
                        Line41,
                        Line42,
                        Line43,
                        Line44,
                        Line46,
                        Line50,
                        Line29,
                        Line28_1,
                        Line28_2,
                        Line28_3,
                        Line53,
                        Line55,
                        Line56,
                        Line66,
                        Line67,
                        Line70,
                        Line71,
                        Line77,
                        Line78,
                        Line79,
                        Line80,
                        Line81,
                        Line85,
                        Line86,
                        Line87,
                        Line57,
                        Line58,
                        Line59,
                        Line60};
                rowT4Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowT4Row);
                return rowT4Row;
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T4DataTable cln = ((T4DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T4DataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.PZ.Z(4182)];
                this.columnSeq = base.Columns[global::A.PZ.Z(7227)];
                this.columnHasData = base.Columns[global::A.PZ.Z(236508)];
                this.columnDesc = base.Columns[global::A.PZ.Z(88466)];
                this.columnTaxYear = base.Columns[global::A.PZ.Z(141353)];
                this.columnEmpNm = base.Columns[global::A.PZ.Z(240600)];
                this.columnLine10 = base.Columns[global::A.PZ.Z(9842)];
                this.columnLine14 = base.Columns[global::A.PZ.Z(25754)];
                this.columnLine16 = base.Columns[global::A.PZ.Z(25780)];
                this.columnLine17 = base.Columns[global::A.PZ.Z(240611)];
                this.columnLine18 = base.Columns[global::A.PZ.Z(25793)];
                this.columnLine20 = base.Columns[global::A.PZ.Z(7201)];
                this.columnLine24 = base.Columns[global::A.PZ.Z(240361)];
                this.columnLine26 = base.Columns[global::A.PZ.Z(240404)];
                this.columnLine52 = base.Columns[global::A.PZ.Z(240624)];
                this.columnLine22 = base.Columns[global::A.PZ.Z(240335)];
                this.columnLine30 = base.Columns[global::A.PZ.Z(240430)];
                this.columnLine32 = base.Columns[global::A.PZ.Z(240460)];
                this.columnLine33 = base.Columns[global::A.PZ.Z(240473)];
                this.columnLine34 = base.Columns[global::A.PZ.Z(88640)];
                this.columnLine36 = base.Columns[global::A.PZ.Z(88194)];
                this.columnLine38 = base.Columns[global::A.PZ.Z(240512)];
                this.columnLine39 = base.Columns[global::A.PZ.Z(240525)];
                this.columnLine40 = base.Columns[global::A.PZ.Z(240637)];
                this.columnLine41 = base.Columns[global::A.PZ.Z(240538)];
                this.columnLine42 = base.Columns[global::A.PZ.Z(25219)];
                this.columnLine43 = base.Columns[global::A.PZ.Z(240650)];
                this.columnLine44 = base.Columns[global::A.PZ.Z(240663)];
                this.columnLine46 = base.Columns[global::A.PZ.Z(70716)];
                this.columnLine50 = base.Columns[global::A.PZ.Z(240551)];
                this.columnLine29 = base.Columns[global::A.PZ.Z(240676)];
                this.columnLine28_1 = base.Columns[global::A.PZ.Z(240689)];
                this.columnLine28_2 = base.Columns[global::A.PZ.Z(240706)];
                this.columnLine28_3 = base.Columns[global::A.PZ.Z(240723)];
                this.columnLine53 = base.Columns[global::A.PZ.Z(240740)];
                this.columnLine55 = base.Columns[global::A.PZ.Z(240753)];
                this.columnLine56 = base.Columns[global::A.PZ.Z(240766)];
                this.columnLine66 = base.Columns[global::A.PZ.Z(240779)];
                this.columnLine67 = base.Columns[global::A.PZ.Z(240792)];
                this.columnLine70 = base.Columns[global::A.PZ.Z(240805)];
                this.columnLine71 = base.Columns[global::A.PZ.Z(240818)];
                this.columnLine77 = base.Columns[global::A.PZ.Z(240831)];
                this.columnLine78 = base.Columns[global::A.PZ.Z(1292)];
                this.columnLine79 = base.Columns[global::A.PZ.Z(240844)];
                this.columnLine80 = base.Columns[global::A.PZ.Z(240857)];
                this.columnLine81 = base.Columns[global::A.PZ.Z(240870)];
                this.columnLine85 = base.Columns[global::A.PZ.Z(70813)];
                this.columnLine86 = base.Columns[global::A.PZ.Z(240883)];
                this.columnLine87 = base.Columns[global::A.PZ.Z(240896)];
                this.columnLine57 = base.Columns[global::A.PZ.Z(240909)];
                this.columnLine58 = base.Columns[global::A.PZ.Z(240922)];
                this.columnLine59 = base.Columns[global::A.PZ.Z(240935)];
                this.columnLine60 = base.Columns[global::A.PZ.Z(240948)];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.PZ.Z(4182), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new global::System.Data.DataColumn(global::A.PZ.Z(7227), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnHasData = new global::System.Data.DataColumn(global::A.PZ.Z(236508), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasData);
                this.columnDesc = new global::System.Data.DataColumn(global::A.PZ.Z(88466), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc);
                this.columnTaxYear = new global::System.Data.DataColumn(global::A.PZ.Z(141353), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxYear);
                this.columnEmpNm = new global::System.Data.DataColumn(global::A.PZ.Z(240600), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpNm);
                this.columnLine10 = new global::System.Data.DataColumn(global::A.PZ.Z(9842), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine10);
                this.columnLine14 = new global::System.Data.DataColumn(global::A.PZ.Z(25754), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14);
                this.columnLine16 = new global::System.Data.DataColumn(global::A.PZ.Z(25780), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine16);
                this.columnLine17 = new global::System.Data.DataColumn(global::A.PZ.Z(240611), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine17);
                this.columnLine18 = new global::System.Data.DataColumn(global::A.PZ.Z(25793), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine18);
                this.columnLine20 = new global::System.Data.DataColumn(global::A.PZ.Z(7201), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20);
                this.columnLine24 = new global::System.Data.DataColumn(global::A.PZ.Z(240361), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine24);
                this.columnLine26 = new global::System.Data.DataColumn(global::A.PZ.Z(240404), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine26);
                this.columnLine52 = new global::System.Data.DataColumn(global::A.PZ.Z(240624), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine52);
                this.columnLine22 = new global::System.Data.DataColumn(global::A.PZ.Z(240335), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine22);
                this.columnLine30 = new global::System.Data.DataColumn(global::A.PZ.Z(240430), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine30);
                this.columnLine32 = new global::System.Data.DataColumn(global::A.PZ.Z(240460), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32);
                this.columnLine33 = new global::System.Data.DataColumn(global::A.PZ.Z(240473), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33);
                this.columnLine34 = new global::System.Data.DataColumn(global::A.PZ.Z(88640), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34);
                this.columnLine36 = new global::System.Data.DataColumn(global::A.PZ.Z(88194), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36);
                this.columnLine38 = new global::System.Data.DataColumn(global::A.PZ.Z(240512), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine38);
                this.columnLine39 = new global::System.Data.DataColumn(global::A.PZ.Z(240525), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine39);
                this.columnLine40 = new global::System.Data.DataColumn(global::A.PZ.Z(240637), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine40);
                this.columnLine41 = new global::System.Data.DataColumn(global::A.PZ.Z(240538), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine41);
                this.columnLine42 = new global::System.Data.DataColumn(global::A.PZ.Z(25219), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine42);
                this.columnLine43 = new global::System.Data.DataColumn(global::A.PZ.Z(240650), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine43);
                this.columnLine44 = new global::System.Data.DataColumn(global::A.PZ.Z(240663), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine44);
                this.columnLine46 = new global::System.Data.DataColumn(global::A.PZ.Z(70716), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine46);
                this.columnLine50 = new global::System.Data.DataColumn(global::A.PZ.Z(240551), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine50);
                this.columnLine29 = new global::System.Data.DataColumn(global::A.PZ.Z(240676), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine29);
                this.columnLine28_1 = new global::System.Data.DataColumn(global::A.PZ.Z(240689), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine28_1);
                this.columnLine28_2 = new global::System.Data.DataColumn(global::A.PZ.Z(240706), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine28_2);
                this.columnLine28_3 = new global::System.Data.DataColumn(global::A.PZ.Z(240723), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine28_3);
                this.columnLine53 = new global::System.Data.DataColumn(global::A.PZ.Z(240740), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine53);
                this.columnLine55 = new global::System.Data.DataColumn(global::A.PZ.Z(240753), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine55);
                this.columnLine56 = new global::System.Data.DataColumn(global::A.PZ.Z(240766), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine56);
                this.columnLine66 = new global::System.Data.DataColumn(global::A.PZ.Z(240779), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine66);
                this.columnLine67 = new global::System.Data.DataColumn(global::A.PZ.Z(240792), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine67);
                this.columnLine70 = new global::System.Data.DataColumn(global::A.PZ.Z(240805), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine70);
                this.columnLine71 = new global::System.Data.DataColumn(global::A.PZ.Z(240818), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine71);
                this.columnLine77 = new global::System.Data.DataColumn(global::A.PZ.Z(240831), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine77);
                this.columnLine78 = new global::System.Data.DataColumn(global::A.PZ.Z(1292), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine78);
                this.columnLine79 = new global::System.Data.DataColumn(global::A.PZ.Z(240844), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine79);
                this.columnLine80 = new global::System.Data.DataColumn(global::A.PZ.Z(240857), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine80);
                this.columnLine81 = new global::System.Data.DataColumn(global::A.PZ.Z(240870), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine81);
                this.columnLine85 = new global::System.Data.DataColumn(global::A.PZ.Z(70813), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine85);
                this.columnLine86 = new global::System.Data.DataColumn(global::A.PZ.Z(240883), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine86);
                this.columnLine87 = new global::System.Data.DataColumn(global::A.PZ.Z(240896), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine87);
                this.columnLine57 = new global::System.Data.DataColumn(global::A.PZ.Z(240909), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine57);
                this.columnLine58 = new global::System.Data.DataColumn(global::A.PZ.Z(240922), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine58);
                this.columnLine59 = new global::System.Data.DataColumn(global::A.PZ.Z(240935), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine59);
                this.columnLine60 = new global::System.Data.DataColumn(global::A.PZ.Z(240948), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine60);
                this.columnDesc.MaxLength = 128;
                this.columnTaxYear.MaxLength = 5;
                this.columnEmpNm.MaxLength = 128;
                this.columnLine10.MaxLength = 32;
                this.columnLine50.MaxLength = 20;
                this.columnLine28_1.MaxLength = 5;
                this.columnLine28_2.MaxLength = 5;
                this.columnLine28_3.MaxLength = 5;
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T4Row NewT4Row() {
                return ((T4Row)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T4Row(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T4Row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cn != null)) {
                    this.cn(this, new T4RowChangeEvent(((T4Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cm != null)) {
                    this.cm(this, new T4RowChangeEvent(((T4Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cq != null)) {
                    this.cq(this, new T4RowChangeEvent(((T4Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.co != null)) {
                    this.co(this, new T4RowChangeEvent(((T4Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT4Row(T4Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
