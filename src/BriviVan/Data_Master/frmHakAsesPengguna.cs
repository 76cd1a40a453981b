/*
 * Manages user accounts as a tree built from the users table, where each row's parent column
 * refers to another row's noindex. Rows are loaded into items as Category objects. buildtree turns
 * that flat list into nodes, starting at rows with an empty parent and recursing into their
 * children. Adding, editing, deleting and editing access rights each open another dialog. All of
 * them except adding first require the password of the selected user's parent, checked against the
 * encrypted USERPWD column through the shared frm.InputPassword dialog. After any change succeeds,
 * items is cleared, reloaded from the database, and the tree is rebuilt.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmHakAsesPengguna : frmStandar
    {
        private Panel panel4;
        private Button btnSimpan;
        private TreeView treeView1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the flat copy of the loaded user rows. The tree is always rebuilt from it, so it
        /// must be refilled from the database before buildtree runs after any change.
        /// </summary>
        List<Category> items = new List<Category>();

        public frmHakAsesPengguna()
        {
            InitializeComponent();
            SetLayout(this);
        }

        /// <summary>
        /// Walks every control recursively. Each call also resets the header text and loads the
        /// theme line image, so both happen once per control visited.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            lbInfoDataMaster.Text = "Daftar Data Pengguna";
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // Enumerates a snapshot because SendToBack reorders the Controls collection being
            // walked.
            foreach (Control childCtrl in ctrl.Controls.Cast<Control>().ToArray())
            {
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
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmHakAsesPengguna_Load(object sender, EventArgs e)
        {
            // Only rows with a NAMA value are loaded. A row whose parent is one of the skipped
            // rows is never reached from a root, so it does not appear in the tree.
            DataTable getUsers = FirebirdAccess.GetDataTable("Select * from users WHERE NAMA IS NOT NULL");

            foreach (DataRow row in getUsers.Rows)
            {
                // Column values are converted with ToString, so a NULL parent becomes an empty
                // string and marks the row as a root.
                items.Add(new Category(row["noindex"].ToString(), row["parent"].ToString(), row["username"].ToString()));
            }

            buildtree();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmInputPengguna inputPengguna = new frmInputPengguna();
            // Opens the user form in add mode, passing false and "-1" instead of an existing
            // noindex.
            inputPengguna.InputDataPengguna(false, "-1");
            if (inputPengguna.ShowDialog(this) == DialogResult.OK)
            {
                // Cleared first because otherwise reloading would add every user a second time and
                // the tree would show duplicates.
                items.Clear();

                DataTable getUsers = FirebirdAccess.GetDataTable("Select * from users WHERE NAMA IS NOT NULL");

                foreach (DataRow row in getUsers.Rows)
                {
                    items.Add(new Category(row["noindex"].ToString(), row["parent"].ToString(), row["username"].ToString()));
                }

                buildtree();
            }
        }

        private void buildtree()
        {
            treeView1.Nodes.Clear();

            // BeginUpdate and EndUpdate hold back repainting while the nodes are added one by one.
            treeView1.BeginUpdate();

            LoadBaseNodes();

            treeView1.EndUpdate();

            treeView1.Refresh();
        }

        private void LoadBaseNodes()
        {
            // Roots are the items whose ParentID is empty. For example, items (1, "", admin) and
            // (2, "1", kasir) produce root admin with child kasir.
            string ID = "";

            foreach (Category cat in items)
            {
                if (cat.ParentID == ID)
                {
                    TreeNode node = treeView1.Nodes.Add(cat.NodeText);

                    node.Tag = cat;

                    getChildren(node);
                }
            }
        }

        /// <summary>
        /// Each call scans the whole items list for rows whose ParentID equals this node's Noindex,
        /// so n users cost about n squared comparisons. Parent links must not form a loop, or the
        /// recursion never ends. An item is added under every node whose Noindex its ParentID
        /// matches.
        /// </summary>
        private void getChildren(TreeNode node)
        {
            TreeNode cNode = null;

            Category catt = (Category)node.Tag;

            foreach (Category cat in items)
            {
                if (cat.ParentID == catt.Noindex)
                {
                    cNode = node.Nodes.Add(cat.NodeText);

                    cNode.Tag = cat;

                    getChildren(cNode);
                }
            }

        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                string UserParent = ""; 
                // GetNodeCount(true) counts descendants at every depth, so any user that has
                // sub-users is refused.
                if (treeView1.SelectedNode.GetNodeCount(true) > 0)
                {
                    MessageBox.Show("Anda tidak dapat menghapus user yang memiliki sub.\n\rUntuk menghapus user '" + treeView1.SelectedNode.Text + "' silahkan hapus dulu sub dari user tersebut.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A root node has no Parent, so reading Parent.Text throws and the user's own name
                // is used instead. If no node is selected at all, the outer catch ends the handler
                // without a message.
                try
                {
                    UserParent = treeView1.SelectedNode.Parent.Text;
                }
                catch
                {
                    UserParent = treeView1.SelectedNode.Text;
                }

                // A fresh dialog is stored in the shared frm.InputPassword, and its username box
                // is locked to the parent's name, so only that account's password can pass the
                // check below.
                frm.InputPassword = new frmInputPassword();
                frm.InputPassword.txtNama.Enabled = false;
                frm.InputPassword.txtNama.Text = UserParent;
                frm.InputPassword.lbInfoDataMaster.Text = "Untuk menghapus user anda harus memasukkan password parent dari user tersebut.";
                frm.InputPassword.Text = "Verifikasi";

                if (frm.InputPassword.ShowDialog(this) == DialogResult.OK)
                {
                    // A positive count of rows with this username and encrypted password means the
                    // typed password is correct.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from users where USERNAME='" + EscapeSql(frm.InputPassword.txtNama.Text) + "' and USERPWD='" + EscapeSql(Crypto.EncryptString(frm.InputPassword.txtPassword.Text)) + "'", "jumlah")) > 0)
                    {
                        // Deletes by username, using the selected node's text rather than its
                        // noindex.
                        FirebirdAccess.HapusDataTable("users", "username", treeView1.SelectedNode.Text);

                        items.Clear();

                        DataTable getUsers = FirebirdAccess.GetDataTable("Select * from users WHERE NAMA IS NOT NULL");

                        foreach (DataRow row in getUsers.Rows)
                        {
                            items.Add(new Category(row["noindex"].ToString(), row["parent"].ToString(), row["username"].ToString()));
                        }

                        buildtree();
                    }
                    else
                    {
                        MessageBox.Show("Password yang anda masukkan tidak benar.");
                        return;
                    }
                }

                // Restores the shared dialog to its login wording. This runs after a cancelled
                // dialog or a completed change; a wrong password returns before reaching it.
                frm.InputPassword.lbInfoDataMaster.Text = "Masukkan Username dan Password";
                frm.InputPassword.txtNama.Enabled = true;
                frm.InputPassword.Text = "Login";
            }
            catch
            {

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string UserParent = "";
                // Editing is refused for any user that has sub-users, just as deleting is.
                if (treeView1.SelectedNode.GetNodeCount(true) > 0)
                {
                    MessageBox.Show("Anda tidak dapat mengedit user yang memiliki sub.\n\rUntuk mengedit user '" + treeView1.SelectedNode.Text + "' silahkan hapus dulu sub dari user tersebut.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    UserParent = treeView1.SelectedNode.Parent.Text;
                }
                catch
                {
                    UserParent = treeView1.SelectedNode.Text;
                }

                frm.InputPassword = new frmInputPassword();
                frm.InputPassword.txtNama.Enabled = false;
                frm.InputPassword.txtNama.Text = UserParent;
                frm.InputPassword.lbInfoDataMaster.Text = "Untuk mengedit user anda harus memasukkan password parent dari user tersebut.";
                frm.InputPassword.Text = "Edit User";

                if (frm.InputPassword.ShowDialog(this) == DialogResult.OK)
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from users where USERNAME='" + EscapeSql(frm.InputPassword.txtNama.Text) + "' and USERPWD='" + EscapeSql(Crypto.EncryptString(frm.InputPassword.txtPassword.Text)) + "'", "jumlah")) > 0)
                    {
                        frmInputPengguna inputPengguna = new frmInputPengguna();
                        // Looks up the selected user's noindex by username and passes it to the
                        // user form with true for edit mode.
                        inputPengguna.InputDataPengguna(true, FirebirdAccess.MyLookup("noindex", "users", "username", treeView1.SelectedNode.Text));
                        if (inputPengguna.ShowDialog(this) == DialogResult.OK)
                        {
                            items.Clear();

                            DataTable getUsers = FirebirdAccess.GetDataTable("Select * from users WHERE NAMA IS NOT NULL");

                            foreach (DataRow row in getUsers.Rows)
                            {
                                items.Add(new Category(row["noindex"].ToString(), row["parent"].ToString(), row["username"].ToString()));
                            }

                            buildtree();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Password yang anda masukkan tidak benar.");
                        return;
                    }
                }

                frm.InputPassword.lbInfoDataMaster.Text = "Masukkan Username dan Password";
                frm.InputPassword.txtNama.Enabled = true;
                frm.InputPassword.Text = "Login";
            }
            catch
            {

            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // The button labelled Tutup only closes the form.
            Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string UserParent = "";

                // Unlike edit and delete, this path does not check for sub-users, so any selected
                // user can have its access rights opened.
                try
                {
                    UserParent = treeView1.SelectedNode.Parent.Text;
                }
                catch
                {
                    UserParent = treeView1.SelectedNode.Text;
                }

                frm.InputPassword = new frmInputPassword();
                frm.InputPassword.txtNama.Enabled = false;
                frm.InputPassword.txtNama.Text = UserParent;
                frm.InputPassword.lbInfoDataMaster.Text = "Untuk mengedit Hak Akses user anda harus memasukkan password parent dari user tersebut.";
                frm.InputPassword.Text = "Edit User";

                if (frm.InputPassword.ShowDialog(this) == DialogResult.OK)
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from users where USERNAME='" + EscapeSql(frm.InputPassword.txtNama.Text) + "' and USERPWD='" + EscapeSql(Crypto.EncryptString(frm.InputPassword.txtPassword.Text)) + "'", "jumlah")) > 0)
                    {
                        frm.ManageUsers = new frmManageUsers();
                        // Passes the selected user's noindex, looked up from its username. No
                        // reload follows, so the tree stays as it was.
                        frm.ManageUsers.RunManageUser(FirebirdAccess.MyLookup("noindex", "Users", "username", treeView1.SelectedNode.Text));
                        frm.ManageUsers.ShowDialog(this);
                    }
                    else
                    {
                        MessageBox.Show("Password yang anda masukkan tidak benar.");
                        return;
                    }
                }

                frm.InputPassword.lbInfoDataMaster.Text = "Masukkan Username dan Password";
                frm.InputPassword.txtNama.Enabled = true;
                frm.InputPassword.Text = "Login";
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a left-docked tree beside a column of Baru, Edit and Hapus buttons, with the
        /// Hak Akses and close buttons on a bottom panel. The form's Load event starts the first
        /// tree build.
        /// </summary>
        private void InitializeComponent()
        {
            panel4 = new System.Windows.Forms.Panel();
            button4 = new System.Windows.Forms.Button();
            btnSimpan = new System.Windows.Forms.Button();
            treeView1 = new System.Windows.Forms.TreeView();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            panel20001.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // panel20001
            // 
            panel20001.Size = new System.Drawing.Size(406, 60);
            // 
            // panel10001
            // 
            panel10001.Size = new System.Drawing.Size(366, 2);
            // 
            // lbInfoDataMaster
            // 
            lbInfoDataMaster.Location = new System.Drawing.Point(140, 14);
            lbInfoDataMaster.Size = new System.Drawing.Size(125, 15);
            lbInfoDataMaster.Text = "Daftar Data Pengguna";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            panel4.Controls.Add(button4);
            panel4.Controls.Add(btnSimpan);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 268);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(406, 38);
            panel4.TabIndex = 91;
            // 
            // button4
            // 
            button4.Location = new System.Drawing.Point(3, 8);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(110, 23);
            button4.TabIndex = 96;
            button4.Text = "&Hak Akses";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(button4_Click);
            // 
            // btnSimpan
            // 
            btnSimpan.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnSimpan.Location = new System.Drawing.Point(338, 7);
            btnSimpan.Name = "btnSimpan";
            btnSimpan.Size = new System.Drawing.Size(62, 25);
            btnSimpan.TabIndex = 5;
            btnSimpan.Text = "&Tutup";
            btnSimpan.Click += new System.EventHandler(btnSimpan_Click);
            // 
            // treeView1
            // 
            treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            treeView1.Location = new System.Drawing.Point(0, 60);
            treeView1.Name = "treeView1";
            treeView1.Size = new System.Drawing.Size(290, 208);
            treeView1.TabIndex = 92;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(293, 61);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(110, 23);
            button1.TabIndex = 93;
            button1.Text = "&Baru";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(293, 85);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(110, 23);
            button2.TabIndex = 94;
            button2.Text = "Edit";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // button3
            // 
            button3.Location = new System.Drawing.Point(293, 109);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(110, 23);
            button3.TabIndex = 95;
            button3.Text = "&Hapus";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // frmHakAsesPengguna
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(406, 306);
            Controls.Add(button3);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(treeView1);
            Controls.Add(panel4);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmHakAsesPengguna";
            Text = "Data Pengguna";
            Load += new System.EventHandler(frmHakAsesPengguna_Load);
            Controls.SetChildIndex(panel20001, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(treeView1, 0);
            Controls.SetChildIndex(button1, 0);
            Controls.SetChildIndex(button2, 0);
            Controls.SetChildIndex(button3, 0);
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
