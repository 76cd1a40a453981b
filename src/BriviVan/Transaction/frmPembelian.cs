/*
 * Lays out the frmPembelian form's fields for its controls and running state, and sets up its look
 * and three lookup lists. The constructor reads padding from the theme's Configure.ini.
 * SetComponent and SetLayout apply grid styling and search-button images, and SetLayout also sets
 * the form colour and textbox placeholders. LoadDataPembantu sends three named queries to the
 * "getmultiquery" service in one request and turns each result into a DataTable. It then passes
 * each table to a Load method that rebinds cbBagPembelian, cbTOP or cbShipVia through that combo's
 * own BindingSource and DataSet pair.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics.Eventing.Reader;
using BriviVan.Components;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        private ToolStripMenuItem menuItem;

        private bool RunOrder = false;
        private DataGridView dgvOrderStockMinim;
        private string _IDSupplierOrderStockMinim;
        private string _NoindexPembelianDetail;
        private double TotalSubPembelian;
        private double TotalPajak;
        private string noindexGudangPersediaan;
        private Panel panel1;
        private Button btnBatal;
        private Button btnSimpan;
        private Label label7;
        private Panel pnlHeader;
        private Panel panel2;
        private TextBox txtKeterangan;
        private Label label2;
        private Label label1;
        private DataGridView dgvItemPembelian;
        private DataGridViewTextBoxColumn ACC_NAME;
        private DataGridViewTextBoxColumn Column1;
        private DataGridView dgvBiayaPembelian;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Panel panel5;
        private Components.MDateTimePicker dtTanggalPengantaran;
        private ComboBox cbTipePembelian;
        private Panel pnlKredit;
        private ComboBox cbTOP;
        private Label label4;
        private Label lbTotalPembelian;
        private Label label11;
        private TextBox txtDiskonNominal;
        private TextBox txtDiskonPersen;
        private Label label10;
        private Label label6;
        private Label label9;
        private TextBox txtUangMuka;
        private Label lbUangMuka;
        private TextBox txtBiayaLain;
        private Label label15;
        private Panel pnlDebitKreditMemo;
        private ComboBox cbShipVia;
        private Label label8;
        private Button btnAkunBiayaLain;
        private TextBox txtAkunBiayaLain;
        private Label label13;
        private Button btnAkunPembelian;
        private TextBox txtAkunPembelian;
        private Label label14;
        private Button btnAkunUangMuka;
        private TextBox txtAkunUangMuka;
        private Label label18;
        private Button btnAkunDiskon;
        private TextBox txtAkunDiskon;
        private Label label17;
        private Label txtSubTotal;
        private Label txtTotalPembelian;
        private Label txtTotalPajak;
        private CheckBox cbOrderClose;
        private TextBox txtNomorPO;
        private Label lbNomorPO;
        /// <summary>
        /// Each combo has its own BindingSource/DataSet pair: the DataSet is refilled by
        /// FirebirdAccess.DataTableToDataSet and the BindingSource reads its "Table1" member, so
        /// reloading one list never touches another.
        /// </summary>
        private BindingSource bsSupplier = new BindingSource();
        private DataSet dsSupplier = new DataSet();
        private BindingSource bsBagPembelian = new BindingSource();
        private DataSet dsBagPembelian = new DataSet();
        private BindingSource bsTop = new BindingSource();
        private DataSet dsTop = new DataSet();
        private BindingSource bsShipVia = new BindingSource();
        private DataSet dsShipVia = new DataSet();
        private Button btnBukaDataPending;
        private Button btnHapusBaris;
        private Button btnPendingTransaksi;
        private DataGridView dgvSerial;
        private ContextMenuStrip cmsItemPembelian;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem masukkanNoSeriToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tpItem;
        private TabPage tpBiaya;
        private TabPage tpUangMuka;
        private TabPage tpAkuntansi;
        private DataGridViewTextBoxColumn ITEMINDEX;
        private DataGridViewTextBoxColumn IDBARANG;
        private DataGridViewTextBoxColumn SERIAL;
        private DataGridViewTextBoxColumn NOJURNAL;
        private Panel panel3;
        private Label lbJudul;
        private Panel pnlPOS;

        private bool _isRunOrderFromStockMinimum = false;

        private bool _isEdited = true;
        private string filterPersediaan = "";
        private TextBox txtQTY;
        private Button btnItemScan;
        public TextBox txtItemScan;
        private Panel panel4;
        private Panel pnlPO;
        private Panel pnlKet;
        private Panel panel6;
        private ButtonImg btnPenerima;
        private ButtonImg btnPO;
        private ButtonImg btnShipVia;
        private ButtonImg btnTOP;
        private Panel panel7;
        private ButtonImg btnBagPembelian;
        private ComboBox cbBagPembelian;
        private Label label16;
        private ToolStripMenuItem miMasukkanExDate;
        private DataGridView dgvExpireDate;
        private DataGridViewTextBoxColumn ITEMINDEXEXDATE;
        private DataGridViewTextBoxColumn IDBARANGEXDATE;
        private DataGridViewTextBoxColumn BATCHNO;
        private DataGridViewTextBoxColumn EXDATE;
        private DataGridViewTextBoxColumn QTYKELUAR;
        private DataGridViewTextBoxColumn NOJURNALEXDATE;
        private Components.MDateTimePicker dtTanggalTrans;
        private ToolStripMenuItem settingHargaJualToolStripMenuItem;
        private Panel pnlGudang;
        private ButtonImg btnGudang;
        private Label label19;
        private TextBox txtGudang;
        private ButtonImg btnDept;
        private TextBox txtDept;
        private Label label26;
        private CheckBox cbDiskonDalam;
        private ComboBox cbTunai;
        private Label label27;
        private ComboBox cbTipe;
        private LinkLabel lbHistorySupplier;
        private Panel panel8;
        private TextBox txtUserInput;
        private Label label20;
        private CheckBox cbDiskonSebelumPajak;
        private TextBox txtSupplier;
        private Components.MyTextBox txtNoRef;
        private Label label21;
        private TextBox txtSubSupplier;
        private ButtonImg btnSubSupplier;
        private Components.MyTextBox txtCariBarangPerSupplier;
        private CheckBox ckLoadBarangPerSupplier;
        private string defaulStr = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
        /// <summary>
        /// SetLayout writes this into txtNoRef as both its TextHighlight and its Text, so the box
        /// starts out showing the placeholder.
        /// </summary>
        private string defaultNoref = "No Transaksi Default by Service";
        private string defaultCariBarangPerSupplier = "Cari Barang Per Supplier";
        private DataTable dtPembelianInv = new DataTable();
        private DataTable dtPembelianUomMulti = new DataTable();
        private TabPage tpDetail;
        private DataGridView dgvDetailOrder;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private CheckBox cbPosting;
        private ToolStripMenuItem editDataBarangToolStripMenuItem;
        private CheckBox ckAmbilDariPesananOutlet;
        private IContainer components = null;

        public frmPembelian()
        {
            // Configure.ini is opened before InitializeComponent, but the padding values are only
            // read and applied once the designer controls exist.
            IniFile ini = new IniFile(Variables.AppThemes + "\\Configure.ini");

            InitializeComponent();

            // ContentPadding sets all four sides, then Top and Bottom are replaced by
            // OtherPadding. For example, ContentPadding 10 and OtherPadding 4 give Left 10, Top 4,
            // Right 10, Bottom 4.
            int ContentPadding = MyConvert.ToInt32(ini.IniReadValue("FrontData", "ContentPadding"));
            Padding p = new Padding(ContentPadding);
            p.Top = MyConvert.ToInt32(ini.IniReadValue("FrontData", "OtherPadding"));
            // Right and Left are assigned to themselves, so they keep the ContentPadding value.
            p.Right = p.Right;
            p.Bottom = MyConvert.ToInt32(ini.IniReadValue("FrontData", "OtherPadding"));
            p.Left = p.Left;
            this.Padding = p;
        }

        /// <summary>
        /// Clears the caption and loads the normal, hover and pressed images from the theme's
        /// DataPopup folder. Each call reads the files into new Bitmaps. The button width is set to
        /// the normal image's width so the button fits its icon.
        /// </summary>
        private void setImgCari(ButtonImg btn)
        {
            btn.Text = "";
            btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
            btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
            btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
            btn.Width = btn.NormalImage.Width;
        }

        /// <summary>
        /// Gives the two grids the list style and gives these seven lookup buttons the search icon
        /// through setImgCari.
        /// </summary>
        private void SetComponent()
        {
            ComponentConfig.DataGridView_List(dgvDetailOrder);
            ComponentConfig.DataGridView_List(dgvItemPembelian);

            setImgCari(btnPenerima);
            setImgCari(btnDept);
            setImgCari(btnPO);
            setImgCari(btnGudang);
            setImgCari(btnShipVia);
            setImgCari(btnBagPembelian);
            setImgCari(btnTOP);
        }

        /// <summary>
        /// Walks the control tree depth-first from ctrl. The colour and placeholder steps sit
        /// outside the loop, so every recursive call reads Color.ini again and resets the form
        /// colour and the two placeholders.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            IniFile color = new IniFile(Variables.AppThemes + "\\Color.ini");
            this.BackColor = MyFunction.HexStringToColor("#" + color.IniReadValue("Color", "BackgroundForm"));

            txtNoRef.TextHighlight = defaultNoref;
            txtNoRef.Text = defaultNoref;
            txtNoRef.Refresh();

            txtCariBarangPerSupplier.TextHighlight = defaultCariBarangPerSupplier;
            txtCariBarangPerSupplier.Text = defaultCariBarangPerSupplier;
            txtCariBarangPerSupplier.Refresh();

            // ToArray takes a snapshot of the children, so SendToBack reordering the parent's
            // Controls does not change the sequence being walked.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // GetType() is compared exactly, so subclasses are not matched. The LinkLabel
                // lbHistorySupplier derives from Label but keeps its own back colour and z-order.
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = System.Drawing.Color.Transparent;
                    c.SendToBack();
                }

                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }

                if (c.GetType() == typeof(ButtonImg))
                {
                    ButtonImg btn = (ButtonImg)c;
                    // Only ButtonImg controls tagged "600" get the same search images and width
                    // that setImgCari applies.
                    if (btn.Tag == "600")
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }

                // Recurses into every child, not only containers, so controls nested in panels and
                // tab pages are styled too.
                SetLayout(c);
            }
        }

        /// <summary>
        /// The combo is detached first and the filter cleared, so an old filter cannot hide rows of
        /// the new table. DataSource is set again before DisplayMember "nama" and ValueMember
        /// "noindex", so SelectedValue yields a card's noindex.
        /// </summary>
        private void LoadBagPembelian(DataTable dt)
        {
            this.cbBagPembelian.DataSource = null;
            this.bsBagPembelian.Filter = "";
            this.bsBagPembelian.DataSource = FirebirdAccess.DataTableToDataSet(dt, this.dsBagPembelian);
            this.bsBagPembelian.DataMember = "Table1";
            this.cbBagPembelian.DataSource = bsBagPembelian;
            this.cbBagPembelian.DisplayMember = "nama";
            this.cbBagPembelian.ValueMember = "noindex";
        }

        private void LoadDataTop(DataTable dt)
        {
            // Unbound first, as in frmPenjualan: under Mono the combo would keep the old table's
            // columns and lose its selection, so a term it still shows would not be its value.
            this.cbTOP.DataSource = null;
            this.bsTop.Filter = "";
            this.bsTop.DataSource = FirebirdAccess.DataTableToDataSet(dt, this.dsTop);
            this.bsTop.DataMember = "Table1";
            this.cbTOP.DataSource = bsTop;
            this.cbTOP.DisplayMember = "termofpayment";
            this.cbTOP.ValueMember = "noindex";
        }

        /// <summary>
        /// Follows the same sequence as LoadBagPembelian: detach, clear the filter, refill
        /// dsShipVia, rebind, then name the display column "nama" and the value column "noindex".
        /// </summary>
        private void LoadShipVia(DataTable dt)
        {
            this.cbShipVia.DataSource = null;
            this.bsShipVia.Filter = "";
            this.bsShipVia.DataSource = FirebirdAccess.DataTableToDataSet(dt, this.dsShipVia);
            this.bsShipVia.DataMember = "Table1";
            this.cbShipVia.DataSource = bsShipVia;
            this.cbShipVia.DisplayMember = "nama";
            this.cbShipVia.ValueMember = "noindex";
        }

        /// <summary>
        /// Fetches all three lookup lists in one service round trip. The property names of the
        /// anonymous object become the JSON keys, and the same names are read back under "data" in
        /// the response.
        /// </summary>
        private void LoadDataPembantu()
        {
            try
            {
                var jAll = new
                {
                    qrybagpembelian = sqlDataPopUp.qryCards(2, ""),
                    qrydatatop = "select t.noindex, t.termofpayment, t.duedays from termofpaymen t order by t.duedays",
                    qryshipvia = "select noindex, nama from shipvia"
                };
                // Serializes to an object such as {"qrybagpembelian": "...", "qrydatatop": "select
                // ...", "qryshipvia": "select ..."}, which callServicePost sends to
                // "getmultiquery".
                string json = JsonConvert.SerializeObject(jAll);
                string result = ServiceFunction.callServicePost(json, "getmultiquery");
                JObject jRes = JObject.Parse(result);
                // If "data" or one of the keys is missing, the indexer yields null and ToString
                // throws, which the catch below handles. All three tables are parsed before any
                // combo is rebound, so a failure at this stage leaves every list as it was.
                DataTable dtQryBagPembelian = mjson.toDataTable(jRes["data"]["qrybagpembelian"].ToString());
                DataTable dtQryDataTop = mjson.toDataTable(jRes["data"]["qrydatatop"].ToString());
                DataTable dtShipVia = mjson.toDataTable(jRes["data"]["qryshipvia"].ToString());
                // The three loads run in sequence. An exception in one stops the ones after it,
                // and the combos already reloaded keep their new data.
                LoadBagPembelian(dtQryBagPembelian);
                LoadDataTop(dtQryDataTop);
                LoadShipVia(dtShipVia);
            }
            catch (Exception ex)
            {
                // Errors from the service call, the JSON parsing or the binding are only shown as
                // a message. The method then returns normally, and the form stays open with
                // whatever lists it had.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
