/*
 * Holds the automatic selling price settings in two static fields, so they outlive each dialog and
 * keep their values for the rest of the process. The constructor copies the statics into the
 * controls. Simpan copies them back and closes with Yes, while Batal closes with Cancel and
 * changes nothing.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Settings of the automatic selling price of the front page's "Set Harga Jual": the base
    /// (hitungBerdasar "HargaPokok" or "HargaBeli") and the markup percentage (persenHarga). The
    /// caller reads both statics after the dialog closes with Yes.
    /// </summary>
    public class frmHargaJualOtomatis : frmStandar
    {
        /// <summary>
        /// Only "HargaBeli" selects the second combo entry. Any other value shows as Harga Pokok.
        /// </summary>
        public static string hitungBerdasar = "HargaPokok";
        public static double persenHarga = 0;

        private ComboBox cbHitungBerdasar;
        private TextBox txtPersen;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmHargaJualOtomatis()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Harga Jual Otomatis";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // Runs after InitializeComponent, because the combo items must exist before an index
            // is chosen.
            cbHitungBerdasar.SelectedIndex = hitungBerdasar == "HargaBeli" ? 1 : 0;
            txtPersen.Text = persenHarga.ToString();
        }

        internal bool Simpan()
        {
            hitungBerdasar = cbHitungBerdasar.SelectedIndex == 1 ? "HargaBeli" : "HargaPokok";
            persenHarga = MyConvert.ToDouble(txtPersen.Text);
            // Setting DialogResult on a modal form closes it, so this step also ends the dialog.
            // Simpan always returns true.
            DialogResult = DialogResult.Yes;
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Simpan();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel and leaves both statics as they were.
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbHitungBerdasar = new System.Windows.Forms.ComboBox();
            this.txtPersen = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(386, 60);
            this.panel10001.Size = new System.Drawing.Size(346, 2);
            this.cbHitungBerdasar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHitungBerdasar.Items.AddRange(new object[] { "Harga Pokok", "Harga Beli" });
            MasterLayout.AddField(this, "Hitung Berdasar :", this.cbHitungBerdasar, 70, 150);
            MasterLayout.AddField(this, "Persen (%) :", this.txtPersen, 96, 80);
            this.txtPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 386);
            this.btnSimpan.Text = "&Ok";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(386, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmHargaJualOtomatis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Harga Jual Otomatis";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
