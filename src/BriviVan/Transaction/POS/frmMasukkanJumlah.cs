/*
 * Collects the quantity, unit, unit price and optional discount for one item in a point-of-sale
 * entry, and publishes them in public static fields. The caller uses RunMasukkanJumlah, which
 * copies the item and multi-unit tables, stores the incoming values in private fields and shows
 * the form modally; the Shown handler then moves those fields into the text boxes. Enter-key
 * handlers move focus from quantity through discount to price and finally press OK. The OK handler
 * checks negative-quantity rights and an optional minimum price, then SimpanPembayaran copies the
 * boxes into the static fields. Choosing a unit (F2 or double-click) and editing the quantity both
 * reprice the item through the edition-specific price lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using FastReport;
using FastReport.Data;

namespace BriviVan.Transaction.POS
{
    public partial class frmMasukkanJumlah : Form
    {
        /// <summary>
        /// Item id received as idBarang; it keys both table filters and every GetHargaJual call.
        /// </summary>
        string _KodeBarang;
        string _idSatuan;
        double _HargaSatuan;
        string _idSatuanPengali;
        double _qtySatuanPengali;
        string _idCust;
        double _Jumlah;
        bool _isResep;
        /// <summary>
        /// Base price for converting between percent and nominal discount. It is read from
        /// txtHargaSatuan in the Shown handler and after each quantity change in the RETAIL and
        /// APOTEK editions; RunSatuan and typing in the price box do not update it.
        /// </summary>
        double harga;
        /// <summary>
        /// When 1, the price box is always editable and Enter leads to it, whatever the user's
        /// right to change sale prices.
        /// </summary>
        int _isJasa = 0;

        string _kode = "";
        string _kodeSatuan = "";
        string _gol = "";
        string _gol2 = "";

        /// <summary>
        /// Results for whoever opened the dialog, written only by SimpanPembayaran once OK passes
        /// its checks; being static, they keep the last written values across dialogs.
        /// </summary>
        public static double Jumlah;
        public static string Satuan;
        public static string idSatuan;
        public static double HargaSatuan;
        public static double DiskonPersen;
        public static double DiskonNominal;
        public static string idSatuanPengali;
        public static double qtySatuanPengali;
        public static string idCust;

        /// <summary>
        /// Rows of the copied item table whose NOINDEX equals the item id; rowInv[0] supplies
        /// purchase price, sale price and base unit code, so at least one match is expected.
        /// </summary>
        DataRow[] rowInv;
        DataTable _dtInv = new DataTable();

        DataRow[] rowUomMulti;
        DataTable _dtUomMulti = new DataTable();

        public frmMasukkanJumlah()
        {
            InitializeComponent();
            FormClosed += frmStandar.LepasFormMilik;
        }

        /// <summary>
        /// Entry point: copies the tables so filtering works on private copies, keeps every
        /// argument in a field and blocks in ShowDialog until the form closes. The boxes are filled
        /// later in the Shown handler, so Load sees only these fields.
        /// </summary>
        public void RunMasukkanJumlah(DataTable dtInv, DataTable dtUomMulti, string idBarang, string kode, int isJasa, string idSatuan, string kodeSatuan, string gol, string gol2,
            double HargaSatuan, double Jumlah, string idSatuanPengali, double qtySatuanPengali, string idCust, bool isResep)
        {
            _dtInv = dtInv.Copy();
            rowInv = _dtInv.Select("NOINDEX = '" + idBarang + "'");
            // With an empty multi-unit table, _dtUomMulti stays the empty table created with the
            // field, and RunSatuan filters that instead.
            if (dtUomMulti.Rows.Count > 0)
            {
                _dtUomMulti = dtUomMulti.Copy();
                rowUomMulti = _dtUomMulti.Select("IDBARANG = '" + idBarang + "'");
            }

            _KodeBarang = idBarang;
            _HargaSatuan = HargaSatuan;
            _Jumlah=Jumlah;
            _idCust = idCust;
            _idSatuan = idSatuan;
            _isResep = isResep;
            _idSatuanPengali = idSatuanPengali;
            _qtySatuanPengali = qtySatuanPengali;
            _isJasa = isJasa;
            _kode     =kode;
            _kodeSatuan = kodeSatuan;
            _gol = gol;
            _gol2 = gol2;
            this.ShowDialog();
        }

        /// <summary>
        /// Enter picks the next stop. If discounts are shown, setting Penjualan_DiskonDalam chooses
        /// the box: 0 for percent, otherwise nominal. Otherwise a service item, or a user allowed
        /// to change prices, goes to the price box; anyone else triggers OK at once.
        /// </summary>
        private void txtJumlah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //60 tampilkan diskon z 0 :  dalam persen, 1: dalam nominal
                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                {
                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                    {
                        txtDiskonPersen.SelectAll();
                        txtDiskonPersen.Focus();
                    }
                    else
                    {
                        txtDiskonNominal.SelectAll();
                        txtDiskonNominal.Focus();
                    }
                }
                else
                {
                    if (_isJasa == 1)
                    {
                        txtHargaSatuan.SelectAll();
                        txtHargaSatuan.Focus();
                    }
                    else
                    {
                        if (!UserAkses.Penjualan_RubahHargaJual)
                        {
                            btnCetakStruk.PerformClick();
                        }
                        else
                        {
                            txtHargaSatuan.SelectAll();
                            txtHargaSatuan.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the current box contents into the static results. idSatuan comes from _idSatuan,
        /// which RunSatuan replaces when a unit is picked; the multiplier id and quantity come from
        /// the hidden boxes.
        /// </summary>
        private void SimpanPembayaran()
        {
            Jumlah = MyConvert.ToDouble(txtJumlah.Text);
            Satuan = txtSatuan.Text;
            idSatuan = _idSatuan;
            HargaSatuan = MyConvert.ToDouble(txtHargaSatuan.Text);
            idSatuanPengali = txtIDSatuanPengali.Text;
            qtySatuanPengali = MyConvert.ToDouble(txtQTYSatuanPengali.Text);
            DiskonPersen = MyConvert.ToDouble(txtDiskonPersen.Text);
            DiskonNominal = MyConvert.ToDouble(txtDiskonNominal.Text);
        }

        /// <summary>
        /// Enter skips the price box when it is read-only and lands on OK instead.
        /// </summary>
        private void txtSatuan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtHargaSatuan.ReadOnly)
                    btnCetakStruk.Focus();
                else
                    txtHargaSatuan.Focus();
            }
        }

        private void txtHargaSatuan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnCetakStruk.PerformClick();
        }

        /// <summary>
        /// Shared Leave handler for the quantity and price boxes, hence the cast of sender. Empty
        /// text becomes 0, and the value is rewritten with FormatCurr; for the quantity box that
        /// rewrite raises TextChanged and so another price lookup.
        /// </summary>
        private void txtJumlah_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            double x;
            if (t.Text == "")
                x = 0;
            else
                x = MyConvert.ToDouble(t.Text);

            t.Text = MyFunction.FormatCurr(x);
        }

        /// <summary>
        /// Price is editable for service items, or for users holding Penjualan_RubahHargaJual.
        /// </summary>
        private void frmMasukkanJumlah_Load(object sender, EventArgs e)
        {
            if (_isJasa == 1)
            {
                txtHargaSatuan.ReadOnly = false;
            }
            else
            {
                if (UserAkses.Penjualan_RubahHargaJual)
                    txtHargaSatuan.ReadOnly = false;
                else
                    txtHargaSatuan.ReadOnly = true;
            }
        }

        /// <summary>
        /// Users without the sales-return right must have a negative quantity approved by another
        /// user's login. Cancelling that password dialog returns silently, leaving the form open.
        /// Then, if POS_HargaJualMinimum is on, a price below HARGA_BELI is refused: with
        /// HARGA_BELI 5000 a price of 4500 warns and refocuses the price box. Otherwise results are
        /// saved and DialogResult.Yes closes the modal form.
        /// </summary>
        private void btnCetakStruk_Click(object sender, EventArgs e)
        {
            //kalo return penjualan gak perlu tanya passwordnya
            if (!UserAkses.Penjualan_ReturPenjualan)
            {
                if (MyConvert.ToDouble(txtJumlah.Text) < 0 )
                {
                    BriviVan.Data_Master.frmInputPassword frm = new Data_Master.frmInputPassword();
                    frm.RunPassowrd(false, false);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Single quotes are doubled in the name and encrypted password so each
                        // fits inside its SQL string literal; a count above zero means the login
                        // matched.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as Jumlah from users where USERNAME='" + frm.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(frm.txtPassword.Text).Replace("'", "''") + "'", "jumlah")) > 0)
                        {
                            // Column AC42 of the approving user must equal 1 for a negative
                            // quantity to be allowed.
                            int q = MyConvert.ToInt32(FirebirdAccess.MyLookup("AC42", "users", "username", frm.txtNama.Text));
                            if (q != 1)
                            {
                                MessageBox.Show("Anda Tidak Berhak Melakukan Penjualan Minus.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                txtJumlah.Focus();
                                txtJumlah.SelectAll();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Username atau Password Salah.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtJumlah.Focus();
                            txtJumlah.SelectAll();
                            return;
                        }
                    }
                    else
                        return;
                }
            }

            if (SetupProgram.GetBoolValueSetupProgram("POS_HargaJualMinimum"))
            {
                double _hargaBeliTerakhir = MyConvert.ToInt32(rowInv[0]["HARGA_BELI"]);

                if (MyConvert.ToDouble(txtHargaSatuan.Text) < _hargaBeliTerakhir)
                {
                    MessageBox.Show("Harga Jual Lebih Kecil dari Harga Beli Terakhir","Cek Harga Jual",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    txtHargaSatuan.Focus();
                    return;
                }
            }
            SimpanPembayaran();
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Shows the unit picker for this item; on OK, frmDataPopUp.resultKey is the chosen unit
        /// id. The unit code, multiplier id and multiplier quantity are resolved, pushed into the
        /// visible and hidden boxes, and the price is recalculated. Note that idSatuanPengali and
        /// qtySatuanPengali here are the public static fields, not locals.
        /// </summary>
        private void RunSatuan()
        {
            string idinv = _KodeBarang;
            string kodeSatuan = "";
            double HargaJual = 0;
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataMultiSatuan(_dtInv, _dtUomMulti, idinv);
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                if (Fitur.UseMultiSatuan)
                {
                    DataTable dt = _dtUomMulti.Copy();
                    // CHECK Multisatuan
                    DataRow[] filterrow = dt.Select("IDBARANG = '" + idinv + "' and IDSATUAN = '" + Data_Master.frmDataPopUp.resultKey + "'");
                    // No multi-unit row for this unit means it is the base unit: base unit code,
                    // the chosen id as multiplier id, and quantity 1.
                    if (filterrow.Length != 0)
                    {
                        // If several rows match, the values of the last one remain.
                        foreach (DataRow dataR in filterrow)
                        {
                            kodeSatuan = dataR["KODE_SATUAN"].ToString();
                            idSatuanPengali = dataR["IDSATUANPENGALI"].ToString();
                            qtySatuanPengali = MyConvert.ToDouble(dataR["QTYSATUANPENGALI"]);
                        }
                    }
                    else
                    {
                        kodeSatuan = rowInv[0]["KODE_SATUAN"].ToString();
                        idSatuanPengali = Data_Master.frmDataPopUp.resultKey;
                        qtySatuanPengali = 1;
                    }
                }
                else
                {
                    //cetak non multisatuan
                    kodeSatuan = kodeSatuan = rowInv[0]["KODE_SATUAN"].ToString();
                    idSatuanPengali = Data_Master.frmDataPopUp.resultKey;
                    qtySatuanPengali = 1;
                }

                txtSatuan.Text = kodeSatuan;
                _idSatuan = Data_Master.frmDataPopUp.resultKey;
                txtIDSatuanPengali.Text = idSatuanPengali;
                txtQTYSatuanPengali.Text = qtySatuanPengali.ToString();

                //NILAI HARGA SATUAN DISESUAIKAN DENGAN HARGA JUAL
                switch (MFitur._POSEdition)
                {

                    case "RETAIL":
                        // Math.Abs makes negative (return) quantities use the same price tier as
                        // positive ones. A zero result falls back to the base price times the
                        // multiplier, e.g. 2000 × 12 = 24000.
                        HargaJual = frm.POSRetail.GetHargaJual(_KodeBarang, _gol, _gol2, Data_Master.frmDataPopUp.resultKey, Math.Abs(MyConvert.ToDouble(txtJumlah.Text)));
                        if (HargaJual == 0)
                            HargaJual = _HargaSatuan * qtySatuanPengali;
                        break;
                    // APOTEK passes whether the sale is a prescription; its fallback is the item's
                    // HARGA_JUAL times the multiplier.
                    case "APOTEK":
                        if (_isResep)
                            HargaJual = frm.POSRetail.GetHargaJual(_KodeBarang, _gol, _gol2, Data_Master.frmDataPopUp.resultKey, Math.Abs(MyConvert.ToDouble(txtJumlah.Text)), true);
                        else
                            HargaJual = frm.POSRetail.GetHargaJual(_KodeBarang, _gol, _gol2, Data_Master.frmDataPopUp.resultKey, Math.Abs(MyConvert.ToDouble(txtJumlah.Text)), false);

                        if (HargaJual == 0)
                            HargaJual = MyConvert.ToDouble(rowInv[0]["HARGA_JUAL"]) * qtySatuanPengali;
                        break;
                }

                // Catches editions matched by neither case and lookups that are still zero.
                if (HargaJual == 0)
                    HargaJual = MyConvert.ToDouble(rowInv[0]["HARGA_JUAL"]) * qtySatuanPengali;

                txtHargaSatuan.Text = HargaJual.ToString();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever box has focus. F12 moves focus to OK
        /// before clicking, so the Leave handler of the current box (formatting, discount
        /// conversion) runs first.
        /// </summary>
        private void frmMasukkanJumlah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
            else if (e.KeyCode == Keys.F12)
            {
                btnCetakStruk.Focus();
                btnCetakStruk.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                RunSatuan();
            }
            else if (e.KeyCode == Keys.F3)
            {
                txtDiskonPersen.SelectAll();
                txtDiskonPersen.Focus();
            }
            else if (e.KeyCode == Keys.F4)
            {
                txtDiskonNominal.SelectAll();
                txtDiskonNominal.Focus();
            }
            else
                e.SuppressKeyPress = false;
        }

        /// <summary>
        /// The price box is filled before the quantity, so the TextChanged raised by setting the
        /// quantity can replace the passed-in price with a looked-up one. harga is read last, after
        /// that possible repricing.
        /// </summary>
        private void frmMasukkanJumlah_Shown(object sender, EventArgs e)
        {

            this.Text = this.Text + " - " + _kode;
            txtSatuan.Text = _kodeSatuan;

            txtHargaSatuan.Text = _HargaSatuan.ToString();
            txtIDSatuanPengali.Text = _idSatuanPengali;
            txtQTYSatuanPengali.Text = _qtySatuanPengali.ToString();


            txtJumlah.Text = _Jumlah.ToString();
            txtJumlah.SelectAll();
            txtJumlah.Focus();

            // With discounts hidden, the price row moves up into the discount row and the form
            // shrinks to match.
            if (!SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
            {
                lbDiskon.Visible = false;
                lbDiskonNominal.Visible = false;
                txtDiskonPersen.Visible = false;
                txtDiskonNominal.Visible = false;

                lbHargaSatuan.Top = lbDiskon.Top;
                txtHargaSatuan.Top = txtDiskonPersen.Top;
                this.Height = 155;
            }
            harga = MyConvert.ToDouble(txtHargaSatuan.Text);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reprices on every quantity change by edition, passing the current unit id. Only a
        /// non-zero lookup replaces the price box, and harga follows the box. Any exception from
        /// parsing or lookup is caught and ignored, leaving the boxes as they were at that point.
        /// </summary>
        private void txtJumlah_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double HargaJual = 0;

                //NILAI HARGA SATUAN DISESUAIKAN DENGAN HARGA JUAL
                switch (MFitur._POSEdition)
                {
                    case "RETAIL":
                        HargaJual = frm.POSRetail.GetHargaJual(_KodeBarang, _gol, _gol2, _idSatuan, Math.Abs(MyConvert.ToDouble(txtJumlah.Text)));
                        if (HargaJual != 0)
                            txtHargaSatuan.Text = HargaJual.ToString();
                        harga = MyConvert.ToDouble(txtHargaSatuan.Text);
                        break;
                    case "APOTEK":
                        if (_isResep)
                            HargaJual = frm.POSRetail.GetHargaJual(_KodeBarang, _gol, _gol2, _idSatuan, Math.Abs(MyConvert.ToDouble(txtJumlah.Text)), true);
                        else
                            HargaJual = frm.POSRetail.GetHargaJual(_KodeBarang, _gol, _gol2, _idSatuan, Math.Abs(MyConvert.ToDouble(txtJumlah.Text)), false);

                        if (HargaJual != 0)
                            txtHargaSatuan.Text = HargaJual.ToString();
                        harga = MyConvert.ToDouble(txtHargaSatuan.Text);
                        break;
                }
            }
            catch { }
        }

        private void txtSatuan_DoubleClick(object sender, EventArgs e)
        {
            RunSatuan();
        }


        /// <summary>
        /// Same price-or-OK choice as the last branch of the quantity box's Enter handler.
        /// </summary>
        private void txtDiskonPersen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_isJasa == 1)
                {
                    txtHargaSatuan.SelectAll();
                    txtHargaSatuan.Focus();
                }
                else
                {
                    if (!UserAkses.Penjualan_RubahHargaJual)
                    {
                        btnCetakStruk.PerformClick();
                    }
                    else
                    {
                        txtHargaSatuan.SelectAll();
                        txtHargaSatuan.Focus();
                    }
                }
            }
        }

        private void txtDiskonPersen_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDiskonNominal_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts percent to nominal against harga: 10% of 25000 gives 2500. Zero or negative
        /// percent sets nominal to 0.
        /// </summary>
        private void txtDiskonPersen_Leave(object sender, EventArgs e)
        {
            if (MyConvert.ToDouble(txtDiskonPersen.Text) > 0)
                txtDiskonNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDiskonPersen.Text) / 100 * harga);
            else
                txtDiskonNominal.Text = MyFunction.FormatCurr(0);
        }

        /// <summary>
        /// Converts nominal back to percent: 2500 / 25000 × 100 gives 10. Zero or negative nominal
        /// sets percent to 0.
        /// </summary>
        private void txtDiskonNominal_Leave(object sender, EventArgs e)
        {
            if (MyConvert.ToDouble(txtDiskonNominal.Text) > 0)
                txtDiskonPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDiskonNominal.Text) / harga * 100);
            else
                txtDiskonPersen.Text = MyFunction.FormatCurr(0);
        }



        /// <summary>
        /// Mirrors the percent box's Enter handling, so either discount box leads on to price or
        /// OK.
        /// </summary>
        private void txtDiskonNominal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_isJasa == 1)
                {
                    txtHargaSatuan.SelectAll();
                    txtHargaSatuan.Focus();
                }
                else
                {
                    if (!UserAkses.Penjualan_RubahHargaJual)
                    {
                        btnCetakStruk.PerformClick();
                    }
                    else
                    {
                        txtHargaSatuan.SelectAll();
                        txtHargaSatuan.Focus();
                    }
                }
            }
        }

    }
}
