using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Opening balances of the accounts. They are kept in neraca (debita/kredita) for the month
    /// before the first accounting period, where Accounting.GetSaldoAwalAkun reads them.
    /// </summary>
    public partial class frmSaldoAwal : Form
    {
        public frmSaldoAwal()
        {
            InitializeComponent();
        }

        private void frmSaldoAwal_Load(object sender, EventArgs e)
        {
            int tahunbulan = Accounting.GetTahunBulan(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
            dgvSaldoAwal.DataSource = FirebirdAccess.GetDataTable("select a.ACC_CODE, a.ACC_NAME, " +
                "coalesce((select sum(n.debita) from neraca n where n.acc_code = a.acc_code and n.tahunbulan = " + tahunbulan.ToString() + "), 0) as DEBIT, " +
                "coalesce((select sum(n.kredita) from neraca n where n.acc_code = a.acc_code and n.tahunbulan = " + tahunbulan.ToString() + "), 0) as KREDIT " +
                "from acc a where coalesce(a.isparent, 0) = 0 order by a.acc_code");
            dgvSaldoAwal.Columns["ACC_CODE"].HeaderText = "Kode Akun";
            dgvSaldoAwal.Columns["ACC_NAME"].HeaderText = "Nama Akun";
            dgvSaldoAwal.Columns["DEBIT"].HeaderText = "Debit";
            dgvSaldoAwal.Columns["KREDIT"].HeaderText = "Kredit";
            dgvSaldoAwal.Columns["ACC_CODE"].ReadOnly = true;
            dgvSaldoAwal.Columns["ACC_NAME"].ReadOnly = true;
            dgvSaldoAwal.Columns["DEBIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvSaldoAwal.Columns["KREDIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            dgvSaldoAwal.EndEdit();
            foreach (DataGridViewRow row in dgvSaldoAwal.Rows)
            {
                Accounting.PostingSaldoAwalNeraca(row.Cells["ACC_CODE"].Value.ToString(),
                    MyConvert.ToDouble(row.Cells["DEBIT"].Value), MyConvert.ToDouble(row.Cells["KREDIT"].Value),
                    Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
            }
            MessageBox.Show("Saldo Awal Akun Telah Disimpan.");
        }
    }
}
