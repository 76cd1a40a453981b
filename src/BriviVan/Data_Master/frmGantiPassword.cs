/*
 * A dialog for changing a user's password. RunChangePwd puts the username in the form and shows
 * the dialog. It then checks the old password by counting users rows whose USERNAME and encrypted
 * USERPWD both match. If a row matches, it requires the two new-password boxes to agree before it
 * updates that row. Every string spliced into the SQL first goes through EscapeSql, and SetLayout
 * styles the labels once, at construction.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmGantiPassword : frmStandar
    {
        public TextBox txtPassword;

        private Label label2;

        public TextBox txtNama;

        private Label label1;
        private Panel panel4;
        private Button btnOk;
        private Button btnBatal;
        public TextBox txtPasswordBaru;

        private Label label3;

        public TextBox txtRePasswordBaru;

        private Label label4;

        private System.ComponentModel.IContainer components = null;

        public frmGantiPassword()
        {
            InitializeComponent();
            SetLayout(this);
        }

        private void InitializeComponent()
        {
            txtPassword = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtNama = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            btnOk = new System.Windows.Forms.Button();
            btnBatal = new System.Windows.Forms.Button();
            txtPasswordBaru = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtRePasswordBaru = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            panel20001.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // panel20001
            // 
            panel20001.Size = new System.Drawing.Size(373, 60);
            // 
            // panel10001
            // 
            panel10001.Size = new System.Drawing.Size(333, 2);
            // 
            // lbInfoDataMaster
            // 
            lbInfoDataMaster.Location = new System.Drawing.Point(100, 14);
            lbInfoDataMaster.Size = new System.Drawing.Size(172, 15);
            lbInfoDataMaster.Text = "Masukkan Password Baru Anda";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(131, 92);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(216, 22);
            txtPassword.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(25, 95);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(91, 13);
            label2.TabIndex = 99;
            label2.Text = "Password Lama :";
            // 
            // txtNama
            // 
            txtNama.Location = new System.Drawing.Point(131, 66);
            txtNama.Name = "txtNama";
            txtNama.Size = new System.Drawing.Size(216, 22);
            txtNama.TabIndex = 90;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(25, 69);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 98;
            label1.Text = "Username :";
            // 
            // panel4
            // 
            panel4.Controls.Add(btnOk);
            panel4.Controls.Add(btnBatal);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 191);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(373, 38);
            panel4.TabIndex = 3;
            // 
            // btnOk
            // 
            btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(302, 7);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(62, 25);
            btnOk.TabIndex = 0;
            btnOk.Text = "&Ok";
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // btnBatal
            // 
            btnBatal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBatal.Location = new System.Drawing.Point(239, 7);
            btnBatal.Name = "btnBatal";
            btnBatal.Size = new System.Drawing.Size(62, 25);
            btnBatal.TabIndex = 1;
            btnBatal.Text = "&Batal";
            // 
            // txtPasswordBaru
            // 
            txtPasswordBaru.Location = new System.Drawing.Point(131, 117);
            txtPasswordBaru.Name = "txtPasswordBaru";
            txtPasswordBaru.PasswordChar = '*';
            txtPasswordBaru.Size = new System.Drawing.Size(216, 22);
            txtPasswordBaru.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(25, 120);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(89, 13);
            label3.TabIndex = 101;
            label3.Text = "Password Baru :";
            // 
            // txtRePasswordBaru
            // 
            txtRePasswordBaru.Location = new System.Drawing.Point(131, 142);
            txtRePasswordBaru.Name = "txtRePasswordBaru";
            txtRePasswordBaru.PasswordChar = '*';
            txtRePasswordBaru.Size = new System.Drawing.Size(216, 22);
            txtRePasswordBaru.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(25, 145);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(106, 13);
            label4.TabIndex = 103;
            label4.Text = "Re-Password Baru :";
            // 
            // frmGantiPassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(373, 229);
            Controls.Add(txtRePasswordBaru);
            Controls.Add(label4);
            Controls.Add(txtPasswordBaru);
            Controls.Add(label3);
            Controls.Add(txtPassword);
            Controls.Add(label2);
            Controls.Add(txtNama);
            Controls.Add(label1);
            Controls.Add(panel4);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmGantiPassword";
            Text = "Ganti Password";
            Controls.SetChildIndex(panel20001, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(txtNama, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtPassword, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(txtPasswordBaru, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(txtRePasswordBaru, 0);
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            panel4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        public void SetLayout(Control ctrl)
        {
            lbInfoDataMaster.Text = "Ganti Password Data Pengguna";
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // Iterates a copy of the child list because SendToBack reorders the parent's Controls
            // collection while the loop runs.
            foreach (Control childCtrl in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Matches the exact type, so controls derived from Label keep their own colour and
                // order.
                if (childCtrl.GetType() == typeof(Label))
                {
                    childCtrl.BackColor = Color.Transparent;
                    childCtrl.SendToBack();
                }
                SetLayout(childCtrl);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        public void RunChangePwd(string Username)
        {
            txtNama.Text = Username;
            // Any result but OK, including Batal, returns without touching the database.
            if (frm.GantiPassword.ShowDialog(frm.MainForm) != DialogResult.OK)
            {
                return;
            }
            // The typed old password is encrypted before the comparison because USERPWD is
            // compared against encrypted text. A count of zero means the username or the old
            // password is wrong.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from users where USERNAME='" + EscapeSql(txtNama.Text) + "' and USERPWD='" + EscapeSql(Crypto.EncryptString(txtPassword.Text)) + "'", "jumlah")) <= 0)
            {
                MessageBox.Show("Username atau Password Lama Tidak Benar.\n\rSilahkan cek kembali Username atau Password yang anda masukkan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtNama.Focus();
                txtPassword.Clear();
                txtPasswordBaru.Clear();
                txtRePasswordBaru.Clear();
            }
            else if (txtPasswordBaru.Text != txtRePasswordBaru.Text)
            {
                MessageBox.Show("Password baru tidak sama dengan Re-Password Baru.\n\rPeriksa Kembali Password baru yang anda masukkan.");
                txtPasswordBaru.Focus();
                txtRePasswordBaru.Clear();
            }
            else
            {
                // USERPWD receives the encrypted new password, while APIPWD receives the typed
                // text as it is.
                FirebirdAccess.RunQuery("Update Users Set USERPWD='" + EscapeSql(Crypto.EncryptString(txtPasswordBaru.Text)) + "', APIPWD='" + EscapeSql(txtPasswordBaru.Text) + "' where username='" + EscapeSql(txtNama.Text) + "'");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
