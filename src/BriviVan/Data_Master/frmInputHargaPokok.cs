/*
 * Prompts for one item's cost price and passes it back through the static HPP. InputHPP must run
 * before the dialog is shown: it resets HPP and shows the item. Only a value above zero accepted
 * by Simpan ends the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Asks for the cost price of an item whose cost Persediaan cannot work out (no purchase
    /// yet). The value entered is left in the static HPP; cancelling leaves 0.
    /// </summary>
    public class frmInputHargaPokok : frmStandar
    {
        /// <summary>
        /// Static, so the caller reads it after the dialog closes, and every instance shares it.
        /// </summary>
        public static double HPP = 0;

        private TextBox txtBarang;
        private TextBox txtHPP;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmInputHargaPokok()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Masukkan Harga Pokok";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        public void InputHPP(string kodeBarang)
        {
            // Resetting here means closing with Batal or the window button leaves 0, never an
            // older item's value.
            HPP = 0;
            // Two lookups on the inventory row with this noindex give the code and the name, shown
            // as "code - name".
            txtBarang.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", kodeBarang) + " - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", kodeBarang);
        }

        internal bool Simpan()
        {
            double hpp = MyConvert.ToDouble(txtHPP.Text);
            // Zero and negative values are refused and focus returns to the field, so the dialog
            // stays open.
            if (hpp <= 0)
            {
                MessageBox.Show("Harga Pokok Harus Lebih Besar Dari 0");
                txtHPP.Focus();
                return false;
            }
            HPP = hpp;
            // Setting DialogResult closes the modal dialog, with HPP already holding the new
            // value.
            DialogResult = DialogResult.OK;
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Simpan();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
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
            this.txtBarang = new System.Windows.Forms.TextBox();
            this.txtHPP = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(416, 60);
            this.panel10001.Size = new System.Drawing.Size(376, 2);
            MasterLayout.AddField(this, "Barang :", this.txtBarang, 70, 259);
            MasterLayout.AddField(this, "Harga Pokok :", this.txtHPP, 96, 150);
            this.txtBarang.ReadOnly = true;
            this.txtHPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 416);
            this.btnSimpan.Text = "&Ok";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(416, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInputHargaPokok";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Harga Pokok";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
