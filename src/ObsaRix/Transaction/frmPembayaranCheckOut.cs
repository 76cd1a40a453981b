/*
 * Records a guest's check-out payment: Run loads the booking's totals and receivable lines, the
 * payment method and amount set what is still owed and the change, and Save writes the ledger
 * rows. When the form is shown, a new GENJUR header row is created and its key is kept in
 * GenjurID. Saving first stores that header, then inserts a KASMASUK row, an H_HUTANGPIUTANG row
 * and the balancing JURNAL lines, all keyed by GenjurID. It then posts the journal and recomputes
 * the remaining balance of every master receivable. Cancel hands the reserved reference number to
 * MyFunction.InsertNoJurgal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ObsaRix;
using ObsaRix.Components;
using ObsaRix.Data_Source;
using System.ComponentModel;

namespace ObsaRix.Transaction
{
    public partial class frmPembayaranCheckOut : BriviVan.frmStandar
    {
        /// <summary>
        /// Check-in key given to Run; the receivable query, the grid and every insert made on save
        /// use it.
        /// </summary>
        private String _idCheckin;
        /// <summary>
        /// Reference number reserved in gENJURBindingSource_AddingNew; btnBatal_Click passes it to
        /// MyFunction.InsertNoJurgal.
        /// </summary>
        private int _Nojurnal;
        /// <summary>
        /// Key of the GENJUR row created on Shown; it is written as nojurnal, indexjurnal and
        /// genjurid in the KASMASUK, H_HUTANGPIUTANG and JURNAL rows.
        /// </summary>
        private String GenjurID;
        /// <summary>
        /// Master journal key from Run; it is stored on the new H_HUTANGPIUTANG row so the final
        /// update can total this payment together with its master receivable.
        /// </summary>
        private String MasterJurnal;

        public frmPembayaranCheckOut()
        {
            InitializeComponent();
            // The separator image is loaded from the current theme folder under
            // Variables.AppThemes.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvDetailRoom);
        }

        /// <summary>
        /// Entry point after construction, before the form is shown. _idCheckin must be set before
        /// SetDataCheckin and SetDataGrid, because both read the field and not their argument.
        /// </summary>
        public void Run(String idCheckin,String masterjurnal)
        {
            _idCheckin = idCheckin;            
            SetDataCheckin(_idCheckin);
            this.SetDataGrid(dgvDetailRoom);            
            // Height 50 keeps only the amount and method rows of the payment panel in view; the
            // card fields are below that edge.
            pnlBayar.Height = 50;
            MasterJurnal = masterjurnal;
            txtBayar.Focus();
            // Setting the text raises txtBayar_TextChanged, so Kembali/Kurang is computed from the
            // loaded sisa.
            txtBayar.Text = "0";
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the whole payment list, narrows it to this check-in with a filter, and reads the
        /// first matching row, so at least one row must match. The three totals are shown with no
        /// decimals and are parsed back from these labels later.
        /// </summary>
        private void SetDataCheckin(String idCheckin)
        {
            ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranTableAdapter bs_TableAdapter = new ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranTableAdapter(); 
            this.bsDaftar.DataSource = this.dsDaftar1;
            bsDaftar.DataMember = dsDaftar1.qryDaftarPembayaran.TableName;
            bs_TableAdapter.Fill(dsDaftar1.qryDaftarPembayaran);
            this.bsDaftar.Filter = "NOINDEX = '" + SqlText(_idCheckin) + "'";
            txtKode.Text = (this.bsDaftar[0] as DataRowView)["KODEBOOKING"].ToString();
            txtNama.Text = (this.bsDaftar[0] as DataRowView)["NAMATAMU"].ToString();
            txtTamuInfo.Text = (this.bsDaftar[0] as DataRowView)["TAMUINFO"].ToString();
            txtTotalTagihan.Text = MyFunction.FormatCurr((MyConvert.ToDouble((this.bsDaftar[0] as DataRowView)["TOTAL"].ToString())), 0);
            txtTotalDeposit.Text = MyFunction.FormatCurr((MyConvert.ToDouble((this.bsDaftar[0] as DataRowView)["CICILAN"].ToString())), 0);
            txtTotalSisa.Text = MyFunction.FormatCurr((MyConvert.ToDouble((this.bsDaftar[0] as DataRowView)["SISA"].ToString())), 0);
        }

        /// <summary>
        /// Reuses bsDaftar on the detail table. Columns and DataSource are cleared first so the
        /// grid builds its columns from the new table; this also drops the designer's KODE, NAMA
        /// and JUMLAH columns. The NOINDEX filter left by SetDataCheckin is cleared so it is not
        /// applied to this table.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranRincianTableAdapter bs_TableAdapter = new ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranRincianTableAdapter();

            dgv.Columns.Clear();
            dgv.DataSource = null;
            this.bsDaftar.Filter = "";
            this.bsDaftar.DataSource = this.dsDaftar1;
            bsDaftar.DataMember = dsDaftar1.qryDaftarPembayaranRincian.TableName;
            dgv.DataSource = bsDaftar;
            bs_TableAdapter.Fill(dsDaftar1.qryDaftarPembayaranRincian, _idCheckin);
            this.bsDaftar.Filter = "";

            // All columns are hidden, then only the six named ones are shown; those names must
            // exist in the filled table or the indexer fails.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            dgv.Columns["KELOMPOK"].Visible = true;
            dgv.Columns["TANGGAL"].Visible = true;            
            dgv.Columns["NOREF"].Visible = true;
            dgv.Columns["TOTAL"].Visible = true;
            dgv.Columns["CICILAN"].Visible = true;
            dgv.Columns["SISA"].Visible = true;

            dgv.Columns["KELOMPOK"].HeaderText = "Kelompok";
            dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
            dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
            dgv.Columns["TOTAL"].HeaderText = "Total";
            dgv.Columns["CICILAN"].HeaderText = "Terbayar";
            dgv.Columns["SISA"].HeaderText = "Sisa";

            dgv.Columns["KELOMPOK"].FillWeight = 150;
            dgv.Columns["TANGGAL"].FillWeight = 100;            
            dgv.Columns["NOREF"].FillWeight = 150;
            dgv.Columns["TOTAL"].FillWeight = 100;
            dgv.Columns["CICILAN"].FillWeight = 100;
            dgv.Columns["SISA"].FillWeight = 100;

            dgv.Columns["TANGGAL"].DefaultCellStyle.Format = "dd MMM yyyy";
            
            dgv.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Format = "N0";

            dgv.Columns["CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CICILAN"].DefaultCellStyle.Format = "N0";

            dgv.Columns["SISA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SISA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SISA"].DefaultCellStyle.Format = "N0";
        }

        /// <summary>
        /// The bill less the deposit: sisa before any card surcharge.
        /// </summary>
        private double SisaTanpaCharge()
        {
            return MyConvert.ToDouble(txtTotalTagihan.Text) - MyConvert.ToDouble(txtTotalDeposit.Text);
        }

        /// <summary>
        /// Index 0 is the plain payment with no card details; any other index shows the card
        /// fields. For a method that is neither voucher nor charge-to-room, CHARGE is a percentage
        /// added to sisa. Example: tagihan 1,000,000 and deposit 200,000 give 800,000; a 2 percent
        /// charge makes sisa 816,000, and bayar is filled with the same amount.
        /// </summary>
        private void cbBayarDengan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbBayarDengan.SelectedIndex > 0)
                {
                    lbNomorKartu.Visible = true;
                    txtNomorKartu.Visible = true;
                    lbPemilikKartu.Visible = true;
                    txtPemilikKartu.Visible = true;
                    // Height 95 uncovers the card number and owner rows.
                    pnlBayar.Height = 95;
                    // Sisa starts again from tagihan minus deposit, and kembali follows it, so no
                    // earlier card surcharge stays.
                    this.txtTotalSisa.Text = MyFunction.FormatCurr(SisaTanpaCharge(), 0);
                    txtBayar_TextChanged(txtBayar, EventArgs.Empty);

                    // For voucher and charge-to-room methods, sisa stays at the base amount set
                    // above and bayar is left unchanged.
                    if (FirebirdAccess.MyLookup("ISVOCHER", "POS_BAYARDENGAN", "NAMA", cbBayarDengan.Text) == "1")
                    {
                    }
                    else if (FirebirdAccess.MyLookup("ISCHARGETOROOM", "POS_BAYARDENGAN", "NAMA", cbBayarDengan.Text) == "1")
                    {
                    }
                    else
                    {
                        lbNomorKartu.Text = "Nomor Kartu - [F9] :";
                        lbPemilikKartu.Text = "Pemilik Kartu - [F10] :";

                        double charge = MyConvert.ToDouble(FirebirdAccess.MyLookup("CHARGE", "POS_BAYARDENGAN", "nama", cbBayarDengan.Text));
                        double t = SisaTanpaCharge();
                        if (charge > 0)
                        {
                            this.txtTotalSisa.Text = MyFunction.FormatCurr(t + (t * charge / 100), 0);
                        }
                        else
                            this.txtTotalSisa.Text = MyFunction.FormatCurr(SisaTanpaCharge(), 0);

                        // Setting bayar raises txtBayar_TextChanged, so kembali is recomputed
                        // against the new sisa; with a charge of 0 this is just the base sisa.
                        this.txtBayar.Text = MyFunction.FormatCurr(t + (t * charge / 100), 0);
                    }
                }
                else
                {

                    lbNomorKartu.Visible = false;
                    txtNomorKartu.Visible = false;
                    lbPemilikKartu.Visible = false;
                    txtPemilikKartu.Visible = false;
                    // Back to the plain layout; sisa loses any surcharge and bayar returns to 0.
                    pnlBayar.Height = 50;
                    this.txtTotalSisa.Text = MyFunction.FormatCurr(SisaTanpaCharge(), 0);
                    this.txtBayar.Text = "0";
                }
            }
            catch
            {

            }

        }

        private void frmPembayaranCheckOut_Load(object sender, EventArgs e)
        {
            // Fills the method list the combo box is bound to.
            this.pOS_BAYARDENGANTableAdapter.Fill(dS_HotelPopUp.POS_BAYARDENGAN);
        }

        /// <summary>
        /// Copies the new GENJUR row's date, description and reference into the controls; it needs
        /// gENJURBindingSource.Current to be the row added on Shown.
        /// </summary>
        private void SetDefaultValue()
        {
            this.dtTanggal.Value = (DateTime)(this.gENJURBindingSource.Current as DataRowView)["TANGGAL"];
            this.txtKeterangan.Text = (this.gENJURBindingSource.Current as DataRowView)["KETERANGAN"].ToString();
            this.txtNoref.Text = (this.gENJURBindingSource.Current as DataRowView)["NOREF"].ToString();
        }

        private void frmPembayaranCheckOut_Shown(object sender, EventArgs e)
        {
            try
            {
                // Pending edits are committed before AddNew, which raises
                // gENJURBindingSource_AddingNew to build the row and set GenjurID.
                this.Validate();
                this.gENJURBindingSource.EndEdit();
                this.gENJURBindingSource.AddNew();
                this.SetDefaultValue();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Compares bayar with the sisa label. Example: sisa 800,000 and bayar 1,000,000 show
        /// Kembali 200,000; bayar 500,000 shows Kurang 300,000. An empty box counts as 0.
        /// </summary>
        private void txtBayar_TextChanged(object sender, EventArgs e)
        {
            double bayar;

            if (txtBayar.Text == "")
                bayar = 0;
            else
                bayar = MyConvert.ToDouble(txtBayar.Text);

            double sisa = MyConvert.ToDouble(txtTotalSisa.Text) - bayar;
            if (sisa <= 0)
            {
                lbBayarText.Text = "Kembali :";
                txtKembali.Text = MyFunction.FormatCurr(Math.Abs(sisa), 0);
            }
            else
            {
                lbBayarText.Text = "Kurang :";
                txtKembali.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtTotalSisa.Text) - bayar, 0);
            }
        }

        /// <summary>
        /// Order matters: the GENJUR header is saved first, then rows that refer to GenjurID, then
        /// the journal lines, posting, and the balance update.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Bayar must cover sisa; otherwise the save stops and the amount is selected for
            // retyping.
            if ((MyConvert.ToDouble(txtTotalSisa.Text) - MyConvert.ToDouble(txtBayar.Text)) > 0)
            {
                MessageBox.Show("Jumlah Pembayaran Kurang Dari Total Sisa Tagihan.\n\r" +
                             "Periksa Kembali Jumlah Pembayaran.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtBayar.SelectAll();
                this.txtBayar.Focus();
                return;
            }

            // Past the check above, kembali equals bayar minus sisa, so this difference is sisa
            // itself; when it is 0 the form closes and nothing is written.
            if ((MyConvert.ToDouble(txtBayar.Text) - MyConvert.ToDouble(txtKembali.Text)) == 0)
            {
                Close();
                return;
            }


            int isVoucher = 0;
            int isCharge = 0;
            int isCard = 0; int isDebitCard = 0; int isCreditCard = 0;
            double charge = 0;
            double surcharge = 0;
            string akunCredit="", akunCharge = "";
            int bulan = dtTanggal.Value.Month;
            int tahun = dtTanggal.Value.Year;
            int tahunbulan = Accounting.GetTahunBulan(tahun, bulan);

            // Equals sisa, including any card surcharge. Example: sisa 816,000 and bayar 1,000,000
            // give kembali 184,000 and jumlahBayar 816,000.
            double jumlahBayar = MyConvert.ToDouble(txtBayar.Text) - MyConvert.ToDouble(txtKembali.Text);

            // Reads the flags, charge and accounts of the chosen method. If several rows match the
            // last one wins; if none match, the flags stay 0 and the accounts stay empty.
            DataTable dt = FirebirdAccess.GetDataTable("select * From pos_bayardengan where noindex='" + SqlText(Convert.ToString(cbBayarDengan.SelectedValue)) + "'");
            foreach (DataRow dr in dt.Rows)
            {
                isVoucher = MyConvert.ToInt32(dr["ISVOCHER"].ToString());
                isCharge = MyConvert.ToInt32(dr["ISCHARGETOROOM"].ToString());
                isCard = MyConvert.ToInt32(dr["ISCARD"].ToString());
                isDebitCard = MyConvert.ToInt32(dr["ISDEBITCARD"].ToString());
                isCreditCard = MyConvert.ToInt32(dr["ISCREDITCARD"].ToString());
                charge = MyConvert.ToInt32(dr["CHARGE"].ToString());
                akunCredit = dr["AKUNPEMBAYARAN"].ToString();
                akunCharge = dr["AKUNCHARGE"].ToString();
            }

            if (cbBayarDengan.SelectedIndex > 0)
            {
                if (isVoucher == 1)
                {
                }
                else if (isCharge == 1)
                {
                }
                else if (isCard == 1)
                {
                    // The surcharge is what the card added to sisa. CHARGE is not tested here: it
                    // was read as a whole number above, so 2.5 would give 0.
                    surcharge = Math.Max(0, MyConvert.ToDouble(txtTotalSisa.Text) - SisaTanpaCharge());
                }
            }
            else
            {
                // With index 0 the payment is credited to the hotel deposit account instead of the
                // method's payment account.
                akunCredit = AkunPenting.AkunHotelDeposit;
            }
            
            //insert kasmasuk
            try
            {
                // The GENJUR header is written to the database before any row that refers to
                // GenjurID; on failure nothing else is written.
                this.Validate();
                this.gENJURBindingSource.EndEdit();
                this.gENJURTableAdapter.Update(this.dS_HotelTransaction.GENJUR);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Each inserted row gets its key as the default department, a dash and a new table id.
            int _indextable = FirebirdAccess.GetTableIDProc("KASMASUK");
            string _noindex = Variables.DefaultDept + "-" + _indextable;
            string IdChekin = _idCheckin;
            string akunKas = akunCredit;

            List<string> q = new List<string>();
            q.Add("insert into kasmasuk(");
            q.Add("noindex, indextable, nojurnal, IDCHECKIN, jumlah");
            q.Add(") VALUES (");
            // GenjurID goes into the nojurnal column; jumlah is the net amount kept, with
            // surcharge, not the cash handed over.
            q.Add("'" + _noindex + "'," + _indextable + ", '" + GenjurID + "', '" + SqlText(IdChekin) + "', " + jumlahBayar);            
            q.Add(")"); string query = "";
            foreach (string q1 in q)
            {
                query += q1;
            }
            FirebirdAccess.RunQuery(query);
            //tutup insert kasmasuk
            
            //H_HUTANGPIUTANG
            int _indextable1 = FirebirdAccess.GetTableIDProc("H_HUTANGPIUTANG");
            string _noindex1 = Variables.DefaultDept + "-" + _indextable1;
            List<string> az = new List<string>();
            az.Add("insert into H_HUTANGPIUTANG(");
            az.Add("noindex, indextable, IDCHECKIN, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa, POS_JUMLAHBAYAR, POS_BAYARDENGAN, POS_NOMORKARTU, POS_PEMILIKKARTU");
            az.Add(") VALUES (");
            // The row is a payment against the check-in: total and sisa are 0, and cicilan is the
            // amount without surcharge. With 816,000 and a surcharge of 16,000, cicilan is
            // 800,000, while POS_JUMLAHBAYAR keeps the raw bayar typed.
            az.Add("'" + _noindex1 + "'," + _indextable1 + ", '" + SqlText(IdChekin) + "', 0 , '" + GenjurID + "', '"+ SqlText(MasterJurnal) +"', 0, "
                + (jumlahBayar - surcharge) + ", 0, " + MyConvert.ToDouble(txtBayar.Text) + ", " + cbBayarDengan.SelectedValue + ", '"
                + SqlText(txtNomorKartu.Text) + "', '" + SqlText(txtPemilikKartu.Text) + "'");

            az.Add(")"); string query_az = "";
            foreach (string q1 in az)
            {
                query_az += q1;
            }
            FirebirdAccess.RunQuery(query_az);
            //tutup H_HUTANGPIUTANG
            
            //insert gl kasmasuk
            string akunPiutangCheckIn = FirebirdAccess.GetFieldResult("select AKUNCHECKIN from h_checkin where noindex='" + SqlText(_idCheckin) + "'", "AKUNCHECKIN");
            string drkr = akunCredit;
            double debitcredit = jumlahBayar;

            // Debits and credits always carry the same total, so the journal balances. A positive
            // amount debits the payment account and credits the check-in receivable, with any card
            // surcharge credited to the charge account. A negative amount
            // swaps the sides: sisa -200,000 paid with 0 shows kembali 200,000 and gives
            // jumlahBayar -200,000.
            if (debitcredit > 0)
            {
                // Debit line on the payment account for the full jumlahBayar. With 816,000 and a
                // surcharge of 16,000 the lines are a debit of 816,000 and credits of 800,000 and
                // 16,000.
                int _indextable_glkm = FirebirdAccess.GetTableIDProc("JURNAL");
                string _kode_Glkm = Variables.DefaultDept + "-" + _indextable_glkm;
                string glkm = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _kode_Glkm + "', "
                        + _indextable_glkm + ", '" + GenjurID + "','" + drkr + "', " + Math.Abs(debitcredit) + ", 0, " + tahun + ", "
                        + bulan + ", " + tahunbulan + ")";
                FirebirdAccess.RunQuery(glkm);

                int _indextable_pc = FirebirdAccess.GetTableIDProc("JURNAL");
                string _kode_pc = Variables.DefaultDept + "-" + _indextable_pc;
                string pc = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _kode_pc + "', "
                        + _indextable_pc + ", '" + GenjurID + "','" + akunPiutangCheckIn + "', 0, " + (Math.Abs(debitcredit) - surcharge) + ", " + tahun + ", "
                        + bulan + ", " + tahunbulan + ")";
                FirebirdAccess.RunQuery(pc);

                if (surcharge > 0)
                {
                    int _indextable_ch = FirebirdAccess.GetTableIDProc("JURNAL");
                    string _kode_ch = Variables.DefaultDept + "-" + _indextable_ch;
                    string ch = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _kode_ch + "', "
                            + _indextable_ch + ", '" + GenjurID + "','" + akunCharge + "', 0, " + surcharge + ", " + tahun + ", "
                            + bulan + ", " + tahunbulan + ")";
                    FirebirdAccess.RunQuery(ch);
                }
            }
            else
            {
                // Negative case: the receivable is debited and the payment account credited, both
                // with the absolute amount; no surcharge line is written.
                int _indextable_glkm = FirebirdAccess.GetTableIDProc("JURNAL");
                string _kode_Glkm = Variables.DefaultDept + "-" + _indextable_glkm;
                string glkm = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _kode_Glkm + "', "
                        + _indextable_glkm + ", '" + GenjurID + "','" + akunPiutangCheckIn + "', " + Math.Abs(debitcredit) + ", 0, " + tahun + ", "
                        + bulan + ", " + tahunbulan + ")";
                FirebirdAccess.RunQuery(glkm);

                int _indextable_pc = FirebirdAccess.GetTableIDProc("JURNAL");
                string _kode_pc = Variables.DefaultDept + "-" + _indextable_pc;
                string pc = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _kode_pc + "', "
                        + _indextable_pc + ", '" + GenjurID + "','" + drkr + "', 0, " + Math.Abs(debitcredit) + ", " + tahun + ", "
                        + bulan + ", " + tahunbulan + ")";
                FirebirdAccess.RunQuery(pc);
            }
            
            //Journal Posting
            Accounting.PostingJurnal2(GenjurID);
            Accounting.PostingNeraca(tahun, bulan);
            //tutup Journal Posting

            //update sisa hutang
            List<string> update = new List<string>();
            // Every row whose indexjurnal equals its masterjurnal gets sisa set to the sum of
            // total less the sum of cicilan over all rows sharing that masterjurnal. Example: a
            // master total of 800,000 and the new cicilan of 800,000 give sisa 0.
            update.Add("update h_hutangpiutang hp set hp.sisa = (select (sum(total) - sum(cicilan)) from h_hutangpiutang ");
            update.Add("where masterjurnal is not null and hp.masterjurnal=masterjurnal ");
            update.Add("group by masterjurnal) ");
            update.Add("where hp.indexjurnal=hp.masterjurnal");
            string query_update = "";
            foreach (string q1 in update)
            {
                query_update += q1;
            }
            FirebirdAccess.RunQuery(query_update);
            
            this.Close();
            
        }

        /// <summary>
        /// Enter in the amount box saves at once.
        /// </summary>
        private void txtBayar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnSimpan.PerformClick();
        }

        /// <summary>
        /// Enter moves from card number to card owner.
        /// </summary>
        private void txtNomorKartu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtPemilikKartu.Focus();
        }

        /// <summary>
        /// Enter in the card owner box saves.
        /// </summary>
        private void txtPemilikKartu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnSimpan.PerformClick();
        }

        /// <summary>
        /// Builds the new GENJUR row itself. It reserves the next check-out reference number, takes
        /// a new table id, and fills the key, department, current time, transaction kind and a
        /// reference of RC plus the number padded by GetNoJurnal. Returning the row in e.NewObject
        /// and moving to the last row makes it Current for SetDefaultValue. GenjurID is set here
        /// and used by every insert on save.
        /// </summary>
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            _Nojurnal = MyFunction.GetNomorRef((int)MyLookup.QueryNomorRef._CheckOut);
            int _Indextable = FirebirdAccess.GetTableIDProc("GENJUR");
            DataView dv = this.gENJURBindingSource.List as DataView;
            DataRowView row = dv.AddNew();
            row["Noindex"] = Variables.DefaultDept + "-" + _Indextable;
            row["INDEXTABLE"] = _Indextable;
            row["DEPTID"] = Variables.DefaultDept;
            row["TANGGAL"] = DateTime.Now;
            row["KELTRANS"] = (int)MyLookup.QueryNomorRef._CheckOut;
            row["NOREF"] = "RC" + MyFunction.GetNoJurnal(_Nojurnal, "000000000000");
            row["ISEDITED"] = "F";
            row["USERINPUT"] = Variables.AppUserID;
            e.NewObject = row;
            this.gENJURBindingSource.MoveLast();
            GenjurID = Variables.DefaultDept + "-" + _Indextable;
        }

        /// <summary>
        /// The button's DialogResult closes the form; this handler only passes the reserved
        /// check-out number in _Nojurnal to MyFunction.InsertNoJurgal.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            MyFunction.InsertNoJurgal((int)MyLookup.QueryNomorRef._CheckOut, _Nojurnal);
        }

        private void frmPembayaranCheckOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
    }
}
