/*
 * Builds an inventory adjustment form whose grid layout depends on a mode code held in
 * KelompokPersediaan: 5 adjusts against an account, 51 posts stock-opname differences, 52 handles
 * assembly and 53 moves stock between warehouses. The constructor applies theme padding,
 * search-button images and colours. A load method then sets the mode and calls SetDataGrid, which
 * rebuilds every column, so the mode has to be set before the grid is built.
 * LoadPenyesuaianAtasOpname copies non-zero differences from another grid and fills ids, accounts
 * and prices through Firebird lookups. HitungTotalPerakitan prices each assembled item from its
 * component rows plus the cost grid.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        /// <summary>
        /// Reads padding values from the theme folder's Configure.ini, styles the lookup buttons,
        /// puts placeholder text in the transaction number box, applies theme colours to every
        /// nested control and opens on the item page.
        /// </summary>
        public frmPenyesuaianPersediaan()
        {
            IniFile myIni = new IniFile(Variables.AppThemes + "\\Configure.ini");

            InitializeComponent();

            // ContentPadding is first applied to all four sides, then Top and Bottom are replaced
            // with OtherPadding. For example, ContentPadding 10 and OtherPadding 4 give Left 10,
            // Right 10, Top 4 and Bottom 4.
            Padding parentPadding = new Padding(MyConvert.ToInt32(myIni.IniReadValue("FrontData", "ContentPadding")));
            parentPadding.Top = MyConvert.ToInt32(myIni.IniReadValue("FrontData", "OtherPadding"));
            parentPadding.Right = parentPadding.Right;
            parentPadding.Bottom = MyConvert.ToInt32(myIni.IniReadValue("FrontData", "OtherPadding"));
            parentPadding.Left = parentPadding.Left;


            // Each lookup button becomes an image-only search button sized to its icon.
            SetImageCari(btnDept);
            SetImageCari(btnGudangAsal);
            SetImageCari(btnGudangTujuan);
            SetImageCari(btnGudangOpname);
            SetImageCari(btnAkunPenyOpname);
            SetImageCari(btnAkunPenyesuaian);
            SetImageCari(btnPesananCabang);

            // The transaction number box starts out showing defaultNoref as both its highlight
            // text and its text.
            txtNoref.TextHighlight = defaultNoref;
            txtNoref.Text = defaultNoref;
            txtNoref.Refresh();

            // Padding is a struct, so the changes made to the local copy above take effect only
            // when it is assigned here.
            this.Padding = parentPadding;

            // Walks the whole control tree starting at the form, so controls added after this call
            // are not styled.
            SetLayout2(this);
            // Starts on the item grid page rather than the assembly cost page.
            MultiPanel1.SelectedPage = this.pgItemPenyesuaian;
        }

        private ToolStripMenuItem menuItem;
        private bool isEdited;
        private string _GenJurID;
        /// <summary>
        /// Mode code read by the switch in SetDataGrid: 5 account adjustment, 51 opname adjustment,
        /// 52 assembly, 53 warehouse transfer. Any other value keeps only the general column setup.
        /// </summary>
        private int KelompokPersediaan;
        private double stockfisik;
        private double stockprogram;
        private double stockselisih;

        private string defaulStr = "Barcode Scanner atau Kode Barang [F2]";
        /// <summary>
        /// Placeholder shown in txtNoref until a real transaction number is assigned.
        /// </summary>
        private string defaultNoref = "No Transaksi Default by Service";
        private DataTable dtPenyesuaianInv = new DataTable();
        private DataTable dtPenyesuaianUomMulti = new DataTable();

        private System.Windows.Forms.Panel panel3;
        private BriviVan.Components.MDateTimePicker dtTgl;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbJudul;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlTransferBarang;
        private System.Windows.Forms.TextBox txtGudangTujuan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGudangAsal;
        private System.Windows.Forms.Label lbPenerima;
        private System.Windows.Forms.Panel pnlTab;
        private BriviVan.Components.ButtonImg imBtnBiaya;
        private BriviVan.Components.ButtonImg imBtnItem;
        private MyComponents.MultiPanel MultiPanel1;
        private MyComponents.MultiPanelPage pgItemPenyesuaian;
        private System.Windows.Forms.DataGridView dgvPenyesuaian;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private MyComponents.MultiPanelPage pgBiayaPerakitan;
        private System.Windows.Forms.DataGridView dgvBiayaPerakitan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnUpdateHargaRakitan;
        private System.Windows.Forms.ContextMenuStrip cmsPersediaan;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem masukkanNoSeriToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMINDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOJURNAL;
        private System.Windows.Forms.Button btnHapusBaris;
        private BriviVan.Components.ButtonImg btnGudangTujuan;
        private BriviVan.Components.ButtonImg btnGudangAsal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtQTY;
        public System.Windows.Forms.TextBox txtItemScan;
        private System.Windows.Forms.Panel pnlStockOpname;
        private System.Windows.Forms.RadioButton rbGunakanAkunLain;
        private System.Windows.Forms.RadioButton rbGunakanAkunHPP;
        private BriviVan.Components.ButtonImg btnAkunPenyOpname;
        private BriviVan.Components.ButtonImg btnGudangOpname;
        private System.Windows.Forms.TextBox txtAkunPenyOpname;
        private System.Windows.Forms.Label lbAkunPenyOpname;
        private System.Windows.Forms.TextBox txtGudangOpname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dgvExpireDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMINDEXEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDBARANGEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QTYKELUAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOJURNALEXDATE;
        private System.Windows.Forms.ToolStripMenuItem masukkanExpireDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rubahHargaJualToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbCetakFaktur;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label9;
        private BriviVan.Components.ButtonImg btnAkunPenyesuaian;
        private System.Windows.Forms.TextBox txtAkunPenyesuaian;
        private System.Windows.Forms.Label lbAkunPenyesuaian;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtUserInput;
        private System.Windows.Forms.Label label20;
        private BriviVan.Components.MyTextBox txtNoref;
        private System.Windows.Forms.Label lbInfoQty;
        private System.Windows.Forms.Button btnUpdateHPP;
        private BriviVan.Components.ButtonImg btnPesananCabang;
        private System.Windows.Forms.TextBox txtNoPesananCabang;
        private System.Windows.Forms.Label lbPesananCabang;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem koreksiExpireDateToolStripMenuItem;

        #region Layout
        /// <summary>
        /// Clears the button caption and loads normal, hover and pressed images from the theme's
        /// DataPopup folder. A new Bitmap is created from file for each button and state.
        /// </summary>
        private void SetImageCari(BriviVan.Components.ButtonImg btn)
        {
            btn.Text = "";
            btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
            btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
            btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
            // Matching the width to the normal image leaves no blank area beside the icon.
            btn.Width = btn.NormalImage.Width;
        }

        /// <summary>
        /// Recursively gives labels a transparent background and sends them behind their siblings,
        /// and applies the shared list style to every grid found at any depth.
        /// </summary>
        public void SetLayout2(Control ctrl)
        {
            // Color.ini is read again and the form's BackColor is reset at every recursion level,
            // because this always refers to the form, not to ctrl.
            IniFile myIni = new IniFile(Variables.AppThemes + "\\Color.ini");
            this.BackColor = MyFunction.HexStringToColor("#" + myIni.IniReadValue("Color", "BackgroundForm"));
            // Iterates over an array copy because SendToBack reorders the parent's Controls
            // collection, which would disturb a live enumeration.
            foreach (Control control in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The exact type comparison means subclasses of Label or DataGridView are not
                // matched and keep their own styling.
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = Color.Transparent;
                    control.SendToBack();
                }
                if (control.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)control;
                    // Column and row appearance for the grid comes from
                    // ComponentConfig.DataGridView_List.
                    ComponentConfig.DataGridView_List(dgv);
                }

                // Recurses into every child, including labels and grids, so containers nested at
                // any depth are covered.
                SetLayout2(control);
            }
        }

        #endregion

        #region Function & Procedure
        /// <summary>Set Default Value Form
        /// 
        /// </summary>
        private void SetDefaultValue()
        {
            // Any exception is discarded, so if an earlier step throws, the later fields stay as
            // they were. For example, if GetTableNoindex fails, neither the department nor the
            // user is filled.
            try
            {
                dtTgl.Value = DateTime.Now;
                this._GenJurID = FirebirdAccess.GetTableNoindex("GenJur");
                this.txtDept.Tag = Variables.DefaultDept;
                this.txtDept.Text = Variables.DefaultDeptName;

                this.txtUserInput.Tag = Variables.AppUserID;
                this.txtUserInput.Text = Variables.AppUserName;
            }
            catch { }
        }

        private bool SaveVariable()
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds dgvPenyesuaian from scratch for the current KelompokPersediaan. It first sets
        /// formats, widths, visibility and read-only flags shared by all modes, then the mode
        /// switch adjusts the account header controls and the mode-specific columns.
        /// </summary>
        private void SetDataGrid()
        {
            // Clearing the columns also discards every existing row, so anything loaded before
            // this call is lost.
            dgvPenyesuaian.Columns.Clear();
            dgvPenyesuaian.Rows.Clear();

            // Expiry dates use a calendar cell column, which becomes index 14 in the order below.
            var calenderColumn = new MDataGridView.CalendarColumn();
            calenderColumn.Name = "EXDATE";
            calenderColumn.HeaderText = "Expire Date";

            // Other code finds columns by name, so the trailing index numbers only document the
            // order. The unmarked ones are QTYSATUANPENGALI 23, ISJASA 27 and AKUNPERSEDIAAN 28.
            this.dgvPenyesuaian.Columns.Add("NOINDEX", "NOINDEX");          //0
            this.dgvPenyesuaian.Columns.Add("KODE", "Kode");                //1
            this.dgvPenyesuaian.Columns.Add("NAMA", "Nama");                //2
            this.dgvPenyesuaian.Columns.Add("STOCKPROGRAM", "QTY Program"); //3
            this.dgvPenyesuaian.Columns.Add("STOCKFISIK", "QTY Fisik");     //4
            this.dgvPenyesuaian.Columns.Add("JUMLAH", "Jumlah");            //5
            this.dgvPenyesuaian.Columns.Add("STOK", "Stok");                //6
            this.dgvPenyesuaian.Columns.Add("SATUAN", "Satuan");            //7
            this.dgvPenyesuaian.Columns.Add("HARGA", "Harga");              //8
            this.dgvPenyesuaian.Columns.Add("RAKITANDARI", "Rakitan Dari"); //9
            this.dgvPenyesuaian.Columns.Add("AKUN", "Akun");                //10
            this.dgvPenyesuaian.Columns.Add("GUDANG", "Gudang");            //11  
            this.dgvPenyesuaian.Columns.Add("GUDANG2", "Gudang2");          //12       
            this.dgvPenyesuaian.Columns.Add("BATCHNO", "Batch NO");        //13
            this.dgvPenyesuaian.Columns.Add(calenderColumn);                        //14
            this.dgvPenyesuaian.Columns.Add("KETERANGAN", "Keterangan");    //15
            this.dgvPenyesuaian.Columns.Add("TOTAL", "Total");              //16             
            this.dgvPenyesuaian.Columns.Add("IDBARANG", "IDBARANG");        //17     
            this.dgvPenyesuaian.Columns.Add("IDSATUAN", "IDSATUAN");        //18
            this.dgvPenyesuaian.Columns.Add("IDAKUN", "IDAKUN");            //19
            this.dgvPenyesuaian.Columns.Add("IDGUDANG", "IDGUDANG");        //20        
            this.dgvPenyesuaian.Columns.Add("IDGUDANG2", "IDGUDANG2");      //21     
            this.dgvPenyesuaian.Columns.Add("IDRAKITANDARI", "IDRAKITANDARI");  //22       
            this.dgvPenyesuaian.Columns.Add("QTYSATUANPENGALI", "QTYPENGALI");
            this.dgvPenyesuaian.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");  //24
            this.dgvPenyesuaian.Columns.Add("ISSERIAL", "ISSERIAL");        //25
            this.dgvPenyesuaian.Columns.Add("ISEXDATE", "ISEXDATE");        //26
            this.dgvPenyesuaian.Columns.Add("ISJASA", "ISJASA");
            this.dgvPenyesuaian.Columns.Add("AKUNPERSEDIAAN", "AKUNPERSEDIAAN");
            this.dgvPenyesuaian.Columns.Add("METODEHPP", "METODEHPP");      //29
            this.dgvPenyesuaian.Columns.Add("STOCKED", "STOCKED");          //30

            // The same currency format is used for money columns and for quantity columns such as
            // JUMLAH and the stock counts.
            dgvPenyesuaian.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPenyesuaian.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPenyesuaian.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPenyesuaian.Columns["STOK"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPenyesuaian.Columns["STOK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPenyesuaian.Columns["STOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPenyesuaian.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPenyesuaian.Columns["HARGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPenyesuaian.Columns["HARGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPenyesuaian.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPenyesuaian.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPenyesuaian.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPenyesuaian.Columns["STOCKPROGRAM"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPenyesuaian.Columns["STOCKPROGRAM"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPenyesuaian.Columns["STOCKPROGRAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPenyesuaian.Columns["STOCKFISIK"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPenyesuaian.Columns["STOCKFISIK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPenyesuaian.Columns["STOCKFISIK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Fill weights are relative shares of the grid width, so NAMA at 150 gets twice the
            // width of a 75 column.
            dgvPenyesuaian.Columns["KODE"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["NAMA"].FillWeight = 150.000F;
            dgvPenyesuaian.Columns["STOCKPROGRAM"].FillWeight = 75.000F;
            dgvPenyesuaian.Columns["STOCKFISIK"].FillWeight = 75.000F;
            dgvPenyesuaian.Columns["JUMLAH"].FillWeight = 75.000F;
            dgvPenyesuaian.Columns["STOK"].FillWeight = 75.000F;
            dgvPenyesuaian.Columns["SATUAN"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["HARGA"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["RAKITANDARI"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["AKUN"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["GUDANG"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["GUDANG2"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["TOTAL"].FillWeight = 100.000F;
            dgvPenyesuaian.Columns["KETERANGAN"].FillWeight = 150.000F;

            // The hidden ID columns carry database keys, while the visible columns beside them
            // show codes for the user.
            dgvPenyesuaian.Columns["NOINDEX"].Visible = false;
            dgvPenyesuaian.Columns["IDBARANG"].Visible = false;
            dgvPenyesuaian.Columns["IDSATUAN"].Visible = false;
            dgvPenyesuaian.Columns["IDAKUN"].Visible = false;
            dgvPenyesuaian.Columns["IDGUDANG"].Visible = false;
            dgvPenyesuaian.Columns["IDGUDANG2"].Visible = false;
            dgvPenyesuaian.Columns["IDRAKITANDARI"].Visible = false;
            dgvPenyesuaian.Columns["STOCKPROGRAM"].Visible = false;
            dgvPenyesuaian.Columns["STOCKFISIK"].Visible = false;
            dgvPenyesuaian.Columns["ISSERIAL"].Visible = false;
            dgvPenyesuaian.Columns["ISEXDATE"].Visible = false;
            dgvPenyesuaian.Columns["ISJASA"].Visible = false;
            dgvPenyesuaian.Columns["AKUNPERSEDIAAN"].Visible = false;
            dgvPenyesuaian.Columns["METODEHPP"].Visible = false;
            dgvPenyesuaian.Columns["STOCKED"].Visible = false;
            dgvPenyesuaian.Columns["KETERANGAN"].Visible = false;


            // Text columns filled from lookups are read-only, so users can edit only quantity,
            // price, batch and expiry.
            dgvPenyesuaian.Columns["KODE"].ReadOnly = true;
            dgvPenyesuaian.Columns["NAMA"].ReadOnly = true;
            dgvPenyesuaian.Columns["TOTAL"].ReadOnly = true;
            dgvPenyesuaian.Columns["SATUAN"].ReadOnly = true;
            dgvPenyesuaian.Columns["RAKITANDARI"].ReadOnly = true;
            dgvPenyesuaian.Columns["AKUN"].ReadOnly = true;
            dgvPenyesuaian.Columns["GUDANG"].ReadOnly = true;
            dgvPenyesuaian.Columns["GUDANG2"].ReadOnly = true;
            dgvPenyesuaian.Columns["STOK"].ReadOnly = true;

            // Every case in the switch below sets BATCHNO and EXDATE again, so this flag decides
            // their visibility only for mode values outside 5, 51, 52 and 53.
            if (Fitur.UseExDate)
            {
                this.dgvPenyesuaian.Columns["BATCHNO"].Visible = true;
                this.dgvPenyesuaian.Columns["EXDATE"].Visible = true;
            }
            else
            {
                this.dgvPenyesuaian.Columns["BATCHNO"].Visible = false;
                this.dgvPenyesuaian.Columns["EXDATE"].Visible = false;
            }


            // Cases without a break-out for a column leave the visibility set above. KETERANGAN,
            // for example, stays hidden except in mode 5.
            switch (KelompokPersediaan)
            {
                // Account adjustment shows the account picker in the header instead of a per-row
                // account column, and it is the only mode that shows KETERANGAN.
                case 5: // AdjAtasAkun
                    this.lbAkunPenyesuaian.Visible = true;
                    this.txtAkunPenyesuaian.Visible = true;
                    this.btnAkunPenyesuaian.Visible = true;

                    dgvPenyesuaian.Columns["RAKITANDARI"].Visible = false;
                    dgvPenyesuaian.Columns["GUDANG2"].Visible = false;
                    dgvPenyesuaian.Columns["HARGA"].Visible = true;
                    dgvPenyesuaian.Columns["TOTAL"].Visible = true;
                    dgvPenyesuaian.Columns["AKUN"].Visible = false;
                    dgvPenyesuaian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvPenyesuaian.Columns["IDSATUANPENGALI"].Visible = false;
                    dgvPenyesuaian.Columns["KETERANGAN"].Visible = true;
                    this.dgvPenyesuaian.Columns["BATCHNO"].Visible = true;
                    this.dgvPenyesuaian.Columns["EXDATE"].Visible = true;

                    break;

                // Opname mode shows the program and physical stock and a per-row account, and it
                // hides the header account picker.
                case 51: //OpnameAtasAkun
                    this.lbAkunPenyesuaian.Visible = false;
                    this.txtAkunPenyesuaian.Visible = false;
                    this.btnAkunPenyesuaian.Visible = false;

                    dgvPenyesuaian.Columns["RAKITANDARI"].Visible = false;
                    dgvPenyesuaian.Columns["GUDANG2"].Visible = false;
                    dgvPenyesuaian.Columns["HARGA"].Visible = true;
                    dgvPenyesuaian.Columns["TOTAL"].Visible = true;
                    dgvPenyesuaian.Columns["AKUN"].Visible = true;
                    dgvPenyesuaian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvPenyesuaian.Columns["IDSATUANPENGALI"].Visible = false;
                    dgvPenyesuaian.Columns["STOCKPROGRAM"].Visible = true;
                    dgvPenyesuaian.Columns["STOCKFISIK"].Visible = true;
                    // In this mode JUMLAH holds the difference and is read-only, as is the program
                    // stock, so only the physical quantity stays editable among the stock columns.
                    dgvPenyesuaian.Columns["JUMLAH"].HeaderText = "Selisih";
                    dgvPenyesuaian.Columns["STOCKPROGRAM"].ReadOnly = true;
                    dgvPenyesuaian.Columns["JUMLAH"].ReadOnly = true;
                    this.dgvPenyesuaian.Columns["BATCHNO"].Visible = false;
                    this.dgvPenyesuaian.Columns["EXDATE"].Visible = false;

                    break;

                // Assembly mode shows which assembled item each row belongs to.
                // HitungTotalPerakitan relies on that link.
                case 52: //Perakitan
                    this.lbAkunPenyesuaian.Visible = false;
                    this.txtAkunPenyesuaian.Visible = false;
                    this.btnAkunPenyesuaian.Visible = false;

                    dgvPenyesuaian.Columns["RAKITANDARI"].Visible = true;
                    dgvPenyesuaian.Columns["GUDANG2"].Visible = false;
                    dgvPenyesuaian.Columns["HARGA"].Visible = true;
                    dgvPenyesuaian.Columns["TOTAL"].Visible = true;
                    dgvPenyesuaian.Columns["AKUN"].Visible = false;
                    dgvPenyesuaian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvPenyesuaian.Columns["IDSATUANPENGALI"].Visible = false;
                    this.dgvPenyesuaian.Columns["BATCHNO"].Visible = false;
                    this.dgvPenyesuaian.Columns["EXDATE"].Visible = false;

                    break;

                // Transfer mode relabels the two warehouse columns as source and destination and
                // shows both.
                case 53:      //PindahLokasi
                    this.lbAkunPenyesuaian.Visible = false;
                    this.txtAkunPenyesuaian.Visible = false;
                    this.btnAkunPenyesuaian.Visible = false;

                    dgvPenyesuaian.Columns["GUDANG"].HeaderText = "Gudang Asal";
                    dgvPenyesuaian.Columns["GUDANG2"].HeaderText = "Gudang Tujuan";

                    dgvPenyesuaian.Columns["RAKITANDARI"].Visible = false;
                    dgvPenyesuaian.Columns["GUDANG2"].Visible = true;
                    // Transfers carry no price, so HARGA and TOTAL are hidden.
                    dgvPenyesuaian.Columns["HARGA"].Visible = false;
                    dgvPenyesuaian.Columns["TOTAL"].Visible = false;
                    dgvPenyesuaian.Columns["AKUN"].Visible = false;
                    dgvPenyesuaian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvPenyesuaian.Columns["IDSATUANPENGALI"].Visible = false;
                    this.dgvPenyesuaian.Columns["BATCHNO"].Visible = false;
                    this.dgvPenyesuaian.Columns["EXDATE"].Visible = false;

                    break;
            }
        }

        /// <summary>
        /// Rebuilds the assembly cost grid. Each row's JUMLAH is an extra cost added to the
        /// assembled item named by IDRAKITANDARI.
        /// </summary>
        private void SetDataGridBiaya()
        {
            // Buat Grid Biaya
            this.dgvBiayaPerakitan.Columns.Clear();
            this.dgvBiayaPerakitan.Rows.Clear();

            this.dgvBiayaPerakitan.Columns.Add("KODE", "Kode");             //0
            this.dgvBiayaPerakitan.Columns.Add("NAMA", "Nama");             //1
            this.dgvBiayaPerakitan.Columns.Add("RAKITANDARI", "Rakitan Dari");  //2
            this.dgvBiayaPerakitan.Columns.Add("JUMLAH", "Jumlah");         //3
            // HitungTotalPerakitan matches this hidden id against each assembled item's IDBARANG.
            this.dgvBiayaPerakitan.Columns.Add("IDRAKITANDARI", "IDRAKITANDARI");  //4

            dgvBiayaPerakitan.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvBiayaPerakitan.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBiayaPerakitan.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvBiayaPerakitan.Columns["KODE"].FillWeight = 100.000F;
            dgvBiayaPerakitan.Columns["NAMA"].FillWeight = 150.000F;
            dgvBiayaPerakitan.Columns["RAKITANDARI"].FillWeight = 100.000F;
            dgvBiayaPerakitan.Columns["JUMLAH"].FillWeight = 75.000F;

            // Only NAMA is locked, so KODE, RAKITANDARI and JUMLAH can be typed directly.
            dgvBiayaPerakitan.Columns["NAMA"].ReadOnly = true;
            dgvBiayaPerakitan.Columns["IDRAKITANDARI"].Visible = false;
        }
        

        #endregion

        #region Load Value
        bool _isLoadDataEdit = false;

        /// <summary>
        /// Switches the form to opname mode and copies every row of dgv with a non-zero selisih.
        /// The source grid must have selisih, KODE, NAMA and SATUAN cells. Gudang is a warehouse id
        /// and AkunDefault is an account id or one of two sentinel values.
        /// </summary>
        public void LoadPenyesuaianAtasOpname(DataGridView dgv, string Gudang, string AkunDefault)
        {
            this.lbJudul.Text = "Penyesuaian Persediaan Atas Opname";
            this.Text = lbJudul.Text;
            // The mode has to be set before SetDataGrid so that the opname column layout is
            // chosen.
            KelompokPersediaan = 51;
            pnlTab.Visible = false;
            btnUpdateHargaRakitan.Visible = false;
            // Any rows already in the grid are dropped here, so the grid ends up holding only the
            // copied differences.
            SetDataGrid();
            
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // j is the index the next Rows.Add row will take, just above the trailing new-row
                // placeholder. The placeholder makes Count one larger than the number of data
                // rows.
                int j = dgvPenyesuaian.Rows.Count - 1;
                if (j == -1) j = 0;

                // Rows with a zero difference are skipped. Calling ToString on the cell value
                // throws if that cell is null.
                if (MyConvert.ToDouble(dgv.Rows[i].Cells["selisih"].Value.ToString()) != 0)
                {
                    dgvPenyesuaian.Rows.Add();

                    // The item, unit and multiplier ids come from database lookups keyed by the
                    // source row's item code and unit code.
                    dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value = FirebirdAccess.MyLookup("NOINDEX", "INVENTORY", "KODE", dgv.Rows[i].Cells["KODE"].Value.ToString());
                    dgvPenyesuaian.Rows[j].Cells["IDSATUAN"].Value = FirebirdAccess.MyLookup("noindex", "uom", "kode", dgv.Rows[i].Cells["SATUAN"].Value.ToString());
                    dgvPenyesuaian.Rows[j].Cells["IDSATUANPENGALI"].Value = FirebirdAccess.MyLookup("IDSATUANPENGALI", "INVENTORY", "KODE", dgv.Rows[i].Cells["KODE"].Value.ToString());
                    dgvPenyesuaian.Rows[j].Cells["QTYSATUANPENGALI"].Value = FirebirdAccess.MyLookup("QTYSATUANPENGALI", "INVENTORY", "KODE", dgv.Rows[i].Cells["KODE"].Value.ToString());

                    // "-1" takes the item's cost-of-goods account, "-2" takes its inventory
                    // account, and any other value is used as the account id for every row.
                    if (AkunDefault == "-1")
                        dgvPenyesuaian.Rows[j].Cells["IDAKUN"].Value = FirebirdAccess.MyLookup("AKUNHPP", "inventory", "noindex", dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString());
                    else if (AkunDefault == "-2")
                        dgvPenyesuaian.Rows[j].Cells["IDAKUN"].Value = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "inventory", "noindex", dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString());
                    else
                        dgvPenyesuaian.Rows[j].Cells["IDAKUN"].Value = AkunDefault;


                    // Opname adjusts stock inside one warehouse, so the source and destination
                    // warehouse are the same.
                    dgvPenyesuaian.Rows[j].Cells["IDGUDANG"].Value = Gudang;
                    dgvPenyesuaian.Rows[j].Cells["IDGUDANG2"].Value = Gudang;

                    dgvPenyesuaian.Rows[j].Cells["KODE"].Value = dgv.Rows[i].Cells["KODE"].Value;
                    dgvPenyesuaian.Rows[j].Cells["NAMA"].Value = dgv.Rows[i].Cells["NAMA"].Value;
                    dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value = dgv.Rows[i].Cells["selisih"].Value;
                    // The displayed unit is looked up again from the id that was just resolved,
                    // rather than copied from the source cell.
                    dgvPenyesuaian.Rows[j].Cells["SATUAN"].Value = FirebirdAccess.MyLookup("kode", "UOM", "noindex", dgvPenyesuaian.Rows[j].Cells["IDSATUAN"].Value.ToString());

                    // The date is built as year-month-day without zero padding and passed to
                    // GetHargaPokok as a string.
                    string tgl = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                    // A negative difference removes stock, so it is priced with
                    // Persediaan.GetHargaPokok for the absolute quantity in that warehouse at that
                    // date. A positive difference uses the item's purchase price.
                    if (MyConvert.ToDouble(dgv.Rows[i].Cells["selisih"].Value.ToString()) < 0)
                        dgvPenyesuaian.Rows[j].Cells["HARGA"].Value = Persediaan.GetHargaPokok(dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString(), Gudang, Math.Abs(MyConvert.ToDouble(dgv.Rows[i].Cells["selisih"].Value.ToString())), tgl);
                    else
                        dgvPenyesuaian.Rows[j].Cells["HARGA"].Value = MyConvert.ToDouble(FirebirdAccess.MyLookup("Hargabeli", "inventory", "noindex", dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString()));

                    // The AKUN column shows the account id itself, not a looked-up name.
                    dgvPenyesuaian.Rows[j].Cells["AKUN"].Value = dgvPenyesuaian.Rows[j].Cells["IDAKUN"].Value;
                    dgvPenyesuaian.Rows[j].Cells["GUDANG"].Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", dgvPenyesuaian.Rows[j].Cells["IDGUDANG"].Value.ToString());
                    dgvPenyesuaian.Rows[j].Cells["GUDANG2"].Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", dgvPenyesuaian.Rows[j].Cells["IDGUDANG2"].Value.ToString());
                    // TOTAL keeps the sign of the difference. For example, JUMLAH -3 at HARGA 2000
                    // gives -6000.
                    dgvPenyesuaian.Rows[j].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["HARGA"].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Prices assembled items. It scans rows upward, adding JUMLAH × HARGA of component rows
        /// (IDBARANG differs from IDRAKITANDARI) into nilai. At each assembled-item row (IDBARANG
        /// equals IDRAKITANDARI) it sets TOTAL to the absolute value of nilai plus that item's
        /// costs, derives HARGA from TOTAL, and restarts the sum. Components must therefore sit
        /// below their assembled item.
        /// </summary>
        public void HitungTotalPerakitan()
        {
            double nilai = 0;
            string iddarix = "";
            string iddary = "-1";

            // Starting at Count - 2 skips the trailing new-row placeholder. Every visited row
            // needs non-null IDBARANG, IDRAKITANDARI, JUMLAH and HARGA.
            for (int i = dgvPenyesuaian.Rows.Count - 2; i >= 0; i--)
            {
                if (dgvPenyesuaian.Rows[i].Cells["IDBARANG"].Value.ToString() == dgvPenyesuaian.Rows[i].Cells["IDRAKITANDARI"].Value.ToString())
                {
                    iddarix = dgvPenyesuaian.Rows[i].Cells["IDBARANG"].Value.ToString();
                    iddary = dgvPenyesuaian.Rows[i].Cells["IDBARANG"].Value.ToString();

                }
                else
                {
                    iddarix = dgvPenyesuaian.Rows[i].Cells["IDBARANG"].Value.ToString();
                    iddary = dgvPenyesuaian.Rows[i].Cells["IDRAKITANDARI"].Value.ToString();
                }

                if (iddarix != iddary)
                {
                    // Component quantities are usually negative because they are consumed, so
                    // nilai builds up as a negative value and its absolute value is taken below.
                    nilai += MyConvert.ToDouble(dgvPenyesuaian.Rows[i].Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian.Rows[i].Cells["HARGA"].Value.ToString());
                }

                if (iddarix == iddary)
                {
                    double biaya = 0;
                    // Count - 1 excludes the cost grid's placeholder row. Every cost row linked to
                    // this assembled item is summed.
                    for (int ix = 0; ix < dgvBiayaPerakitan.Rows.Count - 1; ix++)
                    {
                        if (dgvBiayaPerakitan.Rows[ix].Cells["IDRAKITANDARI"].Value.ToString() == iddarix)
                        {
                            biaya = biaya + MyConvert.ToDouble(dgvBiayaPerakitan.Rows[ix].Cells["JUMLAH"].Value.ToString());
                        }
                    }

                    // Example: components -2 × 5000 and -1 × 3000 give nilai -13000. With 2000 of
                    // costs, TOTAL is 15000, and for JUMLAH 3 the HARGA becomes 5000.
                    dgvPenyesuaian.Rows[i].Cells["TOTAL"].Value = Math.Abs(nilai) + biaya;
                    dgvPenyesuaian.Rows[i].Cells["HARGA"].Value = Math.Abs(MyConvert.ToDouble(dgvPenyesuaian.Rows[i].Cells["TOTAL"].Value.ToString()) / MyConvert.ToDouble(dgvPenyesuaian.Rows[i].Cells["JUMLAH"].Value.ToString()));

                    // Resetting nilai makes the rows above start a new sum for the next assembled
                    // item.
                    nilai = 0;
                }
            }
        }

        /// <summary>
        /// Switches the form to assembly mode, shows the cost tab and the price-update button, and
        /// rebuilds both grids with no rows. The dgv and Gudang arguments are not read here.
        /// </summary>
        public void LoadPenyesuaianAtasPerakitan(DataGridView dgv, string Gudang)
        {
            this.lbJudul.Text = "Perakitan Persediaan";
            this.Text = lbJudul.Text;
            KelompokPersediaan = 52;
            pnlTab.Visible = true;
            btnUpdateHargaRakitan.Visible = true;
            SetDataGrid();
            SetDataGridBiaya();
        }
        #endregion

        
    }
}
