namespace ObsaRix.Data_Source
{
    using System;

    /// <summary>The hotel master rows edited through bound forms: the booking of frmBooking.</summary>
    public partial class DS_DMHotel : global::System.Data.DataSet
    {
        public DS_DMHotel()
        {
            this.DataSetName = "DS_DMHotel";
            base.Tables.Add(this.H_BOOKING = new H_BOOKINGDataTable());
        }

        public H_BOOKINGDataTable H_BOOKING { get; private set; }

        public partial class H_BOOKINGDataTable : global::System.Data.DataTable
        {
            public H_BOOKINGDataTable() : base("H_BOOKING")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("INDEXTABLE", typeof(int));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("ALAMAT", typeof(string));
                this.Columns.Add("NO_TELP", typeof(string));
                this.Columns.Add("EMAIL", typeof(string));
                this.Columns.Add("CHECKIN", typeof(DateTime));
                this.Columns.Add("CHECKOUT", typeof(DateTime));
                this.Columns.Add("KETERANGAN", typeof(string));
                this.Columns.Add("IDBOOKINGSTATUS", typeof(int));
                this.Columns.Add("GAMBAR", typeof(byte[]));
            }
        }
    }
}

namespace ObsaRix.Data_Source.DS_DMHotelTableAdapters
{
    /// <summary>One booking by NOINDEX; Update writes new, edited and deleted bookings back.</summary>
    public class H_BOOKINGTableAdapter : FbTableAdapter
    {
        public H_BOOKINGTableAdapter() : base(
            "SELECT NOINDEX, INDEXTABLE, KODE, NAMA, ALAMAT, NO_TELP, EMAIL, CHECKIN, CHECKOUT, KETERANGAN, IDBOOKINGSTATUS, GAMBAR " +
            "FROM H_BOOKING WHERE NOINDEX = @NOINDEX", "@NOINDEX") { }

        protected override void InitAdapter()
        {
            base.InitAdapter();
            this.InitUpdateCommands("H_BOOKING", "NOINDEX", "INDEXTABLE", "KODE", "NAMA", "ALAMAT", "NO_TELP", "EMAIL", "CHECKIN", "CHECKOUT", "KETERANGAN", "IDBOOKINGSTATUS", "GAMBAR");
        }

        public virtual int Fill(DS_DMHotel.H_BOOKINGDataTable dataTable, string NOINDEX) { return this.FillTable(dataTable, NOINDEX); }

        public virtual int Update(DS_DMHotel.H_BOOKINGDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }
}
