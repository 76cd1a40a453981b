namespace ObsaRix.Data_Source
{
    using System;

    /// <summary>
    /// The lists of the hotel home window: bookings, check-ins, guest receivables (with their
    /// payments) and check-outs. The first column of each list is the key its rows are opened by.
    /// </summary>
    public partial class DS_HotelHome : global::System.Data.DataSet
    {
        public DS_HotelHome()
        {
            this.DataSetName = "DS_HotelHome";
            base.Tables.Add(this.qryDaftarBooking = new qryDaftarBookingDataTable());
            base.Tables.Add(this.qryDaftarCheckin = new qryDaftarCheckinDataTable());
            base.Tables.Add(this.qryDaftarPembayaran = new qryDaftarPembayaranDataTable("qryDaftarPembayaran"));
            base.Tables.Add(this.qryDaftarPembayaranRincian = new qryDaftarPembayaranRincianDataTable());
            base.Tables.Add(this.qryDaftarCheckout = new qryDaftarPembayaranDataTable("qryDaftarCheckout"));
        }

        public qryDaftarBookingDataTable qryDaftarBooking { get; private set; }
        public qryDaftarCheckinDataTable qryDaftarCheckin { get; private set; }
        public qryDaftarPembayaranDataTable qryDaftarPembayaran { get; private set; }
        public qryDaftarPembayaranRincianDataTable qryDaftarPembayaranRincian { get; private set; }
        public qryDaftarPembayaranDataTable qryDaftarCheckout { get; private set; }

        /// <summary>ROOMINFO is not read from the database; the home window writes it per row.</summary>
        public partial class qryDaftarBookingDataTable : global::System.Data.DataTable
        {
            public qryDaftarBookingDataTable() : base("qryDaftarBooking")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("NO_TELP", typeof(string));
                this.Columns.Add("ROOMINFO", typeof(string));
                this.Columns.Add("CHECKIN", typeof(DateTime));
                this.Columns.Add("CHECKOUT", typeof(DateTime));
                this.Columns.Add("STATUS", typeof(string));
                this.Columns.Add("IDBOOKINGSTATUS", typeof(int));
            }
        }

        public partial class qryDaftarCheckinDataTable : global::System.Data.DataTable
        {
            public qryDaftarCheckinDataTable() : base("qryDaftarCheckin")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("TANGGAL", typeof(DateTime));
                this.Columns.Add("NOREF", typeof(string));
                this.Columns.Add("KODEBOOKING", typeof(string));
                this.Columns.Add("NAMATAMU", typeof(string));
                this.Columns.Add("NO_TELP", typeof(string));
                this.Columns.Add("ROOMINFO", typeof(string));
                this.Columns.Add("CHECKIN", typeof(DateTime));
                this.Columns.Add("CHECKOUT", typeof(DateTime));
                this.Columns.Add("TOTAL_CHECKIN", typeof(double));
                this.Columns.Add("ISCHECKOUT", typeof(short));
                this.Columns.Add("NOJURNAL", typeof(string));
            }
        }

        /// <summary>One row a check-in: its bill, what has been paid on it and what is left.</summary>
        public partial class qryDaftarPembayaranDataTable : global::System.Data.DataTable
        {
            public qryDaftarPembayaranDataTable(string tableName) : base(tableName)
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODEBOOKING", typeof(string));
                this.Columns.Add("NAMATAMU", typeof(string));
                this.Columns.Add("TAMUINFO", typeof(string));
                this.Columns.Add("TOTAL", typeof(double));
                this.Columns.Add("CICILAN", typeof(double));
                this.Columns.Add("SISA", typeof(double));
                this.Columns.Add("ISCHECKOUT", typeof(short));
                this.Columns.Add("TGLCHECKOUT", typeof(DateTime));
                this.Columns.Add("CHECKIN", typeof(DateTime));
                this.Columns.Add("CHECKOUT", typeof(DateTime));
                this.Columns.Add("NOJURNAL", typeof(string));
            }
        }

        public partial class qryDaftarPembayaranRincianDataTable : global::System.Data.DataTable
        {
            public qryDaftarPembayaranRincianDataTable() : base("qryDaftarPembayaranRincian")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KELOMPOK", typeof(string));
                this.Columns.Add("TANGGAL", typeof(DateTime));
                this.Columns.Add("NOREF", typeof(string));
                this.Columns.Add("TOTAL", typeof(double));
                this.Columns.Add("CICILAN", typeof(double));
                this.Columns.Add("SISA", typeof(double));
                this.Columns.Add("NOJURNAL", typeof(string));
                this.Columns.Add("MASTERJURNAL", typeof(string));
            }
        }
    }
}

namespace ObsaRix.Data_Source.DS_HotelHomeTableAdapters
{
    using System;

    /// <summary>Bookings whose check-in falls between the two dates; STATUS names IDBOOKINGSTATUS.</summary>
    public class qryDaftarBookingTableAdapter : FbTableAdapter
    {
        public qryDaftarBookingTableAdapter() : base(
            "SELECT B.NOINDEX, B.KODE, B.NAMA, B.NO_TELP, B.CHECKIN, B.CHECKOUT, B.IDBOOKINGSTATUS, " +
            "CAST(CASE B.IDBOOKINGSTATUS WHEN 1 THEN 'Booking' WHEN 2 THEN 'Check-In' WHEN 3 THEN 'Cancel' END AS VARCHAR(20)) AS STATUS " +
            "FROM H_BOOKING B WHERE CAST(B.CHECKIN AS DATE) BETWEEN @TGLAWAL AND @TGLAKHIR ORDER BY B.CHECKIN", "@TGLAWAL", "@TGLAKHIR") { }

