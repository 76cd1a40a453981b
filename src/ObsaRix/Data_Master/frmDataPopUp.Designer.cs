using System;
using System.Drawing;
using System.Windows.Forms;
using MComponents;
using ButtonImg = BriviVan.Components.ButtonImg;
using System.Data;

namespace ObsaRix.Data_Master {
    partial class frmDataPopUp {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip1;

        public static string resultKey { get; set; }

        public static string indexGaransi { get; set; }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataPopUp));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.NOINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kelompok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDataPopup = new System.Windows.Forms.BindingSource(this.components);
            this.dS_HotelPopUp = new ObsaRix.Data_Source.DS_HotelPopUp();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlEditButtonKasBank = new System.Windows.Forms.Panel();
            this.btnTutup = new BriviVan.Components.ButtonImg();
            this.panel58 = new System.Windows.Forms.Panel();
            this.btnCari = new BriviVan.Components.ButtonImg();
            this.txtCari = new System.Windows.Forms.TextBox();
            this.pnlSeparator_KasBank = new BriviVan.Components.ButtonImg();
            this.btnHapus = new BriviVan.Components.ButtonImg();
            this.btnEdit = new BriviVan.Components.ButtonImg();
            this.btnBaru = new BriviVan.Components.ButtonImg();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton60 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton61 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton62 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton63 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton64 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton65 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton66 = new System.Windows.Forms.ToolStripButton();
            this.btnOk = new BriviVan.Components.ButtonImg();
            this.dS_DataPopUp1 = new ObsaRix.Data_Source.DSDataPopUp();         
            this.panel20001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.panel18.SuspendLayout();
            this.pnlEditButtonKasBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).BeginInit();
            this.panel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_KasBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).BeginInit();
            this.toolStrip10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_DataPopUp1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(537, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(497, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(207, 14);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 22;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NOINDEX,
            this.Kode,
            this.Nama,
            this.Kelompok});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(0, 90);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(537, 327);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // NOINDEX
            // 
            this.NOINDEX.HeaderText = "NOINDEX";
            this.NOINDEX.Name = "NOINDEX";
            this.NOINDEX.ReadOnly = true;
            this.NOINDEX.Visible = false;
            // 
            // Kode
            // 
            this.Kode.HeaderText = "Kode";
            this.Kode.Name = "Kode";
            this.Kode.ReadOnly = true;
            // 
            // Nama
            // 
            this.Nama.FillWeight = 200F;
            this.Nama.HeaderText = "Nama";
            this.Nama.Name = "Nama";
            this.Nama.ReadOnly = true;
            // 
            // Kelompok
            // 
            this.Kelompok.HeaderText = "Kelompok";
            this.Kelompok.Name = "Kelompok";
            this.Kelompok.ReadOnly = true;
            // 
            // bsDataPopup
            // 
            this.bsDataPopup.DataSource = this.dS_DataPopUp1;
            this.bsDataPopup.Position = 0;
            // 
            // dS_HotelPopUp
            // 
            this.dS_HotelPopUp.DataSetName = "DS_HotelPopUp";
            this.dS_HotelPopUp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.button2);
            this.pnlFilter.Controls.Add(this.button1);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 60);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(537, 30);
            this.pnlFilter.TabIndex = 6;
            this.pnlFilter.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(376, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Filter";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(457, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.Control;
            this.panel18.Controls.Add(this.pnlEditButtonKasBank);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(0, 417);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(537, 42);
            this.panel18.TabIndex = 13;
            this.panel18.Tag = "350";
            // 
            // pnlEditButtonKasBank
            // 
            this.pnlEditButtonKasBank.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditButtonKasBank.Controls.Add(this.btnTutup);
            this.pnlEditButtonKasBank.Controls.Add(this.panel58);
            this.pnlEditButtonKasBank.Controls.Add(this.pnlSeparator_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.btnHapus);
            this.pnlEditButtonKasBank.Controls.Add(this.btnEdit);
            this.pnlEditButtonKasBank.Controls.Add(this.btnBaru);
            this.pnlEditButtonKasBank.Controls.Add(this.toolStrip10);
            this.pnlEditButtonKasBank.Controls.Add(this.btnOk);
            this.pnlEditButtonKasBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditButtonKasBank.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonKasBank.Name = "pnlEditButtonKasBank";
            this.pnlEditButtonKasBank.Size = new System.Drawing.Size(537, 42);
            this.pnlEditButtonKasBank.TabIndex = 17;
            this.pnlEditButtonKasBank.Tag = "350";
            // 
            // btnTutup
            // 
            this.btnTutup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTutup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTutup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTutup.DownImage = null;
            this.btnTutup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTutup.HoverImage = null;
            this.btnTutup.Location = new System.Drawing.Point(465, 0);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.NormalImage = null;
            this.btnTutup.Size = new System.Drawing.Size(36, 42);
            this.btnTutup.TabIndex = 45;
            this.btnTutup.TabStop = false;
            this.btnTutup.Tag = "320";
            this.btnTutup.Text = "Batal";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click_1);
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.btnCari);
            this.panel58.Controls.Add(this.txtCari);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel58.Location = new System.Drawing.Point(205, 0);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(110, 42);
            this.panel58.TabIndex = 43;
            this.panel58.Tag = "325";
            // 
            // btnCari
            // 
            this.btnCari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCari.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCari.DownImage = null;
            this.btnCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCari.HoverImage = null;
            this.btnCari.Location = new System.Drawing.Point(85, 0);
            this.btnCari.Name = "btnCari";
            this.btnCari.NormalImage = null;
            this.btnCari.Size = new System.Drawing.Size(25, 42);
            this.btnCari.TabIndex = 43;
            this.btnCari.TabStop = false;
            this.btnCari.Tag = "315";
            this.btnCari.Text = "Cari";
            this.btnCari.Click += new System.EventHandler(this.btnCari_Click);
            // 
            // txtCari
            // 
            this.txtCari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCari.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCari.Location = new System.Drawing.Point(7, 10);
            this.txtCari.Name = "txtCari";
            this.txtCari.Size = new System.Drawing.Size(175, 13);
            this.txtCari.TabIndex = 44;
            this.txtCari.Enter += new System.EventHandler(this.txtCari_Enter);
            this.txtCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCari_KeyDown);
            this.txtCari.Leave += new System.EventHandler(this.txtCari_Leave);
            // 
            // pnlSeparator_KasBank
            // 
            this.pnlSeparator_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparator_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator_KasBank.DownImage = null;
            this.pnlSeparator_KasBank.HoverImage = null;
            this.pnlSeparator_KasBank.Location = new System.Drawing.Point(193, 0);
            this.pnlSeparator_KasBank.Name = "pnlSeparator_KasBank";
            this.pnlSeparator_KasBank.NormalImage = null;
            this.pnlSeparator_KasBank.Size = new System.Drawing.Size(12, 42);
            this.pnlSeparator_KasBank.TabIndex = 39;
            this.pnlSeparator_KasBank.TabStop = false;
            this.pnlSeparator_KasBank.Tag = "310";
            // 
            // btnHapus
            // 
            this.btnHapus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHapus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHapus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHapus.DownImage = null;
            this.btnHapus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnHapus.HoverImage = null;
            this.btnHapus.Location = new System.Drawing.Point(124, 0);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.NormalImage = null;
            this.btnHapus.Size = new System.Drawing.Size(69, 42);
            this.btnHapus.TabIndex = 38;
            this.btnHapus.TabStop = false;
            this.btnHapus.Tag = "302";
            this.btnHapus.Text = "Delete";
            this.btnHapus.Click += new System.EventHandler(this.btnHapus_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.DownImage = null;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEdit.HoverImage = null;
            this.btnEdit.Location = new System.Drawing.Point(57, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormalImage = null;
            this.btnEdit.Size = new System.Drawing.Size(67, 42);
            this.btnEdit.TabIndex = 37;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "301";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnBaru
            // 
            this.btnBaru.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBaru.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBaru.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBaru.DownImage = null;
            this.btnBaru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBaru.HoverImage = null;
            this.btnBaru.Location = new System.Drawing.Point(0, 0);
            this.btnBaru.Name = "btnBaru";
            this.btnBaru.NormalImage = null;
            this.btnBaru.Size = new System.Drawing.Size(57, 42);
            this.btnBaru.TabIndex = 36;
            this.btnBaru.TabStop = false;
            this.btnBaru.Tag = "300";
            this.btnBaru.Text = "Add";
            this.btnBaru.Click += new System.EventHandler(this.btnBaru_Click);
            // 
            // toolStrip10
            // 
            this.toolStrip10.AutoSize = false;
            this.toolStrip10.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip10.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton60,
            this.toolStripButton61,
            this.toolStripButton62,
            this.toolStripSeparator1,
            this.toolStripButton63,
            this.toolStripButton64,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.toolStripButton65,
            this.toolStripButton66});
            this.toolStrip10.Location = new System.Drawing.Point(0, 0);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip10.Size = new System.Drawing.Size(501, 41);
            this.toolStrip10.TabIndex = 0;
            this.toolStrip10.Text = "toolStrip8";
            this.toolStrip10.Visible = false;
            // 
            // toolStripButton60
            // 
            this.toolStripButton60.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton60.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton60.Name = "toolStripButton60";
            this.toolStripButton60.Size = new System.Drawing.Size(37, 38);
            this.toolStripButton60.Text = "&Baru";
            // 
            // toolStripButton61
            // 
            this.toolStripButton61.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton61.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton61.Name = "toolStripButton61";
            this.toolStripButton61.Size = new System.Drawing.Size(32, 38);
            this.toolStripButton61.Text = "&Edit";
            // 
            // toolStripButton62
            // 
            this.toolStripButton62.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton62.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton62.Name = "toolStripButton62";
            this.toolStripButton62.Size = new System.Drawing.Size(48, 38);
            this.toolStripButton62.Text = "&Hapus";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton63
            // 
            this.toolStripButton63.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton63.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton63.Name = "toolStripButton63";
            this.toolStripButton63.Size = new System.Drawing.Size(38, 38);
            this.toolStripButton63.Text = "&Filter";
            // 
            // toolStripButton64
            // 
            this.toolStripButton64.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton64.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton64.Name = "toolStripButton64";
            this.toolStripButton64.Size = new System.Drawing.Size(51, 38);
            this.toolStripButton64.Text = "&Update";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(36, 38);
            this.toolStripLabel1.Text = "Cari :";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(200, 41);
            // 
            // toolStripButton65
            // 
            this.toolStripButton65.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton65.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton65.Name = "toolStripButton65";
            this.toolStripButton65.Size = new System.Drawing.Size(23, 38);
            this.toolStripButton65.Text = "toolStripButton7";
            // 
            // toolStripButton66
            // 
            this.toolStripButton66.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton66.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton66.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton66.Name = "toolStripButton66";
            this.toolStripButton66.Size = new System.Drawing.Size(42, 19);
            this.toolStripButton66.Text = "Tutup";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.DownImage = null;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.HoverImage = null;
            this.btnOk.Location = new System.Drawing.Point(501, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalImage = null;
            this.btnOk.Size = new System.Drawing.Size(36, 42);
            this.btnOk.TabIndex = 44;
            this.btnOk.TabStop = false;
            this.btnOk.Tag = "321";
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dS_DataPopUp1
            // 
            this.dS_DataPopUp1.DataSetName = "DSDataPopUp";
            this.dS_DataPopUp1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmDataPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 459);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.panel18);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmDataPopUp";
            this.Text = "frmDataPopUp";
            this.Load += new System.EventHandler(this.frmDataPopUp_Load);
            this.Shown += new System.EventHandler(this.frmDataPopUp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataPopUp_KeyDown);
            this.Controls.SetChildIndex(this.panel18, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDataPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.pnlEditButtonKasBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).EndInit();
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_KasBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).EndInit();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_DataPopUp1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource bsDataPopup;
        private Panel pnlFilter;
        private Button button2;
        private Button button1;
        private DataGridViewTextBoxColumn NOINDEX;
        private DataGridViewTextBoxColumn Kode;
        private DataGridViewTextBoxColumn Nama;
        private DataGridViewTextBoxColumn Kelompok;
        private Panel panel18;
        private Panel pnlEditButtonKasBank;
        private ButtonImg btnTutup;
        private Panel panel58;
        private ButtonImg btnCari;
        private TextBox txtCari;
        private ButtonImg pnlSeparator_KasBank;
        private ButtonImg btnHapus;
        private ButtonImg btnEdit;
        private ButtonImg btnBaru;
        private ToolStrip toolStrip10;
        private ToolStripButton toolStripButton60;
        private ToolStripButton toolStripButton61;
        private ToolStripButton toolStripButton62;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton63;
        private ToolStripButton toolStripButton64;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripButton toolStripButton65;
        private ToolStripButton toolStripButton66;
        private ButtonImg btnOk;
        private ObsaRix.Data_Source.DS_HotelPopUp dS_HotelPopUp;
        private ObsaRix.Data_Source.DSDataPopUp dS_DataPopUp1;
    }
}
