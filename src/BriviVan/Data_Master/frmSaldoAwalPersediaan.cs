/*
 * Shows a list of opening balances. Its mode is picked by runSaldoAwal, which stores the chosen
 * group in KelompokSaldoAwal. In mode 1 a top panel lets the user choose a warehouse and look
 * items up by code or barcode. The Baru, Edit and Hapus buttons send the selected warehouse and
 * the current grid row to frmInputSaldoAwalPersediaan, then refill the grid through
 * LoadDataGridPersediaan. Load adds an entry to the main form's Window menu, and FormClosing
 * disposes it. The scan box shows defaulStr in the colour #A06D87 as a placeholder, and its event
 * handlers swap between that placeholder state and normal typing.
 */
using BriviVan.Components;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmSaldoAwalPersediaan : frmStandar
    {
        /// <summary>
        /// Must stay identical to the scan box's initial Text in the designer, because every
        /// handler decides it is in placeholder state by comparing against this string.
        /// </summary>
        private string defaulStr = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
        /// <summary>
        /// Stays -1 until runSaldoAwal runs. Any value other than 1 stops warehouse changes from
        /// reloading the grid.
        /// </summary>
        private int KelompokSaldoAwal = -1;

        public frmSaldoAwalPersediaan()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every control exists when the theme walk
            // recurses through them.
            SetLayout2(this);
        }
        ToolStripMenuItem menuItem;
        private void frmSaldoAwalPersediaan_Load(object sender, System.EventArgs e)
        {
            // Text is read here at Load, so the menu entry carries whatever title the form has at
            // that moment.
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new EventHandler(menuItem_Click);
        }
        void menuItem_Click(object sender, System.EventArgs e)
        {
            // Looks for an open instance through AssignedForm. If none exists, it opens a new
            // maximized MDI child. A form opened this way has not had runSaldoAwal called, so its
            // mode stays -1.
            frm.SaldoAwalPersediaan = null;
            if ((frm.SaldoAwalPersediaan = (frmSaldoAwalPersediaan)MyFunction.AssignedForm(typeof(frmSaldoAwalPersediaan))) == null)
            {
                frm.SaldoAwalPersediaan = new frmSaldoAwalPersediaan();
                frm.SaldoAwalPersediaan.MdiParent = frm.MainForm;
                frm.SaldoAwalPersediaan.WindowState = FormWindowState.Maximized;
                frm.SaldoAwalPersediaan.Show();
            }
            else
            {
                frm.SaldoAwalPersediaan.Activate();
            }
        }

        public void SetLayout2(Control ctrl)
        {
            // Both theme files are read from the folder named by Variables.AppThemes.
            IniFile iniFileTheme = new IniFile(Variables.AppThemes + "\\Configure.ini");
            IniFile iniFileColorTheme = new IniFile(Variables.AppThemes + "\\Color.ini");

            BackColor = (Color)MyFunction.HexStringToColor("#" + iniFileColorTheme.IniReadValue("Color", "BackgroundForm"));

            // All four sides start from ContentPadding, and then Top and Bottom are replaced by
            // OtherPadding. For example, ContentPadding 10 and OtherPadding 4 give left 10, top 4,
            // right 10, bottom 4.
            Padding pd = new Padding(MyConvert.ToInt32(iniFileTheme.IniReadValue("FrontData", "ContentPadding")));
            pd.Top = MyConvert.ToInt32(iniFileTheme.IniReadValue("FrontData", "OtherPadding"));
            pd.Right = pd.Right;
            pd.Bottom = MyConvert.ToInt32(iniFileTheme.IniReadValue("FrontData", "OtherPadding"));
            pd.Left = pd.Left;
            Padding = pd;

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            // Iterates over a snapshot array, because SendToBack reorders the live Controls
            // collection during the loop.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // These checks compare exact types, so subclasses of Label, DataGridView or
                // ButtonImg are not styled here.
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(DataGridView))
                {
                    ComponentConfig.DataGridView_List(c as DataGridView);
                }
                if (c.GetType() == typeof(ButtonImg))
                {
                    ButtonImg btnImg = (ButtonImg)c;
                    // Tag "600" marks the search buttons. They lose their caption, take the search
                    // images, and are sized to the normal image's width.
                    if (btnImg.Tag == "600")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btnImg.Width = btnImg.NormalImage.Width;

                    }
                }

                // Recurses into every child, so panels nested at any depth get the same styling.
                SetLayout2(c);
            }
        }

        /// <summary>
        /// Every grid refill in this form goes through here, passing the grid and the warehouse key
        /// as a string.
        /// </summary>
        public void LoadDataGridPersediaan(DataGridView dgv, string IDGudang)
        {
        }
        /// <summary>
        /// Mode 1 shows the top panel and loads the default warehouse. Modes 2 and 3 hide the panel
        /// and only change the titles. Any other value is stored but changes nothing on screen.
        /// </summary>
        public void runSaldoAwal(int Kelompok)
        {
            KelompokSaldoAwal = Kelompok;
            switch (KelompokSaldoAwal)
            {
                case 1:
                    pnlTop.Visible = true;
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Persediaan";
                    Text = "Saldo Awal Persediaan";
                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, Variables.DefaultGudang);
                    break;
                case 2:
                    pnlTop.Visible = false;
                    Text = "Saldo Awal Hutang Usaha";
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Hutang Usaha";
                    break;
                case 3:
                    pnlTop.Visible = false;
                    Text = "Saldo Awal Piutang Usaha";
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Piutang Usaha";
                    break;
            }
        }
        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGudangOpname_Click(object sender, EventArgs e)
        {
            // When multi-warehouse is off, the button does nothing. On OK, the popup's key selects
            // the warehouse in the combo box and the grid is refilled for it.
            if (!Fitur.MultiGudang) return;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtGudang.SelectedValue = frmDataPopUp.resultKey.ToString();
                LoadDataGridPersediaan(dgvSaldoAwalPersediaan, frmDataPopUp.resultKey.ToString());
            }
        }
        private void frmSaldoAwalPersediaan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the menu entry created in Load, so it does not outlive the window.
            menuItem.Dispose();
        }

        private void btnBaru_Click(object sender, EventArgs e)
        {
            frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
            // A new entry passes "-1" as both the inventory id and the journal id, together with
            // the selected warehouse.
            frm.InputSaldoAwalPersediaan.RunInputSaldoAwal(false, "-1",txtGudang.SelectedValue.ToString(),"-1");
            frm.InputSaldoAwalPersediaan.ShowDialog();
            if (frm.InputSaldoAwalPersediaan.DialogResult == DialogResult.OK)
            {
                LoadDataGridPersediaan(dgvSaldoAwalPersediaan, txtGudang.SelectedValue.ToString());
            }

            

        }

        private void txtGudang_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads only in mode 1 and only when a warehouse is actually selected.
            if (KelompokSaldoAwal == 1)
                if (txtGudang.SelectedValue != null) LoadDataGridPersediaan(dgvSaldoAwalPersediaan, txtGudang.SelectedValue.ToString());
        }

        private void frmSaldoAwalPersediaan_Layout(object sender, LayoutEventArgs e)
        {
            // Centres the label vertically in the area left between the header, top panel and
            // button bar. For example, 418 − 60 − 86 − 38 = 234, so Top becomes 117. Left puts the
            // label's left edge at mid-width.
            lbNoData.Top = (this.Height - panel20001.Height - pnlTop.Height - panel4.Height) / 2;
            lbNoData.Left = this.Width / 2;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // When there is no current row, the exception is caught and the index falls back to 0.
            // The RowCount check then guards against an empty grid.
            int index = 0;
            try
            {
                index = dgvSaldoAwalPersediaan.CurrentRow.Index;
            }
            catch
            {
                index = 0;
            }

            if (dgvSaldoAwalPersediaan.RowCount > 0)
            {
                // Converts the row's Kode cell to the inventory noindex. The row's GENJURID value
                // is passed along, and the grid reloads only if the dialog returns OK.
                String IDIventory = FirebirdAccess.MyLookup("noindex", "inventory", "kode", dgvSaldoAwalPersediaan.Rows[index].Cells["Kode"].Value.ToString());
                frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
                frm.InputSaldoAwalPersediaan.RunInputSaldoAwal(true, IDIventory, txtGudang.SelectedValue.ToString(), dgvSaldoAwalPersediaan.Rows[index].Cells["GENJURID"].Value.ToString());
                if (frm.InputSaldoAwalPersediaan.ShowDialog() == DialogResult.OK)
                {
                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, txtGudang.SelectedValue.ToString());
                }
            }
        }

        private void btnHapus_Click(object sender, EventArgs e)
        {
            // Uses the same fallback to row 0 as Edit.
            int index = 0;
            try
            {
                index = dgvSaldoAwalPersediaan.CurrentRow.Index;
            }
            catch
            {
                index = 0;
            }

            if (dgvSaldoAwalPersediaan.RowCount > 0)
            {
                String IDIventory = FirebirdAccess.MyLookup("noindex", "inventory", "kode", dgvSaldoAwalPersediaan.Rows[index].Cells["Kode"].Value.ToString());
                frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
                // The reload runs straight after the delete call, with no dialog result checked.
                frm.InputSaldoAwalPersediaan.HapusSaldoAwalPersediaan(IDIventory, txtGudang.SelectedValue.ToString(), dgvSaldoAwalPersediaan.Rows[index].Cells["GENJURID"].Value.ToString());
                LoadDataGridPersediaan(dgvSaldoAwalPersediaan, txtGudang.SelectedValue.ToString());

            }
        }

        private void txtItemScan_Click(object sender, EventArgs e)
        {
            // Moves the caret to the start while the placeholder is showing.
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }

        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are ignored. Return or Backspace on the placeholder keeps it. F2
            // triggers the search button. Return on real text looks the item up. Any other key
            // clears the placeholder first.
            ColorConverter xColor = new ColorConverter();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
            }
            else
            {
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && (txtItemScan.Text == defaulStr))
                {
                    this.txtItemScan.Text = defaulStr;
                }
                else
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        btnItemScan.PerformClick();
                    }
                    if (e.KeyCode == Keys.Return)
                    {
                        if (txtItemScan.Text != defaulStr)
                        {
                            string itemKode = "";
                            string itemBarcode = "";
                            string itemScan = "";
                            int step = 0;
                            // Looks the text up as a code and then as a barcode. An empty result
                            // from either lookup is treated as not found.
                            itemKode = FirebirdAccess.MyLookup("noindex", "inventory", "kode", this.txtItemScan.Text).ToString();
                            itemBarcode = FirebirdAccess.MyLookup("noindex", "inventory", "Barcode", this.txtItemScan.Text).ToString();

                            if (itemKode == "" && itemBarcode == "")
                            {
                                if (MessageBox.Show("Barang tidak ditemukan, Buat Barang Baru ?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    MessageBox.Show("Buat Barang Baru");
                                } 
                            }
                            else
                            {
                                // A match by code wins over a match by barcode. The three lines
                                // after this if/else run for every found item, which puts the
                                // placeholder back.
                                if (itemKode != "")
                                    itemScan = itemKode;
                                else
                                    itemScan = itemBarcode;

                                    this.txtItemScan.Text = defaulStr;
                                    this.txtItemScan.Focus();

                                    this.txtItemScan.ForeColor = (Color)xColor.ConvertFromString("#A06D87");
                                    
                            }
                        }                        
                    }
                    else
                    {
                        // KeyDown fires before the character is inserted, so the typed key lands
                        // in an emptied box with normal colour.
                        if (this.txtItemScan.Text == defaulStr)
                        {
                            this.txtItemScan.Text = "";
                            this.txtItemScan.ForeColor = System.Drawing.SystemColors.WindowText;
                        }
                    }
                }
            }
        }

        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            // When the box is left empty, the placeholder and its colour are restored.
            if (this.txtItemScan.Text == "")
            {
                ColorConverter xColor = new ColorConverter();
                this.txtItemScan.Text = defaulStr;
                this.txtItemScan.ForeColor = (Color)xColor.ConvertFromString("#A06D87");
            }
        }

        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter xColor = new ColorConverter();
            // Each branch sets Text before ForeColor. In the first branch, the nested TextChanged
            // therefore still sees WindowText and leaves the placeholder alone. The colour
            // compared here matches the one the designer sets initially.
            if (this.txtItemScan.Text == "" && this.txtItemScan.ForeColor == System.Drawing.SystemColors.WindowText)
            {
                this.txtItemScan.Text = defaulStr;
                this.txtItemScan.ForeColor = (Color)xColor.ConvertFromString("#A06D87");
            }
            else if (this.txtItemScan.Text == defaulStr && this.txtItemScan.ForeColor == (Color)xColor.ConvertFromString("#A06D87"))
            {
                this.txtItemScan.Text = "";
                this.txtItemScan.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            // Any text other than the placeholder is shown in the normal colour, including codes
            // filled in by the search button.
            if (this.txtItemScan.Text != defaulStr)
            {
                this.txtItemScan.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void btnItemScan_Click(object sender, EventArgs e)
        {
            // The popup is always filled from Variables.DefaultGudang, not from the warehouse
            // chosen in the combo box.
            string DefaultGudang = Variables.DefaultGudang;
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(DefaultGudang);
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                // Converts the selected noindex back to the item code and puts it in the scan box,
                // ready for Return.
                this.txtItemScan.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
                this.txtItemScan.Focus();
            }

        }
    }
}
