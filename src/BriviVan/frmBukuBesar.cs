/*
 * Shows one account's journal lines for the accounting month held in varAcc and labels its opening
 * balance, movement and ending balance. The grid shows the query rows, and the movement is
 * computed from those same rows, so the figures match what is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Ledger of one account for the current accounting period: the journal lines with the
    /// opening balance, the movement (debit minus credit) and the ending balance.
    /// </summary>
    public partial class frmBukuBesar : Form
    {
        public frmBukuBesar()
        {
            InitializeComponent();
        }

        public void LoadBukuBesar(string KodeAkun)
        {
            DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
            // The end date is the month's last day, so the query range covers the whole month.
            DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
            this.Text = "Buku Besar Akun - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", KodeAkun);
            // This must run after the title is set, because the label reuses that title.
            lbAkun.Text = KodeAkun + " - " + this.Text;

            DataTable dt = FirebirdAccess.GetDataTable(sqlFrontData.qryBukuBesarAkun(KodeAkun, dtDari, dtHingga));
            dgvBukuBesar.DataSource = dt;
            foreach (DataGridViewColumn col in dgvBukuBesar.Columns)
                col.Visible = col.Name == "TANGGAL" || col.Name == "NOREF" || col.Name == "KETERANGAN" || col.Name == "DEBIT" || col.Name == "KREDIT";

            // Example: rows debit 100 and credit 30 give movement 70, and an opening of 500 gives
            // an ending of 570. With no rows the ending equals the opening.
            double mutasi = 0;
            foreach (DataRow dr in dt.Rows)
                mutasi += MyConvert.ToDouble(dr["DEBIT"]) - MyConvert.ToDouble(dr["KREDIT"]);
            double saldoAwal = Accounting.GetSaldoAwalAkun(KodeAkun);

            lbSaldoAwal.Text = "Saldo Awal : " + MyFunction.FormatCurr(saldoAwal);
            lbMutasi.Text = "Mutasi : " + MyFunction.FormatCurr(mutasi);
            lbSaldoAkhir.Text = "Saldo Akhir : " + MyFunction.FormatCurr(saldoAwal + mutasi);
        }
    }
}
