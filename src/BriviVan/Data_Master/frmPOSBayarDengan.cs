/*
 * Lists the rows of POS_BAYARDENGAN and lets the user add, edit or delete them. The form loads the
 * rows when it is built. Baru and Edit open frmPOS_InputBayarDengan as a modal dialog, and Hapus
 * asks before it deletes. Every action ends in LoadData, so the grid always shows the table as it
 * is after the action. Rows are picked by the hidden noindex column that IdTerpilih reads.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// List of the POS payment methods (POS_BAYARDENGAN) of Data > POS > Pembayaran; Baru and Edit
    /// open frmPOS_InputBayarDengan for one row, Hapus removes the selected one.
    /// </summary>
    public class frmPOSBayarDengan : frmStandar
    {
        private DataGridView dgvBayarDengan;
        private Panel panel4;
        private Button btnBaru;
        private Button btnEdit;
        private Button btnHapus;
        private Button btnTutup;
        private System.ComponentModel.IContainer components = null;

        public frmPOSBayarDengan()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Daftar - Pembayaran POS";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvBayarDengan);
            LoadData();
        }

        internal void LoadData()
        {
            // Binding a new DataTable replaces the grid's columns and rows with the current
            // contents of the table.
            dgvBayarDengan.DataSource = FirebirdAccess.GetDataTable("select noindex, nama, charge from POS_BAYARDENGAN order by noindex");
            // The columns are hidden or renamed only when the query returned the three expected
            // columns. Column 0 stays hidden but still holds the noindex.
            if (dgvBayarDengan.Columns.Count == 3)
            {
                dgvBayarDengan.Columns[0].Visible = false;
                dgvBayarDengan.Columns[1].HeaderText = "Nama";
                dgvBayarDengan.Columns[2].HeaderText = "Charge (%)";
            }
        }

        private int IdTerpilih()
        {
            // Gives -1 when there is no current row, for example when the table is empty. Edit and
            // Hapus then do nothing.
            return dgvBayarDengan.CurrentRow == null ? -1 : MyConvert.ToInt32(dgvBayarDengan.CurrentRow.Cells[0].Value);
        }

        private void btnBaru_Click(object sender, EventArgs e)
        {
            frmPOS_InputBayarDengan f = new frmPOS_InputBayarDengan();
            // Id 0 with false opens the input form for a new row.
            f.Run(0, false);
            f.ShowDialog(this);
            // The grid reloads however the dialog was closed, so cancelling costs only a refresh.
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (IdTerpilih() < 0) return;
            frmPOS_InputBayarDengan f = new frmPOS_InputBayarDengan();
            // IdTerpilih is read again here. Nothing changes the current row between the two
            // reads.
            f.Run(IdTerpilih(), true);
            f.ShowDialog(this);
            LoadData();
        }

        internal void Hapus(int id)
        {
            // The confirmation shows the row's nama, looked up again by noindex.
            if (MessageBox.Show("Apakah anda yakin menghapus data '" + FirebirdAccess.MyLookup("nama", "POS_BAYARDENGAN", "noindex", id.ToString()) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                FirebirdAccess.RunQuery(SqlParam.Format("delete from POS_BAYARDENGAN where noindex = {0}", id));
            // The grid reloads even when the user answers No.
            LoadData();
        }

        private void btnHapus_Click(object sender, EventArgs e)
        {
            if (IdTerpilih() >= 0) Hapus(IdTerpilih());
        }

        private void btnTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvBayarDengan = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBaru = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnHapus = new System.Windows.Forms.Button();
            this.btnTutup = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBayarDengan)).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(456, 60);
            this.panel10001.Size = new System.Drawing.Size(416, 2);
            this.dgvBayarDengan.AllowUserToAddRows = false;
            this.dgvBayarDengan.ReadOnly = true;
            this.dgvBayarDengan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBayarDengan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBayarDengan.Location = new System.Drawing.Point(10, 66);
            this.dgvBayarDengan.Size = new System.Drawing.Size(436, 260);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Size = new System.Drawing.Size(456, 38);
            this.btnBaru.Location = new System.Drawing.Point(10, 7);
            this.btnBaru.Size = new System.Drawing.Size(62, 25);
            this.btnBaru.Text = "&Baru";
            this.btnBaru.Click += new System.EventHandler(this.btnBaru_Click);
            this.btnEdit.Location = new System.Drawing.Point(76, 7);
            this.btnEdit.Size = new System.Drawing.Size(62, 25);
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnHapus.Location = new System.Drawing.Point(142, 7);
            this.btnHapus.Size = new System.Drawing.Size(62, 25);
            this.btnHapus.Text = "&Hapus";
            this.btnHapus.Click += new System.EventHandler(this.btnHapus_Click);
            this.btnTutup.Location = new System.Drawing.Point(384, 7);
            this.btnTutup.Size = new System.Drawing.Size(62, 25);
            this.btnTutup.Text = "&Tutup";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            this.panel4.Controls.Add(this.btnBaru);
            this.panel4.Controls.Add(this.btnEdit);
            this.panel4.Controls.Add(this.btnHapus);
            this.panel4.Controls.Add(this.btnTutup);
            this.ClientSize = new System.Drawing.Size(456, 372);
            this.Controls.Add(this.dgvBayarDengan);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPOSBayarDengan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pembayaran POS";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBayarDengan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
