using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MyComponents;

namespace BriviVan.Data_Master
{
    public class frmMasukkanMultiDiskon : Form
    {
        /// <summary>
        /// These are static, so values outlive the form and are shared by all instances. Batal
        /// leaves the previous values in place.
        /// </summary>
        public static double Diskon1;
        public static double Diskon2;
        public static double Diskon3;

        private TextBox txtDiskon3;
        private Label label2;
        private TextBox txtDiskon2;
        private Label label1;
        private TextBox txtDiskon1;
        private Label label13;
        private Panel panel4;
        private Button btnCetakStruk;
        private Button btnBatal;

        private IContainer components = null;

        public frmMasukkanMultiDiskon()
        {
            InitializeComponent();

        }

        private void btnCetakStruk_Click(object sender, EventArgs e)
        {
            // The values are percentages as typed, e.g. 20, 5, 0, with no range check.
            Diskon1 = MyConvert.ToDouble(txtDiskon1.Text);
            Diskon2 = MyConvert.ToDouble(txtDiskon2.Text);
            Diskon3 = MyConvert.ToDouble(txtDiskon3.Text);
            // Setting DialogResult closes the modal dialog. Callers must test for Yes, not OK.
            DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text boxes start at 20, 5 and 0, so pressing Simpan without edits stores those
        /// values. Layout is suspended while the controls are built, so it is calculated only once
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDiskon3 = new TextBox();
            this.label2 = new Label();
            this.txtDiskon2 = new TextBox();
            this.label1 = new Label();
            this.txtDiskon1 = new TextBox();
            this.label13 = new Label();
            this.panel4 = new Panel();
            this.btnCetakStruk = new Button();
            this.btnBatal = new Button();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDiskon3
            // 
            this.txtDiskon3.Location = new Point(126, 54);
            this.txtDiskon3.Name = "txtDiskon3";
            this.txtDiskon3.Size = new Size(146, 20);
            this.txtDiskon3.TabIndex = 84;
            this.txtDiskon3.Text = "0";
            this.txtDiskon3.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(10, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 17);
            this.label2.TabIndex = 88;
            this.label2.Text = "Diskon 3 (%) :";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDiskon2
            // 
            this.txtDiskon2.BackColor = SystemColors.Window;
            this.txtDiskon2.Location = new Point(126, 28);
            this.txtDiskon2.Name = "txtDiskon2";
            this.txtDiskon2.ReadOnly = false;
            this.txtDiskon2.Size = new Size(146, 20);
            this.txtDiskon2.TabIndex = 83;
            this.txtDiskon2.Text = "5";
            this.txtDiskon2.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 17);
            this.label1.TabIndex = 87;
            this.label1.Text = "Diskon 2 (%) :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDiskon1
            // 
            this.txtDiskon1.Location = new Point(126, 2);
            this.txtDiskon1.Name = "txtDiskon1";
            this.txtDiskon1.Size = new Size(146, 20);
            this.txtDiskon1.TabIndex = 82;
            this.txtDiskon1.Text = "20";
            this.txtDiskon1.TextAlign = HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(10, 2);
            this.label13.Name = "label13";
            this.label13.Size = new Size(110, 17);
            this.label13.TabIndex = 86;
            this.label13.Text = "Diskon 1 (%) :";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(238, 238, 238);
            this.panel4.Controls.Add(this.btnCetakStruk);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(284, 44);
            this.panel4.TabIndex = 85;
            // 
            // btnCetakStruk
            // 
            this.btnCetakStruk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCetakStruk.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCetakStruk.Location = new Point(163, 7);
            this.btnCetakStruk.Name = "btnCetakStruk";
            this.btnCetakStruk.Size = new Size(118, 30);
            this.btnCetakStruk.TabIndex = 0;
            this.btnCetakStruk.Text = "[F12] - &Simpan";
            this.btnCetakStruk.UseVisualStyleBackColor = true;
            this.btnCetakStruk.Click += new EventHandler(this.btnCetakStruk_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.DialogResult = DialogResult.Cancel;
            this.btnBatal.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnBatal.Location = new Point(72, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(89, 30);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "[Esc] - &Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            // 
            // frmMasukkanMultiDiskon
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 120);
            this.Controls.Add(this.txtDiskon3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDiskon2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDiskon1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMasukkanMultiDiskon";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Masukkan Multi Diskon";
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
