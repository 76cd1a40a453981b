namespace BriviVan
{
    partial class frmDetailHutangPiutang
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyleRincian = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyleRincian = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyleRincian = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleDetail = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyleDetail = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyleDetail = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel44 = new System.Windows.Forms.Panel();
            this.dgvSales_RincianPiutang = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel54 = new System.Windows.Forms.Panel();
            this.dgvSales_DetailPembayaranPiutang = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel55 = new System.Windows.Forms.Panel();
            this.panel56 = new System.Windows.Forms.Panel();
            this.lbCicilanPembayaranPiutang = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.txtCariRincianPiutang = new System.Windows.Forms.TextBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox9 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox8 = new System.Windows.Forms.ToolStripTextBox();
            this.pnlHeaderDaftarSales = new System.Windows.Forms.Panel();
            this.lbDaftardanGrafik = new System.Windows.Forms.Label();
            this.imBtnHapusPembayaranPiutang = new BriviVan.Components.ButtonImg();
            this.imBtnEditPembayaranPiutang = new BriviVan.Components.ButtonImg();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.btnCariRincianPiutang = new BriviVan.Components.ButtonImg();
            this.buttonImg32 = new BriviVan.Components.ButtonImg();
            this.imBtnUpdatePiutang = new BriviVan.Components.ButtonImg();
            this.buttonImg23 = new BriviVan.Components.ButtonImg();
            this.pnlSeparatorWriteOffPiutang = new BriviVan.Components.ButtonImg();
            this.imbtnWriteOffPiutang = new BriviVan.Components.ButtonImg();
            this.imbtnRincianPiutang = new BriviVan.Components.ButtonImg();
            this.buttonImg27 = new BriviVan.Components.ButtonImg();
            this.imBtnPembayaranPiutang = new BriviVan.Components.ButtonImg();
            this.imbtnTutup_RicianPiutang = new BriviVan.Components.ButtonImg();
            this.toolStripButton53 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton54 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton55 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton56 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton57 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton58 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton59 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton46 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton47 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton48 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton49 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton50 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton51 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton52 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_RincianPiutang)).BeginInit();
            this.panel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_DetailPembayaranPiutang)).BeginInit();
            this.panel55.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel53.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.pnlHeaderDaftarSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHapusPembayaranPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEditPembayaranPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariRincianPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdatePiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatorWriteOffPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnWriteOffPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnRincianPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutup_RicianPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.SuspendLayout();
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.dgvSales_RincianPiutang);
            this.panel44.Controls.Add(this.panel54);
            this.panel44.Controls.Add(this.panel51);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel44.Location = new System.Drawing.Point(0, 35);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(714, 434);
            this.panel44.TabIndex = 19;
            this.panel44.Tag = "150";
            // 
            // dgvSales_RincianPiutang
            // 
            this.dgvSales_RincianPiutang.AllowUserToAddRows = false;
            this.dgvSales_RincianPiutang.AllowUserToDeleteRows = false;
            this.dgvSales_RincianPiutang.AllowUserToResizeRows = false;
            this.dgvSales_RincianPiutang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales_RincianPiutang.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales_RincianPiutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSales_RincianPiutang.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyleRincian.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyleRincian.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            headerStyleRincian.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyleRincian.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleRincian.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleRincian.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleRincian.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales_RincianPiutang.ColumnHeadersDefaultCellStyle = headerStyleRincian;
            this.dgvSales_RincianPiutang.ColumnHeadersHeight = 20;
            this.dgvSales_RincianPiutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales_RincianPiutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28});
            cellStyleRincian.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyleRincian.BackColor = System.Drawing.SystemColors.Window;
            cellStyleRincian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyleRincian.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyleRincian.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyleRincian.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyleRincian.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSales_RincianPiutang.DefaultCellStyle = cellStyleRincian;
            this.dgvSales_RincianPiutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSales_RincianPiutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSales_RincianPiutang.Location = new System.Drawing.Point(0, 40);
            this.dgvSales_RincianPiutang.MultiSelect = false;
            this.dgvSales_RincianPiutang.Name = "dgvSales_RincianPiutang";
            this.dgvSales_RincianPiutang.ReadOnly = true;
            rowHeaderStyleRincian.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyleRincian.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            rowHeaderStyleRincian.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyleRincian.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyleRincian.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyleRincian.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyleRincian.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales_RincianPiutang.RowHeadersDefaultCellStyle = rowHeaderStyleRincian;
            this.dgvSales_RincianPiutang.RowHeadersVisible = false;
            this.dgvSales_RincianPiutang.RowTemplate.Height = 17;
            this.dgvSales_RincianPiutang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales_RincianPiutang.Size = new System.Drawing.Size(714, 190);
            this.dgvSales_RincianPiutang.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.dgvSales_DetailPembayaranPiutang);
            this.panel54.Controls.Add(this.panel55);
            this.panel54.Controls.Add(this.panel56);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel54.Location = new System.Drawing.Point(0, 230);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(714, 204);
            this.panel54.TabIndex = 13;
            // 
            // dgvSales_DetailPembayaranPiutang
            // 
            this.dgvSales_DetailPembayaranPiutang.AllowUserToAddRows = false;
            this.dgvSales_DetailPembayaranPiutang.AllowUserToDeleteRows = false;
            this.dgvSales_DetailPembayaranPiutang.AllowUserToResizeRows = false;
            this.dgvSales_DetailPembayaranPiutang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales_DetailPembayaranPiutang.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales_DetailPembayaranPiutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyleDetail.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyleDetail.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            headerStyleDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyleDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleDetail.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleDetail.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleDetail.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersDefaultCellStyle = headerStyleDetail;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersHeight = 20;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales_DetailPembayaranPiutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30});
            cellStyleDetail.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyleDetail.BackColor = System.Drawing.SystemColors.Window;
            cellStyleDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyleDetail.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyleDetail.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyleDetail.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyleDetail.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSales_DetailPembayaranPiutang.DefaultCellStyle = cellStyleDetail;
            this.dgvSales_DetailPembayaranPiutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSales_DetailPembayaranPiutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSales_DetailPembayaranPiutang.Location = new System.Drawing.Point(0, 30);
            this.dgvSales_DetailPembayaranPiutang.MultiSelect = false;
            this.dgvSales_DetailPembayaranPiutang.Name = "dgvSales_DetailPembayaranPiutang";
            this.dgvSales_DetailPembayaranPiutang.ReadOnly = true;
            rowHeaderStyleDetail.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyleDetail.BackColor = System.Drawing.Color.FromArgb(125, 125, 125);
            rowHeaderStyleDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyleDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyleDetail.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyleDetail.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyleDetail.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales_DetailPembayaranPiutang.RowHeadersDefaultCellStyle = rowHeaderStyleDetail;
            this.dgvSales_DetailPembayaranPiutang.RowHeadersVisible = false;
            this.dgvSales_DetailPembayaranPiutang.RowTemplate.Height = 17;
            this.dgvSales_DetailPembayaranPiutang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales_DetailPembayaranPiutang.Size = new System.Drawing.Size(714, 125);
            this.dgvSales_DetailPembayaranPiutang.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.panel55.Controls.Add(this.imBtnHapusPembayaranPiutang);
            this.panel55.Controls.Add(this.imBtnEditPembayaranPiutang);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel55.Location = new System.Drawing.Point(0, 155);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(714, 49);
            this.panel55.TabIndex = 1;
            this.panel55.Tag = "350";
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.Gray;
            this.panel56.Controls.Add(this.lbCicilanPembayaranPiutang);
            this.panel56.Controls.Add(this.pictureBox27);
            this.panel56.Controls.Add(this.pictureBox28);
            this.panel56.Controls.Add(this.pictureBox29);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel56.Location = new System.Drawing.Point(0, 0);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(714, 30);
            this.panel56.TabIndex = 0;
            this.panel56.Tag = "100";
            // 
            // lbCicilanPembayaranPiutang
            // 
            this.lbCicilanPembayaranPiutang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCicilanPembayaranPiutang.BackColor = System.Drawing.Color.Transparent;
            this.lbCicilanPembayaranPiutang.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCicilanPembayaranPiutang.ForeColor = System.Drawing.SystemColors.Window;
            this.lbCicilanPembayaranPiutang.Location = new System.Drawing.Point(5, 6);
            this.lbCicilanPembayaranPiutang.Name = "lbCicilanPembayaranPiutang";
            this.lbCicilanPembayaranPiutang.Size = new System.Drawing.Size(697, 18);
            this.lbCicilanPembayaranPiutang.TabIndex = 32;
            this.lbCicilanPembayaranPiutang.Tag = "10";
            this.lbCicilanPembayaranPiutang.Text = "Rincian Pembayaran ";
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.SystemColors.Control;
            this.panel51.Controls.Add(this.panel52);
            this.panel51.Controls.Add(this.toolStrip8);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel51.Location = new System.Drawing.Point(0, 0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(714, 40);
            this.panel51.TabIndex = 12;
            this.panel51.Tag = "350";
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.SystemColors.Control;
            this.panel52.Controls.Add(this.panel53);
            this.panel52.Controls.Add(this.buttonImg32);
            this.panel52.Controls.Add(this.imBtnUpdatePiutang);
            this.panel52.Controls.Add(this.buttonImg23);
            this.panel52.Controls.Add(this.pnlSeparatorWriteOffPiutang);
            this.panel52.Controls.Add(this.imbtnWriteOffPiutang);
            this.panel52.Controls.Add(this.imbtnRincianPiutang);
            this.panel52.Controls.Add(this.buttonImg27);
            this.panel52.Controls.Add(this.imBtnPembayaranPiutang);
            this.panel52.Controls.Add(this.imbtnTutup_RicianPiutang);
            this.panel52.Controls.Add(this.toolStrip9);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel52.Location = new System.Drawing.Point(0, 0);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(714, 40);
            this.panel52.TabIndex = 14;
            this.panel52.Tag = "350";
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.btnCariRincianPiutang);
            this.panel53.Controls.Add(this.txtCariRincianPiutang);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel53.Location = new System.Drawing.Point(358, 0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(73, 40);
            this.panel53.TabIndex = 65;
            this.panel53.Tag = "325";
            // 
            // txtCariRincianPiutang
            // 
            this.txtCariRincianPiutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariRincianPiutang.ForeColor = System.Drawing.Color.FromArgb(160, 109, 135);
            this.txtCariRincianPiutang.Location = new System.Drawing.Point(7, 10);
            this.txtCariRincianPiutang.Name = "txtCariRincianPiutang";
            this.txtCariRincianPiutang.Size = new System.Drawing.Size(175, 13);
            this.txtCariRincianPiutang.TabIndex = 42;
            this.txtCariRincianPiutang.Text = "Cari. . .";
            // 
            // toolStrip9
            // 
            this.toolStrip9.AutoSize = false;
            this.toolStrip9.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip9.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton53,
            this.toolStripButton54,
            this.toolStripButton55,
            this.toolStripSeparator24,
            this.toolStripButton56,
            this.toolStripButton57,
            this.toolStripSeparator25,
            this.toolStripLabel12,
            this.toolStripTextBox9,
            this.toolStripButton58,
            this.toolStripButton59});
            this.toolStrip9.Location = new System.Drawing.Point(0, 0);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip9.Size = new System.Drawing.Size(591, 41);
            this.toolStrip9.TabIndex = 0;
            this.toolStrip9.Text = "toolStrip8";
            this.toolStrip9.Visible = false;
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.AutoSize = false;
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel12.Text = "Cari :";
            // 
            // toolStripTextBox9
            // 
            this.toolStripTextBox9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox9.Name = "toolStripTextBox9";
            this.toolStripTextBox9.Size = new System.Drawing.Size(200, 41);
            // 
            // toolStrip8
            // 
            this.toolStrip8.AutoSize = false;
            this.toolStrip8.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip8.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton46,
            this.toolStripButton47,
            this.toolStripButton48,
            this.toolStripSeparator22,
            this.toolStripButton49,
            this.toolStripButton50,
            this.toolStripSeparator23,
            this.toolStripLabel11,
            this.toolStripTextBox8,
            this.toolStripButton51,
            this.toolStripButton52});
            this.toolStrip8.Location = new System.Drawing.Point(0, 0);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip8.Size = new System.Drawing.Size(595, 41);
            this.toolStrip8.TabIndex = 0;
            this.toolStrip8.Text = "toolStrip8";
            this.toolStrip8.Visible = false;
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.AutoSize = false;
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel11.Text = "Cari :";
            // 
            // toolStripTextBox8
            // 
            this.toolStripTextBox8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox8.Name = "toolStripTextBox8";
            this.toolStripTextBox8.Size = new System.Drawing.Size(200, 41);
            // 
            // pnlHeaderDaftarSales
            // 
            this.pnlHeaderDaftarSales.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnlHeaderDaftarSales.Controls.Add(this.lbDaftardanGrafik);
            this.pnlHeaderDaftarSales.Controls.Add(this.pictureBox14);
            this.pnlHeaderDaftarSales.Controls.Add(this.pictureBox13);
            this.pnlHeaderDaftarSales.Controls.Add(this.pictureBox12);
            this.pnlHeaderDaftarSales.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeaderDaftarSales.Location = new System.Drawing.Point(0, 0);
            this.pnlHeaderDaftarSales.Name = "pnlHeaderDaftarSales";
            this.pnlHeaderDaftarSales.Size = new System.Drawing.Size(714, 35);
            this.pnlHeaderDaftarSales.TabIndex = 21;
            this.pnlHeaderDaftarSales.Tag = "100";
            // 
            // lbDaftardanGrafik
            // 
            this.lbDaftardanGrafik.BackColor = System.Drawing.Color.Transparent;
            this.lbDaftardanGrafik.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDaftardanGrafik.Location = new System.Drawing.Point(26, 9);
            this.lbDaftardanGrafik.Name = "lbDaftardanGrafik";
            this.lbDaftardanGrafik.Size = new System.Drawing.Size(508, 17);
            this.lbDaftardanGrafik.TabIndex = 22;
            this.lbDaftardanGrafik.Tag = "10";
            this.lbDaftardanGrafik.Text = "label24";
            // 
            // imBtnHapusPembayaranPiutang
            // 
            this.imBtnHapusPembayaranPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnHapusPembayaranPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnHapusPembayaranPiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnHapusPembayaranPiutang.DownImage = null;
            this.imBtnHapusPembayaranPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imBtnHapusPembayaranPiutang.HoverImage = null;
            this.imBtnHapusPembayaranPiutang.Location = new System.Drawing.Point(71, 0);
            this.imBtnHapusPembayaranPiutang.Name = "imBtnHapusPembayaranPiutang";
            this.imBtnHapusPembayaranPiutang.NormalImage = null;
            this.imBtnHapusPembayaranPiutang.Size = new System.Drawing.Size(71, 49);
            this.imBtnHapusPembayaranPiutang.TabIndex = 59;
            this.imBtnHapusPembayaranPiutang.TabStop = false;
            this.imBtnHapusPembayaranPiutang.Tag = "302";
            this.imBtnHapusPembayaranPiutang.Text = "Hapus";
            this.imBtnHapusPembayaranPiutang.Click += new System.EventHandler(this.imBtnHapusPembayaranPiutang_Click);
            // 
            // imBtnEditPembayaranPiutang
            // 
            this.imBtnEditPembayaranPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnEditPembayaranPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnEditPembayaranPiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnEditPembayaranPiutang.DownImage = null;
            this.imBtnEditPembayaranPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imBtnEditPembayaranPiutang.HoverImage = null;
            this.imBtnEditPembayaranPiutang.Location = new System.Drawing.Point(0, 0);
            this.imBtnEditPembayaranPiutang.Name = "imBtnEditPembayaranPiutang";
            this.imBtnEditPembayaranPiutang.NormalImage = null;
            this.imBtnEditPembayaranPiutang.Size = new System.Drawing.Size(71, 49);
            this.imBtnEditPembayaranPiutang.TabIndex = 58;
            this.imBtnEditPembayaranPiutang.TabStop = false;
            this.imBtnEditPembayaranPiutang.Tag = "301";
            this.imBtnEditPembayaranPiutang.Text = "Edit";
            this.imBtnEditPembayaranPiutang.Click += new System.EventHandler(this.imBtnEditPembayaranPiutang_Click);
            // 
            // pictureBox27
            // 
            this.pictureBox27.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox27.Location = new System.Drawing.Point(614, 0);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(100, 30);
            this.pictureBox27.TabIndex = 34;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Tag = "502";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox28.Location = new System.Drawing.Point(0, 0);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(100, 30);
            this.pictureBox28.TabIndex = 33;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Tag = "502";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox29.Location = new System.Drawing.Point(0, 0);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(714, 30);
            this.pictureBox29.TabIndex = 35;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Tag = "502";
            // 
            // btnCariRincianPiutang
            // 
            this.btnCariRincianPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariRincianPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariRincianPiutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariRincianPiutang.DownImage = null;
            this.btnCariRincianPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnCariRincianPiutang.HoverImage = null;
            this.btnCariRincianPiutang.Location = new System.Drawing.Point(48, 0);
            this.btnCariRincianPiutang.Name = "btnCariRincianPiutang";
            this.btnCariRincianPiutang.NormalImage = null;
            this.btnCariRincianPiutang.Size = new System.Drawing.Size(25, 40);
            this.btnCariRincianPiutang.TabIndex = 41;
            this.btnCariRincianPiutang.TabStop = false;
            this.btnCariRincianPiutang.Tag = "315";
            this.btnCariRincianPiutang.Text = "Cari";
            // 
            // buttonImg32
            // 
            this.buttonImg32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg32.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg32.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg32.DownImage = null;
            this.buttonImg32.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg32.HoverImage = null;
            this.buttonImg32.Location = new System.Drawing.Point(343, 0);
            this.buttonImg32.Name = "buttonImg32";
            this.buttonImg32.NormalImage = null;
            this.buttonImg32.Size = new System.Drawing.Size(15, 40);
            this.buttonImg32.TabIndex = 66;
            this.buttonImg32.TabStop = false;
            this.buttonImg32.Tag = "310";
            // 
            // imBtnUpdatePiutang
            // 
            this.imBtnUpdatePiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnUpdatePiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnUpdatePiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnUpdatePiutang.DownImage = null;
            this.imBtnUpdatePiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imBtnUpdatePiutang.HoverImage = null;
            this.imBtnUpdatePiutang.Location = new System.Drawing.Point(278, 0);
            this.imBtnUpdatePiutang.Name = "imBtnUpdatePiutang";
            this.imBtnUpdatePiutang.NormalImage = null;
            this.imBtnUpdatePiutang.Size = new System.Drawing.Size(65, 40);
            this.imBtnUpdatePiutang.TabIndex = 62;
            this.imBtnUpdatePiutang.TabStop = false;
            this.imBtnUpdatePiutang.Tag = "304";
            this.imBtnUpdatePiutang.Text = "Update";
            this.imBtnUpdatePiutang.Click += new System.EventHandler(this.imBtnUpdatePiutang_Click);
            // 
            // buttonImg23
            // 
            this.buttonImg23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg23.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg23.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg23.DownImage = null;
            this.buttonImg23.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg23.HoverImage = null;
            this.buttonImg23.Location = new System.Drawing.Point(222, 0);
            this.buttonImg23.Name = "buttonImg23";
            this.buttonImg23.NormalImage = null;
            this.buttonImg23.Size = new System.Drawing.Size(56, 40);
            this.buttonImg23.TabIndex = 61;
            this.buttonImg23.TabStop = false;
            this.buttonImg23.Tag = "303";
            this.buttonImg23.Text = "Filter";
            // 
            // pnlSeparatorWriteOffPiutang
            // 
            this.pnlSeparatorWriteOffPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSeparatorWriteOffPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparatorWriteOffPiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparatorWriteOffPiutang.DownImage = null;
            this.pnlSeparatorWriteOffPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.pnlSeparatorWriteOffPiutang.HoverImage = null;
            this.pnlSeparatorWriteOffPiutang.Location = new System.Drawing.Point(207, 0);
            this.pnlSeparatorWriteOffPiutang.Name = "pnlSeparatorWriteOffPiutang";
            this.pnlSeparatorWriteOffPiutang.NormalImage = null;
            this.pnlSeparatorWriteOffPiutang.Size = new System.Drawing.Size(15, 40);
            this.pnlSeparatorWriteOffPiutang.TabIndex = 59;
            this.pnlSeparatorWriteOffPiutang.TabStop = false;
            this.pnlSeparatorWriteOffPiutang.Tag = "310";
            // 
            // imbtnWriteOffPiutang
            // 
            this.imbtnWriteOffPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnWriteOffPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnWriteOffPiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnWriteOffPiutang.DownImage = null;
            this.imbtnWriteOffPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imbtnWriteOffPiutang.HoverImage = null;
            this.imbtnWriteOffPiutang.Location = new System.Drawing.Point(142, 0);
            this.imbtnWriteOffPiutang.Name = "imbtnWriteOffPiutang";
            this.imbtnWriteOffPiutang.NormalImage = null;
            this.imbtnWriteOffPiutang.Size = new System.Drawing.Size(65, 40);
            this.imbtnWriteOffPiutang.TabIndex = 58;
            this.imbtnWriteOffPiutang.TabStop = false;
            this.imbtnWriteOffPiutang.Tag = "302";
            this.imbtnWriteOffPiutang.Text = "Write Off";
            // 
            // imbtnRincianPiutang
            // 
            this.imbtnRincianPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnRincianPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnRincianPiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnRincianPiutang.DownImage = null;
            this.imbtnRincianPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imbtnRincianPiutang.HoverImage = null;
            this.imbtnRincianPiutang.Location = new System.Drawing.Point(86, 0);
            this.imbtnRincianPiutang.Name = "imbtnRincianPiutang";
            this.imbtnRincianPiutang.NormalImage = null;
            this.imbtnRincianPiutang.Size = new System.Drawing.Size(56, 40);
            this.imbtnRincianPiutang.TabIndex = 57;
            this.imbtnRincianPiutang.TabStop = false;
            this.imbtnRincianPiutang.Tag = "301";
            this.imbtnRincianPiutang.Text = "Perincian";
            this.imbtnRincianPiutang.Click += new System.EventHandler(this.imbtnRincianPiutang_Click);
            // 
            // buttonImg27
            // 
            this.buttonImg27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg27.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg27.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg27.DownImage = null;
            this.buttonImg27.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg27.HoverImage = null;
            this.buttonImg27.Location = new System.Drawing.Point(71, 0);
            this.buttonImg27.Name = "buttonImg27";
            this.buttonImg27.NormalImage = null;
            this.buttonImg27.Size = new System.Drawing.Size(15, 40);
            this.buttonImg27.TabIndex = 56;
            this.buttonImg27.TabStop = false;
            this.buttonImg27.Tag = "310";
            // 
            // imBtnPembayaranPiutang
            // 
            this.imBtnPembayaranPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPembayaranPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPembayaranPiutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnPembayaranPiutang.DownImage = null;
            this.imBtnPembayaranPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imBtnPembayaranPiutang.HoverImage = null;
            this.imBtnPembayaranPiutang.Location = new System.Drawing.Point(0, 0);
            this.imBtnPembayaranPiutang.Name = "imBtnPembayaranPiutang";
            this.imBtnPembayaranPiutang.NormalImage = null;
            this.imBtnPembayaranPiutang.Size = new System.Drawing.Size(71, 40);
            this.imBtnPembayaranPiutang.TabIndex = 55;
            this.imBtnPembayaranPiutang.TabStop = false;
            this.imBtnPembayaranPiutang.Tag = "307";
            this.imBtnPembayaranPiutang.Text = "Pembayaran";
            this.imBtnPembayaranPiutang.Click += new System.EventHandler(this.imBtnPembayaranPiutang_Click);
            // 
            // imbtnTutup_RicianPiutang
            // 
            this.imbtnTutup_RicianPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnTutup_RicianPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnTutup_RicianPiutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.imbtnTutup_RicianPiutang.DownImage = null;
            this.imbtnTutup_RicianPiutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.imbtnTutup_RicianPiutang.HoverImage = null;
            this.imbtnTutup_RicianPiutang.Location = new System.Drawing.Point(664, 0);
            this.imbtnTutup_RicianPiutang.Name = "imbtnTutup_RicianPiutang";
            this.imbtnTutup_RicianPiutang.NormalImage = null;
            this.imbtnTutup_RicianPiutang.Size = new System.Drawing.Size(50, 40);
            this.imbtnTutup_RicianPiutang.TabIndex = 50;
            this.imbtnTutup_RicianPiutang.TabStop = false;
            this.imbtnTutup_RicianPiutang.Tag = "305";
            this.imbtnTutup_RicianPiutang.Text = "Tutup";
            this.imbtnTutup_RicianPiutang.Click += new System.EventHandler(this.imbtnTutup_RicianPiutang_Click);
            // 
            // toolStripButton53
            // 
            this.toolStripButton53.Image = global::BriviVan.Properties.Resources.add;
            this.toolStripButton53.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton53.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton53.Name = "toolStripButton53";
            this.toolStripButton53.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton53.Text = "&Baru";
            // 
            // toolStripButton54
            // 
            this.toolStripButton54.Image = global::BriviVan.Properties.Resources.Edit;
            this.toolStripButton54.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton54.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton54.Name = "toolStripButton54";
            this.toolStripButton54.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton54.Text = "&Edit";
            // 
            // toolStripButton55
            // 
            this.toolStripButton55.Image = global::BriviVan.Properties.Resources.Delete;
            this.toolStripButton55.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton55.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton55.Name = "toolStripButton55";
            this.toolStripButton55.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton55.Text = "&Hapus";
            // 
            // toolStripButton56
            // 
            this.toolStripButton56.Image = global::BriviVan.Properties.Resources.Filter;
            this.toolStripButton56.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton56.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton56.Name = "toolStripButton56";
            this.toolStripButton56.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton56.Text = "&Filter";
            // 
            // toolStripButton57
            // 
            this.toolStripButton57.Image = global::BriviVan.Properties.Resources.Update;
            this.toolStripButton57.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton57.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton57.Name = "toolStripButton57";
            this.toolStripButton57.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton57.Text = "&Update";
            // 
            // toolStripButton58
            // 
            this.toolStripButton58.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton58.Image = global::BriviVan.Properties.Resources.Search;
            this.toolStripButton58.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton58.Name = "toolStripButton58";
            this.toolStripButton58.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton58.Text = "toolStripButton7";
            // 
            // toolStripButton59
            // 
            this.toolStripButton59.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton59.Image = global::BriviVan.Properties.Resources.Close_24;
            this.toolStripButton59.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton59.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton59.Name = "toolStripButton59";
            this.toolStripButton59.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton59.Text = "Tutup";
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.Image = global::BriviVan.Properties.Resources.add;
            this.toolStripButton46.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton46.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton46.Text = "&Baru";
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.Image = global::BriviVan.Properties.Resources.Edit;
            this.toolStripButton47.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton47.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton47.Text = "&Edit";
            // 
            // toolStripButton48
            // 
            this.toolStripButton48.Image = global::BriviVan.Properties.Resources.Delete;
            this.toolStripButton48.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton48.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton48.Name = "toolStripButton48";
            this.toolStripButton48.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton48.Text = "&Hapus";
            // 
            // toolStripButton49
            // 
            this.toolStripButton49.Image = global::BriviVan.Properties.Resources.Filter;
            this.toolStripButton49.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton49.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton49.Name = "toolStripButton49";
            this.toolStripButton49.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton49.Text = "&Filter";
            // 
            // toolStripButton50
            // 
            this.toolStripButton50.Image = global::BriviVan.Properties.Resources.Update;
            this.toolStripButton50.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton50.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton50.Name = "toolStripButton50";
            this.toolStripButton50.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton50.Text = "&Update";
            // 
            // toolStripButton51
            // 
            this.toolStripButton51.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton51.Image = global::BriviVan.Properties.Resources.Search;
            this.toolStripButton51.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton51.Name = "toolStripButton51";
            this.toolStripButton51.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton51.Text = "toolStripButton7";
            // 
            // toolStripButton52
            // 
            this.toolStripButton52.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton52.Image = global::BriviVan.Properties.Resources.Close_24;
            this.toolStripButton52.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton52.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton52.Name = "toolStripButton52";
            this.toolStripButton52.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton52.Text = "Tutup";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox14.Location = new System.Drawing.Point(100, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(514, 35);
            this.pictureBox14.TabIndex = 5;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Tag = "502";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox13.Location = new System.Drawing.Point(614, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(100, 35);
            this.pictureBox13.TabIndex = 4;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Tag = "503";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(100, 35);
            this.pictureBox12.TabIndex = 3;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Tag = "501";
            // 
            // frmDetailHutangPiutang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 469);
            this.Controls.Add(this.panel44);
            this.Controls.Add(this.pnlHeaderDaftarSales);
            this.Name = "frmDetailHutangPiutang";
            this.Text = "Hutang Usaha - ";
            this.panel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_RincianPiutang)).EndInit();
            this.panel54.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_DetailPembayaranPiutang)).EndInit();
            this.panel55.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.pnlHeaderDaftarSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHapusPembayaranPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEditPembayaranPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariRincianPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdatePiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatorWriteOffPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnWriteOffPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnRincianPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutup_RicianPiutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel44;
        public System.Windows.Forms.DataGridView dgvSales_RincianPiutang;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.Panel panel54;
        public System.Windows.Forms.DataGridView dgvSales_DetailPembayaranPiutang;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.Panel panel55;
        private BriviVan.Components.ButtonImg imBtnHapusPembayaranPiutang;
        private BriviVan.Components.ButtonImg imBtnEditPembayaranPiutang;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Label lbCicilanPembayaranPiutang;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel53;
        private BriviVan.Components.ButtonImg btnCariRincianPiutang;
        private System.Windows.Forms.TextBox txtCariRincianPiutang;
        private BriviVan.Components.ButtonImg buttonImg32;
        private BriviVan.Components.ButtonImg imBtnUpdatePiutang;
        private BriviVan.Components.ButtonImg buttonImg23;
        private BriviVan.Components.ButtonImg pnlSeparatorWriteOffPiutang;
        private BriviVan.Components.ButtonImg imbtnWriteOffPiutang;
        private BriviVan.Components.ButtonImg imbtnRincianPiutang;
        private BriviVan.Components.ButtonImg buttonImg27;
        private BriviVan.Components.ButtonImg imBtnPembayaranPiutang;
        private BriviVan.Components.ButtonImg imbtnTutup_RicianPiutang;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButton53;
        private System.Windows.Forms.ToolStripButton toolStripButton54;
        private System.Windows.Forms.ToolStripButton toolStripButton55;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton toolStripButton56;
        private System.Windows.Forms.ToolStripButton toolStripButton57;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox9;
        private System.Windows.Forms.ToolStripButton toolStripButton58;
        private System.Windows.Forms.ToolStripButton toolStripButton59;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButton46;
        private System.Windows.Forms.ToolStripButton toolStripButton47;
        private System.Windows.Forms.ToolStripButton toolStripButton48;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolStripButton49;
        private System.Windows.Forms.ToolStripButton toolStripButton50;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox8;
        private System.Windows.Forms.ToolStripButton toolStripButton51;
        private System.Windows.Forms.ToolStripButton toolStripButton52;
        private System.Windows.Forms.Panel pnlHeaderDaftarSales;
        private System.Windows.Forms.Label lbDaftardanGrafik;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
    }
}
