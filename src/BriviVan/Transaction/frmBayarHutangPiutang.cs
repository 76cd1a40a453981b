/*
 * Records one payment against a card's open payables or receivables and turns it into accounting
 * rows. RunPembayaran sets the mode in _isHutang, relabels the form, shows the card's outstanding
 * balance, loads the cash/bank accounts and the history grid, sets the reference number, and then
 * opens the form modally. btnSimpan_Click builds a single SQL script: a GENJUR header, a KASKELUAR
 * or KASMASUK row, one cash journal line, and then, for each open item in turn, a detail row, an
 * instalment row in hutangpiutang, a sisa update and a counter-account journal line, until the
 * amount is used up. The script runs in one call and posting is then requested. The closing
 * handler passes _Nojurnal and the date's period to InsertNoJurgal each time the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace BriviVan.Transaction
{
    public partial class frmBayarHutangPiutang : Form
    {
        /// <summary>
        /// Sequence number drawn by GetNomorRef in AddNewTransaksi for the current kind and the
        /// year/month of txtTanggal. FormClosing passes it to InsertNoJurgal.
        /// </summary>
        private int _Nojurnal;
        /// <summary>
        /// Card filter text that RunDataCards builds from a type code.
        /// </summary>
        private string FilterPenerima = "";
        private bool _isEdited = false;
        private long _NoIndexJurnal;
        private string _idGenjur = "";
        /// <summary>
        /// Selects the mode. When true, the form writes KASKELUAR rows, credits the cash side and
        /// uses Pembelian counter accounts with ishutang = 1. When false, it writes KASMASUK rows,
        /// debits the cash side and uses Penjualan accounts with ishutang = 0. RunPembayaran must
        /// set it before any query that reads it.
        /// </summary>
        private bool _isHutang = false;
        /// <summary>
        /// Reference text written into GENJUR.noref. A new payment gets it from GetNomorTransaksi.
        /// An edit reads it back from GENJUR.
        /// </summary>
        private string NoRef = "";
        /// <summary>
        /// Card type code passed to RunDataCards: 1 for payables and 4 for receivables, as
        /// RunPembayaran sets it.
        /// </summary>
        private int typeCards = -1;

        /// <summary>
        /// Each BindingSource/DataSet pair is refilled through DataTableToDataSet and bound through
        /// the DataMember "Table1".
        /// </summary>
        private System.Windows.Forms.BindingSource bsPenerima = new System.Windows.Forms.BindingSource();
        private System.Data.DataSet dsPenerima = new System.Data.DataSet();
        private System.Windows.Forms.BindingSource bsAkunKas = new System.Windows.Forms.BindingSource();
        private System.Data.DataSet dsAkunKas = new System.Data.DataSet();
        private System.Windows.Forms.BindingSource bsHistory = new System.Windows.Forms.BindingSource();
        private System.Data.DataSet dsHistory = new System.Data.DataSet();

        /// <summary>
        /// InitializeComponent must run first because the calls that follow use btnDept,
        /// btnPenerima and dgvHistoryTransaksi, which it creates.
        /// </summary>
        public frmBayarHutangPiutang()
        {
            InitializeComponent();
            FormClosed += frmStandar.LepasFormMilik;
            MyFunction.SettingImageCari(btnDept);
            MyFunction.SettingImageCari(btnPenerima);

            ComponentConfig.DataGridView_List(dgvHistoryTransaksi);
        }

        /// <summary>
        /// Filter is an SQL condition handed to qryAkunKasBank, not a BindingSource filter. The
        /// BindingSource filter is cleared so that rows from a new query are not hidden by an
        /// earlier one. The combo is re-bound and keyed by ACC_CODE, which btnSimpan_Click reads
        /// back through SelectedValue.
        /// </summary>
        private void LoadAkunKasBank(string Filter)
        {
            bsAkunKas.Filter = "";
            bsAkunKas.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkunKasBank(Filter)), dsAkunKas);
            bsAkunKas.DataMember = "Table1";
            this.cbAkunKas.DataSource = this.bsAkunKas;
            this.cbAkunKas.DisplayMember = "ACC_NAME";
            this.cbAkunKas.ValueMember = "ACC_CODE";
        }


        /// <summary>
        /// Rebuilds the grid from the card's open items for the chosen department and mode. It then
        /// shows five named columns, retitles them, weights them and applies currency formatting.
        /// Any failure, including a missing column name or an unset card Tag, is caught and
        /// reported in a message box.
        /// </summary>
        private void LoadHistoryPiutang(DataGridView dgv)
        {
            try
            {
                // The column list and the source are both cleared so the grid regenerates its
                // columns from the new result. This also removes the two placeholder columns set
                // up in the designer.
                dgv.Columns.Clear();
                dgv.DataSource = null;

                // The card key must already sit in txtTerimaDari.Tag. RunPembayaran assigns it
                // before calling this method. A null Tag throws here and ends in the catch.
                string noIndex = txtTerimaDari.Tag.ToString();
                // The fourth argument selects the side: 1 for payables and 0 for receivables. This
                // is the same query btnSimpan_Click uses to allocate the payment, so the grid
                // lists the items a save would settle.
                string strQuery = sqlFrontData.qryHutangUsahaPerSupplier(noIndex, MyConvert.ToInt32(txtDept.Tag), 0, _isHutang ? 1 : 0);

                bsHistory.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(strQuery), dsHistory);
                bsHistory.DataMember = "Table1";
                dgv.DataSource = bsHistory;

                // With no rows, the method returns before any column is looked up by name, so the
                // column setup below cannot throw on an empty result.
                if (dgv.Rows.Count == 0)
                {
                    return;
                }

                // Every generated column is hidden first. Only the five named below are switched
                // back on.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // Columns are found by the names the query returns. If a name is absent, the
                // indexer throws and the catch block reports it.
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["TOTAL_HUTANG"].Visible = true;
                dgv.Columns["TOTAL_CICILAN"].Visible = true;
                dgv.Columns["SISA_HUTANG"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No.Ref";
                dgv.Columns["TOTAL_HUTANG"].HeaderText = "Total";
                dgv.Columns["TOTAL_CICILAN"].HeaderText = "Terbayar";
                dgv.Columns["SISA_HUTANG"].HeaderText = "Sisa";

                dgv.Columns["TANGGAL"].FillWeight = 150;
                dgv.Columns["NOREF"].FillWeight = 150;
                dgv.Columns["TOTAL_HUTANG"].FillWeight = 100;
                dgv.Columns["TOTAL_CICILAN"].FillWeight = 100;
                dgv.Columns["SISA_HUTANG"].FillWeight = 100;

                // The three amount columns are right-aligned in both the header and the cells, and
                // use the application's currency format.
                dgv.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["TOTAL_CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"RunDataCards" + "\n\r" + ex.Message);
            }
        }
    
        /// <summary>
        /// Draws the next reference for the current kind in the period of txtTanggal's current
        /// value, so changing the date after this call does not change the number. It also resets
        /// the department to the default.
        /// </summary>
        private void AddNewTransaksi()
        {
            if (_isHutang)
            {
                // GetNomorRef gives the sequence number and GetNomorTransaksi formats it into the
                // reference text. Both use the same kind, year and month.
                _Nojurnal = MyFunction.GetNomorRef(KelTrans.PembayaranHutang, this.txtTanggal.Value.Year, this.txtTanggal.Value.Month);
                NoRef = MyFunction.GetNomorTransaksi(KelTrans.PembayaranHutang, this.txtTanggal.Value.Year, this.txtTanggal.Value.Month, _Nojurnal);
            }
            else
            {
                _Nojurnal = MyFunction.GetNomorRef(KelTrans.PembayaranPiutang, this.txtTanggal.Value.Year, this.txtTanggal.Value.Month);
                NoRef = MyFunction.GetNomorTransaksi(KelTrans.PembayaranPiutang, this.txtTanggal.Value.Year, this.txtTanggal.Value.Month, _Nojurnal);
            }

            this.txtDept.Tag = Variables.DefaultDept;
            this.txtDept.Text = Variables.DefaultDeptName;
            this.txtNoRef.Text = NoRef;
        }

        /// <summary>
        /// Returns sum(total - cicilan) for the card on the current side. Instalment rows written
        /// by btnSimpan_Click have total 0 and cicilan equal to the amount applied, so they lower
        /// this sum. For example, an item of 500 plus an instalment of 200 gives 300. The method
        /// also drives the blinking of the total.
        /// </summary>
        private double GetSaldoHutangPiutang(string idCards)
        {
            double jml = 0;

            try
            {
                int type = 0;
                if (_isHutang) type = 1;
                // Quotes in the card key are doubled before it is placed in the literal. ishutang
                // gets 1 for payables and 0 for receivables.
                jml = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(total-cicilan) as sisa from hutangpiutang where idcards='" + idCards?.Replace("'", "''") + "' and ishutang = " + type + "", "sisa"));

                // A positive balance starts the blink timer. Zero or less stops it and resets the
                // colour to black, so the label does not stay red.
                if (jml > 0)
                {
                    this.timer1.Enabled = true;
                    this.timer1.Start();
                }
                else
                {
                    this.timer1.Enabled = false;
                    this.timer1.Stop();
                    this.txtTotal.ForeColor = Color.Black;
                }
            }
            catch { jml = 0; }

            return jml;
        }

        /// <summary>
        /// Entry point for callers. It sets the mode before any balance or history query, because
        /// those read _isHutang and txtDept.Tag. It then fills the form and blocks in ShowDialog
        /// until the form closes.
        /// </summary>
        public void RunPembayaran(bool isEdited, string idCards, string idGenjur, bool isHutang)
        {
            _isEdited = isEdited;
            _idGenjur = idGenjur;
            _isHutang = isHutang;

            // The department Tag must be set before LoadHistoryPiutang runs, because that method
            // converts it to the department id.
            this.txtDept.Tag = Variables.DefaultDept;
            this.txtDept.Text = Variables.DefaultDeptName;

            if (isHutang)
            {
                lbJudul.Text = "Pembayaran Hutang";
                lbTerimaDari.Text = "Terima Dari :";
                lbTotal.Text = "Total Hutang :";
                lbTerimaDari.Text = "Supplier :";
                label1.Text = "Akun Pengeluaran :";
                // The card id here comes straight from the argument. The Tag is only assigned
                // further down.
                txtTotal.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(idCards), 0);

                // The value GetDeptID returns is placed as is inside an SQL "in (...)" list to
                // limit the cash/bank accounts.
                string deptID = MyFunction.GetDeptID(Variables.DefaultDept);
                typeCards = 1;
                RunDataCards(typeCards);
                LoadAkunKasBank("acc.deptid in (" + deptID + ")");
            }
            else
            {
                lbJudul.Text = "Pembayaran Piutang";
                lbTerimaDari.Text = "Penerima :";
                lbTotal.Text = "Total Piutang :";
                lbTerimaDari.Text = "Terima Dari :";
                label1.Text = "Akun Penerimaan :";
                txtTotal.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(idCards), 0);

                string deptID = MyFunction.GetDeptID(Variables.DefaultDept);
                typeCards = 4;
                RunDataCards(typeCards);
                LoadAkunKasBank("acc.deptid in (" + deptID + ")");
            }

            // The cash account is preselected only when AkunPenting.AkunKas has a value.
            if (AkunPenting.AkunKas != null) this.cbAkunKas.SelectedValue = AkunPenting.AkunKas;

            txtTerimaDari.Tag = idCards;
            // The display name is looked up by noindex, with quotes doubled inside the literal.
            txtTerimaDari.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + idCards?.Replace("'", "''") + "'", "NAMA");

            // This label's text is parsed again in btnSimpan_Click and serves there as the upper
            // limit for the payment amount.
            txtTotal.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(txtTerimaDari.Tag.ToString()), 0);
            // Runs after the Tag and the department are both set, because the history query
            // depends on both.
            LoadHistoryPiutang(dgvHistoryTransaksi);

            // Only a new payment draws a reference number. An edit keeps the reference of the
            // record it opens.
            if (!_isEdited)
            {
                // Refresh repaints the new reference before the modal loop starts.
                this.AddNewTransaksi();
                this.Refresh();
            }
            else
                this.txtNoRef.Text = NoRef = FirebirdAccess.MyLookup("NOREF", "GENJUR", "NOINDEX", _idGenjur);

            // Modal. RunPembayaran returns only after the form has closed.
            this.ShowDialog();
        }

        private void RunDataCards(int typeCard)
        {
            // The code 4 allows TIPE 0, 2 and 3, and 5 allows TIPE 1, 2 and 3. Any other code n
            // allows TIPE n or 3: typeCards 1 gives TIPE=1 or TIPE = 3. -1 allows any active card.
            // Every case requires ISAKTIF = 1.
            if (typeCard == -1) FilterPenerima = "CARDS.ISAKTIF = 1";
            else if (typeCard == 4) FilterPenerima = "CARDS.ISAKTIF = 1 AND (CARDS.TIPE= 0 or CARDS.TIPE=2 or CARDS.TIPE = 3)";
            else if (typeCard == 5) FilterPenerima = "CARDS.ISAKTIF = 1 AND (CARDS.TIPE=1 or CARDS.TIPE=2 or CARDS.TIPE = 3)";
            else FilterPenerima = "CARDS.ISAKTIF = 1 AND (CARDS.TIPE=" + typeCard + " or CARDS.TIPE = 3)";
        }

        /// <summary>
        /// The cheque panel starts hidden in the designer and follows the check box. Its checked
        /// state also chooses the giro branches in btnSimpan_Click.
        /// </summary>
        private void cbCekGiro_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCekGiro.Checked) pnlCekGiro.Visible = true;
            else pnlCekGiro.Visible = false;
        }

        /// <summary>
        /// Opens the card picker for the current side (1 for payables, 4 for receivables, matching
        /// typeCards). On OK, it stores the chosen key in txtTerimaDari.Tag, which the save and
        /// history queries read, and refreshes the name and balance.
        /// </summary>
        private void btnPenerima_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            if (_isHutang)
                frm.DataPopUp.RunDataCards(1);
            else
                frm.DataPopUp.RunDataCards(4);

            frm.DataPopUp.ShowDialog();
            // On any result other than OK, the current card, name and balance are left as they
            // were.
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                RunDataCards(typeCards);
                txtTerimaDari.Tag = Data_Master.frmDataPopUp.resultKey;
                txtTerimaDari.Text = FirebirdAccess.GetFieldResult("SELECT NAMA FROM CARDS WHERE NOINDEX = '" + Data_Master.frmDataPopUp.resultKey?.Replace("'", "''") + "'", "NAMA");

                // Refreshing the balance here also updates txtTotal, the limit checked at save
                // time.
                txtTotal.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(Data_Master.frmDataPopUp.resultKey), 0);
            }
        }

        /// <summary>
        /// Department selection works only when Fitur.MultiDept is on; otherwise the click does
        /// nothing. On OK, the Tag that is later written as deptid in GENJUR and Jurnal changes,
        /// and the account list is reloaded for the new department.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            if (Fitur.MultiDept)
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", Data_Master.frmDataPopUp.resultKey);
                    txtDept.Tag = Data_Master.frmDataPopUp.resultKey;

                    string deptID = MyFunction.GetDeptID(MyConvert.ToInt32(Data_Master.frmDataPopUp.resultKey));
                    // The new department's ids replace the account list, and the current combo
                    // selection goes with it.
                    LoadAkunKasBank("acc.deptid in (" + deptID + ")");
                }
            }

        }

        /// <summary>
        /// Runs on each close: Batal, the window's close box, and the close after a successful
        /// save. It uses the period of txtTanggal and Variables.DefaultDept, not the department
        /// chosen on the form.
        /// </summary>
        private void frmBayarHutangPiutang_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isHutang)
                MyFunction.InsertNoJurgal(KelTrans.PembayaranHutang, _Nojurnal, this.txtTanggal.Value.Year, this.txtTanggal.Value.Month,Variables.DefaultDept);
            else
                MyFunction.InsertNoJurgal(KelTrans.PembayaranPiutang, _Nojurnal, this.txtTanggal.Value.Year, this.txtTanggal.Value.Month, Variables.DefaultDept);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reformats the amount with zero decimals when focus leaves the box. Assigning Text raises
        /// TextChanged, which rewrites the amount in words.
        /// </summary>
        private void txtTotalNilai_Validating(object sender, CancelEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            txtbox.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtbox.Text), 0);
        }

        /// <summary>
        /// Runs on each edit and spells the parsed amount in Indonesian words, followed by the
        /// default currency name.
        /// </summary>
        private void txtTotalNilai_TextChanged(object sender, EventArgs e)
        {
            lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(txtTotalNilai.Text))+Variables.DefaultCurrencyName;
        }

        /// <summary>
        /// The designer leaves Interval at the Timer default, so the first tick uses that default.
        /// Each tick then sets 300 ms and toggles red/black, so the total blinks while
        /// GetSaldoHutangPiutang keeps the timer running.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Interval = 300;

            if (this.txtTotal.ForeColor == Color.Red)
                this.txtTotal.ForeColor = Color.Black;
            else
                this.txtTotal.ForeColor = Color.Red;
        }

        /// <summary>
        /// Recomputes the balance and reloads the history for the card in the Tag. Any exception,
        /// including a null Tag, is swallowed silently.
        /// </summary>
        private void txtTerimaDari_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotal.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(txtTerimaDari.Tag.ToString()), 0);
                LoadHistoryPiutang(dgvHistoryTransaksi);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside an SQL string literal. A null input
        /// returns null, which becomes empty text when concatenated.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The whole save goes into sqlScript in a fixed order: header, cash row, cash journal
        /// line, then per-item rows. It runs as one script only after the amount check passes. A
        /// payment larger than the displayed balance is refused before anything is built.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            int tahun, bulan;
            int tahunbulan;
            tahunbulan = 0;
            // The balance is parsed back from the formatted label that RunPembayaran or
            // btnPenerima_Click filled, not queried again.
            double sisa = MyConvert.ToDouble(txtTotal.Text);
            double nilai = MyConvert.ToDouble(txtTotalNilai.Text);
            List<string> sqlScript = new List<string>();

            bulan = this.txtTanggal.Value.Month;
            tahun = txtTanggal.Value.Year;
            // Year, month and the combined tahunbulan value are written into every Jurnal line of
            // this payment.
            tahunbulan = Accounting.GetTahunBulan(tahun, bulan);

            if (nilai > sisa)
            {
                MessageBox.Show("Jumlah Pembayaran Lebih Besar dari Jumlah Hutang / Piutang.\n\rPeriksa Kembali Jumlah Pembayaran Anda.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTotalNilai.Focus();
            }
            else
            {
                // Only one of these gets a real index, depending on the mode. The other keeps "-1"
                // and is not used.
                string NoRefKasMasuk = "-1";
                string NoRefKasKeluar = "-1";

                // INSERT KE GENJUR
                // ================
                string indexGenjur = FirebirdAccess.GetTableNoindex("GenJur");
                // Built without zero padding, so month 3 and day 5 come out as "-3-5" in the date
                // literal.
                string queryTanggal = this.txtTanggal.Value.Year.ToString() + "-"
                                  + this.txtTanggal.Value.Month.ToString() + "-"
                                  + this.txtTanggal.Value.Day.ToString();

                List<String> GenJur = new List<string>();
                GenJur.Add("insert into genjur(");
                GenJur.Add("noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, isposted, ispending");
                GenJur.Add(") VALUES (");
                // keltrans is the fixed code 43 for both sides. deptid comes from txtDept.Tag, and
                // the user comes from Variables.AppUserID.
                GenJur.Add("'" + indexGenjur + "', " +
                             "43, " + //PEMBAYARAN HUTANG/PIUTANG
                             "" + MyConvert.ToInt32(txtDept.Tag) + ", " +
                             "'" + queryTanggal + "', " +
                             "'" + SqlText(NoRef) + "', " +
                             "'" + txtKeterangan.Text.Replace("'", "''") + "', " +
                             "'F', " +
                             "'"+Variables.AppUserID+"', 1, 0");
                GenJur.Add("); ");

                string syGn = "";
                // The pieces are joined without separators. The closing "); " ends the statement
                // inside the combined script.
                foreach (string dr in GenJur) { syGn += dr; }
                sqlScript.Add(syGn);

                // A 0/1 copy of the mode for the open-item query further down.
                int isHutang = 0;
                if (_isHutang)
                {
                    // INSERT KE KASKELUAR
                    // ===================
                    NoRefKasKeluar = FirebirdAccess.GetTableNoindex("KASKELUAR");
                    // Requires a selected card: a null Tag throws here, before any SQL runs.
                    string terimaDari = SqlText(txtTerimaDari.Tag.ToString());
                    // Requires a selected cash/bank account: a null SelectedValue throws here.
                    string akunKas = SqlText(cbAkunKas.SelectedValue.ToString());

                    List<string> kasKeluar = new List<string>();
                    // The giro variant also sets isgiro 1, isgirocair 0 and the giro account. The
                    // plain variant sets isgiro 0 only. Both record the full payment amount.
                    if (cbCekGiro.Checked)
                    {
                        kasKeluar.Add("insert into kaskeluar(");
                        kasKeluar.Add("noindex, nojurnal, terimadari, jumlah, akunkeluardari, isgiro, isgirocair, akungiro");
                        kasKeluar.Add(") VALUES (");
                        kasKeluar.Add("'" + NoRefKasKeluar + "', " +
                                      "'" + indexGenjur + "', " +
                                      "'" + terimaDari + "', " +
                                      "" + nilai.ToString(CultureInfo.InvariantCulture) + ", " +
                                      "'" + akunKas + "', " +
                                      "1, " +
                                      "0, " +
                                      "'" + AkunPenting.AkunHutangGiro + "'");
                        kasKeluar.Add("); ");
                    }
                    else
                    {
                        kasKeluar.Add("insert into kaskeluar(");
                        kasKeluar.Add("noindex, nojurnal, terimadari, jumlah, akunkeluardari, isgiro");
                        kasKeluar.Add(") VALUES (");
                        kasKeluar.Add("'" + NoRefKasKeluar + "', " +
                                      "'" + indexGenjur + "', " +
                                      "'" + terimaDari + "', " +
                                      "" + nilai.ToString(CultureInfo.InvariantCulture) + ", " +
                                      "'" + akunKas + "', " +
                                      "0");
                        kasKeluar.Add("); ");
                    }

                    string syKk = "";
                    foreach (string dr in kasKeluar) { syKk += dr; }
                    sqlScript.Add(syKk);

                    // INSERT KE JURNAL bayar hutang dengan giro
                    // =========================================
                    if (cbCekGiro.Checked)
                    {
                        // The credit carries the full payment in one line. It must be built before
                        // the allocation loop because the loop reduces nilai.
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                     "'" + AkunPenting.AkunHutangGiro + "', "+MyConvert.ToInt32(txtDept.Tag)+", 0, " + Math.Abs(nilai).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                        // In giro mode the full amount is credited to the payables giro account,
                        // not the selected cash account. The cash account is still recorded on the
                        // KASKELUAR row.
                        sqlScript.Add(sql);
                    }
                    else
                    {
                        // INSERT KE JURNAL normal
                        // =======================
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                     "'" + SqlText(cbAkunKas.SelectedValue?.ToString()) + "', " + MyConvert.ToInt32(txtDept.Tag) + ", 0, " + Math.Abs(nilai).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                        // Without giro, the selected cash/bank account is credited with the full
                        // amount.
                        sqlScript.Add(sql);
                    }

                    // Payables items are requested with 1 below.
                    isHutang = 1;
                }
                else
                {
                    // INSERT KE KASMASUK
                    // ==================
                    NoRefKasMasuk = FirebirdAccess.GetTableNoindex("KASMASUK");
                    string terimaDari = SqlText(txtTerimaDari.Tag.ToString());
                    string akunKas = SqlText(cbAkunKas.SelectedValue.ToString());

                    List<string> kasMasuk = new List<string>();
                    // Same layout as the payables side, written to kasmasuk with akunpenerima in
                    // place of akunkeluardari.
                    if (cbCekGiro.Checked)
                    {
                        kasMasuk.Add("insert into kasmasuk(");
                        kasMasuk.Add("noindex, nojurnal, terimadari, jumlah, akunpenerima, isgiro, isgirocair, akungiro");
                        kasMasuk.Add(") VALUES (");
                        kasMasuk.Add("'" + NoRefKasMasuk + "', " +
                                     "'" + indexGenjur + "', " +
                                     "'" + terimaDari + "', " +
                                     "" + nilai.ToString(CultureInfo.InvariantCulture) + ", " +
                                     "'" + akunKas + "', " +
                                     "1, " +
                                     "0, " +
                                     "'" + AkunPenting.AkunHutangGiro + "'");
                        kasMasuk.Add("); ");
                    }
                    else
                    {
                        kasMasuk.Add("insert into kasmasuk(");
                        kasMasuk.Add("noindex, nojurnal, terimadari, jumlah, akunpenerima, isgiro");
                        kasMasuk.Add(") VALUES (");
                        kasMasuk.Add("'" + NoRefKasMasuk + "', " +
                                     "'" + indexGenjur + "', " +
                                     "'" + terimaDari + "', " +
                                     "" + nilai.ToString(CultureInfo.InvariantCulture) + ", " +
                                     "'" + akunKas + "', " +
                                     "0");
                        kasMasuk.Add("); ");
                    }

                    string syKm = "";
                    foreach (string dr in kasMasuk) { syKm += dr; }
                    sqlScript.Add(syKm);

                    // INSERT KE JURNAL bayar piutang dengan giro
                    // ==========================================
                    if (cbCekGiro.Checked)
                    {
                        // Receivables mirror payables with the sides reversed: the full amount is
                        // debited, here to the receivables giro account.
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                     "'" + AkunPenting.AkunPiutangGiro + "', " +MyConvert.ToInt32(txtDept.Tag)+", " + Math.Abs(nilai).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                        sqlScript.Add(sql);
                    }
                    else
                    {
                        // INSERT KE JURNAL normal
                        // ========================
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                     "'" + SqlText(cbAkunKas.SelectedValue?.ToString()) + "', " + MyConvert.ToInt32(txtDept.Tag) + ", " + Math.Abs(nilai).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                        // Without giro, the selected cash/bank account is debited with the full
                        // amount.
                        sqlScript.Add(sql);
                    }

                    isHutang = 0;
                }

                // CEK HUTANG / PIUTANGNYA
                // =======================
                DataTable dtHutang = FirebirdAccess.GetDataTable(sqlFrontData.qryHutangUsahaPerSupplier(txtTerimaDari.Tag.ToString(), MyConvert.ToInt32(txtDept.Tag), 0, isHutang));
                // Open items are settled in the order the query returns them. Example: a payment
                // of 700 against items with 500 and 400 remaining settles the first fully (500,
                // leaving 200), puts 200 on the second with its sisa set to 200, and stops. The
                // counter lines total 500 + 200 = 700, matching the cash line.
                foreach (DataRow dr in dtHutang.Rows)
                {
                    // The item's noindex becomes masterjurnal on the instalment row and the key
                    // for the sisa update and the counter-account lookup.
                    string masterJurnal = SqlText(dr["noindex"].ToString());
                    double TotalHutang = MyConvert.ToDouble(dr["Total_Hutang"].ToString());
                    double TotalCicilan = MyConvert.ToDouble(dr["Total_Cicilan"].ToString());
                    // What is still open on this item, taken from the query's totals rather than
                    // its sisa column.
                    double sisaHutango = TotalHutang - TotalCicilan;

                    // Strictly greater: a payment equal to the item's remainder takes the partial
                    // branch, writes the full amount, sets sisa to 0 and stops the loop.
                    if (nilai > sisaHutango)
                    {
                        if (_isHutang)
                        {
                            // ===============================================================================================
                            // JIKA Nilai Cicilan Lebih dari yg ada di NilaiHutangnya
                            // ===============================================================================================
                            // JURNAL
                            string akun_LawanHutang = SqlText(FirebirdAccess.GetFieldResult("Select AkunPembelian From Pembelian Where NOJURNAL = '" + masterJurnal + "'", "AkunPembelian"));
                            List<String> kasKeluarDetail = new List<string>();

                            kasKeluarDetail.Add("INSERT INTO KASKELUAR_DETAIL (");
                            kasKeluarDetail.Add("INDEXKASKELUAR, KODEAKUN, JUMLAH"); 
                            kasKeluarDetail.Add(") VALUES (");
                            kasKeluarDetail.Add("'" + NoRefKasKeluar + "', " +
                                                "'" + akun_LawanHutang + "', "  +
                                                "'" + sisaHutango.ToString(CultureInfo.InvariantCulture) + "'");
                            kasKeluarDetail.Add("); ");

                            string syKkDetail = "";
                            foreach (string dr1 in kasKeluarDetail) { syKkDetail += dr1; }
                            sqlScript.Add(syKkDetail);
                            List<String> HutangPiutang = new List<string>();
                            HutangPiutang.Add("insert into hutangpiutang(");
                            HutangPiutang.Add("idcards, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa");
                            HutangPiutang.Add(") VALUES (");
                            // The instalment row has total 0 and cicilan equal to the remainder
                            // settled. That makes sum(total - cicilan) in GetSaldoHutangPiutang
                            // drop by the same amount. indexjurnal links it to the new GENJUR
                            // header.
                            HutangPiutang.Add("'" + SqlText(txtTerimaDari.Tag?.ToString()) + "', " +
                                      "1 , " +
                                      "'" + indexGenjur + "', " +
                                      "'" + masterJurnal + "', " +
                                      "0, " +
                                      " " + sisaHutango.ToString(CultureInfo.InvariantCulture) + ", " +
                                      "0");
                            HutangPiutang.Add("); ");

                            string syHp = "";
                            foreach (string dr1 in HutangPiutang) { syHp += dr1; }
                            sqlScript.Add(syHp);

                            // Targets the item's own row, where indexjurnal and masterjurnal both
                            // equal the item id, and marks it fully settled.
                            string sqlaa = "Update HutangPiutang Set Sisa = 0 WHERE INDEXJURNAL = '" + masterJurnal + "' and MASTERJURNAL='" + masterJurnal + "'; ";
                            sqlScript.Add(sqlaa);

                            // The counter account is debited per item with the amount applied
                            // here. When the whole payment is allocated, these debits add up to
                            // the single credit written before the loop.
                            string sqljj = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                            "'" + akun_LawanHutang + "', " + MyConvert.ToInt32(txtDept.Tag) + ", " + Math.Abs(sisaHutango).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                            sqlScript.Add(sqljj);
                        }
                        else
                        {
                            // ===============================================================================================
                            // JIKA Nilai Cicilan Lebih dari yg ada di NilaiHutangnya
                            // ===============================================================================================
                            // JURNAL
                            string akun_LawanHutang = SqlText(FirebirdAccess.GetFieldResult("Select AkunPenjualan From Penjualan Where NOJURNAL = '" + masterJurnal + "'", "AkunPenjualan"));
                            List<String> kasKeluarDetail = new List<string>();

                            kasKeluarDetail.Add("INSERT INTO KASMASUK_DETAIL (");
                            kasKeluarDetail.Add("INDEXKASMASUK, KODEAKUN, JUMLAH"); 
                            kasKeluarDetail.Add(") VALUES (");
                            kasKeluarDetail.Add("'" + NoRefKasMasuk + "', " +
                                                "'" + akun_LawanHutang + "', "  +
                                                "'" + sisaHutango.ToString(CultureInfo.InvariantCulture) + "'");
                            kasKeluarDetail.Add("); ");

                            string syKkDetail = "";
                            foreach (string dr1 in kasKeluarDetail) { syKkDetail += dr1; }
                            sqlScript.Add(syKkDetail);
                            
                            List<String> HutangPiutang = new List<string>();
                            HutangPiutang.Add("insert into hutangpiutang(");
                            HutangPiutang.Add("idcards, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa");
                            HutangPiutang.Add(") VALUES (");
                            // Same instalment row as for payables, with ishutang 0.
                            HutangPiutang.Add("'" + SqlText(txtTerimaDari.Tag.ToString()) + "', " +
                                      "0 , " +
                                      "'" + indexGenjur + "', " +
                                      "'" + masterJurnal + "', " +
                                      "0, " +
                                      " " + sisaHutango.ToString(CultureInfo.InvariantCulture) + ", " +
                                      "0");
                            HutangPiutang.Add("); ");

                            string syHp = "";
                            foreach (string dr1 in HutangPiutang) { syHp += dr1; }
                            sqlScript.Add(syHp);
                            
                            string sqlaa = "Update HutangPiutang Set Sisa = 0 WHERE INDEXJURNAL = '" + masterJurnal + "' and MASTERJURNAL='" + masterJurnal + "'; ";
                            sqlScript.Add(sqlaa);
                            
                            // Credits the counter account with the settled remainder, mirroring
                            // the debit to the cash side written before the loop.
                            string sqljj = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                            "'" + akun_LawanHutang + "', " + MyConvert.ToInt32(txtDept.Tag) + ", 0, " + Math.Abs(sisaHutango).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                            sqlScript.Add(sqljj);
                        }


                        // From here on nilai holds only the unallocated remainder, and every later
                        // statement reads the reduced value. That is why the cash row and the
                        // cash journal line are built before the loop.
                        nilai = nilai - sisaHutango;
                    }
                    else
                    {
                        // ===============================
                        // JIKA Nilai Cicilan Kurang Dari yg ada di NilaiHutangnya
                        // ===============================
                        // JURNAL
                        if (_isHutang)
                        {
                            // Partial branch for payables: the whole remaining nilai goes to this
                            // item.
                            string akun_LawanHutang = SqlText(FirebirdAccess.GetFieldResult("Select AkunPembelian From Pembelian Where NOJURNAL = '" + masterJurnal + "'", "AkunPembelian"));
                            List<String> kasKeluarDetail = new List<string>();

                            kasKeluarDetail.Add("INSERT INTO KASKELUAR_DETAIL (");
                            kasKeluarDetail.Add("INDEXKASKELUAR, KODEAKUN, JUMLAH"); 
                            kasKeluarDetail.Add(") VALUES (");
                            kasKeluarDetail.Add("'" + NoRefKasKeluar + "', " +
                                                "'" + akun_LawanHutang + "', "  +
                                                "'" + nilai.ToString(CultureInfo.InvariantCulture) + "'");
                            kasKeluarDetail.Add("); ");

                            string syKkDetail = "";
                            foreach (string dr1 in kasKeluarDetail) { syKkDetail += dr1; }
                            sqlScript.Add(syKkDetail);
                           
                            List<String> HutangPiutang = new List<string>();
                            HutangPiutang.Add("insert into hutangpiutang(");
                            HutangPiutang.Add("idcards, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa");
                            HutangPiutang.Add(") VALUES (");
                            HutangPiutang.Add("'" + SqlText(txtTerimaDari.Tag.ToString()) + "', " +
                                      "1 , " +
                                      "'" + indexGenjur + "', " +
                                      "'" + masterJurnal + "', " +
                                      "0, " +
                                      " " + nilai.ToString(CultureInfo.InvariantCulture) + ", " +
                                      "0");
                            HutangPiutang.Add("); ");

                            string syHp = "";
                            foreach (string dr1 in HutangPiutang) { syHp += dr1; }
                            sqlScript.Add(syHp);
                            
                            // Leaves the item open by the difference. With 400 open and 200 paid,
                            // sisa becomes 200.
                            string sqlaa = "Update HutangPiutang Set Sisa = " + (sisaHutango - nilai).ToString(CultureInfo.InvariantCulture) + " WHERE INDEXJURNAL = '" + masterJurnal + "' and MASTERJURNAL='" + masterJurnal + "'; ";
                            sqlScript.Add(sqlaa);
                            
                            // The last counter debit uses the remaining nilai. Together with
                            // earlier items it adds up to the single cash credit.
                            string sqljj = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                            "'" + akun_LawanHutang + "', " +MyConvert.ToInt32(txtDept.Tag)+", " + Math.Abs(nilai).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                            sqlScript.Add(sqljj);
                        }
                        else
                        {
                            // Partial branch for receivables, built the same way from the
                            // Penjualan account.
                            string akun_LawanHutang = SqlText(FirebirdAccess.GetFieldResult("Select AkunPenjualan From Penjualan Where NOJURNAL = '" + masterJurnal + "'", "AkunPenjualan"));
                            List<String> kasKeluarDetail = new List<string>();

                            kasKeluarDetail.Add("INSERT INTO KASMASUK_DETAIL (");
                            kasKeluarDetail.Add("INDEXKASMASUK, KODEAKUN, JUMLAH"); 
                            kasKeluarDetail.Add(") VALUES (");
                            kasKeluarDetail.Add("'" + NoRefKasMasuk + "', " +
                                                "'" + akun_LawanHutang + "', "  +
                                                "'" + nilai.ToString(CultureInfo.InvariantCulture) + "'");
                            kasKeluarDetail.Add("); ");

                            string syKkDetail = "";
                            foreach (string dr1 in kasKeluarDetail) { syKkDetail += dr1; }
                            sqlScript.Add(syKkDetail);
                            
                            List<String> HutangPiutang = new List<string>();
                            HutangPiutang.Add("insert into hutangpiutang(");
                            HutangPiutang.Add("idcards, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa");
                            HutangPiutang.Add(") VALUES (");
                            HutangPiutang.Add("'" + SqlText(txtTerimaDari.Tag.ToString()) + "', " +
                                      "0 , " +
                                      "'" + indexGenjur + "', " +
                                      "'" + masterJurnal + "', " +
                                      "0, " +
                                      " " + nilai.ToString(CultureInfo.InvariantCulture) + ", " +
                                      "0");
                            HutangPiutang.Add("); ");

                            string syHp = "";
                            foreach (string dr1 in HutangPiutang) { syHp += dr1; }
                            sqlScript.Add(syHp);
                            
                            // Same sisa arithmetic as the payables branch: remainder minus the
                            // amount applied.
                            string sqlaa = "Update HutangPiutang Set Sisa = " + (sisaHutango - nilai).ToString(CultureInfo.InvariantCulture) + " WHERE INDEXJURNAL = '" + masterJurnal + "' and MASTERJURNAL='" + masterJurnal + "'; ";
                            sqlScript.Add(sqlaa);
                            
                            // The last counter credit uses the remaining nilai.
                            string sqljj = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + indexGenjur + "'," +
                                            "'" + akun_LawanHutang + "', " + MyConvert.ToInt32(txtDept.Tag) + ", 0, " + Math.Abs(nilai).ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                            sqlScript.Add(sqljj);
                        }

                        // The payment is used up, so later items get no rows.
                        break;
                    }
                }


                // =========================================
                // Eksekusi Query - nya
                // =========================================
                string a = "";
                // Every statement already ends in "; ", so plain concatenation gives one script
                // for RunSQLScript.
                foreach (string ls in sqlScript) { a += ls; }

                // When the script run reports false, the method does nothing more and the form
                // stays open.
                if (FirebirdAccess.RunSQLScript(a))
                {
                    // Posting is requested for the new GENJUR header after the script has run. If
                    // posting fails, the server's response text is shown and the form stays open
                    // with the rows already written.
                    if (!MyFunction.PostingTransaksi("postingjurnal2", indexGenjur, 0))
                    {
                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    MessageBox.Show("Pembayaran Telah di Simpan");

                    // A fresh reference is drawn before Close, so FormClosing passes that new
                    // _Nojurnal to InsertNoJurgal.
                    AddNewTransaksi();
                    this.Close();
                }
            }
        }
    }
}
