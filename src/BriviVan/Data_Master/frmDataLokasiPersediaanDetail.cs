/*
 * A modal WinForms dialog links one inventory item to a storage location and a warehouse through a
 * row in INVLOCATION_DETAIL, using Firebird queries. Run records the mode and keys, fills the item
 * fields (and in edit mode the current location and warehouse), then blocks in ShowDialog. The
 * lookup buttons open frmDataPopUp and put the chosen key in each text box's Tag, while Text only
 * shows codes and names. Saving validates those Tags and builds an UPDATE or INSERT from them.
 * HapusDataLokasiPersediaanDetail works without showing the form: it confirms with the user and
 * deletes one row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmDataLokasiPersediaanDetail : frmStandar
    {
        #region "DIM variable"

        /// <summary>
        /// Key of the INVLOCATION_DETAIL row being edited; Run sets it, and only the UPDATE's where
        /// clause reads it.
        /// </summary>
        private string _idLokasiDetail;
        private string _idBarang;
        /// <summary>
        /// Run overwrites this before the dialog appears; it decides whether the existing link is
        /// loaded and whether saving updates or inserts.
        /// </summary>
        private bool _isEdited = true;
        
        #endregion

        private BriviVan.Components.ButtonImg btnGudang;
        private System.Windows.Forms.TextBox txtKodeLokasi;
        private System.Windows.Forms.TextBox txtNamaLokasi;
        private System.Windows.Forms.TextBox txtGudang;
        private BriviVan.Components.ButtonImg btnLokasi;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtKodeBarang;
        private System.Windows.Forms.TextBox txtNamaBarang;
        private System.ComponentModel.IContainer components = null;

        public frmDataLokasiPersediaanDetail()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(btnGudang);
            MyFunction.SettingImageCari(btnLokasi);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Brien
        /// becomes O''Brien; a null value becomes an empty string.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        
        public void HapusDataLokasiPersediaanDetail(string idLokasiDetail)
        {
            // With inner joins, a link whose location, warehouse or item row is missing returns no
            // rows, and the prompt then shows empty quotes.
            string sql = "" +
                "select inv.nama as namabarang, invlok.namalokasi, g.namagudang " +
                "from INVLOCATION_DETAIL invlokd " +
                "inner join INV_LOCATION invlok on invlokd.idlokasi = invlok.noindex " +
                "inner join GUDANG g on invlokd.idgudang = g.noindex " +
                "inner join INVENTORY inv on invlokd.idbarang = inv.noindex " +
                "where invlokd.noindex = '" + SqlValue(idLokasiDetail) + "'";

            string namabarang = "";
            DataTable dt = FirebirdAccess.GetDataTable(sql);
            // The loop keeps only the last row, so the text describes at most one link.
            foreach (DataRow dr in dt.Rows)
            {
                namabarang = "Barang : " + dr["namabarang"].ToString() + "\nLokasi : " + dr["namalokasi"].ToString() + "\nGudang : " + dr["namagudang"].ToString();
            }

            if (MessageBox.Show("Apakah anda yakin menghapus data '" + namabarang + "' ??", "Konfirmasi", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A failed delete is only shown in a message box, so the caller gets no signal of
                // success or failure.
                try
                {
                    FirebirdAccess.HapusDataTable("INVLOCATION_DETAIL", "noindex", idLokasiDetail);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The item is always looked up from idBarang first, so a new link starts with the item
        /// fields filled and the location and warehouse empty.
        /// </summary>
        public void Run(bool isEdited, string idLokasiDetail, string idBarang)
        {
            _isEdited = isEdited;
            _idLokasiDetail = idLokasiDetail;
            _idBarang = idBarang;
            string sql = "" +
                "select inv.noindex, inv.kode, inv.nama " +
                "from inventory inv " +
                "where noindex = '" + SqlValue(idBarang) + "'";

            DataTable dt = FirebirdAccess.GetDataTable(sql);
            foreach (DataRow dr in dt.Rows)
            {
                txtKodeBarang.Tag = dr["noindex"].ToString();
                txtKodeBarang.Text = dr["kode"].ToString();
                txtNamaBarang.Text = dr["nama"].ToString();
            }

            // In edit mode the item fields are filled again from the stored link, so that row's
            // item replaces the one loaded from idBarang.
            if (_isEdited)
            {
                sql = "" +
                    "select inv.noindex as idBarang, inv.kode as kodebarang, inv.nama as namabarang, " +
                    "invlok.noindex as idLokasi, invlok.kodelokasi, invlok.namalokasi, " +
                    "g.noindex as idGudang, g.namagudang " +
                    "from INVLOCATION_DETAIL invlokd " +
                    "inner join INV_LOCATION invlok on invlokd.idlokasi = invlok.noindex " +
                    "inner join GUDANG g on invlokd.idgudang = g.noindex " +
                    "inner join INVENTORY inv on invlokd.idbarang = inv.noindex " +
                    "where invlokd.noindex = '" + SqlValue(idLokasiDetail) + "'";

                dt = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    txtKodeBarang.Tag = dr["idBarang"].ToString();
                    txtKodeBarang.Text = dr["kodebarang"].ToString();
                    txtNamaBarang.Text = dr["namabarang"].ToString();                    

                    txtKodeLokasi.Tag = dr["idLokasi"].ToString();
                    txtKodeLokasi.Text = dr["kodelokasi"].ToString();
                    txtNamaLokasi.Text = dr["namalokasi"].ToString();

                    txtGudang.Tag = dr["idGudang"].ToString();
                    txtGudang.Text = dr["namagudang"].ToString();
                }

            }
            // Blocks until Batal, Escape or a successful save closes the form.
            this.ShowDialog();
        }

        /// <summary>
        /// Only the Tag keys are checked, not the visible text. The location is checked before the
        /// warehouse, and only the first failure is reported; the item is not checked.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (MyConvert.ToStr(txtKodeLokasi.Tag) == "")
            {
                MessageBox.Show("Lokasi Tidak Boleh Kosong");
                txtKodeLokasi.Focus();
                return false;
            }
            else if(MyConvert.ToStr(txtGudang.Tag) == "")
            {
                MessageBox.Show("Gudang Tidak Boleh Kosong");
                txtGudang.Focus();
                return false;
            }

            return true;
        }

        private void btnLokasi_Click(object sender, EventArgs e)
        {
            // A new popup is created on each click and stored in the shared frm.DataPopUp; the
            // chosen key is then read from the static frmDataPopUp.resultKey.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataLokasiPersediaan();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // If the key matches no row, the location fields keep their previous values.
                string sql = " select noindex, KODELOKASI, NAMALOKASI from INV_LOCATION where noindex = '" + SqlValue(frmDataPopUp.resultKey) + "'";
                DataTable dt = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    txtKodeLokasi.Tag = dr["noindex"].ToString();
                    txtKodeLokasi.Text = dr["kodelokasi"].ToString();
                    txtNamaLokasi.Text = dr["namalokasi"].ToString();
                }
            }
        }

        private void btnGudang_Click(object sender, EventArgs e)
        {
            // When Fitur.MultiGudang is false the lookup never opens, so the warehouse Tag keeps
            // whatever Run loaded; for a new link it stays empty and CekSebelumSimpan refuses to
            // save.
            if (!Fitur.MultiGudang) return;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The name comes from a separate single-field query, while the Tag stores the raw
                // popup key.
                txtGudang.Text = FirebirdAccess.GetFieldResult("select NAMAGUDANG from GUDANG where NOINDEX = '" + SqlValue(frmDataPopUp.resultKey) + "'", "NAMAGUDANG");
                txtGudang.Tag = frmDataPopUp.resultKey;
            }   
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDataLokasiPersediaanDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }
        
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;            
            try
            {
                string sql = "";
                // Both statements take their keys from the Tags set by Run or by the lookups,
                // never from the text the user sees.
                if(_isEdited)
                    sql = "update INVLOCATION_DETAIL set IDBARANG = '" + SqlValue(MyConvert.ToStr(txtKodeBarang.Tag)) + "', IDLOKASI = '" + SqlValue(MyConvert.ToStr(txtKodeLokasi.Tag)) + "', IDGUDANG = '" + SqlValue(MyConvert.ToStr(txtGudang.Tag)) + "' where noindex = '" + SqlValue(_idLokasiDetail) + "'";
                else
                    sql = "insert into INVLOCATION_DETAIL (idbarang, idlokasi, idgudang) values ('" + SqlValue(MyConvert.ToStr(txtKodeBarang.Tag)) + "', '" + SqlValue(MyConvert.ToStr(txtKodeLokasi.Tag)) + "', '" + SqlValue(MyConvert.ToStr(txtGudang.Tag)) + "'); ";

                // The form closes only when the script reports success; otherwise it stays open
                // with the entered values so the user can retry.
                if (FirebirdAccess.RunSQLScript(sql))
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: item rows at the top, then location, then warehouse, with Simpan and
        /// Batal docked in a bottom panel; the labels are locals and live on only through the
        /// Controls collection.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label kODELOKASILabel;
            System.Windows.Forms.Label nAMALOKASILabel;
            System.Windows.Forms.Label pENANGGUNGJAWABLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            this.txtKodeLokasi = new System.Windows.Forms.TextBox();
            this.txtNamaLokasi = new System.Windows.Forms.TextBox();
            this.txtGudang = new System.Windows.Forms.TextBox();
            this.btnLokasi = new BriviVan.Components.ButtonImg();
            this.btnGudang = new BriviVan.Components.ButtonImg();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKodeBarang = new System.Windows.Forms.TextBox();
            this.txtNamaBarang = new System.Windows.Forms.TextBox();
            kODELOKASILabel = new System.Windows.Forms.Label();
            nAMALOKASILabel = new System.Windows.Forms.Label();
            pENANGGUNGJAWABLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLokasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(416, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(376, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(98, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(219, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Lokasi Persediaan Detail";
            // 
            // kODELOKASILabel
            // 
            kODELOKASILabel.AutoSize = true;
            kODELOKASILabel.Location = new System.Drawing.Point(9, 115);
            kODELOKASILabel.Name = "kODELOKASILabel";
            kODELOKASILabel.Size = new System.Drawing.Size(74, 13);
            kODELOKASILabel.TabIndex = 127;
            kODELOKASILabel.Text = "Kode Lokasi :";
            // 
            // nAMALOKASILabel
            // 
            nAMALOKASILabel.AutoSize = true;
            nAMALOKASILabel.Location = new System.Drawing.Point(9, 140);
            nAMALOKASILabel.Name = "nAMALOKASILabel";
            nAMALOKASILabel.Size = new System.Drawing.Size(77, 13);
            nAMALOKASILabel.TabIndex = 129;
            nAMALOKASILabel.Text = "Nama Lokasi :";
            // 
            // pENANGGUNGJAWABLabel
            // 
            pENANGGUNGJAWABLabel.AutoSize = true;
            pENANGGUNGJAWABLabel.Location = new System.Drawing.Point(9, 165);
            pENANGGUNGJAWABLabel.Name = "pENANGGUNGJAWABLabel";
            pENANGGUNGJAWABLabel.Size = new System.Drawing.Size(55, 13);
            pENANGGUNGJAWABLabel.TabIndex = 131;
            pENANGGUNGJAWABLabel.Text = "Gudang :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 65);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(79, 13);
            label1.TabIndex = 136;
            label1.Text = "Kode Barang :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(9, 90);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(82, 13);
            label2.TabIndex = 138;
            label2.Text = "Nama Barang :";
            // 
            // txtKodeLokasi
            // 
            this.txtKodeLokasi.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeLokasi.Location = new System.Drawing.Point(97, 112);
            this.txtKodeLokasi.Name = "txtKodeLokasi";
            this.txtKodeLokasi.ReadOnly = true;
            this.txtKodeLokasi.Size = new System.Drawing.Size(286, 22);
            this.txtKodeLokasi.TabIndex = 128;
            // 
            // txtNamaLokasi
            // 
            this.txtNamaLokasi.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaLokasi.Location = new System.Drawing.Point(97, 137);
            this.txtNamaLokasi.Name = "txtNamaLokasi";
            this.txtNamaLokasi.ReadOnly = true;
            this.txtNamaLokasi.Size = new System.Drawing.Size(286, 22);
            this.txtNamaLokasi.TabIndex = 130;
            // 
            // txtGudang
            // 
            this.txtGudang.Location = new System.Drawing.Point(97, 162);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.Size = new System.Drawing.Size(286, 22);
            this.txtGudang.TabIndex = 132;
            // 
            // btnLokasi
            // 
            this.btnLokasi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLokasi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLokasi.DownImage = null;
            this.btnLokasi.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnLokasi.HoverImage = null;
            this.btnLokasi.Location = new System.Drawing.Point(386, 112);
            this.btnLokasi.Name = "btnLokasi";
            this.btnLokasi.NormalImage = null;
            this.btnLokasi.Size = new System.Drawing.Size(22, 22);
            this.btnLokasi.TabIndex = 134;
            this.btnLokasi.TabStop = false;
            this.btnLokasi.Tag = "600";
            this.btnLokasi.Text = "Cari";
            this.btnLokasi.Click += new System.EventHandler(this.btnLokasi_Click);
            // 
            // btnGudang
            // 
            this.btnGudang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new System.Drawing.Point(386, 162);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new System.Drawing.Size(22, 22);
            this.btnGudang.TabIndex = 133;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new System.EventHandler(this.btnGudang_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 192);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(416, 38);
            this.panel4.TabIndex = 135;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(284, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(349, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKodeBarang
            // 
            this.txtKodeBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeBarang.Location = new System.Drawing.Point(97, 62);
            this.txtKodeBarang.Name = "txtKodeBarang";
            this.txtKodeBarang.ReadOnly = true;
            this.txtKodeBarang.Size = new System.Drawing.Size(286, 22);
            this.txtKodeBarang.TabIndex = 137;
            // 
            // txtNamaBarang
            // 
            this.txtNamaBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaBarang.Location = new System.Drawing.Point(97, 87);
            this.txtNamaBarang.Name = "txtNamaBarang";
            this.txtNamaBarang.ReadOnly = true;
            this.txtNamaBarang.Size = new System.Drawing.Size(286, 22);
            this.txtNamaBarang.TabIndex = 139;
            // 
            // frmDataLokasiPersediaanDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 230);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtNamaBarang);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtKodeBarang);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnLokasi);
            this.Controls.Add(this.btnGudang);
            this.Controls.Add(kODELOKASILabel);
            this.Controls.Add(this.txtKodeLokasi);
            this.Controls.Add(nAMALOKASILabel);
            this.Controls.Add(this.txtNamaLokasi);
            this.Controls.Add(pENANGGUNGJAWABLabel);
            this.Controls.Add(this.txtGudang);
            this.Name = "frmDataLokasiPersediaanDetail";
            this.Text = "Lokasi Persediaan Detail";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataLokasiPersediaanDetail_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.txtGudang, 0);
            this.Controls.SetChildIndex(pENANGGUNGJAWABLabel, 0);
            this.Controls.SetChildIndex(this.txtNamaLokasi, 0);
            this.Controls.SetChildIndex(nAMALOKASILabel, 0);
            this.Controls.SetChildIndex(this.txtKodeLokasi, 0);
            this.Controls.SetChildIndex(kODELOKASILabel, 0);
            this.Controls.SetChildIndex(this.btnGudang, 0);
            this.Controls.SetChildIndex(this.btnLokasi, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtKodeBarang, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtNamaBarang, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLokasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
