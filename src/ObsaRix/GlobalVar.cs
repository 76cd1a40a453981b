/*
 * Holds process-wide state as static fields: permission switches, accounting account labels and
 * slots, period numbers, a shared setup table, paths, formatting settings and report state. A few
 * values are read from Config.ini beside the executable when their class is first touched. The
 * rest start at the defaults written here or at the language defaults. Because every field is
 * static, a value assigned anywhere is seen by all other code for the life of the process.
 */
using System;

namespace ObsaRix
{
    class GlobalVar
    {
    }

    /// <summary>
    /// Permission switches grouped by menu area. Each starts true except the two limit switches,
    /// and nothing in this class changes them after start-up.
    /// </summary>
    public class UserAkses
    {
        //Sistem
        public static Boolean Sistem_SetupProgram = true;
        public static Boolean Sistem_BackupData = true;
        public static Boolean Sistem_SettingPengguna = true;
        public static Boolean Sistem_SQLScript = true;

        //Data Master
        public static Boolean DataMaster_SaldoAwalPersediaan = true;
        public static Boolean DataMaster_SaldoAwalHutang = true;
        public static Boolean DataMaster_SaldoAwalPiutang = true;

        /// <summary>
        /// These two limit switches start false, unlike the rest, and the strings below them start
        /// empty.
        /// </summary>
        public static Boolean DataMaster_LimitGudang = false;
        public static Boolean DataMaster_LimitDept = false;

        /// <summary>
        /// Empty strings rather than null, so callers can concatenate or compare them without a
        /// null check.
        /// </summary>
        public static String LimitGudang = "";
        public static String LimitDept = "";

        public static Boolean DataMaster_Baru = true;

        //Penjualan
        public static Boolean Penjualan_OrderInput = true;
        public static Boolean Penjualan_OrderEdit = true;

        public static Boolean Penjualan_FakturInput = true;
        public static Boolean Penjualan_FakturEdit = true;
        public static Boolean Penjualan_FakturTarikOrder = true;
        public static Boolean Penjualan_FakturKredit = true;

        public static Boolean Penjualan_ReturInput = true;
        public static Boolean Penjualan_ReturEdit = true;
        public static Boolean Penjualan_ReturKredit = true;

        public static Boolean Penjualan_PiutangInput = true;
        public static Boolean Penjualan_PiutangEdit = true;

        public static Boolean Penjualan_OrderPenjualan = true;
        public static Boolean Penjualan_FakturPenjualan = true;
        public static Boolean Penjualan_ReturPenjualan = true;
        public static Boolean Penjualan_PiutangUsaha = true;
        public static Boolean Penjualan_WriteOffPiutang = true;
        public static Boolean Penjualan_RubahHargaJual = true;


        //Pembelian
        public static Boolean Pembelian_OrderInput = true;
        public static Boolean Pembelian_OrderEdit = true;

        public static Boolean Pembelian_FakturInput = true;
        public static Boolean Pembelian_FakturEdit = true;
        public static Boolean Pembelian_FakturTarikOrder = true;
        public static Boolean Pembelian_FakturKredit = true;

        public static Boolean Pembelian_ReturInput = true;
        public static Boolean Pembelian_ReturEdit = true;
        public static Boolean Pembelian_ReturKredit = true;

        public static Boolean Pembelian_HutangInput = true;
        public static Boolean Pembelian_HutangEdit = true;

        public static Boolean Pembelian_OrderPembelian = true;
        public static Boolean Pembelian_FakturPembelian = true;
        public static Boolean Pembelian_ReturPembelian = true;
        public static Boolean Pembelian_HutangUsaha = true;
        public static Boolean Pembelian_WriteOffHutang = true;


        //Persediaan
        public static Boolean Persediaan_TampilkanHargaPokok = true;
        public static Boolean Persediaan_StockOpname = true;
        public static Boolean Persediaan_Perakitan = true;
        public static Boolean Persediaan_PenyesuaianPersediaan = true;
        public static Boolean Persediaan_PenyesuaianEdit = true;
        public static Boolean Persediaan_PenyesuaianInput = true;
        public static Boolean Persediaan_TransferBarang = true;
        public static Boolean Persediaan_TransferBarangEdit = true;
        public static Boolean Persediaan_TransferBarangInput = true;