        public virtual int Fill(DS_HotelHome.qryDaftarBookingDataTable dataTable, DateTime TGLAWAL, DateTime TGLAKHIR)
        {
            return this.FillTable(dataTable, TGLAWAL.Date, TGLAKHIR.Date);
        }
    }

    /// <summary>Check-ins whose journal date falls between the two dates (voided ones have no journal).</summary>
    public class qryDaftarCheckinTableAdapter : FbTableAdapter
    {
        public qryDaftarCheckinTableAdapter() : base(
            "SELECT C.NOINDEX, G.TANGGAL, G.NOREF, C.KODEBOOKING, C.NAMATAMU, C.NO_TELP, C.CHECKIN, C.CHECKOUT, C.TOTAL_CHECKIN, C.ISCHECKOUT, C.GENJURID AS NOJURNAL " +
            "FROM H_CHECKIN C INNER JOIN GENJUR G ON C.GENJURID = G.NOINDEX " +
            "WHERE CAST(G.TANGGAL AS DATE) BETWEEN @TGLAWAL AND @TGLAKHIR ORDER BY G.TANGGAL, G.NOREF", "@TGLAWAL", "@TGLAKHIR") { }

        public virtual int Fill(DS_HotelHome.qryDaftarCheckinDataTable dataTable, DateTime TGLAWAL, DateTime TGLAKHIR)
        {
            return this.FillTable(dataTable, TGLAWAL.Date, TGLAKHIR.Date);
        }
    }

    /// <summary>
    /// Every check-in with its bill (TOTAL_CHECKIN) and the sum of the cicilan of its
    /// H_HUTANGPIUTANG rows (deposits and payments); SISA is what is left.
    /// </summary>
    public class qryDaftarPembayaranTableAdapter : FbTableAdapter
    {
        internal const string Sql =
            "SELECT C.NOINDEX, C.KODEBOOKING, C.NAMATAMU, C.TAMUINFO, C.TOTAL_CHECKIN AS TOTAL, " +
            "COALESCE((SELECT SUM(HP.CICILAN) FROM H_HUTANGPIUTANG HP WHERE HP.IDCHECKIN = C.NOINDEX), 0) AS CICILAN, " +
            "COALESCE(C.TOTAL_CHECKIN, 0) - COALESCE((SELECT SUM(HP.CICILAN) FROM H_HUTANGPIUTANG HP WHERE HP.IDCHECKIN = C.NOINDEX), 0) AS SISA, " +
            "C.ISCHECKOUT, C.TGLCHECKOUT, C.CHECKIN, C.CHECKOUT, C.GENJURID AS NOJURNAL " +
            "FROM H_CHECKIN C WHERE C.GENJURID IS NOT NULL ORDER BY C.CHECKIN";

        public qryDaftarPembayaranTableAdapter() : base(Sql) { }

        public virtual int Fill(DS_HotelHome.qryDaftarPembayaranDataTable dataTable)
        {
            return this.FillTable(dataTable);
        }
    }

    /// <summary>The same rows as the receivables; the check-out list filters them on SISA.</summary>
    public class qryDaftarCheckoutTableAdapter : FbTableAdapter
    {
        public qryDaftarCheckoutTableAdapter() : base(qryDaftarPembayaranTableAdapter.Sql) { }

        public virtual int Fill(DS_HotelHome.qryDaftarPembayaranDataTable dataTable)
        {
            return this.FillTable(dataTable);
        }
    }

    /// <summary>
    /// The H_HUTANGPIUTANG rows of one check-in, with the journal each was written by; NOINDEX is
    /// the check-in's, as on the receivables list, which the page reloads by, and MASTERJURNAL the
    /// check-in's journal, which a payment is made against.
    /// </summary>
    public class qryDaftarPembayaranRincianTableAdapter : FbTableAdapter
    {
        public qryDaftarPembayaranRincianTableAdapter() : base(
            "SELECT HP.IDCHECKIN AS NOINDEX, K.KELOMPOK_TRANS AS KELOMPOK, G.TANGGAL, G.NOREF, HP.TOTAL, HP.CICILAN, HP.SISA, HP.INDEXJURNAL AS NOJURNAL, HP.MASTERJURNAL " +
            "FROM H_HUTANGPIUTANG HP INNER JOIN GENJUR G ON HP.INDEXJURNAL = G.NOINDEX LEFT JOIN KELTRANS K ON G.KELTRANS = K.NOINDEX " +
            "WHERE HP.IDCHECKIN = @IDCHECKIN ORDER BY G.TANGGAL", "@IDCHECKIN") { }

        public virtual int Fill(DS_HotelHome.qryDaftarPembayaranRincianDataTable dataTable, string IDCHECKIN)
        {
            return this.FillTable(dataTable, IDCHECKIN);
        }
    }
}
