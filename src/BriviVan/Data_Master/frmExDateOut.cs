/*
 * Lets the user split a required outgoing quantity of one item across its expiry-date batches in a
 * warehouse. RunExDateKeluar reads the item's code and name, rebuilds the grid columns, adds one
 * row per batch from a query, and then copies quantities already allocated in the caller's grid.
 * Each change to a JUMLAHKELUAR cell raises CellValueChanged, which calls HitungTotal to re-sum
 * the column and show or hide the mismatch warning. Ok sets DialogResult.OK only when the total
 * equals the required amount and no row issues more than it holds. Batal and Escape set
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace BriviVan.Data_Master
{
    public class frmExDateOut : frmStandar
    {
        /// <summary>
        /// Holds the sum of JUMLAHKELUAR. HitungTotal resets it and rebuilds it, and keeps it as a
        /// field so its catch block can still show the partial sum.
        /// </summary>
        double totalJumlahExDate = 0;
         /// <summary>
         /// Set by RunExDateKeluar and read only there, when the available stock is adjusted for
         /// prior quantities.
         /// </summary>
         bool _isEdited = false;
        private IContainer components = null;
         /// <summary>
         /// InitializeComponent adds three placeholder columns. SetDataGrid discards them when
         /// RunExDateKeluar runs.
         /// </summary>
         public frmExDateOut()
        {
            InitializeComponent();           
            ComponentConfig.DataGridView_List(dgvExDateKeluar);
        }

        /// <summary>
        /// Column names set here are looked up by name in RunExDateKeluar, HitungTotal,
        /// CellFormatting and CellValueChanged, so renaming one breaks all of those lookups. Name
        /// lookup in a DataGridView column collection ignores case, so "exdate" in RunExDateKeluar
        /// still finds EXDATE.
        /// </summary>
        private void SetDataGrid()
        {
            dgvExDateKeluar.Columns.Clear();
            MDataGridView.CalendarColumn InTransitquantityETA = new MDataGridView.CalendarColumn();
            InTransitquantityETA.Name = "EXDATE";
            InTransitquantityETA.HeaderText = "Expire Date";

            dgvExDateKeluar.Columns.Add("NOINDEX", "NOINDEX");
            dgvExDateKeluar.Columns.Add("INDEXDETAIL", "INDEXDETAIL");
            dgvExDateKeluar.Columns.Add("BATCHNO", "Batch No");            
            dgvExDateKeluar.Columns.Add(InTransitquantityETA);
            dgvExDateKeluar.Columns.Add("JUMLAHTERSEDIA", "Jumlah Tersedia");
            dgvExDateKeluar.Columns.Add("JUMLAHKELUAR", "Jumlah Keluar");

            dgvExDateKeluar.Columns["JUMLAHTERSEDIA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvExDateKeluar.Columns["JUMLAHTERSEDIA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDateKeluar.Columns["JUMLAHTERSEDIA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDateKeluar.Columns["JUMLAHKELUAR"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvExDateKeluar.Columns["JUMLAHKELUAR"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDateKeluar.Columns["JUMLAHKELUAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The index columns are hidden. They are kept for matching rows against the caller's
            // grid.
            dgvExDateKeluar.Columns["NOINDEX"].Visible = false;
            dgvExDateKeluar.Columns["INDEXDETAIL"].Visible = false;
            dgvExDateKeluar.Columns["BATCHNO"].ReadOnly = true;
            dgvExDateKeluar.Columns["EXDATE"].ReadOnly = true;
            dgvExDateKeluar.Columns["JUMLAHTERSEDIA"].ReadOnly = true;
            // Jumlah Keluar is the only column the user can edit.
            dgvExDateKeluar.Columns["JUMLAHKELUAR"].ReadOnly = false;
            // In Fill mode the weights are relative, and hidden columns take no width. Of a total
            // of 500, batch and date each get 30% and each quantity column gets 20%.
            dgvExDateKeluar.Columns["BATCHNO"].FillWeight = 150;
            dgvExDateKeluar.Columns["EXDATE"].FillWeight = 150;
            dgvExDateKeluar.Columns["JUMLAHTERSEDIA"].FillWeight = 100;
            dgvExDateKeluar.Columns["JUMLAHKELUAR"].FillWeight = 100;

        }

        /// <summary>
        /// Loads the item's batches for the warehouse and pre-fills quantities already allocated in
        /// the caller's grid dgvExDate. ExDateDiperlukan is the total that must be allocated before
        /// Ok is accepted.
        /// </summary>
        public void RunExDateKeluar(bool isEdited, DataGridView dgvExDate, string GenjurID, string IDBarang, string IDGudang, double ExDateDiperlukan, string ItemIndex)
        {
            _isEdited = isEdited;
            string KodeBarang = "";
            string NamaBarang = "";
            // Single quotes are doubled so an id containing a quote cannot end the SQL literal. A
            // null id becomes an empty string.
            DataTable MyTable = FirebirdAccess.GetDataTable("select kode, nama from inventory where noindex = '" + (IDBarang ?? "").Replace("'", "''") + "'");
            // If several rows come back, the last one's code and name win. If none do, both stay
            // empty.
            foreach (DataRow r in MyTable.Rows)
            {
                KodeBarang = r["KODE"].ToString();
                NamaBarang = r["NAMA"].ToString();
            }

            // The "0" is a starting value. Setting JUMLAHKELUAR on each loaded row raises
            // CellValueChanged, and HitungTotal replaces this text with the real sum.
            lbKodeBarang.Text = KodeBarang;
            lbExDateDiperlukan.Text =  MyFunction.FormatCurr(ExDateDiperlukan);
            lbJumlahExDate.Text = (0).ToString();
            lbInfoDataMaster.Text = "Daftar ED dan Batch - " + NamaBarang;

            SetDataGrid();

            dgvExDateKeluar.Rows.Clear();

            // Rows appear in the order the query returns them, which depends on the configured
            // issue method passed in.
            string sql = sqlDataPopUp.qryDaftarExpired(IDBarang, IDGudang, Variables.MetodeKeluarED);
            DataTable ExpiredTable = FirebirdAccess.GetDataTable(sql);
            foreach (DataRow r in ExpiredTable.Rows)
            {
                // AllowUserToAddRows is false, so the grid has no placeholder row at the end and
                // Count - 1 is always the row just added.
                dgvExDateKeluar.Rows.Add();
                dgvExDateKeluar.Rows[dgvExDateKeluar.Rows.Count - 1].Cells["BATCHNO"].Value = r["BATCHNO"];
                dgvExDateKeluar.Rows[dgvExDateKeluar.Rows.Count - 1].Cells["EXDATE"].Value = MyConvert.toDate(r["EXDATE"]);
                dgvExDateKeluar.Rows[dgvExDateKeluar.Rows.Count - 1].Cells["JUMLAHTERSEDIA"].Value = MyConvert.ToDouble(r["STOCK"]);
                dgvExDateKeluar.Rows[dgvExDateKeluar.Rows.Count - 1].Cells["JUMLAHKELUAR"].Value = 0;
            }
            // A row takes a prior quantity when item, expiry date and item index match (the batch
            // list carries no NOINDEX). The break means only the first matching caller row is used.
            for (int i = 0; i < dgvExDateKeluar.Rows.Count; i++)
            {
                for (int j = 0; j < dgvExDate.Rows.Count; j++)
                {
                    // The caller's grid must have the columns IDBARANGEXDATE, EXDATE,
                    // itemindexexdate and QTYKELUAR. Each caller row is checked on all three keys
                    // before its quantity is used.
                    if (dgvExDate["IDBARANGEXDATE", j].Value.ToString() != IDBarang) continue;
                    if (MyConvert.toDate(dgvExDateKeluar.Rows[i].Cells["exdate"].Value) != MyConvert.toDate(dgvExDate["EXDATE", j].Value)) continue;
                    if (dgvExDate.Rows[j].Cells["itemindexexdate"].Value.ToString() != ItemIndex) continue;
                    dgvExDateKeluar.Rows[i].Cells["JUMLAHKELUAR"].Value = dgvExDate["QTYKELUAR", j].Value;
                    // When editing, the quantity already issued is added back to what is
                    // available, so re-confirming the same split passes the per-row check on save.
                    // Example: stock 10 with 4 already issued shows 14 available.
                    if (_isEdited)
                    {
                        dgvExDateKeluar.Rows[i].Cells["JUMLAHTERSEDIA"].Value =  MyConvert.ToDouble(dgvExDateKeluar.Rows[i].Cells["JUMLAHTERSEDIA"].Value.ToString()) + MyConvert.ToDouble(dgvExDate["QTYKELUAR", j].Value.ToString());
                    }
                    break;
                }
            }
        }
        private void btnHapusSemua_Click(object sender, EventArgs e)
        {
            // An empty grid shows no prompt, and the code falls straight through to the recount.
            if (dgvExDateKeluar.Rows.Count > 0)
            {
                const string message = "Apakah Anda yakin akan menghapus semua expire date?";
                const string caption = "Konfirmasi";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Only RunExDateKeluar adds rows, so cleared batches cannot be brought back in
                    // this dialog.
                    dgvExDateKeluar.Rows.Clear();
                }
            }
            // The total is refreshed even when the user answers No.
            HitungTotal();
        }
        private void btnHapus_Click(object sender, EventArgs e)
        {
            // With no current row, the failed lookup falls back to row 0.
            int i = 0;
            try
            {
                i = dgvExDateKeluar.CurrentRow.Index;
            }
            catch
            {
                i = 0;
            }
            // The row-count check follows the index lookup, so an empty grid returns here before
            // Rows[0] is touched.
            if (dgvExDateKeluar.Rows.Count <= 0) return;
            // Rows without an expiry date are never removed.
            if (dgvExDateKeluar.Rows[i].Cells["EXDATE"].Value == null) return;
            if (dgvExDateKeluar.Rows.Count > 0)
            {
                // Removing a row does not raise CellValueChanged, so the total must be recomputed
                // explicitly below.
                dgvExDateKeluar.Rows.RemoveAt(i);
            }
            HitungTotal();
        }
        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally. Ok does the same, but
            // only after validation.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Any exception during validation, for example a cell that fails to parse, is shown as a
        /// message and the dialog stays open.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            try
            {
                // Both sides are parsed back from label text formatted by FormatCurr, so the
                // totals are compared at display precision rather than as raw sums.
                if (MyConvert.ToDouble(lbJumlahExDate.Text) != MyConvert.ToDouble(lbExDateDiperlukan.Text))
                {
                    MessageBox.Show("Terdapat Selisih Jumlah Expire Date Yang di Perlukan dengan Jumlah Expire Date yang di Masukkan.\n\rPeriksa kembali Expire Date yang anda masukkan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The per-row limit is checked only after the total matches. The first row that
                // issues more than it holds is selected, and the dialog stays open.
                for (int i = 0; i < dgvExDateKeluar.Rows.Count; i++)
                {
                    // Example: a row showing 14 available with 15 entered fails here, while 14
                    // entered passes.
                    if (MyConvert.ToDouble(dgvExDateKeluar.Rows[i].Cells["JUMLAHKELUAR"].Value.ToString()) > MyConvert.ToDouble(dgvExDateKeluar.Rows[i].Cells["JUMLAHTERSEDIA"].Value.ToString()))
                    {
                        MessageBox.Show("Jumlah Keluar Tidak Boleh Lebih Besar Dari Jumlah Tersedia.\n\rPeriksa kembali Expire Date yang anda masukkan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvExDateKeluar.Rows[i].Cells["JUMLAHKELUAR"].Selected = true;
                        return;
                    }
                }
                // Setting OK closes a modal dialog. The allocated quantities stay in
                // dgvExDateKeluar for the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmExDateOut_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the cancel button so both paths behave the same.
            if (e.KeyCode == Keys.Escape) btnBatal.PerformClick();
        }

        /// <summary>
        /// The handler runs each time a cell is painted and reformats only the two quantity
        /// columns. Other columns keep the grid's own formatting.
        /// </summary>
        private void dgvExDateKeluar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvExDateKeluar.Columns["JUMLAHTERSEDIA"].Index || e.ColumnIndex == dgvExDateKeluar.Columns["JUMLAHKELUAR"].Index)
            {
                try
                {
                    // Values that do not parse are left as they are.
                    e.Value = MyFunction.FormatCurr(MyConvert.ToDouble(e.Value.ToString()));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Sums JUMLAHKELUAR, writes the formatted total to its label, and compares the two labels
        /// after parsing both back.
        /// </summary>
        private void HitungTotal()
        {
            try
            {
                totalJumlahExDate = 0;
                for (int i = 0; i < dgvExDateKeluar.Rows.Count; i++)
                {                    
                    // The total is always recomputed from every row rather than adjusted, so
                    // deletes and edits only need to call this method.
                    totalJumlahExDate = totalJumlahExDate + MyConvert.ToDouble(dgvExDateKeluar["JUMLAHKELUAR", i].Value.ToString());
                }                
                lbJumlahExDate.Text = MyFunction.FormatCurr(totalJumlahExDate);
                // Example: with 10 required, rows of 4 and 6 give 10 and the warning is hidden,
                // while rows of 4 and 5 give 9 and the warning is shown.
                if (MyConvert.ToDouble(lbJumlahExDate.Text) != MyConvert.ToDouble(lbExDateDiperlukan.Text))
                    lbSelisihExDate.Visible = true;
                else
                    lbSelisihExDate.Visible = false;
            }
            catch
            {
                // If a cell fails to parse, the label shows the sum up to that row, and the
                // mismatch warning keeps its previous visibility.
                lbJumlahExDate.Text =MyFunction.FormatCurr(totalJumlahExDate);
            }
        }
        private void dgvExDateKeluar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The column can be missing while SetDataGrid rebuilds the grid, so the lookup is
                // guarded first. Setting JUMLAHKELUAR from code also lands here, so the total is
                // refreshed while rows load.
                if (dgvExDateKeluar.Columns["JUMLAHKELUAR"] != null && e.ColumnIndex == dgvExDateKeluar.Columns["JUMLAHKELUAR"].Index)
                {
                    HitungTotal();
                }
            }
            catch
            {

            }
        }       
        /// <summary>
        /// Disposes the container when one was created, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: a bottom button bar, a summary panel above it, and the grid filling
        /// the rest. panel20001, panel10001 and lbInfoDataMaster are not declared in this class, so
        /// they come from frmStandar. The three grid columns added here are placeholders that
        /// SetDataGrid clears. The handlers are wired here: the four button clicks, CellFormatting
        /// and CellValueChanged on the grid, and KeyDown on the form.
        /// </summary>
        private void InitializeComponent()
        {
            panel4 = new Panel();
            btnHapus = new Button();
            btnHapusSemua = new Button();
            btnBatal = new Button();
            btnSimpan = new Button();
            panel2 = new Panel();
            lbSelisihExDate = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            lbJumlahExDate = new Label();
            lbExDateDiperlukan = new Label();
            lbKodeBarang = new Label();
            dgvExDateKeluar = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            Jumlah = new DataGridViewTextBoxColumn();
            Keluar = new DataGridViewTextBoxColumn();
            panel20001.SuspendLayout();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)dgvExDateKeluar).BeginInit();
            SuspendLayout();
            // 
            // panel20001
            // 
            panel20001.Size = new Size(458, 55);
            // 
            // panel10001
            // 
            panel10001.Size = new Size(418, 2);
            // 
            // lbInfoDataMaster
            // 
            lbInfoDataMaster.AutoSize = false;
            lbInfoDataMaster.Location = new Point(35, 3);
            lbInfoDataMaster.Size = new Size(388, 47);
            lbInfoDataMaster.Text = "Daftar Expire Date - Nama Barang";
            lbInfoDataMaster.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(221, 221, 221);
            panel4.Controls.Add(btnHapus);
            panel4.Controls.Add(btnHapusSemua);
            panel4.Controls.Add(btnBatal);
            panel4.Controls.Add(btnSimpan);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(0, 330);
            panel4.Name = "panel4";
            panel4.Size = new Size(458, 38);
            panel4.TabIndex = 5;
            // 
            // btnHapus
            // 
            btnHapus.Location = new Point(5, 7);
            btnHapus.Name = "btnHapus";
            btnHapus.Size = new Size(62, 25);
            btnHapus.TabIndex = 10;
            btnHapus.Text = "&Hapus";
            btnHapus.Click += btnHapus_Click;
            // 
            // btnHapusSemua
            // 
            btnHapusSemua.Location = new Point(70, 7);
            btnHapusSemua.Name = "btnHapusSemua";
            btnHapusSemua.Size = new Size(87, 25);
            btnHapusSemua.TabIndex = 9;
            btnHapusSemua.Text = "Hapus &Semua";
            btnHapusSemua.Click += btnHapusSemua_Click;
            // 
            // btnBatal
            // 
            btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBatal.Location = new Point(325, 7);
            btnBatal.Name = "btnBatal";
            btnBatal.Size = new Size(62, 25);
            btnBatal.TabIndex = 1;
            btnBatal.Text = "&Batal";
            btnBatal.Click += btnBatal_Click;
            // 
            // btnSimpan
            // 
            btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSimpan.Location = new Point(390, 7);
            btnSimpan.Name = "btnSimpan";
            btnSimpan.Size = new Size(62, 25);
            btnSimpan.TabIndex = 0;
            btnSimpan.Text = "&Ok";
            btnSimpan.Click += btnSimpan_Click;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(238, 238, 238);
            panel2.Controls.Add(lbSelisihExDate);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(lbJumlahExDate);
            panel2.Controls.Add(lbExDateDiperlukan);
            panel2.Controls.Add(lbKodeBarang);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 270);
            panel2.Name = "panel2";
            panel2.Size = new Size(458, 60);
            panel2.TabIndex = 102;
            // 
            // lbSelisihExDate
            // 
            lbSelisihExDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbSelisihExDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbSelisihExDate.ForeColor = Color.Red;
            lbSelisihExDate.Location = new Point(283, 5);
            lbSelisihExDate.Name = "lbSelisihExDate";
            lbSelisihExDate.Size = new Size(169, 46);
            lbSelisihExDate.TabIndex = 9;
            lbSelisihExDate.Text = "Terdapat Selisih \r\nExDate di Perlukan dengan Jumlah ExDate di Keluarkan";
            lbSelisihExDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(3, 46);
            label5.Name = "label5";
            label5.Size = new Size(154, 13);
            label5.TabIndex = 5;
            label5.Text = "Jumlah ExDate di Keluarkan: ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 26);
            label4.Name = "label4";
            label4.Size = new Size(112, 13);
            label4.TabIndex = 4;
            label4.Text = "ExDate di Perlukan : ";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 5);
            label3.Name = "label3";
            label3.Size = new Size(82, 13);
            label3.TabIndex = 3;
            label3.Text = "Kode Barang : ";
            // 
            // lbJumlahExDate
            // 
            lbJumlahExDate.Location = new Point(115, 46);
            lbJumlahExDate.Name = "lbJumlahExDate";
            lbJumlahExDate.Size = new Size(71, 13);
            lbJumlahExDate.TabIndex = 8;
            lbJumlahExDate.Text = "100";
            lbJumlahExDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbExDateDiperlukan
            // 
            lbExDateDiperlukan.Location = new Point(117, 26);
            lbExDateDiperlukan.Name = "lbExDateDiperlukan";
            lbExDateDiperlukan.Size = new Size(69, 13);
            lbExDateDiperlukan.TabIndex = 7;
            lbExDateDiperlukan.Text = "100";
            lbExDateDiperlukan.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbKodeBarang
            // 
            lbKodeBarang.Location = new Point(82, 5);
            lbKodeBarang.Name = "lbKodeBarang";
            lbKodeBarang.Size = new Size(104, 13);
            lbKodeBarang.TabIndex = 6;
            lbKodeBarang.Text = "B-001";
            lbKodeBarang.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dgvExDateKeluar
            // 
            dgvExDateKeluar.AllowUserToAddRows = false;
            dgvExDateKeluar.AllowUserToDeleteRows = false;
            dgvExDateKeluar.AllowUserToResizeRows = false;
            dgvExDateKeluar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvExDateKeluar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExDateKeluar.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, Jumlah, Keluar });
            dgvExDateKeluar.Dock = DockStyle.Fill;
            dgvExDateKeluar.Location = new Point(0, 55);
            dgvExDateKeluar.Name = "dgvExDateKeluar";
            dgvExDateKeluar.RowHeadersVisible = false;
            dgvExDateKeluar.Size = new Size(458, 215);
            dgvExDateKeluar.TabIndex = 105;
            dgvExDateKeluar.CellFormatting += dgvExDateKeluar_CellFormatting;
            dgvExDateKeluar.CellValueChanged += dgvExDateKeluar_CellValueChanged;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.FillWeight = 150F;
            dataGridViewTextBoxColumn1.HeaderText = "Expire Date";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Jumlah
            // 
            Jumlah.HeaderText = "Jumlah Tersedia";
            Jumlah.Name = "Jumlah";
            Jumlah.ReadOnly = true;
            // 
            // Keluar
            // 
            Keluar.HeaderText = "Jumlah Keluar";
            Keluar.Name = "Keluar";
            Keluar.ReadOnly = true;
            // 
            // frmExDateOut
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(458, 368);
            Controls.Add(dgvExDateKeluar);
            Controls.Add(panel2);
            Controls.Add(panel4);
            Name = "frmExDateOut";
            Text = "Keluarkan Expire Date";
            KeyDown += frmExDateOut_KeyDown;
            Controls.SetChildIndex(panel20001, 0);
            
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(panel2, 0);
            Controls.SetChildIndex(dgvExDateKeluar, 0);
            panel20001.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)dgvExDateKeluar).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Control fields created and positioned by InitializeComponent.
        /// </summary>
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Panel panel2;
        private Label lbSelisihExDate;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label lbJumlahExDate;
        private Label lbExDateDiperlukan;
        private Label lbKodeBarang;
        /// <summary>
        /// Public, so code outside the form can read the batch rows and their JUMLAHKELUAR values
        /// after the dialog returns.
        /// </summary>
        public DataGridView dgvExDateKeluar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Jumlah;
        private DataGridViewTextBoxColumn Keluar;
        private Button btnHapus;
        private Button btnHapusSemua;
    }
}
