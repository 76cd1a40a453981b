/*
 * Turns grid rows of contact data into SQL that inserts cards, card locations and two kinds of
 * salesman records. The caller runs RunImportDataNama to build seven columns, and the user fills
 * the grid by pasting. The Import button then maps each row's type text to a number and appends
 * statements to two script strings. The scripts are run at index 200 and again after the loop.
 * CARDS and salesman statements share scriptCards, and location statements go into scriptCardsLoc,
 * which is always appended after scriptCards when a script is run. Row failures are gathered in
 * strErrorImport and shown together at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    public partial class frmImportDataNama : BriviVan.frmStandar
    {
        /// <summary>
        /// Holds error lines, each followed by a separate Environment.NewLine entry. The list is
        /// cleared at the start of each import and joined for the error dialog.
        /// </summary>
        List<string> strErrorImport = new List<string>();
        /// <summary>
        /// InitializeComponent has to come first, because SetLayout uses the controls it creates.
        /// </summary>
        public frmImportDataNama()
        {
            InitializeComponent();
            SetLayout(this);
        }
        /// <summary>
        /// Recursively styles exact Label and DataGridView instances across the control tree.
        /// Iterating over a ToArray snapshot keeps SendToBack from disturbing the collection being
        /// walked.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }
                SetLayout(c);
            }
        }
        /// <summary>
        /// Column order is relied on by index during import: 0 code, 1 name, 2 address, 3 phone, 4
        /// contact person, 5 mobile, 6 type. For salesman rows, index 4 instead holds the code of
        /// the linked card. With Fill mode, the weights add up to 900, so the address column (200)
        /// gets about 22% of the width.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");
            dgv.Columns.Add("ALAMAT", "Alamat");
            dgv.Columns.Add("TELP", "Telp");
            dgv.Columns.Add("KONTAK_PERSON", "Kontak Person");
            dgv.Columns.Add("HP", "Handpone");
            dgv.Columns.Add("Tipe", "Tipe");
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 150;
            dgv.Columns["ALAMAT"].FillWeight = 200;
            dgv.Columns["TELP"].FillWeight = 100;
            dgv.Columns["KONTAK_PERSON"].FillWeight = 150;
            dgv.Columns["HP"].FillWeight = 100;
            dgv.Columns["Tipe"].FillWeight = 100;
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["ALAMAT"].ReadOnly = false;
            dgv.Columns["TELP"].ReadOnly = false;
            dgv.Columns["KONTAK_PERSON"].ReadOnly = false;
            dgv.Columns["HP"].ReadOnly = false;
            dgv.Columns["Tipe"].ReadOnly = false;
        }
        /// <summary>
        /// Must be called before data is pasted. Otherwise only the single placeholder column
        /// exists and the index-based reads fail.
        /// </summary>
        public void RunImportDataNama()
        {
            SetDataGrid(this.dgv);
        }
        /// <summary>
        /// Escapes single quotes by doubling them, so that O'Brien is written as O''Brien inside a
        /// literal. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Shows a not-found message when the sample CSV does not exist under the application path.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Variables.appPath + @"\CSV\Import\Data Master\Import Data Nama.csv"))
            {
                Application.DoEvents();
            }
            else
            {
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
            }
        }
        /// <summary>
        /// Builds the SQL for every row, runs it in at most two script calls, and then reports the
        /// results. Exceptions are caught per row, so a bad row only adds a message.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Data Nama ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.strErrorImport.Clear();
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();
                // cK holds the previous row's code. The two script strings build up statements
                // until they are run at index 200 or after the loop.
                string cK = "";
                string scriptCards = "";
                string scriptCardsLoc = "";
                for (int i = 0; i < this.dgv.Rows.Count; i++)
                {
                    try
                    {
                        if (frm.Loading2 != null)
                        {
                            // The index shown is zero-based, so the first of 50 rows reads "0 dari
                            // 50".
                            frm.Loading2.lbHeader.Text = "Impor Data Nama - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                            frm.Loading2.lbDetail.Text = "Impor Data Nama '" + dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "") + "'";
                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                            // The type cell and the name cell above are read without a null check,
                            // so a row with either cell empty throws and lands in the catch.
                            string type = this.dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", "");
                            int tipeKartu = -1;
                            // Maps the type text, compared in upper case, to a number: 0 to 3 are
                            // card types, and 4 and 5 are the two salesman tables. Any other text
                            // leaves -1, which produces no statement and no error.
                            switch (type.ToUpper())
                            {
                                case "PELANGGAN":
                                    tipeKartu = 0;
                                    break;
                                case "SUPPLIER":
                                    tipeKartu = 1;
                                    break;
                                case "KARYAWAN":
                                    tipeKartu = 2;
                                    break;
                                case "LAINNYA":
                                    tipeKartu = 3;
                                    break;
                                case "SALESMAN_BELI":
                                    tipeKartu = 4;
                                    break;
                                case "SALESMAN_JUAL":
                                    tipeKartu = 5;
                                    break;
                            }
                            // Skips a row only when its code equals that of the row just before
                            // it. The same code appearing in rows that are not next to each other
                            // is not caught here.
                            if (cK == this.dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", ""))
                            {
                                continue;
                            }
                            // cK is updated before the type is checked, so even a row with an
                            // unrecognized type counts as the previous code for the next row.
                            cK = this.dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "");
                            if ((tipeKartu == 0) || (tipeKartu == 1) || (tipeKartu == 2) || (tipeKartu == 3))
                            {
                                // For card types only, a code that already exists in CARDS is
                                // reported and the row is skipped, so existing cards are never
                                // overwritten from here.
                                string cn = FirebirdAccess.GetFieldResult("select kode from cards where kode = '" + SqlText(cK) + "'", "kode");
                                if (cn != "")
                                {
                                    this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Untuk '" + cK + "' Telah Digunakan.");
                                    this.strErrorImport.Add(Environment.NewLine);
                                    continue;
                                }
                                // The same noindex is used for the CARDS row and its
                                // CARDS_LOCATION row, which links the two.
                                string cIndice = FirebirdAccess.GetTableNoindex("CARDS");
                                string ck = "";
                                string cn1 = "";
                                string alamat = "";
                                string telp1_1 = "";
                                string cp1_1 = "";
                                string hp1_1 = "";
                                if (this.dgv.Rows[i].Cells[0].Value != null) ck = this.dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[1].Value != null) cn1 = this.dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[2].Value != null) alamat = this.dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[3].Value != null) telp1_1 = this.dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[4].Value != null) cp1_1 = this.dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[5].Value != null) hp1_1 = this.dgv.Rows[i].Cells[5].Value.ToString().Replace("\r", "");
                                // Matching on KODE makes the statement update a card that already
                                // has this code, and insert one otherwise. The fixed values (group
                                // '-1', flag 1 and 'T') are written for every card imported.
                                List<string> strScriptCards = new List<string>();
                                strScriptCards.Add("UPDATE OR INSERT INTO CARDS (");
                                strScriptCards.Add("NOINDEX, KODE, NAMA, TIPE, KURS, GOLONGAN, DEPTID, ISAKTIF, ISINDIVIDUAL");
                                strScriptCards.Add(") VALUES (");
                                strScriptCards.Add("'" + cIndice + "', '" + SqlText(ck) + "', '" + SqlText(cn1) + "', " + tipeKartu.ToString() + ", '" + Variables.DefaultCurrencyID + "', '-1', " + Variables.DefaultDept + ", 1,'T'");
                                strScriptCards.Add(") MATCHING (KODE); ");
                                String script1 = "";
                                foreach (string str in strScriptCards)
                                {
                                    script1 += str;
                                }
                                scriptCards += script1;
                                List<string> strScriptCardLoc = new List<string>();
                                strScriptCardLoc.Add("UPDATE OR INSERT INTO CARDS_LOCATION (");
                                strScriptCardLoc.Add("CARDSID, DEPTID, LOKASI, ALAMAT, TELP1_1, CP1_1, TELP1_2");
                                strScriptCardLoc.Add(") VALUES (");
                                // The mobile number is stored in TELP1_2, and the location number
                                // is fixed at 1 for the default department.
                                strScriptCardLoc.Add("'" + cIndice + "', " + Variables.DefaultDept + ", 1, '" + SqlText(alamat) + "', '" + SqlText(telp1_1) + "', '" + SqlText(cp1_1) + "', '" + SqlText(hp1_1) + "'");
                                strScriptCardLoc.Add(") matching(CARDSID); ");
                                String script2 = "";
                                foreach (string str in strScriptCardLoc)
                                {
                                    script2 += str;
                                }
                                scriptCardsLoc += script2;
                            }
                            else if (tipeKartu == 4)
                            {
                                // A new CARDS noindex is taken for the purchase salesman row. The
                                // address, phone and card-code cells are read the same way as for
                                // cards.
                                string noindice = FirebirdAccess.GetTableNoindex("CARDS");
                                string kodeSalesman = "";
                                string namaSalesman = "";
                                string alamatSalesman = "";
                                string telpSalesman = "";
                                string namaSalesmanCards = "";
                                if (this.dgv.Rows[i].Cells[0].Value != null) kodeSalesman = this.dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[1].Value != null) namaSalesman = this.dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[2].Value != null) alamatSalesman = this.dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[3].Value != null) telpSalesman = this.dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[4].Value != null) namaSalesmanCards = this.dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", "");
                                // IDCARDS is filled by a subquery on the code in column 4, limited
                                // to cards of type 1. This statement goes into scriptCards, so it
                                // runs in row order among the card statements.
                                scriptCards += "UPDATE OR INSERT INTO SALESMAN_BELI (NOINDEX, KODE, NAMA, ALAMAT, TELP, IDCARDS ) VALUES ('" + noindice + "', '" + SqlText(kodeSalesman) + "', '" + SqlText(namaSalesman) + "', '" + SqlText(alamatSalesman) + "', '" + SqlText(telpSalesman) + "', (SELECT NOINDEX FROM CARDS WHERE KODE = '" + SqlText(namaSalesmanCards) + "' AND TIPE = 1) ) MATCHING (KODE); ";
                            }
                            else if (tipeKartu == 5)
                            {
                                // Follows the same steps as the purchase salesman branch, but
                                // writes to the sales salesman table.
                                string noindice = FirebirdAccess.GetTableNoindex("CARDS");
                                string kodeSalesman = "";
                                string namaSalesman = "";
                                string alamatSalesman = "";
                                string telpSalesman = "";
                                string namaSalesmanCards = "";
                                if (this.dgv.Rows[i].Cells[0].Value != null) kodeSalesman = this.dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[1].Value != null) namaSalesman = this.dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[2].Value != null) alamatSalesman = this.dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[3].Value != null) telpSalesman = this.dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "");
                                if (this.dgv.Rows[i].Cells[4].Value != null) namaSalesmanCards = this.dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", "");
                                // This also links IDCARDS through column 4 with TIPE = 1, and it
                                // matches on KODE.
                                scriptCards += "UPDATE OR INSERT INTO SALESMAN_JUAL (NOINDEX, KODE, NAMA, ALAMAT, TELP, IDCARDS ) VALUES ('" + noindice + "', '" + SqlText(kodeSalesman) + "', '" + SqlText(namaSalesman) + "', '" + SqlText(alamatSalesman) + "', '" + SqlText(telpSalesman) + "', (SELECT NOINDEX FROM CARDS WHERE KODE = '" + SqlText(namaSalesmanCards) + "' AND TIPE = 1) ) MATCHING (KODE); ";
                            }
                        }
                        // When the loop reaches index 200, everything collected so far is run. The
                        // strings are cleared only if the script call reports success; otherwise
                        // they are kept and sent again in the final call.
                        if(i == 200)
                        {
                            if(FirebirdAccess.RunSQLScript(scriptCards + scriptCardsLoc))
                            {
                                scriptCards = "";
                                scriptCardsLoc = "";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A blank new row in the grid has null cells and throws when read. This
                        // check keeps it out of the error list.
                        if (!dgv.Rows[i].IsNewRow)
                        {
                            strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                            strErrorImport.Add(Environment.NewLine);
                        }
                    }
                }
                // scriptCardsLoc only gains text together with scriptCards, so checking
                // scriptCards alone is enough to tell whether anything is still waiting to run.
                if(scriptCards != "")
                {
                    FirebirdAccess.RunSQLScript(scriptCards + scriptCardsLoc);
                }
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                // An empty joined string means no row reported an error.
                string strHasil = "";
                foreach (string str in this.strErrorImport)
                {
                    strHasil += str;
                }
                if (strHasil != "")
                {
                    FrmError frmE = new FrmError();
                    frmE.RunError("Error Import Data Nama", strHasil);
                    frmE.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Import Telah Selesai.");
                }
            }
        }

        #region ContextMenu
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.CopyClipboard(dgv);
        }
        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.PasteClipboard(dgv);
        }
        #endregion
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
