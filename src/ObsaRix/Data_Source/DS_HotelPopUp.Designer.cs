namespace ObsaRix.Data_Source
{
    using System;

    /// <summary>
    /// The hotel pick lists of frmDataPopUp and the lookups of the hotel forms. The first column
    /// of each list is the key handed back as frmDataPopUp.resultKey.
    /// </summary>
    public partial class DS_HotelPopUp : global::System.Data.DataSet
    {
        public DS_HotelPopUp()
        {
            this.DataSetName = "DS_HotelPopUp";
            base.Tables.Add(this.DaftarRoom = new DaftarRoomDataTable());
            base.Tables.Add(this.DaftarRoomTipe = new DaftarRoomTipeDataTable());
            base.Tables.Add(this.DaftarBooking = new DaftarBookingDataTable());
            base.Tables.Add(this.DaftarRoomFasilitas = new DaftarRoomFasilitasDataTable());
            base.Tables.Add(this.DaftarService = new DaftarServiceDataTable());
            base.Tables.Add(this.DaftarRoomCheckin = new DaftarRoomCheckinDataTable());
            base.Tables.Add(this.POS_BAYARDENGAN = new POS_BAYARDENGANDataTable());
            base.Tables.Add(this.DaftarStatusBooking = new DaftarStatusBookingDataTable());
        }

        public DaftarRoomDataTable DaftarRoom { get; private set; }
        public DaftarRoomTipeDataTable DaftarRoomTipe { get; private set; }
        public DaftarBookingDataTable DaftarBooking { get; private set; }
        public DaftarRoomFasilitasDataTable DaftarRoomFasilitas { get; private set; }
        public DaftarServiceDataTable DaftarService { get; private set; }
        public DaftarRoomCheckinDataTable DaftarRoomCheckin { get; private set; }
        public POS_BAYARDENGANDataTable POS_BAYARDENGAN { get; private set; }
        public DaftarStatusBookingDataTable DaftarStatusBooking { get; private set; }

        public partial class DaftarRoomDataTable : global::System.Data.DataTable
        {
            public DaftarRoomDataTable() : base("DaftarRoom")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("NAMAROOMTIPE", typeof(string));
                this.Columns.Add("TARIF", typeof(double));
                this.Columns.Add("KET", typeof(string));
                this.Columns.Add("ROOMSTATUS", typeof(int));
            }
        }

        public partial class DaftarRoomTipeDataTable : global::System.Data.DataTable
        {
            public DaftarRoomTipeDataTable() : base("DaftarRoomTipe")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
            }
        }

        public partial class DaftarBookingDataTable : global::System.Data.DataTable
        {
            public DaftarBookingDataTable() : base("DaftarBooking")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("ALAMAT", typeof(string));
                this.Columns.Add("NO_TELP", typeof(string));
            }
        }

        public partial class DaftarRoomFasilitasDataTable : global::System.Data.DataTable
        {
            public DaftarRoomFasilitasDataTable() : base("DaftarRoomFasilitas")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("KET", typeof(string));
            }
        }

        public partial class DaftarServiceDataTable : global::System.Data.DataTable
        {
            public DaftarServiceDataTable() : base("DaftarService")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("PERSENSERVICE", typeof(double));
            }
        }

        /// <summary>Rooms of open check-ins: NOINDEX and KODE are the room's.</summary>
        public partial class DaftarRoomCheckinDataTable : global::System.Data.DataTable
        {
            public DaftarRoomCheckinDataTable() : base("DaftarRoomCheckin")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMATAMU", typeof(string));
                this.Columns.Add("NOREF", typeof(string));
            }
        }

        public partial class POS_BAYARDENGANDataTable : global::System.Data.DataTable
        {
            public POS_BAYARDENGANDataTable() : base("POS_BAYARDENGAN")
            {
                this.Columns.Add("NOINDEX", typeof(int));
                this.Columns.Add("NAMA", typeof(string));
            }
        }

        public partial class DaftarStatusBookingDataTable : global::System.Data.DataTable
        {
            public DaftarStatusBookingDataTable() : base("DaftarStatusBooking")
            {
                this.Columns.Add("NOINDEX", typeof(int));
                this.Columns.Add("NAMA", typeof(string));
            }
        }
    }
}

