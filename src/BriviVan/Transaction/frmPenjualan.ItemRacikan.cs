/*
 * Lets the sales form attach a compounded-item breakdown to the selected sale row. It opens a
 * POS.frmInputRacikan dialog seeded with that row's quantity, tuslah and embalase, and on OK
 * copies the results back into the row. The dialog returns its totals through static fields
 * (tuslahRacikan, embalaseRacikan, totalMarkup, subtotalRacikan), which are divided by the row's
 * QTY to give per-unit values. Component rows and their batch/expiry rows are then appended to the
 * form-level grids dgvItemRacikan and dgvItemRacikanED, tagged with the compounded item's id and
 * the journal id _idGenjur. Both branches run the same flow; they differ in the first Run argument
 * and in a guard on rows not yet marked ISRACIK.
 */
using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Drawing;
using MyComponents;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        #region Variabel
        #endregion
        #region Function
        /// <summary>
        /// Works on dgvItemPenjualan.CurrentRow throughout, so a current row must exist; every cell
        /// read and write below goes through that same row index.
        /// </summary>
        private void masukkanItemRacikan()
        {
            // Rows with no IDBARANG, such as a blank entry row, are left alone and no dialog
            // opens.
            if (dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value == null) return;
            // A row already flagged ISRACIK opens the dialog with true as its first argument,
            // which the else branch passes as false. Both branches pass the same grids and values.
            if (MyConvert.toBool(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISRACIK"].Value) == true)
            {
                string _NOJURNAL = _idGenjur;
                string _IDBARANGRACIK = dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString();
                double _TUSLAH = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["TUSLAH"].Value);
                double _MARKUP = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["MARKUP"].Value);
                double _EMBALASE = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["EMBALASE"].Value);
                double _QTY = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                // A new dialog instance is created on every call, so nothing from a previous edit
                // carries over in the instance itself. The static totals read later do belong to
                // the class, not to the instance.
                frm.InputRacikan = new POS.frmInputRacikan();
                // The form's own dgvItemRacikan and dgvItemRacikanED grids are handed to the
                // dialog along with the journal id, item id, the cbGunakanResep state and the
                // row's QTY, TUSLAH and EMBALASE. "PENJUALAN" is passed as the last argument.
                frm.InputRacikan.Run(true, dgvItemRacikan, dgvItemRacikanED, _NOJURNAL, _IDBARANGRACIK, cbGunakanResep.Checked, _QTY, _TUSLAH, _EMBALASE, "PENJUALAN");
                frm.InputRacikan.ShowDialog();
                // ShowDialog blocks until the dialog closes. Any result other than OK leaves the
                // sale row and both component grids unchanged.
                if (frm.InputRacikan.DialogResult == DialogResult.OK)
                {
                    // A new Bitmap is loaded from the image folder under Variables.appPath on each
                    // confirm. The Bitmap constructor throws if that file cannot be opened.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISRACIK"].Value = true;

                    // Turns the dialog's totals into per-unit values. For example, tuslahRacikan
                    // 3000 with QTY 2 stores 1500. The division is on doubles, so a QTY of 0 gives
                    // Infinity, or NaN when the total is also 0, rather than an exception.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["TUSLAH"].Value = POS.frmInputRacikan.tuslahRacikan / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                    dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["EMBALASE"].Value = POS.frmInputRacikan.embalaseRacikan / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                    dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["MARKUP"].Value = POS.frmInputRacikan.totalMarkup / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                    // The sale price is replaced by subtotalRacikan / QTY only when the item's
                    // HARGAJUALFROMITEMRAKITAN field returns "1". Any other result keeps the HARGA
                    // already in the row. Single quotes in the id are doubled before it goes into
                    // the SQL literal, so O'X is sent as O''X.
                    if (FirebirdAccess.GetFieldResult("SELECT HARGAJUALFROMITEMRAKITAN FROM INVENTORY WHERE NOINDEX='" + dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'", "HARGAJUALFROMITEMRAKITAN") == "1")
                        dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["HARGA"].Value = POS.frmInputRacikan.subtotalRacikan / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);

                    // Runs before the copy loop, with the sale row's index. Whatever it removes
                    // for this row therefore cannot include the component rows appended just
                    // below.
                    HapusRacikan(dgvItemPenjualan.CurrentRow.Index);
                    // Count - 1 leaves out the dialog grid's last row. In a grid that lets users
                    // add rows, that last row is the empty new-row entry.
                    for (int i = 0; i < frm.InputRacikan.dgvItemRacikan.Rows.Count - 1; i++)
                    {
                        dgvItemRacikan.Rows.Add();
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = frm.InputRacikan.dgvItemRacikan["IDBARANGRACIK", i].Value;
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = frm.InputRacikan.dgvItemRacikan["IDBARANG", i].Value;
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = frm.InputRacikan.dgvItemRacikan["IDSATUAN", i].Value;
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = frm.InputRacikan.dgvItemRacikan["JUMLAH", i].Value;
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = frm.InputRacikan.dgvItemRacikan["HARGA", i].Value;
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = frm.InputRacikan.dgvItemRacikan["IDSATUANPENGALI", i].Value;
                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = frm.InputRacikan.dgvItemRacikan["QTYSATUANPENGALI", i].Value;

                        // Every row of the dialog's expiry grid is scanned for each component. A
                        // batch row is copied once for each component row whose IDBARANG matches
                        // it. Two components with the same IDBARANG therefore each get their own
                        // copies of that item's batches.
                        for (int j = 0; j < frm.InputRacikan.dgvExpireDate.Rows.Count; j++)
                        {
                            // Ids are compared as strings from the cell values, so both cells must
                            // hold a value for ToString to succeed.
                            if (frm.InputRacikan.dgvItemRacikan["IDBARANG", i].Value.ToString() == frm.InputRacikan.dgvExpireDate["IDBARANGEXDATE", j].Value.ToString())
                            {
                                dgvItemRacikanED.Rows.Add();
                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = frm.InputRacikan.dgvItemRacikan["IDBARANGRACIK", i].Value;
                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = frm.InputRacikan.dgvExpireDate["IDBARANGEXDATE", j].Value;
                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = frm.InputRacikan.dgvExpireDate["BATCHNO", j].Value;
                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = frm.InputRacikan.dgvExpireDate["EXDATE", j].Value;
                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = frm.InputRacikan.dgvExpireDate["QTYKELUAR", j].Value;
                                // Each batch row is tagged with the current _idGenjur, the same
                                // journal id given to the dialog, which ties it to this sale.
                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = _idGenjur;
                            }
                        }
                    }
                }
            }
            else
            {
                // Rows not yet flagged as compounded are checked against their ISJASA and
                // ISRAKITAN values before the dialog is allowed to open.
                int _isJasa = MyConvert.ToInt32(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISJASA"].Value);
                int _isRakitan = MyConvert.ToInt32(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISRAKITAN"].Value);
                // The warning shows only when neither flag is 1. If either one is 1, execution
                // continues to the dialog.
                if (_isJasa != 1 && _isRakitan != 1)
                {
                    MessageBox.Show("Sifat Persediaan Untuk Racikan Harus 'Rakitan + Jasa'.\n\rCek Sifat Persediaan dengan mengedit item barang.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    double _TUSLAH = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["TUSLAH"].Value);
                    double _EMBALASE = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["EMBALASE"].Value);
                    double _MARKUP = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["MARKUP"].Value);
                    double _QTY = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                    frm.InputRacikan = new POS.frmInputRacikan();
                    // Apart from passing false as the first argument, this call receives the same
                    // inputs as the ISRACIK branch. _idGenjur and the row's IDBARANG are passed
                    // directly.
                    frm.InputRacikan.Run(false, dgvItemRacikan, dgvItemRacikanED, _idGenjur, dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString(), cbGunakanResep.Checked, _QTY, _TUSLAH, _EMBALASE, "PENJUALAN");
                    frm.InputRacikan.ShowDialog();
                    if (frm.InputRacikan.DialogResult == DialogResult.OK)
                    {
                        dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                        dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["ISRACIK"].Value = true;
                        // The same per-unit division as in the ISRACIK branch. On OK this sets
                        // ISRACIK to true, so the next call on this row takes the first branch.
                        dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["TUSLAH"].Value = POS.frmInputRacikan.tuslahRacikan / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                        dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["EMBALASE"].Value = POS.frmInputRacikan.embalaseRacikan / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                        dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["MARKUP"].Value = POS.frmInputRacikan.totalMarkup / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                        if (FirebirdAccess.GetFieldResult("SELECT HARGAJUALFROMITEMRAKITAN FROM INVENTORY WHERE NOINDEX='" + dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'", "HARGAJUALFROMITEMRAKITAN") == "1")
                            dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["HARGA"].Value = POS.frmInputRacikan.subtotalRacikan / MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);

                        HapusRacikan(dgvItemPenjualan.CurrentRow.Index);
                        // Copies the components exactly as the first branch does: the dialog's
                        // trailing row is skipped, and matching expiry rows are added for each
                        // component.
                        for (int i = 0; i < frm.InputRacikan.dgvItemRacikan.Rows.Count - 1; i++)
                        {
                            dgvItemRacikan.Rows.Add();
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = frm.InputRacikan.dgvItemRacikan["IDBARANGRACIK", i].Value;
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = frm.InputRacikan.dgvItemRacikan["IDBARANG", i].Value;
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = frm.InputRacikan.dgvItemRacikan["IDSATUAN", i].Value;
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = frm.InputRacikan.dgvItemRacikan["JUMLAH", i].Value;
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = frm.InputRacikan.dgvItemRacikan["HARGA", i].Value;
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = frm.InputRacikan.dgvItemRacikan["IDSATUANPENGALI", i].Value;
                            dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = frm.InputRacikan.dgvItemRacikan["QTYSATUANPENGALI", i].Value;

                            for (int j = 0; j < frm.InputRacikan.dgvExpireDate.Rows.Count; j++)
                            {
                                if (frm.InputRacikan.dgvItemRacikan["IDBARANG", i].Value.ToString() == frm.InputRacikan.dgvExpireDate["IDBARANGEXDATE", j].Value.ToString())
                                {
                                    dgvItemRacikanED.Rows.Add();
                                    dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = frm.InputRacikan.dgvItemRacikan["IDBARANGRACIK", i].Value;
                                    dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = frm.InputRacikan.dgvExpireDate["IDBARANGEXDATE", j].Value;
                                    dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = frm.InputRacikan.dgvExpireDate["BATCHNO", j].Value;
                                    dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = frm.InputRacikan.dgvExpireDate["EXDATE", j].Value;
                                    dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = frm.InputRacikan.dgvExpireDate["QTYKELUAR", j].Value;
                                    dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = _idGenjur;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region DataEvents
        /// <summary>
        /// Opened by a double-click on any cell of the sales grid.
        /// </summary>
        private void dgvItemPenjualan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are not passed on. Which row or column was clicked, including
            // header cells with a row index of -1, is left to DoubleClickItemPenjualan to work
            // out.
            DoubleClickItemPenjualan();
        }
        #endregion
    }
}
