/*
 * Keeps one global slot per form type as a public static field, so any code in the program can
 * reach a form through frm.Name instead of passing references around. Each slot starts null and
 * changes only when other code assigns it. Whatever is stored stays reachable for the garbage
 * collector until the slot is overwritten or set to null. Every reader sees the same single
 * reference, so a second live instance of a type needs its own field.
 */
namespace BriviVan
{
    public class frm
    {
        /// <summary>
        /// Most fields are named after their type with the frm prefix removed, but several differ
        /// from their type, so search by type when tracing where a form is stored.
        /// </summary>
        public static MainForm MainForm;
        public static frmFrontData FrontData;
        public static frmMenuUtama MenuUtama;
        public static frmBuatDataBaru BuatDataBaru;
        public static frmRestoreDB RestoreDB;
        public static frmBukaData BukaData;
        public static frmBukuBesar BukuBesar;
        public static frmSQLScript SQLScript;
        /// <summary>
        /// Its type is the only one here qualified with the ObsaRix namespace instead of BriviVan.
        /// </summary>
        public static ObsaRix.frmReports Reports;
        /// <summary>
        /// Named SaldoAwalAkun but typed frmSaldoAwal, while the Persediaan and HutangPiutang
        /// counterparts below use Data_Master types.
        /// </summary>
        public static frmSaldoAwal SaldoAwalAkun;
		/// <summary>
		/// DaftarSaldoAwalPersediaan and SaldoAwalPersediaan are distinct types in separate fields,
		/// so assigning one leaves the other untouched.
		/// </summary>
		public static BriviVan.Data_Master.frmDaftarSaldoAwalPersediaan DaftarSaldoAwalPersediaan;
        public static BriviVan.Data_Master.frmSaldoAwalPersediaan SaldoAwalPersediaan;
        public static BriviVan.Data_Master.frmDaftarSaldoAwalHutangPiutang DaftarSaldoAwalHutangPiutang;
        public static frmDetailHutangPiutang DetailHutangPiutang;
        public static BriviVan.Data_Master.frmHistorySerial HistorySerial;
        public static BriviVan.Transaction.frmTransferKas TransferKas;
		public static BriviVan.Data_Master.frmKoreksiJurnal KoreksiJurnal;
		public static BriviVan.Data_Master.frmCekSatuanPengaliTransaksi CekSatuanPengaliTransaksi;
		public static BriviVan.Data_Master.frmHariDiskon HariDiskon;
		public static BriviVan.Data_Master.frmDiscPerKelompok DiscPerKelompok;
		public static BriviVan.Data_Master.frmBonusPenjualan BonusPenjualan;
		/// <summary>
		/// The field name says ExportImportData while the type is frmExportImportJson.
		/// </summary>
		public static BriviVan.Data_Master.frmExportImportJson ExportImportData;
		public static BriviVan.Data_Master.frmKoreksiPersediaan KoreksiPersediaan;
		public static frmDaftarCetak DaftarCetak;
		/// <summary>
		/// The import slots use types from two namespaces: Data_Master.Import for these and
		/// Transaction.Import for ImportStockOpname.
		/// </summary>
		public static BriviVan.Data_Master.Import.frmImportDataPersediaan ImportDataPersediaan;
		public static BriviVan.Data_Master.Import.frmImportBarcode ImportBarcode;
		public static BriviVan.Data_Master.Import.frmImportLokasiBarang ImportLokasiBarang;
		public static BriviVan.Data_Master.Import.frmImportDataNama ImportDataNama;
		public static BriviVan.Data_Master.Import.frmImportDataProdukPerSupplier ImportDataProdukPerSupplier;
		public static BriviVan.Data_Master.Import.frmImportHargaJual ImportHargaJual;
        public static BriviVan.Data_Master.Import.frmImportHargaJualPersen ImportHargaJualPersen;
        public static BriviVan.Data_Master.Import.frmUpdateHargaJual UpdateHargaJual;
        public static BriviVan.Data_Master.Import.frmImportKonversiSatuan ImportKonversiSatuan;
		public static BriviVan.Data_Master.Import.frmImportSaldoAwalPersediaan ImportSaldoAwalPersediaan;
		public static BriviVan.Data_Master.Import.frmImportSaldoAwalHutang ImportSaldoAwalHutang;
        public static BriviVan.Transaction.Import.frmImportStockOpname ImportStockOpname;
		public static frmGeneralLedger GeneralLedger;
		/// <summary>
		/// Pembelian, Penjualan, KasMasuk, KasKeluar and PenyesuaianPersediaan also exist in
		/// KelTrans as int codes. Those are separate members reached through KelTrans, while these
		/// hold form objects.
		/// </summary>
		public static BriviVan.Transaction.frmPembelian Pembelian;
        public static BriviVan.Transaction.frmPenjualan Penjualan;
        public static BriviVan.Transaction.frmKasMasuk KasMasuk;
        public static BriviVan.Transaction.frmKasKeluar KasKeluar;
        public static BriviVan.Transaction.frmPenyesuaianPersediaan PenyesuaianPersediaan;
		public static BriviVan.Transaction.POS.frmPOSRetail POSRetail;
		/// <summary>
		/// The field is spelled HistoryTransaksi and the type frmHistoriTransaksi.
		/// </summary>
		public static BriviVan.Transaction.frmHistoriTransaksi HistoryTransaksi;
        public static frmSetupApp SetupApp;
        public static frmStandar Standar;

