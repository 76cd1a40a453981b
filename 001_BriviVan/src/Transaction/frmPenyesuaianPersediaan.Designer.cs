namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.TextBox txtGudangTujuan;
        private System.Windows.Forms.DataGridView dgvPenyesuaian;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDBARANG;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.TextBox txtAkunPenyesuaian;
        private System.Windows.Forms.TextBox txtNoPesananCabang;
    }
}
