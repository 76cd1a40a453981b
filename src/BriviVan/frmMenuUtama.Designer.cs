namespace BriviVan
{
    partial class frmMenuUtama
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
            this.btnBukaData = new System.Windows.Forms.Button();
            this.btnBuatDataBaru = new System.Windows.Forms.Button();
            this.btnDataContoh = new System.Windows.Forms.Button();
            this.btnRestoreData = new System.Windows.Forms.Button();
            this.btnKeluar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBukaData
            // 
            this.btnBukaData.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnBukaData.Location = new System.Drawing.Point(110, 80);
            this.btnBukaData.Name = "btnBukaData";
            this.btnBukaData.Size = new System.Drawing.Size(200, 32);
            this.btnBukaData.TabIndex = 0;
            this.btnBukaData.Text = "Buka Data";
            // 
            // btnBuatDataBaru
            // 
            this.btnBuatDataBaru.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBuatDataBaru.Location = new System.Drawing.Point(110, 122);
            this.btnBuatDataBaru.Name = "btnBuatDataBaru";
            this.btnBuatDataBaru.Size = new System.Drawing.Size(200, 32);
            this.btnBuatDataBaru.TabIndex = 1;
            this.btnBuatDataBaru.Text = "Buat Data Baru";
            // 
            // btnDataContoh
            // 
            this.btnDataContoh.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnDataContoh.Location = new System.Drawing.Point(110, 164);
            this.btnDataContoh.Name = "btnDataContoh";
            this.btnDataContoh.Size = new System.Drawing.Size(200, 32);
            this.btnDataContoh.TabIndex = 2;
            this.btnDataContoh.Text = "Data Contoh";
            // 
            // btnRestoreData
            // 
            this.btnRestoreData.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnRestoreData.Location = new System.Drawing.Point(110, 206);
            this.btnRestoreData.Name = "btnRestoreData";
            this.btnRestoreData.Size = new System.Drawing.Size(200, 32);
            this.btnRestoreData.TabIndex = 3;
            this.btnRestoreData.Text = "Restore Data";
            // 
            // btnKeluar
            // 
            this.btnKeluar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKeluar.Location = new System.Drawing.Point(110, 248);
            this.btnKeluar.Name = "btnKeluar";
            this.btnKeluar.Size = new System.Drawing.Size(200, 32);
            this.btnKeluar.TabIndex = 4;
            this.btnKeluar.Text = "Keluar";
            // 
            // frmMenuUtama
            // 
            this.AcceptButton = this.btnBukaData;
            this.CancelButton = this.btnKeluar;
            this.ClientSize = new System.Drawing.Size(421, 310);
            this.Controls.Add(this.btnBukaData);
            this.Controls.Add(this.btnBuatDataBaru);
            this.Controls.Add(this.btnDataContoh);
            this.Controls.Add(this.btnRestoreData);
            this.Controls.Add(this.btnKeluar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMenuUtama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Utama";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnBukaData;
        private System.Windows.Forms.Button btnBuatDataBaru;
        private System.Windows.Forms.Button btnDataContoh;
        private System.Windows.Forms.Button btnRestoreData;
        private System.Windows.Forms.Button btnKeluar;
    }
}