        public static BriviVan.Data_Master.frmDataCards DataCards;
        public static BriviVan.Data_Master.frmDataCardsComplete DataCardsComplete;
		public static BriviVan.Data_Master.frmDataGolongan DataGolongan;
        public static BriviVan.Data_Master.frmDataPopUp DataPopUp;
        public static BriviVan.Data_Master.frmPopUpPersediaan PopUpPersediaan;
        public static BriviVan.Data_Master.frmDataAkun DataAkun;
        public static BriviVan.Data_Master.frmDataKelompokPersediaan DataKelompokPersediaan;
        public static BriviVan.Data_Master.frmDataKelompok2 DataKelompok2;
        public static BriviVan.Data_Master.frmDataSatuan DataSatuan;
        public static BriviVan.Data_Master.frmDataGudang DataGudang;
        public static BriviVan.Data_Master.frmDataDept DataDept;
        public static BriviVan.Data_Master.frmDataPajak DataPajak;
        public static BriviVan.Data_Master.frmDataPersediaan DataPersediaan;
        public static BriviVan.Data_Master.frmDataMataUang DataMataUang;
        public static BriviVan.Data_Master.frmSerialMasuk SerialMasuk;
        public static BriviVan.Data_Master.frmSerialKeluar SerialKeluar;
        public static BriviVan.Data_Master.frmExDateIN ExDateIN;
        public static BriviVan.Data_Master.frmExDateOut ExDateOut;
        public static BriviVan.Data_Master.frmDataLokasiPersediaan LokasiPersediaan;
        public static BriviVan.Data_Master.frmDataLokasiPersediaanDetail LokasiPersediaanDetail;
        public static BriviVan.Data_Master.frmDataMerekPersediaan MerekPersediaan;
        public static BriviVan.Data_Master.frmInputPassword InputPassword;
        public static BriviVan.Data_Master.frmTingkatAkses TingkatAkses;
        /// <summary>
        /// HakAkses is typed frmTemplateHakAkses, and the type of HakAksesPengguna is spelled
        /// frmHakAsesPengguna, so neither matches its field name.
        /// </summary>
        public static BriviVan.Data_Master.frmTemplateHakAkses HakAkses;
        public static BriviVan.Data_Master.frmHakAsesPengguna HakAksesPengguna;
        public static BriviVan.Data_Master.frmManageUsers ManageUsers;
        public static BriviVan.Data_Master.frmGantiPassword GantiPassword;
        public static BriviVan.Data_Master.frmInputSaldoAwalPersediaan InputSaldoAwalPersediaan;
        public static BriviVan.Data_Master.frmInputSaldoAwalHutang InputSaldoAwalHutang;
        public static BriviVan.Data_Master.frmInputSaldoAwalPiutang InputSaldoAwalPiutang;
		/// <summary>
		/// Loading and Loading2 hold separate instances of the same loading dialog.
		/// </summary>
		public static BriviVan.Data_Master.frmLoading2 Loading;
		public static BriviVan.Data_Master.frmLoading2 Loading2;
        public static BriviVan.Data_Master.frmShipVia ShipVia;
        public static BriviVan.Data_Master.frmTermOfPayment TermOfPayment;
        /// <summary>
        /// Garansi and Service here hold forms and are unrelated to the KelTrans.Garansi (23) and
        /// KelTrans.Service (24) int codes.
        /// </summary>
        public static BriviVan.Data_Master.frmGaransi Garansi;
        public static BriviVan.Data_Master.frmService Service;
        public static BriviVan.Data_Master.frmService_Status Service_Status;
        public static BriviVan.Data_Master.frmDataRuangan DataRuangan;
		/// <summary>
		/// InputRacikan, KasLain and MultiVoucher share the Transaction.POS namespace with
		/// POSRetail.
		/// </summary>
		public static BriviVan.Transaction.POS.frmInputRacikan InputRacikan;
		public static frmCetakFaktur CetakFaktur;
		public static BriviVan.Data_Master.frmUpdateHPP UpdateHPP;
		public static BriviVan.Data_Master.frmRubahHargaJual RubahHargaJual;
        public static BriviVan.Transaction.POS.frmKasLain KasLain;
		public static BriviVan.Transaction.POS.frmMultiVoucher MultiVoucher;
		public static BriviVan.Data_Master.frmDaftarSerial DaftarSerial;
		public static BriviVan.Data_Master.frmProject Project;
		public static BriviVan.Data_Master.frmDataKlasfikasiCards DataKlasfikasiCards;
		public static BriviVan.Data_Master.frmDataKendaraan DataKendaraan;
		public static BriviVan.Data_Master.frmDataSalesman DataSalesman;
		
