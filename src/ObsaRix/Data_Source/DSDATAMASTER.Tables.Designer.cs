namespace ObsaRix.Data_Source
{
    using System;

    /// <summary>
    /// The rest of DSDATAMASTER (its designer file stops inside CARDS_LOCATIONDataTable): the
    /// data set's tables, the column fields, constructor, row and row-event types of
    /// CARDS_LOCATION, and the CARDS, BNK_KENDARAAN and BNK_MEREKKENDARAAN tables.
    /// </summary>
    public partial class DSDATAMASTER
    {
        public DSDATAMASTER()
        {
            this.DataSetName = "DSDATAMASTER";
            base.Tables.Add(this.CARDS_LOCATION = new CARDS_LOCATIONDataTable());
            base.Tables.Add(this.CARDS = new CARDSDataTable());
            base.Tables.Add(this.BNK_KENDARAAN = new BNK_KENDARAANDataTable());
            base.Tables.Add(this.BNK_MEREKKENDARAAN = new BNK_MEREKKENDARAANDataTable());
        }

        public CARDS_LOCATIONDataTable CARDS_LOCATION { get; private set; }
        public CARDSDataTable CARDS { get; private set; }
        public BNK_KENDARAANDataTable BNK_KENDARAAN { get; private set; }
        public BNK_MEREKKENDARAANDataTable BNK_MEREKKENDARAAN { get; private set; }

        public delegate void CARDS_LOCATIONRowChangeEventHandler(object sender, CARDS_LOCATIONRowChangeEvent e);

        public partial class CARDS_LOCATIONDataTable
        {
            private global::System.Data.DataColumn columnNOINDEX;
            private global::System.Data.DataColumn columnINDEXTABLE;
            private global::System.Data.DataColumn columnCARDSID;
            private global::System.Data.DataColumn columnDEPTID;
            private global::System.Data.DataColumn columnLOKASI;
            private global::System.Data.DataColumn columnALAMAT;
            private global::System.Data.DataColumn columnKOTA;
            private global::System.Data.DataColumn columnZIPCODE;
            private global::System.Data.DataColumn columnSTATE;
            private global::System.Data.DataColumn columnNEGARA;
            private global::System.Data.DataColumn columnTELP1_1;
            private global::System.Data.DataColumn columnTELP1_2;
            private global::System.Data.DataColumn columnTELP1_3;
            private global::System.Data.DataColumn columnFAX;
            private global::System.Data.DataColumn columnEMAIL;
            private global::System.Data.DataColumn columnWEBSITE;
            private global::System.Data.DataColumn columnCP1_1;
            private global::System.Data.DataColumn columnCP1_2;
            private global::System.Data.DataColumn columnALAMAT2;
            private global::System.Data.DataColumn columnKOTA2;
            private global::System.Data.DataColumn columnZIPCODE2;
            private global::System.Data.DataColumn columnSTATE2;
            private global::System.Data.DataColumn columnNEGARA2;
            private global::System.Data.DataColumn columnTELP2_1;
            private global::System.Data.DataColumn columnTELP2_2;
            private global::System.Data.DataColumn columnTELP2_3;
            private global::System.Data.DataColumn columnFAX2;
            private global::System.Data.DataColumn columnEMAIL2;
            private global::System.Data.DataColumn columnWEBSITE2;
            private global::System.Data.DataColumn columnCP2_1;
            private global::System.Data.DataColumn columnCP2_2;
            private global::System.Data.DataColumn columnALAMAT3;
            private global::System.Data.DataColumn columnKOTA3;
            private global::System.Data.DataColumn columnZIPCODE3;
            private global::System.Data.DataColumn columnSTATE3;
            private global::System.Data.DataColumn columnNEGARA3;
            private global::System.Data.DataColumn columnTELP3_1;
            private global::System.Data.DataColumn columnTELP3_2;
            private global::System.Data.DataColumn columnTELP3_3;
            private global::System.Data.DataColumn columnFAX3;
            private global::System.Data.DataColumn columnEMAIL3;
            private global::System.Data.DataColumn columnWEBSITE3;
            private global::System.Data.DataColumn columnCP3_1;
            private global::System.Data.DataColumn columnCP3_2;

            public CARDS_LOCATIONDataTable()
            {
                this.TableName = "CARDS_LOCATION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        public partial class CARDS_LOCATIONRow : global::System.Data.DataRow
        {
            internal CARDS_LOCATIONRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public class CARDS_LOCATIONRowChangeEvent : global::System.EventArgs
        {
            public CARDS_LOCATIONRowChangeEvent(CARDS_LOCATIONRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public CARDS_LOCATIONRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public partial class CARDSDataTable : global::System.Data.DataTable
        {
            public CARDSDataTable() : base("CARDS")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("INDEXTABLE", typeof(int));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("TIPE", typeof(int));
                this.Columns.Add("KURS", typeof(string));
                this.Columns.Add("GOLONGAN", typeof(string));
                this.Columns.Add("DEPTID", typeof(int));
                this.Columns.Add("ISACTIVE", typeof(string));
                this.Columns.Add("JABATAN", typeof(string));
                this.Columns.Add("KLASIFIKASI", typeof(string));
                this.Columns.Add("BATASKREDIT", typeof(double));
                this.Columns.Add("GAMBAR", typeof(byte[]));
                this.Columns.Add("KOMISI", typeof(double));
                this.Columns.Add("GUNAKANTABELKOMISI", typeof(string));
                this.Columns.Add("ISINDIVIDUAL", typeof(string));
                this.Columns.Add("SEX", typeof(string));
                this.Columns.Add("TANGGAL_LAHIR", typeof(DateTime));
                this.Columns.Add("TEMPAT_LAHIR", typeof(string));
                this.Columns.Add("AGAMA", typeof(string));
                this.Columns.Add("DISCONTDAYS", typeof(int));
                this.Columns.Add("DUEDAYS", typeof(int));
                this.Columns.Add("EARLYDISCONT", typeof(double));
                this.Columns.Add("LATECHARGE", typeof(double));
                this.Columns.Add("CATATAN", typeof(string));
            }
        }

        public partial class BNK_KENDARAANDataTable : global::System.Data.DataTable
        {
            public BNK_KENDARAANDataTable() : base("BNK_KENDARAAN")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("INDEXTABLE", typeof(int));
                this.Columns.Add("NOPOL", typeof(string));
                this.Columns.Add("TYPE", typeof(string));
                this.Columns.Add("IDMEREK", typeof(string));
                this.Columns.Add("WARNA", typeof(string));
                this.Columns.Add("DEALER", typeof(string));
                this.Columns.Add("PEMILIK", typeof(string));
                this.Columns.Add("KILOMETER", typeof(string));
            }
        }

        public partial class BNK_MEREKKENDARAANDataTable : global::System.Data.DataTable
        {
            public BNK_MEREKKENDARAANDataTable() : base("BNK_MEREKKENDARAAN")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("MEREK", typeof(string));
            }
        }
    }
}
