
namespace BriviVan {
    public partial class frmFrontData {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();

            panelShadowImage18.ContentColor = System.Drawing.Color.White;
            panelShadowImage18.Dock = System.Windows.Forms.DockStyle.Fill;
            panelShadowImage18.ImageButtomCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageButtomCenter")));
            panelShadowImage18.ImageButtomLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageButtomLeft")));
            panelShadowImage18.ImageButtomRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageButtomRight")));
            panelShadowImage18.ImageCenterCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageCenterCenter")));
            panelShadowImage18.ImageCenterLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageCenterLeft")));
            panelShadowImage18.ImageCenterRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageCenterRight")));
            panelShadowImage18.ImageTopCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageTopCenter")));
            panelShadowImage18.ImageTopLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageTopLeft")));
            panelShadowImage18.ImageTopRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage18.ImageTopRight")));
            panelShadowImage18.Location = new System.Drawing.Point(0, 0);
            panelShadowImage18.Name = "panelShadowImage18";
            panelShadowImage18.Size = new System.Drawing.Size(334, 105);
            panelShadowImage18.TabIndex = 34;
            panelShadowImage18.Tag = "11";

            this.pgInventori.Controls.Add(this.panel4);
            this.pgInventori.Controls.Add(this.splitter1);
            this.pgInventori.Controls.Add(this.pnlTaskInventory);
            this.pgInventori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgInventori.Location = new System.Drawing.Point(0, 0);
            this.pgInventori.Name = "pgInventori";
            this.pgInventori.Size = new System.Drawing.Size(1155, 686);
            this.pgInventori.TabIndex = 10;
            this.pgInventori.Tag = "101";
            this.pgInventori.Text = "Persediaan";
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.multiPanel_Inventory);
            this.panel4.Controls.Add(this.panel30);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(334, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(821, 686);
            this.panel4.TabIndex = 12;
            this.panel4.Tag = "201";
            //
            // multiPanel_Inventory
            //
            this.multiPanel_Inventory.Controls.Add(this.pgInventory_SettingHargaJual);
            this.multiPanel_Inventory.Controls.Add(this.pgInventory_LihatJurnal);
            this.multiPanel_Inventory.Controls.Add(this.pgInventory_Daftar2);
            this.multiPanel_Inventory.Controls.Add(this.pgInventory_StockMinimum);
            this.multiPanel_Inventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel_Inventory.Location = new System.Drawing.Point(0, 21);
            this.multiPanel_Inventory.Name = "multiPanel_Inventory";
            this.multiPanel_Inventory.SelectedPage = this.pgInventory_Daftar2;
            this.multiPanel_Inventory.Size = new System.Drawing.Size(821, 665);
            this.multiPanel_Inventory.TabIndex = 3;
            // 
            // pgInventory_SettingHargaJual
            // 
            this.pgInventory_SettingHargaJual.Controls.Add(this.panel81);
            this.pgInventory_SettingHargaJual.Controls.Add(this.panelShadowImage35);
            this.pgInventory_SettingHargaJual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgInventory_SettingHargaJual.Location = new System.Drawing.Point(0, 0);
            this.pgInventory_SettingHargaJual.Name = "pgInventory_SettingHargaJual";
            this.pgInventory_SettingHargaJual.Size = new System.Drawing.Size(821, 665);
            this.pgInventory_SettingHargaJual.TabIndex = 5;
            this.pgInventory_SettingHargaJual.Tag = "101";
            this.pgInventory_SettingHargaJual.Text = "Page_1";
            // 
            // panel81
            // 
            this.panel81.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel81.Controls.Add(this.dgvHargaJual);
            this.panel81.Controls.Add(this.panel82);
            this.panel81.Controls.Add(this.pnlButtomHargaJual);
            this.panel81.Location = new System.Drawing.Point(2, 0);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(816, 662);
            this.panel81.TabIndex = 16;
            this.panel81.Tag = "150";
            // 
            // dgvHargaJual
            // 
            this.dgvHargaJual.AllowUserToAddRows = false;
            this.dgvHargaJual.AllowUserToDeleteRows = false;
            this.dgvHargaJual.AllowUserToResizeRows = false;
            this.dgvHargaJual.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHargaJual.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvHargaJual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHargaJual.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHargaJual.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvHargaJual.ColumnHeadersHeight = 20;
            this.dgvHargaJual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHargaJual.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50});
            this.dgvHargaJual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHargaJual.GridColor = System.Drawing.SystemColors.Control;
            this.dgvHargaJual.Location = new System.Drawing.Point(0, 43);
            this.dgvHargaJual.MultiSelect = false;
            this.dgvHargaJual.Name = "dgvHargaJual";
            this.dgvHargaJual.ReadOnly = true;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHargaJual.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvHargaJual.RowHeadersVisible = false;
            this.dgvHargaJual.RowTemplate.Height = 17;
            this.dgvHargaJual.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHargaJual.Size = new System.Drawing.Size(816, 581);
            this.dgvHargaJual.TabIndex = 2;
            this.dgvHargaJual.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHargaJual_CellClick);
            this.dgvHargaJual.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvHargaJual_CellFormatting);
            this.dgvHargaJual.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHargaJual_CellValueChanged);
            this.dgvHargaJual.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHargaJual_ColumnHeaderMouseClick);
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            // 
            // panel82
            // 
            this.panel82.BackColor = System.Drawing.SystemColors.Control;
            this.panel82.Controls.Add(this.pnlHeaderHargaJual);
            this.panel82.Controls.Add(this.panel85);
            this.panel82.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel82.Location = new System.Drawing.Point(0, 0);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(816, 43);
            this.panel82.TabIndex = 12;
            this.panel82.Tag = "350";
            // 
            // pnlHeaderHargaJual
            // 
            this.pnlHeaderHargaJual.Controls.Add(this.panel84);
            this.pnlHeaderHargaJual.Controls.Add(this.buttonImg55);
            this.pnlHeaderHargaJual.Controls.Add(this.imBtnUpdate_HargaJual);
            this.pnlHeaderHargaJual.Controls.Add(this.imBtnFilter_HargaJual);
            this.pnlHeaderHargaJual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeaderHargaJual.Location = new System.Drawing.Point(0, 0);
            this.pnlHeaderHargaJual.Name = "pnlHeaderHargaJual";
            this.pnlHeaderHargaJual.Size = new System.Drawing.Size(816, 43);
            this.pnlHeaderHargaJual.TabIndex = 3;
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.btnCariHargaJual);
            this.panel84.Controls.Add(this.txtCariHargaJual);
            this.panel84.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel84.Location = new System.Drawing.Point(136, 0);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(80, 43);
            this.panel84.TabIndex = 58;
            this.panel84.Tag = "325";
            // 
            // btnCariHargaJual
            // 
            this.btnCariHargaJual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariHargaJual.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariHargaJual.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariHargaJual.DownImage = null;
            this.btnCariHargaJual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariHargaJual.HoverImage = null;
            this.btnCariHargaJual.Location = new System.Drawing.Point(55, 0);
            this.btnCariHargaJual.Name = "btnCariHargaJual";
            this.btnCariHargaJual.NormalImage = null;
            this.btnCariHargaJual.Size = new System.Drawing.Size(25, 43);
            this.btnCariHargaJual.TabIndex = 43;
            this.btnCariHargaJual.TabStop = false;
            this.btnCariHargaJual.Tag = "315";
            this.btnCariHargaJual.Text = "Cari";
            this.btnCariHargaJual.Click += new System.EventHandler(this.btnCariHargaJual_Click);
            // 
            // txtCariHargaJual
            // 
            this.txtCariHargaJual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariHargaJual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariHargaJual.Location = new System.Drawing.Point(7, 10);
            this.txtCariHargaJual.Name = "txtCariHargaJual";
            this.txtCariHargaJual.Size = new System.Drawing.Size(175, 13);
            this.txtCariHargaJual.TabIndex = 44;
            this.txtCariHargaJual.Text = "Cari. . .";
            this.txtCariHargaJual.Click += new System.EventHandler(this.textBox1_Click);
            this.txtCariHargaJual.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtCariHargaJual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariHargaJual_KeyDown);
            this.txtCariHargaJual.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg55
            // 
            this.buttonImg55.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg55.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg55.DownImage = null;
            this.buttonImg55.HoverImage = null;
            this.buttonImg55.Location = new System.Drawing.Point(124, 0);
            this.buttonImg55.Name = "buttonImg55";
            this.buttonImg55.NormalImage = null;
            this.buttonImg55.Size = new System.Drawing.Size(12, 43);
            this.buttonImg55.TabIndex = 59;
            this.buttonImg55.TabStop = false;
            this.buttonImg55.Tag = "310";
            // 
            // imBtnUpdate_HargaJual
            // 
            this.imBtnUpdate_HargaJual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnUpdate_HargaJual.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnUpdate_HargaJual.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnUpdate_HargaJual.DownImage = null;
            this.imBtnUpdate_HargaJual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnUpdate_HargaJual.HoverImage = null;
            this.imBtnUpdate_HargaJual.Location = new System.Drawing.Point(57, 0);
            this.imBtnUpdate_HargaJual.Name = "imBtnUpdate_HargaJual";
            this.imBtnUpdate_HargaJual.NormalImage = null;
            this.imBtnUpdate_HargaJual.Size = new System.Drawing.Size(67, 43);
            this.imBtnUpdate_HargaJual.TabIndex = 57;
            this.imBtnUpdate_HargaJual.TabStop = false;
            this.imBtnUpdate_HargaJual.Tag = "304";
            this.imBtnUpdate_HargaJual.Text = "Update";
            this.imBtnUpdate_HargaJual.Click += new System.EventHandler(this.imBtnUpdate_HargaJual_Click);
            // 
            // imBtnFilter_HargaJual
            // 
            this.imBtnFilter_HargaJual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnFilter_HargaJual.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnFilter_HargaJual.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnFilter_HargaJual.DownImage = null;
            this.imBtnFilter_HargaJual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnFilter_HargaJual.HoverImage = null;
            this.imBtnFilter_HargaJual.Location = new System.Drawing.Point(0, 0);
            this.imBtnFilter_HargaJual.Name = "imBtnFilter_HargaJual";
            this.imBtnFilter_HargaJual.NormalImage = null;
            this.imBtnFilter_HargaJual.Size = new System.Drawing.Size(57, 43);
            this.imBtnFilter_HargaJual.TabIndex = 56;
            this.imBtnFilter_HargaJual.TabStop = false;
            this.imBtnFilter_HargaJual.Tag = "303";
            this.imBtnFilter_HargaJual.Text = "Filter";
            this.imBtnFilter_HargaJual.Click += new System.EventHandler(this.imBtnFilter_HargaJual_Click);
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.panel86);
            this.panel85.Controls.Add(this.buttonImg43);
            this.panel85.Controls.Add(this.buttonImg44);
            this.panel85.Controls.Add(this.buttonImg48);
            this.panel85.Controls.Add(this.buttonImg49);
            this.panel85.Controls.Add(this.buttonImg50);
            this.panel85.Controls.Add(this.buttonImg51);
            this.panel85.Controls.Add(this.buttonImg52);
            this.panel85.Controls.Add(this.buttonImg54);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel85.Location = new System.Drawing.Point(0, 0);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(816, 43);
            this.panel85.TabIndex = 2;
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.buttonImg42);
            this.panel86.Controls.Add(this.textBox5);
            this.panel86.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel86.Location = new System.Drawing.Point(341, 0);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(80, 43);
            this.panel86.TabIndex = 54;
            this.panel86.Tag = "325";
            // 
            // buttonImg42
            // 
            this.buttonImg42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg42.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg42.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg42.DownImage = null;
            this.buttonImg42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg42.HoverImage = null;
            this.buttonImg42.Location = new System.Drawing.Point(55, 0);
            this.buttonImg42.Name = "buttonImg42";
            this.buttonImg42.NormalImage = null;
            this.buttonImg42.Size = new System.Drawing.Size(25, 43);
            this.buttonImg42.TabIndex = 43;
            this.buttonImg42.TabStop = false;
            this.buttonImg42.Tag = "315";
            this.buttonImg42.Text = "Cari";
            // 
            // textBox5
            // 
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.textBox5.Location = new System.Drawing.Point(7, 10);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(175, 13);
            this.textBox5.TabIndex = 44;
            this.textBox5.Text = "Cari. . .";
            // 
            // buttonImg43
            // 
            this.buttonImg43.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg43.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg43.DownImage = null;
            this.buttonImg43.HoverImage = null;
            this.buttonImg43.Location = new System.Drawing.Point(329, 0);
            this.buttonImg43.Name = "buttonImg43";
            this.buttonImg43.NormalImage = null;
            this.buttonImg43.Size = new System.Drawing.Size(12, 43);
            this.buttonImg43.TabIndex = 55;
            this.buttonImg43.TabStop = false;
            this.buttonImg43.Tag = "310";
            // 
            // buttonImg44
            // 
            this.buttonImg44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg44.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg44.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg44.DownImage = null;
            this.buttonImg44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg44.HoverImage = null;
            this.buttonImg44.Location = new System.Drawing.Point(262, 0);
            this.buttonImg44.Name = "buttonImg44";
            this.buttonImg44.NormalImage = null;
            this.buttonImg44.Size = new System.Drawing.Size(67, 43);
            this.buttonImg44.TabIndex = 41;
            this.buttonImg44.TabStop = false;
            this.buttonImg44.Tag = "304";
            this.buttonImg44.Text = "Update";
            // 
            // buttonImg48
            // 
            this.buttonImg48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg48.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg48.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg48.DownImage = null;
            this.buttonImg48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg48.HoverImage = null;
            this.buttonImg48.Location = new System.Drawing.Point(205, 0);
            this.buttonImg48.Name = "buttonImg48";
            this.buttonImg48.NormalImage = null;
            this.buttonImg48.Size = new System.Drawing.Size(57, 43);
            this.buttonImg48.TabIndex = 40;
            this.buttonImg48.TabStop = false;
            this.buttonImg48.Tag = "303";
            this.buttonImg48.Text = "Filter";
            // 
            // buttonImg49
            // 
            this.buttonImg49.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg49.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg49.DownImage = null;
            this.buttonImg49.HoverImage = null;
            this.buttonImg49.Location = new System.Drawing.Point(193, 0);
            this.buttonImg49.Name = "buttonImg49";
            this.buttonImg49.NormalImage = null;
            this.buttonImg49.Size = new System.Drawing.Size(12, 43);
            this.buttonImg49.TabIndex = 39;
            this.buttonImg49.TabStop = false;
            this.buttonImg49.Tag = "310";
            // 
            // buttonImg50
            // 
            this.buttonImg50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg50.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg50.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg50.DownImage = null;
            this.buttonImg50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg50.HoverImage = null;
            this.buttonImg50.Location = new System.Drawing.Point(124, 0);
            this.buttonImg50.Name = "buttonImg50";
            this.buttonImg50.NormalImage = null;
            this.buttonImg50.Size = new System.Drawing.Size(69, 43);
            this.buttonImg50.TabIndex = 38;
            this.buttonImg50.TabStop = false;
            this.buttonImg50.Tag = "302";
            this.buttonImg50.Text = "Delete";
            // 
            // buttonImg51
            // 
            this.buttonImg51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg51.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg51.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg51.DownImage = null;
            this.buttonImg51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg51.HoverImage = null;
            this.buttonImg51.Location = new System.Drawing.Point(57, 0);
            this.buttonImg51.Name = "buttonImg51";
            this.buttonImg51.NormalImage = null;
            this.buttonImg51.Size = new System.Drawing.Size(67, 43);
            this.buttonImg51.TabIndex = 37;
            this.buttonImg51.TabStop = false;
            this.buttonImg51.Tag = "301";
            this.buttonImg51.Text = "Edit";
            // 
            // buttonImg52
            // 
            this.buttonImg52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg52.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg52.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg52.DownImage = null;
            this.buttonImg52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg52.HoverImage = null;
            this.buttonImg52.Location = new System.Drawing.Point(0, 0);
            this.buttonImg52.Name = "buttonImg52";
            this.buttonImg52.NormalImage = null;
            this.buttonImg52.Size = new System.Drawing.Size(57, 43);
            this.buttonImg52.TabIndex = 36;
            this.buttonImg52.TabStop = false;
            this.buttonImg52.Tag = "300";
            this.buttonImg52.Text = "Add";
            // 
            // buttonImg54
            // 
            this.buttonImg54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg54.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg54.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg54.DownImage = null;
            this.buttonImg54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg54.HoverImage = null;
            this.buttonImg54.Location = new System.Drawing.Point(780, 0);
            this.buttonImg54.Name = "buttonImg54";
            this.buttonImg54.NormalImage = null;
            this.buttonImg54.Size = new System.Drawing.Size(36, 43);
            this.buttonImg54.TabIndex = 44;
            this.buttonImg54.TabStop = false;
            this.buttonImg54.Tag = "305";
            this.buttonImg54.Text = "Tutup";
            this.buttonImg54.Visible = false;
            // 
            // pnlButtomHargaJual
            // 
            this.pnlButtomHargaJual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlButtomHargaJual.Controls.Add(this.btnSetHargaJual);
            this.pnlButtomHargaJual.Controls.Add(this.cbHargaJualOtomatis);
            this.pnlButtomHargaJual.Controls.Add(this.btnProsesHargaJual);
            this.pnlButtomHargaJual.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtomHargaJual.Location = new System.Drawing.Point(0, 624);
            this.pnlButtomHargaJual.Name = "pnlButtomHargaJual";
            this.pnlButtomHargaJual.Size = new System.Drawing.Size(816, 38);
            this.pnlButtomHargaJual.TabIndex = 13;
            // 
            // btnSetHargaJual
            // 
            this.btnSetHargaJual.Location = new System.Drawing.Point(136, 8);
            this.btnSetHargaJual.Name = "btnSetHargaJual";
            this.btnSetHargaJual.Size = new System.Drawing.Size(104, 23);
            this.btnSetHargaJual.TabIndex = 2;
            this.btnSetHargaJual.Text = "&Set Harga Jual";
            this.btnSetHargaJual.UseVisualStyleBackColor = true;
            this.btnSetHargaJual.Visible = false;
            this.btnSetHargaJual.Click += new System.EventHandler(this.btnSetHargaJual_Click);
            // 
            // cbHargaJualOtomatis
            // 
            this.cbHargaJualOtomatis.AutoSize = true;
            this.cbHargaJualOtomatis.Location = new System.Drawing.Point(7, 11);
            this.cbHargaJualOtomatis.Name = "cbHargaJualOtomatis";
            this.cbHargaJualOtomatis.Size = new System.Drawing.Size(121, 17);
            this.cbHargaJualOtomatis.TabIndex = 1;
            this.cbHargaJualOtomatis.Text = "Harga Jual Otomatis";
            this.cbHargaJualOtomatis.UseVisualStyleBackColor = true;
            this.cbHargaJualOtomatis.CheckedChanged += new System.EventHandler(this.cbHargaJualOtomatis_CheckedChanged);
            // 
            // btnProsesHargaJual
            // 
            this.btnProsesHargaJual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProsesHargaJual.Location = new System.Drawing.Point(668, 8);
            this.btnProsesHargaJual.Name = "btnProsesHargaJual";
            this.btnProsesHargaJual.Size = new System.Drawing.Size(143, 23);
            this.btnProsesHargaJual.TabIndex = 0;
            this.btnProsesHargaJual.Text = "&Proses Harga Jual";
            this.btnProsesHargaJual.UseVisualStyleBackColor = true;
            this.btnProsesHargaJual.Click += new System.EventHandler(this.btnProsesHargaJual_Click);
            // 
            // panelShadowImage35
            // 
            this.panelShadowImage35.BackColor = System.Drawing.Color.White;
            this.panelShadowImage35.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage35.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage35.ImageButtomCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageButtomCenter")));
            this.panelShadowImage35.ImageButtomLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageButtomLeft")));
            this.panelShadowImage35.ImageButtomRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageButtomRight")));
            this.panelShadowImage35.ImageCenterCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageCenterCenter")));
            this.panelShadowImage35.ImageCenterLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageCenterLeft")));
            this.panelShadowImage35.ImageCenterRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageCenterRight")));
            this.panelShadowImage35.ImageTopCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageTopCenter")));
            this.panelShadowImage35.ImageTopLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageTopLeft")));
            this.panelShadowImage35.ImageTopRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage35.ImageTopRight")));
            this.panelShadowImage35.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage35.Name = "panelShadowImage35";
            this.panelShadowImage35.Size = new System.Drawing.Size(821, 665);
            this.panelShadowImage35.TabIndex = 34;
            this.panelShadowImage35.Tag = "10";
            // 
            // pgInventory_LihatJurnal
            // 
            this.pgInventory_LihatJurnal.Controls.Add(this.panel72);
            this.pgInventory_LihatJurnal.Controls.Add(this.panelShadowImage32);
            this.pgInventory_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgInventory_LihatJurnal.Location = new System.Drawing.Point(0, 0);
            this.pgInventory_LihatJurnal.Name = "pgInventory_LihatJurnal";
            this.pgInventory_LihatJurnal.Size = new System.Drawing.Size(526, 623);
            this.pgInventory_LihatJurnal.TabIndex = 4;
            this.pgInventory_LihatJurnal.Tag = "101";
            this.pgInventory_LihatJurnal.Text = "Page_1";
            // 
            // panel72
            // 
            this.panel72.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel72.Controls.Add(this.dgvInventory_LihatJurnal);
            this.panel72.Controls.Add(this.panel73);
            this.panel72.Location = new System.Drawing.Point(2, 0);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(521, 620);
            this.panel72.TabIndex = 20;
            this.panel72.Tag = "150";
            // 
            // dgvInventory_LihatJurnal
            // 
            this.dgvInventory_LihatJurnal.AllowUserToAddRows = false;
            this.dgvInventory_LihatJurnal.AllowUserToDeleteRows = false;
            this.dgvInventory_LihatJurnal.AllowUserToResizeRows = false;
            this.dgvInventory_LihatJurnal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInventory_LihatJurnal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInventory_LihatJurnal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInventory_LihatJurnal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory_LihatJurnal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgvInventory_LihatJurnal.ColumnHeadersHeight = 20;
            this.dgvInventory_LihatJurnal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInventory_LihatJurnal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44});
            this.dgvInventory_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInventory_LihatJurnal.GridColor = System.Drawing.SystemColors.Control;
            this.dgvInventory_LihatJurnal.Location = new System.Drawing.Point(0, 40);
            this.dgvInventory_LihatJurnal.MultiSelect = false;
            this.dgvInventory_LihatJurnal.Name = "dgvInventory_LihatJurnal";
            this.dgvInventory_LihatJurnal.ReadOnly = true;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory_LihatJurnal.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvInventory_LihatJurnal.RowHeadersVisible = false;
            this.dgvInventory_LihatJurnal.RowTemplate.Height = 17;
            this.dgvInventory_LihatJurnal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventory_LihatJurnal.Size = new System.Drawing.Size(521, 580);
            this.dgvInventory_LihatJurnal.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            // 
            // panel73
            // 
            this.panel73.BackColor = System.Drawing.SystemColors.Control;
            this.panel73.Controls.Add(this.panel74);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel73.Location = new System.Drawing.Point(0, 0);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(521, 40);
            this.panel73.TabIndex = 12;
            this.panel73.Tag = "350";
            // 
            // panel74
            // 
            this.panel74.BackColor = System.Drawing.SystemColors.Control;
            this.panel74.Controls.Add(this.buttonImg9);
            this.panel74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel74.Location = new System.Drawing.Point(0, 0);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(521, 40);
            this.panel74.TabIndex = 14;
            this.panel74.Tag = "350";
            // 
            // buttonImg9
            // 
            this.buttonImg9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg9.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg9.DownImage = null;
            this.buttonImg9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg9.HoverImage = null;
            this.buttonImg9.Location = new System.Drawing.Point(471, 0);
            this.buttonImg9.Name = "buttonImg9";
            this.buttonImg9.NormalImage = null;
            this.buttonImg9.Size = new System.Drawing.Size(50, 40);
            this.buttonImg9.TabIndex = 50;
            this.buttonImg9.TabStop = false;
            this.buttonImg9.Tag = "305";
            this.buttonImg9.Text = "Tutup";
            this.buttonImg9.Click += new System.EventHandler(this.buttonImg9_Click);
            // 
            // panelShadowImage32
            // 
            this.panelShadowImage32.BackColor = System.Drawing.Color.White;
            this.panelShadowImage32.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage32.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage32.ImageButtomCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageButtomCenter")));
            this.panelShadowImage32.ImageButtomLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageButtomLeft")));
            this.panelShadowImage32.ImageButtomRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageButtomRight")));
            this.panelShadowImage32.ImageCenterCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageCenterCenter")));
            this.panelShadowImage32.ImageCenterLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageCenterLeft")));
            this.panelShadowImage32.ImageCenterRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageCenterRight")));
            this.panelShadowImage32.ImageTopCenter = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageTopCenter")));
            this.panelShadowImage32.ImageTopLeft = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageTopLeft")));
            this.panelShadowImage32.ImageTopRight = ((System.Drawing.Image)(c.GetObject("panelShadowImage32.ImageTopRight")));
            this.panelShadowImage32.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage32.Name = "panelShadowImage32";
            this.panelShadowImage32.Size = new System.Drawing.Size(526, 623);
            this.panelShadowImage32.TabIndex = 33;
            this.panelShadowImage32.Tag = "10";
            // 
            // pgInventory_Daftar2
            // 
            this.pgInventory_Daftar2.BackColor = System.Drawing.Color.Red;
            this.pgInventory_Daftar2.Controls.Add(this.panel12);
            this.pgInventory_Daftar2.Controls.Add(this.panelShadowImage13);
            this.pgInventory_Daftar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgInventory_Daftar2.Location = new System.Drawing.Point(0, 0);
            this.pgInventory_Daftar2.Name = "pgInventory_Daftar2";
            this.pgInventory_Daftar2.Size = new System.Drawing.Size(821, 665);
            this.pgInventory_Daftar2.TabIndex = 1;
            this.pgInventory_Daftar2.Tag = "101";
            this.pgInventory_Daftar2.Text = "Page_2x";
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.Controls.Add(this.dgvInventory2);
            this.panel12.Controls.Add(this.pnlButtom);
            this.panel12.Controls.Add(this.pnlStockOpname);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Location = new System.Drawing.Point(2, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(816, 662);
            this.panel12.TabIndex = 15;
            this.panel12.Tag = "150";
            // 
            // dgvInventory2
            // 
            this.dgvInventory2.AllowUserToAddRows = false;
            this.dgvInventory2.AllowUserToDeleteRows = false;
            this.dgvInventory2.AllowUserToResizeRows = false;
            this.dgvInventory2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInventory2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInventory2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInventory2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dgvInventory2.ColumnHeadersHeight = 20;
            this.dgvInventory2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInventory2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvInventory2.ContextMenuStrip = this.cmsCopyToClipboard;
            this.dgvInventory2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInventory2.GridColor = System.Drawing.SystemColors.Control;
            this.dgvInventory2.Location = new System.Drawing.Point(0, 65);
            this.dgvInventory2.MultiSelect = false;
            this.dgvInventory2.Name = "dgvInventory2";
            this.dgvInventory2.ReadOnly = true;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory2.RowHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvInventory2.RowHeadersVisible = false;
            this.dgvInventory2.RowTemplate.Height = 17;
            this.dgvInventory2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventory2.Size = new System.Drawing.Size(816, 527);
            this.dgvInventory2.TabIndex = 2;
            this.dgvInventory2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInventory2_CellFormatting);
            this.dgvInventory2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory2_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // cmsCopyToClipboard
            // 
            this.cmsCopyToClipboard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToClipboardToolStripMenuItem});
            this.cmsCopyToClipboard.Name = "cmsCopyToClipboard";
            this.cmsCopyToClipboard.Size = new System.Drawing.Size(173, 26);
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.copyToClipboardToolStripMenuItem.Text = "Copy To Clipboard";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            // 
            // pnlButtom
            // 
            this.pnlButtom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlButtom.Controls.Add(this.lbJumlahRow);
            this.pnlButtom.Controls.Add(this.cbSemuaInv);
            this.pnlButtom.Controls.Add(this.tsInventory);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 592);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(816, 32);
            this.pnlButtom.TabIndex = 14;
            this.pnlButtom.Visible = false;
            // 
            // lbJumlahRow
            // 
            this.lbJumlahRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbJumlahRow.AutoSize = true;
            this.lbJumlahRow.Location = new System.Drawing.Point(748, 10);
            this.lbJumlahRow.Name = "lbJumlahRow";
            this.lbJumlahRow.Size = new System.Drawing.Size(38, 13);
            this.lbJumlahRow.TabIndex = 11;
            this.lbJumlahRow.Text = "Row : ";
            // 
            // cbSemuaInv
            // 
            this.cbSemuaInv.AutoSize = true;
            this.cbSemuaInv.Location = new System.Drawing.Point(199, 9);
            this.cbSemuaInv.Name = "cbSemuaInv";
            this.cbSemuaInv.Size = new System.Drawing.Size(111, 17);
            this.cbSemuaInv.TabIndex = 6;
            this.cbSemuaInv.Text = "Tampilkan Semua";
            this.cbSemuaInv.UseVisualStyleBackColor = true;
            this.cbSemuaInv.CheckedChanged += new System.EventHandler(this.cbSemuaInv_CheckedChanged);
            // 
            // tsInventory
            // 
            this.tsInventory.Dock = System.Windows.Forms.DockStyle.None;
            this.tsInventory.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsInventory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInvMoveFirst,
            this.tsInvMovePrev,
            this.toolStripSeparator54,
            this.tsInvTextBox,
            this.tsInvLabelOf,
            this.toolStripSeparator55,
            this.tsInvMoveNext,
            this.tsInvMoveLast});
            this.tsInventory.Location = new System.Drawing.Point(1, 4);
            this.tsInventory.Name = "tsInventory";
            this.tsInventory.Size = new System.Drawing.Size(194, 25);
            this.tsInventory.TabIndex = 7;
            this.tsInventory.Text = "toolStrip24";
            // 
            // tsInvMoveFirst
            // 
            this.tsInvMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvMoveFirst.Image = global::BriviVan.Properties.Resources.MoveFirst;
            this.tsInvMoveFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvMoveFirst.Name = "tsInvMoveFirst";
            this.tsInvMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.tsInvMoveFirst.Text = "toolStripButton160";
            this.tsInvMoveFirst.ToolTipText = "Move First";
            this.tsInvMoveFirst.Click += new System.EventHandler(this.tsInvMoveFirst_Click);
            // 
            // tsInvMovePrev
            // 
            this.tsInvMovePrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvMovePrev.Image = global::BriviVan.Properties.Resources.MovePrevious;
            this.tsInvMovePrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvMovePrev.Name = "tsInvMovePrev";
            this.tsInvMovePrev.Size = new System.Drawing.Size(23, 22);
            this.tsInvMovePrev.Text = "toolStripButton161";
            this.tsInvMovePrev.ToolTipText = "Move Previous";
            this.tsInvMovePrev.Click += new System.EventHandler(this.tsInvMovePrev_Click);
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(6, 25);
            // 
            // tsInvTextBox
            // 
            this.tsInvTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsInvTextBox.Name = "tsInvTextBox";
            this.tsInvTextBox.Size = new System.Drawing.Size(50, 25);
            // 
            // tsInvLabelOf
            // 
            this.tsInvLabelOf.Name = "tsInvLabelOf";
            this.tsInvLabelOf.Size = new System.Drawing.Size(35, 22);
            this.tsInvLabelOf.Text = "of {0}";
            // 
            // toolStripSeparator55
            // 
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(6, 25);
            // 
            // tsInvMoveNext
            // 
            this.tsInvMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvMoveNext.Image = global::BriviVan.Properties.Resources.MoveNext;
            this.tsInvMoveNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvMoveNext.Name = "tsInvMoveNext";
            this.tsInvMoveNext.Size = new System.Drawing.Size(23, 22);
            this.tsInvMoveNext.Text = "toolStripButton162";
            this.tsInvMoveNext.ToolTipText = "Move Next";
            this.tsInvMoveNext.Click += new System.EventHandler(this.tsInvMoveNext_Click);
            // 
            // tsInvMoveLast
            // 
            this.tsInvMoveLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvMoveLast.Image = global::BriviVan.Properties.Resources.MoveLast;
            this.tsInvMoveLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvMoveLast.Name = "tsInvMoveLast";
            this.tsInvMoveLast.Size = new System.Drawing.Size(23, 22);
            this.tsInvMoveLast.Text = "of {0}";
            this.tsInvMoveLast.ToolTipText = "Move Last";
            this.tsInvMoveLast.Click += new System.EventHandler(this.tsInvMoveLast_Click);
            // 
            // pnlStockOpname
            // 
            this.pnlStockOpname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlStockOpname.Controls.Add(this.btnOpnameStockTercatat);
            this.pnlStockOpname.Controls.Add(this.btnOpnameStockFisik);
            this.pnlStockOpname.Controls.Add(this.btnProsesOpname);
            this.pnlStockOpname.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStockOpname.Location = new System.Drawing.Point(0, 624);
            this.pnlStockOpname.Name = "pnlStockOpname";
            this.pnlStockOpname.Size = new System.Drawing.Size(816, 38);
            this.pnlStockOpname.TabIndex = 13;
            // 
            // btnOpnameStockTercatat
            // 
            this.btnOpnameStockTercatat.Location = new System.Drawing.Point(101, 8);
            this.btnOpnameStockTercatat.Name = "btnOpnameStockTercatat";
            this.btnOpnameStockTercatat.Size = new System.Drawing.Size(124, 23);
            this.btnOpnameStockTercatat.TabIndex = 2;
            this.btnOpnameStockTercatat.Text = "Stok Fisik = Tercatat";
            this.btnOpnameStockTercatat.UseVisualStyleBackColor = true;
            this.btnOpnameStockTercatat.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnOpnameStockFisik
            // 
            this.btnOpnameStockFisik.Location = new System.Drawing.Point(6, 8);
            this.btnOpnameStockFisik.Name = "btnOpnameStockFisik";
            this.btnOpnameStockFisik.Size = new System.Drawing.Size(94, 23);
            this.btnOpnameStockFisik.TabIndex = 1;
            this.btnOpnameStockFisik.Text = "Stock Fisik = 0";
            this.btnOpnameStockFisik.UseVisualStyleBackColor = true;
            this.btnOpnameStockFisik.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnProsesOpname
            // 
            this.btnProsesOpname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProsesOpname.Location = new System.Drawing.Point(694, 8);
            this.btnProsesOpname.Name = "btnProsesOpname";
            this.btnProsesOpname.Size = new System.Drawing.Size(117, 23);
            this.btnProsesOpname.TabIndex = 0;
            this.btnProsesOpname.Text = "&Proses Opname";
            this.btnProsesOpname.UseVisualStyleBackColor = true;
            this.btnProsesOpname.Click += new System.EventHandler(this.btnProsesOpname_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.Control;
            this.panel13.Controls.Add(this.pnlEditButtonPersediaan);
            this.panel13.Controls.Add(this.pnlStockOpnameTop);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(816, 65);
            this.panel13.TabIndex = 12;
            this.panel13.Tag = "350";
            // 
            // pnlEditButtonPersediaan
            // 
            this.pnlEditButtonPersediaan.Controls.Add(this.panel46);
            this.pnlEditButtonPersediaan.Controls.Add(this.buttonImg37);
            this.pnlEditButtonPersediaan.Controls.Add(this.buttonImg1);
            this.pnlEditButtonPersediaan.Controls.Add(this.imBtnJurnal_Persediaan);
            this.pnlEditButtonPersediaan.Controls.Add(this.imBtnUpdate_Persediaan);
            this.pnlEditButtonPersediaan.Controls.Add(this.imBtnFilter_Persediaan);
            this.pnlEditButtonPersediaan.Controls.Add(this.pnlSeparator_Persediaan);
            this.pnlEditButtonPersediaan.Controls.Add(this.imBtnHapus_Persediaan);
            this.pnlEditButtonPersediaan.Controls.Add(this.imBtnEdit_Persediaan);
            this.pnlEditButtonPersediaan.Controls.Add(this.imBtnAdd_Persediaan);
            this.pnlEditButtonPersediaan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditButtonPersediaan.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonPersediaan.Name = "pnlEditButtonPersediaan";
            this.pnlEditButtonPersediaan.Size = new System.Drawing.Size(816, 65);
            this.pnlEditButtonPersediaan.TabIndex = 2;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.btnCariPersediaan);
            this.panel46.Controls.Add(this.txtCariPersediaan);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel46.Location = new System.Drawing.Point(402, 0);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(80, 65);
            this.panel46.TabIndex = 54;
            this.panel46.Tag = "325";
            // 
            // btnCariPersediaan
            // 
            this.btnCariPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariPersediaan.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariPersediaan.DownImage = null;
            this.btnCariPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariPersediaan.HoverImage = null;
            this.btnCariPersediaan.Location = new System.Drawing.Point(55, 0);
            this.btnCariPersediaan.Name = "btnCariPersediaan";
            this.btnCariPersediaan.NormalImage = null;
            this.btnCariPersediaan.Size = new System.Drawing.Size(25, 65);
            this.btnCariPersediaan.TabIndex = 43;
            this.btnCariPersediaan.TabStop = false;
            this.btnCariPersediaan.Tag = "315";
            this.btnCariPersediaan.Text = "Cari";
            this.btnCariPersediaan.Click += new System.EventHandler(this.btnCariPersediaan_Click);
            // 
            // txtCariPersediaan
            // 
            this.txtCariPersediaan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariPersediaan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariPersediaan.Location = new System.Drawing.Point(7, 10);
            this.txtCariPersediaan.Name = "txtCariPersediaan";
            this.txtCariPersediaan.Size = new System.Drawing.Size(175, 13);
            this.txtCariPersediaan.TabIndex = 44;
            this.txtCariPersediaan.Text = "Cari. . .";
            this.txtCariPersediaan.Click += new System.EventHandler(this.textBox1_Click);
            this.txtCariPersediaan.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtCariPersediaan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariPersediaan_KeyDown);
            this.txtCariPersediaan.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg37
            // 
            this.buttonImg37.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg37.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg37.DownImage = null;
            this.buttonImg37.HoverImage = null;
            this.buttonImg37.Location = new System.Drawing.Point(390, 0);
            this.buttonImg37.Name = "buttonImg37";
            this.buttonImg37.NormalImage = null;
            this.buttonImg37.Size = new System.Drawing.Size(12, 65);
            this.buttonImg37.TabIndex = 55;
            this.buttonImg37.TabStop = false;
            this.buttonImg37.Tag = "310";
            // 
            // buttonImg1
            // 
            this.buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(780, 0);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(36, 65);
            this.buttonImg1.TabIndex = 44;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "305";
            this.buttonImg1.Text = "Tutup";
            this.buttonImg1.Visible = false;
            // 
            // imBtnJurnal_Persediaan
            // 
            this.imBtnJurnal_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnJurnal_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnJurnal_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnJurnal_Persediaan.DownImage = null;
            this.imBtnJurnal_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnJurnal_Persediaan.HoverImage = null;
            this.imBtnJurnal_Persediaan.Location = new System.Drawing.Point(329, 0);
            this.imBtnJurnal_Persediaan.Name = "imBtnJurnal_Persediaan";
            this.imBtnJurnal_Persediaan.NormalImage = null;
            this.imBtnJurnal_Persediaan.Size = new System.Drawing.Size(61, 65);
            this.imBtnJurnal_Persediaan.TabIndex = 56;
            this.imBtnJurnal_Persediaan.TabStop = false;
            this.imBtnJurnal_Persediaan.Tag = "322";
            this.imBtnJurnal_Persediaan.Text = "Jurnal";
            this.imBtnJurnal_Persediaan.Click += new System.EventHandler(this.imBtnJurnal_Persediaan_Click);
            // 
            // imBtnUpdate_Persediaan
            // 
            this.imBtnUpdate_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnUpdate_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnUpdate_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnUpdate_Persediaan.DownImage = null;
            this.imBtnUpdate_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnUpdate_Persediaan.HoverImage = null;
            this.imBtnUpdate_Persediaan.Location = new System.Drawing.Point(262, 0);
            this.imBtnUpdate_Persediaan.Name = "imBtnUpdate_Persediaan";
            this.imBtnUpdate_Persediaan.NormalImage = null;
            this.imBtnUpdate_Persediaan.Size = new System.Drawing.Size(67, 65);
            this.imBtnUpdate_Persediaan.TabIndex = 41;
            this.imBtnUpdate_Persediaan.TabStop = false;
            this.imBtnUpdate_Persediaan.Tag = "304";
            this.imBtnUpdate_Persediaan.Text = "Update";
            this.imBtnUpdate_Persediaan.Click += new System.EventHandler(this.imBtnUpdate_Persediaan_Click);
            // 
            // imBtnFilter_Persediaan
            // 
            this.imBtnFilter_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnFilter_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnFilter_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnFilter_Persediaan.DownImage = null;
            this.imBtnFilter_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnFilter_Persediaan.HoverImage = null;
            this.imBtnFilter_Persediaan.Location = new System.Drawing.Point(205, 0);
            this.imBtnFilter_Persediaan.Name = "imBtnFilter_Persediaan";
            this.imBtnFilter_Persediaan.NormalImage = null;
            this.imBtnFilter_Persediaan.Size = new System.Drawing.Size(57, 65);
            this.imBtnFilter_Persediaan.TabIndex = 40;
            this.imBtnFilter_Persediaan.TabStop = false;
            this.imBtnFilter_Persediaan.Tag = "303";
            this.imBtnFilter_Persediaan.Text = "Filter";
            this.imBtnFilter_Persediaan.Click += new System.EventHandler(this.imBtnFilter_Persediaan_Click);
            // 
            // pnlSeparator_Persediaan
            // 
            this.pnlSeparator_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparator_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator_Persediaan.DownImage = null;
            this.pnlSeparator_Persediaan.HoverImage = null;
            this.pnlSeparator_Persediaan.Location = new System.Drawing.Point(193, 0);
            this.pnlSeparator_Persediaan.Name = "pnlSeparator_Persediaan";
            this.pnlSeparator_Persediaan.NormalImage = null;
            this.pnlSeparator_Persediaan.Size = new System.Drawing.Size(12, 65);
            this.pnlSeparator_Persediaan.TabIndex = 39;
            this.pnlSeparator_Persediaan.TabStop = false;
            this.pnlSeparator_Persediaan.Tag = "310";
            // 
            // imBtnHapus_Persediaan
            // 
            this.imBtnHapus_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnHapus_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnHapus_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnHapus_Persediaan.DownImage = null;
            this.imBtnHapus_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnHapus_Persediaan.HoverImage = null;
            this.imBtnHapus_Persediaan.Location = new System.Drawing.Point(124, 0);
            this.imBtnHapus_Persediaan.Name = "imBtnHapus_Persediaan";
            this.imBtnHapus_Persediaan.NormalImage = null;
            this.imBtnHapus_Persediaan.Size = new System.Drawing.Size(69, 65);
            this.imBtnHapus_Persediaan.TabIndex = 38;
            this.imBtnHapus_Persediaan.TabStop = false;
            this.imBtnHapus_Persediaan.Tag = "302";
            this.imBtnHapus_Persediaan.Text = "Delete";
            this.imBtnHapus_Persediaan.Click += new System.EventHandler(this.imBtnHapus_Persediaan_Click);
            // 
            // imBtnEdit_Persediaan
            // 
            this.imBtnEdit_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnEdit_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnEdit_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnEdit_Persediaan.DownImage = null;
        }
    }
}
