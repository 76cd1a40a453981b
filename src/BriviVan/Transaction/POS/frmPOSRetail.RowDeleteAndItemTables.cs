/*
 * Deletes a sold-item row from the retail POS grid after the user confirms. If the current user
 * lacks the void right, another user's name and password must grant it first. The row's serial
 * entries, its ISRACIK entries and its detail entries are cleared, then the grid row is removed
 * and the total is recalculated. The other helpers merge rows between DataTables keyed by NOINDEX,
 * and resolve which unit a scanned barcode stands for from dtPOSUomMulti.
 */
using Newtonsoft.Json;
using System;
using CsvHelper;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RestSharp;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : System.Windows.Forms.Form
    {

        private void HapusBaris()
        {
            try
            {
                int row;

                // When the grid has focus the current row is the target, otherwise the last row
                // is; Math.Max keeps index 0 on an empty grid, and the row-count check below then
                // skips everything.
                if (this.dgvItemPenjualan.Focused)
                {
                    DataGridViewRow curr = this.dgvItemPenjualan.CurrentRow;
                    if (curr == null)
                    {
                        row = Math.Max(0, this.dgvItemPenjualan.Rows.Count - 1);
                    }
                    else
                    {
                        row = curr.Index;
                    }
                }
                else
                {
                    row = Math.Max(0, this.dgvItemPenjualan.Rows.Count - 1);
                }

                int rowIndex = row;

                if (this.dgvItemPenjualan.Rows.Count > 0)
                {
                    if (MessageBox.Show(("Apakah anda yakin menghapus baris '" + this.dgvItemPenjualan.Rows[rowIndex].Cells["KODEBARANG"].Value.ToString() + "' ??"), "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == (System.Windows.Forms.DialogResult.Yes))
                    {

                        /*Hapus Baris Akan Melakukan Proses Hapus Pada Dgv dan Datatable*/
                        #region menambahkan hapus percobaan

                        if (!UserAkses.POS_VoidTransaksi)
                        {
                            // Without the void right, another user must enter a name and password,
                            // and the password is encrypted before being compared with USERPWD;
                            // cancelling the dialog or giving credentials that match no user
                            // returns with the row untouched.
                            Data_Master.frmInputPassword frmInputPassword = new Data_Master.frmInputPassword();
                            frmInputPassword.RunPassowrd(false, false);
                            if (frmInputPassword.ShowDialog() == DialogResult.OK)
                            {
                                DataTable dt = FirebirdAccess.GetDataTable("select * from users where USERNAME='" + frmInputPassword.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(frmInputPassword.txtPassword.Text).Replace("'", "''") + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    // The matched user's VOIDTRANSAKSI value decides; 0 refuses
                                    // the deletion, resets quantity to 1 and the scan box to its
                                    // default text and colour, and returns.
                                    int Akses = MyConvert.ToInt32(MyFunction.FilterDataTableString(dt, "USERNAME", frmInputPassword.txtNama.Text, "VOIDTRANSAKSI"));
                                    if (Akses == 0)
                                    {
                                        ColorConverter objConvert = new ColorConverter();
                                        MessageBox.Show("Anda Tidak Berhak Melakukan Hapus Baris Transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        txtQTY.Text = "1";
                                        txtItemScan.Text = this.defaulStr;
                                        txtItemScan.Focus();
                                        txtItemScan.ForeColor = (Color)objConvert.ConvertFromString("#A06D87");
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }

                            }
                            else
                            {
                                return;
                            }
                        }


                        #endregion
                        // dgvSerial is walked backwards so RemoveAt does not shift rows still to
                        // be checked; with three serial rows matching at 0 and 2, index 2 is
                        // removed and then index 0.
                        var maxRows = this.dgvSerial.Rows.Count - 1;
                        for (var j = maxRows;j >=0;j--)
                        {
                            if (this.dgvSerial.Rows[j].Cells["IDBARANG"].Value.ToString() == this.dgvItemPenjualan.Rows[rowIndex].Cells["IDBARANG"].Value.ToString())
                                this.dgvSerial.Rows.RemoveAt(j);
                        }

                        // Rows whose ISRACIK is 1 also go through HapusRacikan.
                        if (MyConvert.ToInt32(this.dgvItemPenjualan.Rows[rowIndex].Cells["ISRACIK"].Value) == 1)
                        {
                            HapusRacikan(rowIndex);
                        }

                        // Both removals receive rowIndex before the grid row is deleted, because
                        // after RemoveAt that index points at the following row.
                        HapusDetailBarang(rowIndex)
                            ;
                        dgvItemPenjualan.Rows.RemoveAt(rowIndex);
                        this.isKeydown = false;

                        HitungTotal();
                        txtItemScan.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null KODEBARANG or IDBARANG cell, is shown in a message
                // box, and the steps already done stay done.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Returns true only when dtTujuan has a row with this NOINDEX whose value is not empty;
        /// with no match, rowstm[0] throws and the catch returns false.
        /// </summary>
        private bool isDTPosNoindexExist(string noindex, DataTable dtTujuan)
        {
            try
            {
                DataTable dtIsi = dtTujuan.DefaultView.ToTable(false, new string[] { "NOINDEX" });
                DataRow[] rowstm = dtIsi.Select("NOINDEX='" + noindex + "'");
                if (MyConvert.ToStr(rowstm[0]["NOINDEX"]).Equals("")) return false;

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
                
        }

        /// <summary>
        /// An empty dt is replaced by a copy of dtMaster, schema included, which is why dt is
        /// passed by ref; otherwise a row is appended only if its NOINDEX is not yet in dt, which
        /// includes rows added earlier in the loop. An empty dtMaster leaves dt unchanged.
        /// </summary>
        private void addDataTableRow(DataTable dtMaster, ref DataTable dt)
        {
            if (dtMaster.Rows.Count > 0)
            {
                if (dt.Rows.Count == 0)
                {
                    dt = dtMaster.Copy();
                }
                else
                {
                    foreach (DataRow row in dtMaster.Rows)
                    {
                        if (!isDTPosNoindexExist(row["NOINDEX"].ToString(), dt))
                            dt.Rows.Add(row.ItemArray);
                    }

                }

            }
        }

        /// <summary>
        /// The ref outputs are written only when a matching barcode is found; on false they keep
        /// the caller's values.
        /// </summary>
        private bool isItemScanBarcodeMulti(string idBarang, string itemScan, ref string idSatuan, ref string kodeSatuanBarcode, ref double qtyPengali)
        {
            bool Value = false;
            try
            {
                DataTable dt = dtPOSUomMulti.DefaultView.ToTable(false, new string[] { "IDBARANG", "BARCODE", "IDSATUAN", "KODE_SATUAN", "QTYSATUANPENGALI" });
                // A barcode equal to the scanned text is preferred; otherwise the barcode matches
                // when it contains the scanned text. The first match supplies the unit.
                DataRow[] rowstm = dt.Select("IDBARANG='" + idBarang + "' AND BARCODE = '" + itemScan + "'");
                if (rowstm.Length == 0)
                    rowstm = dt.Select("IDBARANG='" + idBarang + "' AND BARCODE like ('%" + itemScan + "%')");
                // If neither query matches, rowstm[0] throws and the catch returns false; for
                // example, a scan of "123" against the barcode "A123B" fails the exact query but
                // matches through like.
                if (!MyConvert.ToStr(rowstm[0]["IDBARANG"]).Equals(""))
                {
                    kodeSatuanBarcode = MyConvert.ToStr(rowstm[0]["KODE_SATUAN"]);
                    idSatuan = MyConvert.ToStr(rowstm[0]["IDSATUAN"]);
                    // qtyPengali receives the unit's QTYSATUANPENGALI value, and idSatuan and
                    // kodeSatuanBarcode come from the same first matching row.
                    qtyPengali = MyConvert.ToDouble(rowstm[0]["QTYSATUANPENGALI"]);
                    Value = true;
                }
                else
                {
                    Value = false;
                }
            }
            catch
            {
                Value = false;
            }
            return Value;
        }
    }
}
