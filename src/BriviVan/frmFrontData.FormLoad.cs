/*
 * Runs the form's load sequence. On load it picks the starting page, sets the left padding from
 * Configure.ini, wraps the designer labels in TransparentLabel overlays coloured from Color.ini,
 * applies user access and fills the home dashboard. Dashboard data comes from a single POST to the
 * "getmultiquery" service that carries eight SQL texts. The returned JSON is split into the dtHome
 * tables and then handed to eight background workers. LoadTransparentLabel runs before
 * LoadDataHome in the load sequence because LoadDataHome writes titles into lbTrans_Home3,
 * lbTrans_Home5 and lbTrans_Home6, which LoadTransparentLabel creates.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using FastReport.Design.StandardDesigner;
using BriviVan.Components;
using MyComponents;
using Newtonsoft.Json.Linq;
using Telerik.WinControls;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Creates a TransparentLabel over each designer label, grouped by the regions below, and
        /// stores it in its lbTrans_ field. Each one gets the theme colour, a left offset of 5 and
        /// vertical centring inside the wrapped label's parent. Only the Report group is made
        /// clickable.
        /// </summary>
        private void LoadTransparentLabel()
        {
            // The ini object is built once, but LabelColor is read again for every label, so all
            // labels share the value the file holds during this call.
            var iniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            #region Label Sales
            lbTrans_DaftarDanGrafikSales = new TransparentLabel(lbDaftardanGrafik);
            // The stored value is expected without a leading "#", which is prepended before the
            // string goes to HexStringToColor.
            lbTrans_DaftarDanGrafikSales.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafikSales.Left = 5;
            // Centres vertically with integer division. For example, a parent 30 high with a label
            // 16 high gives Top = (30 - 16) / 2 = 7. If the label is taller than its parent, Top
            // becomes negative.
            lbTrans_DaftarDanGrafikSales.Top = (lbTrans_DaftarDanGrafikSales.Parent.Height - lbTrans_DaftarDanGrafikSales.Height) / 2;

            lbTrans_AlurPenjualan = new TransparentLabel(lbAlurPenjualan);
            lbTrans_AlurPenjualan.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_AlurPenjualan.Left = 5;
            lbTrans_AlurPenjualan.Top = (lbTrans_AlurPenjualan.Parent.Height - lbTrans_AlurPenjualan.Height) / 2;

            lbTrans_RincianPengalihanService = new TransparentLabel(lbRincianPengalihanService);
            lbTrans_RincianPengalihanService.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_RincianPengalihanService.Left = 5;
            lbTrans_RincianPengalihanService.Top = (lbTrans_RincianPengalihanService.Parent.Height - lbTrans_RincianPengalihanService.Height) / 2;
            #endregion

            #region Label Pembelian
            lbTrans_AlurPembelian = new TransparentLabel(lbAlurPembelian);
            lbTrans_AlurPembelian.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_AlurPembelian.Left = 5;
            lbTrans_AlurPembelian.Top = (lbTrans_AlurPembelian.Parent.Height - lbTrans_AlurPembelian.Height) / 2;

            lbTrans_DaftarDanGrafikPembelian = new TransparentLabel(lbDaftardanGrafikPembelian);
            lbTrans_DaftarDanGrafikPembelian.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafikPembelian.Left = 5;
            lbTrans_DaftarDanGrafikPembelian.Top = (lbTrans_DaftarDanGrafikPembelian.Parent.Height - lbTrans_DaftarDanGrafikPembelian.Height) / 2;
            #endregion

            #region Label Persediaan
            lbTrans_AlurPersediaan = new TransparentLabel(lbAlurPersediaan);
            lbTrans_AlurPersediaan.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_AlurPersediaan.Left = 5;
            lbTrans_AlurPersediaan.Top = (lbTrans_AlurPersediaan.Parent.Height - lbTrans_AlurPersediaan.Height) / 2;

            lbTrans_DaftarDanGrafikPersediaan = new TransparentLabel(lbDaftardanGrafikPersediaan);
            lbTrans_DaftarDanGrafikPersediaan.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafikPersediaan.Left = 5;
            lbTrans_DaftarDanGrafikPersediaan.Top = (lbTrans_DaftarDanGrafikPersediaan.Parent.Height - lbTrans_DaftarDanGrafikPersediaan.Height) / 2;
            #endregion

            #region Label KasBank
            lbTrans_AlurKasBank = new TransparentLabel(lbAlurKasBank);
            lbTrans_AlurKasBank.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_AlurKasBank.Left = 5;
            lbTrans_AlurKasBank.Top = (lbTrans_AlurKasBank.Parent.Height - lbTrans_AlurKasBank.Height) / 2;

            lbTrans_DaftarDanGrafikKasBank = new TransparentLabel(lbDaftardanGrafikKasBank);
            lbTrans_DaftarDanGrafikKasBank.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafikKasBank.Left = 5;
            lbTrans_DaftarDanGrafikKasBank.Top = (lbTrans_DaftarDanGrafikKasBank.Parent.Height - lbTrans_DaftarDanGrafikKasBank.Height) / 2;
            #endregion

            #region LabelTransaksiAkuntansi
            lbTrans_AlurAkuntansi = new TransparentLabel(lbAlurAkuntansi);
            lbTrans_AlurAkuntansi.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_AlurAkuntansi.Left = 5;
            lbTrans_AlurAkuntansi.Top = (lbTrans_AlurAkuntansi.Parent.Height - lbTrans_AlurAkuntansi.Height) / 2;

            lbTrans_DaftarDanGrafikAkuntansi = new TransparentLabel(lbDaftarGrafikAkuntansi);
            lbTrans_DaftarDanGrafikAkuntansi.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafikAkuntansi.Left = 5;
            lbTrans_DaftarDanGrafikAkuntansi.Top = (lbTrans_DaftarDanGrafikAkuntansi.Parent.Height - lbTrans_DaftarDanGrafikAkuntansi.Height) / 2;

            lbTrans_CicilanPembayaranHutang = new TransparentLabel(lbCicilanPembayaranHutang);
            lbTrans_CicilanPembayaranHutang.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_CicilanPembayaranHutang.Left = 5;
            lbTrans_CicilanPembayaranHutang.Top = (lbTrans_CicilanPembayaranHutang.Parent.Height - lbTrans_CicilanPembayaranHutang.Height) / 2;

            lbTrans_CicilanPembayaranPiutang = new TransparentLabel(lbCicilanPembayaranPiutang);
            lbTrans_CicilanPembayaranPiutang.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_CicilanPembayaranPiutang.Left = 5;
            lbTrans_CicilanPembayaranPiutang.Top = (lbTrans_CicilanPembayaranPiutang.Parent.Height - lbTrans_CicilanPembayaranPiutang.Height) / 2;
            #endregion

            #region Label Home
            lbTrans_Home1 = new TransparentLabel(lbHome1);
            lbTrans_Home1.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Home1.Left = 5;
            lbTrans_Home1.Top = (lbTrans_Home1.Parent.Height - lbTrans_Home1.Height) / 2;

            lbTrans_Home2 = new TransparentLabel(lbHome2);
            lbTrans_Home2.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Home2.Left = 5;
            lbTrans_Home2.Top = (lbTrans_Home2.Parent.Height - lbTrans_Home2.Height) / 2;

            lbTrans_Home3 = new TransparentLabel(lbHome3);
            lbTrans_Home3.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Home3.Left = 5;
            lbTrans_Home3.Top = (lbTrans_Home3.Parent.Height - lbTrans_Home3.Height) / 2;

            lbTrans_Home4 = new TransparentLabel(lbHome4);
            lbTrans_Home4.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Home4.Left = 5;
            lbTrans_Home4.Top = (lbTrans_Home4.Parent.Height - lbTrans_Home4.Height) / 2;

            lbTrans_Home5 = new TransparentLabel(lbHome5);
            lbTrans_Home5.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Home5.Left = 5;
            lbTrans_Home5.Top = (lbTrans_Home5.Parent.Height - lbTrans_Home5.Height) / 2;

            lbTrans_Home6 = new TransparentLabel(lbHome6);
            lbTrans_Home6.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Home6.Left = 5;
            lbTrans_Home6.Top = (lbTrans_Home6.Parent.Height - lbTrans_Home6.Height) / 2;

            lbTrans_HomeGiroMasuk = new TransparentLabel(lbHomeGiroMasuk);
            lbTrans_HomeGiroMasuk.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_HomeGiroMasuk.Left = 5;
            lbTrans_HomeGiroMasuk.Top = (lbTrans_HomeGiroMasuk.Parent.Height - lbTrans_HomeGiroMasuk.Height) / 2;

            lbTrans_HomeGiroKeluar = new TransparentLabel(lbHomeGiroKeluar);
            lbTrans_HomeGiroKeluar.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_HomeGiroKeluar.Left = 5;
            lbTrans_HomeGiroKeluar.Top = (lbTrans_HomeGiroKeluar.Parent.Height - lbTrans_HomeGiroKeluar.Height) / 2;
            #endregion

            #region Label Report
            // Unlike the other groups, report labels get a hand cursor and a Click handler. Each
            // handler opens one report page by a fixed index.
            lbTrans_LaporanKeuangan = new TransparentLabel(lbLaporan_Keuangan);
            lbTrans_LaporanKeuangan.Cursor = Cursors.Hand;
            lbTrans_LaporanKeuangan.Click += lbTrans_LaporanKeuangan_Click;
            lbTrans_LaporanKeuangan.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_LaporanKeuangan.Left = 5;
            lbTrans_LaporanKeuangan.Top = (lbTrans_LaporanKeuangan.Parent.Height - lbTrans_LaporanKeuangan.Height) / 2;

            lbTrans_LaporanBukuBesar = new TransparentLabel(lbLaporan_BukuBesar);
            lbTrans_LaporanBukuBesar.Cursor = Cursors.Hand;
            lbTrans_LaporanBukuBesar.Click += lbTrans_LaporanBukuBesar_Click;
            lbTrans_LaporanBukuBesar.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_LaporanBukuBesar.Left = 5;
            lbTrans_LaporanBukuBesar.Top = (lbTrans_LaporanBukuBesar.Parent.Height - lbTrans_LaporanBukuBesar.Height) / 2;

            lbTrans_LaporanPenjualan = new TransparentLabel(lbLaporan_Penjualan);
            lbTrans_LaporanPenjualan.Cursor = Cursors.Hand;
            lbTrans_LaporanPenjualan.Click += lbTrans_LaporanPenjualan_Click;
            lbTrans_LaporanPenjualan.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_LaporanPenjualan.Left = 5;
            lbTrans_LaporanPenjualan.Top = (lbTrans_LaporanPenjualan.Parent.Height - lbTrans_LaporanPenjualan.Height) / 2;

            lbTrans_LaporanPembelian = new TransparentLabel(lbLaporan_Pembelian);
            lbTrans_LaporanPembelian.Cursor = Cursors.Hand;
            lbTrans_LaporanPembelian.Click += lbTrans_LaporanPembelian_Click;
            lbTrans_LaporanPembelian.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_LaporanPembelian.Left = 5;
            lbTrans_LaporanPembelian.Top = (lbTrans_LaporanPembelian.Parent.Height - lbTrans_LaporanPembelian.Height) / 2;

            lbTrans_LaporanPersediaan = new TransparentLabel(lbLaporan_Persediaan);
            lbTrans_LaporanPersediaan.Cursor = Cursors.Hand;
            lbTrans_LaporanPersediaan.Click += lbTrans_LaporanPersediaan_Click;
            lbTrans_LaporanPersediaan.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_LaporanPersediaan.Left = 5;
            lbTrans_LaporanPersediaan.Top = (lbTrans_LaporanPersediaan.Parent.Height - lbTrans_LaporanPersediaan.Height) / 2;

            lbTrans_LaporanLainnya = new TransparentLabel(lbLaporan_Lainnya);
            lbTrans_LaporanLainnya.Cursor = Cursors.Hand;
            lbTrans_LaporanLainnya.Click += lbTrans_LaporanLainnya_Click;
            lbTrans_LaporanLainnya.ForeColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_LaporanLainnya.Left = 5;
            lbTrans_LaporanLainnya.Top = (lbTrans_LaporanLainnya.Parent.Height - lbTrans_LaporanLainnya.Height) / 2;

            #endregion
        }

        /// <summary>
        /// The six report handlers pass indices 0 to 5 in the same order the labels are created
        /// above: Keuangan 0, BukuBesar 1, Penjualan 2, Pembelian 3, Persediaan 4, Lainnya 5.
        /// Changing the page order in loadPageReport means keeping these numbers in step.
        /// </summary>
        private void lbTrans_LaporanKeuangan_Click(object sender, EventArgs e)
        {
            loadPageReport(0);
        }
        private void lbTrans_LaporanBukuBesar_Click(object sender, EventArgs e)
        {
            loadPageReport(1);
        }
        private void lbTrans_LaporanPenjualan_Click(object sender, EventArgs e)
        {
            loadPageReport(2);
        }
        private void lbTrans_LaporanPembelian_Click(object sender, EventArgs e)
        {
            loadPageReport(3);
        }
        private void lbTrans_LaporanPersediaan_Click(object sender, EventArgs e)
        {
            loadPageReport(4);
        }
        private void lbTrans_LaporanLainnya_Click(object sender, EventArgs e)
        {
            loadPageReport(5);
        }

        /// <summary>
        /// Resizes the two home columns to the summed height of their marked child panels. The ctrl
        /// argument is not read.
        /// </summary>
        private void ResetPanelHome(Control ctrl)
        {
            pnlHomeKiri.Height = GetTinggiPanelKiri();
            pnlHomeKanan.Height = GetTinggiPanelKanan();
        }
        /// <summary>
        /// Adds up the heights of the children of pnlHomeKiri that count as sections. With two
        /// marked panels of 120 and 200 the result is 320. With none the result is 0.
        /// </summary>
        private int GetTinggiPanelKiri()
        {
            int tinggi = 0;
            foreach (Control c in pnlHomeKiri.Controls)
            {
                // GetType() == typeof(Panel) matches only plain Panel instances, so controls of a
                // type derived from Panel are not counted even if tagged.
                if (c.GetType() == typeof(Panel))
                {
                    // Only panels whose Tag is the string "500" contribute. Untagged panels and
                    // panels with other tags add nothing.
                    if (c.Tag == "500")
                    {
                        tinggi += c.Height;
                    }
                }
            }
            return tinggi;
        }
        /// <summary>
        /// Same summation as GetTinggiPanelKiri, applied to pnlHomeKanan.
        /// </summary>
        private int GetTinggiPanelKanan()
        {
            int tinggi = 0;
            foreach (Control c in pnlHomeKanan.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    if (c.Tag == "500")
                    {
                        tinggi += c.Height;
                    }
                }
            }
            return tinggi;
        }
        /// <summary>
        /// Fetches all home dashboard data in one service round trip, stores it in the dtHome
        /// fields, updates three titles and starts the dashboard workers. If loading takes a minute
        /// or more, it offers to reset table indexes.
        /// </summary>
        private void LoadDataHome()
        {
            // Returns before any request when debug timing is on or when UseFitDate.dll sits in
            // the application folder. The same file check makes frmMainMenu_Load open on the sales
            // page instead of home.
            if (Variables.DebugTime) return;
            if (File.Exists(Variables.appPath + "\\UseFitDate.dll")) return;
            var awal = DateTime.Now;
            try
            {
                // The anonymous object's property names become the JSON keys sent to the service.
                // Each value is the SQL text built by sqlHome; the cash-bank query is bound to the
                // current accounting year and month.
                var param = new
                {
                    qryHomeLabaRugi = sqlHome.qryLabaRugi(),
                    qryHomePenjualanPeriode = sqlHome.qryPenjualanPeriode(),
                    qryHomeHutang = sqlHome.qryHutangTotal(),
                    qryHomePiutang = sqlHome.qryPiutangTotal(),
                    qryHomeKasBank = sqlHome.qrySaldoKasBank(Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc)),
                    qryHomeGiroMasuk = sqlHome.qryGiroMasuk(),
                    qryHomeGiroKeluar = sqlHome.qryGiroKeluar(),
                    qryHomeStokMinimum = sqlHome.qryStockMinimum()
                };

                // A single POST to "getmultiquery" returns all eight result sets under a "data"
                // object.
                var PostData = JObject.Parse(ServiceFunction.callServicePost(
                    Newtonsoft.Json.JsonConvert.SerializeObject(param), "getmultiquery"));
                // JObject lookups are case-sensitive, so these all-lowercase keys must match the
                // response exactly. A missing key yields null, and the ToString call then throws,
                // which the catch below absorbs.
                dtHomeLabaRugi = mjson.toDataTable(PostData["data"]["qryhomelabarugi"].ToString());
                dtHomePenjualanPeriode = mjson.toDataTable(PostData["data"]["qryhomepenjualanperiode"].ToString());
                dtHomeHutang = mjson.toDataTable(PostData["data"]["qryhomehutang"].ToString());
                dtHomePiutang = mjson.toDataTable(PostData["data"]["qryhomepiutang"].ToString());
                dtHomeKasBank = mjson.toDataTable(PostData["data"]["qryhomekasbank"].ToString());
                dtHomeGiroMasuk = mjson.toDataTable(PostData["data"]["qryhomegiromasuk"].ToString());
                dtHomeGiroKeluar = mjson.toDataTable(PostData["data"]["qryhomegirokeluar"].ToString());
                dtHomeStokMinimum = mjson.toDataTable(PostData["data"]["qryhomestokminimum"].ToString());
            }
            catch
            {
                // Any failure, in the request, parsing or a missing key, ends the method silently.
                // Tables assigned before the failing line keep their new values. The titles, the
                // workers and the slow-load prompt are all skipped.
                return;
            }

            // Titles carry the full month name and year of the accounting period. For example,
            // with month 3 and year 2024 this would read "Saldo Kas Bank" followed by that month's
            // name and "2024". The sales title also states that figures are in thousands of the
            // default currency.
            lbTrans_Home5.SetText = "Saldo Kas Bank " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
            lbTrans_Home3.SetText = "Penjualan Periode " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc + " dalam (" + Variables.DefaultCurrencySymbol + " 000)";
            lbTrans_Home6.SetText = "Grafik Laba Rugi " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
            // A worker that is still busy is only asked to cancel and is not restarted in this
            // call. A worker that is idle starts and works from the tables just stored.
            if (bgHomeHutang.IsBusy) bgHomeHutang.CancelAsync(); else bgHomeHutang.RunWorkerAsync();
            if (bgHomePiutang.IsBusy) bgHomePiutang.CancelAsync(); else bgHomePiutang.RunWorkerAsync();
            if (bgHomePenjualanPeriode.IsBusy) bgHomePenjualanPeriode.CancelAsync(); else bgHomePenjualanPeriode.RunWorkerAsync();
            if (bgHomeGiroMasuk.IsBusy) bgHomeGiroMasuk.CancelAsync(); else bgHomeGiroMasuk.RunWorkerAsync();
            if (bgHomeGiroKeluar.IsBusy) bgHomeGiroKeluar.CancelAsync(); else bgHomeGiroKeluar.RunWorkerAsync();
            if (bgHomeStockMinimum.IsBusy) bgHomeStockMinimum.CancelAsync(); else bgHomeStockMinimum.RunWorkerAsync();
            if (bgHomeKasBank.IsBusy) bgHomeKasBank.CancelAsync(); else bgHomeKasBank.RunWorkerAsync();
            if (bgHomeLabaRugi.IsBusy) bgHomeLabaRugi.CancelAsync(); else bgHomeLabaRugi.RunWorkerAsync();
            // Elapsed time covers the request and the worker start calls only. RunWorkerAsync
            // returns at once, so the time the workers spend is not included.
            var akhir = DateTime.Now;
            TimeSpan ts = akhir - awal;
            // Converts seconds to minutes. For example, 75 seconds gives 1.25 and triggers the
            // prompt, while 59 seconds gives about 0.98 and does not.
            var min = ts.TotalSeconds / 60;
            if (min >= 1)
            {
                // The index reset runs only if the user answers Yes.
                if (MessageBox.Show("Waktu Load Agak Lama Silahkan Lakukan Reset Index Table." +
                    "\n\rApakah Anda Akan Mereset Index Sekarang?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frm.MainForm.ResetIndexTableAll();
                }
            }
        }

        /// <summary>
        /// Load handler that drives startup in a fixed order: page choice, layout, padding, feature
        /// check, images, window settings, transparent labels, user access, home data and the
        /// optional report document. The loading splash is closed at the end of every path.
        /// </summary>
        private void frmMainMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // The presence of UseFitDate.dll decides the first page: sales if the file exists,
                // home otherwise.
                if (File.Exists(Variables.appPath + "\\UseFitDate.dll"))
                {
                    multiPanel1.SelectedPage = pgSales;
                }
                else
                {
                    multiPanel1.SelectedPage = pgHome;
                }
                SetLayout(frm.FrontData);
                var iniKonfigure = new IniFile(Variables.AppThemes + "\\Configure.ini");
                // Only the left padding comes from configuration, and it is reduced by 2. For
                // example, OtherPadding = 10 gives Left = 8. Top, Right and Bottom stay 0 from the
                // Padding(0) constructor.
                Padding pad = new Padding(0);
                pad.Top = pad.Top;
                pad.Right = pad.Right;
                pad.Bottom = pad.Bottom;
                pad.Left = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "OtherPadding")) - 2;
                panel4.Padding = pad;
                // The splash form may be absent, so its detail text is only updated when
                // frm.Loading exists. Refresh repaints it immediately while this handler still
                // blocks the UI thread.
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Sedang Membuka Data";
                    frm.Loading.lbDetail.Refresh();
                }
                CekFitur();

                #region Set Data Tabel
                // These Start/End markers bracket each step so that debug timing can show where
                // load time goes. Pairs with nothing between them mark steps that do no work here.
                Debug.DebugTime("Buka Data Table Start");
                Debug.DebugTime("Buka Data Table End");
                #endregion
                Debug.DebugTime("SetImageFrontData Start");
                SetImageFrontData();
                Debug.DebugTime("SetImageFrontData End");

                Debug.DebugTime("LoadKonfigureWindow Start");
                LoadKonfigureWindow();
                Debug.DebugTime("LoadKonfigureWindow End");

                Debug.DebugTime("LoadTransparentLabel Start");
                // Must run before LoadDataHome and the SetText calls below, which use the
                // lbTrans_Home labels it creates.
                LoadTransparentLabel();
                Debug.DebugTime("LoadTransparentLabel End");

                Debug.DebugTime("LoadHakAksesUser Start");
                LoadHakAksesUser();
                Debug.DebugTime("LoadHakAksesUser End");

                Debug.DebugTime("LoadReportList Start");
                Debug.DebugTime("LoadReportList End");
                Debug.DebugTime("LoadDataHome Start");
                // Home grids and charts start hidden before the data load. Nothing in this method
                // makes them visible again.
                dgvHomeHutangUsaha.Visible = false;
                dgvHomePiutangUsaha.Visible = false;
                ChartPenjualan1Periode.Visible = false;
                dgvHomeGiroMasuk.Visible = false;
                dgvHomeGiroKeluar.Visible = false;
                dgvHomeStokMinimum.Visible = false;
                dgvHomeSaldoKasBank.Visible = false;
                ChartHomeLabaRugi.Visible = false;
                LoadDataHome();
                // These titles are set again here because LoadDataHome can return early, on debug
                // timing, the UseFitDate file or a failed request, without setting them.
                lbTrans_Home5.SetText = "Saldo Kas Bank " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
                lbTrans_Home3.SetText = "Penjualan Periode " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc + " dalam (" + Variables.DefaultCurrencySymbol + " 000)";
                lbTrans_Home6.SetText = "Grafik Laba Rugi " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
                frm.MainForm.ResetImage();
                Debug.DebugTime("LoadDataHome End");

                Debug.DebugTime("Load Report Start");
                // An Aspose.Words document is created only when POS_DotMatrixPrinter is 1. Its
                // page count is stored in VariableReport.ReportCount.
                if (MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter")) == 1)
                {
                    VariableReport.ReportDoc = new Aspose.Words.Document();
                    VariableReport.ReportCount = VariableReport.ReportDoc.PageCount;
                }
                Debug.DebugTime("Load Report End");
                Debug.DebugTime("ResetIndexTableAll Start");
                Debug.DebugTime("ResetIndexTableAll End");
                // When the main form hides its home button, the form switches away from the
                // current page through ChangePage(1).
                if (!frm.MainForm.imBtnHome.Visible)
                    ChangePage(1);
            }
            catch (System.Exception excep)
            {
                // On any exception the splash is closed, the message is shown and the main menu is
                // displayed. Execution then continues to the closing block below.
                if (frm.Loading != null)
                {
                    frm.Loading.isClose = false;
                    frm.Loading.Close();
                    frm.Loading.Dispose();
                }
                System.Windows.Forms.MessageBox.Show(excep.Message);
                frm.MainForm.tampilkanManuUtama();
            }
            // Runs after both the normal and the exception path, so the splash is closed whenever
            // frm.Loading is set.
            if (frm.Loading != null)
            {
                frm.Loading.isClose = false;
                frm.Loading.Close();
                frm.Loading.Dispose();
            }
        }

        /// <summary>
        /// Shows the second sales list page filtered to rows with ISAKTIF = 1, loads card type 0
        /// into dgvSales2 and retitles the sales label.
        /// </summary>
        private void imButtonCustomer_Click(object sender, EventArgs e)
        {
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            // ColumnFilter is set before RunDataCards so that the load uses this filter.
            ColumnFilter = "ISAKTIF = 1";
            RunDataCards(0, dgvSales2);
            lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Pelanggan";
        }

        /// <summary>
        /// Each time the form is activated, the main form's info label shows the text of the page
        /// currently selected in multiPanel1.
        /// </summary>
        private void frmMainMenu_Activated(object sender, EventArgs e)
        {
            frm.MainForm.lbInfo.Text = multiPanel1.SelectedPage.Text;
        }

        /// <summary>
        /// Shows a tooltip for image buttons, chosen by the numeric Tag. Senders that are not
        /// ButtonImg are ignored.
        /// </summary>
        private void imgbtn_MouseEnter(object sender, EventArgs e)
        {
            string ttText = "";
            ButtonImg ttButton = sender as ButtonImg;
            if (ttButton != null)
            {
                toolTip1.InitialDelay = 500;
                // Tags 300 to 305 and 315 map to the action captions. Any other tag leaves ttText
                // empty, so an empty tooltip is shown.
                switch (MyConvert.ToInt32(ttButton.Tag))
                {
                    case 300:
                        ttText = "Tambah Baru";
                        break;
                    case 301:
                        ttText = "Edit";
                        break;
                    case 302:
                        ttText = "Hapus";
                        break;
                    case 303:
                        ttText = "Filter";
                        break;
                    case 304:
                        ttText = "Update";
                        break;
                    case 305:
                        ttText = "Tutup";
                        break;
                    case 315:
                        ttText = "Cari";
                        break;
                }
                toolTip1.Show(ttText, ttButton);
            }
        }

        /// <summary>
        /// Hides the tooltip that imgbtn_MouseEnter showed for the same button. Senders that are
        /// not ButtonImg are ignored.
        /// </summary>
        private void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            ButtonImg ttButton = sender as ButtonImg;
            if (ttButton != null)
            {
                toolTip1.Hide(ttButton);
            }
        }

        /// <summary>
        /// The customer button's enter and leave handlers are empty, so hovering over it shows no
        /// tooltip from these handlers.
        /// </summary>
        private void imButtonCustomer_MouseEnter(object sender, EventArgs e)
        {
        }

        private void imButtonCustomer_MouseLeave(object sender, EventArgs e)
        {
        }
    }
}
