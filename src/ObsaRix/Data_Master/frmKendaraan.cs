/*
 * Edits one vehicle record at a time through a modal dialog bound to the BNK_KENDARAAN table of a
 * shared dataset. Run records the mode and the record key, then ShowDialog raises Load, which
 * fills the brand and vehicle tables, and then Shown, which either adds a new row (keyed in
 * AddingNew) or moves to the existing row. The owner key is held in txtPemilik.Tag, which is bound
 * to PEMILIK, while the owner name, address and phone are only displayed and are looked up from
 * the cards tables. Saving checks the plate number, commits the bound edits and writes the table
 * back through its adapter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ObsaRix.Data_Master
{
    public partial class frmKendaraan : BriviVan.frmStandar
    {
        /// <summary>
        /// Key matched against the NOINDEX column in Shown when editing an existing record.
        /// </summary>
        private string _idDataKendaraan;
        /// <summary>
        /// True means edit mode and false means add mode; it decides whether Shown adds a row and
        /// whether the duplicate plate check runs.
        /// </summary>
        private bool _isEdited = true;

        public frmKendaraan()
        {
            InitializeComponent();
            // Must follow InitializeComponent so that the controls it restyles already exist.
            SetLayout(this);
        }

        public void Run(bool isEdited, string idDataKendaraan)
        {
            _isEdited = isEdited;
            _idDataKendaraan = idDataKendaraan;

            this.ShowDialog();
        }

        /// <summary>
        /// Walks the control tree recursively: labels become transparent and go behind other
        /// controls, and image buttons tagged "600" lose their text and take the theme's search
        /// images, with their width set to the normal image's width.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg x = (BriviVan.Components.ButtonImg)c;

                    if (x.Tag == "600")
                    {
                        x.Text = "";

                        x.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        x.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        x.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        x.Width = x.NormalImage.Width;
                    }
                }
                SetLayout(c);
            }
        }

        private void SetDefaultValue()
        {
            try
            {
                // If there is no current row, the cast yields null and the indexer throws, so the
                // empty catch leaves the fields blank.
                txtPemilik.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", ((System.Data.DataRowView)bNKKENDARAANBindingSource.Current)["PEMILIK"].ToString());

                txtAlamat.Text = FirebirdAccess.GetFieldResult("SELECT ALAMAT FROM CARDS_LOCATION WHERE CARDSID = '" + ((System.Data.DataRowView)bNKKENDARAANBindingSource.Current)["PEMILIK"].ToString().Replace("'", "''") + "'", "ALAMAT");
                string telp1 = FirebirdAccess.GetFieldResult("SELECT TELP1_1 FROM CARDS_LOCATION WHERE CARDSID = '" + ((System.Data.DataRowView)bNKKENDARAANBindingSource.Current)["PEMILIK"].ToString().Replace("'", "''") + "'", "TELP1_1");
                string telp2 = FirebirdAccess.GetFieldResult("SELECT TELP1_3 FROM CARDS_LOCATION WHERE CARDSID = '" + ((System.Data.DataRowView)bNKKENDARAANBindingSource.Current)["PEMILIK"].ToString().Replace("'", "''") + "'", "TELP1_3");
                // Joins both numbers, so "0811" and "0812" show as "0811 / 0812", and two empty
                // results show as " / ".
                txtTelp.Text = telp1 + " / " + telp2;
            }
            catch
            { }
        }

        private void frmKendaraan_Load(object sender, EventArgs e)
        {
            bNK_MEREKKENDARAANTableAdapter.Fill(dSDATAMASTER.BNK_MEREKKENDARAAN);
            bNK_KENDARAANTableAdapter.Fill(dSDATAMASTER.BNK_KENDARAAN);
        }

        private bool CekSebelumSimpan()
        {
            if (txtNOPOL.Text == "")
            {
                MessageBox.Show("No. Polisi Tidak Boleh Kosong");
                txtNOPOL.Focus();
                return false;
            }
            // Only add mode checks for a duplicate plate, so an edit keeps its own plate without
            // matching itself.
            if (!_isEdited)
            {
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from BNK_KENDARAAN where nopol ='" + txtNOPOL.Text.Replace("'", "''") + "'", "jumlah")) > 0)
                {
                    MessageBox.Show("No. Polisi Yang Anda Masukkan Telah Ada di Database.");
                    txtNOPOL.Focus();
                    return false;
                }
            }
                
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to check, and the save goes straight to committing.
            if (bNKKENDARAANBindingSource.Count > 0)
                if (!CekSebelumSimpan())
                    return;
            try
            {
                // Validate pushes any pending control value into the bound row before EndEdit
                // commits it and Update writes it to the database; on failure the message is shown
                // and the form stays open.
                Validate();
                this.bNKKENDARAANBindingSource.EndEdit();
                this.bNK_KENDARAANTableAdapter.Update(this.dSDATAMASTER.BNK_KENDARAAN);
                this.Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void frmKendaraan_Shown(object sender, System.EventArgs e)
        {
            try
            {
                if (!_isEdited)
                {
                    try
                    {
                        Validate();
                        bNKKENDARAANBindingSource.EndEdit();
                        bNKKENDARAANBindingSource.AddNew();
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message);
                    }
                }
                else
                {
                    // Find returns the index of the row whose NOINDEX equals the key passed to
                    // Run.
                    bNKKENDARAANBindingSource.Position = bNKKENDARAANBindingSource.Find("NOINDEX", _idDataKendaraan);
                }
            }
            catch
            { }
            // Runs in both modes so the owner details reflect the row that is now current.
            SetDefaultValue();

        }

        private void bNKKENDARAANBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            int id = FirebirdAccess.GetTableIDProc("BNK_KENDARAAN");
		    System.Data.DataView dv    = (System.Data.DataView)bNKKENDARAANBindingSource.List;
		    System.Data.DataRowView drv = dv.AddNew();
            
            // If DefaultDept were "A" and the procedure returned 7, the key becomes "A-7" and
            // INDEXTABLE becomes 7.
            drv["Noindex"] = Variables.DefaultDept + "-" + id;
            drv["INDEXTABLE"] = id;

		    // Handing back the row created here stops the binding source from creating a second
		    // one.
		    e.NewObject = drv;
		    bNKKENDARAANBindingSource.MoveLast();

        }

        private void btnBaru_Click(object sender, EventArgs e)
        {
            frm.DataPopUp2 = new frmDataPopUp2();
            frm.DataPopUp2.RunDataCards(0);
            frm.DataPopUp2.ShowDialog(this);

            if (frm.DataPopUp2.DialogResult == DialogResult.OK)
            {
                // The key goes into Tag because Tag, not Text, is bound to PEMILIK.
                txtPemilik.Tag = frmDataPopUp2.resultKey;
                txtPemilik.Text = FirebirdAccess.MyLookup("nama", "cards", "noindex", frmDataPopUp2.resultKey);

                txtAlamat.Text = FirebirdAccess.GetFieldResult("SELECT ALAMAT FROM CARDS_LOCATION WHERE CARDSID = '" + frmDataPopUp2.resultKey.ToString().Replace("'", "''") + "'", "ALAMAT");
                string telp1 = FirebirdAccess.GetFieldResult("SELECT TELP1_1 FROM CARDS_LOCATION WHERE CARDSID = '" + frmDataPopUp2.resultKey.ToString().Replace("'", "''") + "'", "TELP1_1");
                string telp2 = FirebirdAccess.GetFieldResult("SELECT TELP1_3 FROM CARDS_LOCATION WHERE CARDSID = '" + frmDataPopUp2.resultKey.ToString().Replace("'", "''") + "'", "TELP1_3");
                txtTelp.Text = telp1 + " / " + telp2;
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
