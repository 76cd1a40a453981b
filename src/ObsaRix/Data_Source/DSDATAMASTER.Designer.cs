namespace ObsaRix.Data_Source
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDATAMASTER : global::System.Data.DataSet
    {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CARDS_LOCATIONDataTable : global::System.Data.TypedTableBase<CARDS_LOCATIONRow>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TELP3_2Column
            {
                get
                {
                    return this.columnTELP3_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TELP3_3Column
            {
                get
                {
                    return this.columnTELP3_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FAX3Column
            {
                get
                {
                    return this.columnFAX3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn EMAIL3Column
            {
                get
                {
                    return this.columnEMAIL3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn WEBSITE3Column
            {
                get
                {
                    return this.columnWEBSITE3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CP3_1Column
            {
                get
                {
                    return this.columnCP3_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CP3_2Column
            {
                get
                {
                    return this.columnCP3_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CARDS_LOCATIONRow this[int index]
            {
                get
                {
                    return ((CARDS_LOCATIONRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CARDS_LOCATIONRowChangeEventHandler CARDS_LOCATIONRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CARDS_LOCATIONRowChangeEventHandler CARDS_LOCATIONRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CARDS_LOCATIONRowChangeEventHandler CARDS_LOCATIONRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event CARDS_LOCATIONRowChangeEventHandler CARDS_LOCATIONRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddCARDS_LOCATIONRow(CARDS_LOCATIONRow row)
            {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CARDS_LOCATIONRow AddCARDS_LOCATIONRow(string NOINDEX, int INDEXTABLE, string CARDSID, int DEPTID, short LOKASI, string ALAMAT, string KOTA, string ZIPCODE, string STATE, string NEGARA, string TELP1_1, string TELP1_2, string TELP1_3, string FAX, string EMAIL, string WEBSITE, string CP1_1, string CP1_2, string ALAMAT2, string KOTA2, string ZIPCODE2, string STATE2, string NEGARA2, string TELP2_1, string TELP2_2, string TELP2_3, string FAX2, string EMAIL2, string WEBSITE2, string CP2_1, string CP2_2, string ALAMAT3, string KOTA3, string ZIPCODE3, string STATE3, string NEGARA3, string TELP3_1, string TELP3_2, string TELP3_3, string FAX3, string EMAIL3, string WEBSITE3, string CP3_1, string CP3_2) {
                CARDS_LOCATIONRow rowCARDS_LOCATIONRow = ((CARDS_LOCATIONRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        NOINDEX,
                        INDEXTABLE,
                        CARDSID,
                        DEPTID,
                        LOKASI,
                        ALAMAT,
                        KOTA,
                        ZIPCODE,
                        STATE,
                        NEGARA,
                        TELP1_1,
                        TELP1_2,
                        TELP1_3,
                        FAX,
                        EMAIL,
                        WEBSITE,
                        CP1_1,
                        CP1_2,
                        ALAMAT2,
                        KOTA2,
                        ZIPCODE2,
                        STATE2,
                        NEGARA2,
                        TELP2_1,
                        TELP2_2,
                        TELP2_3,
                        FAX2,
                        EMAIL2,
                        WEBSITE2,
                        CP2_1,
                        CP2_2,
                        ALAMAT3,
                        KOTA3,
                        ZIPCODE3,
                        STATE3,
                        NEGARA3,
                        TELP3_1,
                        TELP3_2,
                        TELP3_3,
                        FAX3,
                        EMAIL3,
                        WEBSITE3,
                        CP3_1,
                        CP3_2};
                rowCARDS_LOCATIONRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCARDS_LOCATIONRow);
                return rowCARDS_LOCATIONRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CARDS_LOCATIONRow FindByNOINDEX(string NOINDEX) {
                return ((CARDS_LOCATIONRow)(this.Rows.Find(new object[] {
                            NOINDEX})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CARDS_LOCATIONDataTable cln = ((CARDS_LOCATIONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CARDS_LOCATIONDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnNOINDEX = base.Columns["NOINDEX"];
                this.columnINDEXTABLE = base.Columns["INDEXTABLE"];
                this.columnCARDSID = base.Columns["CARDSID"];
                this.columnDEPTID = base.Columns["DEPTID"];
                this.columnLOKASI = base.Columns["LOKASI"];
                this.columnALAMAT = base.Columns["ALAMAT"];
                this.columnKOTA = base.Columns["KOTA"];
                this.columnZIPCODE = base.Columns["ZIPCODE"];
                this.columnSTATE = base.Columns["STATE"];
                this.columnNEGARA = base.Columns["NEGARA"];
                this.columnTELP1_1 = base.Columns["TELP1_1"];
                this.columnTELP1_2 = base.Columns["TELP1_2"];
                this.columnTELP1_3 = base.Columns["TELP1_3"];
                this.columnFAX = base.Columns["FAX"];
                this.columnEMAIL = base.Columns["EMAIL"];
                this.columnWEBSITE = base.Columns["WEBSITE"];
                this.columnCP1_1 = base.Columns["CP1_1"];
                this.columnCP1_2 = base.Columns["CP1_2"];
                this.columnALAMAT2 = base.Columns["ALAMAT2"];
                this.columnKOTA2 = base.Columns["KOTA2"];
                this.columnZIPCODE2 = base.Columns["ZIPCODE2"];
                this.columnSTATE2 = base.Columns["STATE2"];
                this.columnNEGARA2 = base.Columns["NEGARA2"];
                this.columnTELP2_1 = base.Columns["TELP2_1"];
                this.columnTELP2_2 = base.Columns["TELP2_2"];
                this.columnTELP2_3 = base.Columns["TELP2_3"];
                this.columnFAX2 = base.Columns["FAX2"];
                this.columnEMAIL2 = base.Columns["EMAIL2"];
                this.columnWEBSITE2 = base.Columns["WEBSITE2"];
                this.columnCP2_1 = base.Columns["CP2_1"];
                this.columnCP2_2 = base.Columns["CP2_2"];
                this.columnALAMAT3 = base.Columns["ALAMAT3"];
                this.columnKOTA3 = base.Columns["KOTA3"];
                this.columnZIPCODE3 = base.Columns["ZIPCODE3"];
                this.columnSTATE3 = base.Columns["STATE3"];
                this.columnNEGARA3 = base.Columns["NEGARA3"];
                this.columnTELP3_1 = base.Columns["TELP3_1"];
                this.columnTELP3_2 = base.Columns["TELP3_2"];
                this.columnTELP3_3 = base.Columns["TELP3_3"];
                this.columnFAX3 = base.Columns["FAX3"];
                this.columnEMAIL3 = base.Columns["EMAIL3"];
                this.columnWEBSITE3 = base.Columns["WEBSITE3"];
                this.columnCP3_1 = base.Columns["CP3_1"];
                this.columnCP3_2 = base.Columns["CP3_2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnNOINDEX = new global::System.Data.DataColumn("NOINDEX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOINDEX);
                this.columnINDEXTABLE = new global::System.Data.DataColumn("INDEXTABLE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDEXTABLE);
                this.columnCARDSID = new global::System.Data.DataColumn("CARDSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARDSID);
                this.columnDEPTID = new global::System.Data.DataColumn("DEPTID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEPTID);
                this.columnLOKASI = new global::System.Data.DataColumn("LOKASI", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOKASI);
                this.columnALAMAT = new global::System.Data.DataColumn("ALAMAT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALAMAT);
                this.columnKOTA = new global::System.Data.DataColumn("KOTA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOTA);
                this.columnZIPCODE = new global::System.Data.DataColumn("ZIPCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIPCODE);
                this.columnSTATE = new global::System.Data.DataColumn("STATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATE);
                this.columnNEGARA = new global::System.Data.DataColumn("NEGARA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEGARA);
                this.columnTELP1_1 = new global::System.Data.DataColumn("TELP1_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP1_1);
                this.columnTELP1_2 = new global::System.Data.DataColumn("TELP1_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP1_2);
                this.columnTELP1_3 = new global::System.Data.DataColumn("TELP1_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP1_3);
                this.columnFAX = new global::System.Data.DataColumn("FAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAX);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL);
                this.columnWEBSITE = new global::System.Data.DataColumn("WEBSITE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEBSITE);
                this.columnCP1_1 = new global::System.Data.DataColumn("CP1_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCP1_1);
                this.columnCP1_2 = new global::System.Data.DataColumn("CP1_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCP1_2);
                this.columnALAMAT2 = new global::System.Data.DataColumn("ALAMAT2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALAMAT2);
                this.columnKOTA2 = new global::System.Data.DataColumn("KOTA2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOTA2);
                this.columnZIPCODE2 = new global::System.Data.DataColumn("ZIPCODE2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIPCODE2);
                this.columnSTATE2 = new global::System.Data.DataColumn("STATE2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATE2);
                this.columnNEGARA2 = new global::System.Data.DataColumn("NEGARA2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEGARA2);
                this.columnTELP2_1 = new global::System.Data.DataColumn("TELP2_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP2_1);
                this.columnTELP2_2 = new global::System.Data.DataColumn("TELP2_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP2_2);
                this.columnTELP2_3 = new global::System.Data.DataColumn("TELP2_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP2_3);
                this.columnFAX2 = new global::System.Data.DataColumn("FAX2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAX2);
                this.columnEMAIL2 = new global::System.Data.DataColumn("EMAIL2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL2);
                this.columnWEBSITE2 = new global::System.Data.DataColumn("WEBSITE2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEBSITE2);
                this.columnCP2_1 = new global::System.Data.DataColumn("CP2_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCP2_1);
                this.columnCP2_2 = new global::System.Data.DataColumn("CP2_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCP2_2);
                this.columnALAMAT3 = new global::System.Data.DataColumn("ALAMAT3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALAMAT3);
                this.columnKOTA3 = new global::System.Data.DataColumn("KOTA3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOTA3);
                this.columnZIPCODE3 = new global::System.Data.DataColumn("ZIPCODE3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIPCODE3);
                this.columnSTATE3 = new global::System.Data.DataColumn("STATE3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATE3);
                this.columnNEGARA3 = new global::System.Data.DataColumn("NEGARA3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEGARA3);
                this.columnTELP3_1 = new global::System.Data.DataColumn("TELP3_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP3_1);
                this.columnTELP3_2 = new global::System.Data.DataColumn("TELP3_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP3_2);
                this.columnTELP3_3 = new global::System.Data.DataColumn("TELP3_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELP3_3);
                this.columnFAX3 = new global::System.Data.DataColumn("FAX3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAX3);
                this.columnEMAIL3 = new global::System.Data.DataColumn("EMAIL3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL3);
                this.columnWEBSITE3 = new global::System.Data.DataColumn("WEBSITE3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWEBSITE3);
                this.columnCP3_1 = new global::System.Data.DataColumn("CP3_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCP3_1);
                this.columnCP3_2 = new global::System.Data.DataColumn("CP3_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCP3_2);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNOINDEX}, true));
                this.columnNOINDEX.AllowDBNull = false;
                this.columnNOINDEX.Unique = true;
                this.columnNOINDEX.MaxLength = 25;
                this.columnINDEXTABLE.AllowDBNull = false;
                this.columnCARDSID.AllowDBNull = false;
                this.columnCARDSID.MaxLength = 25;
                this.columnDEPTID.AllowDBNull = false;
                this.columnLOKASI.AllowDBNull = false;
                this.columnALAMAT.MaxLength = 1000;
                this.columnKOTA.MaxLength = 250;
                this.columnZIPCODE.MaxLength = 15;
                this.columnSTATE.MaxLength = 250;
                this.columnNEGARA.MaxLength = 250;
                this.columnTELP1_1.MaxLength = 25;
                this.columnTELP1_2.MaxLength = 25;
                this.columnTELP1_3.MaxLength = 25;
                this.columnFAX.MaxLength = 25;
                this.columnEMAIL.MaxLength = 250;
                this.columnWEBSITE.MaxLength = 250;
                this.columnCP1_1.MaxLength = 150;
                this.columnCP1_2.MaxLength = 150;
                this.columnALAMAT2.MaxLength = 1000;
                this.columnKOTA2.MaxLength = 250;
                this.columnZIPCODE2.MaxLength = 15;
                this.columnSTATE2.MaxLength = 250;
                this.columnNEGARA2.MaxLength = 250;
                this.columnTELP2_1.MaxLength = 25;
                this.columnTELP2_2.MaxLength = 25;
                this.columnTELP2_3.MaxLength = 25;
                this.columnFAX2.MaxLength = 25;
                this.columnEMAIL2.MaxLength = 250;
                this.columnWEBSITE2.MaxLength = 250;
                this.columnCP2_1.MaxLength = 150;
                this.columnCP2_2.MaxLength = 150;
                this.columnALAMAT3.MaxLength = 1000;
                this.columnKOTA3.MaxLength = 250;
                this.columnZIPCODE3.MaxLength = 15;
                this.columnSTATE3.MaxLength = 250;
                this.columnNEGARA3.MaxLength = 250;
                this.columnTELP3_1.MaxLength = 25;
                this.columnTELP3_2.MaxLength = 25;
                this.columnTELP3_3.MaxLength = 25;
                this.columnFAX3.MaxLength = 25;
                this.columnEMAIL3.MaxLength = 250;
                this.columnWEBSITE3.MaxLength = 250;
                this.columnCP3_1.MaxLength = 150;
                this.columnCP3_2.MaxLength = 150;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CARDS_LOCATIONRow NewCARDS_LOCATIONRow() {
                return ((CARDS_LOCATIONRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CARDS_LOCATIONRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CARDS_LOCATIONRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CARDS_LOCATIONRowChanged != null)) {
                    this.CARDS_LOCATIONRowChanged(this, new CARDS_LOCATIONRowChangeEvent(((CARDS_LOCATIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CARDS_LOCATIONRowChanging != null)) {
                    this.CARDS_LOCATIONRowChanging(this, new CARDS_LOCATIONRowChangeEvent(((CARDS_LOCATIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CARDS_LOCATIONRowDeleted != null)) {
                    this.CARDS_LOCATIONRowDeleted(this, new CARDS_LOCATIONRowChangeEvent(((CARDS_LOCATIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CARDS_LOCATIONRowDeleting != null)) {
                    this.CARDS_LOCATIONRowDeleting(this, new CARDS_LOCATIONRowChangeEvent(((CARDS_LOCATIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveCARDS_LOCATIONRow(CARDS_LOCATIONRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
