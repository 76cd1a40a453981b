/*
 * Edits one name-and-address card (customer, supplier, employee or other) in a modal dialog and
 * saves it through a web service. Run is the entry point: it checks access, sets the card type,
 * fills the lookup combos through LoadDataPembantu and the LoadData helpers, and for an existing
 * card copies one database row into the controls and downloads its picture before calling
 * ShowDialog. The type combo's handler decides which fields and tabs are visible, and hidden text
 * boxes mirror some combo selections in both directions. Saving packs every control into one
 * insert or edit request, then uploads a newly chosen picture; after the dialog closes Run reloads
 * a front grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using BriviVan;
using System.Net;


namespace BriviVan.Data_Master
{
    public partial class frmDataCards : frmStandar
    {
        /// <summary>
        /// Card type used to pick the title and the initial cbTipe selection; Run stores -1 here as
        /// 0.
        /// </summary>
        private int TipeCard;
        /// <summary>
        /// True when Run was called for an existing card; it chooses between the edit and insert
        /// endpoints and whether a new id is fetched on save.
        /// </summary>
        private bool isEdited;
        /// <summary>
        /// Id of the card being edited; for a new card it stays as passed to Run until save fetches
        /// a fresh id from the CARDS table.
        /// </summary>
        private string _cardID;
        /// <summary>
        /// Department sent as the location on save: read from the loaded row's DEPTID when editing,
        /// otherwise Variables.DefaultDept.
        /// </summary>
        private int deptid;

        public frmDataCards()
        {

            InitializeComponent();
            // Loads the divider image from the theme folder; the constructor throws if that file
            // is missing, since Bitmap reads it here.
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes+"\\DataPopup\\garis-popUp.png");

            // Gives each lookup button the shared search image.
            MyFunction.SettingImageCari(btnKlas);
            MyFunction.SettingImageCari(btnAkunKomisi);
            MyFunction.SettingImageCari(btnBagPenjualan);
            MyFunction.SettingImageCari(btnTOP);

            // Puts the placeholder text into the code box; save treats an unchanged placeholder as
            // an empty code.
            txtKode.TextHighlight = defaultKode;
            txtKode.Text = defaultKode;
            txtKode.Refresh();
            // The term-of-payment panel starts hidden and nothing in this class shows it again.
            pnlTermOfPayment.Visible = false;
        }

        /// <summary>
        /// Each lookup combo gets its own BindingSource and DataSet pair, so reloading one list
        /// leaves the others bound.
        /// </summary>
        private BindingSource bsCardLocation = new BindingSource();
        private BindingSource bsKurs = new BindingSource();
        private BindingSource bsGol = new BindingSource();
        private BindingSource bsGol2 = new BindingSource();
        private BindingSource bsGudang = new BindingSource();

        private BindingSource bsDept = new BindingSource();


        private DataSet dsCardsLocation = new DataSet();
        private DataSet dsKurs = new DataSet();
        private DataSet dsGol = new DataSet();
        private DataSet dsGol2 = new DataSet();
        private DataSet dsGudang = new DataSet();

        private DataSet dsDept = new DataSet();
        /// <summary>
        /// Placeholder shown in the code box; on save it is sent as an empty code rather than as
        /// this text.
        /// </summary>
        private String defaultKode = "Kode Default by Service";
        #region

        /// <summary>
        /// Binds the currency list: the table is placed into dsKurs and the combo reads member
        /// Table1 of the returned set, showing CURRENCYCODE and keeping noindex, which replaces the
        /// NOINDEX display set in the designer.
        /// </summary>
        private void LoadDataKurs(DataTable dt)
        {
            // Clears any earlier filter so a reload shows every row.
            bsKurs.Filter = "";
            
            bsKurs.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsKurs);
            bsKurs.DataMember = "Table1";

            cbKurs.DataSource = bsKurs;
            cbKurs.DisplayMember = "CURRENCYCODE";
            cbKurs.ValueMember = "noindex";
        }


        /// <summary>
        /// Binds the first group combo to the rows LoadDataPembantu fetched for the card type,
        /// showing nama_gol and keeping noindex as the value.
        /// </summary>
        private void LoadDataGol(DataTable dt, int tipe)
        {
            bsGol.Filter = "";
            bsGol.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsGol);
            bsGol.DataMember = "Table1";

            cbGolongan.DataSource = bsGol;
            cbGolongan.DisplayMember = "nama_gol";
            cbGolongan.ValueMember = "noindex";
        }

        /// <summary>
        /// Binds the warehouse combo to the shared PublicTableAdapter.dtGudang table rather than to
        /// a service result.
        /// </summary>
        private void LoadDataGudang()
        {
            try
            {
                bsGudang.Filter = "";
                bsGudang.DataSource = FirebirdAccess.DataTableToDataSet(PublicTableAdapter.dtGudang, dsGudang);
                bsGudang.DataMember = "Table1";

                cbGudang.DataSource = bsGudang;
                cbGudang.DisplayMember = "namagudang";
                // Any exception while binding is swallowed, leaving the combo without the
                // warehouse list and without a message.
                cbGudang.ValueMember = "noindex";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same binding as LoadDataGol, but into the second group combo with its own binding source
        /// and data set.
        /// </summary>
        private void LoadDataGol2(DataTable dt, int tipe)
        {
            bsGol2.Filter = "";
            bsGol2.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsGol2);
            bsGol2.DataMember = "Table1";

            cbGol2.DataSource = bsGol2;
            cbGol2.DisplayMember = "nama_gol";
            cbGol2.ValueMember = "noindex";
        }
        /// <summary>
        /// Binds the department combo on the mobile-access tab, showing DEPTNAME and keeping DEPTID
        /// as the value.
        /// </summary>
        private void LoadDataDept(DataTable dt)
        {
            bsDept.Filter = "";

            bsDept.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsDept);
            bsDept.DataMember = "Table1";

            cbDept.DataSource = bsDept;
            cbDept.DisplayMember = "DEPTNAME";
            cbDept.ValueMember = "DEPTID";
        }
        #endregion

        /// <summary>
        /// Deletes a card after a Yes/No confirmation and then reloads a front grid; the dialog
        /// shows the card name looked up by noindex.
        /// </summary>
        public void HapusDataCards(int typeCards, String IDCards)
        {
            try
            {
                DialogResult res = System.Windows.Forms.MessageBox.Show("Apakah anda yakin menghapus data '" +
                    FirebirdAccess.MyLookup("nama", "CARDS", "noindex", IDCards) + "' ??",
                    "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res == DialogResult.Yes)
                {
                    // Sends only the card id, serialized to JSON, to the delete endpoint.
                    DataJDelede _data = new DataJDelede(IDCards);
                    string json = JsonConvert.SerializeObject(_data);

                    JObject content = JObject.Parse(ServiceFunction.callServicePost(json, "datanama/delete"));
                    // A status of 1 from the service means failure: its message is shown and the
                    // method returns before reloading the grid.
                    if (MyConvert.ToInt32(content["status"]) == 1)
                    {
                        MessageBox.Show(content["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Runs whether the answer was Yes or No: type 0 reloads grid 1 and type 1 reloads
                // grid 2; other types reload nothing.
                switch (typeCards)
                {
                    case 0:
                        FrontDataFunction.LoadDataGrid(1);
                        break;
                    case 1:
                        FrontDataFunction.LoadDataGrid(2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Lookup, service or JSON errors end up here as a plain message box.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fetches four lookup lists in one service round trip and binds them to their combos.
        /// </summary>
        private void LoadDataPembantu(int tipecard)
        {
            try
            {
                String qrycur = "SELECT noindex, CURRENCYCODE FROM CURRENCY";
                // Both group queries keep rows with tipe -1 plus rows for this card type; for
                // tipecard 0 the filter reads tipe = -1 or tipe = 0.
                String qrygol = "select noindex, nama_gol from golongan where (tipe = -1 or tipe = " + tipecard + ")";
                String qrygol2 = "select noindex, nama_gol from golongan where (tipe = -1 or tipe = " + tipecard + ")";
                String qrydept = "select deptid, deptname from department";

                // The four queries travel together to getmultiquery; the reply carries each result
                // under data.sqlkurs, data.sqlgol, data.sqlgol2 and data.sqldept.
                DataMultiQuery qry = new DataMultiQuery(qrycur, qrygol, qrygol2, qrydept);
                String json = JsonConvert.SerializeObject(qry);
                JObject content = JObject.Parse(ServiceFunction.callServicePost(json, "getmultiquery"));
                DataTable sqlkurs = mjson.toDataTable(content["data"]["sqlkurs"].ToString());
                DataTable sqlgol = mjson.toDataTable(content["data"]["sqlgol"].ToString());
                DataTable sqlgol2 = mjson.toDataTable(content["data"]["sqlgol2"].ToString());
                DataTable sqldept = mjson.toDataTable(content["data"]["sqldept"].ToString());

                // The warehouse list comes from a shared table, so only four of the five loaders
                // use the reply.
                LoadDataKurs(sqlkurs);
                LoadDataGol(sqlgol, tipecard);
                LoadDataGol2(sqlgol2, tipecard);
                LoadDataGudang();
                LoadDataDept(sqldept);

            }
            catch (Exception e)
            {
                // If the call or parsing fails, no combo is bound and only the message is shown.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Opens the dialog for a new card or for editing CardId; it blocks in ShowDialog until the
        /// form closes, then refreshes the front grid.
        /// </summary>
        public void Run(int typeCard, bool isEdit, String CardId)
        {
            // Without the master-data permission the form is never shown and no grid is reloaded.
            if (!UserAkses.DataMaster_Baru)
            {
                System.Windows.Forms.MessageBox.Show("Anda tidak punya akses untuk membuat, mengedit, atau menghapus data master.");
                return;
            }

            TipeCard = typeCard;
            isEdited = isEdit;
            _cardID = CardId;

            switch (TipeCard)
            {
                // -1 gets its own title but is then treated as a customer (0) for the type combo.
                case -1 :
                    this.Text = "Data Nama Alamat";
                    lbInfoDataMaster.Text = "Masukkan " + this.Text;
                    TipeCard = 0;
                    break;
                case 0:
                    this.Text = "Data Pelanggan";
                    lbInfoDataMaster.Text = "Masukkan " + this.Text;
                    break;
                case 1:
                    this.Text = "Data Supplier";
                    lbInfoDataMaster.Text = "Masukkan " + this.Text;
                    break;
                case 2:
                    this.Text = "Data Karyawan";
                    lbInfoDataMaster.Text = "Masukkan " + this.Text;
                    break;
                case 3:
                    this.Text = "Data Lainnya";
                    lbInfoDataMaster.Text = "Masukkan " + this.Text;
                    break;
            }

            // Gets the original typeCard, so for -1 the group queries filter on tipe = -1 only,
            // while TipeCard is already 0.
            LoadDataPembantu(typeCard);

            if (isEdited)
            {
                // The card row is read straight from the database; with no matching row the loop
                // does nothing and the form opens with the new-card defaults skipped.
                DataTable dTable = FirebirdAccess.GetDataTable(sqlDataMaster.qryDataNama(_cardID));

                foreach (DataRow drow in dTable.Rows)
                {
                    // Set first because cbType_SelectedIndexChanged then resets visibility and
                    // rebuilds the address selector; values assigned later are not overwritten by
                    // that handler.
                    cbTipe.SelectedIndex = MyConvert.ToInt32(drow["tipe"]);
                    txtKode.Text = drow["kode"].ToString();
                    txtNama.Text = drow["nama"].ToString();
                    txtJabatan.Text = drow["jabatan"].ToString();
                    // Selecting by value only works once LoadDataPembantu has bound the group,
                    // currency and department combos.
                    cbGolongan.SelectedValue = drow["idGol"];
                    cbGol2.SelectedValue = drow["idGol2"];
                    cbKurs.SelectedValue = drow["idKurs"];
                    deptid = MyConvert.ToInt32(drow["DEPTID"]);

                    // Flags are mapped to control states: ISAKTIF 1 checks Aktif, ISINDIVIDUAL "T"
                    // selects Personal (index 0), and JENIS_KELAMIN "L" or "P" selects index 1 or
                    // 2, anything else the placeholder.
                    if (MyConvert.ToInt32(drow["ISAKTIF"]) == 1) cbIsActive.Checked = true; else cbIsActive.Checked = false;
                    if ((drow["ISINDIVIDUAL"]).ToString() == "T") cbJenis.SelectedIndex = 0; else cbJenis.SelectedIndex = 1;
                    if (drow["JENIS_KELAMIN"].ToString() == "L") cbSEX.SelectedIndex = 1;
                    else if (drow["JENIS_KELAMIN"].ToString() == "P") cbSEX.SelectedIndex = 2;
                    else cbSEX.SelectedIndex = 0;

                    dtTglLahir.Value = MyConvert.toDate(drow["tanggal_lahir"]);
                    txtTempatLahir.Text = drow["tempat_lahir"].ToString();
                    txtAgama.Text = drow["agama"].ToString();

                    txtKlas.Tag = drow["idKlasifikasi"];
                    txtKlas.Text = drow["namaKlasifikasi"].ToString();
                    txtKeterangan.Text = drow["keterangan"].ToString();

                    // Commission is shown with 2 decimals; the credit limit below uses 0.
                    txtKomisi.Text = MyFunction.FormatCurr(MyConvert.ToDouble(drow["komisi"]),2);
                    if (MyConvert.ToInt32(drow["istambahkankomisisales"]) == 1) cbTambahKomisi.Checked = true; else cbTambahKomisi.Checked = false;
                    txtAkunKomisi.Tag = drow["akunkomisisales"];
                    // The account box shows number and name joined by a hyphen while its Tag keeps
                    // just the number for saving.
                    txtAkunKomisi.Text = drow["akunkomisisales"].ToString() + "-" +
                        drow["namaAkunKomisiSales"].ToString();

                    // Shows the first address page before the three address sets are filled.
                    cbAlamat.SelectedIndex = 0;
                    txtAlamat1.Text = drow["alamat"].ToString();
                    txtAlamat2.Text = drow["alamat2"].ToString();
                    txtAlamat3.Text = drow["alamat3"].ToString();

                    txtKota1.Text = drow["kota"].ToString();
                    txtKota2.Text = drow["kota2"].ToString();
                    txtKota3.Text = drow["kota3"].ToString();

                    txtPostCode1.Text = drow["zipcode"].ToString();
                    txtPostCode2.Text = drow["zipcode2"].ToString();
                    txtPostCode3.Text = drow["zipcode3"].ToString();

                    txtState1.Text = drow["state"].ToString();
                    txtState2.Text = drow["state2"].ToString();
                    txtState3.Text = drow["state3"].ToString();

                    txtNegara1.Text = drow["negara"].ToString();
                    txtNegara2.Text = drow["negara2"].ToString();
                    txtNegara3.Text = drow["negara3"].ToString();

                    txtTelp1_1.Text = drow["telp1_1"].ToString();
                    txtTelp1_2.Text = drow["telp1_2"].ToString();
                    txtHanphone1.Text = drow["telp1_3"].ToString();

                    txtTelp2_1.Text = drow["telp2_1"].ToString();
                    txtTelp2_2.Text = drow["telp2_2"].ToString();
                    txtHandphone2.Text = drow["telp2_3"].ToString();

                    txtTelp3_1.Text = drow["telp3_1"].ToString();
                    txtTelp3_2.Text = drow["telp3_2"].ToString();
                    txtHandphone3.Text = drow["telp3_3"].ToString();

                    txtFAX1.Text = drow["fax"].ToString();
                    txtFAX2.Text = drow["fax2"].ToString();
                    txtFAX3.Text = drow["fax3"].ToString();

                    txtEmail1.Text = drow["email"].ToString();
                    txtEmail2.Text = drow["email2"].ToString();
                    txtEmail3.Text = drow["email3"].ToString();

                    txtWebsite1.Text = drow["website"].ToString();
                    txtWebsite2.Text = drow["website2"].ToString();
                    txtWebsite3.Text = drow["website3"].ToString();

                    txtContactPerson1.Text = drow["cp1_1"].ToString();
                    txtContactPerson2.Text = drow["cp2_1"].ToString();
                    txtContactPerson3.Text = drow["cp3_1"].ToString();

                    txtBagPenjualan.Tag = drow["idsalesman"];
                    txtBagPenjualan.Text = drow["namasalesman"].ToString();


                    txtHariDiskon.Text = drow["discontdays"].ToString();
                    txtEarlyDisc.Text = MyFunction.FormatCurr(MyConvert.ToDouble(drow["earlydiscont"]),2);
                    txtJatuhTempo.Text = drow["duedays"].ToString();
                    txtDendaKeterlambatan.Text = MyFunction.FormatCurr(MyConvert.ToDouble(drow["latecharge"]), 2);
                    txtBatasKredit.Text = MyFunction.FormatCurr(MyConvert.ToDouble(drow["bataskredit"]), 0);

                    // The mobile username mirrors the card code and is read-only, matching the
                    // hint on the mobile tab.
                    txtID.Text = MyConvert.ToStr(drow["kode"]);
                    txtPIN.Text = MyConvert.ToStr(drow["c_pin"]);
                    cbGudang.SelectedValue = drow["c_idgudang"];
                    cbDept.SelectedValue = drow["c_deptid"];
                    txtTOP.Tag = drow["id_termofpayment"];
                    txtTOP.Text = drow["tempo"].ToString();

                    // An empty warehouse id falls back to Variables.DefaultGudang, so this second
                    // assignment overrides the one above.
                    String stridg = MyConvert.ToStr(drow["c_idgudang"]);
                    if (stridg.Equals(""))
                        stridg = Variables.DefaultGudang;

                    cbGudang.SelectedValue = stridg;
                    if (MyConvert.ToInt32(drow["hargajualdarigolongan"]) == 1) this.cbHargaJualDariGolongan.Checked = true;
                    else this.cbHargaJualDariGolongan.Checked = false;

                    // Downloads the stored picture with the tenant and bearer token headers; any
                    // failure, including a card with no picture, is ignored and leaves the picture
                    // box empty.
                    try
                    {
                        System.Net.WebRequest request = System.Net.WebRequest.Create(MyDB.ServiceUrl+ "/api/datanama/download/gambar/" + _cardID);
                        request.Headers.Add("company-code", MyDB.tenant);
                        request.Headers.Add("Authorization", string.Format("Bearer {0}", MyDB.token));
                        using (WebResponse response = request.GetResponse())
                        {
                            using (var stream = response.GetResponseStream())
                            {
                                PictureBox pb = new PictureBox();
                                // The stream is decoded through a temporary PictureBox, copied to
                                // a Bitmap and resized to the picture box's height and width.
                                pb.Image = Image.FromStream(stream);
                                var bmp = new Bitmap(pb.Image);
                                pbGambar.Image = PlayWithImage.ImgResize(bmp,pbGambar.Height,pbGambar.Width);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Only the RETAIL and APOTEK editions move focus to the name box.
            switch (MFitur._POSEdition)
            {
                case "RETAIL" :
                    txtNama.Focus();
                    break;
                case "APOTEK" :
                    txtNama.Focus();
                    break;
                default :
                    break;
            }

            // The username box is disabled in both modes because it follows the card code.
            txtID.Enabled = false;
            if (!isEdited)
            {
                // New-card defaults: first address page, the requested type, Personal, group value
                // "-1", no gender and active.
                deptid = Variables.DefaultDept;
                cbAlamat.SelectedIndex = 0;
                cbTipe.SelectedIndex = TipeCard;
                cbJenis.SelectedIndex = 0;
                cbGolongan.SelectedValue = "-1";
                cbGol2.SelectedValue = "-1";
                cbSEX.SelectedIndex = 0;
                cbIsActive.Checked = true;
            }
            // Blocks until the user saves or cancels; save closes the form only on success.
            this.ShowDialog();

            // Uses the original typeCard, so -1 reloads no grid even though it was shown as a
            // customer.
            switch (typeCard)
            {
                case 0:
                    FrontDataFunction.LoadDataGrid(1);
                    break;
                case 1:
                    FrontDataFunction.LoadDataGrid(2);
                    break;
            }
        }

        /// <summary>
        /// Validates code and name, builds the full card request and posts it, then uploads a newly
        /// chosen picture and closes the form.
        /// </summary>
        private void cARDSBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {            
            // Empty checks only compare with "", so a code or name of spaces passes.
            if (txtKode.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return;
            }
            if (txtNama.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return;
            }

            try
            {
                String kode = "";
                // The placeholder from the constructor becomes an empty code in the request.
                if (txtKode.Text == defaultKode)
                    kode = "";
                else
                    kode = txtKode.Text;

                // The location sent is the department loaded with the record, or the default
                // department for a new record.
                int lokasi = deptid;
                // A new card gets its id here, before the request is built, so the same id is used
                // for the insert and the picture upload.
                if (!isEdited)
                {

                    // get index automatically
                    _cardID = FirebirdAccess.GetTableNoindex("CARDS");
                }

                int isAktif = 1;
                if (!cbIsActive.Checked) isAktif = 0;

                String Isindividual = "T";

                // Index 0 (Personal) is sent as "T", anything else as "F"; gender below maps index
                // 1 to "L", 2 to "P" and 0 to empty.
                if (cbJenis.SelectedIndex != 0) Isindividual = "F";

                String Jenis_kelamin = "";
                if (cbSEX.SelectedIndex == 1)
                    Jenis_kelamin = "L";
                else if (cbSEX.SelectedIndex == 2)
                    Jenis_kelamin = "P";

                Int32 hargajurualgol = 0;
                if (cbHargaJualDariGolongan.Checked)
                    hargajurualgol = 1;

                Int32 iscbTambahKomisi = 0;
                if (cbTambahKomisi.Checked)
                    iscbTambahKomisi = 1;

                String idgolongan = MyConvert.ToStr(cbGolongan.SelectedValue);
                String idgolongan2 = MyConvert.ToStr(cbGol2.SelectedValue);
                // The birth date is built as year, month and day joined by hyphens, with month and
                // day passed through GetNoJurnal with a "00" pattern; for 5 March 1990 the parts
                // are 1990, 3 and 5.
                String TglLahir = dtTglLahir.Value.Year.ToString() + "-" + MyFunction.GetNoJurnal(dtTglLahir.Value.Month, "00")
                    + "-" + MyFunction.GetNoJurnal(dtTglLahir.Value.Day, "00");

                // Card fields and the three address sets go in one object; lookup ids are taken
                // from control Tags and numeric boxes are converted from their formatted text.
                DataJSaveCardsNew data = new DataJSaveCardsNew(new DataJCards(_cardID, kode, txtNama.Text, cbTipe.SelectedIndex,
                    cbKurs.SelectedValue, idgolongan, idgolongan2, lokasi, isAktif, txtJabatan.Text, MyConvert.ToStr(txtKlas.Tag),
                    MyConvert.ToDouble(txtBatasKredit.Text), MyConvert.ToDouble(txtKomisi.Text), Isindividual, Jenis_kelamin, TglLahir,
                    txtTempatLahir.Text, txtAgama.Text, MyConvert.ToInt32(txtHariDiskon.Text), MyConvert.ToInt32(txtJatuhTempo.Text),
                    MyConvert.ToDouble(txtEarlyDisc.Text), hargajurualgol, iscbTambahKomisi, MyConvert.ToStr(txtAkunKomisi.Tag),
                    txtKeterangan.Text, MyConvert.ToStr(txtBagPenjualan.Tag), txtPIN.Text, cbGudang.SelectedValue, cbDept.SelectedValue,
                    MyConvert.ToStr(txtTOP.Tag)),
                    new DataJCardsLokasi(txtAlamat1.Text, txtAlamat2.Text, txtAlamat3.Text, txtKota1.Text, txtKota2.Text, txtKota3.Text,
                    txtPostCode1.Text, txtPostCode2.Text, txtPostCode3.Text, txtState1.Text, txtState2.Text, txtState3.Text,
                    txtNegara1.Text, txtNegara2.Text, txtNegara3.Text, txtTelp1_1.Text, txtTelp2_1.Text, txtTelp3_1.Text,
                    txtTelp1_2.Text, txtTelp2_2.Text, txtTelp3_2.Text,
                    txtHanphone1.Text, txtHandphone2.Text, txtHandphone3.Text, txtFAX1.Text, txtFAX2.Text, txtFAX3.Text,
                    txtEmail1.Text, txtEmail2.Text, txtEmail3.Text, txtWebsite1.Text, txtWebsite2.Text, txtWebsite3.Text,
                    txtContactPerson1.Text, txtContactPerson2.Text, txtContactPerson3.Text));



                try
                {

                    JObject content = null;
                    if (!isEdited)
                    {
                        string json = JsonConvert.SerializeObject(data);
                        content = JObject.Parse(ServiceFunction.callServicePost(json, "datanama/insert"));
                    }
                    else
                    {
                        string json = JsonConvert.SerializeObject(data);
                        content = JObject.Parse(ServiceFunction.callServicePost(json, "datanama/edit"));
                    }

                    // Status 1 means the service refused the data: the message is shown and the
                    // form stays open with its input.
                    if (MyConvert.ToInt32(content["status"]) == 1)
                    {
                        MessageBox.Show(content["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // A failed call or unreadable reply also keeps the form open.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }


                // The Tag holds a file path only after the picture box was double-clicked and a
                // file chosen, so an unchanged picture is not re-sent.
                if (pbGambar.Tag != null)
                    {
                    if (pbGambar.Tag != null)
                    {

                        try
                        {

                            //tls1.2
                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                            // Sends the file with the card id as the idnama form field; TLS 1.2 is
                            // set on the process-wide ServicePointManager just before.
                            var url = MyDB.ServiceUrl+"/api/datanama/upload/gambar";
                            var FilePath = MyConvert.ToStr(pbGambar.Tag);
                            var form = new System.Collections.Specialized.NameValueCollection();
                            var files = new System.Collections.Specialized.NameValueCollection();
                            form.Add("idnama", _cardID);
                            files.Add("file", FilePath);

                            UploadService.sendHttpRequest(url, form, files);
                        }
                        catch (Exception ex)
                        {
                            // An upload failure is only reported; the card is already saved and
                            // the form still closes.
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDataCards_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the selector's three entries to the three address pages, whatever their labels say.
        /// </summary>
        private void cbAlamat_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbAlamat.SelectedIndex)
            {
                case 0:
                    multiPanel1.SelectedPage = pgAlamat1;
                    break;
                case 1:
                    multiPanel1.SelectedPage = pgAlamat2;
                    break;
                case 2:
                    multiPanel1.SelectedPage = pgAlamat3;
                    break;
            }
        }

        private void gAMBARPictureBox_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the hidden type box drive cbTipe; an empty text leaves the selection as is.
        /// </summary>
        private void tYPETextBox_TextChanged(object sender, EventArgs e)
        {
            if (tYPETextBox.Text != "")
                cbTipe.SelectedIndex = MyConvert.ToInt32(tYPETextBox.Text);
        }

        private void frmDataCards_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets every type-dependent control to its default and then applies the settings for the
        /// chosen type; the reset must come first because each case only changes what differs.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden type box in step with the combo.
            tYPETextBox.Text = cbTipe.SelectedIndex.ToString();
            cbGolongan.Visible = false;
            lbGolongan.Visible = false;
            cbGol2.Visible = false;
            lbGol2.Visible = false;
            this.tpPenjualan.Enabled = true;
            lbDendaKeterlambatan.Visible = true;
            lbDendaKeterlambatanPersen.Visible = true;
            txtDendaKeterlambatan.Visible = true;

            gbKomisi.Visible = false;

            // The selector is rebuilt on every type change, and selecting index 0 brings back the
            // first address page.
            cbAlamat.Items.Clear(); 
            cbAlamat.Items.Add("Alamat 1");
            cbAlamat.Items.Add("Alamat 2");
            cbAlamat.Items.Add("Alamat 3");
            cbAlamat.SelectedIndex = 0;

            lbBagPenjualan.Visible = false;
            txtBagPenjualan.Visible = false;
            btnBagPenjualan.Visible = false;

            switch (cbTipe.SelectedIndex)
            {
                    // Customer
                case 0:
                    cbGolongan.Visible = true;
                    lbGolongan.Visible = true;
                    cbGol2.Visible = true;
                    lbGol2.Visible = true;
                    this.tpPenjualan.Text = "Penjualan";

                    // Customers label the first two addresses as delivery and billing, and get the
                    // salesperson lookup.
                    cbAlamat.Items.Clear(); 
                    cbAlamat.Items.Add("Alamat Pengiriman");
                    cbAlamat.Items.Add("Alamat Tagihan");
                    cbAlamat.Items.Add("Alamat 3");
                    cbAlamat.SelectedIndex = 0;
                    

                    lbBagPenjualan.Visible = true;
                    txtBagPenjualan.Visible = true;
                    btnBagPenjualan.Visible = true;
                    break;
                    // Supplier
                case 1:
                    this.tpPenjualan.Text = "Pembelian";

                    lbDendaKeterlambatan.Visible = false;
                    lbDendaKeterlambatanPersen.Visible = false;
                    txtDendaKeterlambatan.Visible = false;

                    break;
                // Employees get the group combos and commission box, while the sales tab is
                // disabled; type 3 only disables that tab.
                case 2:
                    cbGolongan.Visible = true;
                    lbGolongan.Visible = true;
                    cbGol2.Visible = true;
                    lbGol2.Visible = true;
                    gbKomisi.Visible = true;
                    this.tpPenjualan.Enabled = false;
                    break;
                case 3:
                    this.tpPenjualan.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Personal shows the birth, religion and gender panel; company hides it, but its values
        /// are still sent on save.
        /// </summary>
        private void cbJenis_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbJenis.SelectedIndex)
            {
                case 0:
                    pnlIndividual.Visible = true;
                    break;
                case 1:
                    pnlIndividual.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the gender choice into the hidden box as "L", "P" or empty.
        /// </summary>
        private void cbSEX_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbSEX.SelectedIndex)
            {
                case 1:
                    sEXTextBox.Text = "L";
                    break;
                case 2: 
                    sEXTextBox.Text = "P";
                    break;
                default :
                    sEXTextBox.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Shows the active state in the checkbox text and turns it red for an inactive card.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsActive.Checked == true)
            {
                cbIsActive.Text = "Aktif";
                cbIsActive.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            else
            {
                cbIsActive.Text = "Tidak Aktif";
                cbIsActive.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Reverse mirror: only "L" and "P" change the combo, so clearing the box keeps the current
        /// choice.
        /// </summary>
        private void sEXTextBox_TextChanged(object sender, EventArgs e)
        {
            switch (sEXTextBox.Text)
            {
                case "L" :
                    cbSEX.SelectedIndex = 1;
                    break;
                case "P" :
                    cbSEX.SelectedIndex = 2;
                    break;
            }
        }

        private void kURSTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbKurs_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancel closes without saving; Run still reloads the grid afterwards.
        /// </summary>
        private void myBtnImg4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick an image file; the path stored in Tag is what save uploads later.
        /// </summary>
        private void gAMBARPictureBox_DoubleClick_1(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Open File";
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pbGambar.ImageLocation = null;
                // The Bitmap is built straight from the chosen file, so an unreadable image throws
                // out of this handler.
                Bitmap b = new Bitmap(openFileDialog1.FileName);

                pbGambar.Tag = openFileDialog1.FileName;

                pbGambar.Image = PlayWithImage.ImgResize(b,pbGambar.Height,pbGambar.Width);

            }
        }

        /// <summary>
        /// Enter in the name box acts like the save button, running the same validation.
        /// </summary>
        private void nAMATextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSimpan.PerformClick();
        }

        /// <summary>
        /// Escape anywhere on the form acts like the cancel button.
        /// </summary>
        private void frmDataCards_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        /// <summary>
        /// Replaces every single quote with a backtick when leaving the box, so "O'Neil" becomes
        /// "O`Neil".
        /// </summary>
        private void kODETextBox_Leave(object sender, EventArgs e)
        {
            String str = txtKode.Text;
            String str1 = "";
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].ToString() != "'")
                    str1 = str1 + str[i].ToString();
                else
                    str1 = str1 + "`";
            }
            txtKode.Text = str1;
        }

        /// <summary>
        /// Same quote-to-backtick replacement as for the code, applied to the name.
        /// </summary>
        private void nAMATextBox_Leave(object sender, EventArgs e)
        {
            String str = txtNama.Text;
            String str1 = "";
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].ToString() != "'")
                    str1 = str1 + str[i].ToString();
                else
                    str1 = str1 + "`";
            }
            txtNama.Text = str1;
        }

        /// <summary>
        /// Opens the classification lookup; on OK the chosen key goes into the Tag and its name is
        /// read from CARDS_KLASIFIKASI with quotes doubled.
        /// </summary>
        private void btnKlas_Click(object sender, EventArgs e)
        {
            frmDataPopUp DataPopUp = new frmDataPopUp();
            DataPopUp.RunDataKlasfikasiCards();

            DataPopUp.ShowDialog(this);

            if (DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtKlas.Tag = frmDataPopUp.resultKey;
                txtKlas.Text = FirebirdAccess.GetFieldResult("select nama from CARDS_KLASIFIKASI where noindex = '" + MyConvert.ToStr(txtKlas.Tag).Replace("'", "''") + "'", "nama");
            }
        }

        /// <summary>
        /// The commission account fields are shown only while adding commission to sales is
        /// checked.
        /// </summary>
        private void cbTambahKomisi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTambahKomisi.Checked == true)
            {
                lbAkunKomisi.Visible = true;
                txtAkunKomisi.Visible = true;
                btnAkunKomisi.Visible = true;
            }
            else
            {
                lbAkunKomisi.Visible = false;
                txtAkunKomisi.Visible = false;
                btnAkunKomisi.Visible = false;
            }
        }

        /// <summary>
        /// Fills the account box through the shared account lookup.
        /// </summary>
        private void btnAkunKomisi_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunKomisi);
        }

        private void frmDataCards_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Shared Validating handler of the credit-limit, early-discount, due-days and
        /// discount-days boxes; it reformats whichever box raised it with FormatCurr.
        /// </summary>
        private void txtBatasKredit_Validating(object sender, CancelEventArgs e)
        {
            TextBox kb = (TextBox)sender;
            kb.Text = MyFunction.FormatCurr(MyConvert.ToDouble(kb.Text));
        }

        /// <summary>
        /// Opens the card lookup for type 2, which Run titles Data Karyawan, and stores the chosen
        /// key and its name.
        /// </summary>
        private void btnBagPenjualan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);

            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtBagPenjualan.Tag = frmDataPopUp.resultKey;
                txtBagPenjualan.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + MyConvert.ToStr(frmDataPopUp.resultKey).Replace("'", "''") + "'", "nama");
            }
        }

        /// <summary>
        /// Opens the payment-term lookup; on OK the term row is read by key and its NOINDEX and
        /// TERMOFPAYMENT fill the Tag and text, the last row winning if several match.
        /// </summary>
        private void btnTOP_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataTermOfPayment();            
            frm.DataPopUp.ShowDialog();
            
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                DataTable dt = FirebirdAccess.GetDataTable("select * from termofpaymen where noindex = '" + MyConvert.ToStr(frmDataPopUp.resultKey).Replace("'", "''") + "'");
                foreach (DataRow dr in dt.Rows)
                {
                    txtTOP.Tag = dr["NOINDEX"].ToString();
                    txtTOP.Text = dr["TERMOFPAYMENT"].ToString();

                }
                
            }
        }

        /// <summary>
        /// After confirmation, clears the card's payment term directly in the database, outside the
        /// save flow; the box is cleared only when the update reports success.
        /// </summary>
        private void lbResetJatuhTempo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Mereset Status Jatuh Tempo '" + this.txtNama.Text + "' ??",
                "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (FirebirdAccess.RunSQLScript("update cards set ID_TERMOFPAYMENT = null where noindex = '" + MyConvert.ToStr(_cardID).Replace("'", "''") + "'"))
                {
                    txtTOP.Tag = null;
                    txtTOP.Text = "";
                }

            }
        }

    }
}
