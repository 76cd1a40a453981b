namespace BriviVan.Data_Master
{
    partial class frmDataBank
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.lbSubDept = new System.Windows.Forms.Label();
            this.txtNomorRekening = new System.Windows.Forms.TextBox();
            this.txtKantorCabang = new System.Windows.Forms.TextBox();
            this.txtNamaPemilik = new System.Windows.Forms.TextBox();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.txtTelp = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtKontakPerson = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(369, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(329, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(124, 14);
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(4, 73);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(73, 13);
            aCC_NAMELabel.TabIndex = 99;
            aCC_NAMELabel.Text = "Norek Bank :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 121);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 13);
            label1.TabIndex = 103;
            label1.Text = "Kantor Cabang :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 145);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 13);
            label2.TabIndex = 106;
            label2.Text = "Alamat :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 211);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 108;
            label3.Text = "Telp :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(4, 234);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(30, 13);
            label4.TabIndex = 110;
            label4.Text = "Fax :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(4, 259);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(87, 13);
            label5.TabIndex = 112;
            label5.Text = "Kontak Person :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 281);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(369, 38);
            this.panel4.TabIndex = 8;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(237, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(301, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // lbSubDept
            // 
            this.lbSubDept.AutoSize = true;
            this.lbSubDept.Location = new System.Drawing.Point(4, 97);
            this.lbSubDept.Name = "lbSubDept";
            this.lbSubDept.Size = new System.Drawing.Size(81, 13);
            this.lbSubDept.TabIndex = 102;
            this.lbSubDept.Text = "Nama Pemilik :";
            // 
            // txtNomorRekening
            // 
            this.txtNomorRekening.Location = new System.Drawing.Point(97, 70);
            this.txtNomorRekening.Name = "txtNomorRekening";
            this.txtNomorRekening.Size = new System.Drawing.Size(259, 22);
            this.txtNomorRekening.TabIndex = 1;
            // 
            // txtKantorCabang
            // 
            this.txtKantorCabang.Location = new System.Drawing.Point(97, 118);
            this.txtKantorCabang.Name = "txtKantorCabang";
            this.txtKantorCabang.Size = new System.Drawing.Size(259, 22);
            this.txtKantorCabang.TabIndex = 3;
            // 
            // txtNamaPemilik
            // 
            this.txtNamaPemilik.Location = new System.Drawing.Point(97, 94);
            this.txtNamaPemilik.Name = "txtNamaPemilik";
            this.txtNamaPemilik.Size = new System.Drawing.Size(259, 22);
            this.txtNamaPemilik.TabIndex = 2;
            // 
            // txtAlamat
            // 
            this.txtAlamat.Location = new System.Drawing.Point(97, 142);
            this.txtAlamat.Multiline = true;
            this.txtAlamat.Name = "txtAlamat";
            this.txtAlamat.Size = new System.Drawing.Size(259, 64);
            this.txtAlamat.TabIndex = 4;
            // 
            // txtTelp
            // 
            this.txtTelp.Location = new System.Drawing.Point(97, 208);
            this.txtTelp.Name = "txtTelp";
            this.txtTelp.Size = new System.Drawing.Size(259, 22);
            this.txtTelp.TabIndex = 5;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(97, 232);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(259, 22);
            this.txtFax.TabIndex = 6;
            // 
            // txtKontakPerson
            // 
            this.txtKontakPerson.Location = new System.Drawing.Point(97, 256);
            this.txtKontakPerson.Name = "txtKontakPerson";
            this.txtKontakPerson.Size = new System.Drawing.Size(259, 22);
            this.txtKontakPerson.TabIndex = 7;
            // 
            // frmDataBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 319);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtKontakPerson);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtTelp);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtAlamat);
            this.Controls.Add(this.txtNamaPemilik);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtKantorCabang);
            this.Controls.Add(this.lbSubDept);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(this.txtNomorRekening);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Bank";
            this.Load += new System.EventHandler(this.frmDataBank_Load);
            this.Shown += new System.EventHandler(this.frmDataBank_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataBank_KeyDown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtNomorRekening, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.lbSubDept, 0);
            this.Controls.SetChildIndex(this.txtKantorCabang, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtNamaPemilik, 0);
            this.Controls.SetChildIndex(this.txtAlamat, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.txtTelp, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtFax, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtKontakPerson, 0);
            this.Controls.SetChildIndex(label5, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label lbSubDept;
        private System.Windows.Forms.TextBox txtNomorRekening;
        private System.Windows.Forms.TextBox txtKantorCabang;
        private System.Windows.Forms.TextBox txtNamaPemilik;
        private System.Windows.Forms.TextBox txtAlamat;
        private System.Windows.Forms.TextBox txtTelp;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox txtKontakPerson;
    }
}
