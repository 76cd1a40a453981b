/*
 * A modal dialog that creates or edits one row of the GUDANG table: its code, its name, a
 * DEPARTMENT key and an optional cards key. A caller uses Run to set the edit flag and row key,
 * which loads any existing row into the text boxes and then shows the form. The two lookup buttons
 * open frmDataPopUp and keep the chosen key in the text box's Tag, while the Text shows the
 * matching name. Saving checks code and name, builds one update-or-insert statement matched on
 * NOINDEX, and reloads PublicTableAdapter.dtGudang on success. HapusDataGudang deletes a row by
 * key after a confirmation and is independent of the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BriviVan.Data_Master
{
    public class frmDataGudang : frmStandar
    {
        /// <summary>
        /// NOINDEX of the row being edited; for a new row btnSimpan_Click replaces it with a fresh
        /// key before building the statement.
        /// </summary>
        string _idDataGudang;
        Panel panel4;
        Button btnBatal;
        Button btnSimpan;
        TextBox txtKode;
        TextBox txtNama;
        TextBox txtDept;
        TextBox txtPenanggungJawab;
        private BriviVan.Components.ButtonImg btnKode;
        private BriviVan.Components.ButtonImg btnDepartment;

        /// <summary>
        /// Set by Run; false makes Shown fill the default department and makes Simpan fetch a new
        /// key.
        /// </summary>
        private bool _isEdited = true;
        private IContainer components = null;

        public frmDataGudang()
        {
            this.InitializeComponent();
            lbInfoDataMaster.Text = "Masukkan Data Gudang";
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            MyFunction.SettingImageCari(btnKode);
            MyFunction.SettingImageCari(btnDepartment);
        }
        public void HapusDataGudang(string idDataGudang)
        {
            // Quotes are doubled because the key is concatenated into SQL literals below.
            string idGudang = MyConvert.ToStr(idDataGudang).Replace("'", "''");
            // Read before the prompt so the confirmation and the error text can both show the
            // name.
            string namaGudang = FirebirdAccess.GetFieldResult("select namagudang from gudang where noindex = '" + idGudang + "'", "namagudang");
            try
            {
                if (MessageBox.Show("Apakah Anda Yakin Menghapus Data Gudang '" + namaGudang + "'??", "Konfirmasi",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    FirebirdAccess.RunQuery("delete from gudang where noindex = '"+idGudang+"'");
            }
            catch (Exception ex)
            {
                // Any exception from the delete is reported with this message, followed by the
                // exception text.
                MessageBox.Show("Tidak Dapat Menghapus Data Gudang '" + namaGudang + "' karena telah digunakan."+Environment.NewLine+ex.Message);
            }
        }

        /// <summary>
        /// Fields must be set before SetDefaultValue reads _idDataGudang; ShowDialog then blocks
        /// until the form closes.
        /// </summary>
        public void Run(bool isEdited, string idDataGudang)
        {
            _isEdited = isEdited;
            _idDataGudang = idDataGudang;
            SetDefaultValue();
            ShowDialog();
        }
        private void SetDefaultValue()
        {
            try
            {
                // The inner join drops a row whose DEPTID has no DEPARTMENT match, leaving the
                // boxes empty; the left join keeps rows without a cards match, giving an empty
                // name.
                string sql = "select g.*, d.DEPTNAME, c.nama as namaPenanggungjawab from gudang g inner join DEPARTMENT d on g.DEPTID = d.DEPTID left outer join cards c on g.PENANGGUNGJAWAB = c.noindex where g.noindex = '" + MyConvert.ToStr(_idDataGudang).Replace("'", "''") + "'";

                DataTable dt = FirebirdAccess.GetDataTable(sql);
                // With zero rows nothing is filled; with several, the last one wins.
                foreach (DataRow dr in dt.Rows)
                {
                    txtKode.Text = dr["KODEGUDANG"].ToString();
                    txtNama.Text = dr["NAMAGUDANG"].ToString();
                    // Tag keeps the raw key that Simpan writes back; Text only displays the name.
                    txtPenanggungJawab.Tag = dr["PENANGGUNGJAWAB"];
                    txtPenanggungJawab.Text = dr["namaPenanggungjawab"].ToString();
                    txtDept.Tag = dr["deptid"];
                    txtDept.Text = dr["DEPTNAME"].ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false at the first empty field and focuses it, checking code before name;
        /// whitespace-only text passes because it is compared with "".
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }
            else 
                if (txtNama.Text == "")
                {
                    MessageBox.Show("Nama Tidak Boleh Kosong");
                    txtNama.Focus();
                    return false;
                }
            return true;
        }

        private void frmDataGudang_Load(object sender, EventArgs e)
        {

        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;
            try
            {
                if (!_isEdited)
                {
                    // The key must exist before the values clause below is built.
                    _idDataGudang = FirebirdAccess.GetTableNoindex("GUDANG");
                }
                string penanggung_jawab = "";
                // An empty Tag becomes an unquoted SQL null; otherwise the key is quoted, e.g. Tag
                // 15 gives '15'.
                if (MyConvert.ToStr(txtPenanggungJawab.Tag) == "")
                    penanggung_jawab = "null";
                else
                    penanggung_jawab = "'" + MyConvert.ToStr(txtPenanggungJawab.Tag).Replace("'", "''") + "'";
                string sSQLCek = "";
                List<string> sSQLList = new List<string>();
                // Matching on NOINDEX lets the same statement update an existing row or insert a
                // new one.
                sSQLList.Add("update or insert into GUDANG(");
                sSQLList.Add("NOINDEX, KODEGUDANG, NAMAGUDANG, DEPTID, PENANGGUNGJAWAB");
                sSQLList.Add(") values (");
                sSQLList.Add("'" + MyConvert.ToStr(_idDataGudang).Replace("'", "''") + "', '" + txtKode.Text.Replace("'", "''") + "', '" +
                          txtNama.Text.Replace("'", "''") + "', '"
                          + MyConvert.ToStr(txtDept.Tag).Replace("'", "''") + "', " + penanggung_jawab);

                sSQLList.Add(") MATCHING (NOINDEX);");
                foreach (string s in sSQLList)
                    sSQLCek += s;
                if (sSQLCek != "")
                {
                    // The cache reloads only when RunQuery reports success, but the form closes
                    // either way; an exception skips Close and leaves the form open with the
                    // message.
                    if (FirebirdAccess.RunQuery(sSQLCek))
                        PublicTableAdapter.dtGudang = FirebirdAccess.GetDataTable("select * from gudang");
                }
                Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDataGudang_Shown(object sender, EventArgs e)
        {
            // Shown runs after Run's SetDefaultValue, so for a new row the default department is
            // filled in after loading; its value goes into the SQL unquoted.
            if (!_isEdited)
            {
                txtDept.Tag = Variables.DefaultDept;
                txtDept.Text = FirebirdAccess.GetFieldResult("select DEPTNAME from DEPARTMENT where DEPTID=" + Variables.DefaultDept.ToString(), "DEPTNAME");
            }
        }

        /// <summary>
        /// Wired to btnKode, the search button beside txtPenanggungJawab; the chosen key comes from
        /// the static frmDataPopUp.resultKey.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtPenanggungJawab.Tag = frmDataPopUp.resultKey;               
                txtPenanggungJawab.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + MyConvert.ToStr(frmDataPopUp.resultKey).Replace("'", "''") + "'", "nama");
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to btnDepartment; the name is looked up by the returned key, and the Tag is stored
        /// as a string.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey.ToString());
                txtDept.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void frmDataGudang_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through btnBatal so it closes the form the same way as the button.
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        /// <summary>
        /// Replaces every apostrophe with a backtick when the box loses focus, e.g. "A'B" becomes
        /// "A`B".
        /// </summary>
        private void txtKode_Leave(object sender, EventArgs e)
        {
            string kode = txtKode.Text;
            string kode2 = "";
            for (int i = 0; i < kode.Length; i++)
            {
                if (kode[i].ToString() != "'")
                    kode2 += kode[i].ToString();
                else
                    kode2 += "`";
            }
            txtKode.Text = kode2;
        }

        /// <summary>
        /// Same apostrophe-to-backtick rewrite as txtKode_Leave, applied to the name.
        /// </summary>
        private void txtNama_Leave(object sender, EventArgs e)
        {
            string kode = txtNama.Text;
            string kode2 = "";
            for (int i = 0; i < kode.Length; i++)
            {
                if (kode[i].ToString() != "'")
                    kode2 += kode[i].ToString();
                else
                    kode2 += "`";
            }
            txtNama.Text = kode2;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only when disposing is true.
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
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.txtPenanggungJawab = new System.Windows.Forms.TextBox();
            this.btnKode = new BriviVan.Components.ButtonImg();
            this.btnDepartment = new BriviVan.Components.ButtonImg();
            var label1 = new System.Windows.Forms.Label();
            var label2 = new System.Windows.Forms.Label();
            var label3 = new System.Windows.Forms.Label();
            var label4 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnKode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDepartment)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(403, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(363, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(141, 14);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 69);
            label1.Name = "kODEGUDANGLabel";
            label1.Size = new System.Drawing.Size(84, 13);
            label1.TabIndex = 86;
            label1.Text = "Kode Gudang :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 94);
            label2.Name = "nAMAGUDANGLabel";
            label2.Size = new System.Drawing.Size(81, 13);
            label2.TabIndex = 87;
            label2.Text = "Nama Gudang";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 144);
            label3.Name = "dEPTIDLabel";
            label3.Size = new System.Drawing.Size(76, 13);
            label3.TabIndex = 88;
            label3.Text = "Departemen :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 118);
            label4.Name = "pENGANGGUNGJAWABLabel";
            label4.Size = new System.Drawing.Size(115, 13);
            label4.TabIndex = 89;
            label4.Text = "Penanggung Jawab :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 168);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(403, 38);
            this.panel4.TabIndex = 3;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(272, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(336, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(121, 66);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(140, 22);
            this.txtKode.TabIndex = 87;
            this.txtKode.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(121, 91);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(252, 22);
            this.txtNama.TabIndex = 1;
            this.txtNama.Leave += new System.EventHandler(this.txtNama_Leave);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(121, 141);
            this.txtDept.Name = "txtDept";
            this.txtDept.Size = new System.Drawing.Size(252, 22);
            this.txtDept.TabIndex = 89;
            // 
            // txtPenanggungJawab
            // 
            this.txtPenanggungJawab.Location = new System.Drawing.Point(121, 116);
            this.txtPenanggungJawab.Name = "txtPenanggungJawab";
            this.txtPenanggungJawab.Size = new System.Drawing.Size(252, 22);
            this.txtPenanggungJawab.TabIndex = 2;

            btnKode.Cursor = System.Windows.Forms.Cursors.Hand;
            btnKode.DialogResult = System.Windows.Forms.DialogResult.None;
            btnKode.DownImage = null;
            btnKode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnKode.HoverImage = null;
            btnKode.Location = new System.Drawing.Point(376, 116);
            btnKode.Name = "btnKode";
            btnKode.NormalImage = null;
            btnKode.Size = new System.Drawing.Size(22, 22);
            btnKode.TabIndex = 125;
            btnKode.TabStop = false;
            btnKode.Tag = "600";
            btnKode.Text = "Cari";
            btnKode.Click += new System.EventHandler(button2_Click);

            btnDepartment.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDepartment.DialogResult = System.Windows.Forms.DialogResult.None;
            btnDepartment.DownImage = null;
            btnDepartment.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnDepartment.HoverImage = null;
            btnDepartment.Location = new System.Drawing.Point(376, 141);
            btnDepartment.Name = "btnDepartment";
            btnDepartment.NormalImage = null;
            btnDepartment.Size = new System.Drawing.Size(22, 22);
            btnDepartment.TabIndex = 126;
            btnDepartment.TabStop = false;
            btnDepartment.Tag = "600";
            btnDepartment.Text = "Cari";
            btnDepartment.Click += new System.EventHandler(button1_Click);
            // 
            // frmDataGudang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 206);
            this.Controls.Add(this.btnDepartment);
            this.Controls.Add(this.btnKode);
            this.Controls.Add(this.txtPenanggungJawab);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataGudang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Gudang";
            this.Load += new System.EventHandler(this.frmDataGudang_Load);
            this.Shown += new System.EventHandler(this.frmDataGudang_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataGudang_KeyDown);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.txtPenanggungJawab, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.btnKode, 0);
            this.Controls.SetChildIndex(this.btnDepartment, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnKode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDepartment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
