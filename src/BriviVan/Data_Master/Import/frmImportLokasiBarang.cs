using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// File > Import CSV > Master > Barang > Import Lokasi Persediaan: links items to storage locations
    /// per warehouse (INVLOCATION_DETAIL), each by its code.
    /// </summary>
    public class frmImportLokasiBarang : frmImportGrid
    {
        public frmImportLokasiBarang() : base("Import Lokasi Persediaan", ImportBaris)
        {
        }

        /// <summary>
        /// The import reads cells by position, in the order of these columns.
        /// </summary>
        public void RunImportLokasi()
        {
            RunImport("KODEBARANG", "Kode Barang", "KODELOKASI", "Kode Lokasi", "KODEGUDANG", "Kode Gudang");
        }

        /// <summary>
        /// Imports one row; returns the error text, or "" when the row was written.
        /// </summary>
        internal static string ImportBaris(DataGridViewRow row)
        {
            string idBarang = FirebirdAccess.MyLookup("noindex", "inventory", "kode", Sel(row, 0));
            string idLokasi = FirebirdAccess.MyLookup("noindex", "INV_LOCATION", "kodelokasi", Sel(row, 1));
            string idGudang = FirebirdAccess.MyLookup("noindex", "GUDANG", "kodegudang", Sel(row, 2));
            if (idBarang == "") return "Tidak Dapat di Import Karena Kode Barang '" + Sel(row, 0) + "' Tidak Ditemukan.";
            if (idLokasi == "") return "Tidak Dapat di Import Karena Kode Lokasi '" + Sel(row, 1) + "' Tidak Ditemukan.";
            if (idGudang == "") return "Tidak Dapat di Import Karena Kode Gudang '" + Sel(row, 2) + "' Tidak Ditemukan.";
            // An item already linked to this location in this warehouse is not linked twice.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(SqlParam.Format("select count(*) as jumlah from INVLOCATION_DETAIL where idbarang = {0} and idlokasi = {1} and idgudang = {2}", idBarang, idLokasi, idGudang), "jumlah")) > 0)
                return "";
            return FirebirdAccess.RunQuery(SqlParam.Format("insert into INVLOCATION_DETAIL (idbarang, idlokasi, idgudang) values ({0}, {1}, {2})", idBarang, idLokasi, idGudang))
                ? "" : "Lokasi Barang '" + Sel(row, 0) + "' Gagal di Simpan.";
        }
    }
}
