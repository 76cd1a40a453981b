using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using MyComponents;
using Telerik.WinControls.UI;
using FastReport;
using FastReport.Data;
using FastReport.Design;
namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Docking runs in reverse Controls.Add order, so reordering adds shifts panels; the three
        /// radio buttons share one CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BriviVan.frmFrontData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // imBtnEdit_Persediaan
            // 
            this.imBtnEdit_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnEdit_Persediaan.HoverImage = null;
            this.imBtnEdit_Persediaan.Location = new System.Drawing.Point(57, 0);
            this.imBtnEdit_Persediaan.Name = "imBtnEdit_Persediaan";
            this.imBtnEdit_Persediaan.NormalImage = null;
            this.imBtnEdit_Persediaan.Size = new System.Drawing.Size(67, 65);
            this.imBtnEdit_Persediaan.TabIndex = 37;
            this.imBtnEdit_Persediaan.TabStop = false;
            this.imBtnEdit_Persediaan.Tag = "301";
            this.imBtnEdit_Persediaan.Text = "Edit";
            this.imBtnEdit_Persediaan.Click += new System.EventHandler(this.imBtnEdit_Persediaan_Click);
            // 
            // imBtnAdd_Persediaan
            // 
            this.imBtnAdd_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnAdd_Persediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnAdd_Persediaan.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnAdd_Persediaan.DownImage = null;
            this.imBtnAdd_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnAdd_Persediaan.HoverImage = null;
            this.imBtnAdd_Persediaan.Location = new System.Drawing.Point(0, 0);
            this.imBtnAdd_Persediaan.Name = "imBtnAdd_Persediaan";
            this.imBtnAdd_Persediaan.NormalImage = null;
            this.imBtnAdd_Persediaan.Size = new System.Drawing.Size(57, 65);
            this.imBtnAdd_Persediaan.TabIndex = 36;
            this.imBtnAdd_Persediaan.TabStop = false;
            this.imBtnAdd_Persediaan.Tag = "300";
            this.imBtnAdd_Persediaan.Text = "Add";
            this.imBtnAdd_Persediaan.Click += new System.EventHandler(this.imBtnAdd_Persediaan_Click);
            // 
            // pnlStockOpnameTop
            // 
            this.pnlStockOpnameTop.Controls.Add(this.rbGunakanAkunLain);
            this.pnlStockOpnameTop.Controls.Add(this.rbGunakanAkunPersediaan);
            this.pnlStockOpnameTop.Controls.Add(this.rbGunakanAkunHPP);
            this.pnlStockOpnameTop.Controls.Add(this.btnItemScan);
            this.pnlStockOpnameTop.Controls.Add(this.txtItemScan);
            this.pnlStockOpnameTop.Controls.Add(this.btnAkunPenyOpname);
            this.pnlStockOpnameTop.Controls.Add(this.btnGudangOpname);
            this.pnlStockOpnameTop.Controls.Add(this.txtAkunPenyOpname);
            this.pnlStockOpnameTop.Controls.Add(this.lbAkunPenyOpname);
            this.pnlStockOpnameTop.Controls.Add(this.txtGudangOpname);
            this.pnlStockOpnameTop.Controls.Add(this.label3);
            this.pnlStockOpnameTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStockOpnameTop.Location = new System.Drawing.Point(0, 0);
            this.pnlStockOpnameTop.Name = "pnlStockOpnameTop";
            this.pnlStockOpnameTop.Size = new System.Drawing.Size(816, 65);
            this.pnlStockOpnameTop.TabIndex = 3;
            // 
            // rbGunakanAkunLain
            // 
            this.rbGunakanAkunLain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunLain.AutoSize = true;
            this.rbGunakanAkunLain.Location = new System.Drawing.Point(659, 21);
            this.rbGunakanAkunLain.Name = "rbGunakanAkunLain";
            this.rbGunakanAkunLain.Size = new System.Drawing.Size(137, 17);
            this.rbGunakanAkunLain.TabIndex = 136;
            this.rbGunakanAkunLain.Text = "Gunakan Akun Lainnya";
            this.rbGunakanAkunLain.UseVisualStyleBackColor = true;
            this.rbGunakanAkunLain.CheckedChanged += new System.EventHandler(this.rbGunakanAkunLain_CheckedChanged);
            // 
            // rbGunakanAkunPersediaan
            // 
            this.rbGunakanAkunPersediaan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunPersediaan.AutoSize = true;
            this.rbGunakanAkunPersediaan.Location = new System.Drawing.Point(660, 38);
            this.rbGunakanAkunPersediaan.Name = "rbGunakanAkunPersediaan";
            this.rbGunakanAkunPersediaan.Size = new System.Drawing.Size(153, 17);
            this.rbGunakanAkunPersediaan.TabIndex = 135;
            this.rbGunakanAkunPersediaan.Text = "Gunakan Akun Persediaan";
            this.rbGunakanAkunPersediaan.UseVisualStyleBackColor = true;
            this.rbGunakanAkunPersediaan.Visible = false;
            this.rbGunakanAkunPersediaan.CheckedChanged += new System.EventHandler(this.rbGunakanAkunLain_CheckedChanged);
            // 
            // rbGunakanAkunHPP
            // 
            this.rbGunakanAkunHPP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunHPP.AutoSize = true;
            this.rbGunakanAkunHPP.Checked = true;
            this.rbGunakanAkunHPP.Location = new System.Drawing.Point(655, 4);
            this.rbGunakanAkunHPP.Name = "rbGunakanAkunHPP";
            this.rbGunakanAkunHPP.Size = new System.Drawing.Size(122, 17);
            this.rbGunakanAkunHPP.TabIndex = 134;
            this.rbGunakanAkunHPP.TabStop = true;
            this.rbGunakanAkunHPP.Text = "Gunakan Akun HPP";
            this.rbGunakanAkunHPP.UseVisualStyleBackColor = true;
            this.rbGunakanAkunHPP.CheckedChanged += new System.EventHandler(this.rbGunakanAkunLain_CheckedChanged);
            // 
            // btnItemScan
            // 
            this.btnItemScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnItemScan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnItemScan.DownImage = null;
            this.btnItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnItemScan.HoverImage = null;
            this.btnItemScan.Location = new System.Drawing.Point(343, 37);
            this.btnItemScan.Name = "btnItemScan";
            this.btnItemScan.NormalImage = null;
            this.btnItemScan.Size = new System.Drawing.Size(22, 22);
            this.btnItemScan.TabIndex = 133;
            this.btnItemScan.TabStop = false;
            this.btnItemScan.Tag = "600";
            this.btnItemScan.Text = "Cari";
            this.btnItemScan.Click += new System.EventHandler(this.btnItemScan_Click);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(3, 37);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(338, 22);
            this.txtItemScan.TabIndex = 132;
            this.txtItemScan.Text = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // btnAkunPenyOpname
            // 
            this.btnAkunPenyOpname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPenyOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPenyOpname.DownImage = null;
            this.btnAkunPenyOpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunPenyOpname.HoverImage = null;
            this.btnAkunPenyOpname.Location = new System.Drawing.Point(385, 10);
            this.btnAkunPenyOpname.Name = "btnAkunPenyOpname";
            this.btnAkunPenyOpname.NormalImage = null;
            this.btnAkunPenyOpname.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPenyOpname.TabIndex = 128;
            this.btnAkunPenyOpname.TabStop = false;
            this.btnAkunPenyOpname.Tag = "600";
            this.btnAkunPenyOpname.Text = "Cari";
            this.btnAkunPenyOpname.Visible = false;
            this.btnAkunPenyOpname.Click += new System.EventHandler(this.btnAkunPenyOpname_Click);
            // 
            // btnGudangOpname
            // 
            this.btnGudangOpname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudangOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudangOpname.DownImage = null;
            this.btnGudangOpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGudangOpname.HoverImage = null;
            this.btnGudangOpname.Location = new System.Drawing.Point(179, 9);
            this.btnGudangOpname.Name = "btnGudangOpname";
            this.btnGudangOpname.NormalImage = null;
            this.btnGudangOpname.Size = new System.Drawing.Size(22, 22);
            this.btnGudangOpname.TabIndex = 127;
            this.btnGudangOpname.TabStop = false;
            this.btnGudangOpname.Tag = "600";
            this.btnGudangOpname.Text = "Cari";
            this.btnGudangOpname.Click += new System.EventHandler(this.btnGudangOpname_Click);
            // 
            // txtAkunPenyOpname
            // 
            this.txtAkunPenyOpname.Location = new System.Drawing.Point(262, 10);
            this.txtAkunPenyOpname.Name = "txtAkunPenyOpname";
            this.txtAkunPenyOpname.Size = new System.Drawing.Size(120, 20);
            this.txtAkunPenyOpname.TabIndex = 125;
            this.txtAkunPenyOpname.Tag = "-1";
            this.txtAkunPenyOpname.Visible = false;
            // 
            // lbAkunPenyOpname
            // 
            this.lbAkunPenyOpname.AutoSize = true;
            this.lbAkunPenyOpname.Location = new System.Drawing.Point(223, 13);
            this.lbAkunPenyOpname.Name = "lbAkunPenyOpname";
            this.lbAkunPenyOpname.Size = new System.Drawing.Size(38, 13);
            this.lbAkunPenyOpname.TabIndex = 124;
            this.lbAkunPenyOpname.Text = "Akun :";
            this.lbAkunPenyOpname.Visible = false;
            // 
            // txtGudangOpname
            // 
            this.txtGudangOpname.Location = new System.Drawing.Point(56, 10);
            this.txtGudangOpname.Name = "txtGudangOpname";
            this.txtGudangOpname.Size = new System.Drawing.Size(120, 20);
            this.txtGudangOpname.TabIndex = 121;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 120;
            this.label3.Text = "Gudang :";
            // 
            // panelShadowImage13
            // 
            this.panelShadowImage13.BackColor = System.Drawing.Color.White;
            this.panelShadowImage13.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage13.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage13.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageButtomCenter")));
            this.panelShadowImage13.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageButtomLeft")));
            this.panelShadowImage13.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageButtomRight")));
            this.panelShadowImage13.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageCenterCenter")));
            this.panelShadowImage13.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageCenterLeft")));
            this.panelShadowImage13.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageCenterRight")));
            this.panelShadowImage13.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageTopCenter")));
            this.panelShadowImage13.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageTopLeft")));
            this.panelShadowImage13.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage13.ImageTopRight")));
            this.panelShadowImage13.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage13.Name = "panelShadowImage13";
            this.panelShadowImage13.Size = new System.Drawing.Size(821, 665);
            this.panelShadowImage13.TabIndex = 33;
            this.panelShadowImage13.Tag = "10";
            // 
            // pgInventory_StockMinimum
            // 
            this.pgInventory_StockMinimum.Controls.Add(this.panel60);
            this.pgInventory_StockMinimum.Controls.Add(this.panelShadowImage36);
            this.pgInventory_StockMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgInventory_StockMinimum.Location = new System.Drawing.Point(0, 0);
            this.pgInventory_StockMinimum.Name = "pgInventory_StockMinimum";
            this.pgInventory_StockMinimum.Size = new System.Drawing.Size(810, 630);
            this.pgInventory_StockMinimum.TabIndex = 2;
            this.pgInventory_StockMinimum.Tag = "101";
            this.pgInventory_StockMinimum.Text = "Page_1";
            // 
            // panel60
            // 
            this.panel60.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel60.Controls.Add(this.dgvInventory_StockMinimum);
            this.panel60.Controls.Add(this.panel61);
            this.panel60.Controls.Add(this.panel65);
            this.panel60.Location = new System.Drawing.Point(2, 0);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(805, 627);
            this.panel60.TabIndex = 16;
            this.panel60.Tag = "150";
            // 
            // dgvInventory_StockMinimum
            // 
            this.dgvInventory_StockMinimum.AllowUserToAddRows = false;
            this.dgvInventory_StockMinimum.AllowUserToDeleteRows = false;
            this.dgvInventory_StockMinimum.AllowUserToResizeRows = false;
            this.dgvInventory_StockMinimum.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInventory_StockMinimum.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInventory_StockMinimum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInventory_StockMinimum.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory_StockMinimum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvInventory_StockMinimum.ColumnHeadersHeight = 20;
            this.dgvInventory_StockMinimum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInventory_StockMinimum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38});
            this.dgvInventory_StockMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInventory_StockMinimum.GridColor = System.Drawing.SystemColors.Control;
            this.dgvInventory_StockMinimum.Location = new System.Drawing.Point(0, 43);
            this.dgvInventory_StockMinimum.MultiSelect = false;
            this.dgvInventory_StockMinimum.Name = "dgvInventory_StockMinimum";
            this.dgvInventory_StockMinimum.ReadOnly = true;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory_StockMinimum.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvInventory_StockMinimum.RowHeadersVisible = false;
            this.dgvInventory_StockMinimum.RowTemplate.Height = 17;
            this.dgvInventory_StockMinimum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventory_StockMinimum.Size = new System.Drawing.Size(805, 546);
            this.dgvInventory_StockMinimum.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // panel61
            // 
            this.panel61.BackColor = System.Drawing.SystemColors.Control;
            this.panel61.Controls.Add(this.panel62);
            this.panel61.Controls.Add(this.panel63);
            this.panel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel61.Location = new System.Drawing.Point(0, 0);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(805, 43);
            this.panel61.TabIndex = 12;
            this.panel61.Tag = "350";
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.btnSupplierStockMinimum);
            this.panel62.Controls.Add(this.txtSupplierStockMinimum);
            this.panel62.Controls.Add(this.label6);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel62.Location = new System.Drawing.Point(0, 0);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(805, 43);
            this.panel62.TabIndex = 3;
            // 
            // btnSupplierStockMinimum
            // 
            this.btnSupplierStockMinimum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSupplierStockMinimum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSupplierStockMinimum.DownImage = null;
            this.btnSupplierStockMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSupplierStockMinimum.HoverImage = null;
            this.btnSupplierStockMinimum.Location = new System.Drawing.Point(214, 10);
            this.btnSupplierStockMinimum.Name = "btnSupplierStockMinimum";
            this.btnSupplierStockMinimum.NormalImage = null;
            this.btnSupplierStockMinimum.Size = new System.Drawing.Size(22, 22);
            this.btnSupplierStockMinimum.TabIndex = 125;
            this.btnSupplierStockMinimum.TabStop = false;
            this.btnSupplierStockMinimum.Tag = "600";
            this.btnSupplierStockMinimum.Text = "Cari";
            this.btnSupplierStockMinimum.Click += new System.EventHandler(this.btnSupplierStockMinimum_Click);
            // 
            // txtSupplierStockMinimum
            // 
            this.txtSupplierStockMinimum.Location = new System.Drawing.Point(59, 10);
            this.txtSupplierStockMinimum.Name = "txtSupplierStockMinimum";
            this.txtSupplierStockMinimum.Size = new System.Drawing.Size(152, 20);
            this.txtSupplierStockMinimum.TabIndex = 121;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 120;
            this.label6.Text = "Supplier :";
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.panel64);
            this.panel63.Controls.Add(this.buttonImg11);
            this.panel63.Controls.Add(this.buttonImg12);
            this.panel63.Controls.Add(this.buttonImg13);
            this.panel63.Controls.Add(this.buttonImg14);
            this.panel63.Controls.Add(this.buttonImg24);
            this.panel63.Controls.Add(this.buttonImg25);
            this.panel63.Controls.Add(this.buttonImg26);
            this.panel63.Controls.Add(this.buttonImg28);
            this.panel63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel63.Location = new System.Drawing.Point(0, 0);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(805, 43);
            this.panel63.TabIndex = 2;
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.buttonImg10);
            this.panel64.Controls.Add(this.textBox6);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel64.Location = new System.Drawing.Point(341, 0);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(80, 43);
            this.panel64.TabIndex = 54;
            this.panel64.Tag = "325";
            // 
            // buttonImg10
            // 
            this.buttonImg10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg10.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg10.DownImage = null;
            this.buttonImg10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg10.HoverImage = null;
            this.buttonImg10.Location = new System.Drawing.Point(55, 0);
            this.buttonImg10.Name = "buttonImg10";
            this.buttonImg10.NormalImage = null;
            this.buttonImg10.Size = new System.Drawing.Size(25, 43);
            this.buttonImg10.TabIndex = 43;
            this.buttonImg10.TabStop = false;
            this.buttonImg10.Tag = "315";
            this.buttonImg10.Text = "Cari";
            // 
            // textBox6
            // 
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.textBox6.Location = new System.Drawing.Point(7, 10);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(175, 13);
            this.textBox6.TabIndex = 44;
            this.textBox6.Text = "Cari. . .";
            // 
            // buttonImg11
            // 
            this.buttonImg11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg11.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg11.DownImage = null;
            this.buttonImg11.HoverImage = null;
            this.buttonImg11.Location = new System.Drawing.Point(329, 0);
            this.buttonImg11.Name = "buttonImg11";
            this.buttonImg11.NormalImage = null;
            this.buttonImg11.Size = new System.Drawing.Size(12, 43);
            this.buttonImg11.TabIndex = 55;
            this.buttonImg11.TabStop = false;
            this.buttonImg11.Tag = "310";
            // 
            // buttonImg12
            // 
            this.buttonImg12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg12.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg12.DownImage = null;
            this.buttonImg12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg12.HoverImage = null;
            this.buttonImg12.Location = new System.Drawing.Point(262, 0);
            this.buttonImg12.Name = "buttonImg12";
            this.buttonImg12.NormalImage = null;
            this.buttonImg12.Size = new System.Drawing.Size(67, 43);
            this.buttonImg12.TabIndex = 41;
            this.buttonImg12.TabStop = false;
            this.buttonImg12.Tag = "304";
            this.buttonImg12.Text = "Update";
            // 
            // buttonImg13
            // 
            this.buttonImg13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg13.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg13.DownImage = null;
            this.buttonImg13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg13.HoverImage = null;
            this.buttonImg13.Location = new System.Drawing.Point(205, 0);
            this.buttonImg13.Name = "buttonImg13";
            this.buttonImg13.NormalImage = null;
            this.buttonImg13.Size = new System.Drawing.Size(57, 43);
            this.buttonImg13.TabIndex = 40;
            this.buttonImg13.TabStop = false;
            this.buttonImg13.Tag = "303";
            this.buttonImg13.Text = "Filter";
            // 
            // buttonImg14
            // 
            this.buttonImg14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg14.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg14.DownImage = null;
            this.buttonImg14.HoverImage = null;
            this.buttonImg14.Location = new System.Drawing.Point(193, 0);
            this.buttonImg14.Name = "buttonImg14";
            this.buttonImg14.NormalImage = null;
            this.buttonImg14.Size = new System.Drawing.Size(12, 43);
            this.buttonImg14.TabIndex = 39;
            this.buttonImg14.TabStop = false;
            this.buttonImg14.Tag = "310";
            // 
            // buttonImg24
            // 
            this.buttonImg24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg24.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg24.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg24.DownImage = null;
            this.buttonImg24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg24.HoverImage = null;
            this.buttonImg24.Location = new System.Drawing.Point(124, 0);
            this.buttonImg24.Name = "buttonImg24";
            this.buttonImg24.NormalImage = null;
            this.buttonImg24.Size = new System.Drawing.Size(69, 43);
            this.buttonImg24.TabIndex = 38;
            this.buttonImg24.TabStop = false;
            this.buttonImg24.Tag = "302";
            this.buttonImg24.Text = "Delete";
            // 
            // buttonImg25
            // 
            this.buttonImg25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg25.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg25.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg25.DownImage = null;
            this.buttonImg25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg25.HoverImage = null;
            this.buttonImg25.Location = new System.Drawing.Point(57, 0);
            this.buttonImg25.Name = "buttonImg25";
            this.buttonImg25.NormalImage = null;
            this.buttonImg25.Size = new System.Drawing.Size(67, 43);
            this.buttonImg25.TabIndex = 37;
            this.buttonImg25.TabStop = false;
            this.buttonImg25.Tag = "301";
            this.buttonImg25.Text = "Edit";
            // 
            // buttonImg26
            // 
            this.buttonImg26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg26.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg26.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg26.DownImage = null;
            this.buttonImg26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg26.HoverImage = null;
            this.buttonImg26.Location = new System.Drawing.Point(0, 0);
            this.buttonImg26.Name = "buttonImg26";
            this.buttonImg26.NormalImage = null;
            this.buttonImg26.Size = new System.Drawing.Size(57, 43);
            this.buttonImg26.TabIndex = 36;
            this.buttonImg26.TabStop = false;
            this.buttonImg26.Tag = "300";
            this.buttonImg26.Text = "Add";
            // 
            // buttonImg28
            // 
            this.buttonImg28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg28.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg28.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg28.DownImage = null;
            this.buttonImg28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg28.HoverImage = null;
            this.buttonImg28.Location = new System.Drawing.Point(769, 0);
            this.buttonImg28.Name = "buttonImg28";
            this.buttonImg28.NormalImage = null;
            this.buttonImg28.Size = new System.Drawing.Size(36, 43);
            this.buttonImg28.TabIndex = 44;
            this.buttonImg28.TabStop = false;
            this.buttonImg28.Tag = "305";
            this.buttonImg28.Text = "Tutup";
            this.buttonImg28.Visible = false;
            // 
            // panel65
            // 
            this.panel65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel65.Controls.Add(this.button5);
            this.panel65.Controls.Add(this.button6);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel65.Location = new System.Drawing.Point(0, 589);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(805, 38);
            this.panel65.TabIndex = 13;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 8);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(108, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "Reset Order = 0";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button6.Location = new System.Drawing.Point(657, 8);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(143, 23);
            this.button6.TabIndex = 0;
            this.button6.Text = "&Proses Order Pembelian";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // panelShadowImage36
            // 
            this.panelShadowImage36.BackColor = System.Drawing.Color.White;
            this.panelShadowImage36.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage36.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage36.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageButtomCenter")));
            this.panelShadowImage36.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageButtomLeft")));
            this.panelShadowImage36.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageButtomRight")));
            this.panelShadowImage36.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageCenterCenter")));
            this.panelShadowImage36.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageCenterLeft")));
            this.panelShadowImage36.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageCenterRight")));
            this.panelShadowImage36.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageTopCenter")));
            this.panelShadowImage36.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageTopLeft")));
            this.panelShadowImage36.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage36.ImageTopRight")));
            this.panelShadowImage36.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage36.Name = "panelShadowImage36";
            this.panelShadowImage36.Size = new System.Drawing.Size(810, 630);
            this.panelShadowImage36.TabIndex = 34;
            this.panelShadowImage36.Tag = "10";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel30.Controls.Add(this.lbDaftardanGrafikPersediaan);
            this.panel30.Controls.Add(this.pictureBox33);
            this.panel30.Controls.Add(this.pictureBox34);
            this.panel30.Controls.Add(this.pictureBox35);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(821, 21);
            this.panel30.TabIndex = 2;
            this.panel30.Tag = "100";
            // 
            // lbDaftardanGrafikPersediaan
            // 
            this.lbDaftardanGrafikPersediaan.BackColor = System.Drawing.Color.Transparent;
            this.lbDaftardanGrafikPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDaftardanGrafikPersediaan.Location = new System.Drawing.Point(6, 1);
            this.lbDaftardanGrafikPersediaan.Name = "lbDaftardanGrafikPersediaan";
            this.lbDaftardanGrafikPersediaan.Size = new System.Drawing.Size(500, 18);
            this.lbDaftardanGrafikPersediaan.TabIndex = 35;
            this.lbDaftardanGrafikPersediaan.Tag = "10";
            this.lbDaftardanGrafikPersediaan.Text = "Alur Transaksi Persediaan";
            // 
            // pictureBox33
            // 
            this.pictureBox33.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox33.Location = new System.Drawing.Point(721, 0);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(100, 21);
            this.pictureBox33.TabIndex = 33;
            this.pictureBox33.TabStop = false;
            this.pictureBox33.Tag = "503";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox34.Location = new System.Drawing.Point(0, 0);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(100, 21);
            this.pictureBox34.TabIndex = 32;
            this.pictureBox34.TabStop = false;
            this.pictureBox34.Tag = "501";
            // 
            // pictureBox35
            // 
            this.pictureBox35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox35.Location = new System.Drawing.Point(0, 0);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(821, 21);
            this.pictureBox35.TabIndex = 34;
            this.pictureBox35.TabStop = false;
            this.pictureBox35.Tag = "502";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.White;
            this.splitter1.Location = new System.Drawing.Point(331, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 686);
            this.splitter1.TabIndex = 11;
            this.splitter1.TabStop = false;
            // 
            // pnlTaskInventory
            // 
            this.pnlTaskInventory.BackColor = System.Drawing.Color.Transparent;
            this.pnlTaskInventory.Controls.Add(this.splitter11);
            this.pnlTaskInventory.Controls.Add(this.alphaGradientPanel5);
            this.pnlTaskInventory.Controls.Add(this.alphaGradientPanel8);
            this.pnlTaskInventory.Controls.Add(this.panel32);
            this.pnlTaskInventory.Controls.Add(this.splitter10);
            this.pnlTaskInventory.Controls.Add(this.pnlPersediaanShortcut);
            this.pnlTaskInventory.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTaskInventory.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskInventory.Name = "pnlTaskInventory";
            this.pnlTaskInventory.Size = new System.Drawing.Size(331, 686);
            this.pnlTaskInventory.TabIndex = 9;
            this.pnlTaskInventory.Tag = "200";
            // 
            // splitter11
            // 
            this.splitter11.BackColor = System.Drawing.Color.White;
            this.splitter11.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter11.Location = new System.Drawing.Point(0, 96);
            this.splitter11.Name = "splitter11";
            this.splitter11.Size = new System.Drawing.Size(331, 2);
            this.splitter11.TabIndex = 12;
            this.splitter11.TabStop = false;
            this.splitter11.Visible = false;
            // 
            // alphaGradientPanel5
            // 
            this.alphaGradientPanel5.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel5.Border = true;
            this.alphaGradientPanel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel5.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel5.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel5.Controls.Add(this.lbOpnameED);
            this.alphaGradientPanel5.Controls.Add(this.imOpnameEd);
            this.alphaGradientPanel5.Controls.Add(this.lbTransfer);
            this.alphaGradientPanel5.Controls.Add(this.lbPerakitan);
            this.alphaGradientPanel5.Controls.Add(this.lbPenyesuaian);
            this.alphaGradientPanel5.Controls.Add(this.lbOpname);
            this.alphaGradientPanel5.Controls.Add(this.Line_PenyesuaianPerakitan);
            this.alphaGradientPanel5.Controls.Add(this.Line_PenyesuaianTransfer);
            this.alphaGradientPanel5.Controls.Add(this.Line_OpnamePenyesuaian);
            this.alphaGradientPanel5.Controls.Add(this.imbtnTransferBarang);
            this.alphaGradientPanel5.Controls.Add(this.imBtnPerakitan);
            this.alphaGradientPanel5.Controls.Add(this.imPenyesuaianPersediaan);
            this.alphaGradientPanel5.Controls.Add(this.imStockOpname);
            this.alphaGradientPanel5.Controls.Add(this.panelShadowImage11);
            this.alphaGradientPanel5.CornerRadius = 10;
            this.alphaGradientPanel5.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.BottomLeft) 
            | MyComponents.Corner.TopRight) 
            | MyComponents.Corner.BottomRight)));
            this.alphaGradientPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaGradientPanel5.Gradient = false;
            this.alphaGradientPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel5.GradientOffset = 1F;
            this.alphaGradientPanel5.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel5.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel5.Grayscale = false;
            this.alphaGradientPanel5.Image = null;
            this.alphaGradientPanel5.ImageAlpha = 75;
            this.alphaGradientPanel5.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel5.ImagePosition = MyComponents.ImagePosition.Centered;
            this.alphaGradientPanel5.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel5.Location = new System.Drawing.Point(0, 96);
            this.alphaGradientPanel5.Margin = new System.Windows.Forms.Padding(1);
            this.alphaGradientPanel5.Name = "alphaGradientPanel5";
            this.alphaGradientPanel5.Rounded = false;
            this.alphaGradientPanel5.Size = new System.Drawing.Size(331, 480);
            this.alphaGradientPanel5.TabIndex = 3;
            this.alphaGradientPanel5.Tag = "101";
            this.alphaGradientPanel5.Resize += new System.EventHandler(this.alphaGradientPanel5_Resize);
            // 
            // lbOpnameED
            // 
            this.lbOpnameED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbOpnameED.BackColor = System.Drawing.Color.Transparent;
            this.lbOpnameED.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOpnameED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbOpnameED.Location = new System.Drawing.Point(3, 447);
            this.lbOpnameED.Name = "lbOpnameED";
            this.lbOpnameED.Size = new System.Drawing.Size(75, 30);
            this.lbOpnameED.TabIndex = 34;
            this.lbOpnameED.Tag = "11";
            this.lbOpnameED.Text = "Koreksi Stok";
            this.lbOpnameED.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbOpnameED.Click += new System.EventHandler(this.imOpnameEd_Click);
            // 
            // imOpnameEd
            // 
            this.imOpnameEd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imOpnameEd.BackColor = System.Drawing.Color.White;
            this.imOpnameEd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imOpnameEd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imOpnameEd.DownImage = null;
            this.imOpnameEd.HoverImage = ((System.Drawing.Image)(resources.GetObject("imOpnameEd.HoverImage")));
            this.imOpnameEd.Location = new System.Drawing.Point(12, 389);
            this.imOpnameEd.Name = "imOpnameEd";
            this.imOpnameEd.NormalImage = ((System.Drawing.Image)(resources.GetObject("imOpnameEd.NormalImage")));
            this.imOpnameEd.Size = new System.Drawing.Size(55, 55);
            this.imOpnameEd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imOpnameEd.TabIndex = 33;
            this.imOpnameEd.TabStop = false;
            this.imOpnameEd.Tag = "100";
            this.imOpnameEd.Click += new System.EventHandler(this.imOpnameEd_Click);
            // 
            // lbTransfer
            // 
            this.lbTransfer.BackColor = System.Drawing.Color.Transparent;
            this.lbTransfer.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbTransfer.Location = new System.Drawing.Point(126, 208);
            this.lbTransfer.Name = "lbTransfer";
            this.lbTransfer.Size = new System.Drawing.Size(75, 30);
            this.lbTransfer.TabIndex = 28;
            this.lbTransfer.Tag = "11";
            this.lbTransfer.Text = "Transfer Barang";
            this.lbTransfer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPerakitan
            // 
            this.lbPerakitan.BackColor = System.Drawing.Color.Transparent;
            this.lbPerakitan.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPerakitan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPerakitan.Location = new System.Drawing.Point(254, 75);
            this.lbPerakitan.Name = "lbPerakitan";
            this.lbPerakitan.Size = new System.Drawing.Size(75, 30);
            this.lbPerakitan.TabIndex = 27;
            this.lbPerakitan.Tag = "11";
            this.lbPerakitan.Text = "Perakitan";
            this.lbPerakitan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPenyesuaian
            // 
            this.lbPenyesuaian.BackColor = System.Drawing.Color.Transparent;
            this.lbPenyesuaian.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPenyesuaian.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPenyesuaian.Location = new System.Drawing.Point(136, 75);
            this.lbPenyesuaian.Name = "lbPenyesuaian";
            this.lbPenyesuaian.Size = new System.Drawing.Size(75, 30);
            this.lbPenyesuaian.TabIndex = 26;
            this.lbPenyesuaian.Tag = "11";
            this.lbPenyesuaian.Text = "Penyesuaian Persediaan";
            this.lbPenyesuaian.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOpname
            // 
            this.lbOpname.BackColor = System.Drawing.Color.Transparent;
            this.lbOpname.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOpname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbOpname.Location = new System.Drawing.Point(20, 75);
            this.lbOpname.Name = "lbOpname";
            this.lbOpname.Size = new System.Drawing.Size(75, 30);
            this.lbOpname.TabIndex = 25;
            this.lbOpname.Tag = "11";
            this.lbOpname.Text = "Stok Opname";
            this.lbOpname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Line_PenyesuaianPerakitan
            // 
            this.Line_PenyesuaianPerakitan.Image = ((System.Drawing.Image)(resources.GetObject("Line_PenyesuaianPerakitan.Image")));
            this.Line_PenyesuaianPerakitan.Location = new System.Drawing.Point(200, 49);
            this.Line_PenyesuaianPerakitan.Name = "Line_PenyesuaianPerakitan";
            this.Line_PenyesuaianPerakitan.Size = new System.Drawing.Size(50, 1);
            this.Line_PenyesuaianPerakitan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Line_PenyesuaianPerakitan.TabIndex = 23;
            this.Line_PenyesuaianPerakitan.TabStop = false;
            this.Line_PenyesuaianPerakitan.Tag = "150";
            // 
            // Line_PenyesuaianTransfer
            // 
            this.Line_PenyesuaianTransfer.Image = ((System.Drawing.Image)(resources.GetObject("Line_PenyesuaianTransfer.Image")));
            this.Line_PenyesuaianTransfer.Location = new System.Drawing.Point(165, 111);
            this.Line_PenyesuaianTransfer.Name = "Line_PenyesuaianTransfer";
            this.Line_PenyesuaianTransfer.Size = new System.Drawing.Size(1, 35);
            this.Line_PenyesuaianTransfer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Line_PenyesuaianTransfer.TabIndex = 22;
            this.Line_PenyesuaianTransfer.TabStop = false;
            this.Line_PenyesuaianTransfer.Tag = "150";
            // 
            // Line_OpnamePenyesuaian
            // 
            this.Line_OpnamePenyesuaian.Image = ((System.Drawing.Image)(resources.GetObject("Line_OpnamePenyesuaian.Image")));
            this.Line_OpnamePenyesuaian.Location = new System.Drawing.Point(83, 49);
            this.Line_OpnamePenyesuaian.Name = "Line_OpnamePenyesuaian";
            this.Line_OpnamePenyesuaian.Size = new System.Drawing.Size(50, 1);
            this.Line_OpnamePenyesuaian.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Line_OpnamePenyesuaian.TabIndex = 21;
            this.Line_OpnamePenyesuaian.TabStop = false;
            this.Line_OpnamePenyesuaian.Tag = "150";
            // 
            // imbtnTransferBarang
            // 
            this.imbtnTransferBarang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnTransferBarang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnTransferBarang.DownImage = null;
            this.imbtnTransferBarang.HoverImage = ((System.Drawing.Image)(resources.GetObject("imbtnTransferBarang.HoverImage")));
            this.imbtnTransferBarang.Location = new System.Drawing.Point(139, 151);
            this.imbtnTransferBarang.Name = "imbtnTransferBarang";
            this.imbtnTransferBarang.NormalImage = ((System.Drawing.Image)(resources.GetObject("imbtnTransferBarang.NormalImage")));
            this.imbtnTransferBarang.Size = new System.Drawing.Size(55, 55);
            this.imbtnTransferBarang.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imbtnTransferBarang.TabIndex = 19;
            this.imbtnTransferBarang.TabStop = false;
            this.imbtnTransferBarang.Tag = "100";
            this.imbtnTransferBarang.Click += new System.EventHandler(this.imbtnTransferBarang_Click);
            // 
            // imBtnPerakitan
            // 
            this.imBtnPerakitan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imBtnPerakitan.BackColor = System.Drawing.Color.White;
            this.imBtnPerakitan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPerakitan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPerakitan.DownImage = null;
            this.imBtnPerakitan.HoverImage = ((System.Drawing.Image)(resources.GetObject("imBtnPerakitan.HoverImage")));
            this.imBtnPerakitan.Location = new System.Drawing.Point(254, 17);
            this.imBtnPerakitan.Name = "imBtnPerakitan";
            this.imBtnPerakitan.NormalImage = ((System.Drawing.Image)(resources.GetObject("imBtnPerakitan.NormalImage")));
            this.imBtnPerakitan.Size = new System.Drawing.Size(55, 55);
            this.imBtnPerakitan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imBtnPerakitan.TabIndex = 18;
            this.imBtnPerakitan.TabStop = false;
            this.imBtnPerakitan.Tag = "100";
            this.imBtnPerakitan.Click += new System.EventHandler(this.imBtnPerakitan_Click);
            // 
            // imPenyesuaianPersediaan
            // 
            this.imPenyesuaianPersediaan.BackColor = System.Drawing.Color.White;
            this.imPenyesuaianPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imPenyesuaianPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imPenyesuaianPersediaan.DownImage = null;
            this.imPenyesuaianPersediaan.HoverImage = ((System.Drawing.Image)(resources.GetObject("imPenyesuaianPersediaan.HoverImage")));
            this.imPenyesuaianPersediaan.Location = new System.Drawing.Point(139, 17);
            this.imPenyesuaianPersediaan.Name = "imPenyesuaianPersediaan";
            this.imPenyesuaianPersediaan.NormalImage = ((System.Drawing.Image)(resources.GetObject("imPenyesuaianPersediaan.NormalImage")));
            this.imPenyesuaianPersediaan.Size = new System.Drawing.Size(55, 55);
            this.imPenyesuaianPersediaan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imPenyesuaianPersediaan.TabIndex = 17;
            this.imPenyesuaianPersediaan.TabStop = false;
            this.imPenyesuaianPersediaan.Tag = "100";
            this.imPenyesuaianPersediaan.Click += new System.EventHandler(this.imPenyesuaianPersediaan_Click);
            // 
            // imStockOpname
            // 
            this.imStockOpname.BackColor = System.Drawing.Color.White;
            this.imStockOpname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imStockOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imStockOpname.DownImage = null;
            this.imStockOpname.HoverImage = ((System.Drawing.Image)(resources.GetObject("imStockOpname.HoverImage")));
            this.imStockOpname.Location = new System.Drawing.Point(23, 17);
            this.imStockOpname.Name = "imStockOpname";
            this.imStockOpname.NormalImage = ((System.Drawing.Image)(resources.GetObject("imStockOpname.NormalImage")));
            this.imStockOpname.Size = new System.Drawing.Size(55, 55);
            this.imStockOpname.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imStockOpname.TabIndex = 16;
            this.imStockOpname.TabStop = false;
            this.imStockOpname.Tag = "100";
            this.imStockOpname.Click += new System.EventHandler(this.imStockOpname_Click);
            // 
            // panelShadowImage11
            // 
            this.panelShadowImage11.BackColor = System.Drawing.Color.White;
            this.panelShadowImage11.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage11.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage11.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageButtomCenter")));
            this.panelShadowImage11.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageButtomLeft")));
            this.panelShadowImage11.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageButtomRight")));
            this.panelShadowImage11.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageCenterCenter")));
            this.panelShadowImage11.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageCenterLeft")));
            this.panelShadowImage11.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageCenterRight")));
            this.panelShadowImage11.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageTopCenter")));
            this.panelShadowImage11.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageTopLeft")));
            this.panelShadowImage11.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage11.ImageTopRight")));
            this.panelShadowImage11.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage11.Name = "panelShadowImage11";
            this.panelShadowImage11.Size = new System.Drawing.Size(331, 480);
            this.panelShadowImage11.TabIndex = 32;
            this.panelShadowImage11.Tag = "10";
            this.panelShadowImage11.Load += new System.EventHandler(this.panelShadowImage11_Load);
            // 
            // alphaGradientPanel8
            // 
            this.alphaGradientPanel8.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel8.Border = true;
            this.alphaGradientPanel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel8.Colors.Add(this.colorWithAlpha1);
            this.alphaGradientPanel8.ContentPadding = new System.Windows.Forms.Padding(4);
            this.alphaGradientPanel8.Controls.Add(this.imButtonPersediaan);
            this.alphaGradientPanel8.CornerRadius = 10;
            this.alphaGradientPanel8.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.BottomLeft) 
            | MyComponents.Corner.TopRight) 
            | MyComponents.Corner.BottomRight)));
            this.alphaGradientPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.alphaGradientPanel8.Gradient = false;
            this.alphaGradientPanel8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel8.GradientOffset = 1F;
            this.alphaGradientPanel8.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel8.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel8.Grayscale = false;
            this.alphaGradientPanel8.Image = null;
            this.alphaGradientPanel8.ImageAlpha = 75;
            this.alphaGradientPanel8.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel8.ImagePosition = MyComponents.ImagePosition.Centered;
            this.alphaGradientPanel8.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel8.Location = new System.Drawing.Point(0, 21);
            this.alphaGradientPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel8.Name = "alphaGradientPanel8";
            this.alphaGradientPanel8.Rounded = true;
            this.alphaGradientPanel8.Size = new System.Drawing.Size(331, 75);
            this.alphaGradientPanel8.TabIndex = 1;
            this.alphaGradientPanel8.Tag = "100";
            this.alphaGradientPanel8.Visible = false;
            // 
            // imButtonPersediaan
            // 
            this.imButtonPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonPersediaan.DownImage = null;
            this.imButtonPersediaan.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonPersediaan.HoverImage")));
            this.imButtonPersediaan.Location = new System.Drawing.Point(20, 6);
            this.imButtonPersediaan.Name = "imButtonPersediaan";
            this.imButtonPersediaan.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonPersediaan.NormalImage")));
            this.imButtonPersediaan.Size = new System.Drawing.Size(55, 55);
            this.imButtonPersediaan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonPersediaan.TabIndex = 1;
            this.imButtonPersediaan.TabStop = false;
            this.imButtonPersediaan.Tag = "Klik Untuk Menampilkan Daftar Pelanggan.";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel32.Controls.Add(this.lbAlurPersediaan);
            this.panel32.Controls.Add(this.pictureBox30);
            this.panel32.Controls.Add(this.pictureBox31);
            this.panel32.Controls.Add(this.pictureBox32);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Location = new System.Drawing.Point(0, 0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(331, 21);
            this.panel32.TabIndex = 0;
            this.panel32.Tag = "100";
            // 
            // lbAlurPersediaan
            // 
            this.lbAlurPersediaan.BackColor = System.Drawing.Color.Transparent;
            this.lbAlurPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlurPersediaan.Location = new System.Drawing.Point(3, 1);
            this.lbAlurPersediaan.Name = "lbAlurPersediaan";
            this.lbAlurPersediaan.Size = new System.Drawing.Size(296, 18);
            this.lbAlurPersediaan.TabIndex = 31;
            this.lbAlurPersediaan.Tag = "10";
            this.lbAlurPersediaan.Text = "Alur Transaksi Persediaan";
            // 
            // pictureBox30
            // 
            this.pictureBox30.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox30.Location = new System.Drawing.Point(231, 0);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(100, 21);
            this.pictureBox30.TabIndex = 29;
            this.pictureBox30.TabStop = false;
            this.pictureBox30.Tag = "503";
            // 
            // pictureBox31
            // 
            this.pictureBox31.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox31.Location = new System.Drawing.Point(0, 0);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(100, 21);
            this.pictureBox31.TabIndex = 28;
            this.pictureBox31.TabStop = false;
            this.pictureBox31.Tag = "501";
            // 
            // pictureBox32
            // 
            this.pictureBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox32.Location = new System.Drawing.Point(0, 0);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(331, 21);
            this.pictureBox32.TabIndex = 30;
            this.pictureBox32.TabStop = false;
            this.pictureBox32.Tag = "502";
            // 
            // splitter10
            // 
            this.splitter10.BackColor = System.Drawing.Color.White;
            this.splitter10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter10.Location = new System.Drawing.Point(0, 576);
            this.splitter10.Name = "splitter10";
            this.splitter10.Size = new System.Drawing.Size(331, 5);
            this.splitter10.TabIndex = 13;
            this.splitter10.TabStop = false;
            // 
            // pnlPersediaanShortcut
            // 
            this.pnlPersediaanShortcut.BackColor = System.Drawing.Color.Transparent;
            this.pnlPersediaanShortcut.Border = true;
            this.pnlPersediaanShortcut.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlPersediaanShortcut.Colors.Add(this.colorWithAlpha3);
            this.pnlPersediaanShortcut.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlPersediaanShortcut.Controls.Add(this.lbUpdateHPP);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel18);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel17);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel16);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel9);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel6);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel7);
            this.pnlPersediaanShortcut.Controls.Add(this.linkLabel8);
            this.pnlPersediaanShortcut.Controls.Add(this.panelShadowImage12);
            this.pnlPersediaanShortcut.CornerRadius = 10;
            this.pnlPersediaanShortcut.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.BottomLeft) 
            | MyComponents.Corner.TopRight) 
            | MyComponents.Corner.BottomRight)));
            this.pnlPersediaanShortcut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPersediaanShortcut.Gradient = false;
            this.pnlPersediaanShortcut.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlPersediaanShortcut.GradientOffset = 1F;
            this.pnlPersediaanShortcut.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlPersediaanShortcut.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlPersediaanShortcut.Grayscale = false;
            this.pnlPersediaanShortcut.Image = null;
            this.pnlPersediaanShortcut.ImageAlpha = 75;
            this.pnlPersediaanShortcut.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlPersediaanShortcut.ImagePosition = MyComponents.ImagePosition.Centered;
            this.pnlPersediaanShortcut.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlPersediaanShortcut.Location = new System.Drawing.Point(0, 581);
            this.pnlPersediaanShortcut.Margin = new System.Windows.Forms.Padding(1);
            this.pnlPersediaanShortcut.Name = "pnlPersediaanShortcut";
            this.pnlPersediaanShortcut.Rounded = false;
            this.pnlPersediaanShortcut.Size = new System.Drawing.Size(331, 105);
            this.pnlPersediaanShortcut.TabIndex = 2;
            this.pnlPersediaanShortcut.Tag = "102";
            // 
            // lbUpdateHPP
            // 
            this.lbUpdateHPP.AutoSize = true;
            this.lbUpdateHPP.BackColor = System.Drawing.Color.White;
            this.lbUpdateHPP.Location = new System.Drawing.Point(17, 47);
            this.lbUpdateHPP.Name = "lbUpdateHPP";
            this.lbUpdateHPP.Size = new System.Drawing.Size(123, 13);
            this.lbUpdateHPP.TabIndex = 37;
            this.lbUpdateHPP.TabStop = true;
        }
    }
}
