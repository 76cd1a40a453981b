/*
 * Turns source documents such as cash receipts, cash payments, purchases, sales, returns and
 * inventory movements into jurnal lines keyed by a genjur id, then nets those lines into jurnal2
 * and monthly, per-department balances in neraca. Every query is built as a SQL string and passed
 * to FirebirdAccess helpers, either one statement at a time or as one script. Periods are
 * addressed by the tahunbulan key from GetTahunBulan. Income and expense classes 4 to 8 are summed
 * into the current-year profit account held in AkunPenting, which SettingAkunPenting fills. Month
 * and year closing move the varAcc period forward and carry balances into the opening columns
 * debita and kredita.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using RestSharp;
using System.Web.UI;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan
{
    /// <summary>
    /// Static helpers with no fields of their own; shared state lives in the database and in static
    /// classes such as varAcc, AkunPenting and SetupProgram. Call order therefore matters: period
    /// values in varAcc and key accounts in AkunPenting are read as they stand when each method
    /// runs.
    /// </summary>
    class Accounting
    {
        /// <summary>
        /// Returns one insert statement for a jurnal line without running it, so callers can join
        /// several into a script. tahunbulan is derived from tahun and bulan through GetTahunBulan.
        /// debit and kredit are written with the invariant culture, so the decimal separator is
        /// always a dot whatever the regional settings: a debit of 1500.5 becomes 1500.5, never
        /// 1500,5. The statement ends with a semicolon and a space so it can be concatenated
        /// directly.
        /// </summary>
        public static string sqlJurnal(string id_genjur, string id_akun, int id_dept, double debit, double kredit, int tahun, int bulan)
        {
            ///------------------
            ///pembuatan sql untuk jurnal
            ///------------------
            
            int tahunbulan = GetTahunBulan(tahun, bulan);
            string sql = "insert into jurnal (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ( '" +
            id_genjur + "', '" + id_akun + "', " + id_dept.ToString()  + ", " + debit.ToString(CultureInfo.InvariantCulture) + ", " + kredit.ToString(CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + " ); ";
            return sql;
        }

        /// <summary>
        /// Builds, but does not run, a script that backs a posted journal out of neraca. Each
        /// jurnal2 line is subtracted from the matching neraca row, the journal's net income and
        /// expense is taken off the current-year profit account, and the journal's jurnal and
        /// jurnal2 rows are deleted. The text is returned with the profit-account call first, then
        /// the per-account updates, then the deletes. An empty string comes back when genjur has no
        /// row for the id. On an exception its message text comes back through the same return
        /// value.
        /// </summary>
        public static string sqlUnpostingJurnal(string id_genjur)
        {
            //----------------------------------
            // SQL unposting jurnal
            // untuk menghapus suatu jurnal dari database
            // dan sekaligus melakukan update nilai neraca
            //------------------------------------
            string unpostingJurnal = "";
            // Collects the profit-account procedure calls; in the returned text this part comes
            // before sql_detil.
            string sqlUpdateNeraca = "";
            string sqlUpdateLabaRugi = "";
            try
            {
                double debit_akun;
                double saldoPendapatan = 0;
                double saldoBiaya = 0;
                double saldoLabaRugi = 0;
                double debit_LRTahunLalu = 0;
                int keltrans = 0;
                int bulan = 0;
                int tahun = 0;
                int tahunbulan = 0;
                int deptid = 0;
                
                string id_akun, sql_detil = "", labaJualHarta;
                // Period and department come from the journal header, so every reversing statement
                // targets the month of the genjur date; extract gives plain integers that
                // GetTahunBulan combines into tahunbulan.
                string sql_genjur = "select g.noindex as id_genjur, g.tanggal, extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.noref, g.keltrans, g.deptid from genjur g where g.noindex = '" + id_genjur + "'; ";
                DataTable dt = FirebirdAccess.GetDataTable(sql_genjur);
                // genjur.noindex is matched by equality, so normally one header row drives the
                // loop; the script strings are appended to, not reset, on each pass.
                foreach (DataRow dr in dt.Rows)
                {
                    keltrans = MyConvert.ToInt32(dr["keltrans"]);
                    bulan = MyConvert.ToInt32(dr["bulan"]);
                    tahun = MyConvert.ToInt32(dr["tahun"]);
                    tahunbulan = GetTahunBulan(tahun, bulan);
                    deptid = MyConvert.ToInt32(dr["deptid"]);

                    // Reads the netted lines that PostingJurnal2 writes, joined to acc for the
                    // class that decides below whether a line moves the profit account.
                    string sqlAkun = "select j2.*, a.acc_class from jurnal2 j2 inner join acc a on j2.acc_code = a.acc_code where j2.genjurid = '" + id_genjur + "';";
                    DataTable dtAkun = FirebirdAccess.GetDataTable(sqlAkun);
                    foreach (DataRow drAkun in dtAkun.Rows)
                    {
                        id_akun = drAkun["acc_code"].ToString();
                        int accKelas = MyConvert.ToInt32(drAkun["acc_class"]);
                        double debit = MyConvert.ToDouble(drAkun["debit"]);
                        double kredit = MyConvert.ToDouble(drAkun["kredit"]);
                        // Signed net of the line: positive for a debit line, negative for a credit
                        // line. A line with debit 0 and kredit 250 gives -250. The neraca update
                        // built next subtracts debit and kredit separately, each from its own
                        // column.
                        debit_akun = debit - kredit;

                        //-- SQL untuk update saldo neraca
                        sql_detil += "update neraca set debit = ((select coalesce(debit, null, 0) as debit from neraca where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() +
                            " and acc_code = '" + id_akun + "' and deptid = " + deptid.ToString() + ") - " + debit.ToString(CultureInfo.InvariantCulture) +
                            "), kredit = ((select coalesce(kredit, null, 0) as kredit from neraca where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() + " and acc_code = '" + id_akun + "' and deptid = " + deptid.ToString() + ") - " + kredit.ToString(CultureInfo.InvariantCulture) +
                            ") where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() + " and acc_code = '" + id_akun + "' and deptid = " + deptid.ToString() + "; ";

                        //==================================
                        // Hitung Perubahan PPOLR.
                        //==================================
                        if (accKelas == 4 || accKelas == 8)
                        {
                            // Income classes 4 and 8 are added with the opposite sign: a revenue
                            // line with kredit 100 has debit_akun -100 and raises saldoLabaRugi by
                            // 100.
                            saldoLabaRugi = saldoLabaRugi - debit_akun;
                        }
                        // Expense classes 5, 6 and 7 are negated the same way: a cost line with
                        // debit 40 lowers saldoBiaya by 40. Lines of any other class leave both
                        // totals alone.
                        switch (accKelas) { case 5: case 6: case 7: saldoBiaya = saldoBiaya - debit_akun; break; }

                    }


                    // Net amount to reverse. With the two example lines, 100 + (-40) = 60.
                    // PostingJurnal2 booked the same journal with the opposite sign (-100 + 40 =
                    // -60 to the profit kredit), so the sign here picks which side of the profit
                    // account is reduced.
                    double net_PP_LR = saldoLabaRugi + saldoBiaya;
                    // Zero or positive: the posting had credited the profit account, so abs(net)
                    // comes off its kredit and its debit is passed back unchanged; the example
                    // removes 60 from kredit.
                    if (net_PP_LR >= 0)
                    {
                        // upsert_neraca receives account, new debit, new kredit, year, month,
                        // tahunbulan and deptid in that order. Current values are read by
                        // subqueries, and coalesce(x, null, 0) returns the first non-null
                        // argument, so a null column counts as 0.
                        sqlUpdateLabaRugi = "execute procedure upsert_neraca('" + AkunPenting.AkunLRTahunBerjalan + "', (select coalesce(debit, null, 0) from neraca where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() +
                            " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + "), " +
                            "((select coalesce(kredit, null, 0) from neraca where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() + " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + ") - " + Math.Abs(net_PP_LR).ToString(CultureInfo.InvariantCulture) +
                            "), " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ", " + deptid.ToString() + "); ";
                        sqlUpdateNeraca += sqlUpdateLabaRugi;
                    }
                    else
                    {
                        // Negative net: the posting had debited the profit account, so abs(net)
                        // comes off its debit and kredit is passed back as it stands.
                        sqlUpdateLabaRugi = "execute procedure upsert_neraca('" + AkunPenting.AkunLRTahunBerjalan + "', " +
                            "((select coalesce(debit, null, 0) from neraca where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() + " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + ") - " + Math.Abs(net_PP_LR).ToString(CultureInfo.InvariantCulture) +
                            "), (select coalesce(kredit, null, 0) from neraca where tahun = " + tahun.ToString() + " and bulan = " + bulan.ToString() +
                            " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + "), " +
                            "" + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ", " + deptid.ToString() + "); ";
                        sqlUpdateNeraca += sqlUpdateLabaRugi;
                    }
                    //==================================

                    sql_detil += "delete from jurnal where genjurid = '" + id_genjur + "'; " +
                        "delete from jurnal2 where genjurid = '" + id_genjur + "'; ";
                    // The neraca statements carry their amounts as literals built above, so they
                    // do not read jurnal2 when the script runs; the deletes of jurnal and jurnal2
                    // are simply placed last.
                    unpostingJurnal = sqlUpdateNeraca + sql_detil;
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; its message takes the place of the SQL text in
                // the result.
                unpostingJurnal = ex.Message;
            }
            return unpostingJurnal;
        }

        /// <summary>
        /// Monthly close from the UI. After a Yes answer it calls ServiceFunction.TutupBukuBulanan,
        /// and only when that returns true it reloads configuration, rebuilds the main status bar,
        /// reloads global variables and program setup, resets the numbering generators and reports
        /// the new period. A No answer or a false result ends the method with nothing else done.
        /// </summary>
        public static void TutupBukuBulan()
        {
            ///----------------
            ///Penutupan Buku Per Bulan
            ///----------------
            string mesg = "Tutup Buku Bulan akan mengganti periode akuntasi ke periode berikutnya dan memindahakan Saldo Laba Rugi Ke Akun Laba Tahun Berjalan.\n\r" +
                "Anda disarankan untuk membackup data sebelum Tutup Buku.\n\r\n\r" +
                "Apakah Anda Yakin Akan tetap melakukan Tutup Buku Bulan??";
            if (System.Windows.Forms.MessageBox.Show(mesg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                
                // The next period is computed from varAcc before the close runs, so the final
                // message names the period following the one being closed. For month 12 the year
                // advances and the month wraps to 1; for month 8 only the month moves, to 9.
                int periodeTahunSelanjutnya = GetPeriodeTahunSelanjutnya(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                int periodeBulanSelanjutnya = GetPeriodeBulanSelanjutnya(varAcc.PeriodeBulanAcc);
                int tahunbulanBaru = GetTahunBulan(periodeTahunSelanjutnya, periodeBulanSelanjutnya);
                int tahunbulanLama = GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                 
                 if (ServiceFunction.TutupBukuBulanan())
                 {
                    // Runs before the status bar is rebuilt, so whatever
                    // MyFunction.BukaTabelConfig loads is in place when varAcc is read for the
                    // panel text.
                    MyFunction.BukaTabelConfig();

                    // Two panels replace the status bar's contents: a centred Ready panel sized to
                    // its text, and a Spring panel that takes the remaining width for tenant and
                    // period.
                    System.Windows.Forms.StatusBarPanel sbPanelReady = new System.Windows.Forms.StatusBarPanel();
                    sbPanelReady.Text = "Ready";
                    sbPanelReady.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
                    sbPanelReady.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;

                    System.Windows.Forms.StatusBarPanel sbPanelKoneksi = new System.Windows.Forms.StatusBarPanel();
                    // BulanPanjang is read at month minus one, so month 1 reads the first element
                    // and month 12 the twelfth.
                    sbPanelKoneksi.Text = " Connected to " + MyDB.tenant + " - " + NamaBulan.BulanPanjang[varAcc.PeriodeBulanAcc-1] + " " + varAcc.PeriodeTahunAcc.ToString();
                    sbPanelKoneksi.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;

                    // Clearing first keeps a repeated close from stacking extra panels on the bar.
                    frm.MainForm.statusBar.Panels.Clear();
                    frm.MainForm.statusBar.Panels.Add(sbPanelReady);
                    frm.MainForm.statusBar.Panels.Add(sbPanelKoneksi);
                    
                    ServiceFunction.SetGlobalVar();
                    ServiceFunction.SetSetupProgram();

                    //-------------------------------------
                    // Sinkronisasi generator dengan nilai noindex terakhir
                    //-------------------------------------
                    var qryMulti = new
                    {
                        qryaccconfig = "select max(noindex) as jumlah from acc_config",
                        qrynojurnal = "select max(noindex) as jumlah from nojurnal",
                        qrynojurnal2 = "select max(noindex) as jumlah from nojurnal2"
                    };
                    // The three MAX queries travel together as one JSON object to the
                    // getmultiquery service call. The reply is read as data.<query name>, an array
                    // whose first row carries JUMLAH; a missing key or an empty array makes the
                    // lookups below throw instead of returning a number.
                    JObject hasilQuery = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(qryMulti), "getmultiquery"));
                    // The key is JUMLAH although the query wrote jumlah, matching the upper-case
                    // form Firebird gives unquoted aliases.
                    int maxAccConfig = MyConvert.ToInt32(((JValue)hasilQuery["data"]["qryaccconfig"][0]["JUMLAH"]).Value);
                    int maxNoJurnal = MyConvert.ToInt32(((JValue)hasilQuery["data"]["qrynojurnal"][0]["JUMLAH"]).Value);
                    int maxNoJurnal2 = MyConvert.ToInt32(((JValue)hasilQuery["data"]["qrynojurnal2"][0]["JUMLAH"]).Value);

                    // Lists generator names from the Firebird system table RDB$GENERATORS that
                    // contain ACC_CONFIG or NOJURNAL anywhere in the name.
                    string sqlGenerator = "SELECT RDB$GENERATOR_NAME as nama FROM RDB$GENERATORS WHERE RDB$GENERATOR_NAME LIKE('%ACC_CONFIG%') OR RDB$GENERATOR_NAME LIKE('%NOJURNAL%') ";
                    DataTable dtGenerator = FirebirdAccess.GetDataTable(sqlGenerator);
                    foreach (DataRow drGenerator in dtGenerator.Rows)
                    {
                        string sqlSetGenerator = "";
                        string namaGenerator = drGenerator["NAMA"].ToString();
                        // Each generator is set one past its table's highest noindex, so values
                        // drawn after the close are above every existing key: a max of 120 sets
                        // the generator to 121. Names are tested in the order ACC_CONFIG_,
                        // NOJURNAL_, NOJURNAL2_, and the first match wins.
                        if (namaGenerator.Contains("ACC_CONFIG_"))
                            sqlSetGenerator = "SET GENERATOR " + namaGenerator + " TO " + (maxAccConfig + 1).ToString() + "; ";
                        else if (namaGenerator.Contains("NOJURNAL_"))
                            sqlSetGenerator = "SET GENERATOR " + namaGenerator + " TO " + (maxNoJurnal + 1).ToString() + "; ";
                        else if (namaGenerator.Contains("NOJURNAL2_"))
                            sqlSetGenerator = "SET GENERATOR " + namaGenerator + " TO " + (maxNoJurnal2 + 1).ToString() + "; ";
                        // One RunProcScript call per generator, each carrying a single SET
                        // GENERATOR statement.
                        FirebirdAccess.RunProcScript(sqlSetGenerator);
                    }

                    // The period shown is the one computed at the start of the method, not re-read
                    // from varAcc after the close.
                    System.Windows.Forms.MessageBox.Show("Proses Tutup Buku Telah Berhasil.\n\r" +
                        "Saat ini Periode Akuntansi '" + GetNamaBulanPanjang(periodeBulanSelanjutnya) + " - " + periodeTahunSelanjutnya.ToString() + "'");
                    frm.FrontData.ChangePage(0);

                 }
            }
        }

        /// <summary>
        /// Year-end close done directly against the database. After a Yes answer it posts each
        /// department's income-statement total into the profit account's opening columns, copies
        /// balances of accounts coded 1 to 3 into the opening columns of the new period, stores the
        /// new period in COMPANY, reloads configuration and rebuilds the status bar. Each statement
        /// goes through its own RunQuery call, and earlier steps are not undone when a later one
        /// throws.
        /// </summary>
        public static void TutupBukuTahun()
        {
            ///----------------
            ///Penutupan Buku Per Tahun
            ///----------------
            string mesg = "Tutup Buku Tahun akan mengganti periode akuntasi ke periode tahun berikutnya dan memindahakan Saldo Laba Tahun Berjalan Ke Akun Laba Di Tahan.\n\r" +
                "Anda Tidak Dapat Kembali ke Periode Yang Telah di Tutup Buku Tahun.\n\r" +
                "Anda sangat disarankan untuk membackup data sebelum Tutup Buku.\n\r\n\r"+
                "Apakah Anda Yakin Akan tetap melakukan Tutup Buku Tahun??";
            if (System.Windows.Forms.MessageBox.Show(mesg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The year always advances by one, while the month advances by one with 12
                // wrapping to 1; closing month 12 of year Y opens month 1 of Y+1.
                int periodeTahunSelanjutnya = varAcc.PeriodeTahunAcc +1;
                int periodeBulanSelanjutnya = GetPeriodeBulanSelanjutnya(varAcc.PeriodeBulanAcc);
                int tahunbulanBaru = GetTahunBulan(periodeTahunSelanjutnya, periodeBulanSelanjutnya);
                int tahunbulanLama = GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);

                // Holds the number of distinct account codes to carry forward and serves as the
                // loop bound below.
                int saldoLR;
                

                //-------------------------------------
                // Posting Laba Rugi masing - masing Departement
                //------------------------------
                DataTable dd = FirebirdAccess.GetDataTable("select * From DEPARTMENT");
                // Each department's income and expense total is posted before balances are
                // carried. PostingIktisarLR takes its target period from the current varAcc
                // period.
                foreach (DataRow dr4 in dd.Rows)
                {
                    int iKode = MyConvert.ToInt32(dr4["deptid"].ToString());
                    // Departments are handled one at a time, so a department with no ACC_CONFIG
                    // profit entry receives no transfer.
                    PostingIktisarLR(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, iKode);
                }
                //-------------------------------------

                saldoLR = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(distinct acc_code) as jumlah from neraca where (acc_code like '1%' or acc_code like '2%' or acc_code like '3%') and tahunbulan = " + tahunbulanLama.ToString(), "jumlah"));
                // Pages through the codes one at a time: pass i uses FIRST 1 SKIP i to fetch the
                // i-th distinct code, so n codes cost n extra queries plus their row reads.
                for (int i = 0; i <= saldoLR - 1; i++)
                {

                    string sqlTemp = "select first 1 skip " + i.ToString() + " distinct acc_code from neraca where (acc_code like '1%' or acc_code like '2%' or acc_code like '3%') and tahunbulan = " + tahunbulanLama.ToString();
                    string accode = FirebirdAccess.GetFieldResult(sqlTemp, "acc_code");
                    // One neraca row per department for the code; each is carried separately under
                    // its own deptid.
                    DataTable dtSaldoAkun = FirebirdAccess.GetDataTable("Select * from neraca where Acc_Code= '" + accode +"' and TahunBulan = " + tahunbulanLama.ToString());
                    foreach (DataRow dr3 in dtSaldoAkun.Rows)
                    {
                        int deptidSaldo = MyConvert.ToInt32(dr3["deptid"]);
                        //-------------------------------------
                        // Posting ke tahun dan bulan yang baru
                        // Jika sudah tersedia, maka tinggal di-update
                        // jika belum, maka di-insert.
                        //------------------------------
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + accode + "' and deptid = " + deptidSaldo.ToString() + " and tahunbulan = " + tahunbulanBaru.ToString(), "jumlah")) == 0)
                        {
                            //-- insert saldo neraca baru
                            string sqlinpulsaldoneraca = "Insert Into neraca(acc_code, deptid, debita, kredita, tahun, bulan, tahunbulan) values ('" + accode + "', " + deptidSaldo.ToString() + ", " + MyConvert.ToDouble(MyConvert.ToDouble(dr3["Debit"].ToString()) + MyConvert.ToDouble(dr3["DebitA"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(MyConvert.ToDouble(dr3["kredit"].ToString()) + MyConvert.ToDouble(dr3["kredita"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + periodeTahunSelanjutnya.ToString() + ", " + periodeBulanSelanjutnya.ToString() + ", " + tahunbulanBaru.ToString() + ")";
                            // The new row's opening columns take the old row's debit plus debita
                            // and kredit plus kredita, without netting. Old debit 700, debita 300,
                            // kredit 200 and kredita 0 give debita 1000 and kredita 200 in the new
                            // period.
                            FirebirdAccess.RunQuery(sqlinpulsaldoneraca);
                        }
                        else
                        {
                            //-- update saldo neraca
                            string sqlupulsaldoneraca = "Update neraca set debita = " + MyConvert.ToDouble(MyConvert.ToDouble(dr3["Debit"].ToString()) + MyConvert.ToDouble(dr3["Debita"].ToString())).ToString(CultureInfo.InvariantCulture) + ", kredita = " + MyConvert.ToDouble(MyConvert.ToDouble(dr3["kredit"].ToString()) + MyConvert.ToDouble(dr3["kredita"].ToString())).ToString(CultureInfo.InvariantCulture) + " where acc_code = '" + accode + "' and deptid = " + deptidSaldo.ToString() + " and tahunbulan = " + tahunbulanBaru.ToString();
                            // An existing row in the new period has its opening columns
                            // overwritten, not added to, so carrying the same old row twice writes
                            // the same values again.
                            FirebirdAccess.RunQuery(sqlupulsaldoneraca);
                        }
                    }
                }
                //----------------------------
                // Update Config Periode Baru
                //----------------------------
                FirebirdAccess.RunQuery("UPDATE COMPANY SET PERIODYEAR=" + periodeTahunSelanjutnya.ToString() + ", PERIODMONTH=" + periodeBulanSelanjutnya.ToString());

                
                //===========================
                //Update Tampilan
                //===========================

                MyFunction.BukaTabelConfig();

                // Same two-panel rebuild as the monthly close, built after
                // MyFunction.BukaTabelConfig has run.
                System.Windows.Forms.StatusBarPanel sbPanelReady = new System.Windows.Forms.StatusBarPanel();
                sbPanelReady.Text = "Ready";
                sbPanelReady.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
                sbPanelReady.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;

                System.Windows.Forms.StatusBarPanel sbPanelKoneksi = new System.Windows.Forms.StatusBarPanel();
                sbPanelKoneksi.Text = " Connected to " + MyDB.tenant + " - " + NamaBulan.BulanPanjang[varAcc.PeriodeBulanAcc-1] + " " + varAcc.PeriodeTahunAcc.ToString();
                sbPanelKoneksi.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;

                frm.MainForm.statusBar.Panels.Clear();
                frm.MainForm.statusBar.Panels.Add(sbPanelReady);
                frm.MainForm.statusBar.Panels.Add(sbPanelKoneksi);
                
                // The period named is the one written to COMPANY above.
                System.Windows.Forms.MessageBox.Show("Proses Tutup Buku Telah Berhasil.\n\r" +
                    "Saat ini Periode Akuntansi '" + GetNamaBulanPanjang(periodeBulanSelanjutnya) + " - " + periodeTahunSelanjutnya.ToString() + "'");
            }
        }

        /// <summary>
        /// Steps back one month from varAcc.PeriodeBulanAwal, wrapping 1 to 12. GetPeriodeAwalTahun
        /// applies the same test for month 1, so called together the two name the same preceding
        /// month. No range check is made: a start month of 0 gives -1.
        /// </summary>
        public static int GetPeriodeAwalBulan()
        {
            ///----------------------
            ///Untuk mendapatkan Periode awal bulan akuntansi dari tabel config
            ///Contoh: Periode Awal Akuntansi Bulan Juli = 7 (maka yang direturn adalah 6)
            ///Contoh: Periode Awal Akuntansi Bulan Januari = 1 (maka yang direturn adalah 12)
            ///----------------------
            int PeriodeBulanSebelum;
            if (varAcc.PeriodeBulanAwal == 1)
                PeriodeBulanSebelum = 12;
            else PeriodeBulanSebelum = varAcc.PeriodeBulanAwal - 1;
            return PeriodeBulanSebelum;
        }

        /// <summary>
        /// Year half of the pair: the year drops by one only when the starting month is 1, matching
        /// the wrap in GetPeriodeAwalBulan.
        /// </summary>
        public static int GetPeriodeAwalTahun()
        {
            ///----------------------
            ///Untuk mendapatkan Periode awal tahun akuntansi dari tabel config
            ///Contoh: Periode Awal Akuntansi Bulan Juli, 2013 (maka yang direturn adalah 2013)
            ///Contoh: Periode Awal Akuntansi Bulan Januari, 2013 (maka yang direturn adalah 2012)
            ///----------------------
            int PeriodeTahunSebelum;
            if (varAcc.PeriodeBulanAwal == 1)
                PeriodeTahunSebelum = varAcc.PeriodeTahunAwal-1;
            else PeriodeTahunSebelum = varAcc.PeriodeTahunAwal;
            return PeriodeTahunSebelum;
        }

        /// <summary>
        /// Only the value 1 wraps; every other input, including 0 or 13, is simply reduced by one.
        /// </summary>
        public static int GetPeriodeBulanSebelumnya(int bulan)
        {
            ///----------------------
            ///Untuk mendapatkan Periode bulan pada periode akuntansi sebelumnya
            ///Contoh: Periode Bulan Akuntansi Agustus = 8 (maka yang direturn adalah 7)
            ///Contoh: Periode Bulan Akuntansi Januari = 1 (maka yang direturn adalah 12)
            ///----------------------
            int PeriodeBulan;
            if (bulan == 1)
                PeriodeBulan = 12;
            else PeriodeBulan = bulan - 1;
            return PeriodeBulan;
        }

        /// <summary>
        /// Takes the current month, not the previous one, and must be given the same month as
        /// GetPeriodeBulanSebelumnya so the pair agrees; GetSaldoAwalAkun calls them that way.
        /// </summary>
        public static int GetPeriodeTahunSebelumnya(int bulan, int tahun)
        {
            ///----------------------
            ///Untuk mendapatkan Periode tahun pada periode akuntansi sebelumnya
            ///Contoh: Periode Akuntansi Agustus 2013 (maka yang direturn adalah 2013)
            ///Contoh: Periode Akuntansi Januari 2013 (maka yang direturn adalah 2012)
            ///----------------------
            int PeriodeTahun;
            if (bulan == 1)
                PeriodeTahun = tahun - 1;
            else PeriodeTahun = tahun;
            return PeriodeTahun;
        }

        /// <summary>
        /// Only 12 wraps to 1; any other value, in range or not, is increased by one.
        /// </summary>
        public static int GetPeriodeBulanSelanjutnya(int bulan)
        {
            ///----------------------
            ///Untuk mendapatkan Periode bulan pada periode akuntansi selanjutnya
            ///Contoh: Periode Bulan Akuntansi Agustus = 8 (maka yang direturn adalah 9)
            ///Contoh: Periode Bulan Akuntansi Desember = 12 (maka yang direturn adalah 1)
            ///----------------------
            int PeriodeBulan;
            if (bulan == 12)
                PeriodeBulan = 1;
            else PeriodeBulan = bulan + 1;
            return PeriodeBulan;
        }

        /// <summary>
        /// Pairs with GetPeriodeBulanSelanjutnya: the year moves forward only when the current
        /// month is 12. TutupBukuBulan and PostingIktisarLR use this pair, while TutupBukuTahun
        /// adds one to the year itself.
        /// </summary>
        public static int GetPeriodeTahunSelanjutnya(int bulan, int tahun)
        {
            ///----------------------
            ///Untuk mendapatkan Periode tahun pada periode akuntansi selanjutnya
            ///Contoh: Periode Akuntansi Agustus 2013 (maka yang direturn adalah 2013)
            ///Contoh: Periode Akuntansi Desember 2013 (maka yang direturn adalah 2014)
            ///----------------------
            int PeriodeTahun;
            if (bulan == 12)
                PeriodeTahun = tahun + 1;
            else PeriodeTahun = tahun;
            return PeriodeTahun;
        }

        /// <summary>
        /// Balance of one account in one period over every department, since the query has no
        /// deptid condition, counting both movement columns debit and kredit and opening columns
        /// debita and kredita. Debit 500, debita 200, kredit 100 and kredita 50 give (500 + 200) -
        /// (100 + 50) = 550; a credit-balance account comes back negative.
        /// </summary>
        public static double GetSaldoAkun(string KodeAkun, int tahunbulan)
        {
            ///-----------------------
            ///Untuk mendapatkan Saldo Akun dari tabel neraca
            ///saldo = debit - kredit
            ///-----------------------
            double balance = 0;
            string sqlTemp = "select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca where acc_code = '" + KodeAkun + "' and tahunbulan = " + tahunbulan.ToString();
            balance = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlTemp, "SALDO"));
            return balance;
        }

        /// <summary>
        /// Totals the accounts below KodeSubAkun two levels deep. The first query sums every direct
        /// child; the loop then adds the children of each direct child flagged isparent=1 at
        /// acc_level 3. Children B and C, with C a level-3 parent of D and E, give sum(B, C) +
        /// sum(D, E). Accounts deeper than that are not reached.
        /// </summary>
        public static double GetSaldoSubAkun(string KodeSubAkun, int tahunbulan)
        {
            ///-----------------------
            ///Untuk mendapatkan Saldo Akun dari tabel neraca
            ///saldo = debit - kredit
            ///-----------------------
            double balance = 0;
            string sqlTemp = "";
            sqlTemp = "select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca where acc_code in (select acc_code from acc where PARENTACCOUNT = '" + KodeSubAkun + "') and tahunbulan = " + tahunbulan.ToString();
            balance = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlTemp, "SALDO"));
            // Only children that are level-3 parents are expanded, which is what limits the depth
            // to two.
            DataTable dt = FirebirdAccess.GetDataTable("select acc_code from acc where parentaccount='" + KodeSubAkun + "' and isparent=1 and acc_level=3");
            foreach (DataRow dr in dt.Rows)
            {
                sqlTemp = "select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca where acc_code in (select acc_code from acc where PARENTACCOUNT = '" + dr["acc_code"].ToString() + "') and tahunbulan = " + tahunbulan.ToString();
                balance = balance + MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlTemp, "SALDO"));
            }
            return balance;
        }

        /// <summary>
        /// Opening balance of the current varAcc period, read as the full balance of the period
        /// before it over all departments. For current month 1 the query reads month 12 of the
        /// previous year; for month 8, month 7 of the same year.
        /// </summary>
        public static double GetSaldoAwalAkun(string KodeAkun)
        {
            ///-----------------------
            ///Untuk mendapatkan Saldo Awal Akun dari tabel neraca
            ///saldo = debit - kredit
            ///-----------------------
            double balance = 0;
            int genTahunBulan = GetTahunBulan(GetPeriodeTahunSebelumnya(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc), GetPeriodeBulanSebelumnya(varAcc.PeriodeBulanAcc));
            string sqlTemp = "select sum((debit + debita) - (kredit + kredita)) as SaldoAwal from neraca where acc_code = '" + KodeAkun + "' and tahunbulan = " + genTahunBulan.ToString();
            balance = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlTemp, "SaldoAwal"));
            return balance;
        }

        /// <summary>
        /// Builds the period key by writing the year's digits followed by the month formatted
        /// through MyFunction.GetNoJurnal with the pattern 00, then parsing the text back to an
        /// integer. With a two-character month, as in the example above, month 4 adds 04 and month
        /// 11 adds 11, so keys sort numerically in period order. Every tahunbulan comparison in
        /// this class relies on this one format.
        /// </summary>
        public static int GetTahunBulan(int Tahun, int Bulan)
        {
            ///---------------------
            ///untuk mendapatkan id tahunbulan : contoh 201204
            ///---------------------
            int TahunBulan = 0;
            string sTemp = Tahun.ToString() + MyFunction.GetNoJurnal(Bulan, "00");
            TahunBulan = MyConvert.ToInt32(sTemp);
            return TahunBulan;
        }

        #region PostingJurnalKhusus
        /// <summary>
        /// Writes a cash receipt straight into jurnal: one debit to the receipt's AKUNPENERIMA for
        /// the absolute header amount, and one credit per kasmasuk_detail row to its KODEAKUN for
        /// the absolute detail amount. The entry balances only when the details add up to the
        /// header JUMLAH, e.g. header 1000 against details 600 and 400. PostingJurnal2 is the
        /// method here that nets jurnal lines into jurnal2 and neraca.
        /// </summary>
        public static void PostingJurnalKhususPenerimaanKas(string GenJurID)
        {
            ///-------------------------------
            ///Pembuatan jurnal otomatis untuk Kas Masuk
            ///-------------------------------
            DataTable dtKasMasuk = FirebirdAccess.GetDataTable("select * from kasmasuk where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            // If genjur has no row for the id, deptid stays -1 and the period values stay 0, and
            // the lines are still inserted with those values.
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            // Period and department come from the genjur header, so every line of the entry
            // carries the same tahun, bulan, tahunbulan and deptid.
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            
            foreach (DataRow dr in dtKasMasuk.Rows)
            {
                // Math.Abs keeps the amount positive and the column decides the side, so a
                // negative JUMLAH still becomes a debit.
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENERIMA"].ToString() + "', " +
                deptid.ToString() + ", " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql);

                // Detail rows are linked through INDEXKASMASUK to the header's noindex, not to the
                // journal id.
                DataTable dt2 = FirebirdAccess.GetDataTable("select * from kasmasuk_detail where INDEXKASMASUK = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }

            }

        }

        /// <summary>
        /// Same shape as PostingJurnalKhususPenerimaanKas, but the debit goes to
        /// AkunPenting.AkunPiutangGiro instead of the header's AKUNPENERIMA;
        /// PostingJurnalKhususPenerimaanKasPencairanGiro later credits that same account.
        /// AkunPiutangGiro must have been loaded by SettingAkunPenting before this runs.
        /// </summary>
        public static void PostingJurnalKhususPenerimaanKasGiro(string GenJurID)
        {
            ///-------------------------------
            ///Pembuatan jurnal otomatis untuk Kas Masuk Giro
            ///-------------------------------
            DataTable dtKasMasuk = FirebirdAccess.GetDataTable("select * from kasmasuk where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------

            foreach (DataRow dr in dtKasMasuk.Rows)
            {
                //======================================
                //insert akun yang di debet
                //======================================
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPenting.AkunPiutangGiro + "', " +
                deptid.ToString() + ", " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql);
                //======================================

                //======================================
                //insert akun yang di kredit
                // - berdasarkan akun-akun yang dipilih di di kasmasuk_detail
                //======================================
                DataTable dt2 = FirebirdAccess.GetDataTable("select * from kasmasuk_detail where INDEXKASMASUK = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }
                //======================================

            }
        }

        /// <summary>
        /// For each kasmasuk row of the journal it credits AkunPenting.AkunPiutangGiro and debits
        /// the receipt's AKUNPENERIMA with the same absolute JUMLAH. Each pair therefore balances
        /// on its own, and no detail rows are read.
        /// </summary>
        public static void PostingJurnalKhususPenerimaanKasPencairanGiro(string GenJurIDKasMasuk)
        {
            ///---------------------------
            ///Pembuatan Jurnal Otomatis Kas Masuk Dari Pencairan Giro
            ///---------------------------
            DataTable dtKasMasuk = FirebirdAccess.GetDataTable("select * from kasmasuk where nojurnal = '" + GenJurIDKasMasuk + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurIDKasMasuk + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------

            foreach (DataRow dr in dtKasMasuk.Rows)
            {
                // * untuk akun yang di kredit
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurIDKasMasuk + "','" + AkunPenting.AkunPiutangGiro + "', " +
                deptid.ToString() + ", 0, " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql);

                // * untuk akun yang di debet
                string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurIDKasMasuk + "','" + dr["AKUNPENERIMA"].ToString() + "', " +
                deptid.ToString() + ", " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql2);
            }
        }

        /// <summary>
        /// Mirror of the cash receipt: the header's AKUNKELUARDARI is credited with the absolute
        /// total, and each KASKELUAR_DETAIL row, found through INDEXKASKELUAR, debits its KODEAKUN.
        /// The entry balances only when the detail amounts sum to the header JUMLAH.
        /// </summary>
        public static void PostingJurnalKhususPengeluaranKas(string GenJurID)
        {
            ///---------------------
            ///Pembuatan Jurnal Otomatis Kas Keluar
            ///---------------------
            DataTable dtKasKeluar = FirebirdAccess.GetDataTable("select * from kaskeluar where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------

            foreach (DataRow dr in dtKasKeluar.Rows)
            {
                // * akun kredit
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNKELUARDARI"].ToString() + "', " +
                deptid.ToString() + ", 0, " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql);
                // * akun debit
                DataTable dt2 = FirebirdAccess.GetDataTable("select * from KASKELUAR_DETAIL where INDEXKASKELUAR = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }

            }

        }

        /// <summary>
        /// Cash payment by giro: the credit goes to AkunPenting.AkunHutangGiro rather than
        /// AKUNKELUARDARI, and the detail debits are made as in PostingJurnalKhususPengeluaranKas.
        /// PostingJurnalKhususPengeluaranKasPencairanGiro later debits the same giro account.
        /// </summary>
        public static void PostingJurnalKhususPengeluaranKasGiro(string GenJurID)
        {
            ///----------------------
            ///Pembuatan Jurnal Kas Keluar Giro
            ///----------------------
            DataTable dtKasKeluar = FirebirdAccess.GetDataTable("select * from kaskeluar where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            
            foreach (DataRow dr in dtKasKeluar.Rows)
            {
                //* akun kredit
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPenting.AkunHutangGiro + "', " +
                deptid.ToString() + ", 0, " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"])).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql);
                //* akun debit
                DataTable dt2 = FirebirdAccess.GetDataTable("select * from KASKELUAR_DETAIL where INDEXKASKELUAR = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"])).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }



            }
        }

        /// <summary>
        /// Takes a kaskeluar noindex, not a journal id, and first looks up that row's nojurnal.
        /// That journal id is used for every later query and as genjurid on the inserted lines.
        /// Each kaskeluar row then yields a balanced pair: debit AkunHutangGiro and credit
        /// AKUNKELUARDARI, both with the absolute JUMLAH.
        /// </summary>
        public static void PostingJurnalKhususPengeluaranKasPencairanGiro(string GenJurIDKasKeluar)
        {
            ///----------------------
            ///Pembuatan Jurnal Kas Keluar Pencairan Giro
            ///----------------------
            string GenJurID = FirebirdAccess.GetFieldResult("select nojurnal from kaskeluar where noindex = '" + GenJurIDKasKeluar + "'", "nojurnal");
            // Loaded by the looked-up nojurnal, so every kaskeluar row of that journal is posted,
            // not only the row named by the argument.
            DataTable dtKasKeluar = FirebirdAccess.GetDataTable("select * from kaskeluar where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1; 
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca

            foreach (DataRow dr in dtKasKeluar.Rows)
            {
                //* hutang giro yang didebet
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPenting.AkunHutangGiro + "', " +
                deptid.ToString() + ", " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() +")";
                FirebirdAccess.RunQuery(sql);

                //* akun kredit
                string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNKELUARDARI"].ToString() + "', " +
                deptid.ToString() + ", 0, " +
                Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql2);

            }
        }

        /// <summary>
        /// Purchase of goods. For each pembelian detail row with a KODEBARANG, DPP is computed from
        /// the purchase discount settings and debited to the item's INVENTORY.AKUNPERSEDIAAN; tax
        /// on DPP is debited to that account or to the tax's AKUNBELI account. TOTAL_BIAYA is then
        /// debited, DISKON_NOMINAL credited and AKUNPEMBELIAN credited with TOTAL_PEMBELIAN. The
        /// entry balances only when TOTAL_PEMBELIAN equals the DPPs plus tax plus TOTAL_BIAYA minus
        /// DISKON_NOMINAL.
        /// </summary>
        public static void PostingJurnalKhususPembelian(string GenJurID)
        {
            ///-----------------------
            ///Pembuatan Jurnal Otomatis pembelian Barang
            ///-----------------------
            DataTable dtBeliBarang = FirebirdAccess.GetDataTable("select * from pembelian where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            
            foreach (DataRow dr in dtBeliBarang.Rows)
            {
                //====================================================
                // * Jurnal Item yang dibeli
                // * untuk semua item yang dibeli maka pada jurnal ini 
                // * akan mendebet akun persediaan 
                //====================================================
                string sqlItem = "Select * from pembelian_detail where kodebarang is not null and INDEXPEMBELIAN = '" + dr["NOINDEX"].ToString() + "'";
                // Item lines are loaded per header through INDEXPEMBELIAN, the header's NOINDEX.
                // Rows with KODEAKUN set are the ones PostingJurnalKhususPembelianJasa reads.
                DataTable dtBeliBarangItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtBeliBarangItem.Rows)
                {
                    //* Hitung Pajak Barang
                    double pajak = 0;

                    //* brg paling ujung akun pembeliannya.
                    string noAkunPersediaan = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                    
                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    // DPP selection, repeated in this form by every item posting in this region
                    // (sales use Penjualan_ settings). With no discount display it is QTY x
                    // HARGA1. A percentage discount (DiskonDalam 0) takes DISKON percent off, and
                    // both DiskonPer branches compute the same. A currency discount takes
                    // DISKON_CURRENCY per unit when DiskonPer is 0, otherwise once per line. QTY
                    // 10 at HARGA1 5000 gives 45000 with DISKON 10, and with DISKON_CURRENCY 200
                    // it gives 48000 per unit or 49800 per line.
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString())/100)*(MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else
                    {
                        DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    

                    if (noAkunPersediaan != null || noAkunPersediaan != "")
                    {
                    //* jurnal untuk posting akun pembelian sebagai debit, baik brg persediaan atau non-persediaan

                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPersediaan + "', " +
                        deptid.ToString() + ", " + DPP.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);    


                    }
                
                    // The tax account AKUNBELI and the rate column pajak are both read from the
                    // PAJAK row whose NOINDEX is the detail's IDPAJAK.
                    string AkunPPN = FirebirdAccess.MyLookup("AKUNBELI", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    // pajak restarts at 0 for each detail row, so it holds only this item's tax:
                    // DPP 45000 at rate 10 gives 4500. A zero or negative result writes no tax
                    // line.
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {

                        //* jurnal saat pajak dimasukkan ke harga pokok
                        if(SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok"))
                        {
                            // With Pembelian_MasukkanPajakKeHargaPokok on, the tax becomes a
                            // second debit to the inventory account, so in the example that
                            // account receives 45000 and 4500.
                            string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPersediaan + "', " +
                            deptid.ToString() + ", " +
                            pajak.ToString() + ",  0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            FirebirdAccess.RunQuery(sql3);
                        }
                        //* jurnal saat pajak tidak dimasukkan ke harga pokok
                        else
                        {
                            // Otherwise the tax is debited to the AKUNBELI account looked up
                            // above.
                            string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                            deptid.ToString() + ", " +
                            pajak.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            FirebirdAccess.RunQuery(sql3);
                        }
                    }
                }
                //====================================================
                // * Jurnal Biaya Pembelian
                // * untuk semua biaya pembelian dibuatkan jurnal tersendiri
                // * pada jurnal ini akan mendebet akun biaya pembelian
                //====================================================
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                // Header-level purchase costs give one debit to AKUNBIAYA per purchase, written
                // only when TOTAL_BIAYA is positive.
                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                deptid.ToString() + ", " +
                MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                FirebirdAccess.RunQuery(sql);
                }

                //====================================================
                // * Jurnal Discount Pembelian
                // * untuk semua discount pembelian dibuatkan jurnal tersendiri
                // * pada jurnal ini akan mengkredit akun diskon pembelian
                //====================================================

                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    // The header discount is credited to AKUNDISKON; a zero or negative
                    // DISKON_NOMINAL writes nothing.
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                //====================================================
                // * Jurnal Total Pembelian
                // * pada jurnal ini akan mengkredit akun pembelian
                // * sebesar total pembelian
                //====================================================
                
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["TOTAL_PEMBELIAN"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    // The closing credit to AKUNPEMBELIAN is written for every header, even one
                    // without item rows, using TOTAL_PEMBELIAN as stored. In the running example,
                    // with no costs or discount, a total of 49500 balances the 45000 and 4500
                    // debits.
                    FirebirdAccess.RunQuery(sql2);

            }
        }
        
        /// <summary>
        /// Purchase of services or direct-account lines: same flow as PostingJurnalKhususPembelian,
        /// but the detail rows are those with KODEAKUN set, and each line is debited to its own
        /// KODEAKUN instead of an item's inventory account. When tax is not capitalised, it is
        /// credited to the tax's AKUNBELI account and the same amount is debited to the header's
        /// AKUNPEMBELIAN, so that pair adds nothing to the entry's net.
        /// </summary>
        public static void PostingJurnalKhususPembelianJasa(string GenJurID)
        {
            // - POSTING PEMBELIAN U/ JASA
            DataTable dtBeliBarang = FirebirdAccess.GetDataTable("select * from pembelian where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            foreach (DataRow dr in dtBeliBarang.Rows)
            {
                // * Item yang dibeli
                string sqlItem = "Select * from pembelian_detail where kodeakun is not null and INDEXPEMBELIAN = '" + dr["NOINDEX"].ToString() + "'";

                DataTable dtBeliBarangItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtBeliBarangItem.Rows)
                {
                    //* Hitung Pajak Barang
                    double pajak = 0;

                    //* akun pembelian diambil dari detail
                    string noAkunPembelian = dr2["KODEAKUN"].ToString();
                    

                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else {
                        DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    

                    if (noAkunPembelian != null || noAkunPembelian != "")
                    {

                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPembelian + "', " +
                        deptid.ToString() + ", " + DPP.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);


                    }

                    string AkunPPN = FirebirdAccess.MyLookup("AKUNBELI", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    // pajak is this detail's tax alone: DPP 20000 at rate 11 gives 2200.
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {

                        //* jurnal saat pajak dimasukkan ke harga pokok
                        if (SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok"))
                        {

                            // Capitalised tax is a second debit to the detail's own account.
                            string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPembelian + "', " +
                            deptid.ToString() + ", " + pajak.ToString() + ",  0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            FirebirdAccess.RunQuery(sql3);
                        }
                        //* jurnal saat pajak tidak dimasukkan ke harga pokok
                        else
                        {
                            // Credit side of the non-capitalised tax pair, on the tax's AKUNBELI
                            // account.
                            string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                            deptid.ToString() + ", " + "0, " +
                            pajak.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            FirebirdAccess.RunQuery(sql3);
                            //* akun pembelian di debet sebesar pajak
                            string sql4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " +
                            deptid.ToString() + ", " + pajak.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            // Balancing debit of the same pajak to the header's AKUNPEMBELIAN,
                            // matching the credit just written.
                            FirebirdAccess.RunQuery(sql4);
                        }
                    }
                }
                // Cost, discount and total lines below are written exactly as in
                // PostingJurnalKhususPembelian.
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["TOTAL_PEMBELIAN"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);

            }
        }
        
        /// <summary>
        /// Purchase return of goods, the purchase entry with sides swapped. Each item's
        /// INVENTORY.AKUNRETURPEMBELIAN is credited with DPP and its tax credited to the tax's
        /// AKUNBELI account, with no capitalisation option. Header costs are credited, the discount
        /// debited and AKUNPEMBELIAN debited with TOTAL_PEMBELIAN. Returns are read from the same
        /// pembelian table as purchases, keyed by nojurnal, and use the Pembelian_ discount
        /// settings.
        /// </summary>
        public static void PostingJurnalKhususReturPembelian(string GenJurID)
        {
            ///-----------------------
            ///Pembuatan Jurnal Otomatis Retur Pembelian Barang
            ///-----------------------
            DataTable dtReturBeli = FirebirdAccess.GetDataTable("select * from pembelian where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
        
            foreach (DataRow dr in dtReturBeli.Rows)
            {
                //* Item yang diretur
                string sqlItem = "Select * from pembelian_detail where kodebarang is not null and INDEXPEMBELIAN = '" + dr["noindex"].ToString() + "'";

                DataTable dtReturJualItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtReturJualItem.Rows)
                {
                    //* Hitung Pajak Barang
                    double pajak = 0;
                    

                    // The return account comes from the item record, not from the purchase header.
                    string noAkunPembelian = FirebirdAccess.MyLookup("AKUNRETURPEMBELIAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                    
                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {                    
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else{
                        DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString());
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    
                    if (noAkunPembelian != null || noAkunPembelian != "")
                    {

                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPembelian + "', " +
                        deptid.ToString() + ", 0, " + DPP.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);
                    
                    }
                        
                    string AkunPPN = FirebirdAccess.MyLookup("AKUNBELI", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    // DPP 45000 at rate 10 credits 4500 to the tax account, the opposite side to
                    // the non-capitalised tax debit of a purchase.
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                        deptid.ToString() + ", 0, " + pajak.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);
                    }

                }
                //* Biaya Pembelian
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    // Costs are credited here, the opposite side to the purchase.
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    "0, " + MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                // * Diskon Pembelian
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    // The discount is debited here, the opposite side to the purchase.
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", " + MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                //* Totalan Pembelian
                
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " +
                    deptid.ToString() + ", " + MyConvert.ToDouble(dr["TOTAL_PEMBELIAN"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    // Debits AKUNPEMBELIAN with the stored total; the entry balances when
                    // TOTAL_PEMBELIAN plus DISKON_NOMINAL equals the item DPPs plus tax plus
                    // TOTAL_BIAYA.
                    FirebirdAccess.RunQuery(sql2);

            }
        }

        /// <summary>
        /// Return of a service purchase. Detail rows are still chosen by KODEBARANG, and the line
        /// account is the item's AKUNRETURPEMBELIAN, as in the goods return. The tax differs: it is
        /// debited to the tax's AKUNBELI account and the same amount is credited to the header's
        /// AKUNPEMBELIAN, the mirror of the non-capitalised tax pair in
        /// PostingJurnalKhususPembelianJasa.
        /// </summary>
        public static void PostingJurnalKhususReturPembelianJasa(string GenJurID)
        {
            DataTable dtReturBeli = FirebirdAccess.GetDataTable("select * from pembelian where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            foreach (DataRow dr in dtReturBeli.Rows)
            {
                // * Item yang diretur
                string sqlItem = "Select * from pembelian_detail where kodebarang is not null and INDEXPEMBELIAN = '" + dr["noindex"].ToString() + "'";

                DataTable dtReturJualItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtReturJualItem.Rows)
                {
                    // Reset for each detail row so one row's tax never adds to the next.
                    double pajak = 0;
                    

                    string noAkunPembelian = FirebirdAccess.MyLookup("AKUNRETURPEMBELIAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                    
                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {
                        if(SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam")== 0){
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else
                    {
                        DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString());
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    

                    if (noAkunPembelian != null || noAkunPembelian != "")
                    {

                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPembelian + "', " +
                        deptid.ToString() + ", 0, " + DPP.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);


                    }
                        
                    string AkunPPN = FirebirdAccess.MyLookup("AKUNBELI", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                        deptid.ToString() + ", " + pajak.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);
                        string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " +
                        deptid.ToString() + ", 0, " + pajak.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql3);
                    }

                }
                //* Biaya Pembelian
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    // Costs credited, discount debited and the total debited to AKUNPEMBELIAN, as
                    // in the goods return.
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    "0, " + MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                // * Diskon Pembelian
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", " + MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " +
                    deptid.ToString() + ", " + MyConvert.ToDouble(dr["TOTAL_PEMBELIAN"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);

            }
        }

        /// <summary>
        /// Sales return of goods, read from penjualan under the journal id and using the Penjualan_
        /// discount settings. Each item debits its INVENTORY.AKUNRETURPENJUALAN with DPP and debits
        /// its tax to the tax's AKUNJUAL account; costs, tuslah and embalase are debited, the
        /// discount credited and AKUNPENJUALAN credited with TOTAL_PENJUALAN. The entry balances
        /// when TOTAL_PENJUALAN plus DISKON_NOMINAL equals the DPPs plus tax plus TOTAL_BIAYA,
        /// APOTEK_TOTALTUSLAH and APOTEK_TOTALEMBALASE.
        /// </summary>
        public static void PostingJurnalKhususReturPenjualan(string GenJurID)
        {
            ///--------------------
            ///Pembuatan Jurnal Otomatis Retur Penjualan Barang
            ///--------------------
            DataTable dtReturJual = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            foreach (DataRow dr in dtReturJual.Rows)
            {
                // * Item yang diretur
                string sqlItem = "Select * from penjualan_detail where kodebarang is not null and indexpenjualan = '" + dr["NOINDEX"].ToString() + "'";

                DataTable dtReturJualItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtReturJualItem.Rows)
                {
                    double pajak = 0;

                    // The return account comes from the item; sales postings read the tax account
                    // from the AKUNJUAL column, where purchases read AKUNBELI.
                    string noAkunRetur = FirebirdAccess.MyLookup("AKUNRETURPENJUALAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());

                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else
                    {
                        DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString());
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    if (noAkunRetur != null || noAkunRetur != "")
                    {
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunRetur + "', " +
                        deptid.ToString() + ", " + DPP.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);
                    }

                    string AkunPPN = FirebirdAccess.MyLookup("AKUNJUAL", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    // DPP 80000 at rate 11 gives 8800, debited to the sales tax account.
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                        deptid.ToString() + ", " + pajak.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);
                    }

                }
                //* Biaya Penjualan
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                // * Diskon Penjualan
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                //* Tuslah dan Embalase
                if (MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()) > 0)
                {
                    // Tuslah and embalase are separate header totals, each with its own account on
                    // the header, and each is debited only when positive.
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["APOTEK_AKUNTUSLAH"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }
                if (MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()) > 0)
                {
                    string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["APOTEK_AKUNEMBALASE"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql3);
                }

                //* Totalan Penjualan
                    string sql4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " +
                    deptid.ToString() + ", 0, " + MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    // Final credit of the stored TOTAL_PENJUALAN to AKUNPENJUALAN, written for
                    // every header.
                    FirebirdAccess.RunQuery(sql4);

            }
        }

        /// <summary>
        /// Return of a service sale. Detail rows are still chosen by KODEBARANG, but each line is
        /// debited to the row's own KODEAKUN. Tax is debited to the tax's AKUNJUAL account and the
        /// same amount credited to the header's AKUNPENJUALAN. The cost, discount, tuslah, embalase
        /// and total lines match PostingJurnalKhususReturPenjualan.
        /// </summary>
        public static void PostingJurnalKhususReturPenjualanJasa(string GenJurID)
        {
            ///------------------
            ///Pembuatan Jurnal Retur Penjualan Jasa
            ///------------------
            DataTable dtReturBeli = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            foreach (DataRow dr in dtReturBeli.Rows)
            {
                // * Item yang diretur
                string sqlItem = "Select * from penjualan_detail where kodebarang is not null and indexpenjualan = '" + dr["NOINDEX"].ToString() + "'";

                DataTable dtReturJualItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtReturJualItem.Rows)
                {
                    double pajak = 0;
                    

                    // Holds the sales detail's KODEAKUN, which receives the DPP debit below.
                    string noAkunPembelian = dr2["KODEAKUN"].ToString();
                    
                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                    {
                        if(SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam")== 0){
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else
                    {
                        DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString());
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    
                    if (noAkunPembelian != null || noAkunPembelian != "")
                    {

                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPembelian + "', " +
                        deptid.ToString() + ", " + DPP.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);


                    }
                        
                    string AkunPPN = FirebirdAccess.MyLookup("AKUNJUAL", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {
                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                        deptid.ToString() + ", " + pajak.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);
                        string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " +
                        deptid.ToString() + ", 0, " + pajak.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql2);
                    }

                }
                //* Biaya Penjualan
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                // * Diskon Penjualan
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                //* Tuslah dan Embalase
                if (MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()) > 0)
                {
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["APOTEK_AKUNTUSLAH"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }
                if (MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()) > 0)
                {
                    string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["APOTEK_AKUNEMBALASE"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql3);
                }
                
                //* Totalan Penjualan
                
                    string sql4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " +
                    deptid.ToString() + ", 0, " + MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql4);

            }
        }

        /// <summary>
        /// Sales build no jurnal lines locally. The script from sqlUnpostingJurnal is run first to
        /// back out anything already posted for the journal, and only if
        /// FirebirdAccess.RunSQLScript returns true is the posting passed to
        /// MyFunction.PostingTransaksi under the name postingjurnalpenjualan. A false from
        /// PostingTransaksi closes the loading form if one is open and shows Variables.ResponseRest
        /// as an error; a false from RunSQLScript ends the method with no message.
        /// </summary>
        public static void PostingJurnalKhususPenjualan(string GenJurID)
        {
            ///------------------
            ///Pembuatan jurnal otomatis untuk Penjualan
            ///------------------
            string sqlUnposting = sqlUnpostingJurnal(GenJurID);
            if (FirebirdAccess.RunSQLScript(sqlUnposting))
            {
                if (!MyFunction.PostingTransaksi("postingjurnalpenjualan", GenJurID, 0))
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    System.Windows.Forms.MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Service sale. Each penjualan_detail row with KODEAKUN set credits that account with DPP,
        /// and its tax is moved by debiting the header's AKUNPENJUALAN and crediting the tax's
        /// AKUNJUAL account. Costs, tuslah and embalase are credited, the discount debited, a
        /// percentage charge credited to AKUN_CHARGE against a debit to AKUNPENJUALAN, and finally
        /// AKUNPENJUALAN is debited with TOTAL_PENJUALAN.
        /// </summary>
        public static void PostingJurnalKhususPenjualanJasa(string GenJurID)
        {
            ///-----------
            ///Pembuatan Jurnal Otomatis Penjualan Jasa
            ///-----------
            DataTable dtJualJS = FirebirdAccess.GetDataTable("select * from PENJUALAN where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            //-------------------------
            //Pengecekan Bulan Tahun untuk mengklasifikasikan dalam tabel neraca
            DataTable dtpek = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //-------------------------
            foreach (DataRow dr in dtJualJS.Rows)
            {
                // * Item yang dijual
                
                string sqlItem = "Select * from Penjualan_detail where KODEAKUN is not null and INDEXPENJUALAN = '" + dr["NOINDEX"].ToString() + "'";

                DataTable dtJualJSItem = FirebirdAccess.GetDataTable(sqlItem);
                foreach (DataRow dr2 in dtJualJSItem.Rows)
                {
                    //* Hitung Pajak Barang
                    double pajak = 0;

                    //* akun pendapatan diambil dari detail
                    string noAkunPersediaan = dr2["KODEAKUN"].ToString();
                    
                    //*============ Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================
                    double DPP;
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            }
                            else
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                            }
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                            {
                                DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())) * (MyConvert.ToDouble(dr2["QTY"].ToString())));
                            }
                            else
                            {
                                DPP = MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()) - MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString());
                            }
                        }
                    }
                    else
                    {
                        DPP = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }
                    // *============END --- Mencari DPP / Dasar Satuan untuk menghitung PAJAK =====================================

                    
                    if (!string.IsNullOrEmpty(noAkunPersediaan))
                    {

                        string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkunPersediaan + "', " +
                        deptid.ToString() + ", 0, " + DPP.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql);


                    }
                    else {
                        // An empty account ends the whole posting with a message naming the item's
                        // code. Lines already inserted for this GenJurID stay in jurnal, and no
                        // later line of the journal is written.
                        MessageBox.Show("Akun Pendapatan Atas '" + FirebirdAccess.MyLookup("kode", "inventory", "noindex", dr2["KODEBARANG"].ToString()) + "' Kosong.\n\rSetting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                        
                    string AkunPPN = FirebirdAccess.MyLookup("AKUNJUAL", "PAJAK", "NOINDEX", dr2["IDPAJAK"].ToString());
                    double persenPPN = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dr2["idpajak"].ToString()));
                    // DPP 150000 at rate 11 gives pajak 16500, debited to AKUNPENJUALAN and
                    // credited to the tax account in the two statements below.
                    pajak = pajak + (DPP * (persenPPN / 100));
                    if (pajak > 0)
                    {
                        string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " +
                        deptid.ToString() + ", " + pajak.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql2);
                        string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + AkunPPN + "', " +
                        deptid.ToString() + ", 0, " +
                        pajak.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql3);

                    }

                }
                // Header lines follow the sales direction: costs credited here, discount debited
                // next.
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql);
                }

                // Tuslah and embalase are credited when positive.
                if (MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()) > 0)
                {
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["APOTEK_AKUNTUSLAH"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                }
                if (MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()) > 0)
                {
                    string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["APOTEK_AKUNEMBALASE"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql3);
                }
                if (MyConvert.ToDouble(dr["PERSEN_CHARGE"].ToString()) > 0)
                {
                    // The charge is a percentage of TOTAL_PENJUALAN: 200000 at PERSEN_CHARGE 5
                    // gives 10000, credited to AKUN_CHARGE and debited to AKUNPENJUALAN, so the
                    // pair leaves the entry's net unchanged.
                    double persenCharge = (MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()) * (MyConvert.ToDouble(dr["PERSEN_CHARGE"].ToString()) / 100));
                    string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUN_CHARGE"].ToString() + "', " +
                    deptid.ToString() + ", 0, " +
                    persenCharge.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql2);
                    //* mendebet akun penjualan sebesar charge
                    string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " +
                    deptid.ToString() + ", " +
                    persenCharge.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    FirebirdAccess.RunQuery(sql3);
                }

                //* akun totalnya debit terakhir
                    string sql4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " +
                    deptid.ToString() + ", " + MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()).ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                    // The stored total is debited last. The entry balances when TOTAL_PENJUALAN
                    // plus DISKON_NOMINAL equals the DPPs plus TOTAL_BIAYA, tuslah and embalase,
                    // since the tax and charge pairs cancel.
                    FirebirdAccess.RunQuery(sql4);
                
            }
        }
        
        /// <summary>
        /// Inventory movements from JURNAL_PERSEDIAAN, booked by the header's keltrans. For
        /// keltrans 5 or 51, each row with an AKUN gives a balanced pair between that account and
        /// the item's INVENTORY.AKUNPERSEDIAAN, with the sign of jumlah choosing the direction. For
        /// keltrans 52 only the inventory side is written. Any other keltrans, including -1 when
        /// genjur has no row, writes nothing.
        /// </summary>
        public static void PostingJurnalKhususPersediaan(string GenJurID)
        {
            ///------------------
            ///Pembuatan Jurnal PERSEDIAAN
            ///------------------
            int keltrans = -1;
            int bulan = 0;
            int tahun = 0;
            int tahunbulan = 0;
            int deptid = -1;
            DataTable dtpek = FirebirdAccess.GetDataTable("select keltrans, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex = '" + GenJurID + "'");
            foreach (DataRow drpek in dtpek.Rows)
            {
                // keltrans comes from the header, so every row of one journal takes the same
                // branch of the switch.
                keltrans = MyConvert.ToInt32(drpek["keltrans"]);
                bulan = MyConvert.ToInt32(drpek["bulan"]);
                tahun = MyConvert.ToInt32(drpek["tahun"]);
                tahunbulan = GetTahunBulan(tahun, bulan);
                deptid = MyConvert.ToInt32(drpek["deptid"]);
            }
            //*-------------------------
           
            string sqlDetil = "Select * from JURNAL_PERSEDIAAN where GENJURID = '" + GenJurID + "'";
            // Movement rows are read by GENJURID directly.
            DataTable dtPersediaan = FirebirdAccess.GetDataTable(sqlDetil);
            
            
            foreach (DataRow dr2 in dtPersediaan.Rows)
            {
                switch(keltrans){
                    //================================
                        //penyesuaian
                        // * Kelompok Penjualan harus dalam posisi minus (-)
                        // * untuk kelompok trans = 5.
                        // * kelompok trans = 51 didapat dari 5 dan ditambah kode pembayaran
                    //================================
                    case 5:
                    case 51:
                        //* jika berada di plus (+)
                        // * akan melakukan proses debet persediaan
                        // * akan kredit di akun inputnya
                        if (MyConvert.ToDouble(dr2["jumlah"].ToString()) > 0)
                        {
                           

                            string noAkun2 = dr2["AKUN"].ToString();
                            // The amount is the absolute value of quantity times price: jumlah 3
                            // at harga 2000 gives 6000, and jumlah -3 also gives 6000; the sign
                            // only selects the branch.
                            double debit2 = Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            // Rows with no AKUN are skipped entirely, inventory side included.
                            if (noAkun2 != null && noAkun2 != "")
                            {

                                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkun2 + "', " +
                            deptid.ToString() + ", 0, " + debit2.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                                // Positive quantity: AKUN is credited here and the item's
                                // inventory account is debited next.
                                FirebirdAccess.RunQuery(sql);






                                // The inventory side uses the item's own account from INVENTORY,
                                // while the counter account AKUN comes from the movement row.
                                string noAkun1 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                                double debit1 = Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));


                                string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkun1 + "', " +
                                deptid.ToString() + ", " + debit1.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                                FirebirdAccess.RunQuery(sql2);

                            }
                        }
                        else
                        {
                            
                            // Zero or negative quantity reverses the pair: AKUN debited, inventory
                            // credited. A jumlah of 0 still writes two lines of value 0.
                            string noAkun2 = dr2["AKUN"].ToString();
                            double debit2 = Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            if (noAkun2 != null && noAkun2 != "")
                            {

                                string sql = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkun2 + "', " +
                                    deptid.ToString() + ", " + debit2.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                                FirebirdAccess.RunQuery(sql);






                                string noAkun1 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                                double debit1 = Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));


                                string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkun1 + "', " +
                                deptid.ToString() + ", 0, " + debit1.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                                FirebirdAccess.RunQuery(sql2);
                                

                            }
                        }
                        break;

                    //===================================
                        //pemakaian
                        // * kelompok trans =         52 = pemakaian
                        // * jika berada di plus (+) akan debit persediaan
                        // * jika berada di minus (-) akan kredit persediaan
                        //===================================
                    case 52:
                        // Positive quantity debits the item's inventory account; this method
                        // writes no counter-line for keltrans 52.
                        if (MyConvert.ToDouble(dr2["jumlah"].ToString()) > 0)
                        {
                            string noAkun1 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                            double debit1 = Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            if (noAkun1 != null || noAkun1 != "")
                            {

                                string sql2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkun1 + "', " +
                                deptid.ToString() + ", " + debit1.ToString() + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                                FirebirdAccess.RunQuery(sql2);
                            }



                        }
                        else
                        {
                            // Zero or negative quantity credits the inventory account, again with
                            // no counter-line here.
                            string noAkun1 = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString());
                            double debit1 = Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));
                            if (noAkun1 != null || noAkun1 != "")
                            {

                                string sql3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + noAkun1 + "', " +
                                deptid.ToString() + ", 0, " + debit1.ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                                FirebirdAccess.RunQuery(sql3);
                            }
                        
                        }
                        break;

                        

                }

            }
        }

        #endregion


        #region Functions_Posting_prilaLor
        /// <summary>
        /// Older netting of a journal into jurnal2, one statement at a time. Existing jurnal2 rows
        /// of the journal are detached by setting their genjurid, account, department and amounts
        /// to null, and then one jurnal2 row per account, department and period group of jurnal is
        /// inserted with the account's net on one side. Debug.DebugTime marks the start and end of
        /// each group by its index. Debit 300 and kredit 500 give a kredit-only row of 200.
        /// </summary>
        public static void PostingJurnal2X(string GenJurID)
        {
            ///-------------------------------
            ///Posting Proses Detil Jurnal
            ///-------------------------------

            int i = 0;
            string accode;
            double debit;
            double kredit;
            double balance;
            string deptid = "";

            //-------------------------------------
            // Untuk Update AccCode, deptid, debit, kredit di jurnal
            // Note: kolom diisi pada saat posting. Sehingga saat terjadi
            //       pemindahan suatu jurnal dari periode yg aktif ke periode lain
            //       dan di-posting ulang, maka accode, debit, kredit dst akan di-update kembali.
            //------------------------------------
            FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, deptid = null, debit=null, kredit=null where genjurid= '" + GenJurID + "'");
            
            // Grouping yields one pass per combination of account, department and period found in
            // jurnal for the journal.
            string sqlTemp2 = "select acc_code, deptid, tahun, bulan, tahunbulan from jurnal where genjurid = '" + GenJurID + "' group by acc_code, deptid, tahun, bulan, tahunbulan";

            //-------------------------------------
            // Proses Posting Jurnal
            //------------------------------------
            DataTable dtJurItem = FirebirdAccess.GetDataTable(sqlTemp2);
            foreach (DataRow dr in dtJurItem.Rows)
            {
                Debug.DebugTime("PostingJurnal2 - " + i.ToString() + " Start");
                
                accode = dr["acc_code"].ToString();
                deptid = dr["deptid"].ToString();
                debit = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit) as debit from jurnal where genjurid='" + GenJurID + "' and acc_code='" + accode + "'", "debit"));
                kredit = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(kredit) as kredit from jurnal where genjurid='" + GenJurID + "' and acc_code='" + accode + "'", "kredit"));
                balance = debit - kredit;
                // A zero net is written on the debit side as 0.
                if (balance >= 0)
                {
                    //* posting ke tabel jurnal2
                string sql = "Insert Into Jurnal2(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + accode + "', "
                + deptid + ", " + Math.Abs(balance).ToString() + ", 0, " + dr["tahun"].ToString() + ", " + dr["bulan"].ToString() + ", " + dr["tahunbulan"].ToString() + ")";
                FirebirdAccess.RunQuery(sql);

                }
                else
                {
                    //* insert ke tabel jurnal2
                    string sql = "Insert Into Jurnal2(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + accode + "', "
                        + deptid + ",0, " + Math.Abs(balance).ToString() + ", " + dr["tahun"].ToString() + ", " + dr["bulan"].ToString() + ", " + dr["tahunbulan"].ToString() + ")";
                    FirebirdAccess.RunQuery(sql);

                }
                Debug.DebugTime("PostingJurnal2 - " + i.ToString() + " End");
                i++;
            }
        }
        #endregion

        #region Functions_PostingNeraca_prilaLor
        /// <summary>
        /// Nets one journal into jurnal2 and neraca as a single script built in a StringBuilder.
        /// The script deletes the journal's jurnal2 rows, then for each account, class, department
        /// and period group of jurnal inserts a one-sided net jurnal2 row and adds that net to
        /// neraca through upsert_neraca, and finally adds the journal's combined income and expense
        /// to the current-year profit account. An empty AkunLRTahunBerjalan returns false before
        /// anything is built; an exception is shown and returns false.
        /// </summary>
        public static bool PostingJurnal2(string GenJurID)
        {
            //------------------------
            //Posting Detil Jurnal
            //------------------------
            try
            {

                string accode;
                double debit;
                double kredit;
                double balance;
                int deptid = -1;
                int ThisYear = 0;
                int ThisMonth = 0;
                int tahunbulan = 0;
                double labaRugi = 0;
                double pendapatan = 0;
                double pelihara = 0;
                //--------------------

                if (AkunPenting.AkunLRTahunBerjalan == null || AkunPenting.AkunLRTahunBerjalan == "")
                {
                    // Checked before anything is built, so a missing profit account leaves jurnal2
                    // and neraca untouched.
                    MessageBox.Show("Akun Laba Rugi Belum Di Tentukan.\n\r" +
                        "Tentukan Dulu Akun Laba Rugi Untuk Melanjutkan Posting.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // Deleting first means a second run recreates the same jurnal2 rows instead of
                // duplicating them. neraca is only added to here; sqlUnpostingJurnal is the method
                // in this class that takes a journal back out of it.
                sql.Append("delete from jurnal2 where genjurid = '" + GenJurID + "'; ");

                // Summing in SQL per group collapses several jurnal lines for the same account,
                // department and period into one net figure.
                string sqlTemp3 =
                "select  j.genjurid , j.acc_code, a.acc_class, j.deptid, sum(j.debit) as debit, sum(j.kredit) as kredit, sum(j.debita) as debita, sum(j.kredita) as kredita, j.tahun, j.bulan, j.tahunbulan from jurnal j inner join acc a on j.acc_code = a.acc_code where j.genjurid ='" + GenJurID + "' group by j.genjurid, j.acc_code, a.acc_class, j.deptid, j.tahun, j.bulan, j.tahunbulan";

                DataTable dt3 = FirebirdAccess.GetDataTable(sqlTemp3);
                foreach (DataRow dr in dt3.Rows)
                {

                    // tahun, bulan and tahunbulan come from jurnal, where the posting methods
                    // stored the genjur period.
                    int kelasAkun = MyConvert.ToInt32(dr["acc_class"]);
                    ThisYear = MyConvert.ToInt32(dr["tahun"]);
                    ThisMonth = MyConvert.ToInt32(dr["bulan"]);
                    tahunbulan = MyConvert.ToInt32(dr["tahunbulan"]);
                    accode = dr["acc_code"].ToString();
                    deptid = MyConvert.ToInt32(dr["deptid"]);
                    debit = MyConvert.ToDouble(dr["debit"]);
                    kredit = MyConvert.ToDouble(dr["kredit"]);
                    // Debit 700 and kredit 250 give balance 450, written as a debit-only jurnal2
                    // row and added to the neraca debit.
                    balance = debit - kredit;

                    if (balance >= 0)
                    {
                        //* Insert ke Posting Jurnal
                        sql.Append("Insert Into Jurnal2(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + accode + "', " +
                            deptid.ToString() + ", " + Math.Abs(balance).ToString(CultureInfo.InvariantCulture) + ", 0, " + ThisYear.ToString() + ", " + ThisMonth.ToString() + ", " + tahunbulan.ToString() + "); ");

                        // The new debit is computed inside the statement from the current neraca
                        // debit, with coalesce turning a missing row or null into 0, plus
                        // abs(balance); kredit is passed back unchanged. Arguments run account,
                        // debit, kredit, year, month, tahunbulan, deptid.
                        sql.Append("execute procedure upsert_neraca('" + accode + "', (coalesce((select coalesce(debit, null, 0) from neraca where acc_code = '" + accode + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString() + "), null, 0) + " + Math.Abs(balance).ToString(CultureInfo.InvariantCulture) + "), coalesce((select coalesce(kredit, null, 0) from neraca where acc_code = '" + accode + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString() + "), null, 0), " +
                            "" + ThisYear.ToString() + ", " + ThisMonth.ToString() + ", " + tahunbulan.ToString() + ", " + deptid.ToString() + "); ");

                    }
                    else
                    {
                        //* Insert ke Posting Jurnal
                        sql.Append("Insert Into Jurnal2(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenJurID + "','" + accode + "', " +
                            deptid.ToString() + ", 0, " + Math.Abs(balance).ToString(CultureInfo.InvariantCulture) + ", " + ThisYear.ToString() + ", " + ThisMonth.ToString() + ", " + tahunbulan.ToString() + "); ");

                        // Negative balance: its magnitude is added to the neraca kredit, and debit
                        // is passed back as it stands.
                        sql.Append("execute procedure upsert_neraca('" + accode + "', coalesce((select coalesce(debit, null, 0) from neraca where acc_code = '" + accode + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString() + "), null, 0), (coalesce((select coalesce(kredit, null, 0) from neraca where acc_code = '" + accode + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString() + "), null, 0) + " + Math.Abs(balance).ToString(CultureInfo.InvariantCulture) + "), " +
                            "" + ThisYear.ToString() + ", " + ThisMonth.ToString() + ", " + tahunbulan.ToString() + ", " + deptid.ToString() + "); ");


                    }

                    // Income classes 4 and 8 add their signed balance to pendapatan; a revenue
                    // credit of 1000 adds -1000.
                    if (kelasAkun == 4 || kelasAkun == 8)
                    {
                        pendapatan = pendapatan + balance;
                    }
                    // Expense classes 5, 6 and 7 add to labaRugi; a cost debit of 600 adds 600.
                    // Other classes leave the profit figure alone.
                    switch (kelasAkun) { case 5: case 6: case 7: labaRugi = labaRugi + balance; break; }
                    
                }
                // With the example, net = -1000 + 600 = -400. A negative net, where class 4 and 8
                // credits outweigh class 5 to 7 debits, is added to the profit account's kredit;
                // zero or positive goes to its debit.
                double net_PP_LR = pendapatan + labaRugi + pelihara;
                if (net_PP_LR >= 0)
                {

                    // The profit-account call uses ThisYear, ThisMonth, tahunbulan and deptid left
                    // from the last grouped row, so the journal's whole net is booked to that
                    // row's period and department. With no rows, these stay at 0, 0, 0 and -1.
                    string d = "coalesce((select coalesce(sum(debit), null, 0) from neraca where tahun = " + ThisYear.ToString() + " and bulan = " + ThisMonth.ToString() + " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + "), null, 0) + " + Math.Abs(net_PP_LR).ToString(CultureInfo.InvariantCulture);
                    string k = "coalesce((select coalesce(sum(kredit), null, 0) from neraca where tahun = " + ThisYear.ToString() + " and bulan = " + ThisMonth.ToString() + " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + "), null, 0)";

                    string sqlUpdateLR = "execute procedure upsert_neraca('" + AkunPenting.AkunLRTahunBerjalan + "', " + d + ", " + k+ ", " + ThisYear.ToString() + ", " + ThisMonth.ToString() + ", " + tahunbulan.ToString() + ", " + deptid.ToString() + "); ";
                    sql.Append(sqlUpdateLR);
                }
                else
                {
                    string d = "coalesce((select coalesce(sum(debit), null, 0) from neraca where tahun = " + ThisYear.ToString() + " and bulan = " + ThisMonth.ToString() + " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + "), null, 0)";
                    string k = "coalesce((select coalesce(sum(kredit), null, 0) from neraca where tahun = " + ThisYear.ToString() + " and bulan = " + ThisMonth.ToString() + " and acc_code = '" + AkunPenting.AkunLRTahunBerjalan + "' and deptid = " + deptid.ToString() + "), null, 0) + " + Math.Abs(net_PP_LR).ToString(CultureInfo.InvariantCulture);

                    string sqlUpdateLR = "execute procedure upsert_neraca('" + AkunPenting.AkunLRTahunBerjalan + "', " + d + ", " + k + ", " + ThisYear.ToString() + ", " + ThisMonth.ToString() + ", " + tahunbulan.ToString() + ", " + deptid.ToString() + "); ";
                    sql.Append(sqlUpdateLR);
                }

                if (FirebirdAccess.RunSQLScript(sql.ToString()))
                {
                    return true;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;

            }
            return true;
        }

        //===============================
        //SAAT POSTING JURNAL
        //===============================
        public static void PostingNeracaX(int tahun, int bulan, string GenjurID, bool isPosting)
        {
            ///-------------------------
            ///Posting Neraca atau Saldo
            ///-------------------------
            int i = 0;
            string accode;
            double debit;
            double kredit;
            double balance;
            int tahunbulan = GetTahunBulan(tahun, bulan);

            // Older per-account update of neraca for one journal and period. Accounts in the
            // journal's jurnal2 rows are counted, then fetched one per pass with FIRST 1 SKIP i;
            // each account's journal totals are combined with the stored neraca debit and kredit
            // and written back as a one-sided balance. isPosting chooses between adding the
            // journal and taking it out. PostingLabaRugi then runs for every department. The
            // neraca reads and writes use account and period only.
            int jumlahAkun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(distinct acc_code) as jumlah from jurnal2 where GENJURID='" + GenjurID + "' and tahunbulan = " + tahunbulan.ToString(), "jumlah"));
            for (i = 0; i <= jumlahAkun-1; i++)
            {
                string sqlJ = "select first 1 skip " + i.ToString() + " distinct acc_code from jurnal2 where jurnal2.acc_code is not null and GENJURID='"+GenjurID+"' and tahunbulan = " + tahunbulan.ToString();
                accode = FirebirdAccess.GetFieldResult(sqlJ, "acc_code");

                debit = 0;
                kredit = 0;

                string sqlSaldo = "Select * from Jurnal2 where Acc_Code= '" + accode + "' and GENJURID='"+GenjurID+"' and TahunBulan = " + tahunbulan.ToString();
                DataTable dtSaldoAkun = FirebirdAccess.GetDataTable(sqlSaldo);
                foreach (DataRow dr1 in dtSaldoAkun.Rows)
                {
                    debit = debit + MyConvert.ToDouble(dr1["Debit"].ToString());
                    kredit = kredit + MyConvert.ToDouble(dr1["Kredit"].ToString());
                }
                //cek su eksisnaya saldo
                double debit1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Debit from Neraca Where Acc_Code= '" + accode + "' and TahunBulan = " + tahunbulan.ToString(), "Debit"));
                double kredit1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Kredit from Neraca Where Acc_Code= '" + accode + "' and TahunBulan = " + tahunbulan.ToString(), "Kredit"));
                // Posting: neraca debit 500, kredit 0 and a journal kredit of 200 give 500 + 0 -
                // (200 + 0) = 300, stored on the debit side.
                if (isPosting) balance = debit + debit1 - (kredit + kredit1);
                else
                {
                    // Taking out: neraca debit 300, kredit 0 and journal kredit 200 give 300 - 0 -
                    // (0 - 200) = 500, the figure before posting.
                    balance = debit1 - debit - (kredit1 - kredit);
                }
                if (balance >= 0)
                {
                    // Insert when the account has no neraca row for the period, otherwise
                    // overwrite both columns; the opposite column is always set to 0.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + accode + "' and tahunbulan = " + tahunbulan.ToString(), "jumlah")) == 0)
                    {
                        string sql22 = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + accode + "', " + Math.Abs(balance).ToString() +
                            ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql22);
                    }
                    else
                    {
                        string sql23 = "Update neraca set debit = " + Math.Abs(balance).ToString() + ", kredit = 0 where acc_code = '" + accode + "' and tahunbulan = " + tahunbulan.ToString();
                        FirebirdAccess.RunQuery(sql23);
                    }
                }
                else
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + accode + "' and tahunbulan = " + tahunbulan.ToString(), "jumlah")) == 0)
                    {
                        string sql3 = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + accode + "', 0, " + Math.Abs(balance).ToString()
                            + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                        FirebirdAccess.RunQuery(sql3);
                    }
                    else
                    {
                        string sql4 = "Update neraca set debit = 0, kredit = " + Math.Abs(balance).ToString() + " where acc_code = '" + accode + "' and tahunbulan = " + tahunbulan.ToString();
                        FirebirdAccess.RunQuery(sql4);
                    }
                }
                
                //==================================
            }

            // Profit is then recomputed for every department, each from its jurnal2 rows through
            // PostingLabaRugi.
            DataTable dd = FirebirdAccess.GetDataTable("select * From DEPARTMENT");
            foreach (DataRow dr4 in dd.Rows)
            {
                int iKode = MyConvert.ToInt32(dr4["deptid"].ToString());
                PostingLabaRugi(tahun, bulan, iKode);
            }

        }


        /// <summary>
        /// Rebuilds the movement columns of neraca for one period from jurnal2. All rows of the
        /// period first have debit and kredit set to 0, leaving debita and kredita as they are.
        /// Then, department by department, jurnal2 is summed per account and the net is written
        /// back on one side, and PostingLabaRugi recomputes that department's profit account.
        /// Progress shows in frm.Loading2 when it is set.
        /// </summary>
        public static void HitungUlangSaldoAkun(int tahun, int bulan)
        {
            Debug.DebugTime("Start Posting Neraca");
            double balance;
            int deptid = -1;
            int tahunbulan = GetTahunBulan(tahun, bulan);

            // Zeroing first is what brings accounts with no remaining jurnal2 movement, or a net
            // of zero, to 0 without visiting them.
            FirebirdAccess.RunSQLScript("update neraca set debit = 0, kredit = 0 where tahunbulan = " + tahunbulan.ToString());

            int countJ = 0;
            //--------------------
            //Proses Posting
            //--------------------
            DataTable dtDepartment = FirebirdAccess.GetDataTable("select * From DEPARTMENT");
            foreach (DataRow dr4 in dtDepartment.Rows)
            {
                // deptid drives both the jurnal2 query and the neraca writes for this pass.
                deptid = MyConvert.ToInt32(dr4["deptid"].ToString());

                //===============================
                DataTable dtJurnal2 = FirebirdAccess.GetDataTable("select acc_code, deptid, sum(coalesce(debit, null, 0)) as debit, sum(coalesce(kredit, null, 0)) as kredit from jurnal2 where tahunbulan = " + tahunbulan.ToString() + " and deptid = " + deptid.ToString() + " group by acc_code, deptid, tahunbulan");
                // Each row is already the per-account sum for this department and period, grouped
                // in SQL.
                foreach (DataRow dr1 in dtJurnal2.Rows)
                {
                    //-------------------------------
                    //Lihat Proses
                    //--------------------
                    if (frm.Loading2 != null)
                    {
                        // The Refresh calls repaint the labels inside this synchronous loop, which
                        // makes no other call to let the window repaint.
                        frm.Loading2.lbHeader.Text = "Hitung Ulang Saldo Akun " + (countJ + 1).ToString() + " dari " + dtJurnal2.Rows.Count.ToString() + " Akun";
                        frm.Loading2.lbDetail.Text = "Harap Tunggu - Sedang Melakukan Hitung Ulang Saldo Akun '" + dr1["acc_code"].ToString() + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }
                    //--------------------

                    balance = MyConvert.ToDouble(dr1["Debit"].ToString()) - MyConvert.ToDouble(dr1["Kredit"].ToString());

                    // - Cek jika saldo = 0, maka langsung skip (lanjut ke akun yg lain)
                    //   Tujuan: agar proses tidak lemot
                    if (balance == 0)
                    {
                        // Skipped accounts still advance countJ, so the count in the header text
                        // keeps moving.
                        countJ++;
                        continue;
                    }
                    // - END - //


                    if (balance >= 0)
                    {
                        // Positive net: insert a debit-only row if the account, department and
                        // period have none, otherwise overwrite debit and clear kredit. Sums of
                        // debit 900 and kredit 300 store debit 600.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + dr1["acc_code"].ToString() + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString(), "jumlah")) == 0)
                        {
                            string sql22 = "Insert Into neraca(acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + dr1["acc_code"].ToString() + "', " + deptid.ToString() + ", " + Math.Abs(balance).ToString() +
                                ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            FirebirdAccess.RunQuery(sql22);
                        }
                        else
                        {
                            string sql23 = "Update neraca set debit = " + Math.Abs(balance).ToString() + ", kredit = 0 where acc_code = '" + dr1["acc_code"].ToString() + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString();
                            FirebirdAccess.RunQuery(sql23);
                        }
                    }
                    else
                    {
                        // A negative net is stored as a positive kredit: debit 100 and kredit 450
                        // store kredit 350.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + dr1["acc_code"].ToString() + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString(), "jumlah")) == 0)
                        {
                            string sql3 = "Insert Into neraca(acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + dr1["acc_code"].ToString() + "', " + deptid.ToString() + " , 0, " + Math.Abs(balance).ToString() + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + ")";
                            FirebirdAccess.RunQuery(sql3);
                        }
                        else
                        {
                            string sql4 = "Update neraca set debit = 0, kredit = " + Math.Abs(balance).ToString() + " where acc_code = '" + dr1["acc_code"].ToString() + "' and deptid = " + deptid.ToString() + " and tahunbulan = " + tahunbulan.ToString();
                            FirebirdAccess.RunQuery(sql4);
                        }
                    }
                    countJ++;
                }

                // Runs after this department's accounts are rebuilt, so the profit account is
                // worked out from the refreshed rows.
                PostingLabaRugi(tahun, bulan, deptid);
            }
            Debug.DebugTime("End Posting Neraca");        
        }

        /// <summary>
        /// Stores an account's opening balance for a period in debita and kredita, inserting the
        /// row when the account has none for that tahunbulan and overwriting both columns
        /// otherwise. Amounts are stored exactly as given, not netted, so passing both SaldoD and
        /// SaldoK keeps both.
        /// </summary>
        public static void PostingSaldoAwalNeraca(string KodeAkun, double SaldoD, double SaldoK, int tahun, int bulan)
        {
            //-------------------------
            //Masukkan Saldo Awal di tabel neraca
            //-------------------------
            int genTahunBulan = GetTahunBulan(tahun, bulan);
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + KodeAkun + "' and tahunbulan = " + genTahunBulan.ToString(), "jumlah")) == 0)
            {
                string sqlinput = "Insert Into neraca(acc_code, debita, kredita, tahun, bulan, tahunbulan) values ('" + KodeAkun + "', " + SaldoD.ToString() + ", " + SaldoK.ToString() + ", "
                    + tahun.ToString() + ", " + bulan.ToString() + ", " + genTahunBulan.ToString() + ")";
                FirebirdAccess.RunQuery(sqlinput);
            }
            else
            {
                string sqlUpdate = "Update neraca set debita = " + SaldoD.ToString() + ", kredita = " + SaldoK.ToString() + " where acc_code = '" + KodeAkun + "' and tahunbulan = " + genTahunBulan.ToString();
                FirebirdAccess.RunQuery(sqlUpdate);
            }
        }

        /// <summary>
        /// Recomputes a department's current-year profit account for one period from jurnal2. Each
        /// account's debit minus kredit is summed into classes 4 and 8 and into classes 5 to 7,
        /// jurnal2 lines posted directly to the profit account are subtracted, and the result is
        /// written to that account's neraca row after the row's debit and kredit are set to 0. The
        /// account is the department's ACC_CONFIG entry when one exists, otherwise
        /// AkunPenting.AkunLRTahunBerjalan.
        /// </summary>
        public static void PostingLabaRugi(int Tahun, int Bulan, int Deptid)
        {
            Debug.DebugTime("Start Posting Laba Rugi");
            
            int tahunbulan = GetTahunBulan(Tahun, Bulan);


            // An empty global profit account raises only a warning and nothing is recalculated.
            if (AkunPenting.AkunLRTahunBerjalan == "")
            {
                MessageBox.Show("Akun Ikhisar Laba Rugi Belum Di Tentukan.\n\r" +
                   "Tentukan Dulu Akun Iktisar Laba Rugi Untuk Melanjutkan Posting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
            }
            else
            {
            
                int kelasAkun = 0;
                string accCode = "";
                double Debit = 0;
                double Kredit = 0;
                double balance = 0;
                double sumILR = 0;
                double sumLabaRugi = 0;
                double nilaiLRP = 0;

                //-------------------------
                // Mencari Saldo Laba Rugi
                //--------------------------
                DataTable dt2 = FirebirdAccess.GetDataTable("select n.acc_code, n.deptid, sum(n.debit) as debit, sum(n.kredit) as kredit, n.tahunbulan, acc.acc_class from jurnal2 n inner join acc on n.acc_code = acc.acc_code where n.deptid = " + Deptid.ToString() + " and n.tahunbulan=" + tahunbulan.ToString() + " group by n.acc_code, n.deptid, n.tahunbulan, acc.acc_class");
                // Grouping in SQL gives one summed row per account for the department and period,
                // with its class from acc.
                foreach (DataRow dr in dt2.Rows)
                {

                    kelasAkun = MyConvert.ToInt32(dr["acc_class"]);
                    accCode = dr["acc_code"].ToString();
                    Debit = MyConvert.ToDouble(dr["debit"]);
                    Kredit = MyConvert.ToDouble(dr["kredit"]);
                    balance = Debit - Kredit;

                    switch (kelasAkun)
                    {
                        // Income classes 4 and 8 go to sumILR and expense classes 5, 6 and 7 to
                        // sumLabaRugi, each with the sign of debit minus kredit; other classes are
                        // ignored.
                        case 4: case 8: sumILR = sumILR + balance; break;
                        case 5: case 6: case 7: sumLabaRugi = sumLabaRugi + balance; break;

                    }
                }

                //-End
                //-------------------------
                // Update Laba Rugi
                //--------------------------
                string AkunLRBerjalan = FirebirdAccess.GetFieldResult("select acc_code from ACC_CONFIG where Keterangan = '" + AkunPenting.KetLRTahunBerjalan + "' and DEPTID=" + Deptid.ToString(), "acc_code");
                // The department's own account is used first, with the global account as fallback
                // when ACC_CONFIG has no match for this department.
                if (AkunLRBerjalan == "") AkunLRBerjalan = AkunPenting.AkunLRTahunBerjalan;
                // The reset of the profit row is only queued here and runs as the first statement
                // of the final script.
                string sqlDeleteLabaRugi = "update neraca set debit=0, kredit=0 where tahunbulan=" + tahunbulan.ToString() + " and deptid = " + Deptid.ToString() + " and acc_code = '" + AkunLRBerjalan + "'; ";


                // Revenue credits of 1000 and costs of 600 give sumILR -1000 and sumLabaRugi 600,
                // so nilaiLRP is -400 before the adjustment below.
                nilaiLRP = sumILR + sumLabaRugi;

                string sqlUpdateSaldo = "select sum(debit - kredit) as saldoTransLR from jurnal2 where acc_code='" + AkunLRBerjalan + "' and tahunbulan='" + tahunbulan.ToString() + "' and deptid = " + Deptid.ToString() +  " ";
                double saldoLRTransaksi = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlUpdateSaldo, "saldoTransLR"));

                // jurnal2 lines posted straight to the profit account are taken off: with 50 of
                // net debits there, -400 becomes -450.
                nilaiLRP = nilaiLRP - saldoLRTransaksi;

                // A zero result returns before the script runs, so the queued reset is skipped too
                // and the profit row keeps what it held.
                if (nilaiLRP == 0)
                        return;
               
                // The subqueries read the profit row when the script executes, after the reset
                // placed ahead of them, so run in order they see 0 and the row ends with just the
                // new amount. Zero or positive goes to debit.
                if (nilaiLRP >= 0)
                {
                    string d = "coalesce((select coalesce(sum(debit), null, 0) from neraca where tahun = " + Tahun.ToString() + " and bulan = " + Bulan.ToString() + " and acc_code = '" + AkunLRBerjalan + "' and deptid = " + Deptid.ToString() + "), null, 0) + " + Math.Abs(nilaiLRP).ToString();
                    string k = "coalesce((select coalesce(sum(kredit), null, 0) from neraca where tahun = " + Tahun.ToString() + " and bulan = " + Bulan.ToString() + " and acc_code = '" + AkunLRBerjalan + "' and deptid = " + Deptid.ToString() + "), null, 0)";

                    sqlDeleteLabaRugi += "execute procedure upsert_neraca('" + AkunLRBerjalan + "', " + d + ", " + k + ", " + Tahun.ToString() + ", " + Bulan.ToString() + ", " + tahunbulan.ToString() + ", " + Deptid.ToString() + "); ";
                }
                else
                {
                    // Negative goes to kredit: -450 is stored as kredit 450.
                    string d = "coalesce((select coalesce(sum(debit), null, 0) from neraca where tahun = " + Tahun.ToString() + " and bulan = " + Bulan.ToString() + " and acc_code = '" + AkunLRBerjalan + "' and deptid = " + Deptid.ToString() + "), null, 0)";
                    string k = "coalesce((select coalesce(sum(kredit), null, 0) from neraca where tahun = " + Tahun.ToString() + " and bulan = " + Bulan.ToString() + " and acc_code = '" + AkunLRBerjalan + "' and deptid = " + Deptid.ToString() + "), null, 0) + " + Math.Abs(nilaiLRP).ToString();

                    sqlDeleteLabaRugi += "execute procedure upsert_neraca('" + AkunLRBerjalan + "', " + d + ", " + k + ", " + Tahun.ToString() + ", " + Bulan.ToString() + ", " + tahunbulan.ToString() + ", " + Deptid.ToString() + "); ";
                }
                //-End

                FirebirdAccess.RunSQLScript(sqlDeleteLabaRugi);
            }
        }

        /// <summary>
        /// Year-end transfer of a department's income-statement total. It adds debit minus kredit
        /// of each of the department's neraca rows in the given period whose code begins with 4 to
        /// 8 and whose acc record belongs to the department. The total then goes into the opening
        /// columns of the department's profit account in the period after varAcc's current one. A
        /// net of -400 is stored as kredita 400, a net of 250 as debita 250, replacing any opening
        /// amount there.
        /// </summary>
        public static void PostingIktisarLR(int Tahun, int Bulan, int Deptid)
        {
            //-------------------------------------
            // Proses Tutup Buku / Akhir Tahun.
            // Pindahkan Iktisar Laba Rugi ke Akun Laba di Tahan
            //------------------------------------
            double ILR = 0;
            //---------------------------
            // Transaksi Data
            //---------------------------
            int tahunbulan = GetTahunBulan(Tahun, Bulan);
            // Counts matching accounts so the loop can fetch them one at a time with FIRST 1 SKIP
            // i; the department test here is on acc.deptid, while the rows are summed below by
            // neraca.deptid.
            int jumlahAkun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(distinct neraca.acc_code) as jumlah from neraca, acc where neraca.acc_code=acc.acc_code and acc.deptid=" + Deptid.ToString() + " and (neraca.acc_code like '4%' or neraca.acc_code like '5%' or neraca.acc_code like '6%' or neraca.acc_code like '7%' or neraca.acc_code like '8%') and neraca.tahunbulan = " + tahunbulan.ToString(), "jumlah"));
            for (int i = 0; i <= jumlahAkun - 1; i++)
            {
                string sqlIktisar = "select first 1 skip " + i.ToString() + " distinct neraca.acc_code from neraca, acc where neraca.acc_code=acc.acc_code and acc.deptid=" + Deptid.ToString() + " and (neraca.acc_code like '4%' or neraca.acc_code like '5%' or neraca.acc_code like '6%' or neraca.acc_code like '7%' or neraca.acc_code like '8%') and neraca.tahunbulan = " + tahunbulan.ToString();
                string accode = FirebirdAccess.GetFieldResult(sqlIktisar, "acc_code");

                double debit1 = 0;
                double kredit1 = 0;

                string sqlSaldo = "Select * from neraca where Acc_Code= '" + accode + "' and deptid = " + Deptid.ToString() + " and TahunBulan = " + tahunbulan.ToString();
                // Every neraca row for the account, department and period is added, whether there
                // is one or several.
                DataTable dtSaldoAkun = FirebirdAccess.GetDataTable(sqlSaldo);
                foreach (DataRow dr1 in dtSaldoAkun.Rows)
                {
                    debit1 = debit1 + MyConvert.ToDouble(dr1["Debit"].ToString());
                    kredit1 = kredit1 + MyConvert.ToDouble(dr1["Kredit"].ToString());
                }
                // Only the movement columns debit and kredit are summed, not debita and kredita.
                ILR = ILR + (debit1 - kredit1);
            }

            // The target period comes from varAcc, not from the Tahun and Bulan arguments: a
            // current month of 12 targets month 1 of the next year.
            int Tahun1 = GetPeriodeTahunSelanjutnya(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            int Bulan1 = GetPeriodeBulanSelanjutnya(varAcc.PeriodeBulanAcc);
            int tahunbulan1 = GetTahunBulan(Tahun1, Bulan1);
                // Every ACC_CONFIG row matching the department's profit description receives the
                // same total; with no row nothing is written and no warning is shown.
                DataTable dt = FirebirdAccess.GetDataTable("select Acc_Code From ACC_CONFIG where Keterangan = '" + AkunPenting.KetLRTahunBerjalan + "' and DEPTID=" + Deptid.ToString());
                foreach (DataRow dr in dt.Rows)
                {
                    string accode2 = dr["Acc_Code"].ToString();
                    // An empty code stops the method at that row, after earlier rows in the loop
                    // were already written.
                    if(accode2 == "")
                    {
                        MessageBox.Show("Akun Ikhisar Laba Rugi Belum Di Tentukan.\n\r" +
                   "Tentukan Dulu Akun Iktisar Laba Rugi Untuk Melanjutkan Posting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    double saldoAkun = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Sum(Debit - Kredit) as Saldo from Neraca Where Acc_Code = '" + accode2 + "' and deptid = " + Deptid.ToString() + " and TahunBulan = " + tahunbulan1.ToString(), "Saldo"));

                    if (ILR >= 0)
                    {
                        // Insert or overwrite as in the other neraca writers, but into the opening
                        // columns debita and kredita.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + accode2 + "' and deptid = " + Deptid.ToString() + " and tahunbulan = " + tahunbulan1.ToString(), "jumlah")) == 0)
                        {
                            string sql22 = "Insert Into neraca(acc_code, deptid, debita, kredita, tahun, bulan, tahunbulan) values ('" + accode2 + "', " + Deptid.ToString() + ", " + Math.Abs(ILR).ToString(CultureInfo.InvariantCulture) +
                                ", 0, " + Tahun1.ToString() + ", " + Bulan1.ToString() + ", " + tahunbulan1.ToString() + ")";
                            FirebirdAccess.RunQuery(sql22);
                        }
                        else
                        {
                            string sql23 = "Update neraca set debita = " + Math.Abs(ILR).ToString(CultureInfo.InvariantCulture) + ", kredita = 0 where acc_code = '" + accode2 + "' and deptid = " + Deptid.ToString() + " and tahunbulan = " + tahunbulan1.ToString();
                            FirebirdAccess.RunQuery(sql23);
                        }
                    }
                    else
                    {
                        // The negative case stores the magnitude in kredita and clears debita.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + accode2 + "' and deptid = " + Deptid.ToString() + " and tahunbulan = " + tahunbulan1.ToString(), "jumlah")) == 0)
                        {
                            string sql3 = "Insert Into neraca(acc_code, deptid, debita, kredita, tahun, bulan, tahunbulan) values ('" + accode2 + "', " + Deptid.ToString() + ", 0, " + Math.Abs(ILR).ToString(CultureInfo.InvariantCulture) + ", " + Tahun1.ToString() + ", " + Bulan1.ToString() + ", " + tahunbulan1.ToString() + ")";
                            FirebirdAccess.RunQuery(sql3);
                        }
                        else
                        {
                            string sql4 = "Update neraca set debita = 0, kredita = " + Math.Abs(ILR).ToString(CultureInfo.InvariantCulture) + " where acc_code = '" + accode2 + "' and deptid = " + Deptid.ToString() + " and tahunbulan = " + tahunbulan1.ToString();
                            FirebirdAccess.RunQuery(sql4);
                        }
                    }
                }
        }
        
        public static void PostingLRdiTahan()
        {
        }

        /// <summary>
        /// Balance of the given profit account for one period, summed over all departments and over
        /// the movement columns only. Debit 100 and kredit 550 across departments give -450. An
        /// empty account code shows a warning and returns 0 without querying.
        /// </summary>
        public static double SaldoLR(int tahun, int bulan, string AkunLR)
        {
            double balance = 0;
            
            int tahunbulan = GetTahunBulan(tahun, bulan);
            if (AkunLR == "")
            {
                MessageBox.Show("Akun Ikhisar Laba Rugi Belum Di Tentukan.\n\r" +
                   "Tentukan Dulu Akun Iktisar Laba Rugi Untuk Melanjutkan Posting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return balance;
            }
            else
            {
                balance = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit - kredit) as SaldoLR from neraca where acc_code = '" + AkunLR + "' and tahunbulan = " + tahunbulan.ToString(), "SaldoLR"));
                return balance;
            }
        }

        #endregion

        /// <summary>
        /// Loads the static AkunPenting account codes, and for some their NAMAAKUN names, from
        /// configuration rows, matching each field by the keterangan column against the
        /// corresponding Ket description in AkunPenting. Posting reads these later: PostingJurnal2
        /// and PostingLabaRugi need AkunLRTahunBerjalan, and the giro postings need AkunPiutangGiro
        /// and AkunHutangGiro. An empty table leaves every field at its previous value.
        /// </summary>
        public static void SettingAkunPenting(DataTable dt)
        {
            Debug.DebugTime("SettingAkunPenting - START");
            if (dt.Rows.Count > 0)
            {
                AkunPenting.AkunHotelDeposit = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunHotelDeposit, "ACC_CODE");
                AkunPenting.AkunHotelKasCheckin = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunHotelKasCheckin, "ACC_CODE");
                AkunPenting.AkunHotelService = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunHotelService, "ACC_CODE");

                
                // The profit account that PostingJurnal2, sqlUnpostingJurnal and PostingLabaRugi
                // write to.
                AkunPenting.AkunLRTahunBerjalan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetLRTahunBerjalan, "ACC_CODE");
                AkunPenting.AkunLRDiTahan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetLRDiTahan, "ACC_CODE");
                AkunPenting.AkunPenyeimbangNeraca = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPenyeimbangNeraca, "ACC_CODE");
                AkunPenting.AkunHutangUsaha = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetHutangUsaha, "ACC_CODE");
                AkunPenting.NamaAkunHutangUsaha = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetHutangUsaha, "NAMAAKUN");
                // Giro payable account, used by the giro payment postings.
                AkunPenting.AkunHutangGiro = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetHutangGiro, "ACC_CODE");
                AkunPenting.AkunPiutangUsaha = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPiutangUsaha, "ACC_CODE");
                AkunPenting.NamaAkunPiutangUsaha = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPiutangUsaha, "NAMAAKUN");

                // Giro receivable account, used by the giro receipt postings.
                AkunPenting.AkunPiutangGiro = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPiutangGiro, "ACC_CODE");
                AkunPenting.AkunPembelianTunai = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPembelianTunai, "ACC_CODE");
                AkunPenting.NamaAkunPembelianTunai = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPembelianTunai, "NAMAAKUN");
                AkunPenting.AkunPenjualanTunai = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPenjualanTunai, "ACC_CODE");
                AkunPenting.NamaAkunPenjualanTunai = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetPenjualanTunai, "NAMAAKUN");

                AkunPenting.AkunKas= MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunKas, "ACC_CODE");
                AkunPenting.NamaAkunKas = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunKas, "NAMAAKUN");

                AkunPenting.AkunDiskonPembelian = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetDiskonPembelian, "ACC_CODE");
                AkunPenting.NamaAkunDiskonPembelian = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetDiskonPembelian, "NAMAAKUN");

                AkunPenting.AkunDiskonPenjualan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetDiskonPenjualan, "ACC_CODE");
                AkunPenting.NamaAkunDiskonPenjualan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetDiskonPenjualan, "NAMAAKUN");

                AkunPenting.AkunUangMukaPembelian = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetUangMukaPembelian, "ACC_CODE");
                AkunPenting.NamaAkunUangMukaPembelian = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetUangMukaPembelian, "NAMAAKUN");

                AkunPenting.AkunUangMukaPenjualan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetUangMukaPenjualan, "ACC_CODE");
                AkunPenting.NamaAkunUangMukaPenjualan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetUangMukaPenjualan, "NAMAAKUN");

                AkunPenting.AkunOngkosKirimPembelian = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetOngkosKirimPembelian, "ACC_CODE");
                AkunPenting.NamaAkunOngkosKirimPembelian = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetOngkosKirimPembelian, "NAMAAKUN");

                AkunPenting.AkunOngkosKirimPenjualan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetOngkosKirimPenjualan, "ACC_CODE");
                AkunPenting.NamaAkunOngkosKirimPenjualan = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetOngkosKirimPenjualan, "NAMAAKUN");

                AkunPenting.AkunApotekTuslah = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetApotekTuslah, "ACC_CODE");
                AkunPenting.AkunApotekEmbalase = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetApotekEmbalase, "ACC_CODE");

                AkunPenting.AkunModal = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunModal, "ACC_CODE");
                AkunPenting.AkunPajak = MyFunction.FilterDataTableString(dt, "keterangan", AkunPenting.KetAkunPajak, "ACC_CODE");
            }
            Debug.DebugTime("SettingAkunPenting - END");
        }
        /// <summary>
        /// Indonesian month names for the close messages. A value outside 1 to 12 returns an empty
        /// string.
        /// </summary>
        public static string GetNamaBulanPanjang(int Bulan)
        {
            string namabulan = "";
            switch (Bulan)
            {
                case 1: namabulan = "Januari"; break;
                case 2: namabulan = "Februari"; break;
                case 3: namabulan = "Maret"; break;
                case 4: namabulan = "April"; break;
                case 5: namabulan = "Mei"; break;
                case 6: namabulan = "Juni"; break;
                case 7: namabulan = "Juli"; break;
                case 8: namabulan = "Agustus"; break;
                case 9: namabulan = "September"; break;
                case 10: namabulan = "Oktober"; break;
                case 11: namabulan = "November"; break;
                case 12: namabulan = "Desember"; break;
            }
            return namabulan;

        }

        /// <summary>
        /// Takes the month first and the year second, while DateTime.DaysInMonth takes year then
        /// month. It throws ArgumentOutOfRangeException for a month outside 1 to 12 or a year
        /// outside 1 to 9999; month 2 gives 28 or 29 depending on the year.
        /// </summary>
        public static int GetTanggalAkhirBulan(int bulan, int tahun)
        {
            return DateTime.DaysInMonth(tahun, bulan);
        }

        #region NERACA HARIAN
        //===============================
        //**SAAT POSTING JURNAL**
        //===============================
        public static void PostingNeracaHarian(string GenjurID)
        {
        }
        #endregion
        public Accounting()
        {
        }
    }
}
