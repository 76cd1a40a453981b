using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// File > Import CSV > Master > Barang > Import Data Konversi Satuan: the multi-unit rows of items
    /// (UOM_MULTI: unit, barcode, how many of the multiplier unit it holds), each by its code.
    /// </summary>
    public class frmImportKonversiSatuan : frmImportGrid
    {
        public frmImportKonversiSatuan() : base("Import Konversi Satuan", ImportBaris)
        {
        }

        /// <summary>
        /// The import reads cells by position, in the order of these columns.
        /// </summary>
        public void RunImportKonversiSatuan()
        {
            RunImport("KODEBARANG", "Kode Barang", "SATUAN", "Satuan", "BARCODE", "Barcode", "QTYSATUANPENGALI", "Isi Per Satuan", "SATUANPENGALI", "Satuan Pengali");
        }

        /// <summary>
        /// Imports one row; returns the error text, or "" when the row was written.
        /// </summary>
        internal static string ImportBaris(DataGridViewRow row)
        {
            string idBarang = FirebirdAccess.MyLookup("noindex", "inventory", "kode", Sel(row, 0));
            string idSatuan = FirebirdAccess.MyLookup("noindex", "UOM", "kode", Sel(row, 1));
            string idSatuanPengali = FirebirdAccess.MyLookup("noindex", "UOM", "kode", Sel(row, 4));
            double qty = MyConvert.ToDouble(Sel(row, 3));
            if (idBarang == "") return "Tidak Dapat di Import Karena Kode Barang '" + Sel(row, 0) + "' Tidak Ditemukan.";
            if (idSatuan == "") return "Tidak Dapat di Import Karena Satuan '" + Sel(row, 1) + "' Tidak Ditemukan.";
            if (idSatuanPengali == "") return "Tidak Dapat di Import Karena Satuan Pengali '" + Sel(row, 4) + "' Tidak Ditemukan.";
            if (qty <= 0) return "Tidak Dapat di Import Karena Isi Per Satuan Barang '" + Sel(row, 0) + "' Kurang Atau Sama Dengan Nol.";
            // A unit the item already has is updated in place; a new one gets a new noindex.
            string noindex = FirebirdAccess.GetFieldResult(SqlParam.Format("select noindex from uom_multi where idbarang = {0} and idsatuan = {1}", idBarang, idSatuan), "noindex");
            if (noindex == "") noindex = FirebirdAccess.GetTableNoindex("UOM_MULTI");
            return FirebirdAccess.RunQuery(SqlParam.Format("update or insert into uom_multi (noindex, idbarang, idsatuan, barcode, idsatuanpengali, qtysatuanpengali) values ({0}, {1}, {2}, {3}, {4}, {5}) matching (noindex)",
                noindex, idBarang, idSatuan, Sel(row, 2), idSatuanPengali, qty)) ? "" : "Konversi Satuan Barang '" + Sel(row, 0) + "' Gagal di Simpan.";
        }
    }
}
