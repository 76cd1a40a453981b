/*
 * Records a deposit against a room that is still checked in. On Shown, the binding source adds a
 * new GENJUR row, which the AddingNew handler builds itself, reserving a reference number and a
 * table id. The room popup fills the room, guest and check-in fields, keeping the record keys in
 * the Tag properties. Saving first writes the GENJUR row through its table adapter, then inserts
 * the KASMASUK, H_HUTANGPIUTANG and two balancing JURNAL rows with raw SQL keyed by that row's id.
 * It then posts the journal, recomputes the remaining balances and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ObsaRix.Data_Source.DS_HotelTransactionTableAdapters;

namespace ObsaRix.Transaction
{
    public partial class frmTambahDeposit : BriviVan.frmStandar
    {
        #region Variabel
        /// <summary>
        /// Set from MyFunction.GetNomorRef(43) each time AddingNew runs; it builds NOREF and is
        /// passed to InsertNoJurgal when the form closes, so it holds whichever number was reserved
        /// last.
        /// </summary>
        private int _Nojurnal;

        /// <summary>
        /// Key of the GENJUR row created in AddingNew, in the form "dept-id". The save step uses it
        /// as nojurnal, indexjurnal and genjurid, and to read the stored date back; it is null
        /// until AddingNew has run.
        /// </summary>
        private string _GenjurID;
        #endregion

        public frmTambahDeposit()
        {
            InitializeComponent();
            // The Bitmap constructor throws if this theme file is absent, so the form cannot be
            // created without it.
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            MyFunction.SettingImageCari(btnRoom);
        }

        #region Fungsi
        private bool CekSebelumSimpan()
        {
            if (txtRoom.Text == "")
            {
                MessageBox.Show("Room Tidak Boleh Kosong"); txtRoom.Focus();
                return false;
            }
            else if (MyConvert.ToDouble(txtDeposit.Text) <= 0)
            {
                MessageBox.Show("Deposit Tidak Boleh Kurang atau Sama Dengan Nol."); txtDeposit.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Any exception is swallowed, so a missing Current row leaves txtNoref unchanged.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                txtNoref.Text = ((System.Data.DataRowView)gENJURBindingSource.Current)["NOREF"].ToString();
            }
            catch { }
        }
        /// <summary>
        /// Writes the form values into the current GENJUR row and marks it posted and not pending.
        /// On an exception it shows the message and returns false.
        /// </summary>
        private bool SaveVariable()
        {
            try
            {
                ((System.Data.DataRowView)(gENJURBindingSource.Current))["NOREF"] = txtNoref.Text;
                ((System.Data.DataRowView)(gENJURBindingSource.Current))["KETERANGAN"] = txtKeterangan.Text;
                ((System.Data.DataRowView)(gENJURBindingSource.Current))["TANGGAL"] = dtTanggal.Value;
                ((System.Data.DataRowView)(gENJURBindingSource.Current))["ISPOSTED"] = 1;
                ((System.Data.DataRowView)(gENJURBindingSource.Current))["ISPENDING"] = 0;
                ((System.Data.DataRowView)(gENJURBindingSource.Current))["deptid"] = Variables.DefaultDept;
                return true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return false; }
        }
        #endregion

        #region Event2
        /// <summary>
        /// Builds the row itself and hands it back through e.NewObject, so the binding source uses
        /// it instead of a default one. For example, with DefaultDept "A" and table id 15, Noindex
        /// becomes "A-15" and INDEXTABLE becomes 15.
        /// </summary>
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            _Nojurnal = MyFunction.GetNomorRef(43);
            int kunci = FirebirdAccess.GetTableIDProc("GENJUR");
            DataView dv = gENJURBindingSource.List as DataView;
            DataRowView drwNew = dv.AddNew();
            drwNew["Noindex"] = Variables.DefaultDept + "-" + kunci;
            drwNew["INDEXTABLE"] = kunci;
            drwNew["DEPTID"] = Variables.DefaultDept;
            drwNew["TANGGAL"] = DateTime.Now;
            drwNew["NOREF"] = "DP" + MyFunction.GetNoJurnal(_Nojurnal, "000000");
            drwNew["KELTRANS"] = 43;
            drwNew["ISEDITED"] = "F";
            drwNew["USERINPUT"] = Variables.AppUserID;
            e.NewObject = drwNew;
            // Makes the new row Current, which SetDefaultValue and SaveVariable both read.
            gENJURBindingSource.MoveLast();

            _GenjurID = Variables.DefaultDept + "-" + kunci;
        }
        /// <summary>
        /// Validate and EndEdit commit any pending edit before AddNew, which fires AddingNew above.
        /// </summary>
        private void frmTambahDeposit_Shown(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                gENJURBindingSource.EndEdit();
                gENJURBindingSource.AddNew();

                SetDefaultValue();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Typing a letter or digit into the read-only room box opens the room popup instead.
        /// </summary>
        private void txtRoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsLetterOrDigit(c))
                btnRoom.PerformClick();
        }
        /// <summary>
        /// Runs on every close, whether after a save or a cancel, with the number last stored in
        /// _Nojurnal.
        /// </summary>
        private void frmTambahDeposit_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyFunction.InsertNoJurgal(43, _Nojurnal);
        }
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;

            SaveVariable();
            try
            {
                this.Validate();
                gENJURBindingSource.EndEdit();
                // The GENJUR row must reach the database before the queries below, because the
                // month and year are read back from it by _GenjurID.
                gENJURTableAdapter.Update(dS_HotelTransaction.GENJUR);

                double jumlahDeposit = MyConvert.ToDouble(txtDeposit.Text);
                // Fetches the MASTERJURNAL of the check-in's existing H_HUTANGPIUTANG record,
                // using the check-in key kept in txtCheckinNo.Tag.
                string MasterJurnal = FirebirdAccess.GetFieldResult("select MASTERJURNAL from H_HUTANGPIUTANG where IDCHECKIN='" + txtCheckinNo.Tag.ToString().Replace("'", "''") + "'", "MASTERJURNAL");

                // Month and year come from the saved row, so the journal period matches the stored
                // date rather than the live picker value.
                int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _GenjurID + "'", "bulan"));
                int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _GenjurID + "'", "tahun"));
                int tahunbulan = Accounting.GetTahunBulan(tahun, bulan);
                if (jumlahDeposit > 0)
                {
                    #region KASMASUK
                    int kunci = FirebirdAccess.GetTableIDProc("KASMASUK");
                    string kunciKas = Variables.DefaultDept + "-" + kunci;

                    string idcheckin = txtCheckinNo.Tag.ToString();
                    string accountDebit = AkunPenting.AkunHotelKasCheckin;
                    List<string> q = new List<string>();
                    q.Add("insert into kasmasuk(");
                    q.Add("noindex, indextable, nojurnal, IDCHECKIN, jumlah");
                    q.Add(") VALUES (");
                    // The new GENJUR key is stored as nojurnal, linking this cash entry to the
                    // deposit transaction.
                    q.Add("'" + kunciKas + "'," + kunci + ", '" + _GenjurID + "', '" + idcheckin.Replace("'", "''") + "', " + jumlahDeposit + "");
                    q.Add(")");
                    string query = "";
                    foreach (string s in q)
                    {
                        query += s;
                    }
                    FirebirdAccess.RunQuery(query);
                    #endregion

                    #region HUTANGPIUTANG
                    int kunciHP = FirebirdAccess.GetTableIDProc("H_HUTANGPIUTANG");
                    string kunciHHutPiut = Variables.DefaultDept + "-" + kunciHP;

                    List<string> x = new List<string>();
                    x.Add("insert into H_HUTANGPIUTANG(");
                    x.Add("noindex, indextable, IDCHECKIN, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa, POS_JUMLAHBAYAR, POS_BAYARDENGAN, POS_NOMORKARTU, POS_PEMILIKKARTU");
                    x.Add(") VALUES (");
                    // The row is stored with ishutang 0 and total 0, and with cicilan and
                    // POS_JUMLAHBAYAR both set to the amount. It is tied to the check-in's master
                    // journal, and the payment method is the NOINDEX value selected in
                    // cbBayarDengan.
                    x.Add("'" + kunciHHutPiut + "'," + kunciHP + ", '" + idcheckin.Replace("'", "''") + "', 0 , '" + _GenjurID + "', '" + (MasterJurnal ?? "").Replace("'", "''") + "', 0, " + jumlahDeposit + ", 0, " + jumlahDeposit + ", "
                        + cbBayarDengan.SelectedValue + ", '" + txtNomorKartu.Text.Replace("'", "''") + "', '" + txtPemilikKartu.Text.Replace("'", "''") + "'");
                    x.Add(")");
                    string tambahDeposit = "";
                    foreach (string s in x)
                    {
                        tambahDeposit += s;
                    }
                    FirebirdAccess.RunQuery(tambahDeposit);
                    #endregion

                    #region Jurnal

                    string accountCredit = AkunPenting.AkunHotelDeposit;
                    double jumlahPembelian = jumlahDeposit;
                    if (jumlahPembelian > 0)
                    {
                        #region debit
                        // The two rows balance: the deposit account is debited and the check-in
                        // cash account is credited by the same amount. For 500000, the first row
                        // has debit 500000 and kredit 0, and the second has debit 0 and kredit
                        // 500000. Both are then posted by Accounting.PostingJurnal2.
                        int noidd = FirebirdAccess.GetTableIDProc("JURNAL");
                        string noindexd = Variables.DefaultDept + "-" + noidd;
                        string s2d = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('"
                            + noindexd + "', " + noidd + ", '" + _GenjurID + "','" + accountCredit + "', " + jumlahPembelian + ", 0, " + tahun + ", " + bulan + ", " + tahunbulan + ")";
                        FirebirdAccess.RunQuery(s2d);
                        #endregion

                        #region Kredit
                        int noidk = FirebirdAccess.GetTableIDProc("JURNAL");
                        string noindexk = Variables.DefaultDept + "-" + noidk;
                        string s2k = "Insert Into Jurnal(noindex, indextable, genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('"
                            + noindexk + "', " + noidk + ", '" + _GenjurID + "','" + AkunPenting.AkunHotelKasCheckin + "', 0, " + jumlahPembelian + ", "
                            + tahun + ", " + bulan + ", " + tahunbulan + ")";
                        FirebirdAccess.RunQuery(s2k);
                        #endregion

                        Accounting.PostingJurnal2(_GenjurID);
                    }
                    #endregion
                }

                // For every master row (indexjurnal equal to masterjurnal), sets sisa to the sum
                // of total minus the sum of cicilan over all rows sharing that masterjurnal. For
                // example, a master total of 1000000 and this deposit's cicilan of 300000 give a
                // sisa of 700000. There is no check-in filter, so every master row in the table is
                // recomputed.
                List<string> update = new List<string>();
                update.Add("update h_hutangpiutang hp set hp.sisa = (select (sum(total) - sum(cicilan)) from h_hutangpiutang ");
                update.Add("where masterjurnal is not null and hp.masterjurnal=masterjurnal ");
                update.Add("group by masterjurnal) ");
                update.Add("where hp.indexjurnal=hp.masterjurnal");
                string queryupdate = "";
                foreach (string s in update)
                {
                    queryupdate += s;
                }
                FirebirdAccess.RunQuery(queryupdate);


                // AddNew fires AddingNew again, reserving a new number that overwrites _Nojurnal
                // before FormClosing uses it.
                this.Validate();
                gENJURBindingSource.AddNew();

                SetDefaultValue();
                this.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// On OK, looks up the open check-in (ISCHECKOUT = 0) for the chosen room. If several rows
        /// match, the last one fills the fields; if none match, the fields keep their old values
        /// but focus still moves to txtKeterangan.
        /// </summary>
        private void btnRoom_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDaftarRoomCheckin();
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                string query = "SELECT R.NOINDEX, R.KODE, C.NAMATAMU, G.NOREF, C.NOINDEX AS CHECKINID  FROM H_CHECKIN_DETAIL CD  INNER JOIN H_ROOMDATA R ON CD.IDROOM=R.NOINDEX INNER JOIN H_CHECKIN C ON CD.IDCHECKIN=C.NOINDEX INNER JOIN GENJUR G ON C.GENJURID=G.NOINDEX WHERE C.ISCHECKOUT = 0 AND R.NOINDEX='" + Convert.ToString(Data_Master.frmDataPopUp.resultKey).Replace("'", "''") + "'";
                DataTable dt = FirebirdAccess.GetDataTable(query);
                foreach (DataRow dr in dt.Rows)
                {
                    txtRoom.Tag = dr["noindex"].ToString();
                    txtRoom.Text = dr["kode"].ToString();
                    txtNamaTamu.Text = dr["namatamu"].ToString();
                    txtCheckinNo.Tag = dr["checkinid"].ToString();
                    txtCheckinNo.Text = dr["noref"].ToString();
                }
                txtKeterangan.Focus();
            }
        }
        /// <summary>
        /// Rewrites the typed amount in currency format whenever the field is validated.
        /// </summary>
        private void txtDeposit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtDeposit.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDeposit.Text));
        }
        #endregion

        /// <summary>
        /// Fills the payment methods that cbBayarDengan is bound to before the form is shown.
        /// </summary>
        private void frmTambahDeposit_Load(object sender, EventArgs e)
        {
            this.pOS_BAYARDENGANTableAdapter.Fill(this.dS_HotelPopUp.POS_BAYARDENGAN);
        }

        /// <summary>
        /// Any choice other than the first list entry shows the card number and owner fields and
        /// grows the form to 410; the first entry hides them and restores 362. Exceptions are
        /// ignored.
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
                    this.Height = 410;
                }
                else
                {
                    lbNomorKartu.Visible = false;
                    txtNomorKartu.Visible = false;
                    lbPemilikKartu.Visible = false;
                    txtPemilikKartu.Visible = false;
                    this.Height = 362;
                }
            }
            catch { }
        }
    }
}
