using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// File > Import CSV > Master > Barang > Import Supplier Data Persediaan: sets the main supplier
    /// of items (inventory.supplierutama), item and supplier each by its code.
    /// </summary>
    public class frmImportDataProdukPerSupplier : frmImportGrid
    {
        public frmImportDataProdukPerSupplier() : base("Import Supplier Data Persediaan", ImportBaris)
        {
        }

        /// <summary>
        /// The import reads cells by position, in the order of these columns.
        /// </summary>
        public void RunImportDataProdukPerSupplier()
        {
            RunImport("KODEBARANG", "Kode Barang", "KODESUPPLIER", "Kode Supplier");
        }

        /// <summary>
        /// Imports one row; returns the error text, or "" when the row was written.
        /// </summary>
        internal static string ImportBaris(DataGridViewRow row)
        {
            string idBarang = FirebirdAccess.MyLookup("noindex", "inventory", "kode", Sel(row, 0));
            string idSupplier = FirebirdAccess.GetFieldResult(SqlParam.Format("select noindex from cards where kode = {0} and tipe = 1 and isaktif = 1", Sel(row, 1)), "noindex");
            if (idBarang == "") return "Tidak Dapat di Import Karena Kode Barang '" + Sel(row, 0) + "' Tidak Ditemukan.";
            if (idSupplier == "") return "Tidak Dapat di Import Karena Kode Supplier '" + Sel(row, 1) + "' Tidak Ditemukan.";
            return FirebirdAccess.RunQuery(SqlParam.Format("update inventory set supplierutama = {0} where noindex = {1}", idSupplier, idBarang))
                ? "" : "Supplier Barang '" + Sel(row, 0) + "' Gagal di Simpan.";
        }
    }
}
