// The service stand-in's domain endpoints (mizanfunction, postingtransaksi, barang, datanama, jurnalumum,
// kasmasuk, piutang, pembelian, penyesuaian_persediaan, logo): each stores what its caller in BriviVan sends and
// posts it the way the project posts: journals, ledger and cost prices through Bravivia's own posting
// classes (Bravivia.Accounting, Bravivia.Persediaan, Bravivia.MyFunction, found by name in the Program
// assembly); an unposted sale goes back into TEMP_POSTINGLIST, the list the RalbeLix posting server works off.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Newtonsoft.Json.Linq;

namespace BriviVan.Service
{
    public static partial class Server
    {
        static readonly object ProjectGate = new object();

        // The project's posting code tells the user of a fault with MessageBox.Show; the service has no screen,
        // so each such message ends the call with that text, which the reply hands back to the client.
        static void MessagesAsErrors()
        {
            var box = Type.GetType("System.Windows.Forms.MessageBox, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            var harmony = new HarmonyLib.Harmony("BriviVan.Service");
            foreach (var show in box.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == "Show"))
                harmony.Patch(show, prefix: new HarmonyLib.HarmonyMethod(typeof(Server).GetMethod(nameof(MessageShown), BindingFlags.NonPublic | BindingFlags.Static)));
        }

        static bool MessageShown(object[] __args) => throw new Exception(__args.OfType<string>().FirstOrDefault() ?? "");

        // ---------------------------------------------------------------- the project's own posting code

