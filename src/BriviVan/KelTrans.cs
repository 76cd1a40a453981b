/*
 * Defines transaction-type codes as public static int fields. Each group has a one-digit base
 * (JurnalUmum 1, Penjualan 2, Pembelian 3, KasMasuk 4, PenyesuaianPersediaan 5, TutupBukuBulan 8,
 * SaldoAwalAkun 9), and its other members are two-digit codes starting with that digit, such as
 * ReturPenjualan 21. All values are distinct.
 */
namespace BriviVan
{
    public class KelTrans
    {

        public KelTrans()
        {
        }
		
		/// <summary>
		/// These are neither readonly nor const, so an assignment anywhere changes the code that
		/// every reader sees.
		/// </summary>
		public static int JurnalUmum = 1;
		public static int Penjualan = 2;
		public static int ReturPenjualan = 21;
		public static int OrderPenjualan = 22;
		public static int ReOrderPenjualan = 25;
		public static int PenolakanOrder = 26;
		public static int Garansi = 23;
		public static int Service = 24;
		
		public static int Pembelian = 3;
		public static int ReturPembelian = 31;
		public static int OrderPembelian = 32;
		public static int PenerimaanBarang = 33;
		public static int OrderSupplier = 34;
		
		public static int KasMasuk = 4;
		public static int KasKeluar = 41;
		public static int PembayaranHutang = 42;
		public static int PembayaranPiutang = 43;
		public static int TransferKas = 44;
		
		public static int PenyesuaianPersediaan = 5;
		public static int StockOpname = 51;
		public static int TransferBarang = 53;
		public static int PerakitanBarang = 52;
		
		public static int SaldoAwalAkun = 9;
		public static int SaldoAwalPersediaan = 91;
		public static int SaldoAwalHutang = 92;
		public static int SaldoAwalPiutang = 93;
		
		public static int TutupBukuBulan = 8;
		public static int TutupBukuTahun = 81;
    }
}
