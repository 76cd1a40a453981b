namespace ObsaRix.Data_Source.DSDATAMASTERTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CARDS_LOCATIONTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(int INDEXTABLE, string CARDSID, int DEPTID, short LOKASI, string ALAMAT, string KOTA, string ZIPCODE, string STATE, string NEGARA, string TELP1_1, string TELP1_2, string TELP1_3, string FAX, string EMAIL, string WEBSITE, string CP1_1, string CP1_2, string ALAMAT2, string KOTA2, string ZIPCODE2, string STATE2, string NEGARA2, string TELP2_1, string TELP2_2, string TELP2_3, string FAX2, string EMAIL2, string WEBSITE2, string CP2_1, string CP2_2, string ALAMAT3, string KOTA3, string ZIPCODE3, string STATE3, string NEGARA3, string TELP3_1, string TELP3_2, string TELP3_3, string FAX3, string EMAIL3, string WEBSITE3, string CP3_1, string CP3_2, string Original_NOINDEX, int Original_INDEXTABLE, string Original_CARDSID, int Original_DEPTID, short Original_LOKASI, string Original_ALAMAT, string Original_KOTA, string Original_ZIPCODE, string Original_STATE, string Original_NEGARA, string Original_TELP1_1, string Original_TELP1_2, string Original_TELP1_3, string Original_FAX, string Original_EMAIL, string Original_WEBSITE, string Original_CP1_1, string Original_CP1_2, string Original_ALAMAT2, string Original_KOTA2, string Original_ZIPCODE2, string Original_STATE2, string Original_NEGARA2, string Original_TELP2_1, string Original_TELP2_2, string Original_TELP2_3, string Original_FAX2, string Original_EMAIL2, string Original_WEBSITE2, string Original_CP2_1, string Original_CP2_2, string Original_ALAMAT3, string Original_KOTA3, string Original_ZIPCODE3, string Original_STATE3, string Original_NEGARA3, string Original_TELP3_1, string Original_TELP3_2, string Original_TELP3_3, string Original_FAX3, string Original_EMAIL3, string Original_WEBSITE3, string Original_CP3_1, string Original_CP3_2) {
            return this.Update(Original_NOINDEX, INDEXTABLE, CARDSID, DEPTID, LOKASI, ALAMAT, KOTA, ZIPCODE, STATE, NEGARA, TELP1_1, TELP1_2, TELP1_3, FAX, EMAIL, WEBSITE, CP1_1, CP1_2, ALAMAT2, KOTA2, ZIPCODE2, STATE2, NEGARA2, TELP2_1, TELP2_2, TELP2_3, FAX2, EMAIL2, WEBSITE2, CP2_1, CP2_2, ALAMAT3, KOTA3, ZIPCODE3, STATE3, NEGARA3, TELP3_1, TELP3_2, TELP3_3, FAX3, EMAIL3, WEBSITE3, CP3_1, CP3_2, Original_NOINDEX, Original_INDEXTABLE, Original_CARDSID, Original_DEPTID, Original_LOKASI, Original_ALAMAT, Original_KOTA, Original_ZIPCODE, Original_STATE, Original_NEGARA, Original_TELP1_1, Original_TELP1_2, Original_TELP1_3, Original_FAX, Original_EMAIL, Original_WEBSITE, Original_CP1_1, Original_CP1_2, Original_ALAMAT2, Original_KOTA2, Original_ZIPCODE2, Original_STATE2, Original_NEGARA2, Original_TELP2_1, Original_TELP2_2, Original_TELP2_3, Original_FAX2, Original_EMAIL2, Original_WEBSITE2, Original_CP2_1, Original_CP2_2, Original_ALAMAT3, Original_KOTA3, Original_ZIPCODE3, Original_STATE3, Original_NEGARA3, Original_TELP3_1, Original_TELP3_2, Original_TELP3_3, Original_FAX3, Original_EMAIL3, Original_WEBSITE3, Original_CP3_1, Original_CP3_2);
        }
    }
}

#pragma warning restore 1591
