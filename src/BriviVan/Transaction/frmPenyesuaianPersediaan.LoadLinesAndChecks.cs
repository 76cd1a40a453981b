/*
 * Part of the frmPenyesuaianPersediaan form that loads a saved inventory adjustment journal into
 * its grids and checks the entries before they are saved. When the form is shown, it checks
 * KelompokPersediaan: values 5, 51, 52 and 53 lead to LoadDataItemPenyesuaian, and any other value
 * closes the form. When isEdited is set, that loader fills dgvPenyesuaian and dgvSerial from the
 * journal _GenJurID. Depending on the group, it also fills dgvExpireDate or dgvBiayaPerakitan.
 * CekSebelumSimpan later reads the same grid cells, including the STOCKED value the loader
 * computes, and checks them against the database. It returns false at the first failing rule.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using FastReport;
using FastReport.Utils;
using Microsoft.CSharp;
using System.Linq;
using BriviVan.Components;
namespace BriviVan.Transaction
{
	public partial class frmPenyesuaianPersediaan : Form
	{
        /// <summary>
        /// Doubles every single quote so a value can sit inside the quoted SQL literals built in
        /// this file, e.g. ab'c becomes ab''c; null comes back as null, and string concatenation
        /// then turns it into an empty literal.
        /// </summary>
        private static string EscapeSql(string nilai)
        {
            return nilai == null ? null : nilai.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the screen from the saved journal when editing, otherwise resets it through
        /// SetDefaultValue; the header controls, the item grid and the helper grids all come from
        /// this one pass.
        /// </summary>
        private void LoadDataItemPenyesuaian()
		{
			try
			{
				if (isEdited)
				{
                    // Counts the lines loaded so far; cells of the row just written are read back
                    // through it, which matches the Count - 2 row only while the grid starts with
                    // no data rows.
                    int x = 0;
					// Returns one row per jurnal_persediaan line of the journal, each repeating
					// the genjur header; the inner joins drop lines whose item, unit, header or
					// department row is missing, and ORDER BY INDEXTABLE keeps the saved line
					// order in the grid.
					string sql = "select jp.*, g.noref, g.tanggal, g.keterangan, g.userinput, u.username, g.deptid, d.deptname, acc.acc_name as nama_akun, " +
                        " gd1.kodegudang as kodegudang1, gd2.kodegudang as kodegudang2, inv.kode as kode_barang, inv.nama as nama_barang, " +
                        " inv.isserial, inv.isexdate, inv.isjasa, inv.akunpersediaan, inv.metodehpp, uom.kode as kodesatuan, " +
                        " invRakitan.kode as koderakitandari , gpesanan.noindex as pesanan_nojurnal, gpesanan.noref as pesanan_noref " +
                        " from jurnal_persediaan jp inner join inventory inv on jp.kodebarang = inv.noindex inner join uom on jp.satuan = uom.noindex" +
                        " inner join genjur g on jp.genjurid = g.noindex inner join department d on g.deptid = d.deptid " +
                        " left outer join acc on jp.akun = acc.acc_code left outer join gudang gd1 on jp.gudang = gd1.noindex " +
                        " left outer join gudang gd2 on jp.gudang2 = gd2.noindex left outer join inventory invRakitan on jp.rakitandari = invRakitan.noindex" +
                        " left outer join users u on g.userinput = u.noindex " +
                        " left outer join genjur gpesanan on jp.nojurnal_pesanan = gpesanan.noindex " +
                        " where g.noindex = '" + EscapeSql(_GenJurID) + "' ORDER BY JP.INDEXTABLE ";
                    DataTable data = FirebirdAccess.GetDataTable(sql);
					foreach (DataRow row in data.Rows)
					{
						// Header controls are rewritten on every row with the same header values,
						// so the last row's values remain; with no rows they are left as they
						// were.
						txtUserInput.Tag = MyConvert.ToStr(row["userinput"]);
						txtUserInput.Text = MyConvert.ToStr(row["username"]);
					    txtNoref.Text = MyConvert.ToStr(row["noref"]);

						dtTgl.Value = MyConvert.toDate(row["tanggal"]);
						txtKeterangan.Text = MyConvert.ToStr(row["keterangan"]);

						txtDept.Tag = MyConvert.ToStr(row["deptid"]);
						txtDept.Text = MyConvert.ToStr(row["deptname"]);

                        // Tag keeps the raw code used by the save logic, while Text shows it as
                        // "code - name" for the user.
                        txtAkunPenyesuaian.Tag = MyConvert.ToStr(row["AKUN"]);
                        txtAkunPenyesuaian.Text = MyConvert.ToStr(row["AKUN"]) + " - " + MyConvert.ToStr(row["nama_akun"]);

						txtGudangAsal.Tag = MyConvert.ToStr(row["GUDANG"]);
						txtGudangAsal.Text = MyConvert.ToStr(row["kodegudang1"]);

						txtGudangTujuan.Tag = MyConvert.ToStr(row["GUDANG2"]);
						txtGudangTujuan.Text = MyConvert.ToStr(row["kodegudang2"]);

                        txtNoPesananCabang.Tag = MyConvert.ToStr(row["PESANAN_NOJURNAL"]);
                        txtNoPesananCabang.Text = MyConvert.ToStr(row["PESANAN_NOREF"]);

                        // The new row is addressed at Count - 2 because the grid keeps its empty
                        // new-row entry as the last row, so a freshly added row sits just above
                        // it.
                        dgvPenyesuaian.Rows.Add();
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["NOINDEX"].Value = row["NOINDEX"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDBARANG"].Value = row["KODEBARANG"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDSATUAN"].Value = row["SATUAN"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDAKUN"].Value = row["AKUN"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDGUDANG"].Value = row["GUDANG"].ToString();
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDGUDANG2"].Value = row["GUDANG2"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDRAKITANDARI"].Value = row["RAKITANDARI"].ToString();

                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["QTYSATUANPENGALI"].Value = row["QTYSATUANPENGALI"].ToString();
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["IDSATUANPENGALI"].Value = row["IDSATUANPENGALI"].ToString();

						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["KODE"].Value = MyConvert.ToStr(row["kode_barang"]);
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["NAMA"].Value = MyConvert.ToStr(row["nama_barang"]);
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["JUMLAH"].Value = row["JUMLAH"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["SATUAN"].Value = MyConvert.ToStr(row["kodesatuan"]);
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["HARGA"].Value = row["HARGA"].ToString();
						dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["RAKITANDARI"].Value = MyConvert.ToStr(row["koderakitandari"]);
                        // AKUN shows the account code copied from IDAKUN of row x, not the account
                        // name fetched as nama_akun.
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["AKUN"].Value = dgvPenyesuaian.Rows[x].Cells["IDAKUN"].Value;
                        
                        
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["GUDANG"].Value = MyConvert.ToStr(row["kodegudang1"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["GUDANG2"].Value = MyConvert.ToStr(row["kodegudang2"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["EXDATE"].Value = row["EXDATE"];
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["BATCHNO"].Value = row["BATCHNO"];
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["KETERANGAN"].Value = row["KETERANGAN"];
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["ISSERIAL"].Value = MyConvert.ToStr(row["ISSERIAL"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["ISEXDATE"].Value = MyConvert.ToStr(row["ISEXDATE"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["ISJASA"].Value = MyConvert.ToStr(row["ISJASA"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["AKUNPERSEDIAAN"].Value = MyConvert.ToStr(row["AKUNPERSEDIAAN"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["METODEHPP"].Value = MyConvert.ToStr(row["METODEHPP"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["STOCKPROGRAM"].Value = MyConvert.ToDouble(row["OPN_STOKPROGRAM"]);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["STOCKFISIK"].Value = MyConvert.ToDouble(row["OPN_STOKFISIK"]);
                        // Line value is quantity times price, e.g. JUMLAH 3 and HARGA 1500 give
                        // TOTAL 4500; a negative quantity gives a negative total.
                        double total = MyConvert.ToDouble(dgvPenyesuaian.Rows[x].Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian.Rows[x].Cells["HARGA"].Value.ToString());
                        
                       
                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["TOTAL"].Value = total;
						// Groups other than 53 split lines by sign: a positive quantity is an
						// incoming line and zero or negative is an outgoing one, which decides
						// which serial column and stock figure apply.
						if (KelompokPersediaan != 53)
						{
                            if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["JUMLAH"].Value.ToString()) > 0)
                            {
                                if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["ISSERIAL"].Value) == 1)
                                {
                                    // For an incoming line, the serials are those whose NOJURNALIN
                                    // is this journal, added to dgvSerial against the item's
                                    // IDBARANG.
                                    DataTable dt_serialisasi = FirebirdAccess.GetDataTable("Select * from serial_masuk where kodebarang='" + EscapeSql(row["KODEBARANG"].ToString()) + "' and NOJURNALIN='" + EscapeSql(_GenJurID) + "'");
                                    foreach (DataRow dr_serialisasi in dt_serialisasi.Rows)
                                    {
                                        dgvSerial.Rows.Add();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = row["KODEBARANG"].ToString();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = dr_serialisasi["Serial_Masuk"];
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                                    }
                                }
                                if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["ISEXDATE"].Value) == 1)
                                {
                                    // STOCKED gets the stock of the batch with the same expiry
                                    // date as this line, or 0 when none matches; CekSebelumSimpan
                                    // compares the outgoing quantity with this value.
                                    DataTable dtStockED = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(row["KODEBARANG"].ToString(), row["GUDANG"].ToString(), Variables.MetodeKeluarED));
                                    DataRow EDENTRY = dtStockED.AsEnumerable().FirstOrDefault(row1 => row1["exdate"] != DBNull.Value && MyConvert.ToDate(row1["exdate"]).Date == MyConvert.ToDate(row["EXDATE"]).Date);
                                    if (EDENTRY != null)
                                    {
                                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["STOCKED"].Value = EDENTRY["STOCK"];
                                    }
                                    else
                                    {
                                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["STOCKED"].Value = 0;
                                    }

                                }
                            }
                            else
                            {
                                // For an outgoing line, the serials are those whose NOJURNALOUT is
                                // this journal.
                                if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["ISSERIAL"].Value) == 1)
                                {
                                    DataTable dt_serialisasi = FirebirdAccess.GetDataTable("Select * from serial_masuk where kodebarang='" + EscapeSql(row["KODEBARANG"].ToString()) + "' and NOJURNALOUT='" + EscapeSql(_GenJurID) + "'");
                                    foreach (DataRow dr_serialisasi in dt_serialisasi.Rows)
                                    {
                                        dgvSerial.Rows.Add();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = row["KODEBARANG"].ToString();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = dr_serialisasi["Serial_Masuk"];
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                                    }
                                }
                                if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["ISEXDATE"].Value) == 1)
                                {
                                    DataTable dtStockED = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(row["KODEBARANG"].ToString(), row["GUDANG"].ToString(), Variables.MetodeKeluarED));
                                    DataRow EDENTRY = dtStockED.AsEnumerable().FirstOrDefault(row1 => row1["exdate"] != DBNull.Value && MyConvert.ToDate(row1["exdate"]).Date == MyConvert.ToDate(row["EXDATE"]).Date);
                                    if (EDENTRY != null)
                                    {
                                        // The saved outflow is added back to the batch stock, so
                                        // STOCKED is what was available before this journal, e.g.
                                        // stock 7 and JUMLAH -3 give 10.
                                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["STOCKED"].Value = MyConvert.ToDouble(EDENTRY["STOCK"]) + Math.Abs(MyConvert.ToDouble(dgvPenyesuaian.Rows[x].Cells["JUMLAH"].Value));
                                    }
                                    else
                                    {
                                        dgvPenyesuaian.Rows[dgvPenyesuaian.Rows.Count - 2].Cells["STOCKED"].Value = 0;
                                    }

                                }
                            }
                        }
                        else if (KelompokPersediaan == 53)
						{
                            if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["ISSERIAL"].Value) == 1)
                            {
                                // For group 53, the serials come from history_serial rows that are
                                // unsold, marked as transferred and carry this journal as
                                // NOJURNALTRANSFER.
                                DataTable dt_serialisasi = FirebirdAccess.GetDataTable("Select * from history_serial where kodebarang='" + EscapeSql(row["KODEBARANG"].ToString()) + "' and isterjual=0 and ISTRANSFERGUDANG=1 and NOJURNALTRANSFER='" + EscapeSql(_GenJurID) + "'");
                                foreach (DataRow dr_serialisasi in dt_serialisasi.Rows)
                                {
                                    dgvSerial.Rows.Add();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = row["KODEBARANG"].ToString();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = dr_serialisasi["serial"];
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                                }
                            }
                            if (MyConvert.ToInt32(dgvPenyesuaian.Rows[x].Cells["ISEXDATE"].Value) == 1)
                            {
                                // Expiry rows with a nonzero KELUAR for this journal go to
                                // dgvExpireDate, linked back to the line by ITEMINDEXEXDATE (the
                                // line's noindex).
                                DataTable dt_exdate = FirebirdAccess.GetDataTable("select * from expiredate where keluar <> 0 and kodebarang = '" + EscapeSql(row["KODEBARANG"].ToString()) + "' and NOJURNAL='" + EscapeSql(_GenJurID) + "'");
                                foreach (DataRow dr_exdate in dt_exdate.Rows)
                                {
                                    dgvExpireDate.Rows.Add();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = row["KODEBARANG"].ToString();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = dr_exdate["EXDATE"];
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = dr_exdate["KELUAR"];
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = row["noindex"].ToString();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _GenJurID;
                                }
                            }
                        }
						x++;
					}

                    // loadItemPembantu runs only after every line is in dgvPenyesuaian.
                    loadItemPembantu();
					// Only group 52 has cost rows from BIAYARAKITAN; the inner joins skip rows
					// whose account or item is missing.
					if (KelompokPersediaan == 52)
					{
						string sql1 = "select br.akunbiaya, acc.acc_name as namaakunbiaya, br.kodebarang, inv.nama as namabarang, br.jumlah " +
                             "from BIAYARAKITAN br " +
                             "inner join acc on br.akunbiaya = acc.acc_code " +
                             "inner join inventory inv on br.kodebarang = inv.noindex " +
                             "where br.genjurid = '" + EscapeSql(_GenJurID) + "'; ";
                        DataTable dt = FirebirdAccess.GetDataTable(sql1);

                        foreach (DataRow dr in dt.Rows)
						{

							// Rows.Add returns the index of the added row, so no Count offset is
							// needed here.
							int y = dgvBiayaPerakitan.Rows.Add();
							dgvBiayaPerakitan.Rows[y].Cells["KODE"].Value = MyConvert.ToStr(dr["AKUNBIAYA"]);
							dgvBiayaPerakitan.Rows[y].Cells["NAMA"].Value = MyConvert.ToStr(dr["NAMAAKUNBIAYA"]);
							dgvBiayaPerakitan.Rows[y].Cells["IDRAKITANDARI"].Value = MyConvert.ToStr(dr["KODEBARANG"]);
							dgvBiayaPerakitan.Rows[y].Cells["JUMLAH"].Value = MyConvert.ToDouble(dr["JUMLAH"]);
							dgvBiayaPerakitan.Rows[y].Cells["RAKITANDARI"].Value = MyConvert.ToStr(dr["NAMABARANG"]);
						}
					}
				}
				else
				{
					// A new entry skips the database and takes the form's default values.
					SetDefaultValue();
				}
			}
			catch (Exception ex)
			{
				// Any failure only shows its message, and the rows added before it stay in the
				// grids.
				MessageBox.Show(ex.Message);
			}

		}
		private void frmPenyesuaianPersediaan_Shown(object sender, EventArgs e)
		{
			// The loop stops one short of ColumnCount, so every column except the last becomes
			// unsortable; those columns then keep the loaded row order.
			for (int x = 0; x < dgvPenyesuaian.ColumnCount - 1; x++) dgvPenyesuaian.Columns[x].SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvPenyesuaian.Focus();
			// The quantity info label and the HPP update button appear only for group 5.
			if (KelompokPersediaan == 5)
			{
				lbInfoQty.Visible = true;
				btnUpdateHPP.Visible = true;
			}
			else
			{
				lbInfoQty.Visible = false;
				btnUpdateHPP.Visible = false;
			}

            // Groups 5, 51, 52 and 53 are loaded; for any other value the form shows an error and
            // closes without loading.
            if (KelompokPersediaan == 5 || (KelompokPersediaan == 51 || KelompokPersediaan == 52) || KelompokPersediaan == 53)
            {
                LoadDataItemPenyesuaian();
            }
            else
            {
                MessageBox.Show("Silahkan Transkasi dari Bravivia Mobile", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
		/// <summary>
		/// A new binding-source item clears the serial and expiry grids so entries from the
		/// previous journal do not carry over.
		/// </summary>
		private void gENJURBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
		{
			if (dgvSerial.Rows.Count > 0) dgvSerial.Rows.Clear();
            if (dgvExpireDate.Rows.Count > 0) dgvExpireDate.Rows.Clear();
		}
		private void frmPenyesuaianPersediaan_FormClosing(object sender, FormClosingEventArgs e)
		{
			// menuItem is disposed every time the form closes.
			menuItem.Dispose();
		}
		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Validates the header and every item line before saving, showing a message and returning
		/// false at the first failed rule; true means all the checks that ran passed.
		/// </summary>
		private bool CekSebelumSimpan()
		{
			if (txtNoref.Text == "")
			{
				MessageBox.Show("No. Transaksi Belum Di Isi.");
				txtNoref.Focus();
				return false;
			}
            else if (dgvPenyesuaian.Rows.Count <= 1)
            {
                // A count of 1 or less means the grid holds only its empty new-row entry.
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The opname warehouse is required only while the stock-opname panel is visible.
            if (pnlStockOpname.Visible)
			{
				if (txtGudangOpname.Text == "")
				{
					MessageBox.Show("Akun Gudang Opname Belum Ditentukan.");
					txtGudangOpname.Focus();
					return false;
				}
			}
			// MyFunction.CekTanggalTransaksi decides whether the date is allowed and returns false
			// without a message here.
			if (!MyFunction.CekTanggalTransaksi(dtTgl.Value)) return false;
			// Line checks run only for groups 5, 51, 52 and 53; any other group goes straight to
			// true.
			if (KelompokPersediaan == 5 || (KelompokPersediaan == 51 || KelompokPersediaan == 52) || KelompokPersediaan == 53)
			{
                string JPKode;
                string JPGudang;
                double JPQty;
                string JPKodeLama;
                // The last grid row is the empty new-row entry and is not checked.
                for (int x = 0; x < dgvPenyesuaian.Rows.Count - 1; x++)
                {
                    DataGridViewRow row = dgvPenyesuaian.Rows[x];
                    // A line whose IDBARANG cell is empty throws here and ends the loop, so lines
                    // after it are not checked and the method can still return true.
                    try
                    {
                        JPKode = row.Cells["IDBARANG"].Value.ToString();
                    }
                    catch
                    {
                        break;
                    }
                    JPGudang = row.Cells["IDGUDANG"].Value.ToString();
                    JPKodeLama = row.Cells["KODE"].Value.ToString();
                    // The quantity is converted to base units and made positive, e.g. JUMLAH -2
                    // with QTYSATUANPENGALI 12 gives 24.
                    JPQty = Math.Abs(MyConvert.ToDouble(row.Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(row.Cells["QTYSATUANPENGALI"].Value.ToString()));

                    // Groups 5 and 52 reject a line whose quantity in base units is zero.
                    if (KelompokPersediaan == 5 || KelompokPersediaan == 52)
                    {
                        if (MyConvert.ToDouble(row.Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(row.Cells["QTYSATUANPENGALI"].Value.ToString()) == 0)
                        {
                            MessageBox.Show("Jumlah Untuk Barang '" + row.Cells["KODE"].Value.ToString() + "' tidak boleh sama dengan Nol.\n\rPeriksa Kembali Detail Transaksi.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            row.Cells["JUMLAH"].Selected = true;
                            return false;
                        }
                    }
                    // Lines flagged ISJASA skip all remaining account, serial, expiry and stock
                    // checks.
                    if (MyConvert.ToInt32(row.Cells["ISJASA"].Value) == 1)
                        continue;

                    // Groups 5 and 51 require an adjustment account on every non-service line.
                    if (KelompokPersediaan == 5 || KelompokPersediaan == 51)
                        if (row.Cells["AKUN"].Value == null || row.Cells["AKUN"].Value.ToString() == "")
                        {
                            MessageBox.Show("Akun Penyesuaian Atas '" + row.Cells["KODE"].Value.ToString() + "' belum ditentukan.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                    // The count includes the line itself, so a value above 1 means another line
                    // has the same KODE; only group 51 forbids this.
                    if (KelompokPersediaan == 51)
                    {
                        int CountSama1 = 0;
                        string Kode = row.Cells["KODE"].Value.ToString();
                        for (int i = 0; i < dgvPenyesuaian.Rows.Count - 1; i++)
                        {
                            string Kode1 = dgvPenyesuaian.Rows[i].Cells["KODE"].Value.ToString();
                            if (Kode == Kode1) CountSama1++;
                        }
                        if (CountSama1 > 1)
                        {
                            MessageBox.Show("Terdapat duplikasi barang '" + row.Cells["KODE"].Value.ToString() + "' di item transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            row.Cells["KODE"].Selected = true;
                            return false;
                        }
                    }

                    // pengecekan serial 
                    double JPJumlah = MyConvert.ToDouble(row.Cells["JUMLAH"].Value.ToString());
                    // Counts the dgvSerial rows for this item; for incoming lines in groups 5, 51
                    // and 52, each serial is also checked against the database.
                    if (MyConvert.ToInt32(row.Cells["ISSERIAL"].Value) == 1)
                    {
                        int CountSerial = 0;
                        for (int iSerial = 0; iSerial < dgvSerial.Rows.Count; iSerial++)
                        {
                            if (dgvSerial.Rows[iSerial].Cells["IDBARANG"].Value.ToString() == JPKode)
                            {
                                CountSerial = CountSerial + 1;
                                if (KelompokPersediaan == 5 || KelompokPersediaan == 51 || KelompokPersediaan == 52)
                                {
                                    if (JPJumlah > 0)
                                    {
                                        string serial = dgvSerial.Rows[iSerial].Cells["SERIAL"].Value.ToString();
                                        string noJurnalSerial = dgvSerial.Rows[iSerial].Cells["NOJURNAL"].Value.ToString();
                                        if (isEdited)
                                        {
                                            // When editing, a serial from this journal that is
                                            // already marked sold blocks saving.
                                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + EscapeSql(JPKode) + "' and gudang='" + EscapeSql(JPGudang) + "' and serial_MASUK='" + EscapeSql(serial) + "' and nojurnalin in ('" + EscapeSql(noJurnalSerial) + "') and isterjual=1", "Jumlah")) > 0)
                                            {
                                                MessageBox.Show("Serial '" + serial + "' untuk Barang '" + row.Cells["KODE"].Value.ToString() + "' Telah digunakan oleh transaksi lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                return false;
                                            }
                                        }
                                        // The same serial, still unsold in this warehouse under a
                                        // different journal, blocks saving.
                                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + EscapeSql(JPKode) + "' and gudang='" + EscapeSql(JPGudang) + "'and serial_MASUK='" + EscapeSql(serial) + "' and nojurnalin NOT in ('" + EscapeSql(noJurnalSerial) + "') and isterjual=0", "Jumlah")) > 0)
                                        {
                                            MessageBox.Show("Serial '" + serial + "' untuk Barang '" + row.Cells["KODE"].Value.ToString() + "' Telah Ada di Database.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                            return false;
                                        }
                                        if (isEdited)
                                        {
                                            // When editing, a serial from this journal that
                                            // history_serial shows as transferred blocks saving.
                                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from history_serial where kodebarang='" + EscapeSql(JPKode) + "' and serial='" + EscapeSql(serial) + "' and  nojurnalin in ('" + EscapeSql(noJurnalSerial) + "') and istransfergudang=1", "jumlah")) > 0)
                                            {
                                                MessageBox.Show("Serial '" + serial + "' untuk Barang '" + row.Cells["KODE"].Value.ToString() + "' Telah di Transfer ke Gudang Lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The serial count must equal the absolute quantity in entered units, e.g.
                        // JUMLAH -3 needs exactly three serial rows for the item.
                        if (Math.Abs(JPJumlah) != CountSerial)
                        {
                            MessageBox.Show("Jumlah QTY dengan Serial Barang '" + row.Cells["KODE"].Value.ToString() + "' Berbeda.\n\rPeriksa Kembali Qty dan Serial.");
                            return false;
                        }
                    }
                    // The expiry check depends on the MFitur._UseExDate feature flag and the
                    // item's ISEXDATE.
                    if (MFitur._UseExDate)
                    {
                        // pengecekan exdate 
                        int SInvISEXD = MyConvert.ToInt32(row.Cells["ISEXDATE"].Value);
                        // SJual is the outgoing quantity as a positive number, e.g. JUMLAH -5 with
                        // STOCKED 4 fails because 5 > 4; incoming lines give a negative SJual and
                        // pass while STOCKED is not negative.
                        double SJual = -1 * MyConvert.ToDouble(row.Cells["JUMLAH"].Value);
                        double SStock = MyConvert.ToDouble(row.Cells["STOCKED"].Value);
                        if (SInvISEXD == 1)
                        {
                            if (SJual > SStock)
                            {
                                MessageBox.Show("Barang '" + row.Cells["NAMA"].Value.ToString() + "'\n\rJumlah yang dikeluarkan LEBIH BESAR dari Jumlah Batch dan Expire Date Tersedia.\n\rJumlah Batch dan Expire Date Tersedia : " + SStock);
                                row.Cells["BATCHNO"].Selected = true;
                                return false;
                            }
                        }
                    }

                    // Incoming lines of group 51 skip the warehouse stock check.
                    if (KelompokPersediaan == 51 && MyConvert.ToDouble(row.Cells["JUMLAH"].Value.ToString()) > 0) continue;
                    // The stock check runs only when the Persediaan_CekStockSebelumSimpan setup
                    // value is true.
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_CekStockSebelumSimpan"))
                    {
                        // jpqtyAwal is the quantity this journal already saved for the item and
                        // warehouse, in base units; for a new journal the query finds nothing.
                        double jpqtyAwal = Math.Abs(MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select JUMLAH from JURNAL_PERSEDIAAN where genjurid= '" + EscapeSql(_GenJurID) + "' and kodebarang='" + EscapeSql(JPKode) + "' and gudang='" + EscapeSql(JPGudang) + "'", "JUMLAH")) * MyConvert.ToDouble(row.Cells["QTYSATUANPENGALI"].Value.ToString()));
                        double stockPerGudang = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Stock From STOCKPERGUDANG where kodebarang= '" + EscapeSql(JPKode) + "' and gudang = '" + EscapeSql(JPGudang) + "'", "Stock")) * MyConvert.ToDouble(row.Cells["QTYSATUANPENGALI"].Value.ToString());
                        // When editing, the saved quantity is added back, e.g. stock 2 plus saved
                        // 3 allows a new quantity up to 5.
                        if (isEdited)
                        {
                            // Group 53 checks stock for every line regardless of sign.
                            if (KelompokPersediaan == 53)
                            {
                                if (JPQty > stockPerGudang + jpqtyAwal)
                                {
                                    MessageBox.Show("Stock Barang '" + row.Cells["KODE"].Value.ToString() + "' di gudang '" + row.Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                    row.Selected = true;
                                    return false;
                                }
                            }
                            else
                            {
                                // The other groups check stock only for lines with a negative
                                // JUMLAH.
                                if (MyConvert.ToDouble(row.Cells["JUMLAH"].Value.ToString()) < 0)
                                {
                                    if (JPQty > stockPerGudang + jpqtyAwal)
                                    {
                                        MessageBox.Show("Stock Barang '" + row.Cells["KODE"].Value.ToString() + "' di gudang '" + row.Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                        row.Selected = true;
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A new journal compares the quantity with the current warehouse stock
                            // alone.
                            if (KelompokPersediaan == 53)
                            {
                                if (JPQty > stockPerGudang)
                                {
                                    MessageBox.Show("Stock Barang '" + row.Cells["KODE"].Value.ToString() + "' di gudang '" + row.Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                    row.Selected = true;
                                    return false;
                                }
                            }
                            else
                            {
                                if (MyConvert.ToDouble(row.Cells["JUMLAH"].Value.ToString()) < 0)
                                {
                                    if (JPQty > stockPerGudang)
                                    {
                                        MessageBox.Show("Stock Barang '" + row.Cells["KODE"].Value.ToString() + "' di gudang '" + row.Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                        row.Selected = true;
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no check failed, or when the loop ended early at a line with an empty
            // IDBARANG.
            return true;
		}
	}
}