		/// <summary>
		/// Two namespaces are both named Data_Filter: BriviVan.Data_Filter here and
		/// BriviVan.Data_Master.Data_Filter below. The full path on each type shows which one it
		/// comes from.
		/// </summary>
		public static BriviVan.Data_Filter.frmFilterPersediaan FilterPersediaan;
		public static BriviVan.Data_Filter.frmFilterPenjualan FilterPenjualan;
		public static BriviVan.Data_Filter.frmFilterTransaksiPersediaan FilterTransaksiPersediaan;
		public static BriviVan.Data_Filter.frmFilterHutangPiutang FilterHutangPiutang;
		
		public static BriviVan.Data_Master.Data_Filter.frmFilterTanggal FilterTanggal;
		public static BriviVan.Data_Master.Data_Filter.frmFilterDataNama FilterDataNama;
		
		/// <summary>
		/// The room types live in Data_Master.Hotel, but ServiceHotel below is typed
		/// Data_Master.frmDataService and is distinct from the frmService held in the Service
		/// field.
		/// </summary>
		public static BriviVan.Data_Master.Hotel.frmRoomTipe RoomTipe;
		public static BriviVan.Data_Master.Hotel.frmRoomFasilitas RoomFasilitas;
		public static BriviVan.Data_Master.Hotel.frmRoomStatus RoomStatus;
		public static BriviVan.Data_Master.Hotel.frmRoomData RoomData;
		public static BriviVan.Data_Master.frmDataService ServiceHotel;
		
		/// <summary>
		/// PenggunaMobile and MobileLimitInvg come from the Data_Master.Plugin_Mobile namespace.
		/// </summary>
		public static BriviVan.Data_Master.Plugin_Mobile.frmPenggunaMobile PenggunaMobile;	
		public static BriviVan.Data_Master.Plugin_Mobile.frmMobileLimitInvg MobileLimitInvg;	
	}
}
