/*
 * Runs a small entry dialog that creates one INVENTORY row through iNVENTORYBindingSource. On
 * Shown it commits pending edits and calls AddNew. The AddingNew handler then builds the row with
 * a new noindex, a generated code and defaults copied from bsKelompokPersediaan, and
 * SetDefaultValue fills the lookup boxes. Each lookup box keeps a key in its bound Tag and
 * displays a name fetched with FirebirdAccess.MyLookup. The group and warehouse pickers open
 * frmDataPopUp, and they refuse when mutasipersediaan has movements for the item in the current
 * warehouse. Static KodePersediaan is read on Shown, and static IndexPersediaan is written on each
 * AddingNew.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for entering one new stock item. When it is shown it adds a row to
    /// iNVENTORYBindingSource, and the AddingNew handler fills that row with defaults.
    /// </summary>
    public class frmDataPersediaanSimple : BriviVan.frmStandar
    {
        /// <summary>
        /// Static, so one value is shared by every instance. On Shown it replaces the generated
        /// code, which means it must be set before the dialog opens.
        /// </summary>
        private static string _KodePersediaan;

        public static string KodePersediaan 
        { 
            get { return _KodePersediaan; } 
            set { _KodePersediaan = value; } 
        }

        /// <summary>
        /// Static. Holds the noindex given to the most recently added row and is overwritten on
        /// each AddingNew.
        /// </summary>
        private static string _IndexPersediaan;
        /// <summary>
        /// Because it is static and public, the value outlives the dialog, and the next instance's
        /// AddingNew replaces it.
        /// </summary>
        public static string IndexPersediaan
        {
            get { return _IndexPersediaan; }
            set { _IndexPersediaan = value; }
        }

        public frmDataPersediaanSimple()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it styles the controls that call creates,
            // plus panel10001, which comes from the base form.
            SetLayout(this);
        }

        /// <summary>
        /// Walks the whole control tree recursively, so nested controls are styled too. A missing
        /// theme image makes the Bitmap constructor throw.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // Assigned on every call, recursive ones included, and always to this form's
            // panel10001, whatever ctrl is.
            panel10001.BackgroundImage = (Bitmap)(new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png"));
            // ToArray takes a snapshot of the children first, so the reordering done by SendToBack
            // below cannot change which children the loop visits.
            foreach (Control child in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Exact type match, so subclasses of Label are left untouched. Labels are sent to
                // the back so they sit behind the inputs they overlap.
                if (child.GetType() == typeof(Label))
                {
                    child.BackColor = Color.Transparent;
                    child.SendToBack();
                }
                // Only ButtonImg controls tagged "600" get the search images. In this form that is
                // all five picker buttons, each 22 pixels wide in the designer.
                if (child.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg b = (BriviVan.Components.ButtonImg)child;
                    if (b.Tag == "600")
                    {
                        // The designer caption "Cari" is cleared so only the image is drawn.
                        b.Text = "";
                        b.NormalImage = (Bitmap)(new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png"));
                        b.HoverImage = (Bitmap)(new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png"));
                        b.DownImage = (Bitmap)(new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png"));
                        // Width follows the icon, so the designer width is discarded.
                        b.Width = b.NormalImage.Width;
                    }
                }
                // Recursion reaches controls nested in containers such as panel4 and the base
                // form's panels. Controls that matched above are recursed into as well.
                SetLayout(child);
            }
        }

        /// <summary>
        /// Enter moves to the name field and selects its text, so typing replaces it.
        /// </summary>
        private void txtKodePersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return reacts. e.Handled is left unset, so the key still goes on to the text
            // box.
            if (e.KeyCode == Keys.Return)
            {
                txtNamaPersediaan.SelectAll();
                txtNamaPersediaan.Focus();
            }
        }

        /// <summary>
        /// Enter in the name field acts as a click on the save button.
        /// </summary>
        private void txtNamaPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick raises the same Click handler as a mouse click, so Enter and clicking
            // run the same code.
            if (e.KeyCode == Keys.Return)
                btnSimpan.PerformClick();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, focusing the field at fault.
        /// The database is queried for a duplicate only after the local checks pass.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            // The emptiness checks compare with "" only, so a value made of spaces passes them and
            // goes on to the next check.
            if (txtKodePersediaan.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKodePersediaan.Focus();
                return false;
            }
            else if (txtNamaPersediaan.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNamaPersediaan.Focus();
                return false;
            }
            else if (txtBarcode.Text != "" && (txtSatuanBarcode1.Text == null || txtSatuanBarcode1.Text == ""))
            {
                // A barcode unit is required only when a barcode is entered.
                MessageBox.Show("Satuan Barcode1 Tidak Boleh Kosong");
                txtSatuanBarcode1.Focus();
                return false;
            }
                
            else if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select count(*) as Jumlah from inventory where kode = '" + txtKodePersediaan.Text.Replace("'", "''") + "'", "Jumlah")) > 0)
            {
                // Reached when inventory already has a row with this code. Quotes in the code are
                // doubled before querying, so O'Neil is sent as 'O''Neil'.
                MessageBox.Show("Kode yang anda masukkan sudah ada di database.\n\rSilahkan gunakan Kode yang lain.", "Duplikasi Kode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtKodePersediaan.Focus();
                return false;
            }
            else return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Cek Karena Migrasi");
        }

        private void frmDataPersediaanSimple_Load(object sender, EventArgs e)
        {

        }

        void LoadKelompokPersediaan()
        {

        }

        /// <summary>
        /// Each lookup box keeps the key in Tag and shows the name found by noindex. Any exception,
        /// such as no current row, is swallowed and leaves the remaining boxes unchanged.
        /// </summary>
        void SetDefaultValue()
        {
            // The Text of the lookup boxes is not data-bound, so it is rebuilt here from the keys.
            // The callers are AddingNew, the group picker after OK, and the group picker's catch.
            try
            {
                // txtKodePersediaan.Text is also bound to KODE, so this re-reads the row's value
                // into the box.
                txtKodePersediaan.Text = (iNVENTORYBindingSource.Current as DataRowView)["kode"].ToString();

                // Looks up the group name straight from the row's kelompok. Tag, which is bound to
                // KELOMPOK, then receives the same key.
                txtKelompokPersediaan.Text = FirebirdAccess.MyLookup("nama", "INVENTORY_GROUP", "noindex", (iNVENTORYBindingSource.Current as DataRowView)["kelompok"].ToString());
                txtKelompokPersediaan.Tag = (iNVENTORYBindingSource.Current as DataRowView)["kelompok"].ToString();
                txtSatuanBarcode1.Tag = (iNVENTORYBindingSource.Current as DataRowView)["IDSATUANBARCODE1"].ToString();
                // Reads the Tag set on the line before, so these two lines must stay in this
                // order.
                txtSatuanBarcode1.Text = FirebirdAccess.MyLookup("kode", "uom", "noindex", MyConvert.ToStr(txtSatuanBarcode1.Tag));
                // The unit box shows nama from uom, whereas the barcode unit above shows kode from
                // the same table.
                txtSatuan.Tag = (iNVENTORYBindingSource.Current as DataRowView)["satuan"].ToString();
                txtSatuan.Text = FirebirdAccess.MyLookup("nama", "uom", "noindex", (iNVENTORYBindingSource.Current as DataRowView)["satuan"].ToString());

                // Location and warehouse follow the same key-and-name pattern against INV_LOCATION
                // and gudang. The warehouse key written to txtGudang.Tag is what the pickers'
                // movement check later reads.
                txtLokasi.Tag = (iNVENTORYBindingSource.Current as DataRowView)["location"].ToString();
                txtLokasi.Text = FirebirdAccess.MyLookup("namalokasi", "INV_LOCATION", "noindex", (iNVENTORYBindingSource.Current as DataRowView)["location"].ToString());
                txtGudang.Tag = (iNVENTORYBindingSource.Current as DataRowView)["gudang"].ToString();
                txtGudang.Text = FirebirdAccess.MyLookup("namagudang", "gudang", "noindex", (iNVENTORYBindingSource.Current as DataRowView)["gudang"].ToString());
                
            }
            catch { }
        }

        /// <summary>
        /// Builds the row through the view and returns it in e.NewObject, so the BindingSource adds
        /// no second row. The code comes from numbering rule 5001 for the current year and month.
        /// </summary>
        private void iNVENTORYBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Fetched first because GetNomorTransaksi below takes it together with the same rule,
            // year and month.
            int IDRuleNomor = MyFunction.GetNomorRef(5001, DateTime.Now.Year, DateTime.Now.Month);
            
            // If List is not a DataView, the cast gives null and AddNew throws. The exception
            // reaches iNVENTORYBindingSource.AddNew in the Shown handler and is shown there as a
            // message.
            DataView view = iNVENTORYBindingSource.List as DataView;
            DataRowView drv = view.AddNew();

            // Taken before the code is generated and also kept in the static IndexPersediaan.
            IndexPersediaan = FirebirdAccess.GetTableNoindex("INVENTORY");
            drv["Noindex"] = IndexPersediaan;
            drv["kode"] = MyFunction.GetNomorTransaksi(5001, DateTime.Now.Year, DateTime.Now.Month, IDRuleNomor);
            drv["MATAUANG"] = Variables.DefaultCurrencyID;
            drv["ISACTIVE"] = 1;
            // Both tax fields take the first NOINDEX the PAJAK query returns.
            drv["PAJAKPENJUALAN"] = FirebirdAccess.GetFieldResult("SELECT FIRST 1 SKIP 0 NOINDEX FROM PAJAK", "NOINDEX");
            drv["PAJAKPEMBELIAN"] = FirebirdAccess.GetFieldResult("SELECT FIRST 1 SKIP 0 NOINDEX FROM PAJAK", "NOINDEX");
            // The group defaults to the first INVENTORY_GROUP row, and the fields below are copied
            // from that group.
            drv["kelompok"] = FirebirdAccess.GetFieldResult("SELECT FIRST 1 SKIP 0 NOINDEX FROM INVENTORY_GROUP", "NOINDEX");
            drv["qtyonhand"] = 0;
            drv["StockMinimum"] = 0;

            LoadKelompokPersediaan();

            // These group fields must be kept in step with the same list in buttonImg3_Click.
            // bsKelompokPersediaan must be positioned on the group row.
            drv["ISPERSEDIAAN"] = (bsKelompokPersediaan.Current as DataRowView)["ISPERSEDIAAN"];
            drv["ISNONPERSEDIAAN"] = (bsKelompokPersediaan.Current as DataRowView)["ISNONPERSEDIAAN"];
            drv["ISJASA"] = (bsKelompokPersediaan.Current as DataRowView)["ISJASA"];
            drv["SATUAN"] = (bsKelompokPersediaan.Current as DataRowView)["SATUAN"];
            drv["GUDANG"] = (bsKelompokPersediaan.Current as DataRowView)["GUDANG"];
            drv["LOCATION"] = (bsKelompokPersediaan.Current as DataRowView)["LOCATION"];
            drv["DEPTID"] = (bsKelompokPersediaan.Current as DataRowView)["DEPTID"];
            drv["METODEHPP"] = (bsKelompokPersediaan.Current as DataRowView)["METODEHPP"];
            drv["ISRAKITAN"] = (bsKelompokPersediaan.Current as DataRowView)["ISRAKITAN"];
            drv["ISKONSINYASI"] = (bsKelompokPersediaan.Current as DataRowView)["ISKONSINYASI"];
            drv["AKUNPERSEDIAAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNPERSEDIAAN"];
            drv["AKUNPENDAPATAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNPENDAPATAN"];
            drv["AKUNHPP"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNHPP"];
            drv["AKUNKONSINYASI"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNKONSINYASI"];
            drv["AKUNBEBAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNBEBAN"];
            drv["AKUNRETURPEMBELIAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNRETURPEMBELIAN"];
            drv["AKUNRETURPENJUALAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNRETURPENJUALAN"];
            drv["IDSATUANPENGALI"] = (bsKelompokPersediaan.Current as DataRowView)["IDSATUANPENGALI"];
            drv["QTYSATUANPENGALI"] = (bsKelompokPersediaan.Current as DataRowView)["QTYSATUANPENGALI"];
            
            e.NewObject = drv;
            // Makes the new row current, because SetDefaultValue reads Current.
            iNVENTORYBindingSource.MoveLast();

            // Called last so the lookup boxes show names for the defaults just written into drv.
            SetDefaultValue();
        }

        /// <summary>
        /// Validate and EndEdit commit any pending edit before AddNew, which raises AddingNew. Any
        /// error is shown as a message box.
        /// </summary>
        private void frmDataPersediaanSimple_Shown(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                iNVENTORYBindingSource.EndEdit();
                // AddNew raises AddingNew before it returns, so the row and lookup boxes are
                // already filled when the next line runs.
                iNVENTORYBindingSource.AddNew();

                // Replaces the generated code with the static KodePersediaan.
                txtKodePersediaan.Text = KodePersediaan;
                if (txtKodePersediaan.Text != "" || txtKodePersediaan.Text !="-1")
                txtNamaPersediaan.Focus();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Group picker. It is refused once the item has movements in mutasipersediaan for its
        /// noindex and the current warehouse key. Choosing a group overwrites the unit, warehouse,
        /// location and accounts with that group's values. Exceptions are shown as a message.
        /// </summary>
        private void buttonImg3_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the warehouse from txtGudang.Tag at click time, so after a warehouse
                // change the count covers the newly chosen warehouse.
                string sqlCek = "Select count(*) as Jumlah from mutasipersediaan where kodebarang='" + (iNVENTORYBindingSource.Current as DataRowView)["noindex"].ToString().Replace("'", "''") + "' and gudang='" + MyConvert.ToStr(txtGudang.Tag).Replace("'", "''") + "'";

                // One or more matching movements ends the method before the popup is created,
                // leaving the row unchanged.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(sqlCek, "Jumlah")) > 0)
                {
                    MessageBox.Show("Anda tidak dapat mengedit '" + txtKodePersediaan.Text + "' karena telah digunakan oleh transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtKodePersediaan.Focus();
                    return;
                }

                // frm.DataPopUp is replaced with a fresh popup on each click.
                // RunDataKelompokPersediaan prepares it before ShowDialog(this) opens it with this
                // form as its owner.
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataKelompokPersediaan();
                frm.DataPopUp.ShowDialog(this);
                // Any other result, such as Cancel, leaves the boxes and row as they were.
                if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // resultKey is static on frmDataPopUp and is read only after OK.
                    txtKelompokPersediaan.Text = FirebirdAccess.MyLookup("NAMA", "INVENTORY_GROUP", "NOINDEX", frmDataPopUp.resultKey.ToString());
                    // Tag is bound to KELOMPOK, and the row's kelompok is also written directly at
                    // the end of this block.
                    txtKelompokPersediaan.Tag = frmDataPopUp.resultKey.ToString();
                    LoadKelompokPersediaan();
                    (iNVENTORYBindingSource.Current as DataRowView)["ISPERSEDIAAN"] = (bsKelompokPersediaan.Current as DataRowView)["ISPERSEDIAAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["ISNONPERSEDIAAN"] = (bsKelompokPersediaan.Current as DataRowView)["ISNONPERSEDIAAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["ISJASA"] = (bsKelompokPersediaan.Current as DataRowView)["ISJASA"];
                    (iNVENTORYBindingSource.Current as DataRowView)["SATUAN"] = (bsKelompokPersediaan.Current as DataRowView)["SATUAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["GUDANG"] = (bsKelompokPersediaan.Current as DataRowView)["GUDANG"];
                    (iNVENTORYBindingSource.Current as DataRowView)["LOCATION"] = (bsKelompokPersediaan.Current as DataRowView)["LOCATION"]; 
                    (iNVENTORYBindingSource.Current as DataRowView)["DEPTID"] = (bsKelompokPersediaan.Current as DataRowView)["DEPTID"];
                    (iNVENTORYBindingSource.Current as DataRowView)["METODEHPP"] = (bsKelompokPersediaan.Current as DataRowView)["METODEHPP"];
                    (iNVENTORYBindingSource.Current as DataRowView)["ISRAKITAN"] = (bsKelompokPersediaan.Current as DataRowView)["ISRAKITAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["ISKONSINYASI"] = (bsKelompokPersediaan.Current as DataRowView)["ISKONSINYASI"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNPERSEDIAAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNPERSEDIAAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNPENDAPATAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNPENDAPATAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNHPP"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNHPP"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNKONSINYASI"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNKONSINYASI"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNBEBAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNBEBAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNRETURPEMBELIAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNRETURPEMBELIAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["AKUNRETURPENJUALAN"] = (bsKelompokPersediaan.Current as DataRowView)["AKUNRETURPENJUALAN"];
                    (iNVENTORYBindingSource.Current as DataRowView)["IDSATUANPENGALI"] = (bsKelompokPersediaan.Current as DataRowView)["IDSATUANPENGALI"];
                    (iNVENTORYBindingSource.Current as DataRowView)["QTYSATUANPENGALI"] = (bsKelompokPersediaan.Current as DataRowView)["QTYSATUANPENGALI"];
                    (iNVENTORYBindingSource.Current as DataRowView)["kelompok"] = frmDataPopUp.resultKey.ToString();

                    // Refreshes the lookup boxes from the row just overwritten.
                    SetDefaultValue();
                }
            }
            catch (Exception ex) { SetDefaultValue(); MessageBox.Show(ex.Message); }
        }

        private void btnKode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Warehouse picker. It does nothing when Fitur.MultiGudang is off and applies the same
        /// movement check as the group picker. Only the warehouse changes, and the location is
        /// kept.
        /// </summary>
        private void buttonImg1_Click(object sender, EventArgs e)
        {
            // With the feature off the click does nothing, and the warehouse stays at the group
            // default from AddingNew or from the group picker.
            if (!Fitur.MultiGudang) { return; }

            // Same movement query as the group picker, so the two must be kept in step.
            string sqlCek = "Select count(*) as Jumlah from mutasipersediaan where kodebarang='" + (iNVENTORYBindingSource.Current as DataRowView)["noindex"].ToString().Replace("'", "''") + "' and gudang='" + MyConvert.ToStr(txtGudang.Tag).Replace("'", "''") + "'";

            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(sqlCek, "Jumlah")) > 0)
            {
                MessageBox.Show("Anda tidak dapat mengedit '" + txtKodePersediaan.Text + "' karena telah digunakan oleh transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtKodePersediaan.Focus();
                return;
            }

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            // Called without an owner, unlike the group picker's ShowDialog(this).
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtGudang.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey.ToString());
                // This Tag is what the next movement check reads as the current warehouse.
                txtGudang.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void buttonImg2_Click(object sender, EventArgs e)
        {
           
        }

        private void btnSatuanBarcode1_Click(object sender, EventArgs e)
        {
           
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components was passed to both BindingSources when they were created, so disposing it
            // disposes them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both BindingSources get only a DataMember here, INVENTORY and INVENTORY_GROUP. The
        /// lookup boxes bind Tag, not Text, to their key columns, while KODE, NAMA and BARCODE bind
        /// Text. btnBatal's DialogResult of Cancel closes the form when it is shown modally, with
        /// no handler needed. Each SetChildIndex(…, 0) brings a control to the front, so the last
        /// one listed ends on top until SetLayout sends the labels back.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKelompokPersediaan = new System.Windows.Forms.TextBox();
            this.iNVENTORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.txtNamaPersediaan = new System.Windows.Forms.TextBox();
            this.txtKodePersediaan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonImg2 = new BriviVan.Components.ButtonImg();
            this.buttonImg1 = new BriviVan.Components.ButtonImg();
            this.btnKode = new BriviVan.Components.ButtonImg();
            this.txtLokasi = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGudang = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSatuan = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bsKelompokPersediaan = new System.Windows.Forms.BindingSource(this.components);
            this.buttonImg3 = new BriviVan.Components.ButtonImg();
            this.btnSatuanBarcode1 = new BriviVan.Components.ButtonImg();
            this.txtSatuanBarcode1 = new System.Windows.Forms.TextBox();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKelompokPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSatuanBarcode1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(312, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(272, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(81, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(149, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Persediaan";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 250);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(312, 38);
            this.panel4.TabIndex = 91;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(180, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(244, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKelompokPersediaan
            // 
            this.txtKelompokPersediaan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKelompokPersediaan.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.iNVENTORYBindingSource, "KELOMPOK", true));
            this.txtKelompokPersediaan.Location = new System.Drawing.Point(68, 138);
            this.txtKelompokPersediaan.Name = "txtKelompokPersediaan";
            this.txtKelompokPersediaan.ReadOnly = true;
            this.txtKelompokPersediaan.Size = new System.Drawing.Size(204, 22);
            this.txtKelompokPersediaan.TabIndex = 131;
            // 
            // iNVENTORYBindingSource
            // 
            this.iNVENTORYBindingSource.DataMember = "INVENTORY";
            this.iNVENTORYBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.iNVENTORYBindingSource_AddingNew);
            // 
            // txtBarcode
            // 
            this.txtBarcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iNVENTORYBindingSource, "BARCODE", true));
            this.txtBarcode.Location = new System.Drawing.Point(68, 114);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(146, 22);
            this.txtBarcode.TabIndex = 2;
            // 
            // txtNamaPersediaan
            // 
            this.txtNamaPersediaan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iNVENTORYBindingSource, "NAMA", true));
            this.txtNamaPersediaan.Location = new System.Drawing.Point(68, 90);
            this.txtNamaPersediaan.Name = "txtNamaPersediaan";
            this.txtNamaPersediaan.Size = new System.Drawing.Size(230, 22);
            this.txtNamaPersediaan.TabIndex = 1;
            this.txtNamaPersediaan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNamaPersediaan_KeyDown);
            // 
            // txtKodePersediaan
            // 
            this.txtKodePersediaan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iNVENTORYBindingSource, "KODE", true));
            this.txtKodePersediaan.Location = new System.Drawing.Point(68, 66);
            this.txtKodePersediaan.Name = "txtKodePersediaan";
            this.txtKodePersediaan.Size = new System.Drawing.Size(230, 22);
            this.txtKodePersediaan.TabIndex = 0;
            this.txtKodePersediaan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodePersediaan_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 135;
            this.label4.Text = "Kelompok :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 134;
            this.label3.Text = "Barcode :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 133;
            this.label2.Text = "Nama : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 132;
            this.label1.Text = "Kode :";
            // 
            // buttonImg2
            // 
            this.buttonImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg2.DownImage = null;
            this.buttonImg2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg2.HoverImage = null;
            this.buttonImg2.Location = new System.Drawing.Point(276, 212);
            this.buttonImg2.Name = "buttonImg2";
            this.buttonImg2.NormalImage = null;
            this.buttonImg2.Size = new System.Drawing.Size(22, 22);
            this.buttonImg2.TabIndex = 147;
            this.buttonImg2.TabStop = false;
            this.buttonImg2.Tag = "600";
            this.buttonImg2.Text = "Cari";
            this.buttonImg2.Click += new System.EventHandler(this.buttonImg2_Click);
            // 
            // buttonImg1
            // 
            this.buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(276, 187);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(22, 22);
            this.buttonImg1.TabIndex = 146;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "600";
            this.buttonImg1.Text = "Cari";
            this.buttonImg1.Click += new System.EventHandler(this.buttonImg1_Click);
            // 
            // btnKode
            // 
            this.btnKode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKode.DownImage = null;
            this.btnKode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKode.HoverImage = null;
            this.btnKode.Location = new System.Drawing.Point(276, 163);
            this.btnKode.Name = "btnKode";
            this.btnKode.NormalImage = null;
            this.btnKode.Size = new System.Drawing.Size(22, 22);
            this.btnKode.TabIndex = 145;
            this.btnKode.TabStop = false;
            this.btnKode.Tag = "600";
            this.btnKode.Text = "Cari";
            this.btnKode.Click += new System.EventHandler(this.btnKode_Click);
            // 
            // txtLokasi
            // 
            this.txtLokasi.BackColor = System.Drawing.SystemColors.Window;
            this.txtLokasi.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.iNVENTORYBindingSource, "LOCATION", true));
            this.txtLokasi.Location = new System.Drawing.Point(68, 212);
            this.txtLokasi.Name = "txtLokasi";
            this.txtLokasi.ReadOnly = true;
            this.txtLokasi.Size = new System.Drawing.Size(204, 22);
            this.txtLokasi.TabIndex = 144;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 215);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Lokasi :";
            // 
            // txtGudang
            // 
            this.txtGudang.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudang.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.iNVENTORYBindingSource, "GUDANG", true));
            this.txtGudang.Location = new System.Drawing.Point(68, 187);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.ReadOnly = true;
            this.txtGudang.Size = new System.Drawing.Size(204, 22);
            this.txtGudang.TabIndex = 142;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 141;
            this.label6.Text = "Gudang :";
            // 
            // txtSatuan
            // 
            this.txtSatuan.BackColor = System.Drawing.SystemColors.Window;
            this.txtSatuan.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.iNVENTORYBindingSource, "SATUAN", true));
            this.txtSatuan.Location = new System.Drawing.Point(68, 163);
            this.txtSatuan.Name = "txtSatuan";
            this.txtSatuan.ReadOnly = true;
            this.txtSatuan.Size = new System.Drawing.Size(204, 22);
            this.txtSatuan.TabIndex = 140;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 139;
            this.label7.Text = "Satuan :";
            // 
            // bsKelompokPersediaan
            // 
            this.bsKelompokPersediaan.DataMember = "INVENTORY_GROUP";
            // 
            // buttonImg3
            // 
            this.buttonImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg3.DownImage = null;
            this.buttonImg3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg3.HoverImage = null;
            this.buttonImg3.Location = new System.Drawing.Point(276, 138);
            this.buttonImg3.Name = "buttonImg3";
            this.buttonImg3.NormalImage = null;
            this.buttonImg3.Size = new System.Drawing.Size(22, 22);
            this.buttonImg3.TabIndex = 148;
            this.buttonImg3.TabStop = false;
            this.buttonImg3.Tag = "600";
            this.buttonImg3.Text = "Cari";
            this.buttonImg3.Click += new System.EventHandler(this.buttonImg3_Click);
            // 
            // btnSatuanBarcode1
            // 
            this.btnSatuanBarcode1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSatuanBarcode1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSatuanBarcode1.DownImage = null;
            this.btnSatuanBarcode1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnSatuanBarcode1.HoverImage = null;
            this.btnSatuanBarcode1.Location = new System.Drawing.Point(276, 115);
            this.btnSatuanBarcode1.Name = "btnSatuanBarcode1";
            this.btnSatuanBarcode1.NormalImage = null;
            this.btnSatuanBarcode1.Size = new System.Drawing.Size(22, 22);
            this.btnSatuanBarcode1.TabIndex = 150;
            this.btnSatuanBarcode1.TabStop = false;
            this.btnSatuanBarcode1.Tag = "600";
            this.btnSatuanBarcode1.Text = "Cari";
            this.btnSatuanBarcode1.Click += new System.EventHandler(this.btnSatuanBarcode1_Click);
            // 
            // txtSatuanBarcode1
            // 
            this.txtSatuanBarcode1.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.iNVENTORYBindingSource, "IDSATUANBARCODE1", true));
            this.txtSatuanBarcode1.Location = new System.Drawing.Point(217, 114);
            this.txtSatuanBarcode1.Name = "txtSatuanBarcode1";
            this.txtSatuanBarcode1.Size = new System.Drawing.Size(55, 22);
            this.txtSatuanBarcode1.TabIndex = 149;
            // 
            // frmDataPersediaanSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 288);
            this.Controls.Add(this.btnSatuanBarcode1);
            this.Controls.Add(this.txtSatuanBarcode1);
            this.Controls.Add(this.buttonImg3);
            this.Controls.Add(this.buttonImg2);
            this.Controls.Add(this.buttonImg1);
            this.Controls.Add(this.btnKode);
            this.Controls.Add(this.txtLokasi);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtGudang);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSatuan);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtKelompokPersediaan);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.txtNamaPersediaan);
            this.Controls.Add(this.txtKodePersediaan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataPersediaanSimple";
            this.Text = "Data Persediaan Sederhana";
            this.Load += new System.EventHandler(this.frmDataPersediaanSimple_Load);
            this.Shown += new System.EventHandler(this.frmDataPersediaanSimple_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtKodePersediaan, 0);
            this.Controls.SetChildIndex(this.txtNamaPersediaan, 0);
            this.Controls.SetChildIndex(this.txtBarcode, 0);
            this.Controls.SetChildIndex(this.txtKelompokPersediaan, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtSatuan, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtGudang, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.txtLokasi, 0);
            this.Controls.SetChildIndex(this.btnKode, 0);
            this.Controls.SetChildIndex(this.buttonImg1, 0);
            this.Controls.SetChildIndex(this.buttonImg2, 0);
            this.Controls.SetChildIndex(this.buttonImg3, 0);
            this.Controls.SetChildIndex(this.txtSatuanBarcode1, 0);
            this.Controls.SetChildIndex(this.btnSatuanBarcode1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKelompokPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSatuanBarcode1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtKelompokPersediaan;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.TextBox txtNamaPersediaan;
        private System.Windows.Forms.TextBox txtKodePersediaan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private BriviVan.Components.ButtonImg buttonImg2;
        private BriviVan.Components.ButtonImg buttonImg1;
        private BriviVan.Components.ButtonImg btnKode;
        private System.Windows.Forms.TextBox txtLokasi;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtGudang;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSatuan;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its Current row is the item being entered, and every bound control reads and writes that
        /// row.
        /// </summary>
        private System.Windows.Forms.BindingSource iNVENTORYBindingSource;
        /// <summary>
        /// Only its Current row is read, as the source of the defaults copied in AddingNew and in
        /// the group picker.
        /// </summary>
        private System.Windows.Forms.BindingSource bsKelompokPersediaan;
        private BriviVan.Components.ButtonImg buttonImg3;
        private BriviVan.Components.ButtonImg btnSatuanBarcode1;
        /// <summary>
        /// Tag is bound to IDSATUANBARCODE1 while Text shows the unit kode. CekSebelumSimpan tests
        /// Text only.
        /// </summary>
        private System.Windows.Forms.TextBox txtSatuanBarcode1;
    }
}
