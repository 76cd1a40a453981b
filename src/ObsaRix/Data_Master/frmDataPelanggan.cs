/*
 * Edits or adds one customer row in CARDS and a location row in CARDS_LOCATION, using two binding
 * sources over one typed dataset. Run stores the mode and id, then shows the form modally. Load
 * fills every card and the locations of the current card. Shown then either adds new rows, whose
 * AddingNew handlers assign keys and defaults, or moves to the card being edited, which makes
 * PositionChanged reload its locations. Save checks the input, stores the card, then stores the
 * location, and closes the form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObsaRix.Data_Master
{
    public partial class frmDataPelanggan : BriviVan.frmStandar
    {
        /// <summary>
        /// Compared with NOINDEX in Shown to find the card being edited.
        /// </summary>
        string _idDataPelanggan;
        /// <summary>
        /// False means a new customer: Shown adds rows and the check before saving also rejects a
        /// code that already exists.
        /// </summary>
        bool _isEdited = true;
        public frmDataPelanggan()
        {
            InitializeComponent();
            SetLayout(this);
        }
        
        /// <summary>
        /// Sets the mode and id before ShowDialog, so Load and Shown already see them.
        /// </summary>
        public void Run(bool isEdited, string idDataPelanggan)
        {
            _isEdited = isEdited;
            _idDataPelanggan = idDataPelanggan;
            this.Text = "Data Pelanggan";

            ShowDialog();
               
        }
        /// <summary>
        /// Walks the whole control tree recursively, making labels transparent and giving ButtonImg
        /// controls search images.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            panel10001.BackgroundImage =  (Image)(
               new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png"));
            // Loops over a copy, because SendToBack reorders the parent's Controls collection
            // during the loop.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Uses an exact type match, so subclasses of Label are skipped.
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = System.Drawing.Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg btn = (BriviVan.Components.ButtonImg)c;
                    if (btn.Tag == "600")
                    {
                        btn.Text = "";
                        btn.NormalImage = (Image)(
                            new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png"));
                        btn.HoverImage = (Image)(
                            new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png"));
                        btn.DownImage = (Image)(
                            new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png"));
                        btn.Width = btn.NormalImage.Width;
                    }
                }
                SetLayout(c);
            }
        }

        private void frmDataPelanggan_Load(object sender, EventArgs e)
        {
            try
            {
                cARDSTableAdapter.Fill(dSDATAMASTER.CARDS);
                // Loads only the locations whose card is the current card's NOINDEX. If there is
                // no current row, the error is swallowed.
                cARDS_LOCATIONTableAdapter.Fill(dSDATAMASTER.CARDS_LOCATION,
                    ((DataRowView)cARDSBindingSource.Current).Row["NOINDEX"].ToString());
            }
            catch { }
        }
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Stops at the first failed check, after showing a message and focusing the field.
        /// </summary>
        private bool CekSebelumSimpan()
        {            
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Pelanggan Tidak Boleh Kosong");
                txtKode.Focus();                
                return false;
            }

            else if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Pelanggan Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }
            
            
            if (!_isEdited)
            {
                // Doubles quotes before building the SQL, so a code of A'B is sent as 'A''B'.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult
                    ("Select count(*) as Jumlah from cards where kode = '" + txtKode.Text.Replace("'", "''") + "'", "Jumlah")) > 0)
                {
                    MessageBox.Show("Kode Pelanggan Yang Anda Masukkan Telah Ada di Database.\n\rSilahkan Gunakan Kode Lainnya.");
                    txtKode.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// txtKode is not data-bound, so the current row's KODE is copied into it by hand.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                txtKode.Text = (cARDSBindingSource.Current as DataRowView)["KODE"].ToString();
            }
            catch { }
            
        }
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // The checks run only when a card row exists.
            if (cARDSBindingSource.Count > 0)
                if (!CekSebelumSimpan()) return;
            try
            {
                this.Validate();
                // Writes txtKode back to KODE, because the text box has no binding.
                if (cARDSBindingSource.Count > 0)
                    ((DataRowView)cARDSBindingSource.Current)["KODE"] = txtKode.Text;
                // The card is committed and saved first; the location row holds that card's
                // NOINDEX in CARDSID.
                cARDSBindingSource.EndEdit();
                cARDSTableAdapter.Update(dSDATAMASTER.CARDS);
                this.Validate();
                cARDSLOCATIONBindingSource.EndEdit();
                cARDS_LOCATIONTableAdapter.Update(dSDATAMASTER.CARDS_LOCATION);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs after Load, so the dataset is already filled here.
        /// </summary>
        private void frmDataPelanggan_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!_isEdited)
                {
                    try
                    {
                        this.Validate();
                        cARDSBindingSource.EndEdit();
                        // Raises the AddingNew handler below. The card is added before the
                        // location because the location handler reads the current card's NOINDEX.
                        cARDSBindingSource.AddNew();
                        this.Validate();
                        cARDSLOCATIONBindingSource.EndEdit();
                        cARDSLOCATIONBindingSource.AddNew();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
                else
                {

                    // Moving the position raises PositionChanged, which reloads this card's
                    // locations.
                    cARDSBindingSource.Position = cARDSBindingSource.Find("NOINDEX", _idDataPelanggan);
                }
                txtNama.Focus();
            }
            catch
            { }
            // Runs in both modes and shows the current row's code.
            SetDefaultValue();
        }

        /// <summary>
        /// Builds the new row through DataView.AddNew and returns it as NewObject. NOINDEX joins
        /// the department and the new table id, so department 01 with id 25 gives 01-25.
        /// </summary>
        private void cARDSBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            int i = FirebirdAccess.GetTableIDProc("CARDS");
            DataView dataView = cARDSBindingSource.List as DataView;
            DataRowView dRowView = dataView.AddNew();
            dRowView["NOINDEX"] = Variables.DefaultDept + "-" + i;
            dRowView["INDEXTABLE"] = i;
            dRowView["DEPTID"] = Variables.DefaultDept;
            dRowView["TIPE"] = 0;
            dRowView["ISACTIVE"] = "T";
            dRowView["ISINDIVIDUAL"] = "T";
            dRowView["GOLONGAN"] = -1;
            dRowView["KURS"] = Variables.DefaultCurrencyID;
            dRowView["ISACTIVE"] = "T";
            dRowView["TANGGAL_LAHIR"] = DateTime.Now;
            int iStart;
            // The code comes from the highest INDEXTABLE among cards with TIPE 0. That number is
            // formatted by MyFunction.GetNoJurnal with a twelve-zero pattern and prefixed with C-.
            string no = FirebirdAccess.GetFieldResult(
                "select max(indextable) from cards where tipe=0", "max");
            iStart = MyConvert.ToInt32(no);
            dRowView["kode"] = "C-" + MyFunction.GetNoJurnal(iStart, "000000000000");
              
            e.NewObject = dRowView;
            // Makes the new row current, so SetDefaultValue shows its generated code.
            cARDSBindingSource.MoveLast();
            SetDefaultValue();
        }

        /// <summary>
        /// Creates the location row with keys from the same department-id scheme, links it to the
        /// current card through CARDSID and sets LOKASI to 1.
        /// </summary>
        private void cARDSLOCATIONBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            int iLocationID = FirebirdAccess.GetTableIDProc("CARDS_LOCATION");
            DataView dataView = cARDSLOCATIONBindingSource.List as DataView;
            DataRowView dRowView = dataView.AddNew();
            dRowView["NOINDEX"] = Variables.DefaultDept + "-" + iLocationID;
            dRowView["INDEXTABLE"] = iLocationID;
            dRowView["DEPTID"] = Variables.DefaultDept;
            dRowView["CARDSID"] = ((DataRowView)cARDSBindingSource.Current).Row["NOINDEX"];
            dRowView["LOKASI"] = 1;
            e.NewObject = dRowView;
            cARDSLOCATIONBindingSource.MoveLast();
        }

        /// <summary>
        /// The adapter clears before it fills, so after each move the location table holds only the
        /// locations of the new current card.
        /// </summary>
        private void cARDSBindingSource_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (cARDSBindingSource.Count > 0)
                {
                    cARDS_LOCATIONTableAdapter.Fill(dSDATAMASTER.CARDS_LOCATION,
                    ((DataRowView)cARDSBindingSource.Current).Row["NOINDEX"].ToString());
                }
            }
            catch { }
        }
    }
}
