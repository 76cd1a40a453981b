/*
 * Records incoming cash in one of two modes: mode 1 posts a general receipt against accounts
 * chosen line by line, and mode 2 pays off a customer's outstanding sales invoices. A caller picks
 * the mode through RunKasMasuk or one of the RunPembayaranPiutang overloads. Each one resets the
 * header through SetDefaultValue and rebuilds the matching grid's columns; when editing, it then
 * refills header and rows from the database through LoadDataKasMasuk. Grid edits and popups keep a
 * running total in TotalNilai and txtTotalNilai.Tag. button1_Click validates the form, packs
 * header, cash record and grid rows into one JSON body, and posts it to a service route chosen by
 * mode and by _isEdited. In mode 2 the bottom buttons also save, reopen and print groups of
 * invoices as a bill through direct SQL scripts, and every path shares the mode flag, the journal
 * id in _idGenjur and the load guard isloaddataedit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MyComponents;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace BriviVan.Transaction
{
    public partial class frmKasMasuk : Form
    {
        /// <summary>
        /// Entry added to the main form's window menu when the form is shown and disposed again in
        /// FormClosing.
        /// </summary>
        private ToolStripMenuItem menuItem;
        /// <summary>
        /// Mode flag, 1 for a general cash receipt and 2 for receivable payment; it is set only by
        /// the Run methods and read by the save, popup and focus code to pick a branch.
        /// </summary>
        private int _TipeKasMasuk;
        /// <summary>
        /// Journal (GENJUR) noindex of the transaction: a freshly drawn one from LoadDefaultGenjur
        /// for new entries, the loaded one when editing, and the key that the save body and the
        /// bill script write under.
        /// </summary>
        private string _idGenjur; // Variable penting mengenai Genjur
        private int _Nojurnal;
        /// <summary>
        /// Running sum of the active grid's amount column, rebuilt from zero by each total method;
        /// txtTotalNilai.Tag carries the same number to the save code.
        /// </summary>
        private double TotalNilai = 0;
        private bool isBatalTransaksi = true;
        /// <summary>
        /// Journal id of the bill last picked in the open-bill or print-bill popups.
        /// </summary>
        private string idgenjurTagihan = "";

        /// <summary>
        /// Chooses the edit service routes over the insert ones and marks a saved bill as edited;
        /// the default true is overwritten by every Run call.
        /// </summary>
        private bool _isEdited = true; // Jika True edit, jika false new
        
        private string _idKasMasuk = "";
        private bool _isUseCekGiro = false;
        /// <summary>
        /// While true, both CellValueChanged handlers return at once, so writing rows during a load
        /// does not recompute the total after every single cell.
        /// </summary>
        private bool isloaddataedit = false;

        /// <summary>
        /// Binding source and data set behind the receiving-account combo, filled by
        /// LoadDataAkunPenerima.
        /// </summary>
        BindingSource bsAkunPenerima = new BindingSource();
        DataSet dsAkunPenerima = new DataSet();

        BindingSource bsCards = new BindingSource();
        DataSet dsCards = new DataSet();
        /// <summary>
        /// Placeholder shown in the reference box; a save that still finds exactly this text sends
        /// an empty reference instead of it.
        /// </summary>
        private string defaultNoref = "No Transaksi Default by Service";

        public frmKasMasuk()
        {
            // Padding values come from Configure.ini in the theme folder.
            IniFile iniFile = new IniFile(Variables.AppThemes + "\\Configure.ini");

            InitializeComponent();

            // All four sides start at ContentPadding, then top and bottom are replaced with
            // OtherPadding while left and right keep ContentPadding; ContentPadding 10 and
            // OtherPadding 4 give left 10, top 4, right 10, bottom 4.
            Padding padding = new Padding(MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "ContentPadding")));
            padding.Top = MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "OtherPadding"));
            padding.Right = padding.Right;
            padding.Bottom = MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "OtherPadding"));
            padding.Left = padding.Left;

            this.Padding = padding;

            // Both lookup buttons get their search image from the shared helper.
            MyFunction.SettingImageCari(btnPenerima);
            MyFunction.SettingImageCari(btnDept);

            // Styling runs last so the recursive walk sees every control InitializeComponent
            // created.
            SetLayout(this);
        }

        private void LoadDataAkunPenerima()
        {
            // The account list comes from the shared popup query builder with an empty filter
            // argument, and the binding filter is cleared as well so no earlier filter hides
            // accounts.
            string qry = sqlDataPopUp.qryAkunKasBank("");
            bsAkunPenerima.Filter = "";

            var dt = FirebirdAccess.GetDataTable(qry);

            // The table is copied into dsAkunPenerima and the binding reads it under the member
            // name Table1, so this depends on DataTableToDataSet giving the table that name.
            bsAkunPenerima.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsAkunPenerima);
            bsAkunPenerima.DataMember = "Table1";
            // Display and value members are set after DataSource so the combo shows account names
            // and yields account codes as SelectedValue, which the load and save code both use.
            cbAkunPenerimaan.DataSource = bsAkunPenerima;
            cbAkunPenerimaan.DisplayMember = "acc_name";
            cbAkunPenerimaan.ValueMember = "acc_code";
        }

        private void LoadDataPembantu()
        {
            // Both the Run methods and SetDefaultValue reload lookup data through here; it only
            // refreshes the receiving accounts.
            LoadDataAkunPenerima();
        }

        public void SetLayout(Control ctrl)
        {
            // This runs once per control in the tree, so the form colour and the reference
            // placeholder are reapplied on every recursive call.
            IniFile iniFile = new IniFile(Variables.AppThemes + "\\Color.ini");
            this.BackColor = MyFunction.HexStringToColor("#" + iniFile.IniReadValue("Color", "BackgroundForm"));
            // Text and highlight are set to the same placeholder so the save code can detect an
            // untouched reference by comparing with defaultNoref.
            txtNoRef.TextHighlight = defaultNoref;
            txtNoRef.Text = defaultNoref;
            txtNoRef.Refresh();
            // The child list is copied to an array first because SendToBack reorders the very
            // Controls collection being walked.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The exact type test matches plain Label only; classes derived from Label keep
                // their own colours and order.
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                // Grids get the shared list styling, under the same exact-type test.
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }

                // Recursing into every child, panels and grids included, reaches the labels nested
                // in the header and bottom panels.
                SetLayout(c);
            }
        }

        public void HapusKasMasuk(string idGenjur) // Hapus
        {
            // The journal's reference is looked up from GENJUR by noindex only to show it in the
            // confirmation prompt.
            DialogResult dr = MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", idGenjur) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // The request body carries only the journal id; the removal itself is done by the
                // kasmasuk/delete service route.
                var cls = new
                {
                    idgenjur = idGenjur,
                };

                // Inisialisasi object JObject untuk nangkep Response
                JObject joResponse = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(cls), "kasmasuk/delete"));

                // Any non-zero status counts as failure and its message is shown; success and a
                // declined prompt both return without a message.
                if (MyConvert.ToInt32(joResponse["status"]) != 0)
                {
                    MessageBox.Show(((JValue)joResponse["message"]).ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            return;
        }

        public void RunKasMasuk(bool isEdited, string idGenJur)
        {
            try
            {
                // Mode and ids are stored first because SetDefaultValue, the grid setup and
                // LoadDataKasMasuk all read them.
                _isEdited = isEdited;
                _idGenjur = idGenJur;
                _TipeKasMasuk = 1; // Kas Masuk

                // Bagian Panel Bottom, pemanggilan tagihan piutang
                btnSimpanTagihan.Visible = false;
                btnBukaTagihan.Visible = false;
                btnCetakTagihan.Visible = false;

                this.Text = "Kas Masuk";

                // SetDefaultValue replaces _idGenjur with a freshly drawn GENJUR noindex, so a new
                // entry saves under that id; the edit branch below restores the caller's id
                // through LoadDataKasMasuk.
                SetDefaultValue();

                // SetDataGridItemKasMasuk clears and rebuilds the columns, so it must run before
                // any row is loaded into the grid.
                multiPanel1.SelectedPage = pgKasMasuk;
                SetDataGridItemKasMasuk();
                // Setting the index fires cbTipeKas_SelectedIndexChanged, which selects the same
                // page once more.
                cbTipeKas.SelectedIndex = 0;

                // A new entry only commits pending edits and repaints; nothing is read from the
                // database.
                if (!_isEdited)
                {
                    this.Validate();
                    this.Refresh();
                }
                else
                {
                    // Load Data
                    LoadDataKasMasuk(idGenJur);
                }
            }
            catch (Exception er)
            {
                // Any failure during setup or loading is reported by message only, and the form
                // stays open with whatever had been filled.
                MessageBox.Show(er.Message);
            }
        }

        public void RunPembayaranPiutang(bool isEdited, string idCustomer, string idGenjur)
        {
            _isEdited = isEdited;
            _idGenjur = idGenjur;
            // Payment mode shows the bill buttons and switches to the invoice grid; the steps
            // mirror RunKasMasuk, with the same order constraints.
            _TipeKasMasuk = 2; // Pembayaran Piutang

            // Bagian Panel Bottom, pemanggilan tagihan piutang
            btnSimpanTagihan.Visible = true;
            btnBukaTagihan.Visible = true;
            btnCetakTagihan.Visible = true;

            this.Text = "Pembayaran Piutang";

            LoadDataPembantu();
            SetDefaultValue();

            multiPanel1.SelectedPage = pgPembayaranPiutang;
            SetDataGridPembayaranPiutang();
            cbTipeKas.SelectedIndex = 1;
            // The customer is written after SetDefaultValue, which would otherwise overwrite
            // Terima Dari with the point-of-sale default customer; the name is read from CARDS by
            // noindex.
            txtTerimaDari.Tag = idCustomer;
            txtTerimaDari.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + idCustomer + "'", "nama");

            if (!_isEdited)
            {
                this.Validate();
                this.Refresh();
            }
            else
            {
                // Load Data
                LoadDataKasMasuk(idGenjur);
            }
        }

        public void RunPembayaranPiutang(bool isEdited, string idGenjur)
        {
            // Same steps as the overload above, but Terima Dari keeps the default from
            // SetDefaultValue, so in edit mode the payer comes only from the loaded record.
            _isEdited = isEdited;
            _idGenjur = idGenjur;
            _TipeKasMasuk = 2; // Pembayaran Piutang

            // Bagian Panel Bottom, pemanggilan tagihan piutang
            btnSimpanTagihan.Visible = true;
            btnBukaTagihan.Visible = true;
            btnCetakTagihan.Visible = true;

            this.Text = "Pembayaran Piutang";

            LoadDataPembantu();
            SetDefaultValue();

            multiPanel1.SelectedPage = pgPembayaranPiutang;
            SetDataGridPembayaranPiutang();
            cbTipeKas.SelectedIndex = 1;

            if (!_isEdited)
            {
                this.Validate();
                this.Refresh();
            }
            else
            {
                // Load Data 
                LoadDataKasMasuk(idGenjur);
            }
        }

        private void LoadDataKasMasuk(string idGenjur)
        {
            try
            {
                // The guard goes up before any cell is written and is dropped both after the loop
                // and in finally, so an exception cannot leave totals frozen.
                isloaddataedit = true;
                _idGenjur = idGenjur;

                // One row joins the journal header with its cash record, department, counterpart
                // card and input user; because the joins on kasmasuk and department are inner
                // joins, a journal lacking either returns no row and the form keeps its defaults.
                string qry = @"select 
g.noindex, 
g.noref, 
g.tanggal, 
g.keterangan, 
g.userinput, 
u.username as userinputname,
g.deptid as iddept,
d.deptname as namadept,

k.noindex as idkasmasuk, 
k.terimadari, 
c.nama as namaterimadari, 
k.jumlah, 
k.akunpenerima, 
k.isgiro, 
k.nogiro, 
k.tglgirojthtempo, 
k.isgirocair

from genjur g 
inner join kasmasuk k on k.nojurnal = g.noindex
inner join department d on g.deptid = d.deptid
left outer join cards c on k.terimadari = c.noindex
left outer join users u on g.userinput = u.noindex
where g.noindex = '" + idGenjur + @"' ";
                DataTable dt = FirebirdAccess.GetDataTable(qry);
                foreach (DataRow dr in dt.Rows)
                {
                    // SelectedValue is matched against the combo's account codes, so the receiving
                    // accounts must already be loaded, which SetDefaultValue did.
                    cbAkunPenerimaan.SelectedValue = dr["akunpenerima"];
                    txtTerimaDari.Tag = dr["terimadari"];
                    txtTerimaDari.Text = dr["namaterimadari"].ToString();
                    txtNoRef.Text = dr["noref"].ToString();
                    dtTanggal.Value = MyConvert.toDate(dr["tanggal"]);
                    txtDept.Tag = dr["iddept"];
                    txtDept.Text = dr["namadept"].ToString();
                    txtKeterangan.Text = dr["keterangan"].ToString();

                    // A stored flag of 1 ticks the box, and its CheckedChanged handler then shows
                    // the giro panel and fills the giro account; any other value clears it.
                    int isgiro = MyConvert.ToInt32(dr["isgiro"]);
                    if (isgiro == 1) cbCekGiro.Checked = true; else cbCekGiro.Checked = false;
                    txtNoCekGiro.Text = dr["nogiro"].ToString();
                    dtJatuhTempoCekGiro.Value = MyConvert.toDate(dr["tglgirojthtempo"]);
                    txtUserInput.Tag = dr["userinput"];
                    txtUserInput.Text = dr["userinputname"].ToString();
                    
                    // The cash record's own noindex is the key of its detail lines.
                    string IndexKasMasuk = dr["idkasmasuk"].ToString();

                    // Detail lines come back with the account name joined in; the left join keeps
                    // a line whose code has no ACC row, with an empty name.
                    string qryItemKasMasuk = @"
select 
kodeakun,
acc.acc_name as namaakun,
kd.jumlah,
kd.keterangan,
kd.diskon,
kd.akundiskon
from kasmasuk_detail kd
left outer join acc on kd.kodeakun = acc.acc_code
where kd.indexkasmasuk = '" + IndexKasMasuk + @"'; ";

                    // baris counts the grid row being filled, and in payment mode also indexes the
                    // invoice table.
                    int baris = 0;
                    DataTable dtItemKasMasuk = FirebirdAccess.GetDataTable(qryItemKasMasuk);
                    // The mode decides which grid the same detail lines are written into.
                    switch (_TipeKasMasuk)
                    {
                        case 1: // Kas Masuk
                            foreach (DataRow drItemKasMasuk in dtItemKasMasuk.Rows)
                            {
                                // Rows.Add inserts ahead of the grid's new row, so the added row
                                // sits at index baris while the new row stays last.
                                dgvItemKasMasuk.Rows.Add();
                                
                                // Cells are addressed by the column names built in
                                // SetDataGridItemKasMasuk.
                                dgvItemKasMasuk.Rows[baris].Cells["ACC_CODE"].Value = drItemKasMasuk["kodeakun"].ToString();
                                dgvItemKasMasuk.Rows[baris].Cells["ACC_NAME"].Value = drItemKasMasuk["namaakun"].ToString();
                                dgvItemKasMasuk.Rows[baris].Cells["KETERANGAN"].Value = drItemKasMasuk["keterangan"].ToString();
                                dgvItemKasMasuk.Rows[baris].Cells["NILAI"].Value = MyConvert.ToDouble(drItemKasMasuk["jumlah"]);
                                baris++;
                            }
                            // The total is computed once after the fill because the load guard
                            // suppressed the per-cell recalculation.
                            hitungtotalkasmasuk();
                            break;
                        case 2: // Pembayaran Piutang
                            foreach (DataRow drItemKasMasuk in dtItemKasMasuk.Rows)
                            {
                                dgvPembayaranPiutang.Rows.Add();

                                // Bagian ini untuk nyaring Outstanding Piutang
                                string qryPiutang = @"select hutpi.*, g.noref, g.tanggal, iif(p.istunai=0, dateadd(top.duedays day to g.tanggal), g.tanggal) as jatuhtempo from hutangpiutang hutpi inner join genjur g on hutpi.masterjurnal = g.noindex INNER JOIN PENJUALAN P ON P.nojurnal = g.noindex LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex where indexjurnal = '" + idGenjur + @"' order by hutpi.indextable; ";
                                // All receivable rows whose indexjurnal is this payment journal
                                // are taken in indextable order and reduced to distinct invoices;
                                // the n-th detail line is then paired with the n-th invoice
                                // through baris, so both lists must keep the same order and count.
                                DataTable dtPiutang = FirebirdAccess.GetDataTable(qryPiutang).DefaultView.ToTable(true, "MASTERJURNAL", "NOREF", "TANGGAL", "JATUHTEMPO", "KETERANGAN");
                                // MASTERJURNAL is the invoice's journal id; it becomes the hidden
                                // NOINDEX that the save body and the bill script key on.
                                string IDIndexJurnalHutang = dtPiutang.Rows[baris]["MASTERJURNAL"].ToString();
                                string noref = dtPiutang.Rows[baris]["noref"].ToString();
                                string tanggal = dtPiutang.Rows[baris]["tanggal"].ToString();
                                string jatuhtempo = dtPiutang.Rows[baris]["jatuhtempo"].ToString();
                                string keterangan = dtPiutang.Rows[baris]["keterangan"].ToString();
                                
                                // Sums over every receivable row of that invoice give its original
                                // amount and what is still open after all payments.
                                DataTable dtOutHutang = FirebirdAccess.GetDataTable("SELECT SUM(TOTAL) AS TOTAL_PIUTANG, SUM(CICILAN) AS TOTAL_CICILAN, SUM(SISA) AS SISA_PIUTANG FROM HUTANGPIUTANG WHERE MASTERJURNAL = '" + IDIndexJurnalHutang + "'");
                                foreach (DataRow drOut in dtOutHutang.Rows)
                                {
                                    dgvPembayaranPiutang.Rows[baris].Cells["TOTAL_PIUTANG"].Value = MyConvert.ToDouble(drOut["TOTAL_PIUTANG"].ToString());
                                    // The shown balance adds this payment back, so editing starts
                                    // from the balance before this payment: 300 remaining after a
                                    // payment of 200 shows 500, and keeping the 200 passes the
                                    // over-payment check at save.
                                    dgvPembayaranPiutang.Rows[baris].Cells["SISA_PIUTANG"].Value = MyConvert.ToDouble(drOut["SISA_PIUTANG"].ToString()) + MyConvert.ToDouble(drItemKasMasuk["jumlah"]);
                                }

                                // Discount, amount paid and discount account come from the saved
                                // detail line, while reference, dates and note come from the
                                // paired invoice.
                                dgvPembayaranPiutang.Rows[baris].Cells["DISKON"].Value = MyConvert.ToDouble(drItemKasMasuk["diskon"]);
                                dgvPembayaranPiutang.Rows[baris].Cells["BAYAR"].Value = MyConvert.ToDouble(drItemKasMasuk["jumlah"]);
                                dgvPembayaranPiutang.Rows[baris].Cells["AKUNDISKON"].Value = drItemKasMasuk["AKUNDISKON"].ToString();
                                dgvPembayaranPiutang.Rows[baris].Cells["NOREF"].Value = noref;
                                dgvPembayaranPiutang.Rows[baris].Cells["TANGGAL"].Value = tanggal;
                                dgvPembayaranPiutang.Rows[baris].Cells["JATUHTEMPO"].Value = jatuhtempo;
                                dgvPembayaranPiutang.Rows[baris].Cells["NOINDEX"].Value = IDIndexJurnalHutang;
                                dgvPembayaranPiutang.Rows[baris].Cells["KETERANGAN"].Value = keterangan;
                                baris++;
                            }
                            // Payment totals are summed once here for the same reason as in the
                            // receipt branch.
                            hitungtotalpembayaranpiutang();
                            break;
                    }
                }
                isloaddataedit = false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            finally
            {
                isloaddataedit = false;
            }
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            // The shared field is cleared and then reassigned from AssignedForm, which the code
            // treats as returning an open frmKasMasuk or null.
            frm.KasMasuk = null;
            if ((frm.KasMasuk = (frmKasMasuk)MyFunction.AssignedForm(typeof(frmKasMasuk))) == null)
            {
                // When none is open, a fresh instance opens maximized inside the main MDI window,
                // without a Run call.
                frm.KasMasuk = new frmKasMasuk();
                frm.KasMasuk.MdiParent = frm.MainForm;
                frm.KasMasuk.WindowState = FormWindowState.Maximized;
                frm.KasMasuk.Show();
            }
            else
            {
                // An instance already open is brought to the front instead of opening a second
                // one.
                frm.KasMasuk.Activate();
            }
        }

        private void LoadItemKasMasuk(string IndexKasMasuk)
        {
        }

        private void LoadItemPembayaranPiutang(string IndexKasMasuk)
        {
        }

        private void LoadDefaultGenjur()
        {
            // New entries default to the current date and time.
            dtTanggal.Value = DateTime.Now;
            // Fresh noindex values are drawn for the journal and the cash record on every reset,
            // including the reset after each save, so the next entry gets its own ids.
            _idGenjur = FirebirdAccess.GetTableNoindex("GENJUR");
            _idKasMasuk = FirebirdAccess.GetTableNoindex("KASMASUK");
            // Department and input user default to the session values; in these boxes Tag holds
            // the id and Text the name, and the save code reads the Tag.
            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;
            txtKeterangan.Text = "";
            txtUserInput.Tag = Variables.AppUserID;
            txtUserInput.Text = Variables.AppUserName;
        }

        private void LoadDefaultKasMasuk()
        {
            // The receiving account defaults to the configured cash account and the payer to the
            // point-of-sale customer.
            cbAkunPenerimaan.SelectedValue = AkunPenting.AkunKas;
            txtTerimaDari.Tag = POSVar.IDPelanggan;
            txtTerimaDari.Text = POSVar.NamaPelanggan;
            
            // Reset
            cbCekGiro.Checked = false;
            // Height 80 is the header with the giro panel hidden, matching
            // cbCekGiro_CheckedChanged, which uses 125 when the panel is shown.
            pnlCekGiro.Visible = false;
            pnlHeaderTransaksi.Height = 80;
            // end

            txtTotalNilai.Text = "0";
            // The Tag holds the numeric total; both save branches recalculate before reading it,
            // so the empty string here is never sent.
            txtTotalNilai.Tag = "";
            lbTerbilang.Text = "Nol";

            // Both grids are emptied whichever mode is active.
            dgvItemKasMasuk.Rows.Clear();
            dgvPembayaranPiutang.Rows.Clear();
        }

        private void SetDefaultValue()
        {
            // Order matters: new ids and session defaults first, then lookup data, then the field
            // reset, whose SelectedValue needs the account list loaded.
            LoadDefaultGenjur();
            LoadDataPembantu();
            LoadDefaultKasMasuk();
            // Leaves the grids in normal mode, where every cell change recomputes the total.
            isloaddataedit = false;
        }

        private bool SaveVariable()
        {
            return true;
        }

        private bool CekSebelumSimpan()
        {
            return true;
        }

        private void SetDataGridItemKasMasuk()
        {
            // Columns from the designer are discarded; the grid's columns are the four added here,
            // and this order puts NILAI at index 3, which dgvItemKasMasuk_CellFormatting relies
            // on.
            dgvItemKasMasuk.Columns.Clear();
            dgvItemKasMasuk.Rows.Clear();

            dgvItemKasMasuk.Columns.Add("ACC_CODE", "Kode Akun");
            dgvItemKasMasuk.Columns.Add("ACC_NAME", "Nama Akun");
            dgvItemKasMasuk.Columns.Add("KETERANGAN", "Keterangan");
            dgvItemKasMasuk.Columns.Add("NILAI", "Nilai");

            // Number Format
            dgvItemKasMasuk.Columns["NILAI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            // The amount column's header and cells are right-aligned to line up the formatted
            // numbers.
            dgvItemKasMasuk.Columns["NILAI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemKasMasuk.Columns["NILAI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvItemKasMasuk.Columns["ACC_CODE"].Width = 100;
            dgvItemKasMasuk.Columns["ACC_NAME"].Width = 200;
            dgvItemKasMasuk.Columns["KETERANGAN"].Width = 200;
            dgvItemKasMasuk.Columns["NILAI"].Width = 100;

            // The loop stops at ColumnCount - 1, so every column except the last, NILAI, is set to
            // not sortable.
            for (int i = 0; i < (dgvItemKasMasuk.ColumnCount - 1); i++)
                dgvItemKasMasuk.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void SetDataGridPembayaranPiutang()
        {
            // Column order puts TOTAL_PIUTANG, SISA_PIUTANG and BAYAR at indexes 4, 5 and 7, which
            // dgvPembayaranPiutang_CellFormatting reformats; DISKON at 6 gets only its column
            // format.
            dgvPembayaranPiutang.Columns.Clear();
            dgvPembayaranPiutang.Rows.Clear();

            dgvPembayaranPiutang.Columns.Add("NOREF", "No.Ref");
            dgvPembayaranPiutang.Columns.Add("TANGGAL", "Tanggal");
            dgvPembayaranPiutang.Columns.Add("JATUHTEMPO", "Jatuh Tempo");
            dgvPembayaranPiutang.Columns.Add("KETERANGAN", "Keterangan");
            dgvPembayaranPiutang.Columns.Add("TOTAL_PIUTANG", "Total Piutang");
            dgvPembayaranPiutang.Columns.Add("SISA_PIUTANG", "Sisa Piutang");
            dgvPembayaranPiutang.Columns.Add("DISKON", "Diskon");
            dgvPembayaranPiutang.Columns.Add("BAYAR", "Jumlah Bayar");
            dgvPembayaranPiutang.Columns.Add("AKUNDISKON", "AKUNDISKON");
            // AKUNDISKON and NOINDEX are hidden carriers: the account chosen in the discount
            // dialog, and the invoice journal id used by the save body and the bill script.
            dgvPembayaranPiutang.Columns.Add("NOINDEX", "NOINDEX");

            // Number Format
            dgvPembayaranPiutang.Columns["TOTAL_PIUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranPiutang.Columns["TOTAL_PIUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranPiutang.Columns["TOTAL_PIUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranPiutang.Columns["SISA_PIUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranPiutang.Columns["SISA_PIUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranPiutang.Columns["SISA_PIUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranPiutang.Columns["DISKON"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranPiutang.Columns["DISKON"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranPiutang.Columns["DISKON"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranPiutang.Columns["BAYAR"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranPiutang.Columns["BAYAR"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranPiutang.Columns["BAYAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranPiutang.Columns["NOREF"].Width = 150;
            dgvPembayaranPiutang.Columns["TANGGAL"].Width = 100;
            dgvPembayaranPiutang.Columns["JATUHTEMPO"].Width = 100;
            dgvPembayaranPiutang.Columns["TOTAL_PIUTANG"].Width = 75;
            dgvPembayaranPiutang.Columns["SISA_PIUTANG"].Width = 75;
            dgvPembayaranPiutang.Columns["DISKON"].Width = 75;
            dgvPembayaranPiutang.Columns["BAYAR"].Width = 100;
            dgvPembayaranPiutang.Columns["KETERANGAN"].Width = 100;

            // Invoice total and remaining balance come from the database and cannot be typed over.
            dgvPembayaranPiutang.Columns["TOTAL_PIUTANG"].ReadOnly = true;
            dgvPembayaranPiutang.Columns["SISA_PIUTANG"].ReadOnly = true;

            dgvPembayaranPiutang.Columns["AKUNDISKON"].Visible = false;
            dgvPembayaranPiutang.Columns["NOINDEX"].Visible = false;

            // Same loop bound as the receipt grid, so every column except the last, NOINDEX, is
            // made not sortable.
            for (int i = 0; i < (dgvPembayaranPiutang.ColumnCount - 1); i++)
                dgvPembayaranPiutang.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void btnSatuan_Click(object sender, EventArgs e)
        {
        }
        
        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel closes without saving and without asking about rows already entered.
            isBatalTransaksi = true;
            Close();
        }

        private void frmKasMasuk_Shown(object sender, EventArgs e)
        {
            // Focus goes to the grid of the mode chosen by the Run method.
            if (_TipeKasMasuk == 1)
                dgvItemKasMasuk.Focus();
            else if (_TipeKasMasuk == 2)
                dgvPembayaranPiutang.Focus();
            
            // The window-menu entry copies the form's name and the caption current when the form
            // is shown, which the Run methods set.
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;

            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            // Clicking the entry goes to menuItem_Click, which activates an open instance of this
            // form type.
            menuItem.Click += new EventHandler(menuItem_Click);
            
        }

        private void cbTipeKas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the visible page changes; _TipeKasMasuk, which picks the popup and save
            // branches, stays as the Run method set it.
            if (cbTipeKas.SelectedIndex == 0)
                multiPanel1.SelectedPage = pgKasMasuk;
            else
                multiPanel1.SelectedPage = pgPembayaranPiutang;
        }

        private void frmKasMasuk_Load(object sender, EventArgs e)
        {
        }

        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void frmKasMasuk_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Disposing the entry also removes it from the window menu; if Shown never ran,
                // menuItem is null and the exception is swallowed.
                menuItem.Dispose();
            }
            catch { }
        }

        private void kASMASUKBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void kASMASUKDETAILBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void dgvItemKasMasuk_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only column 3, NILAI, on real rows is reformatted; the grid's new row keeps its
            // empty look.
            if (e.ColumnIndex == 3 && e.RowIndex != dgvItemKasMasuk.NewRowIndex)
            {
                try
                {
                    double dblVal = MyConvert.ToDouble(e.Value);
                    e.Value = dblVal.ToString(MyFunction.FormatCurr());
                }
                catch
                {
                    double dblVal = 0;
                    e.Value = dblVal.ToString(MyFunction.FormatCurr());
                }
            }
        }

        private void dgvItemKasMasuk_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click and Enter both lead to the same popup dispatcher.
            GridDoubleKlik();
        }

        private void GridDoubleKlik()
        {
            // The branch follows _TipeKasMasuk, not the visible page.
            if (_TipeKasMasuk == 1)
            {
                // A payer is required before any line can be picked.
                if (txtTerimaDari.Text.ToString() == "")
                {
                    MessageBox.Show("Terima Dari Belum di Isi.");
                    txtTerimaDari.Focus();
                    return;
                }
                // Only the account-code column opens the account popup; other cells are edited in
                // place.
                if (dgvItemKasMasuk.CurrentCell.OwningColumn.Name == "ACC_CODE")
                {
                    // The popup is kept in the shared frm.DataPopUp field, and its choice is read
                    // from the static resultKey after it closes.
                    frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
                    frm.DataPopUp.RunDataAkun();
                    frm.DataPopUp.ShowDialog(this);

                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        int baris = dgvItemKasMasuk.CurrentRow.Index;
                        // Mono keeps no value on the new row, so the picked account gets a row of its own first.
                        if (dgvItemKasMasuk.CurrentRow.IsNewRow) { dgvItemKasMasuk.CancelEdit(); dgvItemKasMasuk.Rows.Add(); }
                        // Any open edit is committed first, so committing it cannot later replace
                        // the code written below.
                        dgvItemKasMasuk.EndEdit();
                        dgvItemKasMasuk["ACC_CODE", baris].Value = Data_Master.frmDataPopUp.resultKey;
                        // The account name is looked up from ACC by the chosen code.
                        dgvItemKasMasuk["ACC_NAME", baris].Value = FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", Data_Master.frmDataPopUp.resultKey.ToString());
                    }
                }
            }
            if (_TipeKasMasuk == 2)
            {
                // Payment mode needs the customer, whose outstanding invoices the popup lists.
                if (txtTerimaDari.Text.ToString() == "")
                {
                    MessageBox.Show("Pelanggan Belum di Isi.");
                    txtTerimaDari.Focus();
                    return;
                }
                if (dgvPembayaranPiutang.CurrentCell.OwningColumn.Name == "NOREF")
                {
                    // A department id that converts to 0 is passed to the invoice popup as -1.
                    int idDept = MyConvert.ToInt32(txtDept.Tag);
                    if (idDept == 0)
                        idDept = -1;

                    frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
                    // The popup lists invoices for the customer in txtTerimaDari.Tag and the
                    // department; the chosen invoice journal id comes back in resultKey.
                    frm.DataPopUp.RunDaftarHutangUsaha(MyConvert.ToStr(txtTerimaDari.Tag), false, idDept);
                    frm.DataPopUp.ShowDialog(this);

                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // The double-click began editing the picked cell; under Mono EndEdit would write its empty text
                        // back over the picked invoice (and keep an empty new row), so that edit is dropped.
                        dgvPembayaranPiutang.CancelEdit();
                        // When the current row is the grid's last row, which is its new row, a
                        // real row is added for the invoice; otherwise the invoice replaces the
                        // contents of the row being edited.
                        if (dgvPembayaranPiutang.Rows[dgvPembayaranPiutang.Rows.Count - 1].Index == dgvPembayaranPiutang.CurrentRow.Index)
                        {
                            // The chosen invoice is summed over its receivable rows: remaining is
                            // total minus instalments, and the due date adds the payment term's
                            // days to the invoice date unless the sale was cash. Total 1,000 with
                            // instalments of 400 gives 600, which is also proposed in BAYAR.
                            string sql2 = @"select g.noindex, g.noref, g.tanggal, iif(p.istunai=0, dateadd(top.duedays day to g.tanggal), g.tanggal) as jatuhtempo, sum(hutpi.total) as total_piutang, sum(cicilan) as total_cicilan, sum(total-cicilan) as sisa_piutang from hutangpiutang hutpi inner join genjur g on hutpi.masterjurnal = g.noindex INNER JOIN PENJUALAN P ON P.nojurnal = g.noindex LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex where masterjurnal = '" + Data_Master.frmDataPopUp.resultKey + @"' group by g.noindex, g.noref, g.tanggal, top.duedays, p.istunai ";
                            DataTable dt2 = FirebirdAccess.GetDataTable(sql2);
                            foreach (DataRow drRe in dt2.Rows)
                            {
                                // After Rows.Add the current cell stays on the new row, now one
                                // position lower, so CurrentRow.Index - 1 addresses the row just
                                // inserted.
                                dgvPembayaranPiutang.Rows.Add();
                                dgvPembayaranPiutang["NOINDEX", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = drRe["NOINDEX"].ToString();
                                dgvPembayaranPiutang["NOREF", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = drRe["NOREF"].ToString();
                                dgvPembayaranPiutang["TANGGAL", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = MyConvert.toDate(drRe["TANGGAL"]).ToShortDateString();
                                dgvPembayaranPiutang["JATUHTEMPO", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = MyConvert.toDate(drRe["JATUHTEMPO"]).ToShortDateString();
                                // A fresh pick starts with no discount and proposes paying the
                                // whole remaining balance.
                                dgvPembayaranPiutang["DISKON", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = 0;
                                dgvPembayaranPiutang["TOTAL_PIUTANG", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = MyConvert.ToDouble(drRe["TOTAL_PIUTANG"]);
                                dgvPembayaranPiutang["SISA_PIUTANG", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = MyConvert.ToDouble(drRe["SISA_PIUTANG"]);
                                dgvPembayaranPiutang["BAYAR", dgvPembayaranPiutang.CurrentRow.Index - 1].Value = MyConvert.ToDouble(drRe["SISA_PIUTANG"]);
                            }
                        }
                        else
                        {
                            string sql2 = @"select g.noindex, g.noref, g.tanggal, iif(p.istunai=0, dateadd(top.duedays day to g.tanggal), g.tanggal) as jatuhtempo, sum(hutpi.total) as total_piutang, sum(cicilan) as total_cicilan, sum(total-cicilan) as sisa_piutang from hutangpiutang hutpi inner join genjur g on hutpi.masterjurnal = g.noindex INNER JOIN PENJUALAN P ON P.nojurnal = g.noindex LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex where masterjurnal = '" + Data_Master.frmDataPopUp.resultKey + @"' group by g.noindex, g.noref, g.tanggal, top.duedays, p.istunai ";
                            DataTable dt2 = FirebirdAccess.GetDataTable(sql2);
                            foreach (DataRow drRe in dt2.Rows)
                            {
                                // In-place replacement keeps the row's position and resets its
                                // discount to 0.
                                dgvPembayaranPiutang["NOINDEX", dgvPembayaranPiutang.CurrentRow.Index].Value = drRe["noindex"].ToString();
                                dgvPembayaranPiutang["NOREF", dgvPembayaranPiutang.CurrentRow.Index].Value = drRe["NOREF"].ToString();
                                dgvPembayaranPiutang["TANGGAL", dgvPembayaranPiutang.CurrentRow.Index].Value = MyConvert.toDate(drRe["TANGGAL"]).ToShortDateString();
                                dgvPembayaranPiutang["JATUHTEMPO", dgvPembayaranPiutang.CurrentRow.Index].Value = MyConvert.toDate(drRe["JATUHTEMPO"]).ToShortDateString();
                                dgvPembayaranPiutang["DISKON", dgvPembayaranPiutang.CurrentRow.Index].Value = 0;
                                dgvPembayaranPiutang["TOTAL_PIUTANG", dgvPembayaranPiutang.CurrentRow.Index].Value = MyConvert.ToDouble(drRe["TOTAL_PIUTANG"]);
                                dgvPembayaranPiutang["SISA_PIUTANG", dgvPembayaranPiutang.CurrentRow.Index].Value = MyConvert.ToDouble(drRe["SISA_PIUTANG"]);
                                dgvPembayaranPiutang["BAYAR", dgvPembayaranPiutang.CurrentRow.Index].Value = MyConvert.ToDouble(drRe["SISA_PIUTANG"]);
                            }
                        }

                        // The written values are committed once the fill is finished.
                        dgvPembayaranPiutang.EndEdit();
                    }
                }
                // Double-clicking a discount cell opens the discount dialog with argument 2 and,
                // when confirmed, writes back the amount and account from the dialog's static
                // results.
                if (dgvPembayaranPiutang.CurrentCell.OwningColumn.Name == "DISKON")
                {
                    BriviVan.Data_Master.frmDiskonPembayaran diskonPembayaran = new BriviVan.Data_Master.frmDiskonPembayaran();
                    diskonPembayaran.RunDiskonPembayaran(2);
                    diskonPembayaran.ShowDialog(this);
                    if (diskonPembayaran.DialogResult == DialogResult.OK)
                    {
                        dgvPembayaranPiutang["DISKON", dgvPembayaranPiutang.CurrentRow.Index].Value = Data_Master.frmDiskonPembayaran.JumlahDiskon;
                        dgvPembayaranPiutang["AKUNDISKON", dgvPembayaranPiutang.CurrentRow.Index].Value = Data_Master.frmDiskonPembayaran.AkunDiskon;
                    }
                }
            }
        }

        private void dgvItemKasMasuk_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same popup as a double-click, and the key press is suppressed so it
            // does nothing else.
            if (e.KeyCode == Keys.Return)
            {
                GridDoubleKlik();
                e.SuppressKeyPress = true;
            }
        }

        private void hitungtotalpembayaranpiutang()
        {
            try
            {
                // Only BAYAR counts toward the total; discounts lower an invoice's balance but not
                // the cash received. Rows paying 150,000 and 50,000 with a 10,000 discount give
                // 200,000.
                TotalNilai = 0;
                for (int i = 0; i < dgvPembayaranPiutang.RowCount; i++)
                {
                    // Mono keeps no value on the new row, so filling it would raise this again forever.
                    if (dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value == null && !dgvPembayaranPiutang.Rows[i].IsNewRow)
                        dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value = 0;

                    // Blank discounts are set to 0 as well, so later code that calls
                    // Value.ToString on these cells finds a value.
                    if (dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value == null && !dgvPembayaranPiutang.Rows[i].IsNewRow)
                        dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value = 0;

                    TotalNilai = TotalNilai + MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value);
                }

                // The text shows the currency code with the formatted total, the Tag keeps the raw
                // number for saving, and the label spells the amount in Indonesian words followed
                // by the currency name.
                txtTotalNilai.Text = Variables.DefaultCurrencyCode + " " + MyFunction.FormatCurr(TotalNilai);
                txtTotalNilai.Tag = TotalNilai;
                // The spelled-out words are built from the total after it has been through the
                // currency format and parsed back.
                lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(MyFunction.FormatCurr(TotalNilai))) + Variables.DefaultCurrencyName;
            }
            catch
            {
            }
        }

        private void hitungtotalkasmasuk()
        {
            // Same summing over NILAI, but on failure every display is reset to zero rather than
            // left as it was.
            TotalNilai = 0;
            try
            {
                for (int i = 0; i < dgvItemKasMasuk.RowCount; i++)
                {
                    // Mono keeps no value on the new row, so filling it would raise this again forever.
                    if (dgvItemKasMasuk.Rows[i].Cells["NILAI"].Value == null && !dgvItemKasMasuk.Rows[i].IsNewRow)
                        dgvItemKasMasuk.Rows[i].Cells["NILAI"].Value = 0;

                    TotalNilai = TotalNilai + MyConvert.ToDouble(dgvItemKasMasuk.Rows[i].Cells["NILAI"].Value);
                }
                txtTotalNilai.Text = Variables.DefaultCurrencyCode + " " + MyFunction.FormatCurr(TotalNilai);
                txtTotalNilai.Tag = TotalNilai;
                // Here the spelled-out words come straight from the raw total.
                lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(TotalNilai)) + Variables.DefaultCurrencyName;
            }
            catch
            {
                TotalNilai = 0;
                txtTotalNilai.Text = Variables.DefaultCurrencyCode + " " + MyFunction.FormatCurr(TotalNilai);
                txtTotalNilai.Tag = TotalNilai;
                lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(TotalNilai)) + Variables.DefaultCurrencyName;
            }
        }

        private void dgvItemKasMasuk_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Values written during LoadDataKasMasuk are skipped; every other change recalculates,
            // including the zeros the total method itself writes into blank cells.
            if (isloaddataedit)
                return;
            hitungtotalkasmasuk();
        }

        private void txtTotalNilai_TextChanged(object sender, EventArgs e)
        {
        }

        private void UnpostingPembayaranPiutang(string GenjurID)
        {
            int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + GenjurID + "'", "bulan"));

            int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + GenjurID + "'", "tahun"));

            HutangPiutang.HapusPembayaranHutangUsaha(GenjurID);
        }

        private bool InsertKasMasuk()
        {
            try
            {
                int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
                int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur + "'", "tahun"));

                StringBuilder sb = new StringBuilder();

                // Bagian KAS GIRO
                string idkasmasuk = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("kasmasuk"));
                string idgenjur = MyFunction.QuoteString(_idGenjur);
                string idTerimaDari = MyFunction.QuoteString(MyConvert.ToStr(txtTerimaDari.Tag));
                double jumlah = MyConvert.ToDouble(MyConvert.ToStr(txtTotalNilai.Tag));
                string akunpenerima = MyFunction.QuoteString(cbAkunPenerimaan.SelectedValue);
                int isgiro = 0;
                int isgirocair = 0;
                string akungiro = "null";

                // bagian Cek Giro
                if (cbCekGiro.Checked)
                {
                    isgiro = 1;
                    isgirocair = 0;
                    akungiro = MyFunction.QuoteString(AkunPenting.AkunHutangGiro);
                }

                string nogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                string tglgirojthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + "-" + dtJatuhTempoCekGiro.Value.Month.ToString() + "-" + dtJatuhTempoCekGiro.Value.Day.ToString());

                string qryKasMasuk = @"update or insert into kasmasuk (noindex, nojurnal, terimadari, jumlah, akunpenerima, isgiro, nogiro, tglgirojthtempo, isgirocair, akungiro ) values (" + idkasmasuk + ", " + idgenjur + ", " + idTerimaDari + ", " + jumlah + ", " + akunpenerima + ", " + isgiro + ", " + nogiro + ", " + tglgirojthtempo + ", " + isgirocair + ", " + akungiro + " ) matching (nojurnal);";
                sb.Append(qryKasMasuk);

                sb.Append("delete from KASMASUK_DETAIL where indexkasmasuk = (select noindex from kasmasuk where nojurnal = '" + _idGenjur + "'); ");
                for (int i = 0; i < dgvItemKasMasuk.Rows.Count - 1; i++)
                {
                    if (dgvItemKasMasuk.Rows[i].Cells["NILAI"].Value == null)
                        dgvItemKasMasuk.Rows[i].Cells["NILAI"].Value = 0;

                    string query = @"INSERT INTO KASMASUK_DETAIL (INDEXKASMASUK, KODEAKUN, JUMLAH, KETERANGAN) VALUES (" + idkasmasuk + ", '" + dgvItemKasMasuk.Rows[i].Cells["ACC_CODE"].Value?.ToString()?.Replace("'", "''") + "', " + MyConvert.ToDouble(dgvItemKasMasuk.Rows[i].Cells["NILAI"].Value) + ", '" + dgvItemKasMasuk.Rows[i].Cells["KETERANGAN"].Value?.ToString()?.Replace("'", "''") + "'); ";
                    sb.Append(query);
                }

                if (!FirebirdAccess.RunSQLScript(sb.ToString()))
                    return false;

                if (_isUseCekGiro)
                    Accounting.PostingJurnalKhususPenerimaanKasGiro(_idGenjur);
                else
                    Accounting.PostingJurnalKhususPenerimaanKas(_idGenjur);

                if (!MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0))
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private bool InsertPiutangUsaha()
        {
            try
            {
                int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
                int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur + "'", "tahun"));
                int tahun_bulan = Accounting.GetTahunBulan(tahun, bulan);

                StringBuilder sb = new StringBuilder();

                // Bagian KAS GIRO
                string idkasmasuk = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("kaskeluar"));
                string idgenjur = MyFunction.QuoteString(_idGenjur);
                string idTerimaDari = MyFunction.QuoteString(txtTerimaDari.Tag);
                double jumlah = MyConvert.ToDouble(txtTotalNilai.Tag);
                string akunpenerima = MyFunction.QuoteString(cbAkunPenerimaan.SelectedValue);
                int isgiro = 0;
                int isgirocair = 0;
                string akungiro = "null";

                // bagian Cek Giro
                if (cbCekGiro.Checked)
                {
                    isgiro = 1;
                    isgirocair = 0;
                    akungiro = MyFunction.QuoteString(AkunPenting.AkunHutangGiro);
                }

                string nogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                string tglgirojthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + "-" + dtJatuhTempoCekGiro.Value.Month.ToString() + "-" + dtJatuhTempoCekGiro.Value.Day.ToString());

                string qryKasMasuk = @"update or insert into kasmasuk (noindex, nojurnal, terimadari, jumlah, akunpenerima, isgiro, nogiro, tglgirojthtempo, isgirocair, akungiro ) values (" + idkasmasuk + ", " + idgenjur + ", " + idTerimaDari + ", " + jumlah + ", " + akunpenerima + ", " + isgiro + ", " + nogiro + ", " + tglgirojthtempo + ", " + isgirocair + ", " + akungiro + " ) matching (nojurnal);";
                sb.Append(qryKasMasuk);

                sb.Append("delete from KASMASUK_DETAIL where indexkasmasuk = (select noindex from kasmasuk where nojurnal = '" + _idGenjur + "'); ");
                for (int i = 0; i < dgvPembayaranPiutang.Rows.Count - 1; i++)
                {
                    string akunpiutang = "";
                    // Ambil Akun Penjualan , jasa pada indexjurnal
                    string keltrans = FirebirdAccess.MyLookup("keltrans", "genjur", "noindex", dgvPembayaranPiutang.Rows[i].Cells["NOINDEX"].Value.ToString()); // Jual, BSP
                    switch (MyConvert.ToInt32(keltrans))
                    {
                        case 2:
                        case 93: // Jual Barang
                            akunpiutang = FirebirdAccess.GetFieldResult("Select AkunPenjualan From Penjualan Where NOJURNAL = '" + dgvPembayaranPiutang.Rows[i].Cells["NOINDEX"].Value.ToString() + "'", "AkunPenjualan");
                            break;
                        case 7:
                        case 71: // Jual Jasa/Panen Sawit
                            akunpiutang = FirebirdAccess.GetFieldResult("Select AkunSPK From bnk_spk Where NOJURNAL = '" + dgvPembayaranPiutang.Rows[i].Cells["NOINDEX"].Value.ToString() + "'", "akunspk");
                            break;
                    }
                    // End Penjualan,

                    if (dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value == null)
                        dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value = 0;

                    if (dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value == null)
                        dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value = 0;

                    double bayar = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value.ToString());

                    if (bayar != 0)
                    {
                        string query = @"INSERT INTO KASMASUK_DETAIL (INDEXKASMASUK, KODEAKUN, JUMLAH, KETERANGAN, DISKON, AKUNDISKON) VALUES (" + idkasmasuk + ", '" + akunpiutang + "', " + MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value) + ", '', " + MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value) + ", " + MyFunction.QuoteString(dgvPembayaranPiutang.Rows[i].Cells["AKUNDISKON"].Value) + "); ";
                        sb.Append(query);
                    }
                }

                if (!FirebirdAccess.RunSQLScript(sb.ToString()))
                    return false;

                // Bagian pembayaran piutang
                for (int i = 0; i < dgvPembayaranPiutang.Rows.Count - 1; i++)
                {
                    string genjurHutang = dgvPembayaranPiutang.Rows[i].Cells["NOINDEX"].Value.ToString();
                    string keterangan = MyConvert.ToStr(dgvPembayaranPiutang.Rows[i].Cells["KETERANGAN"].Value)?.Replace("'", "''");
                    if (MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value.ToString()) == 0)
                    {
                        continue;
                    }
                    else
                    {
                        string qryUpdateHutangPiutang = @"Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa, keterangan) values ('" + MyConvert.ToStr(txtTerimaDari.Tag) + "', 0, '" + _idGenjur + "', '" + genjurHutang + "',0," + MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value.ToString()) + ",0, '" + keterangan +"')";
                        FirebirdAccess.RunQuery(qryUpdateHutangPiutang);

                        // bgian Diskon
                        if (MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value.ToString()) != 0)
                        {
                            string qryUpdateHutangDiskon = @"Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa, keterangan) values ('" + MyConvert.ToStr(txtTerimaDari.Tag) + "', 0, '" + _idGenjur + "', '" + genjurHutang + "',0," + MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value.ToString()) + ", 0, '" + keterangan + "')";
                            FirebirdAccess.RunQuery(qryUpdateHutangDiskon);

                            string qryJurnalDiskon1 = @"Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + dgvPembayaranPiutang.Rows[i].Cells["AKUNDISKON"].Value.ToString().Replace("'", "''") + "', " + MyConvert.ToInt32(txtDept.Tag) + ", 0, " + Math.Abs(MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value.ToString())) + ", " + tahun + ", " + bulan + ", " + tahun_bulan + ")";
                            FirebirdAccess.RunQuery(qryJurnalDiskon1);

                            string qryJurnalDiskon2 = @"Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "', '" + FirebirdAccess.GetFieldResult("Select AkunPenjualan From Penjualan Where NOJURNAL = '" + dgvPembayaranPiutang.Rows[i].Cells["NOINDEX"].Value.ToString() + "'", "AkunPenjualan") + "', " + MyConvert.ToInt32(txtDept.Tag) + ", " + Math.Abs(MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value.ToString())) + ", 0, " + tahun + ", " + bulan + ", " + tahun_bulan + ")";
                            FirebirdAccess.RunQuery(qryJurnalDiskon2);
                        }

                        double sisa = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["SISA_PIUTANG"].Value.ToString());
                        double bayar = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value.ToString());
                        double diskon = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value.ToString());

                        string qryUpdateSisaHutang = @"Update HutangPiutang Set Sisa = " + (sisa - (bayar + diskon)) + " WHERE INDEXJURNAL = '" + genjurHutang + "' and MASTERJURNAL='" + genjurHutang + "'";
                        FirebirdAccess.RunQuery(qryUpdateSisaHutang);
                    }
                }

                if (_isUseCekGiro)
                    Accounting.PostingJurnalKhususPenerimaanKasGiro(_idGenjur);
                else
                    Accounting.PostingJurnalKhususPenerimaanKas(_idGenjur);
                // End Jurnal

                if (!MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0))
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private DataTable dgvToJsonFormat(DataGridView dgv, string ColumnCek)
        {
            // Copies a grid into an untyped DataTable for the JSON body: one column per grid
            // column by name, each cell value as is, and empty cells as DBNull.
            DataTable table = new DataTable();
            // An empty grid yields a table with no columns at all.
            if (dgv.Rows.Count > 0)
            {
                // add the columns
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    table.Columns.Add(column.Name);
                }

                // add the rows
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Rows with nothing in the first column, such as the grid's new row, are
                    // skipped.
                    if (row.Cells[0].Value == null)
                        continue;

                    // When a check column is given, rows whose value there converts to 0 are
                    // skipped as well.
                    if (ColumnCek != "")
                    {
                        if (MyConvert.ToDouble(row.Cells[ColumnCek].Value) == 0)
                            continue;
                    }

                    DataRow newTableRow = table.NewRow();
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value == null)
                            newTableRow[cell.ColumnIndex] = DBNull.Value; // add Data
                        else
                        {
                            // A column named EXDATE is sent as year-month-day text instead of a
                            // date value.
                            if (cell.OwningColumn.Name == "EXDATE")
                            {
                                DateTime dt = MyConvert.ToDate(cell.Value);
                                string _byashdate = dt.Year + "-" + MyFunction.GetNoJurnal(dt.Month, "00") + "-" + MyFunction.GetNoJurnal(dt.Day, "00");
                                newTableRow[cell.ColumnIndex] = _byashdate; // add Data
                            }
                            else
                            {
                                newTableRow[cell.ColumnIndex] = cell.Value; // add Data
                            }
                        }

                    }

                    table.Rows.Add(newTableRow);
                }
            }

            return table;
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            // These checks run before the loading dialog appears: a payer is always required, and
            // with Cek/Giro ticked a giro account too.
            if (txtTerimaDari.Text.ToString() == "")
            {
                MessageBox.Show("Terima Dari Belum di Isi.");
                txtTerimaDari.Focus();
                return;
            }
            if (txtAkunGiro.Text.ToString() == "" && cbCekGiro.Checked)
            {
                MessageBox.Show("Akun Giro Belum di Isi.");
                txtAkunGiro.Focus();
                return;
            }
            // A date rejected by the shared date check stops the save, with no further message
            // from this method.
            if (!MyFunction.CekTanggalTransaksi(dtTanggal.Value))
                return;

            // The loading dialog lives in the shared frm.Loading2 field, and each exit below
            // closes and disposes it before showing its message.
            frm.Loading2 = new Data_Master.frmLoading2();
            frm.Loading2.Show();
            if (frm.Loading2 != null)
            {
                frm.Loading2.lbHeader.Text = "Simpan Transaksi";
                frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Menyimpan Transaksi";
                frm.Loading2.lbHeader.Refresh();
                frm.Loading2.lbDetail.Refresh();
                frm.Loading2.imloading.Refresh();
            }

            // The branch follows _TipeKasMasuk.
            if (_TipeKasMasuk == 1)
            {
                // A count of 1 is only the grid's new row, so at least one real line is needed.
                if (dgvItemKasMasuk.Rows.Count <= 1)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The total is recomputed so txtTotalNilai.Tag matches the grid before it is sent
                // as jumlah.
                hitungtotalkasmasuk();

                // The header goes out under the id drawn in LoadDefaultGenjur or restored by
                // LoadDataKasMasuk.
                string noindex = _idGenjur;
                int keltrans = Convert.ToInt32(KelTrans.KasMasuk);
                int deptid = MyConvert.ToInt32(txtDept.Tag);
                string noref = txtNoRef.Text;
                // An untouched placeholder is sent as an empty reference.
                if (txtNoRef.Text == defaultNoref)
                    noref = "";
                string keterangan = txtKeterangan.Text;
                string userinput = MyConvert.ToStr(txtUserInput.Tag);
                // Dates are sent as year-month-day text with no zero padding of month or day.
                string tanggal = dtTanggal.Value.Year.ToString() + "-" + dtTanggal.Value.Month.ToString() + "-" + dtTanggal.Value.Day.ToString(); ;
                int isposted = 1;
                string terimadari = MyConvert.ToStr(txtTerimaDari.Tag);
                double jumlah = MyConvert.ToDouble(txtTotalNilai.Tag);
                // The account code, giro number and giro date pass through QuoteString before
                // going into the JSON body.
                string akunpenerima = MyFunction.QuoteString(cbAkunPenerimaan.SelectedValue);
                int isgiro = 0;
                if (cbCekGiro.Checked)
                    isgiro = 1;
                string nogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                string tglgirojthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + "-" + dtJatuhTempoCekGiro.Value.Month.ToString() + "-" + dtJatuhTempoCekGiro.Value.Day.ToString());
                string akungiro = "null";
                // The giro account comes from txtAkunGiro.Tag, filled by cbCekGiro_CheckedChanged
                // or the account lookup, and stays the text null when no giro is used.
                if (cbCekGiro.Checked)
                    akungiro = MyFunction.QuoteString(txtAkunGiro.Tag);
                // Lines whose NILAI is 0 are left out of the detail table, and so are lines
                // without an account code, since ACC_CODE is the first column.
                string columnCek = "NILAI";

                DataTable jsonTable = dgvToJsonFormat(dgvItemKasMasuk, columnCek);
                string idKasMasukGenerate = "";

                // Header, cash record and detail table are nested into one body with genjur,
                // kasmasuk and dtKasMasuk parts.
                var cls2_genjur = new
                {
                    noindex = noindex,
                    keltrans = keltrans,
                    deptid = deptid,
                    noref = noref,
                    keterangan = keterangan,
                    userinput = userinput,
                    useredit = Variables.AppUserID,
                    tanggal = tanggal,
                    isposted = isposted,
                };

                var cls2_kasmasuk = new
                {
                    terimadari = terimadari,
                    jumlah = jumlah,
                    akunpenerima = akunpenerima,
                    isgiro = isgiro,
                    nogiro = nogiro,
                    tglgirojthtempo = tglgirojthtempo,
                    akungiro = akungiro
                };

                var cls2 = new
                {
                    genjur = cls2_genjur,
                    kasmasuk = cls2_kasmasuk,
                    dtKasMasuk = jsonTable
                };

                try
                {
                    // Inisialisasi object JObject untuk nangkep Response
                    JObject joResponse = null;

                    // New entries go to kasmasuk/insertfull and edits to kasmasuk/editfull.
                    if (!_isEdited)
                    {
                        joResponse = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(cls2), "kasmasuk/insertfull"));
                    }
                    else
                    {
                        joResponse = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(cls2), "kasmasuk/editfull"));
                    }

                    // Status 1 is the failure signal on these routes; its message is shown and the
                    // form keeps its data so the user can try again.
                    if (MyConvert.ToInt32(joResponse["status"]) == 1)
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        MessageBox.Show(((JValue)joResponse["message"]).ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The service returns the stored record's NOINDEX under data; a response
                    // without that part throws and ends in the catch below.
                    idKasMasukGenerate = MyConvert.ToStr(((JValue)joResponse["data"]["NOINDEX"]).Value);
                }
                catch (Exception er)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                // Both answers reset the form with fresh ids through SetDefaultValue; No then
                // closes it.
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Yes
                    isBatalTransaksi = false;
                    this.Validate();
                    SetDefaultValue();
                    dgvItemKasMasuk.Rows.Clear();
                    dgvItemKasMasuk.Focus();
                }
                else
                {
                    // No
                    isBatalTransaksi = true;
                    this.Validate();
                    SetDefaultValue();
                    dgvItemKasMasuk.Rows.Clear();
                    dgvItemKasMasuk.Focus();
                    Close();
                }
            }
            if (_TipeKasMasuk == 2)
            {
                // Same empty-grid check for the invoice grid.
                if (dgvPembayaranPiutang.Rows.Count <= 1)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Recomputed so the total sent matches the BAYAR column.
                hitungtotalpembayaranpiutang();

                // Every real row must keep payment plus discount at or below its remaining
                // balance: with 1,000 remaining, paying 900 with a 150 discount (1,050) is
                // refused, and the message names that invoice's reference.
                for (int i = 0; i < dgvPembayaranPiutang.Rows.Count - 1; i++)
                {
                    double bayar = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["BAYAR"].Value.ToString());
                    double total_piutang = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["TOTAL_PIUTANG"].Value.ToString());
                    double sisa_piutang = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["SISA_PIUTANG"].Value.ToString());
                    double diskon = MyConvert.ToDouble(dgvPembayaranPiutang.Rows[i].Cells["DISKON"].Value.ToString());

                    if ((bayar + diskon) > sisa_piutang)
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        MessageBox.Show("Jumlah Pembayaran " + dgvPembayaranPiutang.Rows[i].Cells["NOREF"].Value.ToString() + " Lebih Besar Dari Sisa Piutang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                string noindex = _idGenjur;
                // The header is tagged with the receivable-payment transaction group.
                int keltrans = KelTrans.PembayaranPiutang;
                int deptid = MyConvert.ToInt32(txtDept.Tag);
                string noref = txtNoRef.Text;
                if (txtNoRef.Text == defaultNoref)
                    noref = "";
                string keterangan = txtKeterangan.Text;
                string userinput = MyConvert.ToStr(txtUserInput.Tag);
                string tanggal = dtTanggal.Value.Year.ToString() + "-" + dtTanggal.Value.Month.ToString() + "-" + dtTanggal.Value.Day.ToString(); ;
                int isposted = 1;
                string terimadari = MyConvert.ToStr(txtTerimaDari.Tag);
                double jumlah = MyConvert.ToDouble(txtTotalNilai.Tag);
                string akunpenerima = MyFunction.QuoteString(cbAkunPenerimaan.SelectedValue);
                int isgiro = 0;
                if (cbCekGiro.Checked)
                    isgiro = 1;
                string nogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                string tglgirojthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + "-" + dtJatuhTempoCekGiro.Value.Month.ToString() + "-" + dtJatuhTempoCekGiro.Value.Day.ToString());
                string akungiro = "null";

                if (cbCekGiro.Checked)
                    akungiro = MyFunction.QuoteString(txtAkunGiro.Tag);

                // With no check column, rows whose BAYAR is 0 are still sent; only rows without a
                // reference are dropped.
                string columnCek = ""; // Cek Detail
                DataTable jsonTable = dgvToJsonFormat(dgvPembayaranPiutang, columnCek);
                string idKasMasukGenerate = "";

                var cls2_genjur = new
                {
                    noindex = noindex,
                    keltrans = keltrans,
                    deptid = deptid,
                    noref = noref,
                    keterangan = keterangan,
                    userinput = userinput,
                    useredit = Variables.AppUserID,
                    tanggal = tanggal,
                    isposted = isposted,
                };

                var cls2_kasmasuk = new
                {
                    terimadari = terimadari,
                    jumlah = jumlah,
                    akunpenerima = akunpenerima,
                    isgiro = isgiro,
                    nogiro = nogiro,
                    tglgirojthtempo = tglgirojthtempo,
                    akungiro = akungiro
                };

                var cls2 = new
                {
                    genjur = cls2_genjur,
                    kasmasuk = cls2_kasmasuk,
                    dtKasMasuk = jsonTable
                };

                try
                {
                    // Inisialisasi object JObject untuk nangkep Response
                    JObject joResponse = null;

                    if (!_isEdited)
                    {
                        // New payments and edits go to the piutang payment routes.
                        joResponse = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(cls2), "piutang/insert/pembayaran"));
                    }
                    else
                    {
                        joResponse = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(cls2), "piutang/edit/pembayaran"));
                    }

                    if (MyConvert.ToInt32(joResponse["status"]) == 1)
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        MessageBox.Show(((JValue)joResponse["message"]).ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    idKasMasukGenerate = MyConvert.ToStr(((JValue)joResponse["data"]["NOINDEX"]).Value);
                }
                catch (Exception er)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    // The finally block closes the loading dialog on every way out of the try,
                    // early returns included.
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                }
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Yes
                    isBatalTransaksi = false;
                    this.Validate();
                    SetDefaultValue();
                    dgvPembayaranPiutang.Rows.Clear();
                    dgvPembayaranPiutang.Focus();
                }
                else
                {
                    // No
                    isBatalTransaksi = true;
                    this.Validate();
                    SetDefaultValue();
                    dgvPembayaranPiutang.Rows.Clear();
                    dgvPembayaranPiutang.Focus();
                    Close();
                }
            }
        }

        private void dgvPembayaranPiutang_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Total, remaining and paid amounts on real rows are reformatted; a null or
            // non-numeric value makes the parse throw and is displayed as a formatted zero.
            if ((e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 7) && e.RowIndex != dgvPembayaranPiutang.NewRowIndex)
            {
                try
                {
                    double dblVal = Double.Parse(e.Value.ToString());
                    e.Value = dblVal.ToString(MyFunction.FormatCurr());
                }
                catch
                {
                    double dblVal = 0;
                    e.Value = dblVal.ToString(MyFunction.FormatCurr());
                }
            }
        }

        private void dgvPembayaranPiutang_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Rows written during LoadDataKasMasuk are skipped; every other change recalculates
            // the payment total.
            if (isloaddataedit)
                return;

            hitungtotalpembayaranpiutang();
        }

        private void dgvPembayaranPiutang_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvPembayaranPiutang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridDoubleKlik();
        }

        private void dgvPembayaranPiutang_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the popup here too, but the key is not suppressed, so the grid still
            // handles it afterwards.
            if (e.KeyCode == Keys.Return)
            {
                GridDoubleKlik();
            }
        }

        private void dgvPembayaranPiutang_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Finishing an edit in a DISKON cell also opens the discount dialog; when confirmed,
            // its amount and account replace what was typed.
            if (dgvPembayaranPiutang.CurrentCell.OwningColumn.Name == "DISKON")
            {
                BriviVan.Data_Master.frmDiskonPembayaran diskonPembayaran = new BriviVan.Data_Master.frmDiskonPembayaran();
                diskonPembayaran.RunDiskonPembayaran(2);
                diskonPembayaran.ShowDialog(this);
                if (diskonPembayaran.DialogResult == DialogResult.OK)
                {
                    dgvPembayaranPiutang["DISKON", dgvPembayaranPiutang.CurrentRow.Index].Value = Data_Master.frmDiskonPembayaran.JumlahDiskon;
                    dgvPembayaranPiutang["AKUNDISKON", dgvPembayaranPiutang.CurrentRow.Index].Value = Data_Master.frmDiskonPembayaran.AkunDiskon;
                }
            }
        }

        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            // The row to delete is the current row of the visible page's grid; with no current row
            // the exception falls back to row 0.
            int highlightIndex = 0;
            try
            {
                if (multiPanel1.SelectedPage == pgKasMasuk)
                    highlightIndex = dgvItemKasMasuk.CurrentRow.Index;
                else if (multiPanel1.SelectedPage == pgPembayaranPiutang)
                    highlightIndex = dgvPembayaranPiutang.CurrentRow.Index;
            }
            catch
            {
                highlightIndex = 0;
            }

            if (multiPanel1.SelectedPage == pgKasMasuk)
            {
                if (dgvItemKasMasuk.Rows.Count > 0)
                {
                    try
                    {
                        // The prompt names the row's account; a row with an empty name throws on
                        // ToString, and so does removing the grid's new row, and both are
                        // swallowed without deleting anything.
                        if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvItemKasMasuk.Rows[highlightIndex].Cells["ACC_NAME"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            dgvItemKasMasuk.Rows.RemoveAt(highlightIndex);
                    }
                    catch { }
                }
            }
            else if (multiPanel1.SelectedPage == pgPembayaranPiutang)
            {
                if (dgvPembayaranPiutang.Rows.Count > 0)
                {
                    try
                    {
                        // Same confirmation and removal on the invoice grid, named by the row's
                        // reference.
                        if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvPembayaranPiutang.Rows[highlightIndex].Cells["NOREF"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            dgvPembayaranPiutang.Rows.RemoveAt(highlightIndex);
                    }
                    catch { }
                }
            }
        }

        private void txtTerimaDari_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCekGiro_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking shows the giro fields, grows the header to 125 and proposes the
            // receivable-giro account by code and name; unticking hides them, shrinks the header
            // to 80 and clears the account, so a save then sends null.
            if (cbCekGiro.Checked)
            {
                this.pnlCekGiro.Visible = true;
                this.pnlHeaderTransaksi.Height = 125;
                txtAkunGiro.Tag = AkunPenting.AkunPiutangGiro;
                txtAkunGiro.Text = FirebirdAccess.GetFieldResult("select acc_name from acc where acc_code = '" + AkunPenting.AkunPiutangGiro + "'", "acc_name");
            }
            else
            {
                this.pnlCekGiro.Visible = false;
                this.pnlHeaderTransaksi.Height = 80;
                txtAkunGiro.Tag = null;
                txtAkunGiro.Text = "";
            }
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // The department can be changed only when multi-department is on; otherwise the click
            // does nothing and the session default stays.
            if (Fitur.MultiDept)
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();

                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // The name is read from DEPARTMENT by the chosen key, which becomes the Tag.
                    txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", Data_Master.frmDataPopUp.resultKey);
                    txtDept.Tag = Data_Master.frmDataPopUp.resultKey;
                }
            }
        }

        private void btnPenerima_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            // The card filter follows the visible page, not _TipeKasMasuk: all cards for a general
            // receipt, customers only for a payment.
            if (cbTipeKas.SelectedIndex == 0)
                frm.DataPopUp.RunDataCards(-1); // Semua Account
            else if (cbTipeKas.SelectedIndex == 1)
                frm.DataPopUp.RunDataCards(4); // Pelanggan
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The card's noindex goes to Tag and its name, read from CARDS, to Text.
                txtTerimaDari.Tag = Data_Master.frmDataPopUp.resultKey;
                txtTerimaDari.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + Data_Master.frmDataPopUp.resultKey + "'", "nama");
            }
        }

        private void btnSimpanTagihan_Click(object sender, EventArgs e)
        {
            // Cek Transaksi
            if (dgvPembayaranPiutang.Rows.Count <= 1)
            {
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Sekalian Simpan Genjur
            string qryGenjur = "";
            // The bill is stored as a GENJUR header in group 49 under the form's current
            // _idGenjur.
            int keltrans = 49; // Tagihan Piutang
            int deptid = MyConvert.ToInt32(MyConvert.ToStr(txtDept.Tag));
            string tanggal = dtTanggal.Value.Year.ToString() + "-" + dtTanggal.Value.Month.ToString() + "-" + dtTanggal.Value.Day.ToString(); ;
            // Quotes are doubled so reference and note can sit inside SQL string literals.
            string noref = txtNoRef.Text.Replace("'", "''");
            if (txtNoRef.Text == defaultNoref)
                noref = "";
            string keterangan = txtKeterangan.Text.Replace("'", "''");

            // bagian IsEdited, UserEdit
            string isedited = "'F'";
            string useredit = "null";
            // Editing marks the header 'T' with the current user as editor; a new bill gets 'F'
            // and a null editor.
            if (_isEdited)
            {
                isedited = "'T'";
                useredit = MyFunction.QuoteString(Variables.AppUserID);
            }

            string userinput = MyConvert.ToStr(txtUserInput.Tag);
            int isposted = 1;
            int isPending = 0;
            string jobid = "null";
            
            // The update-or-insert matching noindex makes resaving the same bill replace its
            // header, and the delete that follows drops its old lines before they are inserted
            // again.
            qryGenjur = @"update or insert into genjur ( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, useredit, isposted, ispending, jobid ) values ('" + _idGenjur + "', " + keltrans + ", " + deptid + ", '" + tanggal + "', '" + noref + "', '" + keterangan + "', " + isedited + ", '" + userinput + "', " + useredit + ", " + isposted + ", " + isPending + ", " + jobid + " ) matching (noindex); ";
            qryGenjur += "delete from TAGIHAN_PIUTANG where idgenjur_master = '" + _idGenjur + "'; ";
            // Genjur selesai

            for (int i = 0; i < dgvPembayaranPiutang.Rows.Count - 1; i++)
            {
                // Each real grid row gets its own TAGIHAN_PIUTANG noindex and links the bill to
                // one invoice journal and the customer, with both status fields starting at 0.
                string noindexTagihanPiutang = FirebirdAccess.GetTableNoindex("TAGIHAN_PIUTANG");

                string idgenjur_detail = dgvPembayaranPiutang["NOINDEX", i].Value.ToString();

                qryGenjur += "insert into tagihan_piutang (noindex, idgenjur_master, idgenjur_detail, status_master, status_detail, idcards ) values ('" + noindexTagihanPiutang + "', '" + _idGenjur + "', '" + idgenjur_detail + "', 0, 0, '" + MyConvert.ToStr(txtTerimaDari.Tag) + "' ); ";

            }

            // Header, delete and inserts run as one script; if it reports failure, the form is
            // left as it is.
            if (FirebirdAccess.RunSQLScript(qryGenjur))
            {
                // After a save the user either starts over with fresh ids or closes the form.
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Yes
                    this.Validate();
                    SetDefaultValue();
                    dgvPembayaranPiutang.Rows.Clear();
                    dgvPembayaranPiutang.Focus();
                }
                else
                {
                    // No return
                    Close();
                }
            }
        }
        
        private void btnBukaTagihan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            // Bills are listed for the current customer only.
            frm.DataPopUp.RunDaftarTagihanPiutang(MyConvert.ToStr(txtTerimaDari.Tag));
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Kosongi dgvDetail
                int baris = 0;
                // Opening a bill replaces whatever rows the grid held.
                dgvPembayaranPiutang.Rows.Clear();

                idgenjurTagihan = Data_Master.frmDataPopUp.resultKey;
                // One row per invoice in the chosen bill, summed over its receivable rows as in
                // the invoice popup: remaining is total minus instalments, and that remaining
                // amount is proposed as the payment.
                string qry = @"select tp.idgenjur_detail as idgenjur, g.tanggal, iif(p.istunai=0, dateadd(top.duedays day to G.tanggal), G.tanggal) AS jatuhtempo, g.noref, g.keterangan, sum(hp.total) as total_piutang, sum(hp.cicilan) as cicilan, sum(total-cicilan) as sisa_piutang from tagihan_piutang tp inner join genjur g on tp.idgenjur_detail = g.noindex left outer join hutangpiutang hp on tp.idgenjur_detail = hp.masterjurnal INNER JOIN PENJUALAN P ON P.nojurnal = G.noindex LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex where tp.idcards = '" + MyConvert.ToStr(txtTerimaDari.Tag) + @"' and tp.idgenjur_master = '" + idgenjurTagihan + @"' group by tp.idgenjur_master, g.tanggal, g.noref, g.keterangan, p.istunai, TOP.duedays, tp.idgenjur_detail ";
                DataTable dt = FirebirdAccess.GetDataTable(qry);
                foreach (DataRow dr in dt.Rows)
                {
                    // No load guard is raised here, so each written cell recalculates the total as
                    // the rows fill.
                    dgvPembayaranPiutang.Rows.Add();
                    dgvPembayaranPiutang["NOINDEX", baris].Value = dr["idgenjur"].ToString();
                    dgvPembayaranPiutang["NOREF", baris].Value = dr["noref"].ToString();
                    dgvPembayaranPiutang["TANGGAL", baris].Value = MyConvert.toDate(dr["tanggal"]).ToShortDateString();
                    dgvPembayaranPiutang["JATUHTEMPO", baris].Value = MyConvert.toDate(dr["JATUHTEMPO"]).ToShortDateString();
                    dgvPembayaranPiutang["DISKON", baris].Value = 0;
                    dgvPembayaranPiutang["TOTAL_PIUTANG", baris].Value = dr["TOTAL_PIUTANG"];
                    dgvPembayaranPiutang["SISA_PIUTANG", baris].Value = dr["SISA_PIUTANG"];
                    dgvPembayaranPiutang["BAYAR", baris].Value = dr["SISA_PIUTANG"];
                    baris++;
                }
                // The written values are committed once all invoices are in.
                dgvPembayaranPiutang.EndEdit();
            }
        }

        private void btnCetakTagihan_Click(object sender, EventArgs e)
        {
            // searching tagihan
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            // A bill is picked from the customer's list, then the print-list dialog for the
            // Piutang group chooses the layout file that CetakFaktur prints the bill with.
            frm.DataPopUp.RunDaftarTagihanPiutang(MyConvert.ToStr(txtTerimaDari.Tag));
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                idgenjurTagihan = Data_Master.frmDataPopUp.resultKey;
                frm.DaftarCetak = new frmDaftarCetak();
                frm.DaftarCetak.RunDaftarCetak("Piutang", idgenjurTagihan);
                frm.DaftarCetak.ShowDialog();
                if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                {
                    frm.FrontData.CetakFaktur(idgenjurTagihan, frmDaftarCetak.filename);
                }
            }
        }

        private void btnAkunGiro_Click(object sender, EventArgs e)
        {
            // The shared account lookup works directly on txtAkunGiro.
            MyFunction.LookupAkun(txtAkunGiro);
        }

        private void txtAkunGiro_TextChanged(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }
    }
}