        public static Boolean Persediaan_RubahHargaJual = true;

        //Perbankan
        public static Boolean Perbankan_KasMasuk = true;
        public static Boolean Perbankan_KasMasukInput = true;
        public static Boolean Perbankan_KasMasukEdit = true;
        public static Boolean Perbankan_KasKeluar = true;
        public static Boolean Perbankan_KasKeluarInput = true;
        public static Boolean Perbankan_KasKeluarEdit = true;

        //Akuntansi
        public static Boolean Akuntansi_JurnalUmum = true;
        public static Boolean Akuntansi_JurnalUmumInput = true;
        public static Boolean Akuntansi_JurnalUmumEdit = true;
        public static Boolean Akuntansi_BukuBesar = true;
        public static Boolean Akuntansi_SaldoAwalAkun = true;
        public static Boolean Akuntansi_AkunPenting = true;
        public static Boolean Akuntansi_TutupBuku = true;
        public static Boolean Akuntansi_HitungUlangSaldoAkun = true;
        public static Boolean Akuntansi_RePosting = true;
        public static Boolean Akuntansi_PeriodeAkuntansi = true;

        //Laporan
        public static Boolean Laporan_Keuangan = true;
        public static Boolean Laporan_BukuBesar = true;
        public static Boolean Laporan_Pembelian = true;
        public static Boolean Laporan_Penjualan = true;
        public static Boolean Laporan_Persediaan = true;
    }

    /// <summary>
    /// Ket fields hold fixed descriptive labels. The Akun fields below are declared in the same
    /// order and start null, so any reader must handle null until code assigns an account.
    /// </summary>
    public class AkunPenting
    {
        public static String KetAkunHotelKasCheckin = "Kas Hotel Checkin";
        public static String KetAkunHotelDeposit = "Deposit Hotel Checkin";
        public static String KetLRTahunBerjalan = "Laba Rugi Tahun Berjalan";
        public static String KetLRDiTahan = "Laba Rugi Ditahan";
        public static String KetPenyeimbangNeraca = "Penyeimbang Neraca";
        public static String KetHutangUsaha = "Hutang Usaha";
        public static String KetHutangGiro = "Hutang Giro";
        public static String KetPiutangUsaha = "Piutang Usaha";
        public static String KetPiutangGiro = "Piutang Giro";
        public static String KetPembelianTunai = "Pembelian Tunai";
        public static String KetPenjualanTunai = "Penjualan Tunai";
        public static String KetAkunKas = "Akun Kas";
        public static String KetDiskonPembelian = "Diskon Pembelian";
        public static String KetDiskonPenjualan = "Diskon Penjualan";
        public static String KetUangMukaPembelian = "Uang Muka Pembelian";
        public static String KetUangMukaPenjualan = "Uang Muka Penjualan";
        public static String KetOngkosKirimPembelian = "Ongkos Kirim Pembelian";
        public static String KetOngkosKirimPenjualan = "Ongkos Kirim Penjualan";
        public static String KetApotekTuslah = "Apotek Tuslah";
        public static String KetApotekEmbalase = "Apotek Embalase";

        /// <summary>
        /// Each Akun field shares its stem with a Ket label above, e.g. KetHutangUsaha and
        /// AkunHutangUsaha.
        /// </summary>
        public static String AkunHotelKasCheckin;
        public static String AkunHotelDeposit;
        public static String AkunLRTahunBerjalan;
        public static String AkunLRDiTahan;
        public static String AkunPenyeimbangNeraca;
        public static String AkunHutangUsaha;
        public static String AkunHutangGiro;
        public static String AkunPiutangUsaha;
        public static String AkunPiutangGiro;
        public static String AkunPembelianTunai;
        public static String AkunPenjualanTunai;
        public static String AkunKas;
        public static String AkunDiskonPembelian;
        public static String AkunDiskonPenjualan;
        public static String AkunUangMukaPembelian;
        public static String AkunUangMukaPenjualan;
        public static String AkunOngkosKirimPembelian;
        public static String AkunOngkosKirimPenjualan;
        public static String AkunApotekTuslah;
        public static String AkunApotekEmbalase;
    }

