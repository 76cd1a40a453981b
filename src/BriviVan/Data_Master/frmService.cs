/*
 * Edits one repair-service record in a modal dialog. Run either loads an existing SERVICE row by
 * its noindex or prepares a new one with a reserved service number and default accounts, and then
 * shows the form. The loaders fill the lookup combos, the technician and spare-part grids and the
 * forwarding fields from Firebird queries. HitungTotal keeps the subtotal, tax and grand-total
 * boxes in step with the parts grid and the fee and discount boxes. Popup forms supply keys that
 * are kept in control Tag properties, while each Text shows codes and names. btnSimpan validates,
 * writes the header with update-or-insert and rewrites both detail tables in one script; the
 * reserved number is given back on cancel or close unless the record was saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Data_Master
{


    public partial class frmService : BriviVan.frmStandar
    {
        /// <summary>
        /// Only sets up appearance: the header text, the popup background from the theme folder,
        /// the list style of both grids and the search icon on five lookup buttons. No data is read
        /// until Run is called.
        /// </summary>
        public frmService()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Masukkan Data Service";
            // The image is read from disk under Variables.AppThemes. A missing file makes the
            // Bitmap constructor throw while the form is being built.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvBarangJasa);
            ComponentConfig.DataGridView_List(dgvTeknisi);
            MyFunction.SettingImageCari(btnNoJurnal);
            MyFunction.SettingImageCari(btnKodeCust);
            MyFunction.SettingImageCari(btnKodeBarang);
            MyFunction.SettingImageCari(btnKodePengalihan);
            MyFunction.SettingImageCari(btnStatusService);
        }

        /// <summary>
        /// Key of the SERVICE row being edited. Run sets it, and for a new record btnSimpan
        /// replaces it with a fresh noindex before building any statement. The header and both
        /// detail deletes and inserts therefore use the same key.
        /// </summary>
        private string _idDataService;

        /// <summary>
        /// True when an existing row is opened; Run overwrites it. It decides whether Run loads or
        /// defaults the fields, whether btnSimpan asks for a new key, whether Batal gives the
        /// number back and whether the forwarding tab gets default dates.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Set the first time the forwarding tab is selected for a new record, so the default dates
        /// and estimate are written only once per form.
        /// </summary>
        private bool _isPengalihanDiisi = false;
        /// <summary>
        /// Reference number reserved through MyFunction.GetNomorRef for a new record; zero means
        /// nothing is held. FormClosing gives back any nonzero value. Batal and a successful save
        /// both set it to zero before closing, so the give-back runs at most once and never for a
        /// saved record.
        /// </summary>
        private int _NoService = 0;

        //Data Status
        private BindingSource bsStatus = new BindingSource();
        /// <summary>
        /// Each lookup or grid has a BindingSource and DataSet pair. The loaders hand the same
        /// DataSet instance to FirebirdAccess.DataTableToDataSet on every reload and then bind to
        /// its member named Table1.
        /// </summary>
        private DataSet dsStatus = new DataSet();


        //Data Pembayaran
        private BindingSource bsBayarDengan = new BindingSource();
        private DataSet dsBayarDengan = new DataSet();


        //Data Pengerjaan
        private BindingSource bsTeknisi = new BindingSource();
        private DataSet dsTeknisi = new DataSet();

        private BindingSource bsSparepart = new BindingSource();
        private DataSet dsSparepart = new DataSet();

        /// <summary>
        /// Fills the status combo from sqlDataMaster.qryStatusService. Because ValueMember is
        /// noindex, SelectedValue holds the status key, which LoadDataService assigns and btnSimpan
        /// writes into STATUSSERVICE.
        /// </summary>
        private void LoadDataStatus()
        {
            // The filter is cleared before rebinding, so a reload always shows every status.
            bsStatus.Filter = "";
            bsStatus.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryStatusService()), dsStatus);
            bsStatus.DataMember = "Table1";
            cbServiceStatus.DataSource = bsStatus;
            cbServiceStatus.DisplayMember = "NAMASTATUS";
            cbServiceStatus.ValueMember = "noindex";
        }


        /// <summary>
        /// Same pattern for the payment-method combo, whose noindex becomes BAYARDENGAN on save.
        /// Item order matters to cbBayarDengan_SelectedIndexChanged, which treats the item at index
        /// 0 as the one without card details.
        /// </summary>
        private void LoadDataPembayaran()
        {
            bsBayarDengan.Filter = "";
            bsBayarDengan.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryDaftarBayarDengan()), dsBayarDengan);
            bsBayarDengan.DataMember = "Table1";
            cbBayarDengan.DataSource = bsBayarDengan;
            cbBayarDengan.DisplayMember = "nama";
            cbBayarDengan.ValueMember = "noindex";
        }

        private void LoadStatusService()
        {
        }

        /// <summary>
        /// Entry point for callers. isEdited true opens the row whose noindex is idDataService;
        /// false starts a new service. Both combos are loaded first in either mode, then the fields
        /// are filled, and ShowDialog blocks until the form closes.
        /// </summary>
        public void Run(bool isEdited, string idDataService)
        {
            _isEdited = isEdited;
            _idDataService = idDataService;

            // Without the accounting feature the account group box is hidden, but the account tags
            // are still set below and still written on save.
            if (!Fitur.UseAccounting) { gbAkuntansi.Visible = false; }

            // Combos are loaded before any field is set, because the edited record's status and
            // payment keys are assigned to SelectedValue and need bound items to match.
            LoadDataPembayaran();
            LoadDataStatus();

            if (_isEdited)
            {
                LoadDataService();
            }
            else
            {
                // One query fetches the three default accounts. The FilterDataTableString calls
                // below pick each name from this table by acc_code. As a result a new record shows
                // only the account name, while an edited record shows code and name.
                DataTable dt = FirebirdAccess.GetDataTable("select acc_code, acc_name"
                    + " from acc"
                    + " where acc_code in ('" + AkunPenting.AkunPenjualanTunai + "', '" + AkunPenting.AkunOngkosKirimPenjualan + "', '" + AkunPenting.AkunDiskonPenjualan + "'); ");
                // Reserves the next service number for the current year and month and keeps it in
                // _NoService, so it can be given back if the record is never saved. The formatted
                // number becomes both the service code and the journal reference below.
                _NoService = MyFunction.GetNomorRef(KelTrans.Service, DateTime.Now.Year, DateTime.Now.Month);
                txtKodeService.Text = MyFunction.GetNomorTransaksi(KelTrans.Service, DateTime.Now.Year, DateTime.Now.Month, _NoService);
                dtTanggalService.Value = DateTime.Now;
                // The default service time is 3. New records start without warranty, forwarding or
                // completion.
                txtWaktuService.Value = 3;

                txtAkunService.Tag = AkunPenting.AkunPenjualanTunai;
                txtAkunService.Text = MyFunction.FilterDataTableString(dt, "acc_code", MyConvert.ToStr(txtAkunService.Tag), "acc_name");
                txtAkunBiayaLain.Tag = AkunPenting.AkunOngkosKirimPenjualan;
                txtAkunBiayaLain.Text = MyFunction.FilterDataTableString(dt, "acc_code", MyConvert.ToStr(txtAkunBiayaLain.Tag), "acc_name");
                txtAkunDiskon.Tag = AkunPenting.AkunDiskonPenjualan;
                txtAkunDiskon.Text = MyFunction.FilterDataTableString(dt, "acc_code", MyConvert.ToStr(txtAkunDiskon.Tag), "acc_name");

                // Picks the payment method whose key is 0. Any resulting index change reaches
                // cbBayarDengan_SelectedIndexChanged, which sets the visibility of the card
                // fields.
                cbBayarDengan.SelectedValue = 0;
                cbAlihkanService.Checked = false;
                cbGunakanGaransi.Checked = false;
                cbSelesai.Checked = false;

                //SERVICE CONTROL
                txtNoRef.Text = txtKodeService.Text;
                dtTanggalTrans.Value = DateTime.Now;
                txtGaransiHingga.Text = "";

                // The grids are built even for a new record so that their columns exist. The
                // detail queries run with the current _idDataService, and the column setup needs
                // them to return their named columns even when no rows match.
                LoadDataTeknisi();
                LoadDataSparepart();
                LoadPengalihan();
            }
            // Modal: Run returns only after Batal, Simpan or closing the window, and FormClosing
            // may then give back the reserved number.
            ShowDialog();
        }


        /// <summary>
        /// Loads every field of an existing service with one query. Inventory and customer are
        /// inner joins, so a service whose item or customer row is missing returns no row and
        /// leaves the fields untouched. Accounts, supplier, warranty, journal and user are outer
        /// joins and may come back null. The warranty leads to the journal and the journal to the
        /// user, so a service without warranty shows no journal number or cashier.
        /// </summary>
        private void LoadDataService()
        {
            string query = "select s.noindex, g.noindex as idGenjur, g.noref, g.tanggal as tglTrans, s.no_service,"
            + " gr.noindex as idGaransi, gr.NOGARANSI, gr.GARANSI_HINGGA, "
             + "  s.idbarang, inv.kode as kodeBarang, inv.nama as namaBarang,"
            + "  s.idcust, c.kode as kodeCustomer, c.nama as namaCustomer, s.noseri,"
             + " s.tglservice, s.waktuservice, s.ketservice,"
              + "s.isgunakangaransi, s.isalihkanservice, s.isselesai, s.statusservice, s.keluhan,"
            + "  s.kelengkapan, s.total_service, s.total_biayalain, s.total_pajak,"
            + "  s.diskon_persen, s.diskon_nominal, s.akunservice, aservice.acc_name as namaakunservice,"
            + "  s.akunbiaya, abiaya.acc_name as namaakunbiaya, s.akundiskon, adiskon.acc_name as namakundiskon, s.akunpajak,"
            + "  apajak.acc_name as namaakunpajak, s.bayardengan, s.nomorkartu, s.pemilikkartu,"
            + "  s.idsupplier, sup.nama as namasupplier, s.tglkirim, s.tglterima,"
            + "  s.estimasipengalihan, s.ketpenerimaan, s.ketpengalihan, u.username"
            + " from service s"
            + " inner join inventory inv on s.idbarang = inv.noindex"
            + " inner join cards c on s.idcust = c.noindex"
           + "  left outer join acc aservice on s.akunservice = aservice.acc_code"
            + " left outer join acc abiaya on s.akunbiaya = abiaya.acc_code"
            + " left outer join acc adiskon on s.akundiskon = adiskon.acc_code"
            + " left outer join acc apajak on s.akunpajak = apajak.acc_code"
            + " left outer join cards sup on s.idsupplier = sup.noindex"
            + " left outer join garansi gr on s.no_garansi = gr.noindex"
            + " left outer join genjur g on gr.nojurnal = g.noindex"
            + " left outer join users u on g.userinput = u.noindex"
            + " where s.noindex = '" + _idDataService + "'; ";
            DataTable dt = FirebirdAccess.GetDataTable(query);
            // Filtering on noindex is expected to give one row. If none comes back, nothing below
            // runs, including the grid and forwarding loads.
            foreach (DataRow r in dt.Rows)
            {
                // Tag holds the journal key and Text its reference. Validation checks
                // txtNoJurnal.Tag when warranty use is on.
                txtNoJurnal.Tag = r["idGenjur"];
                txtNoJurnal.Text = r["noref"].ToString();

                txtKodeGaransi.Tag = r["idGaransi"];
                txtKodeGaransi.Text = r["NOGARANSI"].ToString();
                // The warranty end date is shown as day, long month name from
                // Accounting.GetNamaBulanPanjang, then year, the same text btnNoJurnal_Click
                // builds.
                if (r["GARANSI_HINGGA"] != DBNull.Value)
                {
                    DateTime garansiHingga = MyConvert.toDate(r["GARANSI_HINGGA"]);
                    txtGaransiHingga.Text = garansiHingga.Day.ToString() + " " + Accounting.GetNamaBulanPanjang(garansiHingga.Month) + " " + garansiHingga.Year.ToString();
                }

                // NO_SERVICE takes the place of a newly reserved number. _NoService stays 0 in
                // this mode, so closing gives nothing back.
                txtKodeService.Text = r["NO_SERVICE"].ToString();
                if (r["tglservice"] != null) dtTanggalService.Value = MyConvert.ToDate(r["tglservice"]);
                lbKasir.Text = r["username"].ToString();
                txtKodeCust.Tag = r["idcust"];
                txtKodeCust.Text = r["kodeCustomer"].ToString();
                txtNamaCust.Text = r["namaCustomer"].ToString();
                txtKeterangan.Text = r["ketservice"].ToString();
                txtKodeBarang.Tag = r["idbarang"];
                txtKodeBarang.Text = r["kodeBarang"].ToString();
                txtNamaBarang.Text = r["namaBarang"].ToString();
                txtNoSeri.Text = r["noseri"].ToString();
                txtKeluhan.Text = r["keluhan"].ToString();
                txtKelengkapan.Text = r["kelengkapan"].ToString();
                // Matches because LoadDataStatus bound ValueMember to noindex before this runs.
                cbServiceStatus.SelectedValue = r["statusservice"];
                txtWaktuService.Value = MyConvert.ToInt32(r["waktuservice"]);
                // Flags are stored as integers. Only 1 counts as set; any other value clears the
                // box.
                if (MyConvert.ToInt32(r["isgunakangaransi"]) == 1) cbGunakanGaransi.Checked =true; else cbGunakanGaransi.Checked =false;
                if (MyConvert.ToInt32(r["isalihkanservice"]) == 1) cbAlihkanService.Checked = true; else cbAlihkanService.Checked = false;
                if (MyConvert.ToInt32(r["isselesai"]) == 1) cbSelesai.Checked = true; else cbSelesai.Checked = false;

                //Teknisi n Sparepart
                LoadDataTeknisi();
                // LoadDataSparepart ends in HitungTotal, which writes the computed tax and grand
                // total. The stored values assigned further down replace them.
                LoadDataSparepart();

                //Pengalihan
                LoadPengalihan();

                //Pembayaran
                txtNoRef.Text = r["noref"].ToString();
                // txtNoRef reuses the journal noref. The fee and discount boxes are set before
                // txtTotalPenjualan, so whatever recalculation those changes trigger, the total
                // shown last is the stored TOTAL_SERVICE.
                dtTanggalTrans.Value = MyConvert.toDate(r["tglTrans"]);
                txtBiayaLain.Text = MyFunction.FormatCurr(MyConvert.ToDouble(r["TOTAL_BIAYALAIN"]), 0);
                txtDiskonNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(r["diskon_nominal"]), 0);
                // The discount percent passes 2 to FormatCurr, where the money amounts pass 0.
                txtDiskonPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(r["diskon_persen"]), 2);
                txtTotalPajak.Text = MyFunction.FormatCurr(MyConvert.ToDouble(r["total_pajak"]), 0);
                txtTotalPenjualan.Text = MyFunction.FormatCurr(MyConvert.ToDouble(r["total_service"]), 0);
                cbBayarDengan.SelectedValue = r["bayardengan"];
                txtNomorKartu.Text = r["nomorkartu"].ToString();
                txtPemilikKartu.Text = r["pemilikkartu"].ToString();
                txtAkunService.Tag = r["akunservice"];
                // Edited records show code, a hyphen and name. With a null account the text is
                // just the separator.
                txtAkunService.Text = r["akunservice"].ToString() + " - " + r["namaakunservice"].ToString();
                txtAkunBiayaLain.Tag = r["akunbiaya"];
                txtAkunBiayaLain.Text = r["akunbiaya"].ToString() + " - " + r["namaakunbiaya"].ToString();
                txtAkunDiskon.Tag = r["akundiskon"];
                txtAkunDiskon.Text = r["akundiskon"].ToString() + " - " + r["namakundiskon"].ToString();
            }
        }

        /// <summary>
        /// Rebuilds the technician grid from qryServiceTeknisi for the current service key. Columns
        /// and data source are cleared first so the grid takes its columns afresh from the new
        /// data. IDTEKNISI stays hidden and is read on save. Code and name are read-only because
        /// the card popup fills them; commission and note are typed in. Any failure, such as a
        /// column name the query does not return, is shown as a message.
        /// </summary>
        private void LoadDataTeknisi()
        {
            try
            {
                dgvTeknisi.Columns.Clear();
                dgvTeknisi.DataSource = null;
                bsTeknisi.Filter = "";
                bsTeknisi.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryServiceTeknisi(_idDataService)), dsTeknisi);
                bsTeknisi.DataMember = "Table1";
                // Shown unbound: Mono's bound grid adds empty rows to the list when its new row is entered.
                MDataGridView.ShowRows(dgvTeknisi, bsTeknisi);

                // Hides every column, then reveals four by name. These names must match the column
                // names the query returns.
                for (int i = 0; i < dgvTeknisi.Columns.Count; i++)
                {
                    dgvTeknisi.Columns[i].Visible = false;
                }
                dgvTeknisi.Columns["KODE"].Visible = true;
                dgvTeknisi.Columns["NAMA"].Visible = true;
                dgvTeknisi.Columns["KOMISI"].Visible = true;
                dgvTeknisi.Columns["KETERANGAN"].Visible = true;

                dgvTeknisi.Columns["KODE"].HeaderText = "Kode";
                dgvTeknisi.Columns["NAMA"].HeaderText = "Nama";
                dgvTeknisi.Columns["KOMISI"].HeaderText = "Komisi (" + Variables.DefaultCurrencySymbol + ")";
                dgvTeknisi.Columns["KETERANGAN"].HeaderText = "Keterangan";

                dgvTeknisi.Columns["KOMISI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvTeknisi.Columns["KOMISI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTeknisi.Columns["KOMISI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // FillWeight is relative: with 100, 150, 100 and 200, the note column gets about
                // twice the width of the code column.
                dgvTeknisi.Columns["KODE"].FillWeight = 100;
                dgvTeknisi.Columns["NAMA"].FillWeight = 150;
                dgvTeknisi.Columns["KOMISI"].FillWeight = 100;
                dgvTeknisi.Columns["KETERANGAN"].FillWeight = 200;

                dgvTeknisi.Columns["KODE"].ReadOnly = true;
                dgvTeknisi.Columns["NAMA"].ReadOnly = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Same rebuild for the parts grid from qryServiceSparepart, but without a try block, so a
        /// load error propagates out of Run. The hidden columns IDBARANG, IDSATUAN, IDPAJAK,
        /// IDSATUANPENGALI and QTYSATUANPENGALI carry the keys that HitungTotal and btnSimpan read.
        /// Only quantity and price are editable. Code and unit come from DoubleClickBarangJasa, and
        /// TOTAL comes from dgvBarangJasa_CellValueChanged.
        /// </summary>
        private void LoadDataSparepart()
        {
            dgvBarangJasa.Columns.Clear();
            dgvBarangJasa.DataSource = null;
            bsSparepart.Filter = "";
            bsSparepart.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryServiceSparepart(_idDataService)), dsSparepart);
            bsSparepart.DataMember = "Table1";
            MDataGridView.ShowRows(dgvBarangJasa, bsSparepart);

            for (int i = 0; i < dgvBarangJasa.Columns.Count; i++)
            {
                dgvBarangJasa.Columns[i].Visible = false;
            }
            dgvBarangJasa.Columns["KODEBARANG"].Visible = true;
            dgvBarangJasa.Columns["NAMABARANG"].Visible = true;
            dgvBarangJasa.Columns["JUMLAH"].Visible = true;
            dgvBarangJasa.Columns["SATUAN"].Visible = true;
            dgvBarangJasa.Columns["HARGA"].Visible = true;
            dgvBarangJasa.Columns["TOTAL"].Visible = true;

            dgvBarangJasa.Columns["KODEBARANG"].HeaderText = "Kode";
            dgvBarangJasa.Columns["NAMABARANG"].HeaderText = "Nama";
            dgvBarangJasa.Columns["JUMLAH"].HeaderText = "Jumlah";
            dgvBarangJasa.Columns["SATUAN"].HeaderText = "Satuan";
            dgvBarangJasa.Columns["HARGA"].HeaderText = "Harga";
            dgvBarangJasa.Columns["TOTAL"].HeaderText = "Total";

            dgvBarangJasa.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvBarangJasa.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBarangJasa.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvBarangJasa.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvBarangJasa.Columns["HARGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBarangJasa.Columns["HARGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvBarangJasa.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvBarangJasa.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBarangJasa.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvBarangJasa.Columns["KODEBARANG"].FillWeight = 100;
            dgvBarangJasa.Columns["NAMABARANG"].FillWeight = 150;
            dgvBarangJasa.Columns["JUMLAH"].FillWeight = 100;
            dgvBarangJasa.Columns["SATUAN"].FillWeight = 100;
            dgvBarangJasa.Columns["HARGA"].FillWeight = 100;
            dgvBarangJasa.Columns["TOTAL"].FillWeight = 100;

            dgvBarangJasa.Columns["KODEBARANG"].ReadOnly = true;
            dgvBarangJasa.Columns["NAMABARANG"].ReadOnly = true;
            dgvBarangJasa.Columns["SATUAN"].ReadOnly = true;
            dgvBarangJasa.Columns["TOTAL"].ReadOnly = true;
            // Recalculates from the freshly shown rows so that subtotal and tax match the loaded
            // parts.
            HitungTotal();
        }

        /// <summary>
        /// Fills the forwarding tab from the same SERVICE row. The supplier's code and name come
        /// through an outer join, so a service without a supplier still returns its row.
        /// </summary>
        private void LoadPengalihan()
        {
            // The forwarding is read from the service row, where btnSimpan writes it.
            string query = "select p.noindex, p.idsupplier, sup.kode, sup.nama, p.tglkirim as tanggalkirim,"
            + " p.tglterima as tanggalterima, p.estimasipengalihan, p.ketpengalihan as keteranganpengiriman, p.ketpenerimaan as keteranganpenerimaan, p.noindex as idservice"
            + " from SERVICE p left outer join cards sup on p.idsupplier = sup.noindex"
            + " where p.noindex = '" + _idDataService + "'; ";
            DataTable dt = FirebirdAccess.GetDataTable(query);
            foreach (DataRow r in dt.Rows)
            {
                txtKodePengalihan.Tag = r["idsupplier"];
                txtKodePengalihan.Text = r["kode"].ToString();
                txtNamaPengalihan.Text = r["nama"].ToString();
                // The pickers are only assigned from a returned row. Where the loop finds no row,
                // they keep their earlier values.
                if (r["tanggalkirim"] != null) dtTanggalKirim.Value = MyConvert.ToDate(r["tanggalkirim"]);
                if (r["tanggalterima"] != null) dtTanggalTerima.Value = MyConvert.ToDate(r["tanggalterima"]);
                txtEstimasiPengalihan.Value = MyConvert.ToInt32(r["estimasipengalihan"]);
                txtKetPengalihan.Text = r["keteranganpengiriman"].ToString();
                txtKetPenerimaan.Text = r["keteranganpenerimaan"].ToString();
            }
        }

        public void HapusDataService(string idDataService)
        {
        }

        #region Informasi

        /// <summary>
        /// Switching warranty use toggles the journal and warranty fields together. When it is on,
        /// the item lookup button is hidden because btnNoJurnal_Click fills the item from the
        /// warranty record. When it is off, the button comes back and focus moves to the customer.
        /// The field values are not cleared in either direction.
        /// </summary>
        private void cbGunakanGaransi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGunakanGaransi.Checked)
            {
                lbNojurnal.Enabled = true;
                txtNoJurnal.Enabled = true;
                btnNoJurnal.Enabled = true;

                lbKodeGaransi.Enabled = true;
                txtKodeGaransi.Enabled = true;
                lbGaransiHingga.Enabled = true;
                txtGaransiHingga.Enabled = true;
                btnKodeBarang.Visible = false;
                txtNoJurnal.Focus();
            }
            else
            {
                lbNojurnal.Enabled = false;
                txtNoJurnal.Enabled = false;
                btnNoJurnal.Enabled = false;

                lbKodeGaransi.Enabled =false;
                txtKodeGaransi.Enabled = false;
                lbGaransiHingga.Enabled = false;
                txtGaransiHingga.Enabled = false;
                btnKodeBarang.Visible = true;
                txtKodeCust.Focus();
            }
        }

        #endregion

        #region Pengalihan
        private void SetDefaultPengalihanValue()
        {
        }
        #endregion

        #region function
        /// <summary>
        /// Keeps the forwarding tab present only while forwarding is chosen. The page is removed
        /// first on every call, so inserting it never adds a second copy; it is then put back at
        /// position 2. Exceptions, such as an insert position beyond the current page count, are
        /// swallowed.
        /// </summary>
        private void cbAlihkanService_CheckedChanged(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tpPengalihan);
            try
            {
                if (cbAlihkanService.Checked)
                {
                    tabControl1.TabPages.Insert(2, tpPengalihan);
                }
                else
                {
                    tabControl1.TabPages.Remove(tpPengalihan);
                }
                SetDefaultPengalihanValue();
            }
            catch { }
        }
        private void frmService_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        #region button
        /// <summary>
        /// Cancel. For a new record the reserved number goes back through MyFunction.InsertNoJurgal
        /// with the current year, month and default department. An edited record holds no reserved
        /// number, so nothing is given back.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            if (!_isEdited) MyFunction.InsertNoJurgal(KelTrans.Service, _NoService, DateTime.Now.Year, DateTime.Now.Month, Variables.DefaultDept);
            // The number is given back here, so closing does not give it back again.
            _NoService = 0;
            this.Close();
        }

        /// <summary>
        /// Picks the sale whose warranty is being serviced. The chosen journal key and warranty
        /// index are read from static members of frmDataPopUp after the popup closes. Dependent
        /// fields are cleared first, then refilled by single-value lookups. Each lookup uses a Tag
        /// set just above it, so the order of these steps cannot be rearranged.
        /// </summary>
        private void btnNoJurnal_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDaftarPenjualanByGaransi();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Tag keeps the genjur noindex, and Text shows its noref.
                txtNoJurnal.Tag = frmDataPopUp.resultKey.ToString();
                txtNoJurnal.Text = FirebirdAccess.MyLookup("noref", "genjur", "noindex", frmDataPopUp.resultKey);

                txtKodeGaransi.Tag = null;
                txtKodeGaransi.Text = "";
                txtGaransiHingga.Text = "";
                txtKodeBarang.Tag = null;
                txtKodeBarang.Text = "";
                txtNamaBarang.Text = "";
                txtNoSeri.Text = "";

                txtKodeGaransi.Tag = frmDataPopUp.indexGaransi;
                txtKodeGaransi.Text = FirebirdAccess.MyLookup("NOGARANSI", "GARANSI", "NOINDEX", MyConvert.ToStr(txtKodeGaransi.Tag));
                DateTime garansiHingga = MyConvert.ToDate(FirebirdAccess.MyLookup("GARANSI_HINGGA", "GARANSI", "NOINDEX", MyConvert.ToStr(txtKodeGaransi.Tag)));
                txtGaransiHingga.Text = garansiHingga.Day.ToString() + " " + Accounting.GetNamaBulanPanjang(garansiHingga.Month) + " " + garansiHingga.Year.ToString();
                // The customer comes from the sale whose journal was picked, so it depends on
                // txtNoJurnal.Tag being set above.
                txtKodeCust.Tag = FirebirdAccess.MyLookup("idcustomer", "penjualan", "nojurnal", MyConvert.ToStr(txtNoJurnal.Tag));
                txtKodeCust.Text = FirebirdAccess.MyLookup("Kode", "Cards", "Noindex", MyConvert.ToStr(txtKodeCust.Tag));
                txtNamaCust.Text = FirebirdAccess.MyLookup("nama", "Cards", "Noindex", MyConvert.ToStr(txtKodeCust.Tag));
                // Item and serial number come from the warranty record, not from the sale.
                txtKodeBarang.Tag = FirebirdAccess.MyLookup("idbarang", "garansi", "noindex", MyConvert.ToStr(txtKodeGaransi.Tag));
                txtKodeBarang.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", MyConvert.ToStr(txtKodeBarang.Tag));
                txtNamaBarang.Text = FirebirdAccess.MyLookup("nama", "inventory", "noindex", MyConvert.ToStr(txtKodeBarang.Tag));
                txtNoSeri.Text = FirebirdAccess.MyLookup("NOSERI", "garansi", "noindex", MyConvert.ToStr(txtKodeGaransi.Tag));

                txtKeluhan.Focus();
            }
        }

        private void frmService_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, showing a message and moving
        /// focus to the field. Keys are checked through Tag, so a code typed into a box without
        /// using its popup does not count.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (cbGunakanGaransi.Checked)
            {
                // A warranty service needs a journal. The tab is switched first so that the
                // focused box is visible.
                if (txtNoJurnal.Tag == null || txtNoJurnal.Tag == "")
                {
                    MessageBox.Show("No. Transaksi tidak boleh kosong.");
                    tabControl1.SelectedTab = tpInformasi;
                    txtNoJurnal.Focus();
                    return false;
                }
            }
            if (txtKodeService.Text == "")
            {
                MessageBox.Show("Kode Service tidak boleh kosong.");
                txtKodeService.Focus();
                return false;
            }
            if (txtKodeCust.Tag == null || txtKodeCust.Tag == "")
            {
                MessageBox.Show("Kode Pelanggan tidak boleh kosong.");
                txtKodeCust.Focus();
                return false;
            }
            if (cbServiceStatus.Text == "")
            {
                MessageBox.Show("Status Service harus di tentukan.");
                cbServiceStatus.Focus();
                return false;
            }
            if (txtKodeBarang.Tag == null || txtKodeBarang.Tag=="")
            {
                MessageBox.Show("Kode Barang tidak boleh kosong.");
                txtKodeBarang.Focus();
                return false;
            }
            if (txtNoSeri.Text == "")
            {
                MessageBox.Show("No. Seri tidak boleh kosong.");
                txtNoSeri.Focus();
                return false;
            }

            // Forwarding needs a supplier key. The forwarding tab is selected so that the focused
            // field is visible.
            if (cbAlihkanService.Checked)
            {
                if (txtKodePengalihan.Tag == null || txtKodePengalihan.Tag == "")
                {
                    MessageBox.Show("Kode Pengalihan tidak boleh kosong.");
                    tabControl1.SelectedTab = tpPengalihan;
                    txtKodePengalihan.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// These overloads turn values into SQL literals for the statements built as text; which
        /// one runs depends on the static type of the argument. The object form maps null and
        /// DBNull to the word null. Anything else is quoted with each single quote doubled, so a'b
        /// becomes 'a''b'.
        /// </summary>
        private string iField(object str)
        {
            string result = "null";
            if (str != null && str != DBNull.Value) result = "'" + str.ToString().Replace("'", "''") + "'";
            return result;
        }

        /// <summary>
        /// For strings, the empty string maps to null, while a null reference gives the quoted
        /// empty literal. A blank text box is therefore stored as null.
        /// </summary>
        private string iField(string str)
        {
            string result = "null";
            if (str != "") result = "'" + (str ?? "").Replace("'", "''") + "'";
            return result;
        }

        /// <summary>
        /// Keeps only year, month and day, joined by hyphens, with month and day passed through
        /// MyFunction.GetNoJurnal with the "00" pattern. The time part of the picker is dropped. If
        /// building the text throws, the literal null is returned.
        /// </summary>
        private string iField(DateTime dt)
        {
            string result = "";
            try
            {
                result = "'" + dt.Year.ToString() + "-" + MyFunction.GetNoJurnal(dt.Month, "00") + "-" + MyFunction.GetNoJurnal(dt.Day, "00") + "'";
            }
            catch { result = "null"; }
            return result;
        }

        /// <summary>
        /// Booleans are stored as 1 or 0, matching the flag test in LoadDataService.
        /// </summary>
        private string iField(bool value)
        {
            string result = "0";
            if (value) result = "1";
            return result;
        }

        /// <summary>
        /// Saves the whole form as one script. The script holds an update-or-insert of the SERVICE
        /// header, a delete of all technician rows for the key followed by one insert per grid row,
        /// and the same for parts. Details are therefore replaced rather than merged, so removed
        /// grid rows disappear from the database. On any exception the message is shown and the
        /// form stays open with the number still reserved.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written when validation fails; the failing field already has focus.
                if (!CekSebelumSimpan()) return;

                string query = "", query_detail_teknisi = "", query_detail_sparepart = "";

                if (!_isEdited)
                {
                    // Only new records ask for a key. Edits keep the key given to Run, so
                    // update-or-insert updates the existing row.
                    _idDataService = FirebirdAccess.GetTableNoindex("SERVICE");
                }

                // Firebird's UPDATE OR INSERT without a MATCHING clause matches on the table's
                // primary key. The column list must line up with the values below. Numbers are
                // written with the invariant culture so a decimal comma never reaches the SQL.
                // Forwarding fields are written even when forwarding is off.
                var list = new List<string>
                {
                    "update or insert into service ("
                    , "noindex, no_service, no_garansi, IDBARANG, "
                    , "IDCUST, NOSERI, TGLSERVICE, WAKTUSERVICE, "
                    , "KETSERVICE, ISGUNAKANGARANSI, ISALIHKANSERVICE, ISSELESAI, "
                    , "STATUSSERVICE, KELUHAN, KELENGKAPAN, "
                    , "TOTAL_SERVICE, TOTAL_BIAYALAIN, TOTAL_PAJAK, DISKON_PERSEN, DISKON_NOMINAL, "
                    , "AKUNSERVICE, AKUNBIAYA, AKUNDISKON, "
                    , "BAYARDENGAN, NOMORKARTU, PEMILIKKARTU, "
                    , "IDSUPPLIER, TGLKIRIM, TGLTERIMA, ESTIMASIPENGALIHAN, "
                    , "KETPENERIMAAN, KETPENGALIHAN "
                    , ") values ("
                    , "'" + _idDataService + "', " + iField(txtKodeService.Text) + ", " + iField(txtKodeGaransi.Tag) + ", " + iField(txtKodeBarang.Tag) + ", "
                    , iField(txtKodeCust.Tag) + ", " + iField(txtNoSeri.Text) + ", " + iField(dtTanggalService.Value) + ", " + txtWaktuService.Value.ToString(CultureInfo.InvariantCulture) + ", "
                    , iField(txtKeterangan.Text) + ", " + iField(cbGunakanGaransi.Checked) + ", " + iField(cbAlihkanService.Checked) + ", " + iField(cbSelesai.Checked) + ", "
                    , iField(cbServiceStatus.SelectedValue) + ", " + iField(txtKeluhan.Text) + ", " + iField(txtKelengkapan.Text) + ", "
                    , MyConvert.ToDouble(txtTotalPenjualan.Text).ToString(CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(txtBiayaLain.Text).ToString(CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(txtTotalPajak.Text).ToString(CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(txtDiskonPersen.Text).ToString(CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(txtDiskonNominal.Text).ToString(CultureInfo.InvariantCulture) + ", "
                    , iField(txtAkunService.Tag) + ", " + iField(txtAkunBiayaLain.Tag) + ", " + iField(txtAkunDiskon.Tag) + ", "
                    , iField(cbBayarDengan.SelectedValue) + ", " + iField(txtNomorKartu.Text) + ", " + iField(txtPemilikKartu.Text) + ", "
                    , iField(txtKodePengalihan.Tag) + ", " + iField(dtTanggalKirim.Value) + ", " + iField(dtTanggalTerima.Value) + ", " + txtEstimasiPengalihan.Value.ToString(CultureInfo.InvariantCulture) + ", "
                    , iField(txtKetPenerimaan.Text) + ", " + iField(txtKetPengalihan.Text) + " "
                    , "); "
                };
                // Fragments are appended in list order to form a single statement.
                foreach (string s in list) query += s;

                //Teknisi
                query_detail_teknisi = "delete from SERVICE_TEKNISI where IDSERVICE = '" + _idDataService + "'; ";
                // Count - 1 leaves out the last grid row, which the grid keeps as its entry row,
                // so only completed lines are written.
                for (int i = 0; i < dgvTeknisi.Rows.Count - 1; i++)
                {
                    // IDTEKNISI is read with ToString on the cell value. A row without a
                    // technician key therefore throws, and the catch below stops the save.
                    string idTeknisi = dgvTeknisi["IDTEKNISI", i].Value.ToString();
                    double komisi = MyConvert.ToDouble(dgvTeknisi["KOMISI", i].Value);
                    string keterangan = MyConvert.ToStr(dgvTeknisi["KETERANGAN", i].Value);

                    var list2 = new List<string>
                    {
                        "insert into SERVICE_TEKNISI(",
                        "IDTEKNISI, KOMISI, KETERANGAN, IDSERVICE",
                        ") values (",
                        iField(idTeknisi) + ", " + komisi.ToString(CultureInfo.InvariantCulture) + "," + iField(keterangan) + ", " + iField(_idDataService),
                        "); "
                    };
                    foreach (string s in list2) query_detail_teknisi += s;
                }

                //Sparepart
                query_detail_sparepart = "delete from SERVICE_SPAREPART where IDSERVICE = '" + _idDataService + "'; ";
                // Same pattern for parts: delete by IDSERVICE, then insert each completed row.
                for (int i = 0; i < dgvBarangJasa.Rows.Count - 1; i++)
                {
                    // The hidden keys come from DoubleClickBarangJasa or the load query. Price and
                    // unit factor are passed to iField as strings and so are written quoted, while
                    // quantity is written as a bare number.
                    string idBarang = dgvBarangJasa["IDBARANG", i].Value.ToString();
                    double jumlah = MyConvert.ToDouble(dgvBarangJasa["JUMLAH", i].Value);
                    string idSatuanJumlah = dgvBarangJasa["IDSATUAN", i].Value.ToString();
                    string idPajak = dgvBarangJasa["IDPAJAK", i].Value.ToString();
                    double harga = MyConvert.ToDouble(dgvBarangJasa["HARGA", i].Value);
                    string idSatuanPengali = dgvBarangJasa["IDSATUANPENGALI", i].Value.ToString();
                    // QTYSATUANPENGALI is the unit factor set by the unit picker, 1 for the base
                    // unit.
                    double nilaiPengali = MyConvert.ToDouble(dgvBarangJasa["QTYSATUANPENGALI", i].Value);

                    var list3 = new List<string>
                    {
                        "insert into SERVICE_SPAREPART(",
                        "IDBARANG, JUMLAH, IDSATUAN, ",
                        "IDPAJAK, HARGA, IDSATUANPENGALI, QTYSATUANPENGALI, IDSERVICE",
                        ") values (",
                        iField(idBarang) + ", " + jumlah.ToString(CultureInfo.InvariantCulture) + "," + iField(idSatuanJumlah) + ", ",
                        iField(idPajak) + ", " + iField(harga.ToString(CultureInfo.InvariantCulture)) + ", " + iField(idSatuanPengali) + ", " + iField(nilaiPengali.ToString(CultureInfo.InvariantCulture)) + ", '" + _idDataService + "'",
                        "); "
                    };
                    foreach (string s in list3) query_detail_sparepart += s;
                }

                // Header and detail statements are sent together. The detail deletes come after
                // the header statement for the same key.
                FirebirdAccess.RunSQLScript(query + query_detail_teknisi + query_detail_sparepart);
                // The saved service keeps its number; closing gives back only an unsaved one.
                _NoService = 0;
                // FormClosing then sees _NoService at zero and keeps the number as used.
                this.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Last point at which a reserved number goes back. Any nonzero _NoService, for example
        /// when the window is closed from its title bar before saving, is returned through
        /// InsertNoJurgal.
        /// </summary>
        private void frmService_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_NoService != 0) MyFunction.InsertNoJurgal(KelTrans.Service, _NoService, DateTime.Now.Year, DateTime.Now.Month, Variables.DefaultDept);
        }

        /// <summary>
        /// Customer lookup through RunDataCards with 0. The chosen noindex from the static
        /// resultKey becomes the Tag, and code and name are looked up from CARDS.
        /// </summary>
        private void btnKodeCust_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtKodeCust.Tag = frmDataPopUp.resultKey;
                txtKodeCust.Text = FirebirdAccess.MyLookup("kode", "CARDS", "NOINDEX", MyConvert.ToStr(txtKodeCust.Tag));
                txtNamaCust.Text = FirebirdAccess.MyLookup("nama", "CARDS", "NOINDEX", MyConvert.ToStr(txtKodeCust.Tag));
            }
        }

        /// <summary>
        /// Item lookup against the default warehouse. The chosen inventory noindex is read from the
        /// static frmPopUpPersediaan.noindex.
        /// </summary>
        private void btnKodeBarang_Click(object sender, EventArgs e)
        {
            string dept = Variables.DefaultGudang;
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(dept);
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                txtKodeBarang.Tag = frmPopUpPersediaan.noindex;
                txtKodeBarang.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", MyConvert.ToStr(txtKodeBarang.Tag));
                txtNamaBarang.Text = FirebirdAccess.MyLookup("nama", "inventory", "noindex", MyConvert.ToStr(txtKodeBarang.Tag));
            }
        }

        /// <summary>
        /// Adds each completed row's TOTAL to TotalSubPenjualan and adds TOTAL × percent / 100 to
        /// TotalPajak, where the percent is looked up in pajak by the row's IDPAJAK. The grand
        /// total is subtotal plus other fees plus tax minus the nominal discount. Example: rows of
        /// 100,000 at 10% and 50,000 at 0% give 150,000 and tax 10,000; with fees of 5,000 and a
        /// discount of 15,000 the total is 150,000. If a step throws, only the subtotal box is
        /// refreshed.
        /// </summary>
        private void HitungTotal()
        {
            try
            {
                TotalSubPenjualan = 0;
                TotalPajak = 0;
                // Count - 1 skips the trailing entry row, as in btnSimpan.
                for (int i = 0; i < dgvBarangJasa.Rows.Count - 1; i++)
                {
                    TotalSubPenjualan = TotalSubPenjualan + MyConvert.ToDouble(dgvBarangJasa["TOTAL", i].Value);

                    // Runs one database lookup per row on every recalculation. A null IDPAJAK cell
                    // throws on ToString and sends control to the catch.
                    double pajak = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "noindex", dgvBarangJasa["IDPAJAK", i].Value.ToString()));
                    TotalPajak = TotalPajak + (MyConvert.ToDouble(dgvBarangJasa["TOTAL", i].Value) * (pajak / 100));
                }
                txtSubTotal.Text = MyFunction.FormatCurr(TotalSubPenjualan);
                txtTotalPajak.Text = MyFunction.FormatCurr(TotalPajak);
                // The grand total is also copied to lbTotalBarangJasa.
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text));
                lbTotalBarangJasa.Text = txtTotalPenjualan.Text;
            }
            catch { txtSubTotal.Text = MyFunction.FormatCurr(TotalSubPenjualan); }
        }

        /// <summary>
        /// Running totals from the last HitungTotal. The fee and discount handlers reuse them
        /// without re-reading the grid, so they are only as current as the last grid change.
        /// </summary>
        private double TotalSubPenjualan, TotalPajak;

        #endregion

        #region Teknisi dan Spare Part

        /// <summary>
        /// Picks a technician, but only from the KODE column, through RunDataCards with 2 and this
        /// form as owner. After OK the pending edit is committed and AddRowForNewRow is called. The
        /// current row then gets the code, the hidden IDTEKNISI key, the name and a commission of
        /// 0.
        /// </summary>
        private void DoubleClickTeknisi()
        {
            if (this.dgvTeknisi.CurrentCell.OwningColumn.Name == "KODE")
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataCards(2);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvTeknisi.EndEdit();
                    MDataGridView.AddRowForNewRow(dgvTeknisi);
                    dgvTeknisi.CurrentCell.Value = FirebirdAccess.MyLookup("kode", "cards", "noindex", frmDataPopUp.resultKey);
                    dgvTeknisi["IDTEKNISI", dgvTeknisi.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    dgvTeknisi["NAMA", dgvTeknisi.CurrentRow.Index].Value = FirebirdAccess.MyLookup("nama", "cards", "NOINDEX", frmDataPopUp.resultKey);
                    dgvTeknisi["KOMISI", dgvTeknisi.CurrentRow.Index].Value = 0;
                }
            }
        }

        /// <summary>
        /// Handles the two picker columns of the parts grid, as two separate tests on the current
        /// cell's column. On KODEBARANG it fills a whole row from the chosen item. On SATUAN it
        /// lets the user pick another unit of the row's item and prices the row again.
        /// </summary>
        private void DoubleClickBarangJasa()
        {
            double harga = 0;
            if (this.dgvBarangJasa.CurrentCell.OwningColumn.Name == "KODEBARANG")
            {
                frm.PopUpPersediaan = new frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                frm.PopUpPersediaan.ShowDialog();
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        // Commits the pending edit before the row is written.
                        dgvBarangJasa.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvBarangJasa);
                        dgvBarangJasa.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        dgvBarangJasa["NAMABARANG", dgvBarangJasa.CurrentRow.Index].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        // A new line starts at quantity 0, so its TOTAL stays 0 until a quantity
                        // is entered.
                        dgvBarangJasa["JUMLAH", dgvBarangJasa.CurrentRow.Index].Value = 0;
                        // The unit shown is the code of the item's base unit from
                        // INVENTORY.SATUAN.
                        dgvBarangJasa["SATUAN", dgvBarangJasa.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select kode from uom where noindex = (select satuan from inventory where noindex = '" + frmPopUpPersediaan.noindex + "')", "kode");
                        dgvBarangJasa["IDSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex = '" + frmPopUpPersediaan.noindex + "'", "satuan");
                        dgvBarangJasa["QTYSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = 1;

                        dgvBarangJasa["IDBARANG", dgvBarangJasa.CurrentRow.Index].Value = frmPopUpPersediaan.noindex;
                        dgvBarangJasa["IDSATUAN", dgvBarangJasa.CurrentRow.Index].Value = FirebirdAccess.MyLookup("SATUAN", "INVENTORY", "NOINDEX", frmPopUpPersediaan.noindex);
                        dgvBarangJasa["IDPAJAK", dgvBarangJasa.CurrentRow.Index].Value = FirebirdAccess.MyLookup("pajakpenjualan", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        // These two assignments replace the values set a few lines up: the factor
                        // unit becomes the row's IDSATUAN and the factor becomes 1.
                        dgvBarangJasa["IDSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = dgvBarangJasa["IDSATUAN", dgvBarangJasa.CurrentRow.Index].Value;
                        dgvBarangJasa["QTYSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = 1;
                        try
                        {
                            // Customer-group pricing. The customer's golongan and gol2 are read,
                            // with the last row winning and empty values when no customer is
                            // chosen. They are passed with quantity 1 to
                            // TransPenjualan.GetHargaJual, and a result of 0 falls back to the
                            // item's hargajual. Without the feature, hargajual is used directly.
                            if (Fitur.UseMultiHargaJual)
                            {
                                string golongan = "", gol2 = "";
                                DataTable dt = FirebirdAccess.GetDataTable("select golongan, gol2 from cards where noindex = '" + MyConvert.ToStr(txtKodeCust.Tag) + "'");

                                foreach (DataRow r in dt.Rows)
                                {
                                    golongan = r["golongan"].ToString();
                                    gol2 = r["gol2"].ToString();
                                }
                                harga = TransPenjualan.GetHargaJual(frmPopUpPersediaan.noindex, golongan, gol2, dgvBarangJasa["IDSATUAN", dgvBarangJasa.CurrentRow.Index].Value.ToString(), 1);
                                if (harga == 0) harga = MyConvert.ToDouble(FirebirdAccess.MyLookup("hargajual", "inventory", "noindex", frmPopUpPersediaan.noindex));
                            }
                            else harga = MyConvert.ToDouble(FirebirdAccess.MyLookup("hargajual", "inventory", "noindex", frmPopUpPersediaan.noindex));
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); harga = 0; }
                        // A pricing failure has already been shown and left harga at 0, so the row
                        // still gets a price. A failure earlier in the row fill returns before
                        // this point.
                        dgvBarangJasa["HARGA", dgvBarangJasa.CurrentRow.Index].Value = harga;
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); return; }
                }
            }
            // A unit can be chosen only on a row that already has an item; otherwise nothing
            // happens.
            if (this.dgvBarangJasa.CurrentCell.OwningColumn.Name == "SATUAN")
            {
                if (dgvBarangJasa["IDBARANG", dgvBarangJasa.CurrentRow.Index].Value == null) return;
                // Builds the popup filter from the item's base unit plus, with multi-unit on, each
                // other unit listed in uom_multi. Each extra unit adds " or noindex=...", and
                // Remove(0, 4) drops the leading " or ". Example: base A with extras B and C gives
                // noindex='B' or noindex='C' OR NOINDEX='A'. With no extras, the filter is just
                // the base unit.
                string idSatuanKecil = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + dgvBarangJasa["IDBARANG", dgvBarangJasa.CurrentRow.Index].Value.ToString() + "'", "satuan");
                string lookUp = "";
                if (Fitur.UseMultiSatuan)
                {
                    DataTable dt = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + dgvBarangJasa["IDBARANG", dgvBarangJasa.CurrentRow.Index].Value.ToString() + "'");
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["idsatuan"].ToString() != idSatuanKecil) lookUp = lookUp + " or noindex='" + dr["idsatuan"].ToString() + "'";
                    }
                    if (lookUp != "")
                    {
                        lookUp = lookUp.Remove(0, 4);
                        lookUp = lookUp + " OR NOINDEX='" + idSatuanKecil + "'";
                    }
                    else lookUp = "NOINDEX='" + idSatuanKecil + "'";
                }
                else lookUp = "NOINDEX='" + idSatuanKecil + "'";


                // The popup receives the filter built above and lists only those units.
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataSatuan(lookUp);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    string idBarang;
                    if (Fitur.UseMultiSatuan)
                    {
                        // A unit defined in uom_multi gives the row that entry's IDSATUANPENGALI
                        // and QTYSATUANPENGALI as its conversion. Any other unit, including the
                        // base unit, converts to itself with factor 1.
                        DataTable dt = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + dgvBarangJasa["IDBARANG", dgvBarangJasa.CurrentRow.Index].Value.ToString() + "' and idsatuan='" + frmDataPopUp.resultKey + "'");
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow r in dt.Rows)
                            {
                                dgvBarangJasa["IDSATUAN", dgvBarangJasa.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvBarangJasa.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                dgvBarangJasa["IDSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = r["IDSATUANPENGALI"].ToString();
                                dgvBarangJasa["QTYSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = MyConvert.ToInt32(r["QTYSATUANPENGALI"].ToString());
                            }
                        }
                        else
                        {
                            dgvBarangJasa["IDSATUAN", dgvBarangJasa.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvBarangJasa.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                            dgvBarangJasa["IDSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvBarangJasa["QTYSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = 1;
                        }
                    }
                    else
                    {
                        dgvBarangJasa["IDSATUAN", dgvBarangJasa.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        dgvBarangJasa.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                        dgvBarangJasa["IDSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        dgvBarangJasa["QTYSATUANPENGALI", dgvBarangJasa.CurrentRow.Index].Value = 1;
                    }
                    // The row is priced again for the new unit. Under multi-pricing a result of 0
                    // falls back to hargajual; otherwise hargajual is read directly, so that price
                    // does not depend on the unit.
                    idBarang = dgvBarangJasa["IDBARANG", dgvBarangJasa.CurrentRow.Index].Value.ToString();

                    if (Fitur.UseMultiHargaJual)
                    {
                        string golongan = "", gol2 = "";
                        DataTable dt = FirebirdAccess.GetDataTable("select golongan, gol2 from cards where noindex = '" + MyConvert.ToStr(txtKodeCust.Tag) + "'");

                        foreach (DataRow r in dt.Rows)
                        {
                            golongan = r["golongan"].ToString();
                            gol2 = r["gol2"].ToString();
                        }
                        // Quantity comes from the row's JUMLAH, so the unit price can depend on
                        // how many are ordered.
                        harga = TransPenjualan.GetHargaJual(idBarang, golongan, gol2, frmDataPopUp.resultKey, MyConvert.ToDouble(dgvBarangJasa["JUMLAH", dgvBarangJasa.CurrentRow.Index].Value.ToString()));
                        if (harga == 0) harga = MyConvert.ToDouble(FirebirdAccess.MyLookup("hargajual", "inventory", "noindex", idBarang));
                    }
                    else harga = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory where noindex = '" + idBarang + "'", "HARGAJUAL"));
                    dgvBarangJasa["HARGA", dgvBarangJasa.CurrentRow.Index].Value = harga;
                }
            }
        }

        /// <summary>
        /// A double-click goes straight to the technician picker for the current cell.
        /// </summary>
        private void dgvTeknisi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickTeknisi();
        }

        /// <summary>
        /// Shows commission in the currency format and skips the entry row. A value that does not
        /// parse as a double is displayed as 0 without changing the cell.
        /// </summary>
        private void dgvTeknisi_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.dgvTeknisi.Columns["KOMISI"].Index && e.RowIndex != this.dgvTeknisi.NewRowIndex)
            {
                try
                {
                    double i = double.Parse(e.Value.ToString());
                    e.Value = i.ToString(MyFunction.FormatCurr());
                }
                catch
                {
                    double i = 0;
                    e.Value = i.ToString(MyFunction.FormatCurr());
                }
            }
        }

        private void dgvTeknisi_KeyDown(object sender, KeyEventArgs e)
        {
            // The Return key does what a double-click does, on the current cell.
            if (e.KeyCode == Keys.Return) DoubleClickTeknisi();
        }

        private void dgvBarangJasa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickBarangJasa();
        }

        /// <summary>
        /// Same formatting for the parts grid, chosen by column positions 5 and 10 rather than by
        /// name. It therefore depends on the column order that qryServiceSparepart returns.
        /// </summary>
        private void dgvBarangJasa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 5 && e.RowIndex != this.dgvBarangJasa.NewRowIndex)
                  || (e.ColumnIndex == 10 && e.RowIndex != this.dgvBarangJasa.NewRowIndex))
            {
                try
                {
                    double i = double.Parse(e.Value.ToString());
                    e.Value = i.ToString(MyFunction.FormatCurr());
                }
                catch
                {
                    double i = 0;
                    e.Value = i.ToString(MyFunction.FormatCurr());
                }
            }
        }

        private void dgvBarangJasa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) DoubleClickBarangJasa();
        }

        /// <summary>
        /// Keeps TOTAL equal to quantity × price after an edit. A change in the column at position
        /// 5 may first price the row again by customer group and quantity. A change at position 4
        /// or 10 only recomputes. Example: 3 × 25,000 sets TOTAL to 75,000, and HitungTotal then
        /// refreshes the totals. Errors, such as a row without an item key, are swallowed.
        /// </summary>
        private void dgvBarangJasa_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                try
                {
                    if (Fitur.UseMultiHargaJual)
                    {
                        double harga = 0;

                        string golongan = "", gol2 = "";
                        DataTable dt = FirebirdAccess.GetDataTable("select golongan, gol2 from cards where noindex = '" + MyConvert.ToStr(txtKodeCust.Tag) + "'");

                        foreach (DataRow r in dt.Rows)
                        {
                            golongan = r["golongan"].ToString();
                            gol2 = r["gol2"].ToString();
                        }
                        harga = TransPenjualan.GetHargaJual(dgvBarangJasa["IDBARANG", e.RowIndex].Value.ToString(), golongan, gol2, dgvBarangJasa["IDSATUAN", e.RowIndex].Value.ToString(), MyConvert.ToDouble(dgvBarangJasa["JUMLAH", e.RowIndex].Value.ToString()));
                        // A lookup result of 0 keeps the HARGA the row already has.
                        if (harga == 0) harga = MyConvert.ToDouble(dgvBarangJasa["HARGA", e.RowIndex].Value.ToString());
                        dgvBarangJasa["HARGA", e.RowIndex].Value = harga;
                    }
                    // TOTAL uses whatever HARGA now holds, whether or not it was just priced
                    // again.
                    dgvBarangJasa["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvBarangJasa["JUMLAH", e.RowIndex].Value.ToString()) * MyConvert.ToDouble(dgvBarangJasa["HARGA", e.RowIndex].Value.ToString());
                    HitungTotal();
                }
                catch { }
            }
            if (e.ColumnIndex == 4 || e.ColumnIndex == 10)
            {
                try
                {
                    dgvBarangJasa["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvBarangJasa["JUMLAH", e.RowIndex].Value.ToString()) * MyConvert.ToDouble(dgvBarangJasa["HARGA", e.RowIndex].Value.ToString());
                    HitungTotal();
                }
                catch { }
            }
        }

        /// <summary>
        /// Deletes the current row of whichever grid has focus, after a yes/no confirmation. Rows
        /// without a code, such as the entry row, are ignored. Totals are recalculated even when
        /// nothing was deleted. Removed lines leave the database only on the next save, which
        /// rewrites the detail tables.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                if (dgvTeknisi.Focused) index = dgvTeknisi.CurrentRow.Index;
                else if (dgvBarangJasa.Focused) index = dgvBarangJasa.CurrentRow.Index;
            }
            catch { index = 0; }

            if (dgvTeknisi.Focused)
            {
                try
                {
                    if (dgvTeknisi.Rows.Count <= 0) return;
                    if (dgvTeknisi.Rows[index].Cells["KODE"].Value == null) return;
                    if (MessageBox.Show("Apakah anda yakin menghapus Teknisi '" + dgvTeknisi.Rows[index].Cells["NAMA"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvTeknisi.Rows.RemoveAt(index);
                    }
                }
                catch { }
            }
            else if (dgvBarangJasa.Focused)
            {
                try
                {
                    if (dgvBarangJasa.Rows.Count <= 0) return;
                    if (dgvBarangJasa.Rows[index].Cells["KODEBARANG"].Value == null) return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvBarangJasa.Rows[index].Cells["NAMABARANG"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvBarangJasa.Rows.RemoveAt(index);
                    }
                }
                catch { }
            }
            HitungTotal();
        }

        /// <summary>
        /// Forwarding supplier lookup through RunDataCards with 1. The key becomes the Tag that
        /// CekSebelumSimpan requires when forwarding is on.
        /// </summary>
        private void btnKodePengalihan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(1);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtKodePengalihan.Tag = frmDataPopUp.resultKey;
                txtKodePengalihan.Text = FirebirdAccess.MyLookup("kode", "CARDS", "NOINDEX", frmDataPopUp.resultKey);
                txtNamaPengalihan.Text = FirebirdAccess.MyLookup("nama", "CARDS", "NOINDEX", frmDataPopUp.resultKey);
            }
        }

        #endregion


        /// <summary>
        /// Any payment method after the first item shows the card number and owner fields; the
        /// first item hides them. Hidden fields keep their text and are still saved.
        /// </summary>
        private void cbBayarDengan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBayarDengan.SelectedIndex > 0)
            {
                lbNomorKartu.Visible = true;
                txtNomorKartu.Visible = true;
                lbPemilikKartu.Visible = true;
                txtPemilikKartu.Visible = true;
            }
            else
            {
                lbNomorKartu.Visible = false;
                txtNomorKartu.Visible = false;
                lbPemilikKartu.Visible = false;
                txtPemilikKartu.Visible = false;
            }
        }

        /// <summary>
        /// Fees, discount percent and discount amount each recompute the grand total with the
        /// HitungTotal formula, using the cached subtotal and tax.
        /// </summary>
        private void txtBiayaLain_TextChanged(object sender, EventArgs e)
        {
            txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text));
        }

        /// <summary>
        /// On leaving the percent box, the amount is derived from subtotal plus fees: 10% of
        /// 150,000 plus 5,000 gives 15,500.
        /// </summary>
        private void txtDiskonPersen_Leave(object sender, EventArgs e)
        {
            txtDiskonNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDiskonPersen.Text) / 100 * (TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text)));
        }

        private void txtDiskonPersen_TextChanged(object sender, EventArgs e)
        {
            txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text));
        }

        private void txtDiskonNominal_TextChanged(object sender, EventArgs e)
        {
            txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text));
        }

        /// <summary>
        /// The reverse direction: leaving the amount box sets the percent to amount ÷ (subtotal +
        /// fees) × 100, so 15,500 on 155,000 gives 10.
        /// </summary>
        private void txtDiskonNominal_Leave(object sender, EventArgs e)
        {
            txtDiskonPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDiskonNominal.Text) / ((TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text))) * 100);
        }

        private void sERVICETEKNISIBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void sERVICEBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In edit mode the values loaded by LoadPengalihan are never replaced here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tpPengalihan)
            {
                // The defaults are set the first time the tab is shown; later visits keep what was entered.
                if (!_isEdited && !_isPengalihanDiisi)
                {
                    // Starting values are today's dates and an estimate of 0.
                    _isPengalihanDiisi = true;
                    dtTanggalKirim.Value = DateTime.Now;
                    dtTanggalTerima.Value = DateTime.Now;
                    txtEstimasiPengalihan.Value = 0;
                }
            }
        }

        private void btnPostingPembayaran_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Fungsi Masih Dalam Perbaikan");
        }

        private void btnCetakStruk_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each account button passes its own box to MyFunction.LookupAkun; btnSimpan later reads
        /// that box's Tag as the account code.
        /// </summary>
        private void btnAkunService_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunService);
        }

        private void btnAkunBiayaLain_Click_1(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunBiayaLain);
        }

        private void btnAkunDiskon_Click_1(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunDiskon);
        }

        /// <summary>
        /// The status popup can change the status list, so the combo is reloaded before the chosen
        /// key is selected.
        /// </summary>
        private void btnStatusService_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataServiceStatus();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                LoadDataStatus();
                cbServiceStatus.SelectedValue = frmDataPopUp.resultKey;
            }
        }
    }
}
