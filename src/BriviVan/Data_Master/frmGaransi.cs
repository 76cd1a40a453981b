/*
 * Provides a modal dialog that creates or edits one row of the garansi table. Run picks the mode:
 * edit loads the row, joined with its journal, item and user, into the controls, while new
 * reserves a sequence number for the current month and fills defaults. Row keys are kept in the
 * controls' Tag and the readable codes in Text. The three lookups form a chain (transaction, then
 * item, then serial): each popup is narrowed by the earlier choices, and choosing an earlier value
 * clears the later ones. Saving validates through CekSebelumSimpan and then writes a single upsert
 * keyed on noindex. _NoGaransi is shared by Run, the save handler and FormClosing to track whether
 * a reserved number is still unused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    public partial class frmGaransi : frmStandar
    {
        /// <summary>
        /// Builds the designer controls first, so the header text, separator image and
        /// search-button images set here override the designer defaults.
        /// </summary>
        public frmGaransi()
        {
            InitializeComponent();

            this.lbInfoDataMaster.Text = "Masukkan Data Garansi";
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            MyFunction.SettingImageCari(this.btnNoJurnal);
            MyFunction.SettingImageCari(this.btnKodeBarang);
            MyFunction.SettingImageCari(this.btnNoSeri);
        }

        /// <summary>
        /// Key of the garansi row. In edit mode Run sets it; for a new record it stays unset until
        /// the save handler generates it after validation.
        /// </summary>
        string _idDataGaransi;
        bool _isEdited = true;
        /// <summary>
        /// Sequence number reserved by Run for a new warranty; 0 means no number is outstanding.
        /// </summary>
        int _NoGaransi = 0;

        /// <summary>
        /// Fills the controls for the chosen mode and then shows the form modally. It returns only
        /// after the form has closed.
        /// </summary>
        public void Run(bool isEdited, string idDataGaransi)
        {
            this._isEdited = isEdited;
            this._idDataGaransi = idDataGaransi;

            if (_isEdited)
            {
                // The inner joins drop a warranty whose journal or item row no longer exists, so
                // the controls stay blank. The left join keeps the row when the input user is
                // missing, and namaUser then becomes an empty string.
                string SQL = "select gr.noindex, gr.nogaransi, gr.nojurnal, g.noref, gr.idbarang, inv.kode as kodebarang, inv.nama as namabarang, gr.noseri, gr.garansi_dari, " +
                             "gr.garansi_hingga, gr.keterangan, g.userinput, u.nama as namaUser " +
                             "from garansi gr " +
                             "inner join genjur g on gr.nojurnal = g.noindex " +
                             "inner join inventory inv on gr.idbarang = inv.noindex " +
                             "left outer join users u on g.userinput = u.noindex " +
                             "where gr.noindex = '" + SqlText(this._idDataGaransi) + "'";
                DataTable dtB = FirebirdAccess.GetDataTable(SQL);

                // At most one row is expected for a key. With none, every field keeps its designer
                // default and the dialog still opens.
                foreach (DataRow drB in dtB.Rows)
                {
                    // A failure here, for example in the date conversion, shows the message and
                    // skips the remaining assignments for that row. The dialog still opens.
                    try
                    {
                        this.txtNoJurnal.Tag = drB["nojurnal"];
                        this.txtNoJurnal.Text = drB["noref"].ToString();

                        this.txtKodeGaransi.Text = drB["nogaransi"].ToString();

                        this.txtKodeBarang.Tag = drB["idbarang"];
                        this.txtKodeBarang.Text = drB["kodebarang"].ToString();
                        this.txtNamaBarang.Text = drB["namabarang"].ToString();

                        this.txtNoSeri.Text = drB["noseri"].ToString();

                        this.dtGaransiDari.Value = MyConvert.ToDate(drB["garansi_dari"]);
                        this.dtGaransiHingga.Value = MyConvert.ToDate(drB["garansi_hingga"]);

                        this.txtKeterangan.Text = drB["keterangan"].ToString();

                        lbKasir.Text = drB["namaUser"].ToString();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                // The displayed warranty code is built from the same reserved number, so the two
                // stay in step. The number is kept in _NoGaransi so it can be handed back if
                // nothing is saved.
                _NoGaransi = MyFunction.GetNomorRef(KelTrans.Garansi, DateTime.Now.Year, DateTime.Now.Month);
                this.txtKodeGaransi.Text = MyFunction.GetNomorTransaksi(KelTrans.Garansi, DateTime.Now.Year, DateTime.Now.Month, _NoGaransi);
                this.dtGaransiDari.Value = DateTime.Now;
                // Defaults to a one-week warranty: a start on day 10 gives an end on day 17.
                this.dtGaransiHingga.Value = DateTime.Now.AddDays(7);

                this.lbKasir.Tag = Variables.AppUserID;
                this.lbKasir.Text = Variables.AppUserName;
            }

            // Blocks here until the user saves or cancels.
            this.ShowDialog();
        }

        public void HapusDataGaransi(string idDataGaransi)
        {

        }

        #region Button Click
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGaransi_Load(object sender, EventArgs e)
        {

        }

        private void btnNoJurnal_Click(object sender, EventArgs e)
        {
            // The popup's chosen key comes back through the static frmDataPopUp.resultKey, and
            // only a DialogResult of OK is acted on.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDaftarPenjualan();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Tag holds the genjur key used in queries and saving, while Text shows that
                // journal's noref.
                this.txtNoJurnal.Tag        = frmDataPopUp.resultKey.ToString();
                this.txtNoJurnal.Text       = FirebirdAccess.MyLookup("noref", "genjur", "noindex", frmDataPopUp.resultKey);

                // The item, its name and the serial belong to the previous transaction, so they
                // are cleared to keep the chain consistent.
                this.txtKodeBarang.Tag      = null;
                this.txtKodeBarang.Text     = "";
                this.txtNamaBarang.Text     = "";
                this.txtNoSeri.Text         = "";
            }
        }

        private void btnKodeBarang_Click(object sender, EventArgs e)
        {
            // The item popup is filtered by the transaction key, so it cannot run until a
            // transaction is chosen.
            if (MyConvert.ToStr(this.txtNoJurnal.Tag) == "")
            {
                MessageBox.Show("No. Transaksi harus di isi dulu.");
                this.txtNoJurnal.Focus();
            }
            else
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataBarangPerTransaksi(MyConvert.ToStr(this.txtNoJurnal.Tag));
                frm.DataPopUp.ShowDialog();

                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    this.txtKodeBarang.Tag      = frmDataPopUp.resultKey.ToString();
                    this.txtKodeBarang.Text     = FirebirdAccess.MyLookup("kode", "inventory", "noindex", frmDataPopUp.resultKey);
                    this.txtNamaBarang.Text     = FirebirdAccess.MyLookup("nama", "inventory", "noindex", frmDataPopUp.resultKey);

                    // A serial belongs to a specific item, so changing the item clears it.
                    this.txtNoSeri.Text         = "";
                }
            }
        }

        private void btnNoSeri_Click(object sender, EventArgs e)
        {
            if (MyConvert.ToStr(this.txtKodeBarang.Tag) == "")
            {
                MessageBox.Show("Kode Barang harus di isi dulu.");
                this.txtKodeBarang.Focus();
            }
            else
            {
                frm.DataPopUp = new frmDataPopUp();
                // Lists only the serials of the chosen item within the chosen transaction.
                frm.DataPopUp.RunSerialBarangPerTransaksi(MyConvert.ToStr(this.txtNoJurnal.Tag), MyConvert.ToStr(this.txtKodeBarang.Tag));
                frm.DataPopUp.ShowDialog();

                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // Here the popup result is the serial text itself, so no lookup is needed.
                    this.txtNoSeri.Text    = frmDataPopUp.resultKey;
                }
            }
        }

        #endregion

        #region Simpan pada tabel GARANSI
        /// <summary>
        /// Checks run in order and stop at the first failure: that check shows a message, focuses
        /// the field and returns false. Transaction and item are tested by their Tag keys, because
        /// their text boxes only display codes.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (MyConvert.ToStr(this.txtNoJurnal.Tag) == "")
            {
                MessageBox.Show("No. Transaksi tidak boleh kosong.");
                this.txtNoJurnal.Focus();
                return false;
            }

            // This is the only one of the four required fields the user can type into, so it may
            // have been cleared by hand.
            if (this.txtKodeGaransi.Text == "")
            {
                MessageBox.Show("Kode Garansi tidak boleh kosong.");
                this.txtKodeGaransi.Focus();
                return false;
            }

            if (MyConvert.ToStr(this.txtKodeBarang.Tag) == "")
            {
                MessageBox.Show("Kode Barang tidak boleh kosong.");
                this.txtKodeBarang.Focus();
                return false;
            }

            if (this.txtNoSeri.Text == "")
            {
                MessageBox.Show("No. Seri tidak boleh kosong.");
                this.txtNoSeri.Focus();
                return false;
            }

            // The edited row is left out of the count by its own key, so any other matching row
            // makes it exceed 0.
            if (_isEdited)
            {
                //Jika Edit, maka Cek Data Garansi yang sama selain data yang sedang diedit
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as Jumlah from garansi where nojurnal='" + SqlText(MyConvert.ToStr(this.txtNoJurnal.Tag)) + "' " +
                                                                    "and idbarang='" + SqlText(MyConvert.ToStr(this.txtKodeBarang.Tag)) + "' and noseri='" + SqlText(this.txtNoSeri.Text) + "' " +
                                                                    "and noindex<>'" + SqlText(this._idDataGaransi) + "'", "Jumlah")) > 0)
                {
                    MessageBox.Show("Garansi Untuk '" + txtNamaBarang.Text + "' dengan Nomor Seri '" + txtNoSeri.Text + "' telah ada di database.\n\rPeriksa Kembali Kode Barang dan No Seri yang anda masukkan.",
                                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                //Cek Data Garansi yang sama
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as Jumlah from garansi where nojurnal='" + SqlText(MyConvert.ToStr(this.txtNoJurnal.Tag)) + "' " +
                                                                    "and idbarang='" + SqlText(MyConvert.ToStr(this.txtKodeBarang.Tag)) + "' and noseri='" + SqlText(this.txtNoSeri.Text) + "'", "Jumlah")) > 0)
                {
                    MessageBox.Show("Garansi Untuk '" + txtNamaBarang.Text + "' dengan Nomor Seri '" + txtNoSeri.Text + "' telah ada di database.\n\rPeriksa Kembali Kode Barang dan No Seri yang anda masukkan.",
                                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed check leaves the form open with the entered values intact.
                if (!this.CekSebelumSimpan())
                    return;

                string strSQL = "";

                //Jika bukan edit, maka Id Garansi di Generate
                if (!_isEdited)
                {
                    // The row key for a new record is generated only here, after validation has
                    // passed.
                    this._idDataGaransi = FirebirdAccess.GetTableNoindex("GARANSI");
                }

                // Builds year-month-day strings for the SQL literals. Any time of day in the
                // pickers is dropped.
                string _tglDari = this.dtGaransiDari.Value.Year.ToString() + "-" + MyFunction.GetNoJurnal(this.dtGaransiDari.Value.Month, "00") + "-" + MyFunction.GetNoJurnal(this.dtGaransiDari.Value.Day, "00");
                string _tglHingga = this.dtGaransiHingga.Value.Year.ToString() + "-" + MyFunction.GetNoJurnal(this.dtGaransiHingga.Value.Month, "00") + "-" + MyFunction.GetNoJurnal(this.dtGaransiHingga.Value.Day, "00");

                List<string> listSQL = new List<string>();
                // Firebird's UPDATE OR INSERT ... MATCHING (noindex) updates the row with that key
                // if it exists and inserts it otherwise, so one statement serves both modes.
                listSQL.Add("update or insert into garansi (");
                listSQL.Add("noindex, nogaransi, nojurnal, idbarang, ");
                listSQL.Add("noseri, garansi_dari, garansi_hingga, keterangan");
                listSQL.Add(") values (");
                listSQL.Add("'" + SqlText(this._idDataGaransi) + "', '" + SqlText(this.txtKodeGaransi.Text) + "', '" + SqlText(MyConvert.ToStr(this.txtNoJurnal.Tag)) + "', '" + SqlText(MyConvert.ToStr(this.txtKodeBarang.Tag)) + "', ");
                listSQL.Add("'" + SqlText(this.txtNoSeri.Text) + "', '" + _tglDari + "', '" + _tglHingga + "', '" + SqlText(this.txtKeterangan.Text) + "'");
                listSQL.Add(") matching (noindex); ");

                // The fragments are joined with no separator, so each fragment carries its own
                // spaces and commas.
                foreach (var sql in listSQL)
                    strSQL += sql;

                FirebirdAccess.RunSQLScript(strSQL);

                // Reached only when the script ran without throwing. On an exception the dialog
                // stays open with the message. The saved warranty keeps its number.
                _NoGaransi = 0;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void frmGaransi_Shown(object sender, EventArgs e)
        {

        }

        private void frmGaransi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Gives back the number of a new warranty closed without saving (Batal or the
            // window's close); edit mode and a save leave _NoGaransi at 0. Year and month are
            // read again here rather than kept from Run.
            if (_NoGaransi != 0)
                MyFunction.InsertNoJurgal(KelTrans.Garansi, _NoGaransi, DateTime.Now.Year, DateTime.Now.Month, Variables.DefaultDept);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return "";

            return value.Replace("'", "''");
        }
    }
}