namespace ObsaRix.Data_Source.DS_HotelPopUpTableAdapters
{
    public class DaftarRoomTableAdapter : FbTableAdapter
    {
        public DaftarRoomTableAdapter() : base(
            "SELECT R.NOINDEX, R.KODE, R.NAMA, T.NAMA AS NAMAROOMTIPE, R.TARIF, R.KET, R.ROOMSTATUS " +
            "FROM H_ROOMDATA R LEFT JOIN H_ROOMTIPE T ON R.IDROOMTIPE = T.NOINDEX ORDER BY R.KODE") { }

        public virtual int Fill(DS_HotelPopUp.DaftarRoomDataTable dataTable) { return this.FillTable(dataTable); }
    }

    public class DaftarRoomTipeTableAdapter : FbTableAdapter
    {
        public DaftarRoomTipeTableAdapter() : base("SELECT NOINDEX, KODE, NAMA FROM H_ROOMTIPE ORDER BY KODE") { }

        public virtual int Fill(DS_HotelPopUp.DaftarRoomTipeDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>Bookings still open (IDBOOKINGSTATUS 1), the ones a check-in can take.</summary>
    public class DaftarBookingTableAdapter : FbTableAdapter
    {
        public DaftarBookingTableAdapter() : base(
            "SELECT NOINDEX, KODE, NAMA, ALAMAT, NO_TELP FROM H_BOOKING WHERE IDBOOKINGSTATUS = 1 ORDER BY CHECKIN") { }

        public virtual int Fill(DS_HotelPopUp.DaftarBookingDataTable dataTable) { return this.FillTable(dataTable); }
    }

    public class DaftarRoomFasilitasTableAdapter : FbTableAdapter
    {
        public DaftarRoomFasilitasTableAdapter() : base("SELECT NOINDEX, KODE, NAMA, KET FROM H_ROOMFASILITAS ORDER BY KODE") { }

        public virtual int Fill(DS_HotelPopUp.DaftarRoomFasilitasDataTable dataTable) { return this.FillTable(dataTable); }
    }

    public class DaftarServiceTableAdapter : FbTableAdapter
    {
        public DaftarServiceTableAdapter() : base("SELECT NOINDEX, KODE, NAMA, PERSENSERVICE FROM H_SERVICE ORDER BY KODE") { }

        public virtual int Fill(DS_HotelPopUp.DaftarServiceDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>The rooms of check-ins not yet checked out, as frmTambahDeposit reads them back.</summary>
    public class DaftarRoomCheckinTableAdapter : FbTableAdapter
    {
        public DaftarRoomCheckinTableAdapter() : base(
            "SELECT R.NOINDEX, R.KODE, C.NAMATAMU, G.NOREF FROM H_CHECKIN_DETAIL CD " +
            "INNER JOIN H_ROOMDATA R ON CD.IDROOM = R.NOINDEX INNER JOIN H_CHECKIN C ON CD.IDCHECKIN = C.NOINDEX " +
            "INNER JOIN GENJUR G ON C.GENJURID = G.NOINDEX WHERE C.ISCHECKOUT = 0 ORDER BY R.KODE") { }

        public virtual int Fill(DS_HotelPopUp.DaftarRoomCheckinDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>Payment methods; the first one (cash) is the one the payment forms treat as cash.</summary>
    public class POS_BAYARDENGANTableAdapter : FbTableAdapter
    {
        public POS_BAYARDENGANTableAdapter() : base("SELECT NOINDEX, NAMA FROM POS_BAYARDENGAN ORDER BY NOINDEX") { }

        public virtual int Fill(DS_HotelPopUp.POS_BAYARDENGANDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>The booking states the hotel code sets: 1 open, 2 taken by a check-in, 3 cancelled.</summary>
    public class DaftarStatusBookingTableAdapter : FbTableAdapter
    {
        public DaftarStatusBookingTableAdapter() : base(
            "SELECT 1 AS NOINDEX, CAST('Booking' AS VARCHAR(20)) AS NAMA FROM RDB$DATABASE UNION ALL " +
            "SELECT 2, CAST('Check-In' AS VARCHAR(20)) FROM RDB$DATABASE UNION ALL SELECT 3, CAST('Cancel' AS VARCHAR(20)) FROM RDB$DATABASE") { }

        public virtual int Fill(DS_HotelPopUp.DaftarStatusBookingDataTable dataTable) { return this.FillTable(dataTable); }
    }
}
