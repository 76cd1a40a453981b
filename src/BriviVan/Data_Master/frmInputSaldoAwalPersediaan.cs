/*
 * Runs a Windows Forms dialog that records, edits or removes the opening stock balance of one item
 * in one warehouse, together with its journal row in GENJUR and, for serial-tracked items, its
 * serial numbers. A caller sets the mode, item, warehouse and journal id through RunInputSaldoAwal
 * before showing the form. Load then reads SALDOAWAL_PERSEDIAAN and GENJUR into one DataSet, and
 * Shown either adds a new journal and balance row or moves to the existing row and loads its
 * serials. The item and unit are picked through popups that write ids into the text boxes' Tag
 * values and the current row. CekSebelumSimpan checks the entry against stock movements and stored
 * serials, using the hidden dgvSerial grid as the working serial list; InsertSaldoAwalPersediaan
 * posts quantity and prices, and HapusSaldoAwalPersediaan undoes a balance. The fields _idBarang,
 * _idGudang, _GenjurID, _Nojurnal and _isEdited carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Uses lbInfoDataMaster, panel10001 and panel20001 without declaring them, so these come from
    /// the base form frmStandar.
    /// </summary>
    public class frmInputSaldoAwalPersediaan : frmStandar
    {
        /// <summary>
        /// Item noindex used by every movement and serial query. It is set by RunInputSaldoAwal and
        /// replaced when an item is picked with btnKode; the value "-1" means no item was
        /// preselected.
        /// </summary>
        private string _idBarang;
        /// <summary>
        /// Warehouse noindex, set only by RunInputSaldoAwal. It filters the movement counts, the
        /// serial rows and the edit-mode row list, and SaveVariable writes it into the row's
        /// idgudang.
        /// </summary>
        private string _idGudang;
        /// <summary>
        /// Journal noindex that links the balance row, its stock postings and its serials. It is
        /// set by RunInputSaldoAwal and replaced by gENJURBindingSource_AddingNew when a new
        /// journal row is created.
        /// </summary>
        private string _GenjurID;
        /// <summary>
        /// Reference number taken in gENJURBindingSource_AddingNew and handed to InsertNoJurgal
        /// when the form closes; it stays 0 if no journal row was added.
        /// </summary>
        private int _Nojurnal;
        /// <summary>
        /// Starts true, so the form behaves as edit mode until RunInputSaldoAwal sets the mode.
        /// </summary>
        private bool _isEdited = true;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private IContainer components = null;
        /// <summary>
        /// Bound to the SALDOAWAL_PERSEDIAAN table; txtKode.Tag, txtSatuan.Tag and the three amount
        /// boxes read and write its current row.
        /// </summary>
        private BindingSource sALDOAWAL_PERSEDIAANBindingSource;
        private TextBox txtKode;
        private TextBox txtSatuan;
        private TextBox txtNama;
        private TextBox txtSaldoAwal;
        private TextBox txtHargaPokok;
        private TextBox txtHargaJual;
        /// <summary>
        /// Hidden, read-only grid used only as an in-memory list of serials. Each row holds the
        /// balance row's noindex, the item id, the serial and the journal id, and rows are added
        /// only from code.
        /// </summary>
        private DataGridView dgvSerial;
        private DataGridViewTextBoxColumn ITEMINDEX;
        private DataGridViewTextBoxColumn IDBARANG;
        private DataGridViewTextBoxColumn SERIAL;
        private DataGridViewTextBoxColumn NOJURNAL;
        /// <summary>
        /// Bound to the GENJUR table; its AddingNew handler creates the journal row and sets
        /// _GenjurID.
        /// </summary>
        private BindingSource gENJURBindingSource;
        private BindingSource bsPersediaan;
        private BindingSource bsSatuan;
        /// <summary>
        /// Both search buttons carry Tag "600", which SetLayout2 uses to give them the search
        /// images.
        /// </summary>
        private BriviVan.Components.ButtonImg btnKode;
        private BriviVan.Components.ButtonImg btnSatuan;

        /// <summary>
        /// InitializeComponent must run first, because SetLayout2 walks the controls it creates.
        /// </summary>
        public frmInputSaldoAwalPersediaan()
        {
            InitializeComponent();
            SetLayout2(this);
        }

        /// <summary>
        /// Doubles each single quote, so the value can sit inside a quoted SQL literal. A null
        /// value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            // For example, a'b becomes a''b, which SQL reads back as a'b inside the quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Walks the control tree recursively. Buttons tagged "600" get the search images, and each
        /// button's width is set to match its normal image.
        /// </summary>
        public void SetLayout2(Control ctrl)
        {
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // ToArray takes a snapshot of the children first. SendToBack reorders the Controls
            // collection, and looping over the snapshot keeps the enumeration valid while that
            // happens.
            foreach (Control control in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The exact type is compared, so controls derived from Label are not matched here.
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = Color.Transparent;
                    // Labels are sent behind the other controls so they do not cover the inputs.
                    control.SendToBack();
                }
                if (control.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg buttonImg = (BriviVan.Components.ButtonImg)control;
                    if (buttonImg.Tag == (object)"600")
                    {
                        buttonImg.Text = "";
                        buttonImg.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\" + "search_normal.png");
                        buttonImg.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\" + "search_hover.png");
                        buttonImg.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\" + "search_down.png");
                        // The button takes the width of its normal image so the picture fills it
                        // without gaps.
                        buttonImg.Width = buttonImg.NormalImage.Width;
                    }
                }
                // The recursion reaches controls nested inside panels, such as the buttons in
                // panel4.
                this.SetLayout2(control);
            }
        }

        /// <summary>
        /// Fills the code, name and unit texts from the current row's ids. Any lookup failure is
        /// ignored, leaving the texts as they were.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                // Each lookup maps a noindex to a shown column. Tag keeps the raw id while Text
                // shows the code or name, and later steps read the id from Tag.
                this.txtKode.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idbarang"].ToString());
                this.txtKode.Tag = (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idbarang"].ToString();
                this.txtNama.Text = FirebirdAccess.MyLookup("nama", "inventory", "noindex", MyConvert.ToStr(this.txtKode.Tag));
                this.txtSatuan.Text = FirebirdAccess.MyLookup("kode", "uom", "NOINDEX", (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idsatuan"].ToString());
                this.txtSatuan.Tag = (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idsatuan"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the chosen item, unit and warehouse ids back into the current row before it is
        /// stored.
        /// </summary>
        private bool SaveVariable()
        {
            // If there is no current row, the cast gives null and the indexer throws, so the catch
            // shows the message and the method returns false.
            try
            {
                (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idbarang"] = MyConvert.ToStr(this.txtKode.Tag);
                (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idsatuan"] = MyConvert.ToStr(this.txtSatuan.Tag);
                (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idgudang"] = this._idGudang;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order: item chosen, quantity above zero, cost above zero,
        /// stock movements for the item and warehouse, then serials for serial items. It returns
        /// true only when all pass. Any exception shows its message and returns false. It may also
        /// open the serial dialog and rebuild the grid rows for this item.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            try
            {
                // txtKode is read-only and filled only from lookups, so empty text means no item
                // has been chosen.
                if (this.txtKode.Text == "")
                {
                    MessageBox.Show("Kode Tidak Boleh Kosong");
                    this.txtKode.Focus();
                    return false;
                }
                // The quantity and cost price must be above zero. The selling price is not checked
                // and may be zero.
                if (MyConvert.ToDouble(this.txtSaldoAwal.Text) <= 0.0)
                {
                    MessageBox.Show("Saldo Awal tidak bolah kurang dari atau sama dengan Nol");
                    this.txtSaldoAwal.Focus();
                    return false;
                }
                if (MyConvert.ToDouble(this.txtHargaPokok.Text) <= 0.0)
                {
                    MessageBox.Show("Harga Pokok Persediaan tidak boleh kurang dari atau sama dengan Nol");
                    this.txtHargaPokok.Focus();
                    return false;
                }
                // The count uses _idBarang and _idGudang rather than the text boxes, so it follows
                // the last item chosen through btnKode or RunInputSaldoAwal.
                string query = "Select count(*) as Jumlah from mutasipersediaan where kodebarang='" + SqlText(this._idBarang) + "' and gudang='" + SqlText(this._idGudang) + "'";
                // In edit mode, one movement row for this item and warehouse is allowed, since the
                // balance being edited has its own posting. A new entry needs zero, so any earlier
                // movement blocks it.
                if (this._isEdited)
                {
                    // For example, counts of 0 or 1 pass here, while 2 blocks the edit.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(query, "Jumlah")) > 1)
                    {
                        MessageBox.Show("Anda tidak dapat memasukkan saldo awal persediaan karena barang '" + this.txtKode.Text + "'telah ada digunakan oleh transaksi.\n\rUntuk Memasukkan Saldo Awal Persediaan, anda harus menghapus transaksi atas barang tersebut.\n\rSolusi Lain : Anda juga dapat memasukkan saldo barang melalui modul Persediaan > Penyesuaian Persediaan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtKode.Focus();
                        return false;
                    }
                }
                else if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(query, "Jumlah")) > 0)
                {
                    MessageBox.Show("Anda tidak dapat memasukkan saldo awal persediaan karena telah ada mutasi atas barang '" + this.txtKode.Text + "',\n\rUntuk Memasukkan Saldo Awal Persediaan, anda harus menghapus transaksi atas barang tersebut.\n\rSolusi Lain : Anda juga dapat memasukkan saldo barang melalui modul Persediaan > Penyesuaian Persediaan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtKode.Focus();
                    return false;
                }
                // The serial checks apply only to items whose ISSERIAL is 1.
                if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISSERIAL", "INVENTORY", "NOINDEX", this._idBarang)) == 1)
                {
                    try
                    {
                        // The quantity is taken as a whole number so it can be compared with the
                        // count of serial rows.
                        int qtySaldoAwal = MyConvert.ToInt32(MyConvert.ToDouble(this.txtSaldoAwal.Text));
                        // Items whose flag is not 1 skip the serial checks, and the method then
                        // returns true.
                        if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isserial", "inventory", "noindex", this._idBarang)) == 1)
                        {
                            int jumlahSerial = 0;
                            // jumlahSerial counts only the grid rows for this item and is compared
                            // with the quantity below.
                            for (int index = 0; index < this.dgvSerial.Rows.Count; ++index)
                            {
                                // The grid can hold serials of other items, so only rows for
                                // _idBarang are counted and checked.
                                if (this.dgvSerial.Rows[index].Cells["idbarang"].Value.ToString() == this._idBarang)
                                {
                                    ++jumlahSerial;
                                    // In edit mode, a serial already posted under this journal and
                                    // marked sold (isterjual=1) cannot be kept. This is because a
                                    // later transaction has used it.
                                    if (this._isEdited && MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + SqlText(this._idBarang) + "' and serial_MASUK='" + SqlText(this.dgvSerial.Rows[index].Cells["serial"].Value.ToString()) + "' and nojurnalin in ('" + SqlText(this.dgvSerial.Rows[index].Cells["NOJURNAL"].Value.ToString()) + "') and isterjual=1", "Jumlah")) > 0)
                                    {
                                        MessageBox.Show("Serial '" + this.dgvSerial.Rows[index].Cells["serial"].Value.ToString() + "' untuk Barang '" + this.txtKode.Text + "' Telah digunakan oleh transaksi lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                        return false;
                                    }
                                    // Any unsold serial of this item recorded under a different
                                    // journal counts as a duplicate. Matches under the current
                                    // journal are excluded, so re-saving an edit does not flag its
                                    // own serials.
                                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + SqlText(this._idBarang) + "' and serial_MASUK='" + SqlText(this.dgvSerial.Rows[index].Cells["serial"].Value.ToString()) + "' and nojurnalin not in ('" + SqlText(this.dgvSerial.Rows[index].Cells["NOJURNAL"].Value.ToString()) + "') and isterjual=0", "Jumlah")) > 0)
                                    {
                                        MessageBox.Show("Serial '" + this.dgvSerial.Rows[index].Cells["serial"].Value.ToString() + "' untuk Barang '" + this.txtKode.Text + "' Telah Ada di Database.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                        return false;
                                    }
                                }
                            }
                            // When the quantity and the serial count differ, this always returns
                            // false, even after the serial dialog closes with OK. The user must
                            // press save again, so the checks above run on the new serials.
                            if (qtySaldoAwal != jumlahSerial)
                            {
                                if (MessageBox.Show("Jumlah QTY dengan Serial Barang '" + this.txtKode.Text + "' Berbeda.\n\rApakah anda ingin menginputkan serial atas barang '" + this.txtKode.Text + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The current serials for this item are passed to the dialog
                                    // so it can show them for editing, together with the quantity
                                    // as the target count.
                                    List<string> stringList = new List<string>();
                                    for (int index = 0; index < this.dgvSerial.Rows.Count; ++index)
                                    {
                                        if (this.dgvSerial.Rows[index].Cells["idbarang"].Value.ToString() == this._idBarang)
                                            stringList.Add(this.dgvSerial.Rows[index].Cells["serial"].Value.ToString());
                                    }
                                    frm.SerialMasuk = new frmSerialMasuk();
                                    frm.SerialMasuk.RunSerialMasuk(stringList, this._idBarang, qtySaldoAwal);
                                    frm.SerialMasuk.ShowDialog();
                                    // If the dialog is not closed with OK, the grid stays as it
                                    // was and the method still returns false.
                                    if (frm.SerialMasuk.DialogResult == DialogResult.OK)
                                    {
                                        // Before the new list is added, every grid row for this
                                        // item is removed, so old serials do not stay next to the
                                        // new ones.
                                        int jumlahBaris = this.dgvSerial.Rows.Count;
                                        // Rows are walked from the end, so each RemoveAt does not
                                        // shift rows that are still to be visited. Errors on
                                        // single rows are swallowed.
                                        for (int index = jumlahBaris; index >= 0; --index)
                                        {
                                            try
                                            {
                                                if (this.dgvSerial.Rows[index].Cells["idbarang"].Value.ToString() == this._idBarang)
                                                    this.dgvSerial.Rows.RemoveAt(index);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        // The grid rows for this item are rebuilt from
                                        // frmSerialMasuk.SerialMasuk. Each row is tagged with the
                                        // current line's noindex and this journal's id, so the
                                        // save checks can match them.
                                        for (int index = 0; index < frmSerialMasuk.SerialMasuk.Count; ++index)
                                        {
                                            // Each new row is added and then filled through the
                                            // last index, which is the row just added.
                                            this.dgvSerial.Rows.Add();
                                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["idbarang"].Value = this._idBarang;
                                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["serial"].Value = frmSerialMasuk.SerialMasuk[index].ToString();
                                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["itemindex"].Value = (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["noindex"].ToString();
                                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = this._GenjurID;
                                        }
                                    }
                                }
                                return false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The binding sources read the tables named by their DataMember from one data set: the
        /// opening balances and the opening-stock journals.
        /// </summary>
        private void frmInputSaldoAwalPersediaan_Load(object sender, EventArgs e)
        {
            // The two tables are loaded once, when the form loads; new rows are added later to
            // these in-memory tables.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(FirebirdAccess.GetDataTable("select * from SALDOAWAL_PERSEDIAAN"));
            // Renaming the tables is what lets the DataMember values set in InitializeComponent
            // find them.
            dataSet.Tables[0].TableName = "SALDOAWAL_PERSEDIAAN";
            dataSet.Tables.Add(FirebirdAccess.GetDataTable("select * from GENJUR where KELTRANS = " + KelTrans.SaldoAwalPersediaan));
            dataSet.Tables[1].TableName = "GENJUR";
            // Both binding sources share the same DataSet, and each picks its table through its
            // DataMember.
            this.sALDOAWAL_PERSEDIAANBindingSource.DataSource = dataSet;
            this.gENJURBindingSource.DataSource = dataSet;
        }

        /// <summary>
        /// Removes one opening balance for the given item, warehouse and journal after a movement
        /// check and a Yes confirmation. The steps run in order inside one try, so an exception in
        /// any step shows its message, and the steps after it do not run.
        /// </summary>
        public void HapusSaldoAwalPersediaan(string IDBarang, string IDGudang, string GenjurID)
        {
            try
            {
                string query = "Select count(*) as Jumlah from mutasipersediaan where kodebarang='" + SqlText(IDBarang) + "' and gudang='" + SqlText(IDGudang) + "'";
                // Deleting is allowed only while at most one movement exists for the item in this
                // warehouse. That one is the balance's own posting, so later transactions block
                // the delete.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(query, "Jumlah")) > 1)
                {
                    // The item name is looked up only to build the message, so the text shows the
                    // name rather than the id.
                    MessageBox.Show("Anda tidak dapat menghapus saldo awal persediaan karena barang '" + FirebirdAccess.MyLookup("nama", "inventory", "noindex", IDBarang) + "' telah digunakan oleh transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (MessageBox.Show("Apakah anda yakin menghapus saldo awal persediaan '" + FirebirdAccess.MyLookup("nama", "inventory", "noindex", IDBarang) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // The stock postings of this journal are reversed before its serial and
                    // history rows are blanked. All steps filter on the same GenjurID.
                    Persediaan.UnpostingPersediaan(GenjurID, KelTrans.SaldoAwalPersediaan);
                    // Serial rows are blanked rather than deleted. The filter on item, warehouse
                    // and nojurnalin keeps serials from other journals as they are.
                    FirebirdAccess.RunQuery("Update Serial_Masuk set nojurnalin=null, indexitemin=null, kodebarang=null, serial_masuk=null, gudang=null, isterjual=null, nojurnalout=null, indexitemout=null where kodebarang='" + SqlText(IDBarang) + "' and gudang='" + SqlText(IDGudang) + "' and nojurnalin='" + SqlText(GenjurID) + "'");
                    FirebirdAccess.RunQuery("Update History_Serial set kodebarang=null,serial=null,gudang=null,nojurnalin=null,indexitemin=null,nojurnalout=null,indexitemout=null,isterjual=null,isorder=null,isretur=null,ISTRANSFERGUDANG=null,gudangasal=null where kodebarang='" + SqlText(IDBarang) + "' and gudang='" + SqlText(IDGudang) + "' and nojurnalin='" + SqlText(GenjurID) + "'");
                    // This runs after both serial updates, which filter on the same journal id.
                    FirebirdAccess.HapusDataTable("saldoawal_persediaan", "GENJURID", GenjurID);
                    // The GENJUR row itself is kept, and only its type, department, reference and
                    // description are cleared.
                    FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + SqlText(GenjurID) + "'");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This must be called before the form is shown, because the Shown handler and the checks
        /// read these fields.
        /// </summary>
        public void RunInputSaldoAwal(bool isEdited, string IDBarang, string IDGudang, string GenjurID)
        {
            // These values replace the field defaults, including the initial true of _isEdited,
            // before Shown reads them.
            this._isEdited = isEdited;
            this._idBarang = IDBarang;
            this._idGudang = IDGudang;
            this._GenjurID = GenjurID;
            // The title shows the warehouse name, found by looking up IDGudang in the Gudang
            // table.
            this.lbInfoDataMaster.Text = "Masukkan Data Saldo Awal Persediaan - " + FirebirdAccess.MyLookup("Namagudang", "Gudang", "Noindex", IDGudang);
        }

        /// <summary>
        /// Posts the entered quantity and cost as incoming stock under this journal. It then
        /// refreshes the warehouse stock, the item totals and, when given, the selling price.
        /// </summary>
        private bool InsertSaldoAwalPersediaan()
        {
            try
            {
                // Local copies keep the item and warehouse the same for the posting and the stock
                // recount below.
                string idbarang = this._idBarang;
                string idgudang = this._idGudang;
                // The quantity is stored in the base unit. For example, 5 entered in a unit whose
                // QTYSATUANPENGALI is 12 gives 60.
                double qtySatuanDasar = MyConvert.ToDouble(this.txtSaldoAwal.Text) * MyConvert.ToDouble((this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"].ToString());
                // The selling price and the cost are both converted with the same QTYSATUANPENGALI
                // of the current row, so they match the base-unit quantity above.
                double hargaSatuanDasar = Persediaan.GetHargaSatuanDasar(MyConvert.ToStr(this.txtKode.Tag), MyConvert.ToStr(this.txtSatuan.Tag), MyConvert.ToDouble(MyConvert.ToDouble(this.txtHargaJual.Text)), MyConvert.ToDouble((this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"].ToString()));
                double hppSatuanDasar = Persediaan.GetHargaSatuanDasar(MyConvert.ToStr(this.txtKode.Tag), MyConvert.ToStr(this.txtSatuan.Tag), MyConvert.ToDouble(MyConvert.ToDouble(this.txtHargaPokok.Text)), MyConvert.ToDouble((this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"].ToString()));
                // Math.Abs keeps the incoming quantity non-negative, whatever the sign of the
                // entered value or the multiplier.
                Persediaan.UpdateMutasiPersediaan(this._GenjurID, idbarang, idgudang, Math.Abs(qtySatuanDasar), 0.0, hppSatuanDasar, 0.0, 0.0);
                // Stock is recomputed from all movements after this journal's posting. It must run
                // after UpdateMutasiPersediaan, or it will miss the new quantity.
                double stok = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + SqlText(idbarang) + "' and gudang = '" + SqlText(idgudang) + "'", "stock"));
                Persediaan.UpdateStokPerGudang(idbarang, idgudang, stok);
                // The item's total stock comes from GetStockPersediaan, and the base-unit cost is
                // passed for both of the cost arguments.
                Persediaan.UpdateInventory(idbarang, Persediaan.GetStockPersediaan(idbarang, "-1"), hppSatuanDasar, hppSatuanDasar);
                // A selling price of zero leaves INVENTORY.HARGAJUAL unchanged, so only a nonzero
                // price overwrites it.
                if (MyConvert.ToDouble(this.txtHargaJual.Text) != 0.0)
                    FirebirdAccess.RunQuery("Update INVENTORY set HARGAJUAL = " + hargaSatuanDasar.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + SqlText(this._idBarang) + "'");
                return true;
            }
            catch (Exception ex)
            {
                // The caption is the name of this method, so the message shows where the error
                // came from.
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Cek Karena Migrasi");
        }

        /// <summary>
        /// Opens the item popup limited to this warehouse. Only when it closes with OK does it copy
        /// the chosen item into the text boxes and fields; otherwise nothing changes.
        /// </summary>
        private void btnKode_Click(object sender, EventArgs e)
        {
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(this._idGudang);
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult != DialogResult.OK)
                return;
            // frmPopUpPersediaan.noindex is read through the class, not through the dialog
            // instance.
            this.txtKode.Tag = frmPopUpPersediaan.noindex.ToString();
            this.txtKode.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
            this.txtNama.Text = FirebirdAccess.MyLookup("nama", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
            // The unit is reset to the item's base unit from INVENTORY.SATUAN, and the row's
            // multiplier is set to 1 to match it.
            this.txtSatuan.Tag = FirebirdAccess.MyLookup("satuan", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
            this.txtSatuan.Text = FirebirdAccess.MyLookup("kode", "uom", "noindex", MyConvert.ToStr(this.txtSatuan.Tag));
            // _idBarang is updated so that the movement and serial checks use the newly chosen
            // item.
            this._idBarang = frmPopUpPersediaan.noindex.ToString();
            (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"] = 1;
        }

        /// <summary>
        /// In new mode the GENJUR row must be added before the SALDOAWAL_PERSEDIAAN row. Adding it
        /// runs gENJURBindingSource_AddingNew, which sets _GenjurID, and the opening-balance row
        /// copies that id into its genjurid column. Swapping these steps would link the row to the
        /// old journal id.
        /// </summary>
        private void frmInputSaldoAwalPersediaan_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!this._isEdited)
                {
                    try
                    {
                        // Validate pushes any pending text into the bound row, since the amount
                        // boxes update their columns only on validation.
                        this.Validate();
                        // EndEdit commits the current journal row before AddNew starts a new one.
                        this.gENJURBindingSource.EndEdit();
                        this.gENJURBindingSource.AddNew();
                        this.sALDOAWAL_PERSEDIAANBindingSource.EndEdit();
                        this.sALDOAWAL_PERSEDIAANBindingSource.AddNew();
                        // The value "-1" means no item was preselected, so the user must pick one
                        // with btnKode.
                        if (this._idBarang != "-1")
                        {
                            this.txtKode.Tag = this._idBarang;
                            this.txtKode.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", this._idBarang);
                            this.txtNama.Text = FirebirdAccess.MyLookup("nama", "inventory", "noindex", this._idBarang);
                            this.txtSatuan.Tag = FirebirdAccess.MyLookup("satuan", "inventory", "noindex", this._idBarang);
                            (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["IDSATUAN"] = this.txtSatuan.Tag;
                            this.txtSatuan.Text = FirebirdAccess.MyLookup("kode", "uom", "noindex", MyConvert.ToStr(this.txtSatuan.Tag));
                            (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"] = 1;
                            // With the item already known, focus goes straight to the quantity
                            // box.
                            this.txtSaldoAwal.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // Edit mode shows only this warehouse's balances and then moves to the row for
                    // the item. Find returns -1 when the item has no row there.
                    this.sALDOAWAL_PERSEDIAANBindingSource.Filter = "IDGUDANG = '" + this._idGudang + "'";
                    // Find searches the filtered list, so only a row for this item in this
                    // warehouse can be selected.
                    this.sALDOAWAL_PERSEDIAANBindingSource.Position = this.sALDOAWAL_PERSEDIAANBindingSource.Find("IDBARANG", this._idBarang);
                    if (this._isEdited)
                    {
                        // In edit mode, the serials already stored under this journal are loaded
                        // into the grid, so the save checks can compare against them.
                        foreach (DataRow row in FirebirdAccess.GetDataTable("Select * from serial_MASUK where kodebarang='" + SqlText(this._idBarang) + "' and gudang='" + SqlText(this._idGudang) + "' and NOJURNALIN='" + SqlText(this._GenjurID) + "'").Rows)
                        {
                            this.dgvSerial.Rows.Add();
                            // Each grid row takes the item id and noindex of the current balance
                            // row, and the NOJURNAL of this journal. This lets the checks in
                            // CekSebelumSimpan match it against serial_MASUK.nojurnalin.
                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["idbarang"].Value = (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["idbarang"].ToString();
                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["serial"].Value = row["Serial_Masuk"];
                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["itemindex"].Value = (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["noindex"].ToString();
                            this.dgvSerial.Rows[this.dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = this._GenjurID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // This runs in both modes, after the current row is chosen, to fill the display texts
            // from that row's ids.
            this.SetDefaultValue();
        }

        /// <summary>
        /// The row is created through the underlying DataView so Noindex and genjurid are set
        /// before binding sees it. genjurid relies on _GenjurID having been set already.
        /// </summary>
        private void sALDOAWAL_PERSEDIAANBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The cast works because the binding source lists a table from the DataSet, which it
            // exposes as a DataView.
            DataView dataView = this.sALDOAWAL_PERSEDIAANBindingSource.List as DataView;
            DataRowView dataRowView = dataView.AddNew();
            // Each new row takes a fresh noindex from GetTableNoindex for the SALDOAWAL_PERSEDIAAN
            // table.
            dataRowView["Noindex"] = FirebirdAccess.GetTableNoindex("SALDOAWAL_PERSEDIAAN");
            dataRowView["genjurid"] = this._GenjurID;
            e.NewObject = dataRowView;
            // MoveLast makes the new row the current one, which Shown then writes the unit and
            // multiplier into.
            this.sALDOAWAL_PERSEDIAANBindingSource.MoveLast();
        }

        /// <summary>
        /// Lets the user pick the unit in which the quantity and prices are entered. It then stores
        /// the chosen unit and its multiplier to the base unit in the current row.
        /// </summary>
        private void btnSatuan_Click(object sender, EventArgs e)
        {
            // A unit can only be chosen after an item, because the unit list depends on the item.
            if (this.txtKode.Tag == null)
            {
                MessageBox.Show("Kode Barang belum di tentukan.");
                this.txtKode.Focus();
            }
            else
            {
                // The item's base unit is always offered, whatever uom_multi holds.
                string satuanDasar = FirebirdAccess.MyLookup("SATUAN", "INVENTORY", "NOINDEX", MyConvert.ToStr(this.txtKode.Tag));
                string filterSatuan = "";
                // Without multi-unit support, only the item's own base unit is offered.
                if (Fitur.UseMultiSatuan)
                {
                    foreach (DataRow row in FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + SqlText(MyConvert.ToStr(this.txtKode.Tag)) + "'").Rows)
                    {
                        // The base unit is skipped here, because it is added once at the end.
                        if (row["idsatuan"].ToString() != satuanDasar)
                            filterSatuan = filterSatuan + " or noindex='" + row["idsatuan"].ToString() + "'";
                    }
                    if (filterSatuan != "")
                    {
                        // Remove(0, 4) strips the leading " or " from the first term. For example,
                        // units A and B with base unit C give "noindex='A' or noindex='B' OR
                        // NOINDEX='C'".
                        filterSatuan = filterSatuan.Remove(0, 4) + " OR NOINDEX='" + satuanDasar + "'";
                    }
                    else
                        filterSatuan = "NOINDEX='" + satuanDasar + "'";
                }
                else
                    filterSatuan = "NOINDEX='" + satuanDasar + "'";
                // The popup lists only the uom rows that match the filter built above.
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataSatuan(filterSatuan);
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult != DialogResult.OK)
                    return;
                if (Fitur.UseMultiSatuan)
                {
                    DataTable dataTable = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + SqlText(MyConvert.ToStr(this.txtKode.Tag)) + "' and idsatuan='" + SqlText(MyConvert.ToStr(frmDataPopUp.resultKey)) + "'");
                    // A matching uom_multi row supplies the conversion unit and multiplier.
                    // Otherwise, the chosen unit is treated as its own base with multiplier 1.
                    if (dataTable.Rows.Count > 0)
                    {
                        // Each matching row writes the same fields, so if several rows match, the
                        // values from the last one stay.
                        foreach (DataRow row in dataTable.Rows)
                        {
                            this.txtSatuan.Tag = frmDataPopUp.resultKey.ToString();
                            this.txtSatuan.Text = FirebirdAccess.MyLookup("kode", "uom", "noindex", MyConvert.ToStr(this.txtSatuan.Tag));
                            (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["IDSATUANPENGALI"] = row["IDSATUANPENGALI"].ToString();
                            (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"] = MyConvert.ToInt32(row["QTYSATUANPENGALI"].ToString());
                        }
                    }
                    else
                    {
                        this.txtSatuan.Tag = frmDataPopUp.resultKey.ToString();
                        this.txtSatuan.Text = FirebirdAccess.MyLookup("kode", "uom", "noindex", MyConvert.ToStr(this.txtSatuan.Tag));
                        (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["IDSATUANPENGALI"] = frmDataPopUp.resultKey.ToString();
                        (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"] = 1;
                    }
                }
                else
                {
                    this.txtSatuan.Tag = frmDataPopUp.resultKey.ToString();
                    this.txtSatuan.Text = FirebirdAccess.MyLookup("kode", "uom", "noindex", MyConvert.ToStr(this.txtSatuan.Tag));
                    (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["IDSATUANPENGALI"] = frmDataPopUp.resultKey.ToString();
                    (this.sALDOAWAL_PERSEDIAANBindingSource.Current as DataRowView)["QTYSATUANPENGALI"] = 1;
                }
            }
        }

        /// <summary>
        /// A new journal takes a reference number for the current year and month. It also takes a
        /// fresh GenJur noindex, and NOREF is built from the accounting opening period. Serials
        /// shown for an earlier journal are cleared, since they no longer belong to it.
        /// </summary>
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The reference number is taken for the current year and month from the clock.
            this._Nojurnal = MyFunction.GetNomorRef(KelTrans.SaldoAwalPersediaan, DateTime.Now.Year, DateTime.Now.Month);
            // The new journal id is stored in _GenjurID before the row is built, so the balance
            // row created next can copy it.
            this._GenjurID = FirebirdAccess.GetTableNoindex("GenJur");
            DataView dataView = this.gENJURBindingSource.List as DataView;
            DataRowView dataRowView = dataView.AddNew();
            dataRowView["noindex"] = this._GenjurID;
            dataRowView["NOREF"] = MyFunction.GetNomorTransaksi(KelTrans.SaldoAwalPersediaan, Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), this._Nojurnal);
            dataRowView["DEPTID"] = Variables.DefaultDept;
            dataRowView["TANGGAL"] = DateTime.Now;
            // A new journal starts with ISEDITED "F".
            dataRowView["ISEDITED"] = "F";
            dataRowView["KELTRANS"] = KelTrans.SaldoAwalPersediaan;
            dataRowView["USERINPUT"] = Variables.AppUserID;
            e.NewObject = dataRowView;
            // MoveLast makes the new journal row the current one.
            this.gENJURBindingSource.MoveLast();
            if (this.dgvSerial.Rows.Count <= 0)
                return;
            this.dgvSerial.Rows.Clear();
        }

        /// <summary>
        /// Passes the journal number to InsertNoJurgal, using the year and month at closing time
        /// and the default department.
        /// </summary>
        private void frmInputSaldoAwalPersediaan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including cancel, with whatever _Nojurnal holds. That
            // value stays 0 when no journal row was added in this session.
            MyFunction.InsertNoJurgal(KelTrans.SaldoAwalPersediaan, this._Nojurnal, DateTime.Now.Year, DateTime.Now.Month, Variables.DefaultDept);
        }

        /// <summary>
        /// This handler is shared by the quantity, cost and selling-price boxes. Selecting all the
        /// text means that typing replaces the formatted value instead of adding to it.
        /// </summary>
        private void txtSaldoAwal_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// The components container holds the binding sources created in InitializeComponent, so
        /// disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. txtKode.Tag and txtSatuan.Tag are bound to
        /// IDBARANG and IDSATUAN. The three amount boxes are bound to SALDOAWAL, HPP and HARGAJUAL
        /// with currency formatting, and they update the row only on validation. btnBatal closes
        /// the dialog with Cancel, and the AddingNew, Load, Shown and FormClosing handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.sALDOAWAL_PERSEDIAANBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.txtKode = new TextBox();
            this.bsPersediaan = new BindingSource(this.components);
            this.txtSatuan = new TextBox();
            this.bsSatuan = new BindingSource(this.components);
            this.txtNama = new TextBox();
            this.txtSaldoAwal = new TextBox();
            this.txtHargaPokok = new TextBox();
            this.txtHargaJual = new TextBox();
            this.dgvSerial = new DataGridView();
            this.ITEMINDEX = new DataGridViewTextBoxColumn();
            this.IDBARANG = new DataGridViewTextBoxColumn();
            this.SERIAL = new DataGridViewTextBoxColumn();
            this.NOJURNAL = new DataGridViewTextBoxColumn();
            this.gENJURBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.btnKode = new BriviVan.Components.ButtonImg();
            this.btnSatuan = new BriviVan.Components.ButtonImg();
            Label label1 = new Label();
            Label label2 = new Label();
            Label label3 = new Label();
            Label label4 = new Label();
            Label label5 = new Label();
            Label label6 = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.sALDOAWAL_PERSEDIAANBindingSource).BeginInit();
            ((ISupportInitialize)this.bsPersediaan).BeginInit();
            ((ISupportInitialize)this.bsSatuan).BeginInit();
            ((ISupportInitialize)this.dgvSerial).BeginInit();
            ((ISupportInitialize)this.gENJURBindingSource).BeginInit();
            ((ISupportInitialize)this.btnKode).BeginInit();
            ((ISupportInitialize)this.btnSatuan).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new Size(471, 60);
            this.panel10001.Size = new Size(431, 2);
            this.lbInfoDataMaster.Location = new Point(128, 14);
            this.lbInfoDataMaster.Size = new Size(214, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Saldo Awal Persediaan.";
            label1.AutoSize = true;
            label1.Location = new Point(14, 83);
            label1.Name = "dEPTIDLabel";
            label1.Size = new Size(79, 13);
            label1.TabIndex = 92;
            label1.Text = "Kode Barang :";
            label2.AutoSize = true;
            label2.Location = new Point(14, 133);
            label2.Name = "label1";
            label2.Size = new Size(49, 13);
            label2.TabIndex = 95;
            label2.Text = "Satuan :";
            label3.AutoSize = true;
            label3.Location = new Point(14, 108);
            label3.Name = "label2";
            label3.Size = new Size(82, 13);
            label3.TabIndex = 99;
            label3.Text = "Nama Barang :";
            label4.AutoSize = true;
            label4.Location = new Point(14, 157);
            label4.Name = "label3";
            label4.Size = new Size(64, 13);
            label4.TabIndex = 101;
            label4.Text = "Stok Awal :";
            label5.AutoSize = true;
            label5.Location = new Point(14, 182);
            label5.Name = "label4";
            label5.Size = new Size(79, 13);
            label5.TabIndex = 103;
            label5.Text = "Harga Pokok :";
            label6.AutoSize = true;
            label6.Location = new Point(14, 207);
            label6.Name = "label5";
            label6.Size = new Size(67, 13);
            label6.TabIndex = 105;
            label6.Text = "Harga Jual :";
            this.panel4.BackColor = Color.FromArgb(221, 221, 221);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 230);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(471, 38);
            this.panel4.TabIndex = 7;
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.DialogResult = DialogResult.Cancel;
            this.btnBatal.Location = new Point(339, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new Point(403, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
            this.sALDOAWAL_PERSEDIAANBindingSource.DataMember = "SALDOAWAL_PERSEDIAAN";
            this.sALDOAWAL_PERSEDIAANBindingSource.AddingNew += new AddingNewEventHandler(this.sALDOAWAL_PERSEDIAANBindingSource_AddingNew);
            this.txtKode.BackColor = SystemColors.Window;
            this.txtKode.DataBindings.Add(new Binding("Tag", this.sALDOAWAL_PERSEDIAANBindingSource, "IDBARANG", true));
            this.txtKode.Location = new Point(96, 80);
            this.txtKode.Name = "txtKode";
            this.txtKode.ReadOnly = true;
            this.txtKode.Size = new Size(187, 22);
            this.txtKode.TabIndex = 0;
            this.bsPersediaan.DataMember = "qryPersediaan";
            this.bsPersediaan.Filter = "";
            this.txtSatuan.BackColor = SystemColors.Window;
            this.txtSatuan.DataBindings.Add(new Binding("Tag", this.sALDOAWAL_PERSEDIAANBindingSource, "IDSATUAN", true));
            this.txtSatuan.Location = new Point(96, 130);
            this.txtSatuan.Name = "txtSatuan";
            this.txtSatuan.ReadOnly = true;
            this.txtSatuan.Size = new Size(95, 22);
            this.txtSatuan.TabIndex = 2;
            this.bsSatuan.DataMember = "UOM";
            this.bsSatuan.Filter = "";
            this.txtNama.BackColor = SystemColors.Window;
            this.txtNama.Location = new Point(96, 105);
            this.txtNama.Name = "txtNama";
            this.txtNama.ReadOnly = true;
            this.txtNama.Size = new Size(187, 22);
            this.txtNama.TabIndex = 98;
            this.txtSaldoAwal.DataBindings.Add(new Binding("Text", this.sALDOAWAL_PERSEDIAANBindingSource, "SALDOAWAL", true, DataSourceUpdateMode.OnValidation, MyFunction.FormatCurr(0.0), MyFunction.GetFormatCurr()));
            this.txtSaldoAwal.Location = new Point(96, 154);
            this.txtSaldoAwal.Name = "txtSaldoAwal";
            this.txtSaldoAwal.Size = new Size(95, 22);
            this.txtSaldoAwal.TabIndex = 4;
            this.txtSaldoAwal.TextAlign = HorizontalAlignment.Right;
            this.txtSaldoAwal.Enter += new EventHandler(this.txtSaldoAwal_Enter);
            this.txtHargaPokok.DataBindings.Add(new Binding("Text", this.sALDOAWAL_PERSEDIAANBindingSource, "HPP", true, DataSourceUpdateMode.OnValidation, MyFunction.FormatCurr(0.0), MyFunction.GetFormatCurr()));
            this.txtHargaPokok.Location = new Point(96, 179);
            this.txtHargaPokok.Name = "txtHargaPokok";
            this.txtHargaPokok.Size = new Size(95, 22);
            this.txtHargaPokok.TabIndex = 5;
            this.txtHargaPokok.TextAlign = HorizontalAlignment.Right;
            this.txtHargaPokok.Enter += new EventHandler(this.txtSaldoAwal_Enter);
            this.txtHargaJual.DataBindings.Add(new Binding("Text", this.sALDOAWAL_PERSEDIAANBindingSource, "HARGAJUAL", true, DataSourceUpdateMode.OnValidation, MyFunction.FormatCurr(0.0), MyFunction.GetFormatCurr()));
            this.txtHargaJual.Location = new Point(96, 204);
            this.txtHargaJual.Name = "txtHargaJual";
            this.txtHargaJual.Size = new Size(95, 22);
            this.txtHargaJual.TabIndex = 6;
            this.txtHargaJual.TextAlign = HorizontalAlignment.Right;
            this.txtHargaJual.Enter += new EventHandler(this.txtSaldoAwal_Enter);
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.AllowUserToDeleteRows = false;
            this.dgvSerial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.Columns.AddRange((DataGridViewColumn)this.ITEMINDEX, (DataGridViewColumn)this.IDBARANG, (DataGridViewColumn)this.SERIAL, (DataGridViewColumn)this.NOJURNAL);
            this.dgvSerial.Location = new Point(237, 129);
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.RowHeadersVisible = false;
            this.dgvSerial.Size = new Size(228, 93);
            this.dgvSerial.TabIndex = 106;
            this.dgvSerial.Visible = false;
            this.ITEMINDEX.HeaderText = "ITEMINDEX";
            this.ITEMINDEX.Name = "ITEMINDEX";
            this.ITEMINDEX.ReadOnly = true;
            this.IDBARANG.HeaderText = "IDBARANG";
            this.IDBARANG.Name = "IDBARANG";
            this.IDBARANG.ReadOnly = true;
            this.SERIAL.HeaderText = "SERIAL";
            this.SERIAL.Name = "SERIAL";
            this.SERIAL.ReadOnly = true;
            this.NOJURNAL.HeaderText = "NOJURNAL";
            this.NOJURNAL.Name = "NOJURNAL";
            this.NOJURNAL.ReadOnly = true;
            this.gENJURBindingSource.DataMember = "GENJUR";
            this.gENJURBindingSource.AddingNew += new AddingNewEventHandler(this.gENJURBindingSource_AddingNew);
            this.btnKode.Cursor = Cursors.Hand;
            this.btnKode.DialogResult = DialogResult.None;
            this.btnKode.DownImage = null;
            this.btnKode.Font = new Font("Segoe UI", 8.25f);
            this.btnKode.HoverImage = null;
            this.btnKode.Location = new Point(286, 80);
            this.btnKode.Name = "btnKode";
            this.btnKode.NormalImage = null;
            this.btnKode.Size = new Size(22, 22);
            this.btnKode.TabIndex = 124;
            this.btnKode.TabStop = false;
            this.btnKode.Tag = "600";
            this.btnKode.Text = "Cari";
            this.btnKode.Click += new EventHandler(this.btnKode_Click);
            this.btnSatuan.Cursor = Cursors.Hand;
            this.btnSatuan.DialogResult = DialogResult.None;
            this.btnSatuan.DownImage = null;
            this.btnSatuan.Font = new Font("Segoe UI", 8.25f);
            this.btnSatuan.HoverImage = null;
            this.btnSatuan.Location = new Point(194, 130);
            this.btnSatuan.Name = "btnSatuan";
            this.btnSatuan.NormalImage = null;
            this.btnSatuan.Size = new Size(22, 22);
            this.btnSatuan.TabIndex = 125;
            this.btnSatuan.TabStop = false;
            this.btnSatuan.Tag = "600";
            this.btnSatuan.Text = "Cari";
            this.btnSatuan.Click += new EventHandler(this.btnSatuan_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(471, 268);
            this.Controls.Add(this.btnSatuan);
            this.Controls.Add(this.btnKode);
            this.Controls.Add(this.dgvSerial);
            this.Controls.Add(label6);
            this.Controls.Add(this.txtHargaJual);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtHargaPokok);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtSaldoAwal);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtSatuan);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = nameof(frmInputSaldoAwalPersediaan);
            this.Text = "Saldo Awal Persediaan";
            this.FormClosing += new FormClosingEventHandler(this.frmInputSaldoAwalPersediaan_FormClosing);
            this.Load += new EventHandler(this.frmInputSaldoAwalPersediaan_Load);
            this.Shown += new EventHandler(this.frmInputSaldoAwalPersediaan_Shown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.txtSatuan, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtSaldoAwal, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtHargaPokok, 0);
            this.Controls.SetChildIndex(label5, 0);
            this.Controls.SetChildIndex(this.txtHargaJual, 0);
            this.Controls.SetChildIndex(label6, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.dgvSerial, 0);
            this.Controls.SetChildIndex(this.btnKode, 0);
            this.Controls.SetChildIndex(this.btnSatuan, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.sALDOAWAL_PERSEDIAANBindingSource).EndInit();
            ((ISupportInitialize)this.bsPersediaan).EndInit();
            ((ISupportInitialize)this.bsSatuan).EndInit();
            ((ISupportInitialize)this.dgvSerial).EndInit();
            ((ISupportInitialize)this.gENJURBindingSource).EndInit();
            ((ISupportInitialize)this.btnKode).EndInit();
            ((ISupportInitialize)this.btnSatuan).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