    /// <summary>
    /// Accounting period numbers. All five are ints that start at 0 until assigned.
    /// </summary>
    class varAcc
    {
        public static int PeriodeAkhirBulan;
        public static int PeriodeBulanAcc;
        public static int PeriodeTahunAcc;
        public static int PeriodeBulanAwal;
        public static int PeriodeTahunAwal;
    }

    public class PublicTableAdapter
    {
        /// <summary>
        /// One DataTable is created when the class is first used and is shared by all callers. It
        /// starts with no columns or rows.
        /// </summary>
        public static System.Data.DataTable dtSetupProgram = new System.Data.DataTable();
    }

    class Variables
    {
        /// <summary>
        /// The executable's folder is computed here directly rather than through appPath. Static
        /// fields initialize in textual order, and appPath, declared further down, would still be
        /// null at this point.
        /// </summary>
        static IniFile iniFile = new IniFile(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Config.ini");

        static Boolean _DebugTime = false;

        /// <summary>
        /// Read once at type initialization from the APPLICATION section, so editing Config.ini
        /// afterwards has no effect until the program restarts.
        /// </summary>
        public static String AppUserID = iniFile.IniReadValue("APPLICATION", "APPUSERID");
        public static String AppUserName = iniFile.IniReadValue("APPLICATION", "APPUSERNAME");
        /// <summary>
        /// A fixed literal, not read from Config.ini, unlike the two user fields above.
        /// </summary>
        public static String AppName = "Bravivia Accounting";

        /// <summary>
        /// Must stay above AppThemes and GlobalFont, which build their paths from it during the
        /// same initialization pass. If it were moved below them, it would still be null when they
        /// are built, and concatenation would give paths like \Themes\Default.
        /// </summary>
        public static String appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        public static String AppThemes = Variables.appPath + "\\Themes\\Default";
        /// <summary>
        /// The per-user local application data folder from the operating system, not the program
        /// folder.
        /// </summary>
        public static String appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

        /// <summary>
        /// Currency and date and time format strings start empty. Nothing in this class assigns
        /// them, so they stay empty until other code sets them.
        /// </summary>
        public static String DefaultCurrencyID = "";
        public static String DefaultCurrencyCode = "";
        public static String DefaultCurrencyName = "";
        public static String DefaultCurrencySymbol = "";

        public static String DateSeparator = "";
        public static String LongDateFormat = "";
        public static String ShortDateFormat = "";

        public static String LongTimeFormat = "";
        public static String ShortTimeFormat = "";

        public static String DecimalSeparator = ".";
        public static String GroupSeparator = ",";

        public static int DecimalDigits = 0;

        /// <summary>
        /// Built from appPath at initialization, so it points at a Font folder beside the
        /// executable. The string is set whether or not the file exists.
        /// </summary>
        public static String GlobalFont = Variables.appPath + "\\Font\\CustomFont.ttf";

        public static int DefaultDept;
        public static String DefaultGudang = "";

        public static Boolean DebugTime
        {
            get { return _DebugTime; }
            set { _DebugTime = false; }
        }

        /// <summary>
        /// new Boolean() gives the default false, so the flag starts false. The property reads and
        /// writes the backing field directly.
        /// </summary>
        static Boolean _isLogOff = new Boolean();
        public static Boolean isLogOff
        {
            get { return _isLogOff; }
            set { _isLogOff = value; }
        }
    }

    /// <summary>
    /// Report size and document shared across the program. Height and width start at 100, ReportDoc
    /// is an Aspose.Words document that stays null until assigned, and ReportCount starts at 0.
    /// </summary>
    public class VariableReport
    {
        public static int ReportHeight = 100;
        public static int ReportWidth = 100;
        public static Aspose.Words.Document ReportDoc;
        public static int ReportCount;
    }
}
