namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// File > Import CSV > Master > Barang > Import Harga Jual: imports the selling price tiers
    /// (golongan, kode, satuan, dari, hingga, harga jual) from pasted CSV rows, which is the job
    /// frmUpdateHargaJual already does (it updates a tier that exists and inserts one that does
    /// not), so it is that form under the name MainForm opens.
    /// </summary>
    public class frmImportHargaJual : frmUpdateHargaJual
    {
        public void RunImportHargaJual()
        {
            Text = "Import Harga Jual";
            RunUpdateHargaJual();
        }
    }
}
