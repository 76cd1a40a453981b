/*
 * Handles several actions of the front-data form: an automatic sale-price recalculation for the
 * rows ticked in the price grid, the per-row and header tick toggles that mark those rows, and the
 * print commands for documents listed in the module grids. For printing, NamaGrid selects the grid
 * to read. The selected row's first cell becomes the document number, which is stored in
 * VariableReport.IDGenjurReport and passed with a template path to CetakFaktur. The template comes
 * from a selection dialog when the INI flag CetakFakturPilihFile is "1". Otherwise it comes from a
 * per-document INI key, with a standard .frx file under appPath\Faktur_json as the fallback.
 * CetakContinousForm either previews a FastReport template or, in dot-matrix mode, exports it to a
 * .docx file, resizes the pages with Aspose.Words, prints or previews the result and then feeds
 * blank lines to the printer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using LPrinterTest;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Drawing.Printing;
using FastReport;
using FastReport.Export.Text;



namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        
        /// <summary>
        /// Recalculates HARGAJUAL in the grid for every ticked row, using a base price plus a
        /// percentage. Both values are read as static members of frmHargaJualOtomatis, not from the
        /// dialog instance. For example, with hitungBerdasar "HargaPokok", hargapokok 10000 and
        /// persenHarga 25, the new price is 10000 + 10000 * 25 / 100 = 12500. The method only
        /// changes grid cells and writes nothing to the database itself.
        /// </summary>
        private void btnSetHargaJual_Click(object sender, EventArgs e)
        {
            // This local frm hides the frm member used by the print methods below, but only inside
            // this method.
            BriviVan.Data_Master.frmHargaJualOtomatis frm = new Data_Master.frmHargaJualOtomatis();

            frm.ShowDialog();
            // The confirmation box is reached only when the dialog closes with DialogResult.Yes.
            // Any other result leaves every row unchanged.
            if (frm.DialogResult == DialogResult.Yes)
            {
                if (MessageBox.Show("Apakah Anda Yakin Merubah Harga Jual Persediaan Menggunakan Perhitungan Otomatis ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The loop goes over every row in the grid and skips rows whose
                    // ISSETHARGAJUAL flag is not set.
                    for (int i = 0; i < dgvHargaJual.Rows.Count; i++)
                    {
                        // Convert.ToBoolean returns false for a null cell value, so rows whose
                        // flag was never set are skipped the same way as unticked rows.
                        if (!Convert.ToBoolean(dgvHargaJual.Rows[i].Cells["ISSETHARGAJUAL"].Value)) continue;
                        string parameter = dgvHargaJual.Rows[i].Cells["NOINDEX"].Value.ToString();
                        double HargaJualSebelumnya = MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["hargajual"].Value.ToString());

                        double hargapokok = MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["hargapokok"].Value.ToString());
                        double hargabeli = MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["hargabeli"].Value.ToString());

                        // Looks up the purchase tax rate in the pajak table by the row's
                        // pajakpembelian index. Single quotes in the index are doubled so the
                        // value stays inside the SQL string literal.
                        double pajakpembelian = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select pajak from pajak where noindex = '" + dgvHargaJual.Rows[i].Cells["pajakpembelian"].Value.ToString().Replace("'", "''") + "'", "pajak"));
                        
                        // Starts at 0, so a hitungBerdasar value other than the two cases below
                        // writes 0 into the row.
                        double hargajualbaru = 0;

                        switch (BriviVan.Data_Master.frmHargaJualOtomatis.hitungBerdasar)
                        {
                            case "HargaPokok":
                                // Markup on cost price. The percentage is applied after the
                                // multiplication, so 25 means 25 percent, not a factor of 25.
                                hargajualbaru = hargapokok + hargapokok * BriviVan.Data_Master.frmHargaJualOtomatis.persenHarga / 100;
                                break;
                            case "HargaBeli":
                                // Same markup formula on the purchase price. For example,
                                // hargabeli 8000 at 10 percent gives 8000 + 800 = 8800.
                                hargajualbaru = hargabeli + hargabeli * BriviVan.Data_Master.frmHargaJualOtomatis.persenHarga / 100;
                                break;
                        }

                        // Only the displayed cell is replaced here. Whatever saves the grid must
                        // run afterwards for the new price to be kept.
                        dgvHargaJual.Rows[i].Cells["HARGAJUAL"].Value = hargajualbaru;


                    }


                }
            }
        }

        /// <summary>
        /// Toggles the tick of one row when a cell in the ISHITUNG column is clicked. The ISHITUNG
        /// cell shows an image, and ISSETHARGAJUAL holds the boolean that btnSetHargaJual_Click
        /// reads. The row is taken from CurrentRow rather than from the event arguments, and falls
        /// back to row 0 when there is no current row.
        /// </summary>
        private void dgvHargaJual_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvHargaJual.Columns["ISHITUNG"].Index)
            {
                // The current flag decides the direction. An unset or null flag becomes ticked,
                // and a set flag becomes cleared.
                if (!Convert.ToBoolean(dgvHargaJual.Rows[dgvHargaJual.CurrentRow?.Index ?? 0].Cells["ISSETHARGAJUAL"].Value)) //CHECK
                {
                    // A new Bitmap is loaded from appPath\image on every click. The Bitmap
                    // constructor throws if the file is missing, so checklist.png and blank.png
                    // must exist in that folder.
                    dgvHargaJual.Rows[dgvHargaJual.CurrentRow?.Index ?? 0].Cells["ISHITUNG"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                    dgvHargaJual.Rows[dgvHargaJual.CurrentRow?.Index ?? 0].Cells["ISSETHARGAJUAL"].Value = true;
                }
                else //UNCHECK
                {
                    dgvHargaJual.Rows[dgvHargaJual.CurrentRow?.Index ?? 0].Cells["ISHITUNG"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
                    dgvHargaJual.Rows[dgvHargaJual.CurrentRow?.Index ?? 0].Cells["ISSETHARGAJUAL"].Value = false;
                }
            }
        }

        /// <summary>
        /// A click on the ISHITUNG header sets every row to the same state. The direction comes
        /// from isHeaderHitungHargajualClik: when it is false all rows are ticked, and when it is
        /// true all rows are cleared.
        /// </summary>
        private void dgvHargaJual_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == dgvHargaJual.Columns["ISHITUNG"].Index)
            {
                for (int i = 0; i < dgvHargaJual.Rows.Count; i++)
                {
                    // The field is read on each pass but flipped only after the loop, so all rows
                    // in one click get the same state.
                    if (isHeaderHitungHargajualClik)
                    {
                        dgvHargaJual.Rows[i].Cells["ISHITUNG"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
                        dgvHargaJual.Rows[i].Cells["ISSETHARGAJUAL"].Value = false;
                    }
                    else
                    {
                        dgvHargaJual.Rows[i].Cells["ISHITUNG"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                        dgvHargaJual.Rows[i].Cells["ISSETHARGAJUAL"].Value = true;
                    }

                }

                // Flipping here makes header clicks alternate. For example, starting from false,
                // the first click ticks all rows and sets true, and the second click clears them
                // and sets false.
                isHeaderHitungHargajualClik = !isHeaderHitungHargajualClik;
            }
        }

        /// <summary>
        /// Prints the document selected in whichever list NamaGrid names. Every branch takes the
        /// current row, or row 0 when there is none, and reads Cells[0] as the document number.
        /// Each branch checks Rows.Count first, so an empty grid prints nothing. A NamaGrid value
        /// with no matching case does nothing.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            string noFaktur = "";
            string idcustomer = "";
            int rowIndex = 0;


            // In choose-file mode, frmDaftarCetak lists the templates for a module name such as
            // "Pembelian", "Hutang", "Penjualan", "Piutang", "Persediaan", "Perbankan" or
            // "Akuntansi". The chosen file is read afterwards from the static
            // frmDaftarCetak.filename.
            if (iniSetupApp.IniReadValue("SETUPUMUM", "CetakFakturPilihFile") == "1")
            {
                // Several list names share one branch because they use the same grid and the same
                // template module. For example, all five purchase lists read dgvPurchase2 and
                // offer "Pembelian" templates.
                switch (NamaGrid)
                {
                    case "DaftarOrderPembelian":
                    case "DaftarPembelian":
                    case "DaftarReturPembelian":
                    case "DaftarOrderSupplier":
                    case "DaftarPenerimaanBarang":
                        // CurrentRow is null when the grid has no current cell. The fallback index
                        // 0 is used only if Rows.Count is positive.
                        rowIndex = dgvPurchase2.CurrentRow?.Index ?? 0;
                        if (dgvPurchase2.Rows.Count > 0)
                        {
                            noFaktur = dgvPurchase2.Rows[rowIndex].Cells[0].Value.ToString();
                            // The document number is stored in the shared VariableReport before
                            // the dialog opens, so code that reads IDGenjurReport sees the record
                            // being printed.
                            VariableReport.IDGenjurReport = noFaktur;

                            frm.DaftarCetak = new frmDaftarCetak();
                            frm.DaftarCetak.RunDaftarCetak("Pembelian", noFaktur);
                            frm.DaftarCetak.ShowDialog();

                            // Printing happens only when the list dialog closes with OK.
                            // Cancelling leaves IDGenjurReport set but FileNameReport unchanged.
                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                // The call goes through frm.FrontData rather than this, with the
                                // number and the chosen file path.
                                frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);

                            }

                        }
                        break;

                    case "DaftarHutangUsahaPerSupplier":
                        rowIndex = dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0;
                        if (dgvPurchase_RincianHutang.Rows.Count > 0)
                        {
                            noFaktur = dgvPurchase_RincianHutang.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            frm.DaftarCetak = new frmDaftarCetak();
                            // The debt list opens the "Hutang" templates, keyed by the first cell
                            // of the detail row.
                            frm.DaftarCetak.RunDaftarCetak("Hutang", noFaktur);
                            frm.DaftarCetak.ShowDialog();

                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                            }

                        }

                        break;

                    case "DaftarPembayaranHutangUsahaPerSupplier":
                        // The row index read is wrapped in try/catch, and any exception falls back
                        // to row 0 before the row count is checked.
                        try
                        {
                            if (dgvPurchase_DetailPembayaranHutang.CurrentRow != null)
                                rowIndex = dgvPurchase_DetailPembayaranHutang.CurrentRow?.Index ?? 0;

                        }
                        catch {
                            rowIndex = 0;
                        }

                        if (dgvPurchase_DetailPembayaranHutang.Rows.Count > 0)
                        {
                            noFaktur = dgvPurchase_DetailPembayaranHutang.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            frm.DaftarCetak = new frmDaftarCetak();
                            frm.DaftarCetak.RunDaftarCetak("Hutang", noFaktur);
                            frm.DaftarCetak.ShowDialog();


                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                            }

                        }

                        break;

                    case "DaftarOrderPenjualan":
                    case "DaftarPenjualan":
                    case "DaftarReturPenjualan":
                    case "DaftarReOrderPenjualan":
                    case "DaftarPenolakanOrder":
                        try
                        {
                            if (dgvSales2.CurrentRow != null)
                                rowIndex = dgvSales2.CurrentRow?.Index ?? 0;
                            else
                                rowIndex = 0;

                        }
                        catch {
                            rowIndex = 0;
                        }

                        if (dgvSales2.Rows.Count > 0)
                        {
                            noFaktur = dgvSales2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;
                            // Sales rows also read the idcustomer column. It is passed both to the
                            // template list and to the three-argument CetakFaktur overload, so the
                            // sales grid must have a column with that name.
                            idcustomer = dgvSales2.Rows[rowIndex].Cells["idcustomer"].Value.ToString();

                            frm.DaftarCetak = new frmDaftarCetak();
                            frm.DaftarCetak.RunDaftarCetak("Penjualan", noFaktur, idcustomer);
                            frm.DaftarCetak.ShowDialog();

                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                frm.FrontData.CetakFaktur(noFaktur, idcustomer, frmDaftarCetak.filename);
                            }
                        }

                        break;

                    case "DaftarPiutangUsahaPerCustomer":
                        rowIndex = dgvSales_RincianPiutang.CurrentRow?.Index ?? 0;
                        if (dgvSales_RincianPiutang.Rows.Count > 0)
                        {
                            noFaktur = dgvSales_RincianPiutang.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            frm.DaftarCetak = new frmDaftarCetak();
                            // Receivable lists and their payment details both open the "Piutang"
                            // templates.
                            frm.DaftarCetak.RunDaftarCetak("Piutang", noFaktur);
                            frm.DaftarCetak.ShowDialog();

                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                            }
                        }
                        break;

                    case "DaftarPembayaranPiutangUsahaPerCustomer":
                        rowIndex = dgvSales_DetailPembayaranPiutang.CurrentRow?.Index ?? 0;
                        if (dgvSales_DetailPembayaranPiutang.Rows.Count > 0)
                        {
                            noFaktur = dgvSales_DetailPembayaranPiutang.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            frm.DaftarCetak = new frmDaftarCetak();
                            frm.DaftarCetak.RunDaftarCetak("Piutang", noFaktur);
                            frm.DaftarCetak.ShowDialog();

                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                            }
                        }
                        break;

                    case "DaftarPenyesuaianPersediaan":
                    case "DaftarTransferBarang":
                    case "DaftarStockOpname":
                        {
                            rowIndex = dgvInventory2.CurrentRow?.Index ?? 0;
                            if (dgvInventory2.Rows.Count > 0)
                            {
                                noFaktur = dgvInventory2.Rows[rowIndex].Cells[0].Value.ToString();
                                VariableReport.IDGenjurReport = noFaktur;

                                frm.DaftarCetak = new frmDaftarCetak();
                                // idcustomer is still the empty string here, because only the
                                // sales branch assigns it. The print call below uses the
                                // two-argument overload.
                                frm.DaftarCetak.RunDaftarCetak("Persediaan", noFaktur, idcustomer);
                                frm.DaftarCetak.ShowDialog();

                                if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                                {
                                    VariableReport.FileNameReport = frmDaftarCetak.filename;
                                    frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                                }
                            }
                            break;
                        }

                    case "DaftarTransferKas":
                    case "DaftarKasKeluar":
                    case "DaftarKasMasuk":
                        {
                            rowIndex = dgvKasBank2.CurrentRow?.Index ?? 0;
                            if (dgvKasBank2.Rows.Count > 0)
                            {
                                noFaktur = dgvKasBank2.Rows[rowIndex].Cells[0].Value.ToString();
                                VariableReport.IDGenjurReport = noFaktur;

                                frm.DaftarCetak = new frmDaftarCetak();
                                // Cash transfer, cash out and cash in lists share dgvKasBank2 and
                                // the "Perbankan" templates.
                                frm.DaftarCetak.RunDaftarCetak("Perbankan", noFaktur);
                                frm.DaftarCetak.ShowDialog();

                                if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                                {
                                    VariableReport.FileNameReport = frmDaftarCetak.filename;
                                    frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                                }
                            }
                            break;
                        }

                    case "DaftarJurnalUmum":
                        rowIndex = dgvAkuntansi2.CurrentRow?.Index ?? 0;
                        if (dgvAkuntansi2.Rows.Count > 0)
                        {
                            noFaktur = dgvAkuntansi2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            frm.DaftarCetak = new frmDaftarCetak();
                            // Journal entries use dgvAkuntansi2 and the "Akuntansi" templates.
                            frm.DaftarCetak.RunDaftarCetak("Akuntansi", noFaktur);
                            frm.DaftarCetak.ShowDialog();

                            if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                            {
                                VariableReport.FileNameReport = frmDaftarCetak.filename;
                                frm.FrontData.CetakFaktur(noFaktur, frmDaftarCetak.filename);
                            }
                        }
                        break;

                }
            }
            else
            {
                // Without the choose-file flag, the template comes from an INI key per document
                // type, or from a fixed "- Standar.frx" file when the key is empty. Only purchase,
                // sales and inventory lists are handled here, so lists such as DaftarJurnalUmum or
                // DaftarKasMasuk print nothing in this mode.
                switch (NamaGrid)
                {
                    case "DaftarPembelian":
                        rowIndex = dgvPurchase2.CurrentRow?.Index ?? 0;
                        if (dgvPurchase2.Rows.Count > 0)
                        {
                            noFaktur = dgvPurchase2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // An empty INI value selects the standard template. Any other value is
                            // taken as a file name inside appPath\Faktur_json\Pembelian.
                            if (iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileFaktur") != "")
                            {
                                // For example, a Pembelian_FileFaktur value of "Custom.frx" gives
                                // appPath\Faktur_json\Pembelian\Custom.frx. The same path is
                                // stored in FileNameReport and passed to CetakFaktur.
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Pembelian\\" + iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileFaktur");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Pembelian\\" + iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileFaktur"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Pembelian\\Faktur Pembelian - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Pembelian\\Faktur Pembelian - Standar.frx");
                            }

                        }
                        break;
                    case "DaftarOrderPembelian":
                        rowIndex = dgvPurchase2.CurrentRow?.Index ?? 0;
                        if (dgvPurchase2.Rows.Count > 0)
                        {
                            noFaktur = dgvPurchase2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Purchase orders use their own key, Pembelian_FileOrder, with "Order
                            // Pembelian - Standar.frx" as the fallback.
                            if (iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileOrder") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Pembelian\\" + iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileOrder");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Pembelian\\" + iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileOrder"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Pembelian\\Order Pembelian - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Pembelian\\Order Pembelian - Standar.frx");
                            }
                        }
                        break;
                    case "DaftarReturPembelian":
                        rowIndex = dgvPurchase2.CurrentRow?.Index ?? 0;
                        if (dgvPurchase2.Rows.Count > 0)
                        {
                            noFaktur = dgvPurchase2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Purchase returns read Pembelian_FileRetur and fall back to "Retur
                            // Pembelian - Standar.frx".
                            if (iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileRetur") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Pembelian\\" + iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileRetur");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Pembelian\\" + iniSetupApp.IniReadValue("PEMBELIAN", "Pembelian_FileRetur"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Pembelian\\Retur Pembelian - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Pembelian\\Retur Pembelian - Standar.frx");
                            }

                        }
                        break;
                    case "DaftarPenjualan":
                        rowIndex = dgvSales2.CurrentRow?.Index ?? 0;
                        if (dgvSales2.Rows.Count > 0)
                        {
                            noFaktur = dgvSales2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Sales invoices read Penjualan_FileFaktur from the PENJUALAN section.
                            // CetakPenjualan below repeats this choice.
                            if (iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileFaktur") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileFaktur");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileFaktur"));
                            }
                            else
                            {
                                if (MizanEdition.MizanViaService)
                                {
                                    VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx";
                                    CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
                                }
                                else
                                {
                                    VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx";
                                    CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
                                }
                            }


                        }
                        break;
                    case "DaftarOrderPenjualan":
                        rowIndex = dgvSales2.CurrentRow?.Index ?? 0;
                        if (dgvSales2.Rows.Count > 0)
                        {
                            noFaktur = dgvSales2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Sales orders read Penjualan_FileOrder and fall back to "Order
                            // Penjualan - Standar.frx".
                            if (iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileOrder") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileOrder");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileOrder"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Order Penjualan - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\Order Penjualan - Standar.frx");
                            }
                        }
                        break;
                    case "DaftarReturPenjualan":
                        rowIndex = dgvSales2.CurrentRow?.Index ?? 0;
                        if (dgvSales2.Rows.Count > 0)
                        {
                            noFaktur = dgvSales2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Sales returns read Penjualan_FileRetur and fall back to "Retur
                            // Penjualan - Standar.frx".
                            if (iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileRetur") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileRetur");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileRetur"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Retur Penjualan - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Penjualan\\Retur Penjualan - Standar.frx");
                            }
                        }
                        break;

                    case "DaftarPenyesuaianPersediaan":
                        rowIndex = dgvInventory2.CurrentRow?.Index ?? 0;
                        if (dgvInventory2.Rows.Count > 0)
                        {
                            noFaktur = dgvInventory2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Inventory documents resolve against appPath\Faktur_json\Persediaan.
                            // Adjustments use Persediaan_FileFakturPenyesuaian.
                            if (iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturPenyesuaian") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturPenyesuaian");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturPenyesuaian"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Persediaan\\Penyesuaian Persediaan - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Persediaan\\Penyesuaian Persediaan - Standar.frx");
                            }
                        }
                        break;

                    case "DaftarTransferBarang":
                        rowIndex = dgvInventory2.CurrentRow?.Index ?? 0;
                        if (dgvInventory2.Rows.Count > 0)
                        {
                            noFaktur = dgvInventory2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Warehouse transfers use Persediaan_FileFakturTransfer.
                            // CetakTransferGudang below makes the same choice.
                            if (iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturTransfer") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturTransfer");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturTransfer"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Persediaan\\Transfer Barang Antar Gudang - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Persediaan\\Transfer Barang Antar Gudang - Standar.frx");
                            }
                        }
                        break;

                    case "DaftarStockOpname":
                        rowIndex = dgvInventory2.CurrentRow?.Index ?? 0;
                        if (dgvInventory2.Rows.Count > 0)
                        {
                            noFaktur = dgvInventory2.Rows[rowIndex].Cells[0].Value.ToString();
                            VariableReport.IDGenjurReport = noFaktur;

                            // Stock opname uses Persediaan_FileFakturOpname and falls back to
                            // "Stock Opname - Standar.frx".
                            if (iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturOpname") != "")
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturOpname");
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturOpname"));
                            }
                            else
                            {
                                VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Persediaan\\Stock Opname - Standar.frx";
                                CetakFaktur(noFaktur, Variables.appPath + "\\Faktur_json\\Persediaan\\Stock Opname - Standar.frx");
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// PrintPage handler for the rich text box rtf. rtf.Print returns the index of the next
        /// character to print, which is kept in checkPrint between pages. For example, with 5000
        /// characters, a first page ending at 2200 leaves 2200 &lt; 5000, so another page is
        /// requested. Because printing resumes from checkPrint, it must be 0 when a job starts for
        /// the whole text to print.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            checkPrint = rtf.Print(checkPrint, rtf.TextLength, e);
            if (checkPrint < rtf.TextLength) 
                e.HasMorePages = true;
            else  
                e.HasMorePages = false;
        }

        /// <summary>
        /// Prints a sales invoice by journal number with the same template choice as the
        /// DaftarPenjualan list. Unlike the menu handler, it does not set
        /// VariableReport.IDGenjurReport or FileNameReport.
        /// </summary>
        public void CetakPenjualan(string nojurnal)
        {
            if (iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileFaktur") != "")
                CetakFaktur(nojurnal, Variables.appPath + "\\Faktur_json\\Penjualan\\" + iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_FileFaktur"));
            else
                CetakFaktur(nojurnal, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
        }

        /// <summary>
        /// Transfer counterpart of CetakPenjualan: it uses the Persediaan_FileFakturTransfer key
        /// and the standard transfer template as the fallback.
        /// </summary>
        public void CetakTransferGudang(string nojurnal)
        {
            if (iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturTransfer") != "")
                CetakFaktur(nojurnal, Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturTransfer"));
            else
                CetakFaktur(nojurnal, Variables.appPath + "\\Faktur_json\\Persediaan\\Transfer Barang Antar Gudang - Standar.frx");
        }

        /// <summary>
        /// Adjustment counterpart: it uses Persediaan_FileFakturPenyesuaian and "Penyesuaian
        /// Persediaan - Standar.frx".
        /// </summary>
        public void CetakPenyesuaianPersediaan(string nojurnal)
        {
            if (iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturPenyesuaian") != "")
                CetakFaktur(nojurnal, Variables.appPath + "\\Faktur_json\\Persediaan\\" + iniSetupApp.IniReadValue("PERSEDIAAN", "Persediaan_FileFakturPenyesuaian"));
            else
                CetakFaktur(nojurnal, Variables.appPath + "\\Faktur_json\\Persediaan\\Penyesuaian Persediaan - Standar.frx");
        }

        /// <summary>
        /// Returns false only when the template file is missing or an exception reaches the outer
        /// catch. Any failure inside the dot-matrix block closes the loading form and is passed on
        /// to the outer catch. In the preview path isCetak is not used.
        /// </summary>
        public Boolean CetakContinousForm(string GenjurID, string NamaLaporan, Boolean isCetak)
        {

            try
            {   //Cek File Exists
                // The template path is checked before any report form is created. A missing file
                // shows a warning and nothing is loaded.
                if (!File.Exists(NamaLaporan))
                {
                    MessageBox.Show(NamaLaporan + "\n\rTidak Ditemukan", "File Tidak di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The INI value POS_DotMatrixPrinter selects the mode. Only a value that converts
                // to 1 takes the dot-matrix branch. Anything else, including an empty key, opens
                // the regular FastReport preview.
                if (MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter")) != 1)
                {
                    frm.Reports = new ObsaRix.frmReports();
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    // The template receives the journal number through its NOJURNAL parameter,
                    // which both branches set after Load and before the report is shown or
                    // prepared.
                    frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                    // Show renders into previewControl1 on the reports form, which is then opened
                    // modally. The method returns only after that form closes.
                    frm.Reports.report1.Preview = frm.Reports.previewControl1;
                    frm.Reports.report1.Show();
                    frm.Reports.ShowDialog();
                }
                else
                {
                    // The temporary .docx is written under the user's LocalApplicationData folder,
                    // in a subfolder that must already exist.
                    var concatPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                    frm.Reports = new ObsaRix.frmReports();
                    frm.Reports.MdiParent = frm.MainForm;
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                    frm.Reports.report1.PrintSettings.ShowDialog = true;
                    // Prepare builds the report pages so they can be exported. The report is not
                    // shown in this branch.
                    frm.Reports.report1.Prepare();

                    TextExportPrinterType toPRN = new TextExportPrinterType();
                    toPRN.Name = iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_Printer");

                    MemoryStream stream = new MemoryStream();
                    FastReport.Export.OoXML.Word2007Export toCenter = new FastReport.Export.OoXML.Word2007Export();
                    toCenter.ShowProgress = false;

                    

                    ////////////////// POS ////////////////////////////
                    try
                    {
                        // A loading form is shown while the export runs. The labels and image are
                        // refreshed explicitly because the UI thread stays busy until the export
                        // ends and would not repaint them otherwise.
                        frm.Loading2 = new Data_Master.frmLoading2();
                        frm.Loading2.Show();

                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Prepare Report";
                            frm.Loading2.lbDetail.Text = "Export Laporan Ke Dot Matrix";

                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                        }


                        // File.Delete does not throw when the file is absent, so a first run
                        // passes. It does throw when the folder is missing, which sends control to
                        // the catch below.
                        File.Delete(concatPath + "\\Mizan Accounting\\Laporan.docx");

                        FastReport.Export.OoXML.Word2007Export xport = new FastReport.Export.OoXML.Word2007Export();
                        // The prepared report is exported to Word format so that Aspose.Words can
                        // load it and change the paper size.
                        xport.Export(frm.Reports.report1, concatPath + "\\Mizan Accounting\\Laporan.docx");

                        // The loaded document is kept in the shared VariableReport.ReportDoc, and
                        // the later print and preview steps read it from there.
                        VariableReport.ReportDoc = new Aspose.Words.Document(concatPath + "\\Mizan Accounting\\Laporan.docx");
                        // ReportCount is taken only after the section sizes below are applied, so the
                        // pages are counted on the configured paper. The page range set later uses it.

                        foreach (Aspose.Words.Section section in VariableReport.ReportDoc.Sections)
                        {
                            // VariableReport.ReportHeight and ReportWidth set each section's paper
                            // size. Aspose.Words PageSetup measures these in points.
                            section.PageSetup.PageHeight = VariableReport.ReportHeight;
                            section.PageSetup.PageWidth = VariableReport.ReportWidth;

                        }
                        VariableReport.ReportCount = VariableReport.ReportDoc.PageCount;
                        System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
                        pd.AllowSomePages = true;
                        pd.PrinterSettings.MinimumPage = 1;
                        pd.PrinterSettings.MaximumPage = VariableReport.ReportCount;
                        pd.PrinterSettings.FromPage = 1;
                        pd.PrinterSettings.ToPage = VariableReport.ReportCount;

                        // AsposeWordsPrintDocument wraps the document as a PrintDocument. The
                        // range from 1 to ReportCount covers every page, so a 3-page document
                        // prints pages 1 to 3.
                        var aspHandler = new Aspose.Words.Rendering.AsposeWordsPrintDocument(VariableReport.ReportDoc);
                        ActivePrintPreviewDialog winForm = new ActivePrintPreviewDialog();

                        aspHandler.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                        aspHandler.PrinterSettings.FromPage = 1;
                        aspHandler.PrinterSettings.ToPage = VariableReport.ReportCount;

                        // The preview window receives the same print document, so preview and
                        // direct printing use the same page range.
                        winForm.Document = aspHandler;
                        winForm.ShowInTaskbar = false;
                        winForm.MinimizeBox = true;
                        winForm.PrintPreviewControl.Zoom = 1d;
                        winForm.WindowState = FormWindowState.Maximized;

                        // The loading form is closed before printing or previewing so it does not
                        // stay over the preview window or the print run.
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        // With isCetak true, the document is sent to the printer without a
                        // preview. Otherwise the preview opens modally, owned by the main form.
                        if (isCetak)
                            aspHandler.Print();
                        else
                            winForm.ShowDialog(frm.MainForm);

                        //////////////////// POS Checkout ////////////////////////////
                        int JarakFooter = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));

                        // Afterwards, POS_JarakFooter newlines are sent through MyPrinter to feed
                        // the paper past the printed text. For example, a value of 5 sends five
                        // newlines. A value of 0 skips the loop, but the printer is still opened
                        // and closed.
                        MyPrinter.Open("Test Page");
                        for (int i = 0; i < JarakFooter; i++)
                        {
                            MyPrinter.Print(Environment.NewLine);
                        }
                        MyPrinter.Close();
                        ///////////////////////////////////////////////////////////

                    }

                    catch (Exception) {

                        // The loading form is closed, and the error is passed on to the outer
                        // catch, which shows it and returns false.
                        if (frm.Loading2 != null)
                        {
                            // The loading form is closed in the same way as on the success path,
                            // so it does not stay open after an error.
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        throw;
                    }

                }


                // Reached after either the preview form closes or the dot-matrix print or preview
                // and the line feed finish.
                return true;
            }
            catch (Exception e)
            {
                // Any exception, including one rethrown from the dot-matrix block, is shown only
                // as its message text, and the caller gets false.
                MessageBox.Show(e.Message);
                return false;
            }
        }

    }
}
