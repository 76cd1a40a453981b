/*
 * Lists each table name in frmExportImportJson.TabelMaster beside its current row count, read with
 * one count query per table. The columns are built in InitializeComponent, and RunInfoExportImport
 * fills the grid each time it is called.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// File > Export / Import > Info: the tables that Export Data writes and Import Data reads
    /// (frmExportImportJson.TabelMaster), with the number of rows each holds in the open company.
    /// </summary>
    public class frmInfoExportImport : frmStandar
    {
        private DataGridView dgvInfo;
        private Panel panel4;
        private Button btnTutup;
        private System.ComponentModel.IContainer components = null;

        public frmInfoExportImport()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Info Export / Import Data";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvInfo);
        }

        public void RunInfoExportImport()
        {
            // Clearing first means a second call replaces the rows instead of adding a second set.
            dgvInfo.Rows.Clear();
            // Each table name goes straight into its own count(*) query, so the grid shows the
            // tables in TabelMaster order.
            foreach (string t in frmExportImportJson.TabelMaster)
                dgvInfo.Rows.Add(t, MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from " + t, "jumlah")));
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
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTutup = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(386, 60);
            this.panel10001.Size = new System.Drawing.Size(346, 2);
            this.dgvInfo.Columns.Add("TABEL", "Tabel");
            this.dgvInfo.Columns.Add("JUMLAH", "Jumlah Data");
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.ReadOnly = true;
            this.dgvInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(10, 66);
            this.dgvInfo.Size = new System.Drawing.Size(366, 290);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Size = new System.Drawing.Size(386, 38);
            this.btnTutup.Location = new System.Drawing.Point(314, 7);
            this.btnTutup.Size = new System.Drawing.Size(62, 25);
            this.btnTutup.Text = "&Tutup";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            this.panel4.Controls.Add(this.btnTutup);
            this.ClientSize = new System.Drawing.Size(386, 402);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInfoExportImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info Export / Import";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
