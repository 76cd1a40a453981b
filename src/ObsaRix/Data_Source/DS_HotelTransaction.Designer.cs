namespace ObsaRix.Data_Source
{
    using System;

    /// <summary>
    /// The hotel transaction rows saved through GENJURTableAdapter and H_CHECKINTableAdapter: the
    /// journal header and the check-in header, with the columns of their table mappings.
    /// </summary>
    public partial class DS_HotelTransaction : global::System.Data.DataSet
    {
        public DS_HotelTransaction()
        {
            this.DataSetName = "DS_HotelTransaction";
            base.Tables.Add(this.GENJUR = new GENJURDataTable());
            base.Tables.Add(this.H_CHECKIN = new H_CHECKINDataTable());
        }

        public GENJURDataTable GENJUR { get; private set; }
        public H_CHECKINDataTable H_CHECKIN { get; private set; }

        public partial class GENJURDataTable : global::System.Data.DataTable
        {
            public GENJURDataTable() : base("GENJUR")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("INDEXTABLE", typeof(int));
                this.Columns.Add("KELTRANS", typeof(int));
                this.Columns.Add("DEPTID", typeof(int));
                this.Columns.Add("TANGGAL", typeof(DateTime));
                this.Columns.Add("NOREF", typeof(string));
                this.Columns.Add("KETERANGAN", typeof(string));
                this.Columns.Add("ISEDITED", typeof(string));
                this.Columns.Add("USERINPUT", typeof(string));
                this.Columns.Add("USEREDIT", typeof(string));
                this.Columns.Add("TANGGAL_EDIT", typeof(DateTime));
                this.Columns.Add("ISPOSTED", typeof(short));
                this.Columns.Add("ISPENDING", typeof(short));
                this.Columns.Add("LASTUPDATE", typeof(DateTime));
                this.Columns.Add("JOBID", typeof(string));
            }
        }

        public partial class H_CHECKINDataTable : global::System.Data.DataTable
        {
            public H_CHECKINDataTable() : base("H_CHECKIN")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("INDEXTABLE", typeof(int));
                this.Columns.Add("GENJURID", typeof(string));
                this.Columns.Add("KODEBOOKING", typeof(string));
                this.Columns.Add("NAMATAMU", typeof(string));
                this.Columns.Add("EMAIL", typeof(string));
                this.Columns.Add("ALAMAT", typeof(string));
                this.Columns.Add("NO_TELP", typeof(string));
                this.Columns.Add("CHECKIN", typeof(DateTime));
                this.Columns.Add("CHECKOUT", typeof(DateTime));
                this.Columns.Add("TAMUINFO", typeof(string));
                this.Columns.Add("KETERANGAN", typeof(string));
                this.Columns.Add("IDSALESMAN", typeof(string));
                this.Columns.Add("IDBOOKINGSTATUS", typeof(int));
                this.Columns.Add("DEPOSIT", typeof(double));
                this.Columns.Add("AKUNDEPOSIT", typeof(string));
                this.Columns.Add("TOTAL_CHECKIN", typeof(double));
                this.Columns.Add("TOTAL_BIAYA", typeof(double));
                this.Columns.Add("DISKON_PERSEN", typeof(double));
                this.Columns.Add("DISKON_NOMINAL", typeof(double));
                this.Columns.Add("TOTAL_PAJAK", typeof(double));
                this.Columns.Add("TOTAL_SERVICE", typeof(double));
                this.Columns.Add("AKUNCHECKIN", typeof(string));
                this.Columns.Add("AKUNBIAYA", typeof(string));
                this.Columns.Add("AKUNDISKON", typeof(string));
                this.Columns.Add("AKUNPAJAK", typeof(string));
                this.Columns.Add("AKUNSERVICE", typeof(string));
                this.Columns.Add("ISCHECKOUT", typeof(short));
                this.Columns.Add("TOTALDAY", typeof(int));
                this.Columns.Add("TGLCHECKOUT", typeof(DateTime));
                this.Columns.Add("ISSPESIALTARIF", typeof(short));
            }
        }
    }
}
