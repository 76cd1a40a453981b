/*
 * Writes the rows of dgvPenyesuaian to the Firebird database as hand-built SQL, all under the key
 * held in _GenJurID, together with their serials from dgvSerial, expiry batches from dgvExpireDate
 * and cost lines from dgvBiayaPerakitan. The genjur header is stored first. Each row then gets a
 * JURNAL_PERSEDIAAN record and, depending on KelompokPersediaan, serial updates, MUTASIPERSEDIAAN
 * movements, EXPIREDATE batch consumption, Jurnal lines and a stock recalculation through the
 * Persediaan helpers. Some statements run at once, while others are collected into strings and run
 * as one script after the row loop, so effects reach the database in a different order from the
 * code. EscapeSqlText doubles quotes so values can sit inside SQL literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null comes back as null, and C# string concatenation then turns it
        /// into an empty string, so a null grid cell ends up as '' in the statements below.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when every step finishes. It returns false when posting fails or when any
        /// exception is caught. _GenJurID must already hold the document's key, because the header
        /// and every journal, mutation, serial and expire-date row is tied to it. Statements go out
        /// in two ways. RunQuery and RunSQLScript calls inside the loop run at once. The strings
        /// collected in insertJurPers, queryMutasi, queryExDate and queryJurPers run together only
        /// after the loop.
        /// </summary>
        private bool InsertPenyesuaianPersediaan()
        {
            try
            {
                // i carries the year and bulan the month of dtTgl; both are written into every
                // Jurnal row together with thbln.
                int i, bulan;
                // Accumulators for the script run after the row loop. insertJurPers gets one
                // JURNAL_PERSEDIAAN insert per saved row. queryMutasi and queryExDate get only
                // incoming rows of kinds 5 and 51, and queryJurPers only their cost-difference
                // journals. Each piece ends with a semicolon so the pieces can be joined.
                string queryGenJur = "", queryJurPers = "", insertJurPers = "";
                string queryMutasi = "";
                string queryExDate = "";
                StringBuilder sb = new StringBuilder();
                // This copy goes into the header and the numbering call; the branches below read
                // KelompokPersediaan directly.
                int keltrans = KelompokPersediaan;
                // deptid goes into the header and into every Jurnal line written below.
                int deptid = MyConvert.ToInt32(txtDept.Tag);

                // Built from the date parts with no zero padding, so a single-digit month or day
                // appears as one digit; tglmutasi and the expire dates use the same format.
                string tgl = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();

                // Quotes are doubled by hand here; when the text is still the placeholder
                // defaultNoref, the reference is treated as empty.
                string noref = txtNoref.Text.Replace("'", "''");
                if (txtNoref.Text == defaultNoref) noref = "";
                // Perakitan is saved here rather than through the service, so it takes its number here too.
                if (noref == "" && keltrans == KelTrans.PerakitanBarang)
                    noref = MyFunction.GetNomorTransaksi(keltrans, dtTgl.Value.Year, dtTgl.Value.Month, MyFunction.GetNomorRef(keltrans, dtTgl.Value.Year, dtTgl.Value.Month)).Replace("'", "''");

                // The description is escaped the same way before it is put into the header
                // literal.
                string ket = txtKeterangan.Text.Replace("'", "''");

                // isEdited is stored as an integer flag in the header's isedited column.
                int isedit = MyConvert.ToInt32(isEdited);
                // userinput takes the id held in txtUserInput.Tag, while useredit takes
                // Variables.AppUserID.
                string user = MyConvert.ToStr(txtUserInput.Tag);
                string userid = Variables.AppUserID;

                // The header is always written with isposted 1 and ispending 0.
                int ispost = 1;

                int ispending = 0;
                // jobID starts empty, so the check below always gives the bare SQL null here; a
                // non-empty id would be wrapped in quotes.
                string jobID = "";

                if (jobID == "")
                    jobID = "null";
                else
                    jobID = "'" + jobID + "'";

                // Firebird's update or insert ... matching (noindex) updates the header row that
                // already has this _GenJurID or inserts a new one, so saving the same document
                // again does not create a second header.
                queryGenJur = "update or insert into genjur ( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, useredit, isposted, ispending, jobid ) " +
                                    "values ('" + _GenJurID + "', " + keltrans + ", " + deptid + ", '" + tgl + "', '" + noref + "', '" + ket + "', " + isedit + ", '" + user + "', '" + userid + "', " + ispost + ", " + ispending + ", " + jobID + " ) matching (noindex); ";
                // The journal header goes in first: the stock and cost lookups below count only the
                // moves whose journal exists.
                FirebirdAccess.RunSQLScript(queryGenJur);

                bulan = dtTgl.Value.Month;
                i = dtTgl.Value.Year;
                // Accounting.GetTahunBulan combines the year and month into thbln, which fills the
                // tahunbulan column of each Jurnal line.
                int thbln = Accounting.GetTahunBulan(i, bulan);

                // The loop stops one short of Rows.Count, so this method never saves the grid's
                // last row.
                for (int j = 0; j < dgvPenyesuaian.Rows.Count - 1; j++)
                {
                    // Value.ToString() throws when the IDBARANG cell is null; the catch turns that
                    // into skipping the row before anything is written for it.
                    try { string test = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString(); }
                    catch { continue; }

                    // The raw values are compared against the other grids and passed to the
                    // Persediaan helpers, while the escaped copies go into SQL text.
                    string barang = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString();
                    string gudang = dgvPenyesuaian.Rows[j].Cells["IDGUDANG"].Value.ToString();
                    string gudang2 = dgvPenyesuaian.Rows[j].Cells["IDGUDANG2"].Value.ToString();
                    string barangSql = EscapeSqlText(barang);
                    string gudangSql = EscapeSqlText(gudang);
                    string gudang2Sql = EscapeSqlText(gudang2);
                    // tglmutasi has the same unpadded format as tgl and is passed to
                    // GetHargaPokok.
                    string tglmutasi = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                    // This is the quantity in base units: JUMLAH times QTYSATUANPENGALI, so 3 with
                    // QTYSATUANPENGALI 12 gives 36. Its sign follows JUMLAH and picks the in or
                    // out branch, while the SQL always uses Math.Abs(jumlah).
                    double jumlah = MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value) * MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["QTYSATUANPENGALI"].Value);

                    // HargaSatuanDasar = HargaSatuanPengali / QtySatuanPengali;
                    // HargaSatuanPengali = HargaSatuanDasar * QtySatuanPengali;
                    double harga = GetHargaSatuanDasar(
                        dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString(), //kodebarang
                        dgvPenyesuaian.Rows[j].Cells["IDSATUAN"].Value.ToString(), // satuan
                        MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["HARGA"].Value.ToString()), // harga pengali
                        MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["QTYSATUANPENGALI"].Value.ToString()) // qtypengali
                        );

                    // The current cost of this quantity in the row's gudang at the document date.
                    // Outgoing rows of kinds 5 and 51 have already run when later rows reach this
                    // line, but their incoming rows have not, so this value can reflect the former
                    // and not the latter.
                    double hargaBerikut = Persediaan.GetHargaPokok(barang, gudang, jumlah, tglmutasi);

                    //jurnalpersediaan
                    string jPersediaan = FirebirdAccess.GetTableNoindex("JURNAL_PERSEDIAAN");
                    string kodebarang = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString();
                    // The opname counts are only copied into OPN_STOKPROGRAM and OPN_STOKFISIK;
                    // they play no part in the mutations.
                    double stokProgram = MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["STOCKPROGRAM"].Value);
                    double stokFisik = MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["STOCKFISIK"].Value);

                    // The JURNAL_PERSEDIAAN row keeps the grid's own JUMLAH and HARGA in the
                    // selected unit, next to IDSATUANPENGALI and QTYSATUANPENGALI. Its numbers are
                    // written with the invariant culture, so the decimal separator is always a
                    // dot.
                    List<string> lines = new List<string>();
                    lines.Add("INSERT INTO JURNAL_PERSEDIAAN (");
                    lines.Add("NOINDEX, GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, RAKITANDARI, IDSATUANPENGALI, QTYSATUANPENGALI, OPN_STOKPROGRAM, OPN_STOKFISIK ");
                    lines.Add(") VALUES (");
                    // Null cells pass through ?. and EscapeSqlText as null and are written as
                    // empty strings.
                    lines.Add("'" + jPersediaan + "', '" + _GenJurID + "', '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value?.ToString()) + "', " + MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value).ToString(CultureInfo.InvariantCulture) + ", '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDSATUAN"].Value?.ToString()) + "', " + MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["HARGA"].Value).ToString(CultureInfo.InvariantCulture) + ", '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["AKUN"].Value?.ToString()) + "', '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDGUDANG"].Value?.ToString()) + "', '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDGUDANG2"].Value?.ToString()) + "', '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDRAKITANDARI"].Value?.ToString()) + "', '" + EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDSATUANPENGALI"].Value?.ToString()) + "', " + MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["QTYSATUANPENGALI"].Value).ToString(CultureInfo.InvariantCulture) + ", " + stokProgram.ToString(CultureInfo.InvariantCulture) + ", " + stokFisik.ToString(CultureInfo.InvariantCulture) + " ");
                    lines.Add("); ");

                    string q = "";
                    foreach (string line in lines)
                    {
                        q = q + line;
                    }
                    // The insert is queued, not run. It runs at the end of the method, after the
                    // serial rows that point at jPersediaan through indexitemin or indexitemout.
                    // It is also queued before the zero check, so a row with JUMLAH 0 still gets
                    // its JURNAL_PERSEDIAAN row.
                    insertJurPers += q;

                    // serial holds JUMLAH as entered, before the unit multiplier.
                    double serial = MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value);

                    // Rows with zero quantity stop here, so no serials, mutations, expire dates or
                    // journals are written for them.
                    if (serial == 0) continue;

                    // For kinds 5, 51 and 52, serials follow the sign of JUMLAH: a positive amount
                    // adds them and a negative amount marks them as gone. Only rows with ISSERIAL
                    // 1 are touched.
                    if (KelompokPersediaan == 5 || KelompokPersediaan == 51 || KelompokPersediaan == 52)
                    {
                        try { string test = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString(); }
                        catch { continue; }

                        string barang1 = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString();
                        // The gudang is escaped here, while barang1 stays raw for comparison with
                        // dgvSerial and barangSql is used in the SQL.
                        string gudang1 = EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDGUDANG"].Value.ToString());
                        string noJurnal = _GenJurID;
                        // Only the sign of this integer copy of JUMLAH is used.
                        int jumlah1 = MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value.ToString());

                        if (MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["ISSERIAL"].Value) == 1)
                        {
                            // On a positive amount, every dgvSerial row with this IDBARANG adds a
                            // SERIAL_MASUK row with isterjual 0 and out refs '-1'. It also adds a
                            // HISTORY_SERIAL row whose gudangasal is the same gudang. The number
                            // of serials comes from dgvSerial, not from JUMLAH.
                            if (jumlah1 > 0)
                            {
                                for (int s = 0; s < dgvSerial.Rows.Count; s++)
                                {
                                    if (dgvSerial.Rows[s].Cells["IDBARANG"].Value.ToString() == barang1)
                                    {
                                        string serialnya = EscapeSqlText(dgvSerial.Rows[s].Cells["SERIAL"].Value.ToString());
                                        // The serial rows point to this row's JURNAL_PERSEDIAAN
                                        // key through indexitemin.
                                        string indexitem = jPersediaan;
                                        FirebirdAccess.RunQuery("insert into SERIAL_MASUK(nojurnalin,indexitemin,kodebarang,serial_masuk,gudang,isterjual,nojurnalout,indexitemout) values ('" + noJurnal + "','" + indexitem + "', '" + barangSql + "','" + serialnya + "','" + gudang1 + "',0,'-1','-1')");
                                        FirebirdAccess.RunQuery("insert into HISTORY_SERIAL(kodebarang,serial,gudang,nojurnalin,indexitemin,nojurnalout,indexitemout,isterjual,isorder,isretur,ISTRANSFERGUDANG,gudangasal) VALUES ('" + barangSql + "','" + serialnya + "','" + gudang1 + "','" + noJurnal + "','" + indexitem + "','-1','-1',0,0,0,0,'" + gudang1 + "')");
                                    }
                                }
                            }
                            else
                            {
                                // On a negative amount, each listed serial that is still unsold
                                // (isterjual 0) in this gudang is marked isterjual 1, with this
                                // journal and row as its out refs. The history row also gets
                                // isretur 1. A serial already sold, or held in another gudang,
                                // matches nothing and stays unchanged.
                                for (int s = 0; s < dgvSerial.Rows.Count; s++)
                                {
                                    if (dgvSerial.Rows[s].Cells["IDBARANG"].Value.ToString() == barang1)
                                    {
                                        string serialnya = EscapeSqlText(dgvSerial.Rows[s].Cells["SERIAL"].Value.ToString());
                                        string indexitem = jPersediaan;
                                        // The isterjual=0 filter means that running this twice for
                                        // the same serial changes it only once.
                                        FirebirdAccess.RunQuery("Update Serial_Masuk set isterjual = 1, nojurnalout = '" + noJurnal + "', indexitemout='" + indexitem + "' where kodebarang = '" + barangSql + "' and gudang='" + gudang1 + "' and serial_masuk='" + serialnya + "' and isterjual=0");
                                        FirebirdAccess.RunQuery("Update History_Serial set nojurnalout='" + noJurnal + "', indexitemout = '" + indexitem + "', isterjual=1, isretur=1 where kodebarang='" + barangSql + "' and gudang='" + gudang1 + "' and serial='" + serialnya + "' and isterjual=0");
                                    }
                                }
                            }
                        }
                    }

                    // Kind 53 moves each listed serial of the row from IDGUDANG to IDGUDANG2,
                    // whatever the sign of JUMLAH. It marks the serial's history with
                    // ISTRANSFERGUDANG 1 and NOJURNALTRANSFER.
                    if (KelompokPersediaan == 53)
                    {
                        // Unlike the check in the kind 5/51/52 block, a failure here breaks out of
                        // the whole row loop instead of skipping one row.
                        try { string test = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString(); }
                        catch { break; }

                        string barang2 = dgvPenyesuaian.Rows[j].Cells["IDBARANG"].Value.ToString();
                        // gudang3 is the source and gudang4 the target, both escaped for SQL.
                        string gudang3 = EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDGUDANG"].Value.ToString());
                        string gudang4 = EscapeSqlText(dgvPenyesuaian.Rows[j].Cells["IDGUDANG2"].Value.ToString());
                        string noJurnal1 = _GenJurID;
                        int jumlah2 = MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value.ToString());

                        if (MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["ISSERIAL"].Value) == 1)
                        {
                            for (int s = 0; s < dgvSerial.Rows.Count; s++)
                            {
                                if (dgvSerial.Rows[s].Cells["IDBARANG"].Value.ToString() == barang2)
                                {
                                    string serialnya2 = EscapeSqlText(dgvSerial.Rows[s].Cells["SERIAL"].Value.ToString());
                                    // There is no isterjual filter here, so sold and unsold serial
                                    // records in the source gudang move alike.
                                    FirebirdAccess.RunQuery("Update Serial_Masuk set gudang='" + gudang4 + "'  where kodebarang = '" + barangSql + "' and gudang='" + gudang3 + "' and serial_masuk='" + serialnya2 + "'");
                                    FirebirdAccess.RunQuery("Update History_Serial set gudang='" + gudang4 + "', ISTRANSFERGUDANG=1, NOJURNALTRANSFER='" + noJurnal1 + "' where kodebarang='" + barangSql + "' and gudang='" + gudang3 + "' and serial='" + serialnya2 + "'");
                                }
                            }
                        }
                    }
                    // Kinds other than 5, 51, 52 and 53 have no case, so their rows get only the
                    // header and the JURNAL_PERSEDIAAN insert.
                    switch (KelompokPersediaan)
                    {
                        case 5:
                        case 51:
                            // A positive JUMLAH is stock coming in; zero was skipped above, so the
                            // else branch handles only negative amounts.
                            if (MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value) > 0)
                            {
                                string noIndex1 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                                #region Mutasi Persediaan

                                // The incoming mutation, the upsert_stokpergudang call with plus
                                // the quantity and the qtyonhand increase are queued as one block
                                // in queryMutasi and run only after the loop. hargapokok is harga,
                                // the base-unit price from GetHargaSatuanDasar.
                                queryMutasi = queryMutasi + "Insert Into MUTASIPERSEDIAAN( " +
                                    "noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, HargaJual " +
                                    ") values ( '" + noIndex1 + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', " + Math.Abs(jumlah) + ", 0, " + harga + ", 0, 0 ); execute procedure upsert_stokpergudang('" + barangSql + "', '" + gudangSql + "', " + Math.Abs(jumlah) + "); update inventory set qtyonhand = (" + Math.Abs(jumlah) + " + qtyonhand) where noindex = '" + barangSql + "'; ";

                                #endregion

                                #region Isi ExpireDate

                                // Here the ISEXDATE flag comes from the grid, whereas kinds 52 and
                                // 53 read it from INVENTORY.
                                if (MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["ISEXDATE"].Value) == 1)
                                {
                                    for (int k = 0; k < dgvExpireDate.Rows.Count; k++)
                                    {
                                        // Every dgvExpireDate row for this item becomes an
                                        // incoming EXPIREDATE batch. On this path, rows with a
                                        // zero quantity are not skipped.
                                        if (dgvExpireDate.Rows[k].Cells["IDBARANGEXDATE"].Value.ToString() == barang)
                                        {
                                            DateTime dtExDate = MyConvert.ToDate(dgvExpireDate.Rows[k].Cells["EXDATE"].Value);
                                            double qtyKeluar = MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString());
                                            string noExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");

                                            // The QTYKELUAR column supplies MASUK, KELUAR and
                                            // TERJUAL start at 0, and INDEXMUTASI is the batch's
                                            // own key; the insert is queued in queryExDate.
                                            queryExDate = queryExDate + "insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) " +
                                                                        "values ( '" + noExDate + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "'," + qtyKeluar + ", 0 , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + noExDate + "'); ";
                                        }
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // Cek Hpp, kalo diminta ada bedanya. Maka Insert jurnal

                                if (MyFunction.FormatCurr(harga, 6) != MyFunction.FormatCurr(hargaBerikut, 6))
                                {
                                    // HPP = Harga Baru - Harga Lama;

                                    double hpp = harga - hargaBerikut;

                                    // For kinds 5 and 51 both accounts come from the grid, whereas
                                    // kind 52 looks them up in INVENTORY. The journal is written
                                    // only when harga and hargaBerikut still differ after
                                    // FormatCurr with 6 places. Its amount is |hpp × jumlah|.
                                    string akunPers = EscapeSqlText(MyConvert.ToStr(dgvPenyesuaian.Rows[j].Cells["AKUNPERSEDIAAN"].Value));
                                    string akun = EscapeSqlText(MyConvert.ToStr(dgvPenyesuaian.Rows[j].Cells["AKUN"].Value));

                                    // Jika HPP lebih Mahal
                                    if (hpp > 0)
                                    {
                                        // When hpp > 0, the Jurnal lines debit AKUNPERSEDIAAN and
                                        // credit AKUN. For example, harga 10, hargaBerikut 8 and
                                        // jumlah -5 give hpp 2 and an amount of |2 × -5| = 10, so
                                        // 10 is debited and 10 credited.
                                        string queryJurleb = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                    + _GenJurID + "','" + akunPers + "', " + deptid + ", " + Math.Abs(hpp * jumlah) + ", 0, " + i + ", " + bulan + ", " + thbln
                                                                    + "); Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                    + _GenJurID + "','" + akun + "', " + deptid + ", 0, " + Math.Abs(hpp * jumlah) + ", " + i + ", " + bulan + ", " + thbln + "); ";
                                        // These lines are queued, so they reach Jurnal only in the
                                        // final script.
                                        queryJurPers = queryJurPers + queryJurleb;
                                    }
                                    else
                                    {
                                        // When hpp < 0, the sides swap. For example, harga 8,
                                        // hargaBerikut 10 and jumlah -5 give hpp -2, so
                                        // AKUNPERSEDIAAN is credited 10 and AKUN is debited 10.
                                        string queryJurleb = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                + _GenJurID + "','" + akunPers + "', " + deptid + ", 0, " + Math.Abs(hpp * jumlah) + ", " + i + ", " + bulan + ", " + thbln
                                                               + "); Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                               + _GenJurID + "','" + akun + "', " + deptid + ", " + Math.Abs(hpp * jumlah) + ", 0, " + i + ", " + bulan + ", " + thbln + "); ";
                                        queryJurPers = queryJurPers + queryJurleb;
                                    }
                                }

                                // The outgoing mutation gets its own key; the expire-date rows
                                // below and UpdateTerjualMutasiPersediaan refer to it.
                                string noIndex1 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");

                                // The statement is built here but runs only at the if further
                                // down, after the expire-date work. For kinds 5 and 51 both
                                // hargapokok and HargaJual are harga, and the stock per gudang and
                                // qtyonhand drop by |jumlah|.
                                string queryMutasiKeluar = "Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                        "VALUES('" + noIndex1 + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', 0, " + Math.Abs(jumlah) + ", " + harga + ", 0, " + harga + "); execute procedure upsert_stokpergudang('" + barangSql + "', '" + gudangSql + "', " + (-1 * Math.Abs(jumlah)) + "); update inventory set qtyonhand = (qtyonhand - " + Math.Abs(jumlah) + ") where noindex = '" + barangSql + "'; ";

                                if (MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["ISEXDATE"].Value) == 1)
                                {
                                    for (int k = 0; k < dgvExpireDate.Rows.Count; k++)
                                    {
                                        // Expire rows with a zero QTYKELUAR are skipped on the
                                        // outgoing side.
                                        if (MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString()) == 0) continue;
                                        else
                                        {
                                            if (dgvExpireDate.Rows[k].Cells["IDBARANGEXDATE"].Value.ToString() == barang)
                                            {
                                                DateTime dtExDate = MyConvert.ToDate(dgvExpireDate.Rows[k].Cells["EXDATE"].Value);
                                                double qtyKeluarEx = MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString());
                                                string noExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");

                                                // The outgoing batch row is inserted at once, with
                                                // MASUK 0 and KELUAR equal to the quantity. It
                                                // points at the outgoing mutation noIndex1 until the
                                                // loop below points it at a batch.
                                                FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values" +
                                                                       "('" + noExDate + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', 0, " + qtyKeluarEx + " , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + noIndex1 + "')");

                                                double expMasuk = 0;
                                                double expTerjual = 0;

                                                double updatedQtyKeluar = qtyKeluarEx;
                                                // This selects the open incoming batches: rows of
                                                // this item, gudang and expiry date whose MASUK is
                                                // not 0 and not yet fully used (masuk <> terjual).
                                                // The new outgoing row has MASUK 0, so it is never
                                                // among them. The query has no ORDER BY, so batches
                                                // are used in the order the database returns them.
                                                string qExDate = "select * from ExpireDate where masuk <> terjual and masuk <> 0 and kodebarang = '" + barangSql + "' and gudang = '" + gudangSql + "' and exdate='" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "'";
                                                DataTable dtExDate1 = FirebirdAccess.GetDataTable(qExDate);

                                                foreach (DataRow rowExDate1 in dtExDate1.Rows)
                                                {
                                                    expMasuk = MyConvert.ToDouble(rowExDate1["masuk"].ToString());
                                                    expTerjual = MyConvert.ToDouble(rowExDate1["terjual"].ToString());

                                                    // updatedQtyKeluar is the quantity still to take
                                                    // after this batch's remaining masuk - terjual has
                                                    // been used.
                                                    updatedQtyKeluar -= (expMasuk - expTerjual);

                                                    // A result of zero or more means the batch is used
                                                    // up, so terjual is set to masuk. Each batch used
                                                    // overwrites the outgoing row's indexmutasi, so that
                                                    // row ends up pointing at the last batch touched.
                                                    if (updatedQtyKeluar >= 0)
                                                    {
                                                        FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble(expMasuk.ToString()) + " where noindex = '" + rowExDate1["noindex"].ToString() + "'");
                                                        FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + rowExDate1["noindex"].ToString() + "' where noindex='" + noExDate + "'");
                                                    }
                                                    else
                                                    {
                                                        // A negative result means only part of this batch
                                                        // was needed, so terjual becomes masuk +
                                                        // updatedQtyKeluar and the loop stops. For example,
                                                        // taking 7 from A (masuk 5, terjual 0) and B (masuk
                                                        // 10, terjual 3): after A, 2 remain and A gets
                                                        // terjual 5; after B, 2 - 7 = -5, so B gets terjual
                                                        // 10 - 5 = 5. If the open batches hold less than the
                                                        // quantity, all are filled and the rest stays
                                                        // unassigned.
                                                        FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble((expMasuk + updatedQtyKeluar).ToString()) + " where noindex = '" + rowExDate1["noindex"].ToString() + "'");
                                                        FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + rowExDate1["noindex"].ToString() + "' where noindex='" + noExDate + "'");
                                                        break;
                                                    }

                                                }

                                            }
                                        }
                                    }
                                }

                                // The outgoing mutation runs now, inside the loop, so for kinds 5
                                // and 51 every outgoing row reaches the database before any
                                // incoming row, whatever the grid order. Its result decides
                                // whether UpdateTerjualMutasiPersediaan is called, with the grid's
                                // METODEHPP and the mutation key noIndex1.
                                if (FirebirdAccess.RunSQLScript(queryMutasiKeluar))
                                {
                                    int hpp1 = MyConvert.ToInt32(dgvPenyesuaian.Rows[j].Cells["METODEHPP"].Value);
                                    Persediaan.UpdateTerjualMutasiPersediaan(_GenJurID, barang, gudang, Math.Abs(jumlah), hpp1, noIndex1);
                                }
                            }
                            break;
                        case 52:
                            //Biaya Jumlah Masuk > 0, Biaya Jumlah Keluar = 0
                            if (MyConvert.ToDouble(dgvPenyesuaian.Rows[j].Cells["JUMLAH"].Value.ToString()) > 0)
                            {
                                // Kind 52 runs its statements at once instead of queuing them. Its
                                // mutation insert has no upsert_stokpergudang or qtyonhand change;
                                // stock is rebuilt after the in and out branches instead.
                                string noIndex1 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                                #region Mutasi Persediaan
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                        "VALUES('" + noIndex1 + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', " + Math.Abs(jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + harga.ToString(CultureInfo.InvariantCulture) + ", 0, 0)");
                                #endregion

                                #region Isi ExpireDate
                                // ISEXDATE is read from the item's INVENTORY record here, not from
                                // the grid.
                                if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", barang)) == 1)
                                {
                                    for (int k = 0; k < dgvExpireDate.Rows.Count; k++)
                                    {
                                        // This is the same incoming batch insert as for kinds 5
                                        // and 51, but it runs at once and formats the quantity
                                        // with the invariant culture.
                                        if (dgvExpireDate.Rows[k].Cells["IDBARANGEXDATE"].Value.ToString() == barang)
                                        {
                                            DateTime dtExDate = MyConvert.ToDate(dgvExpireDate.Rows[k].Cells["EXDATE"].Value);
                                            double qtyKeluar = MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString());
                                            string noExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                                            FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values" +
                                                                    "('" + noExDate + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "'," + qtyKeluar.ToString(CultureInfo.InvariantCulture) + ", 0 , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + noExDate + "')");
                                        }
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // Cek Hpp, kalo diminta ada bedanya. Maka Insert jurnal

                                if (MyFunction.FormatCurr(harga, 6) != MyFunction.FormatCurr(hargaBerikut, 6))
                                {
                                    // HPP = Harga Baru - Harga Lama;

                                    double hpp = harga - hargaBerikut;

                                    // The accounts are the item's AKUNPERSEDIAAN and AKUNHPP in
                                    // INVENTORY, taken without escaping.
                                    string akunPers = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", barang);
                                    string akun = FirebirdAccess.MyLookup("AKUNHPP", "INVENTORY", "NOINDEX", barang);

                                    // Jika HPP lebih Mahal
                                    if (hpp > 0)
                                    {
                                        // The sign rule and amount are the same as for kinds 5 and
                                        // 51: when hpp > 0, AKUNPERSEDIAAN is debited and AKUNHPP
                                        // credited, and each line runs as its own query.
                                        string queryJurleb = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                    + _GenJurID + "','" + akunPers + "', " + deptid + ", " + Math.Abs(hpp * jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + i + ", " + bulan + ", " + thbln + ")";

                                        FirebirdAccess.RunQuery(queryJurleb);

                                        queryJurleb = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                               + _GenJurID + "','" + akun + "', " + deptid + ", 0, " + Math.Abs(hpp * jumlah).ToString(CultureInfo.InvariantCulture) + ", " + i + ", " + bulan + ", " + thbln + ")";
                                        FirebirdAccess.RunQuery(queryJurleb);
                                    }
                                    else
                                    {
                                        // When hpp < 0, AKUNPERSEDIAAN is credited and AKUNHPP
                                        // debited, both for |hpp × jumlah|.
                                        string queryJurleb = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                + _GenJurID + "','" + akunPers + "', " + deptid + ", 0, " + Math.Abs(hpp * jumlah).ToString(CultureInfo.InvariantCulture) + ", " + i + ", " + bulan + ", " + thbln + ")";
                                        FirebirdAccess.RunQuery(queryJurleb);

                                        queryJurleb = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                               + _GenJurID + "','" + akun + "', " + deptid + ", " + Math.Abs(hpp * jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + i + ", " + bulan + ", " + thbln + ")";
                                        FirebirdAccess.RunQuery(queryJurleb);
                                    }
                                }
                                //Update Mutasi Persediaan
                                string noIndex1 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                                #region Mutasi Persediaan
                                // Unlike kinds 5 and 51, hargapokok here is the current cost
                                // hargaBerikut, and harga goes into HargaJual.
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                        "VALUES('" + noIndex1 + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', 0, " + Math.Abs(jumlah).ToString(CultureInfo.InvariantCulture) + ", " + hargaBerikut.ToString(CultureInfo.InvariantCulture) + ", 0, " + harga.ToString(CultureInfo.InvariantCulture) + ")");
                                #endregion

                                #region Isi ExpireDate
                                if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", barang)) == 1)
                                {
                                    for (int k = 0; k < dgvExpireDate.Rows.Count; k++)
                                    {
                                        // As on the other outgoing paths, expire rows with a zero
                                        // quantity are skipped.
                                        if (MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString()) == 0) continue;
                                        else
                                        {
                                            if (dgvExpireDate.Rows[k].Cells["IDBARANGEXDATE"].Value.ToString() == barang)
                                            {
                                                DateTime dtExDate = MyConvert.ToDate(dgvExpireDate.Rows[k].Cells["EXDATE"].Value);
                                                double qtyKeluarEx = MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString());
                                                string noExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");

                                                // The outgoing batch row points at noIndex1 until
                                                // the consumption loop below points it at a batch.
                                                FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values" +
                                                                       "('" + noExDate + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', 0, " + qtyKeluarEx.ToString(CultureInfo.InvariantCulture) + " , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + noIndex1 + "')");

                                                double expMasuk = 0;
                                                double expTerjual = 0;

                                                double updatedQtyKeluar = qtyKeluarEx;
                                                // The open batches are used up in the same way as
                                                // for kinds 5 and 51, from the first returned row
                                                // onwards, with values written in the invariant
                                                // culture.
                                                string qExDate = "select * from ExpireDate where masuk <> terjual and masuk <> 0 and kodebarang = '" + barangSql + "' and gudang = '" + gudangSql + "' and exdate='" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "'";
                                                DataTable dtExDate1 = FirebirdAccess.GetDataTable(qExDate);

                                                foreach (DataRow rowExDate1 in dtExDate1.Rows)
                                                {
                                                    expMasuk = MyConvert.ToDouble(rowExDate1["masuk"].ToString());
                                                    expTerjual = MyConvert.ToDouble(rowExDate1["terjual"].ToString());

                                                    updatedQtyKeluar -= (expMasuk - expTerjual);

                                                    if (updatedQtyKeluar >= 0)
                                                    {
                                                        FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble(expMasuk.ToString()).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + rowExDate1["noindex"].ToString() + "'");
                                                        FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + rowExDate1["noindex"].ToString() + "' where noindex='" + noExDate + "'");
                                                    }
                                                    else
                                                    {
                                                        // This is the partial-batch case: terjual becomes
                                                        // masuk plus the negative remainder, and no further
                                                        // batches are touched.
                                                        FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble((expMasuk + updatedQtyKeluar).ToString()).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + rowExDate1["noindex"].ToString() + "'");
                                                        FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + rowExDate1["noindex"].ToString() + "' where noindex='" + noExDate + "'");
                                                        break;
                                                    }

                                                }

                                            }
                                        }
                                    }
                                }
                                #endregion

                                // METODEHPP comes from INVENTORY, and this overload gets no
                                // mutation key.
                                int hpp1 = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + barangSql + "'", "metodehpp"));
                                Persediaan.UpdateTerjualMutasiPersediaan(_GenJurID, barang, gudang, Math.Abs(jumlah), hpp1);
                            }
                            // This runs for both incoming and outgoing kind-52 rows. The item's
                            // stock in this gudang is rebuilt as the sum of masuk minus keluar
                            // over mutations whose genjur has a keltrans, then stored with
                            // UpdateStokPerGudang. The join is why the header had to be written
                            // first.
                            string sqlstock = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + barangSql + "' and mut.gudang = '" + gudangSql + "'";
                            double stockgudang = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlstock, "stock"));
                            Persediaan.UpdateStokPerGudang(barang, gudang, stockgudang);

                            // The inventory record then gets the total from GetStockPersediaan
                            // with "-1" and the GetHargaPokok value for a quantity of 1 in this
                            // gudang at the document date.
                            Persediaan.UpdateInventory(barang, Persediaan.GetStockPersediaan(barang, "-1"), 0,
                                                    Persediaan.GetHargaPokok(barang, gudang, 1, tglmutasi));

                            // Every dgvBiayaPerakitan row except its last whose IDRAKITANDARI
                            // equals this item and whose JUMLAH is not 0 credits its KODE account
                            // with that JUMLAH. This runs once per matching row of dgvPenyesuaian,
                            // so an item listed twice gets its cost lines twice.
                            for (int k = 0; k < dgvBiayaPerakitan.Rows.Count - 1; k++)
                            {
                                if (barang == dgvBiayaPerakitan.Rows[k].Cells["IDRAKITANDARI"].Value.ToString())
                                {
                                    if (MyConvert.ToDouble(dgvBiayaPerakitan.Rows[k].Cells["JUMLAH"].Value.ToString()) == 0) continue;
                                    else
                                    {
                                        string akun3 = EscapeSqlText(dgvBiayaPerakitan.Rows[k].Cells["KODE"].Value.ToString());
                                        string akunpersediaan2 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dgvBiayaPerakitan.Rows[k].Cells["IDRAKITANDARI"].Value.ToString());
                                        double hargabiaya2 = MyConvert.ToDouble(dgvBiayaPerakitan.Rows[k].Cells["JUMLAH"].Value.ToString());
                                        string jurnalBiaya = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                    + _GenJurID + "','" + akun3 + "', " + deptid + ", 0, " + hargabiaya2.ToString(CultureInfo.InvariantCulture) + ", " + i + ", " + bulan + ", " + thbln + ")";
                                        FirebirdAccess.RunQuery(jurnalBiaya);
                                    }
                                }
                            }
                            break;
                        // Kind 53 treats every row as a move, whatever the sign of JUMLAH. It
                        // writes an outgoing mutation from IDGUDANG and an incoming one into
                        // IDGUDANG2, both for |jumlah| at cost hargaBerikut, with harga kept as
                        // HargaJual.
                        case 53:

                            // Pergi Ke Gudang Lain

                            string noIndex4 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                            #region Mutasi Persediaan

                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                    "VALUES('" + noIndex4 + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', 0, " + Math.Abs(jumlah) + ", " + hargaBerikut + ", 0, " + harga + ")");
                            #endregion

                            #region Isi ExpireDate
                            // As for kind 52, the ISEXDATE flag comes from INVENTORY.
                            if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", barang)) == 1)
                            {
                                for (int k = 0; k < dgvExpireDate.Rows.Count; k++)
                                {
                                    if (MyConvert.ToInt32(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString()) == 0) continue;
                                    else
                                    {
                                        if (dgvExpireDate.Rows[k].Cells["IDBARANGEXDATE"].Value.ToString() == barang)
                                        {
                                            DateTime dtExDate = MyConvert.ToDate(dgvExpireDate.Rows[k].Cells["EXDATE"].Value);
                                            double qtyKeluarEx = MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString());
                                            string noExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");

                                            FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values" +
                                                                   "('" + noExDate + "', '" + barangSql + "', '" + gudangSql + "', '" + _GenJurID + "', 0, " + qtyKeluarEx + " , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + noIndex4 + "')");

                                            double expMasuk = 0;
                                            double expTerjual = 0;

                                            double updatedQtyKeluar = qtyKeluarEx;
                                            // Batches are used up only in the source gudang;
                                            // batches for IDGUDANG2 are added further down from
                                            // the same expire rows.
                                            string qExDate = "select * from ExpireDate where masuk <> terjual and masuk <> 0 and kodebarang = '" + barangSql + "' and gudang = '" + gudangSql + "' and exdate='" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "'";
                                            DataTable dtExDate1 = FirebirdAccess.GetDataTable(qExDate);

                                            foreach (DataRow rowExDate1 in dtExDate1.Rows)
                                            {
                                                expMasuk = MyConvert.ToDouble(rowExDate1["masuk"].ToString());
                                                expTerjual = MyConvert.ToDouble(rowExDate1["terjual"].ToString());

                                                updatedQtyKeluar -= (expMasuk - expTerjual);

                                                if (updatedQtyKeluar >= 0)
                                                {
                                                    FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble(expMasuk.ToString()) + " where noindex = '" + rowExDate1["noindex"].ToString() + "'");
                                                    FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + rowExDate1["noindex"].ToString() + "' where noindex='" + noExDate + "'");
                                                }
                                                else
                                                {
                                                    // This is the partial-batch case, as in the other
                                                    // branches: terjual is raised by what was still
                                                    // needed and the loop ends.
                                                    FirebirdAccess.RunQuery("update ExpireDate set terjual = " + MyConvert.ToDouble((expMasuk + updatedQtyKeluar).ToString()) + " where noindex = '" + rowExDate1["noindex"].ToString() + "'");
                                                    FirebirdAccess.RunQuery("update ExpireDate set indexmutasi='" + rowExDate1["noindex"].ToString() + "' where noindex='" + noExDate + "'");
                                                    break;
                                                }

                                            }

                                        }
                                    }
                                }
                            }
                            #endregion

                            // The outgoing side is settled with UpdateTerjualMutasiPersediaan
                            // before the incoming mutation into IDGUDANG2 is inserted.
                            int hpp2 = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + barangSql + "'", "metodehpp"));
                            Persediaan.UpdateTerjualMutasiPersediaan(_GenJurID, barang, gudang, Math.Abs(jumlah), hpp2);

                            string noIndex2 = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                            #region Mutasi Persediaan
                            // The incoming side carries the same hargaBerikut and harga as the
                            // outgoing side, so the item moves at unchanged cost.
                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex, kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                    "VALUES('" + noIndex2 + "', '" + barangSql + "', '" + gudang2Sql + "', '" + _GenJurID + "', " + Math.Abs(jumlah) + ", 0, " + hargaBerikut + ", 0, " + harga + ")");
                            #endregion

                            #region Isi ExpireDate
                            if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", barang)) == 1)
                            {
                                for (int k = 0; k < dgvExpireDate.Rows.Count; k++)
                                {
                                    // Every expire row of the item becomes an incoming batch in
                                    // IDGUDANG2, with MASUK taken from QTYKELUAR. Zero quantities
                                    // are not skipped here.
                                    if (dgvExpireDate.Rows[k].Cells["IDBARANGEXDATE"].Value.ToString() == barang)
                                    {
                                        DateTime dtExDate = MyConvert.ToDate(dgvExpireDate.Rows[k].Cells["EXDATE"].Value);
                                        double qtyKeluar = MyConvert.ToDouble(dgvExpireDate.Rows[k].Cells["QTYKELUAR"].Value.ToString());
                                        string noExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                                        FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values" +
                                                                "('" + noExDate + "', '" + barangSql + "', '" + gudang2Sql + "', '" + _GenJurID + "'," + qtyKeluar + ", 0 , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + noExDate + "')");
                                    }
                                }
                            }
                            #endregion

                            // Update StokPerGudang Asal
                            string sqls = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + barangSql + "' and mut.gudang = '" + gudangSql + "'";
                            // Stock is rebuilt from the mutations for the source gudang and then
                            // for IDGUDANG2, using the same masuk minus keluar sum as kind 52.
                            double stocksrc = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqls, "stock"));
                            Persediaan.UpdateStokPerGudang(barang, gudang, stocksrc);

                            //update stokpergudang
                            string sqlget = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + barangSql + "' and mut.gudang = '" + gudang2Sql + "'";
                            double stocks = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlget, "stock"));
                            Persediaan.UpdateStokPerGudang(barang, gudang2, stocks);

                            // The cost passed to UpdateInventory uses the item's GUDANG from
                            // INVENTORY, not either gudang of the row.
                            string sqlgudang = FirebirdAccess.MyLookup("GUDANG", "INVENTORY", "NOINDEX", barang);
                            Persediaan.UpdateInventory(barang, Persediaan.GetStockPersediaan(barang, "-1"), 0,
                                                    Persediaan.GetHargaPokok(barang, sqlgudang, 1, tglmutasi));

                            // This writes two Jurnal lines on the same AKUNPERSEDIAAN for
                            // |hargaBerikut × jumlah|, one credit and one debit. For example,
                            // hargaBerikut 4 and jumlah 10 give 40 on each side, so that account's
                            // balance does not change.
                            string akunpersediaan = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", barang);
                            string pergiKeTujuan = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                        + _GenJurID + "','" + akunpersediaan + "', " + deptid + ", 0, " + Math.Abs(hargaBerikut * jumlah) + ", " + i + ", " + bulan + ", " + thbln + ")";
                            FirebirdAccess.RunQuery(pergiKeTujuan);
                            pergiKeTujuan = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                        + _GenJurID + "','" + akunpersediaan + "', " + deptid + ", " + Math.Abs(hargaBerikut * jumlah) + ", 0, " + i + ", " + bulan + ", " + thbln + ")";
                            FirebirdAccess.RunQuery(pergiKeTujuan);
                            break;
                    }
                }

                // Runs the queued SQL as one script, in this order: JURNAL_PERSEDIAAN rows,
                // incoming kind 5/51 mutations, their expire batches, then cost-difference
                // journals. Its return value is not checked. For kinds 52 and 53 only the first
                // part has content.
                FirebirdAccess.RunSQLScript(insertJurPers + queryMutasi + queryExDate + queryJurPers);

                // Only kind 52 stores cost rows and posts the journal here; for other kinds the
                // method ends with true.
                if (KelompokPersediaan == 52)
                {
                    #region InsertBiayaRakitan
                    // Writes one BIAYARAKITAN row per cost grid row except the last, including
                    // rows with JUMLAH 0 that got no Jurnal line above.
                    for (int d = 0; d < dgvBiayaPerakitan.Rows.Count - 1; d++)
                    {
                        List<string> line2 = new List<string>();

                        line2.Add("INSERT INTO BIAYARAKITAN (");
                        line2.Add("GENJURID, KODEBARANG, JUMLAH, AKUNBIAYA");
                        line2.Add(") VALUES (");
                        line2.Add("'" + _GenJurID + "', '" + EscapeSqlText(dgvBiayaPerakitan.Rows[d].Cells["IDRAKITANDARI"].Value?.ToString()) + "', " + MyConvert.ToDouble(dgvBiayaPerakitan.Rows[d].Cells["JUMLAH"].Value).ToString(CultureInfo.InvariantCulture) + ", '" + EscapeSqlText(dgvBiayaPerakitan.Rows[d].Cells["KODE"].Value?.ToString()) + "'");
                        line2.Add(")");

                        string q1 = "";
                        foreach (string line in line2)
                        {
                            q1 = q1 + line;
                        }
                        // Each cost row is inserted as its own query, right after the final
                        // script.
                        FirebirdAccess.RunQuery(q1);
                    }
                    #endregion
                    // A failed posting makes the method return false, even though every statement
                    // above has already been written.
                    if (!MyFunction.PostingTransaksi("postingpersediaan", _GenJurID, 0)) return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // The caption is the name of the running method, found through reflection. Nothing
                // in this method undoes the statements that ran before the exception.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
