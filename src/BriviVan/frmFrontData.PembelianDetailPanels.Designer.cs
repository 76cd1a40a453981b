using MyComponents;
namespace BriviVan
{
    partial class frmFrontData
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_RincianHutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPurchase_RincianHutang.ColumnHeadersHeight = 20;
            this.dgvPurchase_RincianHutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase_RincianHutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24});
            this.dgvPurchase_RincianHutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase_RincianHutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_RincianHutang.Location = new System.Drawing.Point(0, 40);
            this.dgvPurchase_RincianHutang.MultiSelect = false;
            this.dgvPurchase_RincianHutang.Name = "dgvPurchase_RincianHutang";
            this.dgvPurchase_RincianHutang.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_RincianHutang.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurchase_RincianHutang.RowHeadersVisible = false;
            this.dgvPurchase_RincianHutang.RowTemplate.Height = 17;
            this.dgvPurchase_RincianHutang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase_RincianHutang.Size = new System.Drawing.Size(816, 302);
            this.dgvPurchase_RincianHutang.TabIndex = 2;
            this.dgvPurchase_RincianHutang.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchase_RincianHutang_CellContentClick);
            this.dgvPurchase_RincianHutang.CurrentCellChanged += new System.EventHandler(this.dgvPurchase_RincianHutang_CurrentCellChanged);
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.Control;
            this.panel26.Controls.Add(this.panel45);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(816, 40);
            this.panel26.TabIndex = 12;
            this.panel26.Tag = "350";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.SystemColors.Control;
            this.panel45.Controls.Add(this.panel43);
            this.panel45.Controls.Add(this.buttonImg36);
            this.panel45.Controls.Add(this.imbtnUpdateHutangBySupplier);
            this.panel45.Controls.Add(this.buttonImg16);
            this.panel45.Controls.Add(this.pnlSeparatorWriteOffHutang);
            this.panel45.Controls.Add(this.imbtnWriteOffHutang);
            this.panel45.Controls.Add(this.imbtnRincianHutang);
            this.panel45.Controls.Add(this.buttonImg17);
            this.panel45.Controls.Add(this.imBtnPembayaranHutang);
            this.panel45.Controls.Add(this.imbtnTutup_RincianHutang);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel45.Location = new System.Drawing.Point(0, 0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(816, 40);
            this.panel45.TabIndex = 14;
            this.panel45.Tag = "350";
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.btnRincianHutang);
            this.panel43.Controls.Add(this.txtRincianHutang);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel43.Location = new System.Drawing.Point(355, 0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(80, 40);
            this.panel43.TabIndex = 63;
            this.panel43.Tag = "325";
            // 
            // btnRincianHutang
            // 
            this.btnRincianHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRincianHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRincianHutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRincianHutang.DownImage = null;
            this.btnRincianHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRincianHutang.HoverImage = null;
            this.btnRincianHutang.Location = new System.Drawing.Point(55, 0);
            this.btnRincianHutang.Name = "btnRincianHutang";
            this.btnRincianHutang.NormalImage = null;
            this.btnRincianHutang.Size = new System.Drawing.Size(25, 40);
            this.btnRincianHutang.TabIndex = 43;
            this.btnRincianHutang.TabStop = false;
            this.btnRincianHutang.Tag = "315";
            this.btnRincianHutang.Text = "Cari";
            this.btnRincianHutang.Click += new System.EventHandler(this.btnRincianHutang_Click);
            // 
            // txtRincianHutang
            // 
            this.txtRincianHutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRincianHutang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtRincianHutang.Location = new System.Drawing.Point(7, 10);
            this.txtRincianHutang.Name = "txtRincianHutang";
            this.txtRincianHutang.Size = new System.Drawing.Size(175, 13);
            this.txtRincianHutang.TabIndex = 44;
            this.txtRincianHutang.Text = "Cari. . .";
            this.txtRincianHutang.Click += new System.EventHandler(this.textBox1_Click);
            this.txtRincianHutang.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtRincianHutang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRincianHutang_KeyDown);
            this.txtRincianHutang.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg36
            // 
            this.buttonImg36.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg36.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg36.DownImage = null;
            this.buttonImg36.HoverImage = null;
            this.buttonImg36.Location = new System.Drawing.Point(343, 0);
            this.buttonImg36.Name = "buttonImg36";
            this.buttonImg36.NormalImage = null;
            this.buttonImg36.Size = new System.Drawing.Size(12, 40);
            this.buttonImg36.TabIndex = 64;
            this.buttonImg36.TabStop = false;
            this.buttonImg36.Tag = "310";
            // 
            // imbtnUpdateHutangBySupplier
            // 
            this.imbtnUpdateHutangBySupplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnUpdateHutangBySupplier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnUpdateHutangBySupplier.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnUpdateHutangBySupplier.DownImage = null;
            this.imbtnUpdateHutangBySupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnUpdateHutangBySupplier.HoverImage = null;
            this.imbtnUpdateHutangBySupplier.Location = new System.Drawing.Point(278, 0);
            this.imbtnUpdateHutangBySupplier.Name = "imbtnUpdateHutangBySupplier";
            this.imbtnUpdateHutangBySupplier.NormalImage = null;
            this.imbtnUpdateHutangBySupplier.Size = new System.Drawing.Size(65, 40);
            this.imbtnUpdateHutangBySupplier.TabIndex = 62;
            this.imbtnUpdateHutangBySupplier.TabStop = false;
            this.imbtnUpdateHutangBySupplier.Tag = "304";
            this.imbtnUpdateHutangBySupplier.Text = "Update";
            this.imbtnUpdateHutangBySupplier.Click += new System.EventHandler(this.imbtnUpdateHutangBySupplier_Click);
            // 
            // buttonImg16
            // 
            this.buttonImg16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg16.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg16.DownImage = null;
            this.buttonImg16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg16.HoverImage = null;
            this.buttonImg16.Location = new System.Drawing.Point(222, 0);
            this.buttonImg16.Name = "buttonImg16";
            this.buttonImg16.NormalImage = null;
            this.buttonImg16.Size = new System.Drawing.Size(56, 40);
            this.buttonImg16.TabIndex = 61;
            this.buttonImg16.TabStop = false;
            this.buttonImg16.Tag = "303";
            this.buttonImg16.Text = "Filter";
            // 
            // pnlSeparatorWriteOffHutang
            // 
            this.pnlSeparatorWriteOffHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSeparatorWriteOffHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparatorWriteOffHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparatorWriteOffHutang.DownImage = null;
            this.pnlSeparatorWriteOffHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlSeparatorWriteOffHutang.HoverImage = null;
            this.pnlSeparatorWriteOffHutang.Location = new System.Drawing.Point(207, 0);
            this.pnlSeparatorWriteOffHutang.Name = "pnlSeparatorWriteOffHutang";
            this.pnlSeparatorWriteOffHutang.NormalImage = null;
            this.pnlSeparatorWriteOffHutang.Size = new System.Drawing.Size(15, 40);
            this.pnlSeparatorWriteOffHutang.TabIndex = 59;
            this.pnlSeparatorWriteOffHutang.TabStop = false;
            this.pnlSeparatorWriteOffHutang.Tag = "310";
            // 
            // imbtnWriteOffHutang
            // 
            this.imbtnWriteOffHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnWriteOffHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnWriteOffHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnWriteOffHutang.DownImage = null;
            this.imbtnWriteOffHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnWriteOffHutang.HoverImage = null;
            this.imbtnWriteOffHutang.Location = new System.Drawing.Point(142, 0);
            this.imbtnWriteOffHutang.Name = "imbtnWriteOffHutang";
            this.imbtnWriteOffHutang.NormalImage = null;
            this.imbtnWriteOffHutang.Size = new System.Drawing.Size(65, 40);
            this.imbtnWriteOffHutang.TabIndex = 58;
            this.imbtnWriteOffHutang.TabStop = false;
            this.imbtnWriteOffHutang.Tag = "326";
            this.imbtnWriteOffHutang.Text = "Write Off";
            // 
            // imbtnRincianHutang
            // 
            this.imbtnRincianHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnRincianHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnRincianHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnRincianHutang.DownImage = null;
            this.imbtnRincianHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnRincianHutang.HoverImage = null;
            this.imbtnRincianHutang.Location = new System.Drawing.Point(86, 0);
            this.imbtnRincianHutang.Name = "imbtnRincianHutang";
            this.imbtnRincianHutang.NormalImage = null;
            this.imbtnRincianHutang.Size = new System.Drawing.Size(56, 40);
            this.imbtnRincianHutang.TabIndex = 57;
            this.imbtnRincianHutang.TabStop = false;
            this.imbtnRincianHutang.Tag = "301";
            this.imbtnRincianHutang.Text = "Perincian";
            this.imbtnRincianHutang.Click += new System.EventHandler(this.imbtnRincianHutang_Click);
            // 
            // buttonImg17
            // 
            this.buttonImg17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg17.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg17.DownImage = null;
            this.buttonImg17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg17.HoverImage = null;
            this.buttonImg17.Location = new System.Drawing.Point(71, 0);
            this.buttonImg17.Name = "buttonImg17";
            this.buttonImg17.NormalImage = null;
            this.buttonImg17.Size = new System.Drawing.Size(15, 40);
            this.buttonImg17.TabIndex = 56;
            this.buttonImg17.TabStop = false;
            this.buttonImg17.Tag = "310";
            // 
            // imBtnPembayaranHutang
            // 
            this.imBtnPembayaranHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPembayaranHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnPembayaranHutang.DownImage = null;
            this.imBtnPembayaranHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnPembayaranHutang.HoverImage = null;
            this.imBtnPembayaranHutang.Location = new System.Drawing.Point(0, 0);
            this.imBtnPembayaranHutang.Name = "imBtnPembayaranHutang";
            this.imBtnPembayaranHutang.NormalImage = null;
            this.imBtnPembayaranHutang.Size = new System.Drawing.Size(71, 40);
            this.imBtnPembayaranHutang.TabIndex = 55;
            this.imBtnPembayaranHutang.TabStop = false;
            this.imBtnPembayaranHutang.Tag = "307";
            this.imBtnPembayaranHutang.Text = "Pembayaran";
            this.imBtnPembayaranHutang.Click += new System.EventHandler(this.imBtnPembayaranHutang_Click);
            // 
            // imbtnTutup_RincianHutang
            // 
            this.imbtnTutup_RincianHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnTutup_RincianHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnTutup_RincianHutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.imbtnTutup_RincianHutang.DownImage = null;
            this.imbtnTutup_RincianHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnTutup_RincianHutang.HoverImage = null;
            this.imbtnTutup_RincianHutang.Location = new System.Drawing.Point(766, 0);
            this.imbtnTutup_RincianHutang.Name = "imbtnTutup_RincianHutang";
            this.imbtnTutup_RincianHutang.NormalImage = null;
            this.imbtnTutup_RincianHutang.Size = new System.Drawing.Size(50, 40);
            this.imbtnTutup_RincianHutang.TabIndex = 50;
            this.imbtnTutup_RincianHutang.TabStop = false;
            this.imbtnTutup_RincianHutang.Tag = "305";
            this.imbtnTutup_RincianHutang.Text = "Tutup";
            this.imbtnTutup_RincianHutang.Click += new System.EventHandler(this.imbtnTutup_RincianHutang_Click);
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.dgvPurchase_DetailPembayaranHutang);
            this.panel47.Controls.Add(this.panel49);
            this.panel47.Controls.Add(this.panel48);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel47.Location = new System.Drawing.Point(0, 342);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(816, 204);
            this.panel47.TabIndex = 13;
            // 
            // dgvPurchase_DetailPembayaranHutang
            // 
            this.dgvPurchase_DetailPembayaranHutang.AllowUserToAddRows = false;
            this.dgvPurchase_DetailPembayaranHutang.AllowUserToDeleteRows = false;
            this.dgvPurchase_DetailPembayaranHutang.AllowUserToResizeRows = false;
            this.dgvPurchase_DetailPembayaranHutang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPurchase_DetailPembayaranHutang.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_DetailPembayaranHutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchase_DetailPembayaranHutang.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_DetailPembayaranHutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPurchase_DetailPembayaranHutang.ColumnHeadersHeight = 20;
            this.dgvPurchase_DetailPembayaranHutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase_DetailPembayaranHutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26});
            this.dgvPurchase_DetailPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase_DetailPembayaranHutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_DetailPembayaranHutang.Location = new System.Drawing.Point(0, 30);
            this.dgvPurchase_DetailPembayaranHutang.MultiSelect = false;
            this.dgvPurchase_DetailPembayaranHutang.Name = "dgvPurchase_DetailPembayaranHutang";
            this.dgvPurchase_DetailPembayaranHutang.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_DetailPembayaranHutang.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPurchase_DetailPembayaranHutang.RowHeadersVisible = false;
            this.dgvPurchase_DetailPembayaranHutang.RowTemplate.Height = 17;
            this.dgvPurchase_DetailPembayaranHutang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase_DetailPembayaranHutang.Size = new System.Drawing.Size(816, 125);
            this.dgvPurchase_DetailPembayaranHutang.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.imbtnHapusPembayaranHutang);
            this.panel49.Controls.Add(this.imbtnEditPembayaranHutang);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel49.Location = new System.Drawing.Point(0, 155);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(816, 49);
            this.panel49.TabIndex = 1;
            this.panel49.Tag = "350";
            // 
            // imbtnHapusPembayaranHutang
            // 
            this.imbtnHapusPembayaranHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnHapusPembayaranHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnHapusPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnHapusPembayaranHutang.DownImage = null;
            this.imbtnHapusPembayaranHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnHapusPembayaranHutang.HoverImage = null;
            this.imbtnHapusPembayaranHutang.Location = new System.Drawing.Point(71, 0);
            this.imbtnHapusPembayaranHutang.Name = "imbtnHapusPembayaranHutang";
            this.imbtnHapusPembayaranHutang.NormalImage = null;
            this.imbtnHapusPembayaranHutang.Size = new System.Drawing.Size(71, 49);
            this.imbtnHapusPembayaranHutang.TabIndex = 59;
            this.imbtnHapusPembayaranHutang.TabStop = false;
            this.imbtnHapusPembayaranHutang.Tag = "302";
            this.imbtnHapusPembayaranHutang.Text = "Hapus";
            this.imbtnHapusPembayaranHutang.Click += new System.EventHandler(this.imbtnHapusPembayaranHutang_Click);
            // 
            // imbtnEditPembayaranHutang
            // 
            this.imbtnEditPembayaranHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnEditPembayaranHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnEditPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnEditPembayaranHutang.DownImage = null;
            this.imbtnEditPembayaranHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnEditPembayaranHutang.HoverImage = null;
            this.imbtnEditPembayaranHutang.Location = new System.Drawing.Point(0, 0);
            this.imbtnEditPembayaranHutang.Name = "imbtnEditPembayaranHutang";
            this.imbtnEditPembayaranHutang.NormalImage = null;
            this.imbtnEditPembayaranHutang.Size = new System.Drawing.Size(71, 49);
            this.imbtnEditPembayaranHutang.TabIndex = 58;
            this.imbtnEditPembayaranHutang.TabStop = false;
            this.imbtnEditPembayaranHutang.Tag = "301";
            this.imbtnEditPembayaranHutang.Text = "Edit";
            this.imbtnEditPembayaranHutang.Click += new System.EventHandler(this.imbtnEditPembayaranHutang_Click);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.Gray;
            this.panel48.Controls.Add(this.lbCicilanPembayaranHutang);
            this.panel48.Controls.Add(this.pictureBox24);
            this.panel48.Controls.Add(this.pictureBox25);
            this.panel48.Controls.Add(this.pictureBox26);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Location = new System.Drawing.Point(0, 0);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(816, 30);
            this.panel48.TabIndex = 0;
            this.panel48.Tag = "100";
            // 
            // lbCicilanPembayaranHutang
            // 
            this.lbCicilanPembayaranHutang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCicilanPembayaranHutang.BackColor = System.Drawing.Color.Transparent;
            this.lbCicilanPembayaranHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCicilanPembayaranHutang.ForeColor = System.Drawing.SystemColors.Window;
            this.lbCicilanPembayaranHutang.Location = new System.Drawing.Point(5, 6);
            this.lbCicilanPembayaranHutang.Name = "lbCicilanPembayaranHutang";
            this.lbCicilanPembayaranHutang.Size = new System.Drawing.Size(799, 18);
            this.lbCicilanPembayaranHutang.TabIndex = 32;
            this.lbCicilanPembayaranHutang.Tag = "10";
            this.lbCicilanPembayaranHutang.Text = "Rincian Pembayaran ";
            // 
            // pictureBox24
            // 
            this.pictureBox24.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox24.Location = new System.Drawing.Point(716, 0);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(100, 30);
            this.pictureBox24.TabIndex = 34;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Tag = "503";
            // 
            // pictureBox25
            // 
            this.pictureBox25.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox25.Location = new System.Drawing.Point(0, 0);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(100, 30);
            this.pictureBox25.TabIndex = 33;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Tag = "501";
            // 
            // pictureBox26
            // 
            this.pictureBox26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox26.Location = new System.Drawing.Point(0, 0);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(816, 30);
            this.pictureBox26.TabIndex = 35;
            this.pictureBox26.TabStop = false;
            this.pictureBox26.Tag = "502";
            // 
            // panelShadowImage10
            // 
            this.panelShadowImage10.BackColor = System.Drawing.Color.White;
            this.panelShadowImage10.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage10.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage10.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageButtomCenter")));
            this.panelShadowImage10.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageButtomLeft")));
            this.panelShadowImage10.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageButtomRight")));
            this.panelShadowImage10.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageCenterCenter")));
            this.panelShadowImage10.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageCenterLeft")));
            this.panelShadowImage10.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageCenterRight")));
            this.panelShadowImage10.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageTopCenter")));
            this.panelShadowImage10.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageTopLeft")));
            this.panelShadowImage10.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageTopRight")));
            this.panelShadowImage10.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage10.Name = "panelShadowImage10";
            this.panelShadowImage10.Size = new System.Drawing.Size(821, 549);
            this.panelShadowImage10.TabIndex = 32;
            this.panelShadowImage10.Tag = "10";
            // 
            // pgPurchase_LihatJurnal
            // 
            this.pgPurchase_LihatJurnal.Controls.Add(this.panel67);
            this.pgPurchase_LihatJurnal.Controls.Add(this.panelShadowImage30);
            this.pgPurchase_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPurchase_LihatJurnal.Location = new System.Drawing.Point(0, 0);
            this.pgPurchase_LihatJurnal.Name = "pgPurchase_LihatJurnal";
            this.pgPurchase_LihatJurnal.Size = new System.Drawing.Size(810, 630);
            this.pgPurchase_LihatJurnal.TabIndex = 3;
            this.pgPurchase_LihatJurnal.Text = "Page_1";
            // 
            // panel67
            // 
            this.panel67.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel67.Controls.Add(this.dgvPurchase_LihatJurnal);
            this.panel67.Controls.Add(this.panel68);
            this.panel67.Location = new System.Drawing.Point(2, 0);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(805, 627);
            this.panel67.TabIndex = 20;
            this.panel67.Tag = "150";
            // 
            // dgvPurchase_LihatJurnal
            // 
            this.dgvPurchase_LihatJurnal.AllowUserToAddRows = false;
            this.dgvPurchase_LihatJurnal.AllowUserToDeleteRows = false;
            this.dgvPurchase_LihatJurnal.AllowUserToResizeRows = false;
            this.dgvPurchase_LihatJurnal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPurchase_LihatJurnal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_LihatJurnal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchase_LihatJurnal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_LihatJurnal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPurchase_LihatJurnal.ColumnHeadersHeight = 20;
            this.dgvPurchase_LihatJurnal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase_LihatJurnal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42});
            this.dgvPurchase_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase_LihatJurnal.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_LihatJurnal.Location = new System.Drawing.Point(0, 40);
            this.dgvPurchase_LihatJurnal.MultiSelect = false;
            this.dgvPurchase_LihatJurnal.Name = "dgvPurchase_LihatJurnal";
            this.dgvPurchase_LihatJurnal.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_LihatJurnal.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPurchase_LihatJurnal.RowHeadersVisible = false;
            this.dgvPurchase_LihatJurnal.RowTemplate.Height = 17;
            this.dgvPurchase_LihatJurnal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase_LihatJurnal.Size = new System.Drawing.Size(805, 587);
            this.dgvPurchase_LihatJurnal.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            // 
            // panel68
            // 
            this.panel68.BackColor = System.Drawing.SystemColors.Control;
            this.panel68.Controls.Add(this.panel69);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel68.Location = new System.Drawing.Point(0, 0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(805, 40);
            this.panel68.TabIndex = 12;
            this.panel68.Tag = "350";
            // 
            // panel69
            // 
            this.panel69.BackColor = System.Drawing.SystemColors.Control;
            this.panel69.Controls.Add(this.buttonImg8);
            this.panel69.Controls.Add(this.pnlCekHargaBeliBarang);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel69.Location = new System.Drawing.Point(0, 0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(805, 40);
            this.panel69.TabIndex = 14;
            this.panel69.Tag = "350";
            // 
            // buttonImg8
            // 
            this.buttonImg8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg8.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg8.DownImage = null;
            this.buttonImg8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg8.HoverImage = null;
            this.buttonImg8.Location = new System.Drawing.Point(755, 0);
            this.buttonImg8.Name = "buttonImg8";
            this.buttonImg8.NormalImage = null;
            this.buttonImg8.Size = new System.Drawing.Size(50, 40);
            this.buttonImg8.TabIndex = 50;
            this.buttonImg8.TabStop = false;
            this.buttonImg8.Tag = "305";
            this.buttonImg8.Text = "Tutup";
            this.buttonImg8.Click += new System.EventHandler(this.buttonImg8_Click);
            // 
            // pnlCekHargaBeliBarang
            // 
            this.pnlCekHargaBeliBarang.Controls.Add(this.btnCekHarga_KodeBarang);
            this.pnlCekHargaBeliBarang.Controls.Add(this.txtCekHarga_KodeBarang);
            this.pnlCekHargaBeliBarang.Controls.Add(this.label11);
            this.pnlCekHargaBeliBarang.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCekHargaBeliBarang.Location = new System.Drawing.Point(0, 0);
            this.pnlCekHargaBeliBarang.Name = "pnlCekHargaBeliBarang";
            this.pnlCekHargaBeliBarang.Size = new System.Drawing.Size(397, 40);
            this.pnlCekHargaBeliBarang.TabIndex = 51;
            // 
            // btnCekHarga_KodeBarang
            // 
            this.btnCekHarga_KodeBarang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCekHarga_KodeBarang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCekHarga_KodeBarang.DownImage = null;
            this.btnCekHarga_KodeBarang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCekHarga_KodeBarang.HoverImage = null;
            this.btnCekHarga_KodeBarang.Location = new System.Drawing.Point(315, 9);
            this.btnCekHarga_KodeBarang.Name = "btnCekHarga_KodeBarang";
            this.btnCekHarga_KodeBarang.NormalImage = null;
            this.btnCekHarga_KodeBarang.Size = new System.Drawing.Size(22, 22);
            this.btnCekHarga_KodeBarang.TabIndex = 131;
            this.btnCekHarga_KodeBarang.TabStop = false;
            this.btnCekHarga_KodeBarang.Tag = "600";
            this.btnCekHarga_KodeBarang.Text = "Cari";
            this.btnCekHarga_KodeBarang.Click += new System.EventHandler(this.btnCekHarga_KodeBarang_Click);
            // 
            // txtCekHarga_KodeBarang
            // 
            this.txtCekHarga_KodeBarang.Location = new System.Drawing.Point(57, 9);
            this.txtCekHarga_KodeBarang.Name = "txtCekHarga_KodeBarang";
            this.txtCekHarga_KodeBarang.Size = new System.Drawing.Size(252, 20);
            this.txtCekHarga_KodeBarang.TabIndex = 130;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "Barang :";
            // 
            // panelShadowImage30
            // 
            this.panelShadowImage30.BackColor = System.Drawing.Color.White;
            this.panelShadowImage30.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage30.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage30.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageButtomCenter")));
            this.panelShadowImage30.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageButtomLeft")));
            this.panelShadowImage30.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageButtomRight")));
            this.panelShadowImage30.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageCenterCenter")));
            this.panelShadowImage30.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageCenterLeft")));
            this.panelShadowImage30.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageCenterRight")));
            this.panelShadowImage30.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageTopCenter")));
            this.panelShadowImage30.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageTopLeft")));
            this.panelShadowImage30.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage30.ImageTopRight")));
            this.panelShadowImage30.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage30.Name = "panelShadowImage30";
            this.panelShadowImage30.Size = new System.Drawing.Size(810, 630);
            this.panelShadowImage30.TabIndex = 33;
            this.panelShadowImage30.Tag = "10";
            // 
            // pnl16
            // 
            this.pnl16.BackColor = System.Drawing.SystemColors.HotTrack;
            this.pnl16.Controls.Add(this.lbDaftardanGrafikPembelian);
            this.pnl16.Controls.Add(this.pictureBox21);
            this.pnl16.Controls.Add(this.pictureBox22);
            this.pnl16.Controls.Add(this.pictureBox23);
            this.pnl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl16.Location = new System.Drawing.Point(0, 0);
            this.pnl16.Name = "pnl16";
            this.pnl16.Size = new System.Drawing.Size(821, 21);
            this.pnl16.TabIndex = 2;
            this.pnl16.Tag = "100";
            // 
            // lbDaftardanGrafikPembelian
            // 
            this.lbDaftardanGrafikPembelian.BackColor = System.Drawing.Color.Transparent;
            this.lbDaftardanGrafikPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDaftardanGrafikPembelian.Location = new System.Drawing.Point(3, 4);
            this.lbDaftardanGrafikPembelian.Name = "lbDaftardanGrafikPembelian";
            this.lbDaftardanGrafikPembelian.Size = new System.Drawing.Size(528, 18);
            this.lbDaftardanGrafikPembelian.TabIndex = 31;
            this.lbDaftardanGrafikPembelian.Tag = "10";
            this.lbDaftardanGrafikPembelian.Text = "Alur Transaksi Pembelian";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox21.Location = new System.Drawing.Point(721, 0);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(100, 21);
            this.pictureBox21.TabIndex = 29;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Tag = "503";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox22.Location = new System.Drawing.Point(0, 0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(100, 21);
            this.pictureBox22.TabIndex = 28;
            this.pictureBox22.TabStop = false;
            this.pictureBox22.Tag = "501";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox23.Location = new System.Drawing.Point(0, 0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(821, 21);
            this.pictureBox23.TabIndex = 30;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Tag = "502";
            // 
            // pnlTaskPurchase
            // 
            this.pnlTaskPurchase.BackColor = System.Drawing.Color.Transparent;
            this.pnlTaskPurchase.Controls.Add(this.splitter9);
            this.pnlTaskPurchase.Controls.Add(this.alphaGradientPanel6);
            this.pnlTaskPurchase.Controls.Add(this.pnlSupplier);
            this.pnlTaskPurchase.Controls.Add(this.panel28);
            this.pnlTaskPurchase.Controls.Add(this.splitter8);
            this.pnlTaskPurchase.Controls.Add(this.pnlSupplierShortcut);
            this.pnlTaskPurchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTaskPurchase.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskPurchase.Name = "pnlTaskPurchase";
            this.pnlTaskPurchase.Size = new System.Drawing.Size(334, 686);
            this.pnlTaskPurchase.TabIndex = 9;
            this.pnlTaskPurchase.Tag = "200";
            // 
            // splitter9
            // 
            this.splitter9.BackColor = System.Drawing.Color.White;
            this.splitter9.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter9.Location = new System.Drawing.Point(0, 109);
            this.splitter9.Name = "splitter9";
            this.splitter9.Size = new System.Drawing.Size(334, 2);
            this.splitter9.TabIndex = 12;
            this.splitter9.TabStop = false;
            this.splitter9.Visible = false;
            // 
            // alphaGradientPanel6
            // 
            this.alphaGradientPanel6.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel6.Border = true;
            this.alphaGradientPanel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel6.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel6.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel6.Controls.Add(this.lbOrderSuplier);
            this.alphaGradientPanel6.Controls.Add(this.linePO_OS);
            this.alphaGradientPanel6.Controls.Add(this.imButtonOrderSuplier);
            this.alphaGradientPanel6.Controls.Add(this.lbPenerimaan);
            this.alphaGradientPanel6.Controls.Add(this.lineOS_Penerimaan);
            this.alphaGradientPanel6.Controls.Add(this.imButtonPenerimaan);
            this.alphaGradientPanel6.Controls.Add(this.pbPurchase_Buttom);
            this.alphaGradientPanel6.Controls.Add(this.lb_PembayaranUangMuka);
            this.alphaGradientPanel6.Controls.Add(this.imButton_PembayaranUangMuka);
            this.alphaGradientPanel6.Controls.Add(this.lbVR);
            this.alphaGradientPanel6.Controls.Add(this.lbVP);
            this.alphaGradientPanel6.Controls.Add(this.lbPR);
            this.alphaGradientPanel6.Controls.Add(this.lbPC);
            this.alphaGradientPanel6.Controls.Add(this.lbPO);
            this.alphaGradientPanel6.Controls.Add(this.lineVP_VR);
            this.alphaGradientPanel6.Controls.Add(this.linePC_PR);
            this.alphaGradientPanel6.Controls.Add(this.linePC_VP);
            this.alphaGradientPanel6.Controls.Add(this.linePO_PC);
            this.alphaGradientPanel6.Controls.Add(this.imButtonVR);
            this.alphaGradientPanel6.Controls.Add(this.imButtonVP);
            this.alphaGradientPanel6.Controls.Add(this.imButtonPR);
            this.alphaGradientPanel6.Controls.Add(this.imButtonPC);
            this.alphaGradientPanel6.Controls.Add(this.imButtonPO);
            this.alphaGradientPanel6.Controls.Add(this.panelShadowImage7);
            this.alphaGradientPanel6.CornerRadius = 10;
            this.alphaGradientPanel6.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight) 
            | MyComponents.Corner.BottomLeft) 
            | MyComponents.Corner.BottomRight)));
            this.alphaGradientPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaGradientPanel6.Gradient = false;
            this.alphaGradientPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel6.GradientOffset = 1F;
            this.alphaGradientPanel6.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel6.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel6.Grayscale = false;
            this.alphaGradientPanel6.Image = null;
            this.alphaGradientPanel6.ImageAlpha = 75;
            this.alphaGradientPanel6.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel6.ImagePosition = MyComponents.ImagePosition.Center;
            this.alphaGradientPanel6.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel6.Location = new System.Drawing.Point(0, 109);
            this.alphaGradientPanel6.Margin = new System.Windows.Forms.Padding(1);
            this.alphaGradientPanel6.Name = "alphaGradientPanel6";
            this.alphaGradientPanel6.Rounded = false;
            this.alphaGradientPanel6.Size = new System.Drawing.Size(334, 467);
            this.alphaGradientPanel6.TabIndex = 3;
            this.alphaGradientPanel6.Tag = "101";
            this.alphaGradientPanel6.Paint += new System.Windows.Forms.PaintEventHandler(this.alphaGradientPanel6_Paint);
            this.alphaGradientPanel6.Resize += new System.EventHandler(this.alphaGradientPanel6_Resize);
            // 
            // lbOrderSuplier
            // 
            this.lbOrderSuplier.BackColor = System.Drawing.Color.Transparent;
            this.lbOrderSuplier.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOrderSuplier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbOrderSuplier.Location = new System.Drawing.Point(11, 208);
            this.lbOrderSuplier.Name = "lbOrderSuplier";
            this.lbOrderSuplier.Size = new System.Drawing.Size(75, 30);
            this.lbOrderSuplier.TabIndex = 49;
            this.lbOrderSuplier.Tag = "11";
            this.lbOrderSuplier.Text = "Pesanan ke Suplier";
            this.lbOrderSuplier.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbOrderSuplier.Click += new System.EventHandler(this.imButtonOrderSuplier_Click);
            // 
            // linePO_OS
            // 
            this.linePO_OS.Image = ((System.Drawing.Image)(resources.GetObject("linePO_OS.Image")));
            this.linePO_OS.Location = new System.Drawing.Point(43, 110);
            this.linePO_OS.Name = "linePO_OS";
            this.linePO_OS.Size = new System.Drawing.Size(1, 35);
            this.linePO_OS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.linePO_OS.TabIndex = 48;
            this.linePO_OS.TabStop = false;
            this.linePO_OS.Tag = "150";
            // 
            // imButtonOrderSuplier
            // 
            this.imButtonOrderSuplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonOrderSuplier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonOrderSuplier.DownImage = null;
            this.imButtonOrderSuplier.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonOrderSuplier.HoverImage")));
            this.imButtonOrderSuplier.Location = new System.Drawing.Point(20, 151);
            this.imButtonOrderSuplier.Name = "imButtonOrderSuplier";
            this.imButtonOrderSuplier.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonOrderSuplier.NormalImage")));
            this.imButtonOrderSuplier.Size = new System.Drawing.Size(55, 55);
            this.imButtonOrderSuplier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonOrderSuplier.TabIndex = 47;
            this.imButtonOrderSuplier.TabStop = false;
            this.imButtonOrderSuplier.Tag = "100";
            this.imButtonOrderSuplier.Click += new System.EventHandler(this.imButtonOrderSuplier_Click);
            // 
            // lbPenerimaan
            // 
            this.lbPenerimaan.BackColor = System.Drawing.Color.Transparent;
            this.lbPenerimaan.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPenerimaan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPenerimaan.Location = new System.Drawing.Point(11, 331);
            this.lbPenerimaan.Name = "lbPenerimaan";
            this.lbPenerimaan.Size = new System.Drawing.Size(75, 30);
            this.lbPenerimaan.TabIndex = 46;
            this.lbPenerimaan.Tag = "11";
            this.lbPenerimaan.Text = "Penerimaan Barang";
            this.lbPenerimaan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbPenerimaan.Click += new System.EventHandler(this.imButtonPenerimaan_Click);
            // 
            // lineOS_Penerimaan
            // 
            this.lineOS_Penerimaan.Image = ((System.Drawing.Image)(resources.GetObject("lineOS_Penerimaan.Image")));
            this.lineOS_Penerimaan.Location = new System.Drawing.Point(43, 233);
            this.lineOS_Penerimaan.Name = "lineOS_Penerimaan";
            this.lineOS_Penerimaan.Size = new System.Drawing.Size(1, 35);
            this.lineOS_Penerimaan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineOS_Penerimaan.TabIndex = 45;
            this.lineOS_Penerimaan.TabStop = false;
            this.lineOS_Penerimaan.Tag = "150";
            // 
            // imButtonPenerimaan
            // 
            this.imButtonPenerimaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonPenerimaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonPenerimaan.DownImage = null;
            this.imButtonPenerimaan.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonPenerimaan.HoverImage")));
            this.imButtonPenerimaan.Location = new System.Drawing.Point(20, 274);
            this.imButtonPenerimaan.Name = "imButtonPenerimaan";
            this.imButtonPenerimaan.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonPenerimaan.NormalImage")));
            this.imButtonPenerimaan.Size = new System.Drawing.Size(55, 55);
            this.imButtonPenerimaan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonPenerimaan.TabIndex = 44;
            this.imButtonPenerimaan.TabStop = false;
            this.imButtonPenerimaan.Tag = "100";
            this.imButtonPenerimaan.Click += new System.EventHandler(this.imButtonPenerimaan_Click);
            // 
            // pbPurchase_Buttom
            // 
            this.pbPurchase_Buttom.BackColor = System.Drawing.Color.White;
            this.pbPurchase_Buttom.Image = ((System.Drawing.Image)(resources.GetObject("pbPurchase_Buttom.Image")));
            this.pbPurchase_Buttom.Location = new System.Drawing.Point(12, 362);
            this.pbPurchase_Buttom.Name = "pbPurchase_Buttom";
            this.pbPurchase_Buttom.Size = new System.Drawing.Size(313, 1);
            this.pbPurchase_Buttom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPurchase_Buttom.TabIndex = 43;
            this.pbPurchase_Buttom.TabStop = false;
            this.pbPurchase_Buttom.Tag = "150";
            // 
            // lb_PembayaranUangMuka
            // 
            this.lb_PembayaranUangMuka.BackColor = System.Drawing.SystemColors.Window;
            this.lb_PembayaranUangMuka.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_PembayaranUangMuka.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_PembayaranUangMuka.Location = new System.Drawing.Point(3, 434);
            this.lb_PembayaranUangMuka.Name = "lb_PembayaranUangMuka";
            this.lb_PembayaranUangMuka.Size = new System.Drawing.Size(75, 30);
            this.lb_PembayaranUangMuka.TabIndex = 42;
            this.lb_PembayaranUangMuka.Tag = "11";
            this.lb_PembayaranUangMuka.Text = "Pembayaran Uang Muka";
            this.lb_PembayaranUangMuka.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // imButton_PembayaranUangMuka
            // 
            this.imButton_PembayaranUangMuka.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButton_PembayaranUangMuka.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButton_PembayaranUangMuka.DownImage = null;
            this.imButton_PembayaranUangMuka.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButton_PembayaranUangMuka.HoverImage")));
            this.imButton_PembayaranUangMuka.Location = new System.Drawing.Point(12, 378);
            this.imButton_PembayaranUangMuka.Name = "imButton_PembayaranUangMuka";
            this.imButton_PembayaranUangMuka.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButton_PembayaranUangMuka.NormalImage")));
            this.imButton_PembayaranUangMuka.Size = new System.Drawing.Size(55, 55);
            this.imButton_PembayaranUangMuka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButton_PembayaranUangMuka.TabIndex = 41;
            this.imButton_PembayaranUangMuka.TabStop = false;
            this.imButton_PembayaranUangMuka.Tag = "100";
            // 
            // lbVR
            // 
            this.lbVR.BackColor = System.Drawing.Color.Transparent;
            this.lbVR.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbVR.Location = new System.Drawing.Point(254, 208);
            this.lbVR.Name = "lbVR";
            this.lbVR.Size = new System.Drawing.Size(75, 30);
            this.lbVR.TabIndex = 29;
            this.lbVR.Tag = "11";
            this.lbVR.Text = "Kelebihan Pembayaran";
            this.lbVR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbVR.Visible = false;
            // 
            // lbVP
            // 
            this.lbVP.BackColor = System.Drawing.Color.Transparent;
            this.lbVP.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbVP.Location = new System.Drawing.Point(133, 208);
            this.lbVP.Name = "lbVP";
            this.lbVP.Size = new System.Drawing.Size(75, 30);
            this.lbVP.TabIndex = 28;
            this.lbVP.Tag = "11";
            this.lbVP.Text = "Hutang Usaha";
            this.lbVP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbVP.Click += new System.EventHandler(this.imButtonVP_Click);
            // 
            // lbPR
            // 
            this.lbPR.BackColor = System.Drawing.Color.Transparent;
            this.lbPR.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPR.Location = new System.Drawing.Point(250, 78);
            this.lbPR.Name = "lbPR";
            this.lbPR.Size = new System.Drawing.Size(75, 30);
            this.lbPR.TabIndex = 27;
            this.lbPR.Tag = "11";
            this.lbPR.Text = "Retur Pembelian";
            this.lbPR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbPR.Click += new System.EventHandler(this.imButtonPR_Click);
            // 
            // lbPC
            // 
            this.lbPC.BackColor = System.Drawing.Color.Transparent;
            this.lbPC.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPC.Location = new System.Drawing.Point(128, 78);
            this.lbPC.Name = "lbPC";
            this.lbPC.Size = new System.Drawing.Size(75, 30);
            this.lbPC.TabIndex = 26;
            this.lbPC.Tag = "11";
            this.lbPC.Text = "Faktur Pembelian";
            this.lbPC.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbPC.Click += new System.EventHandler(this.imButtonPC_Click);
            // 
            // lbPO
            // 
            this.lbPO.BackColor = System.Drawing.Color.Transparent;
            this.lbPO.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPO.Location = new System.Drawing.Point(12, 78);
            this.lbPO.Name = "lbPO";
            this.lbPO.Size = new System.Drawing.Size(75, 30);
            this.lbPO.TabIndex = 25;
            this.lbPO.Tag = "11";
            this.lbPO.Text = "Pesanan Cabang";
            this.lbPO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbPO.Click += new System.EventHandler(this.imButtonPO_Click);
            // 
            // lineVP_VR
            // 
            this.lineVP_VR.Image = ((System.Drawing.Image)(resources.GetObject("lineVP_VR.Image")));
            this.lineVP_VR.Location = new System.Drawing.Point(200, 178);
            this.lineVP_VR.Name = "lineVP_VR";
            this.lineVP_VR.Size = new System.Drawing.Size(50, 1);
            this.lineVP_VR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineVP_VR.TabIndex = 24;
            this.lineVP_VR.TabStop = false;
            this.lineVP_VR.Tag = "150";
            this.lineVP_VR.Visible = false;
            // 
            // linePC_PR
            // 
            this.linePC_PR.Image = ((System.Drawing.Image)(resources.GetObject("linePC_PR.Image")));
            this.linePC_PR.Location = new System.Drawing.Point(200, 53);
            this.linePC_PR.Name = "linePC_PR";
            this.linePC_PR.Size = new System.Drawing.Size(50, 1);
            this.linePC_PR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.linePC_PR.TabIndex = 23;
            this.linePC_PR.TabStop = false;
            this.linePC_PR.Tag = "150";
            // 
            // linePC_VP
            // 
            this.linePC_VP.Image = ((System.Drawing.Image)(resources.GetObject("linePC_VP.Image")));
            this.linePC_VP.Location = new System.Drawing.Point(165, 110);
            this.linePC_VP.Name = "linePC_VP";
            this.linePC_VP.Size = new System.Drawing.Size(1, 35);
            this.linePC_VP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.linePC_VP.TabIndex = 22;
            this.linePC_VP.TabStop = false;
            this.linePC_VP.Tag = "150";
            // 
            // linePO_PC
            // 
            this.linePO_PC.Image = ((System.Drawing.Image)(resources.GetObject("linePO_PC.Image")));
            this.linePO_PC.Location = new System.Drawing.Point(83, 53);
            this.linePO_PC.Name = "linePO_PC";
            this.linePO_PC.Size = new System.Drawing.Size(50, 1);
            this.linePO_PC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.linePO_PC.TabIndex = 21;
            this.linePO_PC.TabStop = false;
            this.linePO_PC.Tag = "150";
            // 
            // imButtonVR
            // 
            this.imButtonVR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imButtonVR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonVR.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonVR.DownImage = null;
            this.imButtonVR.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonVR.HoverImage")));
            this.imButtonVR.Location = new System.Drawing.Point(257, 150);
            this.imButtonVR.Name = "imButtonVR";
            this.imButtonVR.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonVR.NormalImage")));
            this.imButtonVR.Size = new System.Drawing.Size(55, 55);
            this.imButtonVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonVR.TabIndex = 20;
            this.imButtonVR.TabStop = false;
            this.imButtonVR.Tag = "100";
            this.imButtonVR.Visible = false;
            // 
            // imButtonVP
            // 
            this.imButtonVP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonVP.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonVP.DownImage = null;
            this.imButtonVP.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonVP.HoverImage")));
            this.imButtonVP.Location = new System.Drawing.Point(142, 151);
            this.imButtonVP.Name = "imButtonVP";
            this.imButtonVP.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonVP.NormalImage")));
            this.imButtonVP.Size = new System.Drawing.Size(55, 55);
            this.imButtonVP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonVP.TabIndex = 19;
            this.imButtonVP.TabStop = false;
            this.imButtonVP.Tag = "100";
            this.imButtonVP.Click += new System.EventHandler(this.imButtonVP_Click);
        }
    }
}
