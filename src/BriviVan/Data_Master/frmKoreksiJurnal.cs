/*
 * Lists the current accounting period's journal entries whose debit and credit lines do not
 * balance, lets the user pick which ones to correct, and then reposts them. RunKoreksiJurnal
 * rebuilds the grid through SetDataGrid and fills it through LoadJurnalTidakSeimbang; the other
 * handlers look up cells by the column names created there, so it must run before the form is
 * used. The hidden ISKOREKSI cell holds the 1/0 selection flag. The image column only displays it,
 * and CellContentClick toggles both together. btnKoreksiJurnal_Click reads those flags, blanks and
 * reposts the journal lines of each selected entry, and can then recalculate account balances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;

using BriviVan.Transaction;
using Newtonsoft.Json.Linq;

using MyComponents;
using Newtonsoft.Json;
using Aspose.Words;
using CsvHelper;
using System.Diagnostics.Eventing.Reader;


namespace BriviVan.Data_Master
{
    public partial class frmKoreksiJurnal : frmStandar
    {

        /// <summary>
        /// Stops the given window from redrawing; passing IntPtr.Zero turns redrawing back on. The
        /// edit handler uses it around opening a child form.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        public frmKoreksiJurnal()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Replaces the two designer columns with a fixed set. NOJURNAL must stay the first column
        /// because the context-menu handlers read Cells[0] as the journal id. The three hidden
        /// columns carry the journal id, group id and selection flag for the other handlers.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            ComponentConfig.DataGridView_List(dgv);
            dgv.Columns.Clear();
            DataGridViewImageColumn dc = new DataGridViewImageColumn();
            dgv.ContextMenuStrip = contextMenuStrip1;
            dgv.Columns.Add("NOJURNAL", "NOJURNAL");
            dgv.Columns.Add("IDKELOMPOK", "IDKELOMPOK");
            dgv.Columns.Add("ISKOREKSI", "ISKOREKSI");
            dgv.Columns.Add("TANGGAL", "Tanggal");
            dgv.Columns.Add("NOREF", "No. Transaksi");
            dgv.Columns.Add("NAMAKELOMPOK", "Kelompok");
            dgv.Columns.Add("SELISIH", "Selisih");
            // The image column is named after it is added; the name lookup on the next line still
            // works because it is the same column object.
            dgv.Columns.Add(dc);
            dc.Name = "ISKOREKSICHECKED";
            dgv.Columns["ISKOREKSICHECKED"].HeaderText = "Koreksi ?";
            dgv.Columns["SELISIH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["SELISIH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SELISIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["ISKOREKSICHECKED"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["ISKOREKSICHECKED"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["NOJURNAL"].Visible = false;
            dgv.Columns["IDKELOMPOK"].Visible = false;
            dgv.Columns["ISKOREKSI"].Visible = false;
            // In Fill mode the visible widths follow these weights, 100:150:150:100:50, so the
            // Koreksi column gets 50/550, about 9% of the grid width.
            dgv.Columns["TANGGAL"].FillWeight = 100;
            dgv.Columns["NOREF"].FillWeight = 150;
            dgv.Columns["NAMAKELOMPOK"].FillWeight = 150;
            dgv.Columns["SELISIH"].FillWeight = 100;
            dgv.Columns["ISKOREKSICHECKED"].FillWeight = 50;
        }

        /// <summary>
        /// Totals debit minus credit over the jurnal2 lines of each journal header in the given
        /// period and keeps the headers whose total is non-zero after a cast to integer, so a
        /// fractional residue that casts to 0 is not listed.
        /// </summary>
        private void LoadJurnalTidakSeimbang(int tahunbulan)
        {
            List<string> s = new List<string>();

            // Each fragment ends with a space so that the keywords stay separated when the
            // fragments are joined below.
            s.Add("select genjur.noindex as nojurnal, genjur.keltrans as IDKELOMPOK, genjur.tanggal, ");
            s.Add("genjur.noref, keltrans.kelompok_trans as kelompok, sum(debit-kredit) as selisih ");            
            s.Add("from jurnal2, genjur, keltrans ");
            s.Add("where jurnal2.genjurid=genjur.noindex ");
            s.Add("and genjur.keltrans=keltrans.noindex ");
            s.Add("and tahunbulan=" + tahunbulan.ToString() + " ");
            s.Add("group by keltrans, genjur.noindex,  genjur.tanggal, genjur.noref, keltrans.kelompok_trans ");
            s.Add("having cast(sum(debit-kredit) as integer) <> 0 ");

            string strsql = "";
            foreach (string x in s)
            {
                strsql = strsql + x;
            };

            DataTable dt = FirebirdAccess.GetDataTable(strsql);
            // Every loaded row starts with ISKOREKSI = 1 and the checklist image, so all
            // unbalanced entries are selected by default.
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["NOJURNAL"].Value = dr["NOJURNAL"];
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["IDKELOMPOK"].Value = dr["IDKELOMPOK"];
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["TANGGAL"].Value = string.Format("{0:" + Variables.ShortDateFormat + "}", dr["TANGGAL"]);
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["NOREF"].Value = dr["NOREF"];
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["NAMAKELOMPOK"].Value = dr["kelompok"];
                // Stored as a number rather than text so the currency format set in SetDataGrid
                // applies.
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["SELISIH"].Value = MyConvert.ToDouble(dr["selisih"].ToString());
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ISKOREKSI"].Value = 1;
                dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["ISKOREKSICHECKED"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
            }
        }

        public void RunKoreksiJurnal()
        {

            SetDataGrid(dataGridView1);
            
            // The period key is the accounting year's digits followed by the GetNoJurnal result
            // for the month, parsed as one integer to match the tahunbulan column.
            LoadJurnalTidakSeimbang(MyConvert.ToInt32(varAcc.PeriodeTahunAcc.ToString() + MyFunction.GetNoJurnal(varAcc.PeriodeBulanAcc, "00")));
        }

        /// <summary>
        /// Uses CurrentCell and CurrentRow rather than the event arguments. ISKOREKSI is the value
        /// the correction loop reads; the bitmap is only what the user sees. Each click loads the
        /// image file from the application's image folder.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if(dataGridView1.CurrentCell.OwningColumn.Name == "ISKOREKSICHECKED")
            {
                if (MyConvert.ToInt32(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ISKOREKSI"].Value.ToString()) == 0)
                {
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ISKOREKSICHECKED"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ISKOREKSI"].Value = 1;
                }
                else
                {
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ISKOREKSICHECKED"].Value = new Bitmap(Variables.appPath + @"\image\blank.png");
                    dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells["ISKOREKSI"].Value = 0;
                }
            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The work runs only after a Yes confirmation, with a loading form that shows progress.
        /// </summary>
        private void btnKoreksiJurnal_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Anda Yakin Akan Melakukan Koreksi Jurnal??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    frm.Loading2 = new frmLoading2();
                    frm.Loading2.Show();

                    string nojurnal;
                    int idk;
                    // Walks every row but acts only on rows flagged 1. The header counter uses the
                    // row index over the total row count, so numbers for unselected rows are
                    // skipped.
                    for (int ig = 0; ig < dataGridView1.Rows.Count; ig++)
                    {
                        if (MyConvert.ToInt32(dataGridView1["ISKOREKSI", ig].Value.ToString()) == 1)
                        {
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.lbHeader.Text = "Koreksi " + (ig+1).ToString() + " dari " + dataGridView1.Rows.Count.ToString() +" Transaksi";
                                frm.Loading2.lbDetail.Text = "Koreksi Transaksi '" + dataGridView1["NAMAKELOMPOK", ig].Value.ToString() + "' dengan No. Transaksi '" + dataGridView1["NOREF", ig].Value.ToString() +"' " ;
                                frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                            }
                    
                            nojurnal = dataGridView1["NOJURNAL", ig].Value.ToString();
                            idk = MyConvert.ToInt32(dataGridView1["IDKELOMPOK", ig].Value.ToString());
                            // Groups 4, 41, 42 and 43 are left as they are. Groups 2, 21, 3, 31,
                            // 5, 51 and 52 first have every line of the journal blanked in both
                            // jurnal and jurnal2, then are reposted by the routine for that group.
                            // Any other group id matches no case and is skipped.
                            switch (idk)
                            {
                                case 4:
                                case 41:
                                case 42:
                                case 43:
                                    break;
                                case 2:
                                case 21:
                                case 3:
                                case 31:
                                case 5:
                                case 51:
                                case 52:
                                    // The journal id is embedded as a quoted literal with single
                                    // quotes doubled. The lines must be cleared before reposting
                                    // so the posting routine does not add to the old lines.
                                    FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + nojurnal.Replace("'", "''") + "'");
                                    FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + nojurnal.Replace("'", "''") + "'");
                                
                                    switch (idk)
                                    {
                                        case 2:
                                            Accounting.PostingJurnalKhususPenjualan(nojurnal);
                                            break;
                                        case 21:
                                            Accounting.PostingJurnalKhususReturPenjualan(nojurnal);
                                            break;
                                        case 3:
                                            Accounting.PostingJurnalKhususPembelian(nojurnal);
                                            break;
                                        case 31:
                                            Accounting.PostingJurnalKhususReturPembelian(nojurnal);
                                            break;
                                        case 5:
                                        case 51:
                                        case 52:
                                            Accounting.PostingJurnalKhususPersediaan(nojurnal);
                                            break;
                                        // No other group reaches this point.
                                        default:
                                            break;
                                    }
                                    break;
                            }
                        }                  
                    }

                    // Recalculation for the current period blanks the lines of headers with
                    // keltrans = -1 and zeroes the period's Neraca debit and kredit. Only then
                    // does it call HitungUlangSaldoAkun, so the balances are rebuilt from a zero
                    // base.
                    if(ckHitungUlangSaldoAkun.Checked)
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Hitung Ulang Saldo Akun";
                            frm.Loading2.lbDetail.Text = "Harap Tunggu - Sedang Melakukan Hitung Ulang Saldo Akun";
                            frm.Loading2.lbHeader.Refresh();frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                        }
                        var tahunbulan = Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                        FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where tahunbulan=" + tahunbulan.ToString() + " and genjurid in (select noindex from genjur where keltrans=-1)");
                        FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where tahunbulan=" + tahunbulan.ToString() + " and genjurid in (select noindex from genjur where keltrans=-1)");
                        FirebirdAccess.RunQuery("Update Neraca Set Debit=0, kredit=0 where tahunbulan = " + tahunbulan.ToString());
                        Accounting.HitungUlangSaldoAkun(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                    }

                    // The grid is not reloaded afterwards, so corrected entries stay listed until
                    // the form is run again.
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show("Proses Koreksi Jurnal Telah Selesai");

                }
                catch (Exception exc)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(exc.Message);

                }
            }
        }

        /// <summary>
        /// Falls back to row 0 when there is no current row and returns on an empty grid. It passes
        /// the NOJURNAL value from Cells[0] to the popup's journal listing.
        /// </summary>
        private void lihatJurnalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selected = dataGridView1.CurrentRow?.Index ?? 0;
            if (dataGridView1.RowCount <= 0) return;
            string nilai = MyConvert.ToStr(dataGridView1.Rows[selected].Cells[0].Value);
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDaftarJurnalTransaksi(nilai);
            frm.DataPopUp.ShowDialog();
        }

        /// <summary>
        /// Only group 43 has an edit action; every other group does nothing. The journal id comes
        /// from Cells[0], NOJURNAL, and the group from the hidden IDKELOMPOK cell.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selected = dataGridView1.CurrentRow?.Index ?? 0;
            if (dataGridView1.RowCount <= 0) return;
            string nojurnal = MyConvert.ToStr(dataGridView1.Rows[selected].Cells[0].Value);
            int idk = MyConvert.ToInt32(dataGridView1.Rows[selected].Cells["IDKELOMPOK"].Value);
            switch (idk)
            {
                case 43:
                    // Redrawing of the main form is suspended while the child form is created and
                    // maximized, and released after the refresh below.
                    LockWindowUpdate(frm.MainForm.Handle);
                    frm.KasMasuk = null;
                    // If a frmKasMasuk is already open it is only activated, and this journal is
                    // not loaded into it; only a new instance is started with RunPembayaranPiutang
                    // for this journal id.
                    if ((frm.KasMasuk = (frmKasMasuk)MyFunction.AssignedForm(typeof(frmKasMasuk))) == null)
                    {
                        frm.KasMasuk = new frmKasMasuk();
                        frm.KasMasuk.MdiParent = frm.MainForm;
                        frm.KasMasuk.WindowState = FormWindowState.Maximized;
                        frm.KasMasuk.RunPembayaranPiutang(true, nojurnal);
                        frm.KasMasuk.Show();
                    }
                    else
                    {
                        frm.KasMasuk.Activate();
                    }
                    frm.MainForm.Refresh();
                    LockWindowUpdate(System.IntPtr.Zero);
                    break;

                default:

                    break;
            }
        }
    }
}
