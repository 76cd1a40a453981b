using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Opening balances of the accounts. ACC.SALDOAWAL holds each on the account's own side (credit for
    /// Kewajiban, Modal and Pendapatan classes 2, 3, 4 and 8, debit for the others), as the opening-balance
    /// imports and "Buat Saldo Awal Akun Otomatis" write it; the grid shows it and Simpan writes it back and
    /// posts it to neraca (debita/kredita) for the month before the first accounting period, where
    /// Accounting.GetSaldoAwalAkun reads them.
    /// </summary>
    public partial class frmSaldoAwal : Form
    {
        const string SisiKredit = "acc_class in (2, 3, 4, 8)";

        public frmSaldoAwal()
        {
            InitializeComponent();
        }

        internal void frmSaldoAwal_Load(object sender, EventArgs e)
        {
            dgvSaldoAwal.DataSource = FirebirdAccess.GetDataTable("select a.ACC_CODE, a.ACC_NAME, " +
                "maxvalue(iif(a." + SisiKredit + ", -1, 1) * coalesce(a.saldoawal, 0), 0) as DEBIT, " +
                "maxvalue(iif(a." + SisiKredit + ", 1, -1) * coalesce(a.saldoawal, 0), 0) as KREDIT " +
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
            System.Text.StringBuilder sqlAkun = new System.Text.StringBuilder();
            foreach (DataGridViewRow row in dgvSaldoAwal.Rows)
            {
                double debit = MyConvert.ToDouble(row.Cells["DEBIT"].Value), kredit = MyConvert.ToDouble(row.Cells["KREDIT"].Value);
                Accounting.PostingSaldoAwalNeraca(row.Cells["ACC_CODE"].Value.ToString(), debit, kredit,
                    Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
                sqlAkun.Append("update acc set saldoawal = iif(" + SisiKredit + ", -1, 1) * (" + (debit - kredit).ToString() + ") where acc_code = '" + row.Cells["ACC_CODE"].Value.ToString().Replace("'", "''") + "'; ");
            }
            FirebirdAccess.RunSQLScript(sqlAkun.ToString());
            MessageBox.Show("Saldo Awal Akun Telah Disimpan.");
        }
    }
}
