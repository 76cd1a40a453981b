/*
 * Holds the program's shared state as static fields on plain classes, so any form can read or
 * change a value and every other reader sees the change at once. Feature switches pass through
 * three classes: the MizanEdition setters write fixed profiles into MFitur, and Fitur and POSVar
 * report MFitur's values through getters. UserAkses keeps per-feature rights and MyDB the
 * connection settings. AkunPenting, Prefik, varAcc and Item keep account codes, numbering
 * prefixes, the accounting period and one item's fields. Variables holds application paths and
 * display formats, and PublicTableAdapter keeps shared DataTables. The edition setters overwrite
 * one another, so whichever ran last decides what the Fitur getters report.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BriviVan
{
    class GlobalVar
    {
        /// <summary>
        /// new DateTime() is DateTime.MinValue, so any real timestamp compares later.
        /// </summary>
        public static DateTime LastModifiedBraviviaFTP = new DateTime();


    }
    /// <summary>
    /// There is one socket and one 1024-byte buffer for the whole process. A single Receive into it
    /// returns at most 1024 bytes, and each receive overwrites what the last one left.
    /// </summary>
    class SocketVar
    {
        /// <summary>
        /// Starts null, so any Send or Receive through it before a socket is assigned throws
        /// NullReferenceException.
        /// </summary>
        public static Socket senderSock;
        /// <summary>
        /// Only the first n bytes are fresh after a Receive that returns n; the bytes past n still
        /// hold data from an earlier receive, so readers must use the returned count.
        /// </summary>
        public static byte[] bytes = new byte[1024];
    }
    /// <summary>
    /// A single process-wide set of item fields; writing them replaces the values for every reader.
    /// </summary>
    class Item
    {
        /// <summary>
        /// These strings start null, not empty, so a test such as kode == "" is false until the
        /// item is loaded.
        /// </summary>
        public static string noindex, kode, nama, idKelompok, namaKelompok, idSatuan, kodeSatuan;
        public static string idGudang, namaGudang;
        public static int idDept;
        public static string namaDept;
        /// <summary>
        /// These switches are ints rather than bools, and each starts at 0.
        /// </summary>
        public static int metodeHPP, ispersediaan, isjasa, israkitan, iskonsinyasi, isserial, isExdate, isHJualGol, isHJualPersen, isHJualDariRakitan, isHPPSamaDenganHJual, hJualBerdasar;
        /// <summary>
        /// Each akun field pairs with the nama field after it. Both start null and are assigned
        /// separately, so a code can be filled while its name is still null.
        /// </summary>
        public static string akunPersediaan, namaAkunPersediaan;
        public static string akunPendapatan, namaAkunPendapatan;
        public static string akunHPP, namaAkunHpp;
        public static string akunKonsinyasi, namaAkunKonsinyasi;
        public static string akunBeban, namaAkunBeban;
        public static string akunreturpembelian, namaAkunReturPembelian;
        public static string akunreturpenjualan, namaAkunReturPenjualan;
        /// <summary>
        /// The numeric fields start at 0, so a stock or price of 0 cannot be told apart from one
        /// never loaded.
        /// </summary>
        public static double saldoAwal;
        public static double OrderSupplier, OrderCustomer, qtyOnHand, stockMinimum;
        public static double hBeli, hPokok, hJual, hMaster;
        /// <summary>
        /// The sale tax group and the purchase tax group below mirror each other: id, code and
        /// account as strings, and the tax value as a double.
        /// </summary>
        public static string idPajakJual, kodePajakJual, akunPajakJual;
        public static double nilaiPajakJual;
        public static string idPajakBeli, kodePajakBeli, akunPajakBeli;
        public static double nilaiPajakBeli;
        public static string kodeRakitan;
        /// <summary>
        /// An int like the switches above, so until assigned the item reads as 0 here.
        /// </summary>
        public static int isAktif;
        public static string idLokasi, namaLokasi, idMerek, namaMerek, idSupplierUtama, namaSupplier, keterangan;
        /// <summary>
        /// The service group follows the tax pattern: id, code and account strings plus a double
        /// value.
        /// </summary>
        public static string idService, kodeService, akunService;
        public static double nilaiService;
    }
    /// <summary>
    /// Every right defaults to true, so until these are overwritten all features are allowed. Only
    /// the two Limit flags start false.
    /// </summary>
    public class UserAkses
    {
        /// <summary>
        /// Each right is a plain public field, so any code can change it, and the change holds for
        /// the rest of the process for every form that checks it.
        /// </summary>
        public static bool Sistem_SetupProgram = true;
        public static bool Sistem_BackupData = true;
        public static bool Sistem_SettingPengguna = true;
        public static bool Sistem_SQLScript = true;


        /// <summary>
        /// Opening-balance rights are split by ledger, so stock, payables and receivables can each
        /// be granted on their own.
        /// </summary>
        public static bool DataMaster_SaldoAwalPersediaan = true;
        public static bool DataMaster_SaldoAwalHutang = true;
        public static bool DataMaster_SaldoAwalPiutang = true;
        /// <summary>
        /// LimitGudang and LimitDept hold the values these two flags restrict to; both start empty.
        /// </summary>
        public static bool DataMaster_LimitGudang = false;
        public static bool DataMaster_LimitDept = false;
        public static string LimitGudang = "";
        public static string LimitDept = "";
        /// <summary>
        /// DataMaster_Baru starts true like the other rights; only the two Limit flags above start
        /// false.
        /// </summary>
        public static bool DataMaster_Baru = true;



        /// <summary>
        /// The sales rights come in Input/Edit pairs per document, followed by one right per sales
        /// module.
        /// </summary>
        public static bool Penjualan_OrderInput = true;
        public static bool Penjualan_OrderEdit = true;
        public static bool Penjualan_FakturInput = true;
        public static bool Penjualan_FakturEdit = true;
        public static bool Penjualan_FakturTarikOrder = true;
        public static bool Penjualan_FakturKredit = true;
        public static bool Penjualan_ReturInput = true;
        public static bool Penjualan_ReturEdit = true;
        public static bool Penjualan_ReturKredit = true;
        public static bool Penjualan_PiutangInput = true;
        public static bool Penjualan_PiutangEdit = true;
        public static bool Penjualan_OrderPenjualan = true;
        public static bool Penjualan_FakturPenjualan = true;
        public static bool Penjualan_ReturPenjualan = true;
        public static bool Penjualan_PiutangUsaha = true;
        public static bool Penjualan_WriteOffPiutang = true;
        /// <summary>
        /// This is a separate field from Persediaan_RubahHargaJual, so granting one does not grant
        /// the other.
        /// </summary>
        public static bool Penjualan_RubahHargaJual = true;

        /// <summary>
        /// This is the only right in the POS group.
        /// </summary>
        public static bool POS_VoidTransaksi = true;

        /// <summary>
        /// Purchase rights mirror the sales rights one for one, with Hutang in place of Piutang,
        /// but there is no purchase RubahHargaJual, so this group has 16 fields against 17.
        /// </summary>
        public static bool Pembelian_OrderInput = true;
        public static bool Pembelian_OrderEdit = true;
        public static bool Pembelian_FakturInput = true;
        public static bool Pembelian_FakturEdit = true;
        public static bool Pembelian_FakturTarikOrder = true;
        public static bool Pembelian_FakturKredit = true;
        public static bool Pembelian_ReturInput = true;
        public static bool Pembelian_ReturEdit = true;
        public static bool Pembelian_ReturKredit = true;
        public static bool Pembelian_HutangInput = true;
        public static bool Pembelian_HutangEdit = true;
        public static bool Pembelian_OrderPembelian = true;
        public static bool Pembelian_FakturPembelian = true;
        public static bool Pembelian_ReturPembelian = true;
        public static bool Pembelian_HutangUsaha = true;
        public static bool Pembelian_WriteOffHutang = true;





        public static bool Persediaan_TampilkanHargaPokok = true;
        public static bool Persediaan_StockOpname = true;
        public static bool Persediaan_Perakitan = true;
        public static bool Persediaan_PenyesuaianPersediaan = true;
        /// <summary>
        /// Edit is declared before Input here; field order has no effect on how the rights behave.
        /// </summary>
        public static bool Persediaan_PenyesuaianEdit = true;
        public static bool Persediaan_PenyesuaianInput = true;
        public static bool Persediaan_TransferBarang = true;
        public static bool Persediaan_TransferBarangEdit = true;
        public static bool Persediaan_TransferBarangInput = true;
        public static bool Persediaan_RubahHargaJual = true;
        public static bool Persediaan_StokPerGudang = true;

        /// <summary>
        /// KasMasuk and KasKeluar each have a module right plus an Input and an Edit right.
        /// </summary>
        public static bool Perbankan_KasMasuk = true;
        public static bool Perbankan_KasMasukInput = true;
        public static bool Perbankan_KasMasukEdit = true;
        public static bool Perbankan_KasKeluar = true;
        public static bool Perbankan_KasKeluarInput = true;
        public static bool Perbankan_KasKeluarEdit = true;


        public static bool Akuntansi_JurnalUmum = true;
        public static bool Akuntansi_JurnalUmumInput = true;
        public static bool Akuntansi_JurnalUmumEdit = true;
        /// <summary>
        /// Akuntansi_BukuBesar is distinct from Laporan_BukuBesar below; each is checked on its
        /// own.
        /// </summary>
        public static bool Akuntansi_BukuBesar = true;

        public static bool Akuntansi_SaldoAwalAkun = true;
        public static bool Akuntansi_AkunPenting = true;
        public static bool Akuntansi_TutupBuku = true;
        public static bool Akuntansi_HitungUlangSaldoAkun = true;
        public static bool Akuntansi_RePosting = true;
        public static bool Akuntansi_PeriodeAkuntansi = true;

        /// <summary>
        /// The report rights are one per report area.
        /// </summary>
        public static bool Laporan_Keuangan = true;
        public static bool Laporan_BukuBesar = true;
        public static bool Laporan_Pembelian = true;
        public static bool Laporan_Penjualan = true;
        public static bool Laporan_Persediaan = true;




    }
    /// <summary>
    /// Payment state for one sale at a time. Numbers start at 0, while IDPelanggan, _NomorKartu,
    /// _PemilikKartu and _idCheckin start null rather than empty.
    /// </summary>
    class POSVar
    {
        /// <summary>
        /// IDPelanggan starts null while NamaPelanggan starts "", so the two need different empty
        /// checks.
        /// </summary>
        public static string IDPelanggan;
        /// <summary>
        /// An int flag starting at 0, not a bool.
        /// </summary>
        public static int isMultiPeyment = 0;
        /// <summary>
        /// The totals, discount, payment and change amounts are doubles that start at 0; nothing in
        /// this class derives one from another.
        /// </summary>
        public static double _TotalPenjualan;
        public static double _TotalBiayaLain;
        public static double _DiskonPersen;
        public static double _DiskonNominal;
        public static double _Bayar;
        public static string NamaPelanggan = "";
        /// <summary>
        /// An int that starts at 0.
        /// </summary>
        public static int _BayarDengan;
        public static string _NomorKartu;
        public static string _PemilikKartu;
        public static double _Kembalian;
        /// <summary>
        /// The charge percent and the nominal charge are separate fields; nothing here computes one
        /// from the other.
        /// </summary>
        public static double _ChargePersen;
        public static double _NominalCharge;
        /// <summary>
        /// The account strings start "", unlike the card fields above, which start null.
        /// </summary>
        public static string _AkunCharge = "";
        /// <summary>
        /// Receipt printing starts off.
        /// </summary>
        public static bool _isCetakStruk = false;
        public static string _AkunPembayaran = "";
        /// <summary>
        /// These three piutang amounts are set to 0 explicitly; the result matches the default for
        /// a double.
        /// </summary>
        public static double BayarPiutang = 0;
        public static double PosSisaPiutang = 0;
        public static double PosBayarPiutang = 0;
        /// <summary>
        /// The points value and the voucher amount start at 0.
        /// </summary>
        public static double _NilaiPoinPenjualan;
        public static double _NominalVoucher;
        public static string _idRoom = "";
        public static string _idCheckin;

        /// <summary>
        /// Read-only; each read returns whatever MFitur._POSEdition holds at that moment, including
        /// null before it is assigned.
        /// </summary>
        public static string FITUR
        {
            get { return MFitur._POSEdition; }
        }

        public static class DefaultPengaturan
        {
            /// <summary>
            /// Maps the bool to 1 or 0, so it reads 0 until MFitur._isHotelEdition is set to true,
            /// and switches at once when it is.
            /// </summary>
            public static int HOTEL
            {
                get { return MFitur._isHotelEdition ? 1 : 0; }
            }
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException on text with a bad length or characters
        /// and ArgumentNullException on null. The bytes are then read as UTF-8, and any invalid
        /// sequence becomes the U+FFFD replacement character.
        /// </summary>
        public static string Base64Decode(string value)
        {
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        /// <summary>
        /// Takes a double despite the name. Convert.ToInt32(double) rounds to the nearest integer
        /// with ties to even, so 2.5 gives 2, 3.5 gives 4 and -1.5 gives -2. Values outside the int
        /// range, and NaN, throw OverflowException.
        /// </summary>
        public static int DecimalToInt(double value)
        {
            return Convert.ToInt32(value);
        }

    }
    /// <summary>
    /// Connection defaults point at the local machine until they are overwritten.
    /// </summary>
    class MyDB
    {
        /// <summary>
        /// Both start null until assigned.
        /// </summary>
        public static string DBPath;
        public static string IPSmartPosting;


        public static string SYSUSER = "SYSDBA";
        public static string SYSPassword = "<SYSDBA_PASSWORD>";


        public static string lokasiDB = @"C:\MYDB";
        public static string DBServer = "LOCALHOST";
        public static int DBPort = 3050;
        public static string DBUSER = @"MYDB";
        public static string DBPASSWORD = @"DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// GunakanService starts false. JavaServicePort is a separate setting from DBPort.
        /// </summary>
        public static bool GunakanService = false;
        public static int JavaServicePort = 556;
        /// <summary>
        /// The URL and identity strings start "", not null.
        /// </summary>
        public static string ServiceUrl = "";
        public static string PublicUrl = "";
        /// <summary>
        /// An int flag starting at 0, not a bool.
        /// </summary>
        public static int isPublicUrl = 0;
        public static string tenant = "";
        public static string token = "";
        public static string UrlLogin = "";
        public static string UrlLogin2 = "";
        public static int isOnline = 0;
        public static string idCompany = "";
        public static string idClient = "";
        public static string ipVPS = "";
        public static string PHPServiceName = "mizanservice";

    }
    /// <summary>
    /// The accounting period is kept as separate month and year ints. All of them start at 0, which
    /// matches no month from 1 to 12, so an unset period can be recognised.
    /// </summary>
    class varAcc
    {
        public static int PeriodeAkhirBulan;
        public static int PeriodeBulanAcc, PeriodeTahunAcc;
        public static int PeriodeBulanAwal, PeriodeTahunAwal;
    }
    /// <summary>
    /// Prefixes stay null until assigned. C# concatenation treats null as empty, so an unset prefix
    /// gives text with no prefix rather than an error. The kinds that only Keltrans names start
    /// empty, so that Buka Data fills them from it.
    /// </summary>
    class Prefik
    {
        /// <summary>
        /// These prefixes start null.
        /// </summary>
        public static string DataPelanggan;
        public static string DataKaryawan;
        public static string DataSupplier;
        public static string DataRekan;
        public static string DataPersediaan;
        public static string DataGudang;
        /// <summary>
        /// Each document kind has its own prefix field. Nothing here keeps them distinct, so two
        /// kinds can hold the same text.
        /// </summary>
        public static string JurnalUmum, OrderPenjualan, FakturPenjualan, ReturPenjualan, PembPiutang, OrderPembelian, FakturPembelian, ReturPembelian, PenerimaanBarang, OrderSupplier, PembHutang, PenyPersediaan;
        public static string StockOpname, PerakitanBarang, TransferBarang, KasKeluar, KasMasuk, TransferKas;
        public static string Garansi = "";
        public static string Service = "";
        public static string ReOrderPenjualan = "";
        public static string PenolakanPesanan = "";
        public static string TutupBukuBulan = "";
        public static string TutupBukuTahun = "";
        public static string SaldoAwalAkun = "";
        public static string SaldoAwalPersediaan = "";
        public static string SaldoAwalHutang = "";
        public static string SaldoAwalPiutang = "";
        public static string HotelCheckin = "";
        public static string HotelDepositCheckin = "";



    }
    /// <summary>
    /// Each Ket text labels the Akun field with the same suffix, for example KetHutangUsaha for
    /// AkunHutangUsaha and NamaAkunHutangUsaha. The Akun and Nama fields start null.
    /// </summary>
    public class AkunPenting
    {
        /// <summary>
        /// The Ket labels are fixed defaults, but they are plain public fields, so assigning one
        /// changes the label for every reader.
        /// </summary>
        public static string KetAkunHotelKasCheckin = "Kas Hotel Checkin";
        public static string KetAkunHotelService = "Akun Hotel Service";
        public static string KetAkunHotelDeposit = "Deposit Hotel Checkin";
        /// <summary>
        /// The three laba rugi accounts are kept apart: per transaction period, current year and
        /// retained.
        /// </summary>
        public static string KetLRPeriode = "Laba Rugi Periode Transaksi";
        public static string KetLRTahunBerjalan = "Laba Rugi Tahun Berjalan";
        public static string KetLRDiTahan = "Laba Rugi Ditahan";
        public static string KetPenyeimbangNeraca = "Penyeimbang Neraca";
        public static string KetHutangUsaha = "Hutang Usaha";
        public static string KetHutangGiro = "Hutang Giro";
        public static string KetPiutangUsaha = "Piutang Usaha";
        public static string KetPiutangGiro = "Piutang Giro";
        public static string KetPembelianTunai = "Pembelian Tunai";
        public static string KetPenjualanTunai = "Penjualan Tunai";
        public static string KetAkunKas = "Akun Kas";
        public static string KetDiskonPembelian = "Diskon Pembelian";
        public static string KetDiskonPenjualan = "Diskon Penjualan";
        public static string KetUangMukaPembelian = "Uang Muka Pembelian";
        public static string KetUangMukaPenjualan = "Uang Muka Penjualan";
        public static string KetOngkosKirimPembelian = "Ongkos Kirim Pembelian";
        public static string KetOngkosKirimPenjualan = "Ongkos Kirim Penjualan";
        public static string KetApotekTuslah = "Apotek Tuslah";
        public static string KetApotekEmbalase = "Apotek Embalase";
        public static string KetAkunModal = "Modal Perusahaan";
        public static string KetAkunPajak = "Pajak Perusahaan";

        /// <summary>
        /// The hotel, laba rugi, penyeimbang, giro, modal and pajak accounts have no Nama
        /// companion, so only their code is kept.
        /// </summary>
        public static string AkunHotelKasCheckin;
        public static string AkunHotelService;
        public static string AkunHotelDeposit;
        public static string AkunLRPeriode;
        public static string AkunLRTahunBerjalan;
        public static string AkunLRDiTahan;
        public static string AkunPenyeimbangNeraca;
        /// <summary>
        /// Each account from here that has a Nama field keeps the code and the name side by side,
        /// assigned separately.
        /// </summary>
        public static string AkunHutangUsaha, NamaAkunHutangUsaha;
        public static string AkunHutangGiro;
        public static string AkunPiutangUsaha, NamaAkunPiutangUsaha;
        public static string AkunPiutangGiro;
        public static string AkunPembelianTunai, NamaAkunPembelianTunai;
        public static string AkunPenjualanTunai, NamaAkunPenjualanTunai;
        public static string AkunKas, NamaAkunKas;
        public static string AkunDiskonPembelian, NamaAkunDiskonPembelian;
        public static string AkunDiskonPenjualan, NamaAkunDiskonPenjualan;
        public static string AkunUangMukaPembelian, NamaAkunUangMukaPembelian;
        public static string AkunUangMukaPenjualan, NamaAkunUangMukaPenjualan;
        public static string AkunOngkosKirimPembelian, NamaAkunOngkosKirimPembelian;
        public static string AkunOngkosKirimPenjualan, NamaAkunOngkosKirimPenjualan;
        public static string AkunApotekTuslah, NamaAkunApotekTuslah;
        public static string AkunApotekEmbalase, NamaAkunApotekEmbalase;
        public static string AkunModal;
        public static string AkunPajak;


    }
    /// <summary>
    /// Both arrays hold 12 names in the same order and are zero-based. Month 3 is BulanPanjang[2],
    /// "Maret", and index 12 throws IndexOutOfRangeException.
    /// </summary>
    class NamaBulan
    {
        public static string[] BulanPanjang = new string[] { "Januari", "Februari", "Maret", "April", "Mei", "Juni", "Juli", "Agustus", "September", "Oktober", "November", "Desember" };
        /// <summary>
        /// Each short name has three letters, so the short forms line up in fixed-width columns.
        /// </summary>
        public static string[] BulanPendek = new string[] { "Jan", "Feb", "Mar", "Apr", "Mei", "Jun", "Jul", "Aug", "Sep", "Okt", "Nov", "Des" };
    }
    /// <summary>
    /// Backing store for the feature switches. The bools start false and _POSEdition starts null
    /// until something writes them; the MizanEdition setters write most of them.
    /// </summary>
    class MFitur
    {
        /// <summary>
        /// Starts null; POSVar.FITUR and Fitur.POSEdition both return it as it stands.
        /// </summary>
        public static string _POSEdition;
        /// <summary>
        /// Of these sixteen switches, the Lite, Basic and POS setters write all but _MultiDept.
        /// </summary>
        public static bool _UseUangMuka;
        public static bool _UseAccounting;
        public static bool _UseMultiHargaJual;
        public static bool _UseMultiDiskon;
        public static bool _UseMultiSatuan;
        public static bool _MultiDept;
        public static bool _UseGaransiService;
        public static bool _UseExDate;
        public static bool _OrderPembelian;
        public static bool _ReturPembelian;
        public static bool _OrderPenjualan;
        public static bool _ReturPenjualan;
        public static bool _StockOpname;
        public static bool _PerakitanBarang;
        public static bool _MenggunakanSerial;
        public static bool _MultiGudang;

        public static bool _isPOSApotek;
        public static bool _isBengkel;
        public static bool _PoinPenjualan;
        public static bool _BonusHariDiskonPenjualan;
        public static bool _MultiVoucher;

        /// <summary>
        /// POSVar.DefaultPengaturan.HOTEL turns _isHotelEdition into 1 or 0.
        /// </summary>
        public static bool _isPOSEdition;
        public static bool _isHotelEdition;


    }
    /// <summary>
    /// Every public getter reads MFitur directly, so a change made by a later MizanEdition setter
    /// is seen at once.
    /// </summary>
    class Fitur
    {
        private static string _POSEdition = MFitur._POSEdition;
        private static bool _UseUangMuka = MFitur._UseUangMuka;
        private static bool _UseAccounting = MFitur._UseAccounting;
        private static bool _UseMultiHargaJual = MFitur._UseMultiHargaJual;
        private static bool _UseMultiSatuan = MFitur._UseMultiSatuan;

        private static bool _UseGaransiService = MFitur._UseGaransiService;
        private static bool _UseExDate = MFitur._UseExDate;

        private static bool _isPOSApotek = MFitur._isPOSApotek;
        private static bool _isBengkel = MFitur._isBengkel;
        private static bool _isPOSEdition = MFitur._isPOSEdition;
        private static bool _isHotelEdition = MFitur._isHotelEdition;
        private static bool _PoinPenjualan = MFitur._PoinPenjualan;
        private static bool _BonusHariDiskonPenjualan = MFitur._BonusHariDiskonPenjualan;
        private static bool _MultiVoucher = MFitur._MultiVoucher;
        private static bool _UseMultiDiskon = MFitur._UseMultiDiskon;
        private static bool _OrderPembelian = MFitur._OrderPembelian;
        private static bool _ReturPembelian = MFitur._ReturPembelian;
        private static bool _OrderPenjualan = MFitur._OrderPenjualan;
        private static bool _ReturPenjualan = MFitur._ReturPenjualan;
        private static bool _StockOpname = MFitur._StockOpname;
        private static bool _PerakitanBarang = MFitur._PerakitanBarang;
        private static bool _MenggunakanSerial = MFitur._MenggunakanSerial;
        private static bool _MultiGudang = MFitur._MultiGudang;
        private static bool _MultiDept = MFitur._MultiDept;

        /// <summary>
        /// Returns null until MFitur._POSEdition is assigned.
        /// </summary>
        public static string POSEdition
        {
            get { return MFitur._POSEdition; }
            set { _POSEdition = value; }
        }

        public static bool UseUangMuka
        {
            get { return MFitur._UseUangMuka; }
            set { _UseUangMuka = MFitur._UseUangMuka; }
        }
        /// <summary>
        /// Reads true after MizanStandar, MizanForMelmelio or MizanPOS is set, and false after
        /// MizanLite or MizanBasic, whichever ran last.
        /// </summary>
        public static bool UseAccounting
        {
            get { return MFitur._UseAccounting; }
            set { _UseAccounting = MFitur._UseAccounting; }
        }
        public static bool UseMultiHargaJual
        {
            get { return MFitur._UseMultiHargaJual; }
            set { _UseMultiHargaJual = MFitur._UseMultiHargaJual; }
        }
        public static bool UseMultiSatuan
        {
            get { return MFitur._UseMultiSatuan; }
            set { _UseMultiSatuan = MFitur._UseMultiSatuan; }
        }
        /// <summary>
        /// Reads true after MizanBasic or MizanPOS and false after MizanLite. MizanStandar leaves
        /// it as it was.
        /// </summary>
        public static bool UseGaransiService
        {
            get { return MFitur._UseGaransiService; }
            set { _UseGaransiService = MFitur._UseGaransiService; }
        }
        public static bool UseExDate
        {
            get { return MFitur._UseExDate; }
            set { _UseExDate = MFitur._UseExDate; }
        }
        public static bool isPOSApotek
        {
            get { return MFitur._isPOSApotek; }
            set { _isPOSApotek = MFitur._isPOSApotek; }
        }
        public static bool isBengkel
        {
            get { return MFitur._isBengkel; }
            set { _isBengkel = MFitur._isBengkel; }
        }
        public static bool isPOSEdition
        {
            get { return MFitur._isPOSEdition; }
            set { _isPOSEdition = MFitur._isPOSEdition; }
        }
        public static bool isHotelEdition
        {
            get { return MFitur._isHotelEdition; }
            set { _isPOSEdition = MFitur._isHotelEdition; }
        }


        public static bool PoinPenjualan
        {
            get { return MFitur._PoinPenjualan; }
            set { _PoinPenjualan = MFitur._PoinPenjualan; }
        }
        public static bool BonusHariDiskonPenjualan
        {
            get { return MFitur._BonusHariDiskonPenjualan; }
            set { _BonusHariDiskonPenjualan = MFitur._BonusHariDiskonPenjualan; }
        }
        public static bool MultiVoucher
        {
            get { return MFitur._MultiVoucher; }
            set { _MultiVoucher = MFitur._MultiVoucher; }
        }
        public static bool UseMultiDiskon
        {
            get { return MFitur._UseMultiDiskon; }
            set { _UseMultiDiskon = MFitur._UseMultiDiskon; }
        }
        /// <summary>
        /// Reads true after MizanStandar, MizanForMelmelio or MizanPOS and false after MizanLite or
        /// MizanBasic. The same holds for the three other order and return switches below.
        /// </summary>
        public static bool OrderPembelian
        {
            get { return MFitur._OrderPembelian; }
            set { _OrderPembelian = MFitur._OrderPembelian; }
        }
        public static bool ReturPembelian
        {
            get { return MFitur._ReturPembelian; }
            set { _ReturPembelian = MFitur._ReturPembelian; }
        }
        public static bool OrderPenjualan
        {
            get { return MFitur._OrderPenjualan; }
            set { _OrderPenjualan = MFitur._OrderPenjualan; }
        }
        public static bool ReturPenjualan
        {
            get { return MFitur._ReturPenjualan; }
            set { _ReturPenjualan = MFitur._ReturPenjualan; }
        }
        /// <summary>
        /// Every edition setter writes true here, so it reads false only if no edition setter has
        /// run.
        /// </summary>
        public static bool StockOpname
        {
            get { return MFitur._StockOpname; }
            set { _StockOpname = MFitur._StockOpname; }
        }
        public static bool PerakitanBarang
        {
            get { return MFitur._PerakitanBarang; }
            set { _PerakitanBarang = MFitur._PerakitanBarang; }
        }
        public static bool MenggunakanSerial
        {
            get { return MFitur._MenggunakanSerial; }
            set { _MenggunakanSerial = MFitur._MenggunakanSerial; }
        }
        public static bool MultiGudang
        {
            get { return MFitur._MultiGudang; }
            set { _MultiGudang = MFitur._MultiGudang; }
        }
        public static bool MultiDept
        {
            get { return MFitur._MultiDept; }
            set { _MultiDept = MFitur._MultiDept; }
        }



    }
    /// <summary>
    /// Each edition setter writes a fixed profile into MFitur whatever value is assigned, false
    /// included. Switches a setter leaves out keep their earlier values, so running MizanStandar
    /// after MizanPOS still leaves MultiGudang and UseExDate true. No setter here touches
    /// MultiDept, isPOSApotek, isBengkel, PoinPenjualan, BonusHariDiskonPenjualan, MultiVoucher,
    /// isPOSEdition, isHotelEdition or _POSEdition.
    /// </summary>
    class MizanEdition
    {


        /// <summary>
        /// MizanViaService stores its flag and nothing else; it writes no MFitur switches.
        /// </summary>
        private static bool _MizanViaService;
        private static bool _MizanLite;
        /// <summary>
        /// These two are public, so assigning _MizanBasic or _MizanStandar directly changes the
        /// flag without applying its MFitur profile.
        /// </summary>
        public static bool _MizanBasic;
        public static bool _MizanStandar;
        private static bool _MizanForMelmelio;
        /// <summary>
        /// Starts "" and is not touched by any setter in this class.
        /// </summary>
        public static string MizanReleaseVersion = "";
        private static bool _MizanPOS;

        public static bool MizanViaService
        {
            get { return _MizanViaService; }
            set { _MizanViaService = value; }
        }
        /// <summary>
        /// Setting one edition leaves the other edition flags as they were, so several of
        /// MizanLite, MizanBasic, MizanStandar and MizanPOS can read true at once.
        /// </summary>
        public static bool MizanLite
        {
            get { return _MizanLite; }
            // Lite profile: every switch listed is turned off except StockOpname.
            set
            {
                _MizanLite = value;
                MFitur._UseUangMuka = false;
                MFitur._UseAccounting = false;
                MFitur._UseMultiHargaJual = false;
                MFitur._UseGaransiService = false;
                MFitur._UseMultiDiskon = false;
                MFitur._UseExDate = false;
                MFitur._UseMultiSatuan = false;
                MFitur._OrderPembelian = false;
                MFitur._ReturPembelian = false;
                MFitur._OrderPenjualan = false;
                MFitur._ReturPenjualan = false;
                // StockOpname stays on even in this smallest profile.
                MFitur._StockOpname = true;
                MFitur._PerakitanBarang = false;
                MFitur._MenggunakanSerial = false;
                MFitur._MultiGudang = false;
            }
        }
        public static bool MizanBasic
        {
            get { return _MizanBasic; }
            // Basic profile: the Lite settings plus UseGaransiService, UseMultiSatuan,
            // PerakitanBarang and MenggunakanSerial.
            set
            {
                _MizanBasic = value;
                MFitur._UseUangMuka = false;
                MFitur._UseAccounting = false;
                MFitur._UseMultiHargaJual = false;
                // Differs from Lite only in the four switches set true here and below.
                MFitur._UseGaransiService = true;
                MFitur._UseMultiDiskon = false;
                MFitur._UseExDate = false;
                MFitur._UseMultiSatuan = true;
                MFitur._OrderPembelian = false;
                MFitur._ReturPembelian = false;
                MFitur._OrderPenjualan = false;
                MFitur._ReturPenjualan = false;
                MFitur._StockOpname = true;
                MFitur._PerakitanBarang = true;
                MFitur._MenggunakanSerial = true;
                MFitur._MultiGudang = false;
            }
        }
        public static bool MizanStandar
        {
            get { return _MizanStandar; }
            // Sets only the accounting and document switches. Pricing, discount, unit, expiry,
            // serial and warehouse switches keep whatever an earlier setter left.
            set
            {
                // After MizanBasic and then MizanStandar, UseMultiSatuan and MenggunakanSerial
                // stay true from Basic and UseMultiHargaJual stays false, because this setter does
                // not write them.
                _MizanStandar = value;
                MFitur._UseUangMuka = false;
                MFitur._UseAccounting = true;
                MFitur._OrderPembelian = true;
                MFitur._ReturPembelian = true;
                MFitur._OrderPenjualan = true;
                MFitur._ReturPenjualan = true;
                MFitur._StockOpname = true;
                // PerakitanBarang is true in every profile except Lite.
                MFitur._PerakitanBarang = true;
            }
        }
        public static bool MizanForMelmelio
        {
            get { return _MizanForMelmelio; }
            // Applies exactly the same switches and values as MizanStandar.
            set
            {
                _MizanForMelmelio = value;
                MFitur._UseUangMuka = false;
                MFitur._UseAccounting = true;
                MFitur._OrderPembelian = true;
                MFitur._ReturPembelian = true;
                MFitur._OrderPenjualan = true;
                MFitur._ReturPenjualan = true;
                MFitur._StockOpname = true;
                MFitur._PerakitanBarang = true;
            }
        }
        public static bool MizanPOS
        {
            get { return _MizanPOS; }
            // Full profile: every listed switch is on except UseUangMuka and UseMultiDiskon.
            set
            {
                // The profile written last wins. MizanPOS followed by MizanLite leaves
                // MultiGudang, UseExDate and UseAccounting false.
                _MizanPOS = value;
                // All five edition setters write false here, so no edition turns UseUangMuka on.
                MFitur._UseUangMuka = false;
                MFitur._UseAccounting = true;
                // UseMultiHargaJual, UseExDate and MultiGudang are set true only by this profile.
                MFitur._UseMultiHargaJual = true;
                MFitur._UseGaransiService = true;
                // Lite, Basic and POS write false and Standar does not write it, so no edition
                // turns UseMultiDiskon on.
                MFitur._UseMultiDiskon = false;
                MFitur._UseExDate = true;
                MFitur._UseMultiSatuan = true;
                MFitur._OrderPembelian = true;
                MFitur._ReturPembelian = true;
                MFitur._OrderPenjualan = true;
                MFitur._ReturPenjualan = true;
                MFitur._StockOpname = true;
                MFitur._PerakitanBarang = true;
                MFitur._MenggunakanSerial = true;
                MFitur._MultiGudang = true;
            }
        }


    }

    /// <summary>
    /// The static initializers below run once, the first time Variables is used, and that includes
    /// reading the executable path.
    /// </summary>
    public class Variables
    {
        /// <summary>
        /// These strings start "", not null.
        /// </summary>
        public static string ResponseRest = "";
        public static string AppUserID = "";
        public static string AppUserName = "";
        public static string AppName = "Mizan Cloud";
        /// <summary>
        /// GetDirectoryName drops the file name and leaves no trailing backslash, so every path
        /// built from it adds its own.
        /// </summary>
        public static string appPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// This is the per-user local application data folder, not the program folder.
        /// </summary>
        public static string appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);



        /// <summary>
        /// Static initializers run in textual order, so appPath must stay above AppThemes and
        /// GlobalFont. If it were moved below them it would still be null there, and the paths
        /// would become "\Themes\Default" and "\Font\CustomFont.ttf".
        /// </summary>
        public static string AppThemes = appPath + @"\Themes\Default";

        /// <summary>
        /// Starts at -1, so a test against 0 cannot tell an unset value apart.
        /// </summary>
        public static int CompanyID = (-1);

        /// <summary>
        /// The default currency, department and warehouse fields start empty or 0. DefaultDept is
        /// an int, while DefaultGudang is a string.
        /// </summary>
        public static string DefaultCurrencyID = "";
        public static string DefaultCurrencyCode = "";
        public static string DefaultCurrencyName = "";
        public static string DefaultCurrencySymbol = "";
        public static string DefaultDeptName = "";
        public static int DefaultDept = 0;
        public static string DefaultGudang = "";
        public static string DefaultGudangName = "";

        /// <summary>
        /// The date and time formats start "". DateTime.ToString("") falls back to the general "G"
        /// format of the current culture.
        /// </summary>
        public static string DateSeparator = "";
        public static string LongDateFormat = "";
        public static string ShortDateFormat = "";
        public static string LongTimeFormat = "";
        public static string ShortTimeFormat = "";
        /// <summary>
        /// Number defaults in force until they are overwritten: '.' for decimals, ',' for grouping
        /// and 0 decimal digits.
        /// </summary>
        public static string DecimalSeparator = ".";
        public static string GroupSeparator = ",";
        public static int DecimalDigits = 0;
        public static string GlobalFont = appPath + @"\Font\CustomFont.ttf";
        /// <summary>
        /// Starts at -1 rather than 0, as CompanyID does.
        /// </summary>
        public static int MetodeKeluarED = (-1);
        /// <summary>
        /// new DateTime() is DateTime.MinValue until a value is assigned.
        /// </summary>
        public static DateTime dtTanggalServer = new DateTime();
        /// <summary>
        /// This is separate from MyDB.isOnline, which is an int; setting one never changes the
        /// other.
        /// </summary>
        public static bool isOnline = false;

        private static bool _DebugTime = false;
        /// <summary>
        /// DebugTime and isLogOff only wrap their backing fields with no side effects, so they
        /// behave like plain fields that start false.
        /// </summary>
        public static bool DebugTime
        {
            get { return _DebugTime; }
            set
            {
                _DebugTime = value;
            }
        }
        private static bool _isLogOff = false;
        public static bool isLogOff
        {
            get { return _isLogOff; }
            set
            {
                _isLogOff = value;
            }
        }
    }
    /// <summary>
    /// Each table is created empty the first time the class is used, so these fields are never null
    /// unless reassigned. Code holding a reference to a table keeps the old one if a field is later
    /// replaced with a new DataTable.
    /// </summary>
    public class PublicTableAdapter
    {

        /// <summary>
        /// Each table starts with no columns and no rows. Reading dtSetupProgram.Rows[0] before it
        /// is filled throws IndexOutOfRangeException.
        /// </summary>
        public static DataTable dtSetupProgram = new DataTable();
        public static DataTable dtCompany = new DataTable();
        /// <summary>
        /// It starts empty like the others; its rows come only from what is later added or loaded
        /// into it.
        /// </summary>
        public static DataTable dtMultiPayment = new DataTable();
        public static DataTable dtInvNew = new DataTable();
        public static DataTable dtInvg = new DataTable();
        public static DataTable dtGudang = new DataTable();
        public static DataTable dtPajak = new DataTable();
        public static DataTable dtGolongan = new DataTable();
        /// <summary>
        /// It starts empty, separate from dtGolongan above.
        /// </summary>
        public static DataTable dtGolonganLimitInvg = new DataTable();




    }
}