        static object Project(string conStr, string type, string method, params object[] args)
        {
            lock (ProjectGate)
            {
                var t = Type.GetType(type + ", Program") ?? throw new Exception(type + " tidak ada di build program");
                var db = Type.GetType("ObsaRix.MyDB, Program") ?? throw new Exception("ObsaRix.MyDB tidak ada di build program");
                db.GetField("ConStr", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, conStr);
                var m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                    .First(x => x.Name == method && x.GetParameters().Length == args.Length &&
                                x.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType())));
                try { return m.Invoke(null, args); }
                catch (TargetInvocationException ex) { throw ex.InnerException; }
            }
        }

        // Company period, prefixes and the important accounts of the tenant (Bravivia.MyFunction.BukaTabelConfig).
        static void LoadConfig(string conStr)
        {
            if (!(bool)Project(conStr, "Bravivia.MyFunction", "BukaTabelConfig"))
                throw new Exception("Data perusahaan tidak dapat dibuka");
        }

        static void PostJurnal(string conStr, string genjurid, string khusus)
        {
            const string Bulan = "select extract(year from tanggal) * 100 + extract(month from tanggal) as tahunbulan from genjur where noindex = @p0 union select tahunbulan from jurnal where genjurid = @p0";
            var bulan = Query(conStr, Bulan, genjurid).Select(r => (int)r["TAHUNBULAN"]).ToList();
            lock (ProjectGate)
            {
                using (var con = Open(conStr)) NeracaPerDept(con, null, bulan);
                LoadConfig(conStr);
                if (khusus != null) Project(conStr, "Bravivia.Accounting", khusus, genjurid);
                if (khusus == "PostingJurnalKhususPenjualan" || khusus == "PostingJurnalKhususReturPenjualan") JurnalHpp(conStr, genjurid);
                Project(conStr, "Bravivia.Accounting", "PostingJurnal2", genjurid);
                Project(conStr, "Bravivia.Accounting", "PostingNeraca", genjurid);
            }
            using (var con = Open(conStr))
            {
                NeracaPerDept(con, null, bulan.Concat(Query(con, null, Bulan, genjurid).Select(r => (int)r["TAHUNBULAN"])));
                Execute(con, null, "update genjur set isposted = 1 where noindex = @p0", genjurid);
            }
        }

        // A sale's or sales return's cost of goods, as frmPenjualan.PostingPenjualan and the posting server's
        // PostingJurnalKhususItemPenjualan book it: for each stock move of an item that is not a service, its HPP
        // account against its Persediaan account at the move's cost (HPP debit on a sale, credit on a return).
        static void JurnalHpp(string conStr, string genjurid)
        {
            using (var con = Open(conStr))
                foreach (JObject m in Query(con, null, "select i.akunhpp, i.akunpersediaan, m.hargapokok * (m.keluar - m.masuk) as nilai, g.deptid, " +
                    "extract(year from g.tanggal) as tahun, extract(month from g.tanggal) as bulan from mutasipersediaan m join inventory i on i.noindex = m.kodebarang " +
                    "join genjur g on g.noindex = m.nojurnal where m.nojurnal = @p0 and coalesce(i.isjasa, 0) <> 1", genjurid))
                {
                    int tahun = (int)m["TAHUN"], bulan = (int)m["BULAN"];
                    foreach (var (akun, nilai) in new[] { ((string)m["AKUNHPP"], (double)m["NILAI"]), ((string)m["AKUNPERSEDIAAN"], -(double)m["NILAI"]) })
                        Execute(con, null, "insert into jurnal (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                            genjurid, akun, (int?)m["DEPTID"], Math.Max(nilai, 0), Math.Max(-nilai, 0), tahun, bulan, tahun * 100 + bulan);
                }
        }

        // Bravivia's posting writes NERACA per account and month without a department (MATCHING acc_code,
        // tahunbulan), where BriviVan writes and reads it per department. In the given months each account's rows
        // without a department join the row of the department its journals name (the company's default
        // department where none does), so each account, department and month keeps one row.
        static void NeracaPerDept(FbConnection con, FbTransaction tx, IEnumerable<int> bulan)
        {
            int dept = (int)Query(con, tx, "select first 1 defaultdept from company")[0]["DEFAULTDEPT"];
            foreach (int tb in bulan.Distinct())
                foreach (JObject n in Query(con, tx, "select distinct acc_code from neraca where tahunbulan = @p0 and deptid is null", tb))
                {
                    string akun = (string)n["ACC_CODE"];
                    int d = Query(con, tx, "select first 1 deptid from jurnal2 where acc_code = @p0 and tahunbulan = @p1 and deptid is not null", akun, tb)
                        .Select(j => (int)j["DEPTID"]).DefaultIfEmpty(dept).First();
                    var s = Query(con, tx, "select coalesce(sum(debit), 0) as debit, coalesce(sum(kredit), 0) as kredit, coalesce(sum(debita), 0) as debita, coalesce(sum(kredita), 0) as kredita " +
                        "from neraca where acc_code = @p0 and tahunbulan = @p1 and (deptid is null or deptid = @p2)", akun, tb, d)[0];
                    Execute(con, tx, "delete from neraca where acc_code = @p0 and tahunbulan = @p1 and (deptid is null or deptid = @p2)", akun, tb, d);
                    Execute(con, tx, "insert into neraca (acc_code, deptid, tahun, bulan, tahunbulan, debit, kredit, debita, kredita) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                        akun, d, tb / 100, tb % 100, tb, (double)s["DEBIT"], (double)s["KREDIT"], (double)s["DEBITA"], (double)s["KREDITA"]);
                }
        }

        // The months' profit and loss goes to the Laba Rugi Tahun Berjalan account of each department
        // (Bravivia.Accounting.PostingLabaRugi).
        static void LabaRugi(string conStr, IEnumerable<int> bulan)
        {
            lock (ProjectGate)
            {
                using (var con = Open(conStr)) NeracaPerDept(con, null, bulan);
                LoadConfig(conStr);
                foreach (int tb in bulan.Distinct())
                    foreach (JObject d in Query(conStr, "select deptid from department"))
                        Project(conStr, "Bravivia.Accounting", "PostingLabaRugi", tb / 100, tb % 100, (int)d["DEPTID"]);
                using (var con = Open(conStr)) NeracaPerDept(con, null, bulan);
            }
        }

        // The document number the client leaves to the service (NOREF sent empty): the kind's next number in its
        // month.
        static string NoRef(FbConnection con, FbTransaction tx, string conStr, JToken noref, int keltrans, JToken tanggal)
        {
            if (Str(noref) != "") return Str(noref);
            DateTime tgl = Tanggal(tanggal);
            return Nomor(con, tx, conStr, keltrans, tgl.Year, tgl.Month);
        }

        // The next number of a kind, counted in NOJURNAL as MyFunction.GetNomorRef counts it (codes of cards and
        // items, 5001-5005, under year 2000 month 12), in the client's own layout (MyFunction.GetNomorTransaksi
        // with the tenant's prefixes).
        static string Nomor(FbConnection con, FbTransaction tx, string conStr, int keltrans, int tahun, int bulan)
        {
            int dept = (int)Query(con, tx, "select first 1 defaultdept from company")[0]["DEFAULTDEPT"];
            var ada = Query(con, tx, "select nojurnal from nojurnal where keltrans = @p0 and tahun = @p1 and bulan = @p2 and deptid = @p3", keltrans, tahun, bulan, dept);
            int nomor = ada.Count == 0 ? 1 : (int)ada[0]["NOJURNAL"];
            Execute(con, tx, "update or insert into nojurnal (keltrans, tahun, bulan, deptid, nojurnal) values (@p0, @p1, @p2, @p3, @p4) matching (keltrans, tahun, bulan, deptid)",
                keltrans, tahun, bulan, dept, nomor + 1);
            lock (ProjectGate)
            {
                LoadConfig(conStr);
                return (string)Project(conStr, "BriviVan.MyFunction", "GetNomorTransaksi", keltrans, tahun, bulan, nomor);
            }
        }

        // ---------------------------------------------------------------- mizanfunction

        static Reply MizanFunction(Request req, string name)
        {
            switch (name)
            {
                case "setglobalvar":
                case "setsetupprogram":
                    lock (ProjectGate) LoadConfig(req.ConStr);
                    return Reply.Ok(new JArray());
                case "sethakaksesuser":
                    Query(req.ConStr, "select first 1 noindex from users");
                    return Reply.Ok(new JArray());
                case "tutupbukubulanan":
                    TutupBukuBulanan(req.ConStr);
                    return Reply.Ok(new JArray());
            }
            return Reply.Error("mizanfunction/" + name + " tidak dikenal");
        }

        // Month-end close: the month's profit and loss goes to the Laba Rugi Tahun Berjalan account of each
        // department; the month's rows take the previous month's closing balance as their opening (DEBITA/KREDITA;
        // before the first period that month holds Saldo Awal Akun), so that they add up to the closing balance
        // the next month's ledger opens with (Accounting.GetSaldoAwalAkun); that balance becomes the next month's
        // opening too, and COMPANY moves to the next period.
        static void TutupBukuBulanan(string conStr)
        {
            var c0 = Query(conStr, "select periodmonth, periodyear from company")[0];
            LabaRugi(conStr, new[] { (int)c0["PERIODYEAR"] * 100 + (int)c0["PERIODMONTH"] });
            using (var con = Open(conStr))
            {
                var tx = con.BeginTransaction();
                var c = Query(con, tx, "select periodmonth, periodyear from company")[0];
                int bulan = (int)c["PERIODMONTH"], tahun = (int)c["PERIODYEAR"];
                int bulanBaru = bulan == 12 ? 1 : bulan + 1, tahunBaru = bulan == 12 ? tahun + 1 : tahun;
                int lama = tahun * 100 + bulan, baru = tahunBaru * 100 + bulanBaru;
                SaldoAwal(con, tx, bulan == 1 ? (tahun - 1) * 100 + 12 : lama - 1, lama);
                NeracaPerDept(con, tx, new[] { lama });
                SaldoAwal(con, tx, lama, baru);
                Execute(con, tx, "update company set periodmonth = @p0, periodyear = @p1", bulanBaru, tahunBaru);
                tx.Commit();
            }
        }

        // Each account's closing balance of month lama becomes its opening (DEBITA/KREDITA) of month baru; from
        // December only asset, liability and equity accounts, as Accounting.TutupBukuTahun carries them.
        static void SaldoAwal(FbConnection con, FbTransaction tx, int lama, int baru)
        {
            foreach (JObject n in Query(con, tx, "select acc_code, deptid, sum(coalesce(debita,0) + coalesce(debit,0) - coalesce(kredita,0) - coalesce(kredit,0)) as saldo from neraca where tahunbulan = @p0 group by acc_code, deptid", lama))
            {
                if (lama % 100 == 12 && "123".IndexOf(((string)n["ACC_CODE"] + " ")[0]) < 0) continue;
                double saldo = (double)n["SALDO"];
                Execute(con, tx, "update or insert into neraca (acc_code, deptid, tahun, bulan, tahunbulan, debita, kredita, debit, kredit) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, coalesce((select debit from neraca where acc_code = @p0 and deptid = @p1 and tahunbulan = @p4), 0), " +
                    "coalesce((select kredit from neraca where acc_code = @p0 and deptid = @p1 and tahunbulan = @p4), 0)) matching (acc_code, deptid, tahunbulan)",
                    (string)n["ACC_CODE"], (long?)n["DEPTID"], baru / 100, baru % 100, baru, Math.Max(saldo, 0), Math.Max(-saldo, 0));
            }
        }

        // ---------------------------------------------------------------- postingtransaksi

        static Reply PostingTransaksi(Request req, string jenis)
        {
            var b = req.Json;
            string genjurid = (string)b["genjurid"] ?? "";
            var bulan = new List<int>();
            switch (jenis)
            {
                case "postingjurnal2":
                    PostJurnal(req.ConStr, genjurid, null);
                    return Reply.Ok(new JArray());
                case "postingjurnalpenjualan":
                    PostJurnal(req.ConStr, genjurid, KelTrans(req.ConStr, genjurid) == 21 ? "PostingJurnalKhususReturPenjualan" : "PostingJurnalKhususPenjualan");
                    return Reply.Ok(new JArray());
                case "postingpersediaan":
                    PostJurnal(req.ConStr, genjurid, "PostingJurnalKhususPersediaan");
                    return Reply.Ok(new JArray());
                case "simpanpenjualan":
                case "updatepenjualan":
                case "pendingpenjualan":
                    return SimpanPenjualan(req, jenis);
                case "deletepenjualan":
                    Transaction(req.ConStr, (con, tx) => { bulan = Unposting(con, tx, genjurid); HapusPenjualan(con, tx, genjurid); });
                    LabaRugi(req.ConStr, bulan);
                    return Reply.Ok(new JArray());
                case "unpostingpenjualan":
                    Transaction(req.ConStr, (con, tx) =>
                    {
                        bulan = Unposting(con, tx, genjurid);
                        Execute(con, tx, "update genjur set isposted = 0 where noindex = @p0", genjurid);
                        Execute(con, tx, "update or insert into temp_postinglist (nojurnal, keltrans, isposting) values (@p0, (select keltrans from genjur where noindex = @p0), 0) matching (nojurnal)", genjurid);
                    });
                    LabaRugi(req.ConStr, bulan);
                    return Reply.Ok(new JArray());
                case "deletepembayaranhutang":
                case "deletepembayaranpiutang":
                    Transaction(req.ConStr, (con, tx) => HapusPembayaran(con, tx, genjurid));
                    return Reply.Ok(new JArray());
            }
            return Reply.Error("postingtransaksi/" + jenis + " tidak dikenal");
        }

        static int KelTrans(string conStr, string genjurid)
        {
            var r = Query(conStr, "select keltrans from genjur where noindex = @p0", genjurid);
            return r.Count == 0 ? 0 : (int)(r[0]["KELTRANS"] ?? 0);
        }

        // The sale arrives as the client builds it: "col='value'::col=value" per row, rows of penjualan_detail
        // separated by "--" (MyFunction.PostingTransaksi with frmPenjualan/frmPOSRetail getSql...). A sale (2)
        // or return (21) then moves its stock, books a credit sale's receivable and gets its journal from
        // Bravivia.Accounting; the client posts that journal next (postingjurnal2).
        static Reply SimpanPenjualan(Request req, string jenis)
        {
            var b = req.Json;
            var genjur = ParseRow((string)b["genjurid"]);
            var penjualan = ParseRow((string)b["penjualanid"]);
            var details = ((string)b["transaksidetailid"] ?? "").Split(new[] { "--" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(ParseRow).Where(d => d.Count > 0).ToList();
            var serial = ((string)b["serialid"] ?? "").Split(new[] { "--" }, StringSplitOptions.RemoveEmptyEntries).Select(ParseRow).ToList();
            string lama = ((string)b["idedit"] ?? (string)b["id"] ?? "").Trim('\'', ' ');
            string nojurnal = genjur.TryGetValue("NOINDEX", out var n) ? n : "";
            if (nojurnal == "") return Reply.Error("Data genjur kosong");
            int keltrans = genjur.TryGetValue("KELTRANS", out var k) && int.TryParse(k, out var kt) ? kt : 2;
            bool posting = jenis != "pendingpenjualan" && (keltrans == 2 || keltrans == 21);
            var hpp = new Dictionary<string, double>();
            if (posting)
                lock (ProjectGate)
                {
                    LoadConfig(req.ConStr);
                    foreach (var d in details)
                        hpp[Get(d, "NOINDEX")] = (double)Project(req.ConStr, "Bravivia.Persediaan", "GetHargaPokok", Get(d, "KODEBARANG"), Get(d, "GUDANG"), Qty(d));
                }
            Transaction(req.ConStr, (con, tx) =>
            {
                if (jenis == "updatepenjualan" && lama != "")
                {
                    Unposting(con, tx, lama);
                    HapusPenjualan(con, tx, lama);
                }
                if (jenis == "pendingpenjualan") genjur["ISPENDING"] = "1";
                genjur["NOREF"] = NoRef(con, tx, req.ConStr, Get(genjur, "NOREF"), keltrans, Get(genjur, "TANGGAL"));
                Upsert(con, tx, "GENJUR", genjur);
                Upsert(con, tx, "PENJUALAN", penjualan);
                foreach (var d in details)
                {
                    Upsert(con, tx, "PENJUALAN_DETAIL", d);
                    if (posting)
                        Mutasi(con, tx, nojurnal, Get(d, "KODEBARANG"), Get(d, "GUDANG"), keltrans == 2 ? -Qty(d) : Qty(d), hpp[Get(d, "NOINDEX")]);
                    if (posting && keltrans == 2)
                        ExpireDateKeluar(con, tx, nojurnal, d);
                    // The line's serial numbers (serial_keluar) go out with a sale and come back in with a return.
                    if (posting)
                        foreach (var sn in serial.Where(x => Get(x, "KODEBARANG") == Get(d, "KODEBARANG") && Get(x, "SERIAL") != "").Select(x => Get(x, "SERIAL")).Distinct().ToList())
                        {
                            Serial(con, tx, keltrans, nojurnal, new JObject { ["KODEBARANG"] = Get(d, "KODEBARANG"), ["GUDANG"] = Get(d, "GUDANG"), ["NOINDEX"] = Get(d, "NOINDEX"), ["JUMLAH"] = keltrans == 2 ? -1 : 1 }, sn);
                            serial.RemoveAll(x => Get(x, "SERIAL") == sn);
                        }
                }
                if (posting && Get(penjualan, "ISTUNAI") == "0")
                {
                    double total = double.Parse(Get(penjualan, "TOTAL_PENJUALAN") == "" ? "0" : Get(penjualan, "TOTAL_PENJUALAN"), CultureInfo.InvariantCulture);
                    HutangPiutang(con, tx, 0, nojurnal, keltrans == 2 ? nojurnal : Get(penjualan, "NOMORPO"), Get(penjualan, "IDCUSTOMER"), total);
                }
            });
            if (posting)
                PostOrTakeBack(req, nojurnal, keltrans == 21 ? "PostingJurnalKhususReturPenjualan" : "PostingJurnalKhususPenjualan",
                    () => Transaction(req.ConStr, (con, tx) => { Unposting(con, tx, nojurnal); HapusPenjualan(con, tx, nojurnal); }));
            return Reply.Ok(new JObject { ["NOINDEX"] = nojurnal });
        }

        static string Get(Dictionary<string, string> row, string key) => row.TryGetValue(key, out var v) ? v ?? "" : "";

        static double Qty(Dictionary<string, string> d)
        {
            double.TryParse(Get(d, "QTY"), NumberStyles.Any, CultureInfo.InvariantCulture, out var qty);
            double.TryParse(Get(d, "QTYSATUANPENGALI"), NumberStyles.Any, CultureInfo.InvariantCulture, out var pengali);
            return qty * (pengali == 0 ? 1 : pengali);
        }

        static Dictionary<string, string> ParseRow(string text)
        {
            var row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in (text ?? "").Split(new[] { "::" }, StringSplitOptions.None))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0) continue;
                string value = part.Substring(eq + 1).Trim();
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                else if (value.Equals("null", StringComparison.OrdinalIgnoreCase))
                    value = null;
                row[part.Substring(0, eq).Trim().ToUpperInvariant()] = value;
            }
            return row;
        }

        static void HapusPenjualan(FbConnection con, FbTransaction tx, string genjurid)
        {
            HapusSerial(con, tx, genjurid);
            HapusExpireDate(con, tx, genjurid);
            Execute(con, tx, "delete from penjualan_detail where indexpenjualan in (select noindex from penjualan where nojurnal = @p0)", genjurid);
            Execute(con, tx, "delete from penjualan_multi_bayar where nojurnal = @p0", genjurid);
            Execute(con, tx, "delete from penjualan where nojurnal = @p0", genjurid);
            Execute(con, tx, "delete from temp_postinglist where nojurnal = @p0", genjurid);
            Execute(con, tx, "delete from genjur where noindex = @p0", genjurid);
        }

        // Takes back what posting a transaction left: its stock moves (stock per warehouse and on hand), the
        // sold-from-purchase details (the stock-ins they took get it back), its receivable/payable rows (a credit
        // return's instalment gives its invoice the balance back) and its journals with their ledger sums (per
        // department); gives the months whose profit and loss it changed.
        static List<int> Unposting(FbConnection con, FbTransaction tx, string genjurid)
        {
            foreach (JObject m in Query(con, tx, "select kodebarang, gudang, sum(coalesce(masuk,0) - coalesce(keluar,0)) as qty from mutasipersediaan where nojurnal = @p0 group by kodebarang, gudang", genjurid))
            {
                Execute(con, tx, "execute procedure upsert_stokpergudang(@p0, @p1, @p2)", (string)m["KODEBARANG"], (string)m["GUDANG"], -(double)m["QTY"]);
                Execute(con, tx, "update inventory set qtyonhand = coalesce(qtyonhand, 0) - @p1 where noindex = @p0", (string)m["KODEBARANG"], (double)m["QTY"]);
            }
            Execute(con, tx, "delete from mutasipersediaan where nojurnal = @p0", genjurid);
            Execute(con, tx, "update mutasipersediaan m set terjual = terjual - (select sum(jumlah) from penjualan_detail_rincian r where r.nojurnal = @p0 and r.indexmutasi = m.noindex) " +
                "where m.noindex in (select indexmutasi from penjualan_detail_rincian where nojurnal = @p0)", genjurid);
            Execute(con, tx, "delete from penjualan_detail_rincian where nojurnal = @p0", genjurid);
            var master = Query(con, tx, "select distinct masterjurnal from hutangpiutang where indexjurnal = @p0 and masterjurnal <> @p0", genjurid);
            Execute(con, tx, "delete from hutangpiutang where indexjurnal = @p0", genjurid);
            foreach (JObject m in master) HitungSisa(con, tx, (string)m["MASTERJURNAL"]);
            var akun = Query(con, tx, "select distinct acc_code, tahunbulan from jurnal2 where genjurid = @p0", genjurid);
            var bulan = akun.Select(a => (int)a["TAHUNBULAN"]).Distinct().ToList();
            NeracaPerDept(con, tx, bulan);
            Execute(con, tx, "delete from jurnal where genjurid = @p0", genjurid);
            Execute(con, tx, "delete from jurnal2 where genjurid = @p0", genjurid);
            foreach (JObject a in akun)
                Execute(con, tx, "update neraca n set debit = coalesce((select sum(debit) from jurnal2 j where j.acc_code = n.acc_code and j.tahunbulan = n.tahunbulan and j.deptid = n.deptid), 0), " +
                    "kredit = coalesce((select sum(kredit) from jurnal2 j where j.acc_code = n.acc_code and j.tahunbulan = n.tahunbulan and j.deptid = n.deptid), 0) where n.acc_code = @p0 and n.tahunbulan = @p1",
                    (string)a["ACC_CODE"], (long?)a["TAHUNBULAN"]);
            return bulan;
        }

        // A payment of payables/receivables: its instalment rows go and the paid invoices get their remainder back
        // (Unposting), then its cash documents.
        static void HapusPembayaran(FbConnection con, FbTransaction tx, string genjurid)
        {
            Unposting(con, tx, genjurid);
            Execute(con, tx, "delete from kasmasuk_detail where indexkasmasuk in (select noindex from kasmasuk where nojurnal = @p0)", genjurid);
            Execute(con, tx, "delete from kasmasuk where nojurnal = @p0", genjurid);
            Execute(con, tx, "delete from kaskeluar_detail where indexkaskeluar in (select noindex from kaskeluar where nojurnal = @p0)", genjurid);
            Execute(con, tx, "delete from kaskeluar where nojurnal = @p0", genjurid);
            Execute(con, tx, "delete from tagihan_piutang where idgenjur_master = @p0", genjurid);
            Execute(con, tx, "delete from genjur where noindex = @p0", genjurid);
        }

        // A credit invoice's receivable (0) or payable (1) row. A credit return is an instalment (CICILAN) of the invoice
        // it returns (its NOMORPO), as frmPenjualan and frmPembelian posted it, and that invoice's SISA is counted again.
        static void HutangPiutang(FbConnection con, FbTransaction tx, int hutang, string id, string master, JToken cards, double total)
        {
            bool retur = master != id;
            Upsert(con, tx, "HUTANGPIUTANG", new JObject
            {
                ["ISHUTANG"] = hutang, ["INDEXJURNAL"] = id, ["MASTERJURNAL"] = master, ["IDCARDS"] = cards,
                ["TOTAL"] = retur ? 0 : total, ["CICILAN"] = retur ? total : 0, ["SISA"] = retur ? 0 : total
            });
            HitungSisa(con, tx, master);
        }

        static void HitungSisa(FbConnection con, FbTransaction tx, string masterjurnal)
        {
            // The payments stay in their own rows (TOTAL 0, CICILAN paid), as frmKasKeluar writes them, so
            // the client's sums of TOTAL - CICILAN and of CICILAN hold; only the invoice row's SISA follows.
            Execute(con, tx, "update hutangpiutang set sisa = coalesce(total, 0) - coalesce((select sum(cicilan) from hutangpiutang h where h.masterjurnal = @p0 and h.indexjurnal <> @p0), 0) " +
                "where masterjurnal = @p0 and indexjurnal = @p0", masterjurnal);
        }

        // ---------------------------------------------------------------- rows

        static void Transaction(string conStr, Action<FbConnection, FbTransaction> work)
        {
            using (var con = Open(conStr))
            {
                var tx = con.BeginTransaction();
                try { work(con, tx); tx.Commit(); }
                catch { tx.Rollback(); throw; }
            }
        }

        static readonly Dictionary<string, Dictionary<string, string>> ColumnCache = new Dictionary<string, Dictionary<string, string>>();

        // Column name -> Firebird type name of a table, read once per database.
        static Dictionary<string, string> Columns(FbConnection con, FbTransaction tx, string table)
        {
            string key = con.ConnectionString + "|" + table;
            lock (ColumnCache)
                if (ColumnCache.TryGetValue(key, out var known)) return known;
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (JObject r in Query(con, tx, "select trim(rf.rdb$field_name) as nama, f.rdb$field_type as tipe from rdb$relation_fields rf " +
                "join rdb$fields f on f.rdb$field_name = rf.rdb$field_source where rf.rdb$relation_name = @p0", table.ToUpperInvariant()))
            {
                int t = (int)r["TIPE"];
                cols[(string)r["NAMA"]] = t == 7 || t == 8 || t == 16 ? "int" : t == 10 || t == 27 ? "double" : t == 12 || t == 13 || t == 35 ? "date" : t == 261 ? "blob" : "text";
            }
            lock (ColumnCache) ColumnCache[key] = cols;
            return cols;
        }

        static object Value(string type, object value)
        {
            if (value == null || value is JValue jv && jv.Type == JTokenType.Null) return DBNull.Value;
            string s = value is JToken tok ? (tok.Type == JTokenType.Date ? ((DateTime)tok).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : tok.ToString()) : value.ToString();
            // Some callers send SQL literals ('2024-01-31', '', null) as the value.
            if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'') s = s.Substring(1, s.Length - 2).Replace("''", "'");
            else if (s.Equals("null", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            switch (type)
            {
                case "int":
                    if (s == "" ) return DBNull.Value;
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "T") return 1L;
                    if (s.Equals("false", StringComparison.OrdinalIgnoreCase) || s == "F") return 0L;
                    return (long)Math.Round(double.Parse(s, CultureInfo.InvariantCulture));
                case "double":
                    return s == "" ? (object)DBNull.Value : double.Parse(s, CultureInfo.InvariantCulture);
                case "date":
                    if (s == "") return DBNull.Value;
                    return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? (object)d
                        : DateTime.ParseExact(s, new[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd-MM-yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
                default:
                    return s;
            }
        }

        // Inserts or updates (matching NOINDEX where the table has one) the given values; keys that are no
        // column of the table are left out.
        static void Upsert(FbConnection con, FbTransaction tx, string table, IEnumerable<KeyValuePair<string, object>> values)
        {
            var cols = Columns(con, tx, table);
            var use = values.Where(v => cols.ContainsKey(v.Key)).GroupBy(v => v.Key.ToUpperInvariant()).Select(g => g.Last()).ToList();
            if (use.Count == 0) return;
            bool match = cols.ContainsKey("NOINDEX") && use.Any(v => v.Key.ToUpperInvariant() == "NOINDEX" && v.Value != null && v.Value.ToString() != "");
            string sql = (match ? "update or insert into " : "insert into ") + table + " (" + string.Join(", ", use.Select(v => v.Key.ToUpperInvariant())) +
                ") values (" + string.Join(", ", use.Select((v, i) => "@p" + i)) + ")" + (match ? " matching (NOINDEX)" : "");
            Execute(con, tx, sql, use.Select(v => Value(cols[v.Key], v.Value)).ToArray());
        }

        static void Upsert(FbConnection con, FbTransaction tx, string table, Dictionary<string, string> values) =>
            Upsert(con, tx, table, values.Select(v => new KeyValuePair<string, object>(v.Key, v.Value)));

        static void Upsert(FbConnection con, FbTransaction tx, string table, JObject values) =>
            Upsert(con, tx, table, values.Properties().Select(p => new KeyValuePair<string, object>(p.Name, p.Value)));

        static string NewNoindex(FbConnection con, FbTransaction tx) => (string)Query(con, tx, "select noindex from get_noindex_jurnal")[0]["NOINDEX"];

        static JObject Lower(JObject o)
        {
            var r = new JObject();
            if (o != null) foreach (var p in o.Properties()) r[p.Name.ToUpperInvariant()] = p.Value;
            return r;
        }

        static string Str(JToken t) => t == null || t.Type == JTokenType.Null ? "" : t.ToString();
        static double Num(JToken t) => double.TryParse(Str(t), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0;
    }
}
