using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// The Ok/Batal dialog around one grid shared by frmSerialMasuk, frmSerialKeluar and frmExDateIN:
    /// the required quantity in lbJumlah above the grid, Ok runs the form's Simpan (which sets
    /// DialogResult OK when the rows fit), Batal cancels.
    /// </summary>
    public abstract class frmGridDialog : frmStandar
    {
        private DataGridView dgv;
        private bool akhiriEdit;
        protected Label lbJumlah;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;

        internal abstract bool Simpan();

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (akhiriEdit) dgv.EndEdit();
            Simpan();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ends the form's InitializeComponent once the grid has its columns (after BeginInit and
        /// SuspendLayout): lays out lbJumlah, the grid and the Ok/Batal bar on a form lebar wide.
        /// With akhiriEdit Ok first ends the edit of the current cell.
        /// </summary>
        protected void SusunDialog(DataGridView dgv, string judul, int lebar, bool bolehTambahBaris, bool akhiriEdit)
        {
            this.dgv = dgv;
            this.akhiriEdit = akhiriEdit;
            this.lbJumlah = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(lebar, 60);
            this.panel10001.Size = new System.Drawing.Size(lebar - 40, 2);
            this.lbJumlah.AutoSize = true;
            this.lbJumlah.Location = new System.Drawing.Point(10, 66);
            dgv.Location = new System.Drawing.Point(10, 86);
            dgv.Size = new System.Drawing.Size(lebar - 20, 250);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, lebar);
            this.btnSimpan.Text = "&Ok";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(lebar, 382);
            this.Controls.Add(this.lbJumlah);
            this.Controls.Add(dgv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = judul;
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgv);
            dgv.ReadOnly = false;
            dgv.AllowUserToAddRows = bolehTambahBaris;
        }
    }
}
