/*
 * Shows a username and password dialog in one of two modes. RunPassowrd sets the mode before the
 * dialog is shown. With isLogin, the OK click handler calls the service login and stores the
 * result in shared state. Both buttons close the dialog through their DialogResult.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Username and password dialog. Callers read txtNama/txtPassword after OK; when opened for
    /// the service login (RunPassowrd(.., true)) OK also logs in through ServiceFunction.login and
    /// leaves the token in MyDB.token ("" when the login fails) and the user in
    /// Variables.AppUserID/AppUserName.
    /// </summary>
    public class frmInputPassword : frmStandar
    {
        public TextBox txtNama;
        public TextBox txtPassword;

        private Label label1;
        private Label label2;
        private Panel panel4;
        private Button btnOk;
        private Button btnBatal;
        /// <summary>
        /// Set by RunPassowrd, and read when OK is clicked.
        /// </summary>
        private bool isLogin = false;

        private System.ComponentModel.IContainer components = null;

        public frmInputPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Verifikasi keeps the username given by the caller and asks only for the password.
        /// Login makes OK sign in to the service.
        /// </summary>
        public void RunPassowrd(bool isVerifikasi, bool isLogin = false)
        {
            this.isLogin = isLogin;
            // In verification the username field is disabled and keeps whatever text the caller
            // put in txtNama.
            txtNama.Enabled = !isVerifikasi;
            Text = isVerifikasi ? "Verifikasi" : "Login";
            lbInfoDataMaster.Text = "Masukkan Username dan Password";
            // Only the password is cleared, so a reused instance never shows an old password.
            txtPassword.Clear();
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes with OK even when the login fails.
        /// Callers must check MyDB.token rather than the result.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!isLogin)
                return;
            // The token is cleared before the call, so a failed or rejected login always leaves
            // "".
            MyDB.token = "";
            try
            {
                JObject jsonObj = JObject.Parse(ServiceFunction.login(txtNama.Text, txtPassword.Text));
                // Only status 0 counts as success. Any other status leaves the token empty and the
                // user variables unchanged.
                if (MyConvert.ToInt32(jsonObj["status"]) == 0)
                {
                    // The null-conditional ?[] lets a reply with no "data" object pass null rather
                    // than throw.
                    MyDB.token = MyConvert.ToStr(jsonObj["data"]?["token"]);
                    Variables.AppUserID = MyConvert.ToStr(jsonObj["data"]?["userid"]);
                    Variables.AppUserName = MyConvert.ToStr(jsonObj["data"]?["username"]);
                }
            }
            catch (Exception)
            {
                // Bad JSON or a failing service call ends here, again with an empty token.
                MyDB.token = "";
            }
        }

        private void InitializeComponent()
        {
            txtNama = new System.Windows.Forms.TextBox();
            txtPassword = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            btnOk = new System.Windows.Forms.Button();
            btnBatal = new System.Windows.Forms.Button();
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
            lbInfoDataMaster.Location = new System.Drawing.Point(96, 14);
            lbInfoDataMaster.Size = new System.Drawing.Size(180, 15);
            lbInfoDataMaster.Text = "Masukkan Username dan Password";
            // 
            // txtNama
            // 
            txtNama.Location = new System.Drawing.Point(131, 66);
            txtNama.Name = "txtNama";
            txtNama.Size = new System.Drawing.Size(216, 22);
            txtNama.TabIndex = 0;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(131, 92);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(216, 22);
            txtPassword.TabIndex = 1;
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
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(25, 95);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 13);
            label2.TabIndex = 99;
            label2.Text = "Password :";
            // 
            // panel4
            // 
            panel4.Controls.Add(btnOk);
            panel4.Controls.Add(btnBatal);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 131);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(373, 38);
            panel4.TabIndex = 2;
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
            // frmInputPassword
            // 
            AcceptButton = btnOk;
            CancelButton = btnBatal;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(373, 169);
            Controls.Add(txtPassword);
            Controls.Add(label2);
            Controls.Add(txtNama);
            Controls.Add(label1);
            Controls.Add(panel4);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmInputPassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Login";
            Controls.SetChildIndex(panel20001, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(txtNama, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtPassword, 0);
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            panel4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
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
