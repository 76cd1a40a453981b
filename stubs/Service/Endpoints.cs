// The service stand-in's data endpoints for the forms of BriviVan (see Domain.cs for the posting side).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Newtonsoft.Json.Linq;

namespace BriviVan.Service
{
    public static partial class Server
    {
        static Reply Domain(Request req, string name)
        {
            var b = req.Json;
            switch (name)
            {
                case "jurnalumum/insertfull":
                case "jurnalumum/editfull":
                    return JurnalUmum(req, Lower((JObject)b["jurnalheader"]), (JArray)b["jurnaldetail"], name.EndsWith("editfull"));
                case "jurnalumum/delete":
                    return Hapus(req, Str(b["noindex"]));
                case "kasmasuk/insertfull":
                case "kasmasuk/editfull":
                case "piutang/insert/pembayaran":
                case "piutang/edit/pembayaran":
                    return KasMasuk(req, Lower((JObject)b["genjur"]), Lower((JObject)b["kasmasuk"]), (JArray)b["dtKasMasuk"], name.StartsWith("piutang"));
                case "kasmasuk/delete":
                    return Hapus(req, Str(b["idgenjur"]));
                case "pembelian/insertfull":
                case "pembelian/editfull":
                    return Pembelian(req, Lower((JObject)b["header"]), Lower((JObject)b["pembelian"]), (JArray)b["detail"], b["serial"] as JArray, name.EndsWith("editfull"));
                case "pembelian/delete":
                    return Hapus(req, Str(b["idjurnal"]));
                case "penyesuaian_persediaan/insert":
                case "penyesuaian_persediaan/edit":
                    return Penyesuaian(req, (JObject)b["d"], (JArray)b["data"], b["serial"] as JArray, name.EndsWith("edit"));
                case "penyesuaian_persediaan/delete":
                    return Hapus(req, Str(b["GenJurID"]));
                case "datanama/insert":
                case "datanama/edit":
                    Transaction(req.ConStr, (con, tx) =>
                    {
                        var cards = Lower((JObject)b["cards"]);
                        if (Str(cards["KODE"]) == "") cards["KODE"] = Nomor(con, tx, req.ConStr, 5002 + (int)Num(cards["TIPE"]), 2000, 12);
                        Upsert(con, tx, "CARDS", cards);
                        var lokasi = Lower((JObject)b["cards_location"]);
                        lokasi["CARDSID"] = cards["NOINDEX"];
                        var ada = Query(con, tx, "select first 1 noindex from cards_location where cardsid = @p0", Str(cards["NOINDEX"]));
                        if (ada.Count > 0) lokasi["NOINDEX"] = ada[0]["NOINDEX"];
                        Upsert(con, tx, "CARDS_LOCATION", lokasi);
                    });
                    return Reply.Ok(new JObject { ["NOINDEX"] = Str(b["cards"]?["noindex"]) });
                case "datanama/delete":
                    Transaction(req.ConStr, (con, tx) =>
                    {
                        Execute(con, tx, "delete from cards_location where cardsid = @p0", Str(b["noindex"]));
                        Execute(con, tx, "delete from cards where noindex = @p0", Str(b["noindex"]));
                    });
                    return Reply.Ok(new JArray());
                case "barang/insertfull":
                case "barang/editfull":
                    return Barang(req, b);
                case "barang/caribarangjual":
                case "barang/caribarangbeli":
                    return CariBarang(req, req.Query["idgudang"], req.Query["cari"]);
                case "barang/rincianbarangpenjualan":
                    return Reply.Ok(RincianBarang(req.ConStr, Query(req.ConStr,
                        "select distinct d.kodebarang as noindex from penjualan_detail d join penjualan p on d.indexpenjualan = p.noindex where p.nojurnal = @p0",
                        req.Query["idgenjur"]).Select(r => Str(r["NOINDEX"])).ToList(), ""));
                case "barang/gethpp":
                    double hpp;
                    lock (ProjectGate)
                    {
                        LoadConfig(req.ConStr);
                        hpp = (double)Project(req.ConStr, "Bravivia.Persediaan", "GetHargaPokok", req.Query["idbarang"], req.Query["idgudang"],
                            double.Parse(req.Query["qty"] == "" ? "0" : req.Query["qty"], System.Globalization.CultureInfo.InvariantCulture));
                    }
                    return Reply.Ok(new JObject { ["hpp"] = hpp });
            }
            return Reply.Error(name + " tidak dikenal");
        }

        // Posts a saved document; one whose journal can't be made (the posting code's message comes back as the
        // error) is taken back whole rather than kept half-posted.
        static void PostOrTakeBack(Request req, string id, string khusus, Action takeBack = null)
        {
            try { PostJurnal(req.ConStr, id, khusus); }
            catch { (takeBack ?? (() => Hapus(req, id)))(); throw; }
        }

        static Reply Hapus(Request req, string genjurid)
        {
            var bulan = new List<int>();
            Transaction(req.ConStr, (con, tx) =>
            {
                bulan = Unposting(con, tx, genjurid);
                HapusSerial(con, tx, genjurid);
                foreach (var sql in new[]
                {
                    "delete from kasmasuk_detail where indexkasmasuk in (select noindex from kasmasuk where nojurnal = @p0)",
                    "delete from kasmasuk where nojurnal = @p0",
                    "delete from pembelian_detail where indexpembelian in (select noindex from pembelian where nojurnal = @p0)",
                    "delete from pembelian where nojurnal = @p0",
                    "delete from jurnal_persediaan where genjurid = @p0",
                })
                    Execute(con, tx, sql, genjurid);
                HapusExpireDate(con, tx, genjurid);
                HapusPembayaran(con, tx, genjurid);
            });
            LabaRugi(req.ConStr, bulan);
            return Reply.Ok(new JArray());
        }

        static int TahunBulan(DateTime d) => d.Year * 100 + d.Month;

        static DateTime Tanggal(JToken t) => (DateTime)Value("date", t);

        static Reply JurnalUmum(Request req, JObject h, JArray detail, bool edit)
        {
            string id = Str(h["NO_GENJURID"]);
            DateTime tgl = Tanggal(h["TANGGAL"]);
            Transaction(req.ConStr, (con, tx) =>
            {
                if (edit) Unposting(con, tx, id);
                Upsert(con, tx, "GENJUR", new JObject
                {
                    ["NOINDEX"] = id, ["KELTRANS"] = h["KELTRANS"], ["DEPTID"] = h["DEPTID"], ["TANGGAL"] = h["TANGGAL"], ["NOREF"] = NoRef(con, tx, req.ConStr, h["NOREF"], (int)Num(h["KELTRANS"]), h["TANGGAL"]),
                    ["KETERANGAN"] = h["KETERANGAN"], ["USERINPUT"] = h["USERINPUT"], ["USEREDIT"] = edit ? h["APPUSERID"] : null,
                    ["ISEDITED"] = edit ? 1 : 0, ["ISPOSTED"] = 0, ["ISPENDING"] = 0
                });
                foreach (JObject r in detail ?? new JArray())
                {
                    var d = Lower(r);
                    if (Str(d["ACC_CODE"]) == "") continue;
                    Upsert(con, tx, "JURNAL", new JObject
                    {
                        ["GENJURID"] = id, ["ACC_CODE"] = d["ACC_CODE"], ["DEPTID"] = h["DEPTID"], ["DEBIT"] = Num(d["DEBIT"]), ["KREDIT"] = Num(d["KREDIT"]),
                        ["TAHUN"] = tgl.Year, ["BULAN"] = tgl.Month, ["TAHUNBULAN"] = TahunBulan(tgl)
                    });
                }
            });
            PostOrTakeBack(req, id, null);
            return Reply.Ok(new JObject { ["NOINDEX"] = id });
        }

        // Cash receipt (keltrans 4) or receivable payment (piutang: the rows are invoices paid, BAYAR each).
        static Reply KasMasuk(Request req, JObject g, JObject k, JArray rows, bool piutang)
        {
            string id = Str(g["NOINDEX"]);
            if (id == "") return Reply.Error("No. jurnal kosong");
            bool giro = Num(k["ISGIRO"]) == 1;
            Transaction(req.ConStr, (con, tx) =>
            {
                var lama = Query(con, tx, "select first 1 noindex from kasmasuk where nojurnal = @p0", id);
                Unposting(con, tx, id);
                HapusPembayaranRows(con, tx, id);
                g["ISPOSTED"] = 0;
                g["NOREF"] = NoRef(con, tx, req.ConStr, g["NOREF"], (int)Num(g["KELTRANS"]), g["TANGGAL"]);
                Upsert(con, tx, "GENJUR", g);
                string kasId = lama.Count > 0 ? Str(lama[0]["NOINDEX"]) : NewNoindex(con, tx);
                k["NOINDEX"] = kasId;
                k["NOJURNAL"] = id;
                k["ISGIROCAIR"] = 0; // a saved receipt's giro is not yet cashed, as the client's own kasmasuk insert writes it
                Upsert(con, tx, "KASMASUK", k);
                foreach (JObject r in rows ?? new JArray())
                {
                    var d = Lower(r);
                    if (piutang)
                    {
                        string master = Str(d["NOINDEX"]);
                        double bayar = Num(d["BAYAR"]);
                        if (master == "" || bayar == 0) continue;
                        Upsert(con, tx, "HUTANGPIUTANG", new JObject
                        {
                            ["ISHUTANG"] = 0, ["INDEXJURNAL"] = id, ["MASTERJURNAL"] = master, ["TOTAL"] = 0, ["CICILAN"] = bayar + Num(d["DISKON"]), ["SISA"] = 0,
                            ["IDCARDS"] = Query(con, tx, "select first 1 idcards from hutangpiutang where masterjurnal = @p0", master).Select(x => x["IDCARDS"]).FirstOrDefault(),
                            ["KETERANGAN"] = d["KETERANGAN"]
                        });
                        HitungSisa(con, tx, master);
                        Upsert(con, tx, "KASMASUK_DETAIL", new JObject { ["INDEXKASMASUK"] = kasId, ["KODEAKUN"] = AkunPiutang(con, tx), ["JUMLAH"] = bayar + Num(d["DISKON"]), ["KETERANGAN"] = d["NOREF"] });
                        if (Num(d["DISKON"]) != 0)
                            Upsert(con, tx, "KASMASUK_DETAIL", new JObject { ["INDEXKASMASUK"] = kasId, ["KODEAKUN"] = d["AKUNDISKON"], ["JUMLAH"] = -Num(d["DISKON"]), ["KETERANGAN"] = d["NOREF"] });
                    }
                    else
                    {
                        if (Str(d["ACC_CODE"]) == "" || Num(d["NILAI"]) == 0) continue;
                        Upsert(con, tx, "KASMASUK_DETAIL", new JObject { ["INDEXKASMASUK"] = kasId, ["KODEAKUN"] = d["ACC_CODE"], ["JUMLAH"] = Num(d["NILAI"]), ["KETERANGAN"] = d["KETERANGAN"] });
                    }
                }
            });
            PostOrTakeBack(req, id, giro ? "PostingJurnalKhususPenerimaanKasGiro" : "PostingJurnalKhususPenerimaanKas");
            return Reply.Ok(new JObject { ["NOINDEX"] = id });
        }

        static void HapusPembayaranRows(FbConnection con, FbTransaction tx, string id)
        {
            var master = Query(con, tx, "select distinct masterjurnal from hutangpiutang where indexjurnal = @p0 and masterjurnal <> @p0", id);
            Execute(con, tx, "delete from hutangpiutang where indexjurnal = @p0 and masterjurnal <> @p0", id);
            foreach (JObject m in master) HitungSisa(con, tx, Str(m["MASTERJURNAL"]));
            Execute(con, tx, "delete from kasmasuk_detail where indexkasmasuk in (select noindex from kasmasuk where nojurnal = @p0)", id);
        }

        static string AkunPiutang(FbConnection con, FbTransaction tx) =>
            Str(Query(con, tx, "select first 1 acc_code from acc_config where keterangan = 'Piutang Usaha'").Select(x => x["ACC_CODE"]).FirstOrDefault());

        static readonly Dictionary<string, string> PembelianKolom = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["TUNAI"] = "ISTUNAI", ["TOTAL"] = "TOTAL_PEMBELIAN", ["BIAYALAIN"] = "TOTAL_BIAYA", ["DISKONPERSEN"] = "DISKON_PERSEN",
            ["DISKONNOMINAL"] = "DISKON_NOMINAL", ["UANGMUKA"] = "TOTAL_UANGMUKA", ["TOTALPAJAK"] = "TOTAL_PAJAK", ["AKUNBIAYALAIN"] = "AKUNBIAYA",
            ["DISKONDALAM"] = "DISKON_DALAM", ["DISKONPER"] = "DISKON_PER", ["TIPE"] = "TIPEPEMBELIAN", ["TANGGALPENGANTARAN"] = "TGLPENGANTARAN",
            ["AMBILDARIPESANANOUTLET"] = "AMBILDARIPESANANCABANG",
            ["IDBARANG"] = "KODEBARANG", ["IDSATUAN"] = "SATUAN", ["HARGA"] = "HARGA1", ["IDGUDANG"] = "GUDANG", ["IDSATUANPENGALI"] = "IDSATUANPENGALI"
        };

        static JObject Rename(JObject o, Dictionary<string, string> names)
        {
            var r = new JObject();
            foreach (var p in o.Properties()) r[names.TryGetValue(p.Name, out var n) ? n : p.Name] = p.Value;
            return r;
        }

        // Purchase invoice (3), return (31), order (32) ...: header, detail rows, the payable of a credit
        // invoice, the stock and serials it brings in (or takes back), then the purchase journals.
        static Reply Pembelian(Request req, JObject h, JObject p, JArray detail, JArray serial, bool edit)
        {
            string id = Str(h["NOINDEX"]);
            int keltrans = (int)Num(h["KELOMPOKTRANS"]);
            DateTime tgl = Tanggal(h["TANGGAL"]);
            Transaction(req.ConStr, (con, tx) =>
            {
                var lama = Query(con, tx, "select first 1 noindex from pembelian where nojurnal = @p0", id);
                if (edit)
                {
                    Unposting(con, tx, id);
                    Execute(con, tx, "delete from pembelian_detail where indexpembelian in (select noindex from pembelian where nojurnal = @p0)", id);
                    HapusExpireDate(con, tx, id);
                    HapusSerial(con, tx, id);
                }
                Upsert(con, tx, "GENJUR", new JObject
                {
                    ["NOINDEX"] = id, ["KELTRANS"] = keltrans, ["DEPTID"] = h["IDDEPT"], ["NOREF"] = NoRef(con, tx, req.ConStr, h["NOREF"], keltrans, h["TANGGAL"]), ["KETERANGAN"] = h["KETERANGAN"],
                    ["USERINPUT"] = h["USERINPUT"], ["USEREDIT"] = edit ? h["USERID"] : null, ["TANGGAL"] = h["TANGGAL"], ["ISEDITED"] = edit ? 1 : 0,
                    ["ISPOSTED"] = 0, ["ISPENDING"] = 0
                });
                var beli = Rename(p, PembelianKolom);
                string beliId = lama.Count > 0 ? Str(lama[0]["NOINDEX"]) : NewNoindex(con, tx);
                beli["NOINDEX"] = beliId;
                beli["NOJURNAL"] = id;
                Upsert(con, tx, "PEMBELIAN", beli);
                foreach (JObject r in detail ?? new JArray())
                {
                    var d = Rename(Lower(r), PembelianKolom);
                    if (Str(d["KODEBARANG"]) == "") continue;
                    d["INDEXPEMBELIAN"] = beliId;
                    // A return loads the invoice's lines with their keys: it gets rows of its own.
                    if (Str(d["NOINDEX"]) == "" || Query(con, tx, "select noindex from pembelian_detail where noindex = @p0 and indexpembelian <> @p1", Str(d["NOINDEX"]), beliId).Count > 0)
                        d["NOINDEX"] = NewNoindex(con, tx);
                    Upsert(con, tx, "PEMBELIAN_DETAIL", d);
                    double qty = Num(d["QTY"]) * (Num(d["QTYSATUANPENGALI"]) == 0 ? 1 : Num(d["QTYSATUANPENGALI"]));
                    string gudang = Str(d["GUDANG"]) == "" ? Str(beli["GUDANG"]) : Str(d["GUDANG"]);
                    if (keltrans == 3 || keltrans == 31)
                        Mutasi(con, tx, id, Str(d["KODEBARANG"]), gudang, keltrans == 3 ? qty : -qty, Num(d["HARGA1"]));
                    // The line's serial numbers (the form's serial grid) come in with a purchase and go out with its return.
                    if (keltrans == 3 || keltrans == 31)
                        foreach (var sn in (serial ?? new JArray()).Where(x => Str(x["IDBARANG"]) == Str(d["KODEBARANG"]) && Str(x["SERIAL"]) != "").ToList())
                        {
                            Serial(con, tx, keltrans, id, new JObject { ["KODEBARANG"] = d["KODEBARANG"], ["GUDANG"] = gudang, ["NOINDEX"] = d["NOINDEX"], ["JUMLAH"] = keltrans == 3 ? 1 : -1 }, Str(sn["SERIAL"]));
                            sn.Remove();
                        }
                    // An item that tracks expiry and batch gets its EXPIREDATE row, as frmPembelian.PostingPembelian wrote it.
                    if (keltrans == 3 && Num(d["ISEXDATE"]) == 1)
                        ExpireDate(con, tx, id, Str(d["KODEBARANG"]), gudang, Num(d["QTY"]), 0, d["EXDATE"], d["BATCHNO"], d["NOINDEX"], d["NOINDEX"]);
                }
                if ((keltrans == 3 || keltrans == 31) && Num(beli["ISTUNAI"]) == 0)
                    HutangPiutang(con, tx, 1, id, keltrans == 3 ? id : Str(beli["NOMORPO"]), beli["IDSUPPLIER"], Num(beli["TOTAL_PEMBELIAN"]));
            });
            if (keltrans == 3 || keltrans == 31)
                PostOrTakeBack(req, id, keltrans == 3 ? "PostingJurnalKhususPembelian" : "PostingJurnalKhususReturPembelian");
            return Reply.Ok(new JObject { ["NOINDEX"] = id });
        }

        // One EXPIREDATE row: a batch in (masuk), or a quantity out (keluar) of the batch row indexmutasi; indexdetail is the document's line.
        static void ExpireDate(FbConnection con, FbTransaction tx, string nojurnal, string barang, string gudang, double masuk, double keluar, JToken exdate, JToken batchno, JToken indexmutasi, JToken indexdetail) =>
            Upsert(con, tx, "EXPIREDATE", new JObject
            {
                ["NOINDEX"] = NewNoindex(con, tx), ["KODEBARANG"] = barang, ["GUDANG"] = gudang, ["NOJURNAL"] = nojurnal, ["MASUK"] = masuk, ["KELUAR"] = keluar,
                ["TERJUAL"] = 0, ["EXDATE"] = exdate, ["INDEXMUTASI"] = indexmutasi, ["BATCHNO"] = batchno, ["INDEXDETAIL"] = indexdetail
            });

        // A sale's line of an item that tracks expiry takes its quantity out of the batches bought in (rows with masuk
        // not yet sold), as frmPenjualan.PostingPenjualan did: first in first out when Setup Program's
        // Persediaan_EdMenggunakanFIFO is on, else out of the line's own batch and expiry date. One row out per batch,
        // for the line (Update ED dan Batch Penjualan reads them by line); what no batch holds goes out on the line's own.
        static void ExpireDateKeluar(FbConnection con, FbTransaction tx, string nojurnal, Dictionary<string, string> d)
        {
            double qty = Num(Get(d, "QTY"));
            if (Query(con, tx, "select noindex from inventory where noindex = @p0 and isexdate = 1", Get(d, "KODEBARANG")).Count == 0) return;
            bool fifo = Query(con, tx, "select boolvalue from setupprogram where keterangan = 'Persediaan_EdMenggunakanFIFO' and boolvalue = 1").Count > 0;
            if (!fifo && Get(d, "EXDATE") == "") return;
            string sql = "select e.noindex, e.batchno, e.exdate, e.masuk - coalesce(e.terjual, 0) as sisa from expiredate e left join genjur g on g.noindex = e.nojurnal " +
                "where e.masuk > coalesce(e.terjual, 0) and e.kodebarang = @p0 and e.gudang = @p1";
            var args = new List<object> { Get(d, "KODEBARANG"), Get(d, "GUDANG") };
            if (!fifo)
            {
                sql += " and cast(e.exdate as date) = @p2 and coalesce(e.batchno, '') = @p3";
                args.AddRange(new[] { Value("date", Get(d, "EXDATE")), Get(d, "BATCHNO") });
            }
            foreach (JObject b in Query(con, tx, sql + " order by g.tanggal, e.exdate", args.ToArray()))
            {
                double keluar = Math.Min(qty, (double)b["SISA"]);
                if (keluar <= 0) break;
                ExpireDate(con, tx, nojurnal, Get(d, "KODEBARANG"), Get(d, "GUDANG"), 0, keluar, b["EXDATE"], b["BATCHNO"], b["NOINDEX"], Get(d, "NOINDEX"));
                Execute(con, tx, "update expiredate set terjual = coalesce(terjual, 0) + @p1 where noindex = @p0", (string)b["NOINDEX"], keluar);
                qty -= keluar;
            }
            if (qty > 0) ExpireDate(con, tx, nojurnal, Get(d, "KODEBARANG"), Get(d, "GUDANG"), 0, qty, Get(d, "EXDATE"), Get(d, "BATCHNO"), null, Get(d, "NOINDEX"));
        }

        // A document's EXPIREDATE rows go; the rows a sale took out give their quantity back to their batches.
        static void HapusExpireDate(FbConnection con, FbTransaction tx, string genjurid)
        {
            Execute(con, tx, "update expiredate e set terjual = terjual - (select sum(o.keluar) from expiredate o where o.nojurnal = @p0 and o.indexmutasi = e.noindex) " +
                "where e.noindex in (select indexmutasi from expiredate where nojurnal = @p0)", genjurid);
            Execute(con, tx, "delete from expiredate where nojurnal = @p0", genjurid);
        }

        // One stock move: MUTASIPERSEDIAAN, the warehouse stock and the item's quantity on hand.
        static void Mutasi(FbConnection con, FbTransaction tx, string genjurid, string barang, string gudang, double qty, double harga)
        {
            if (barang == "" || qty == 0) return;
            Upsert(con, tx, "MUTASIPERSEDIAAN", new JObject
            {
                ["NOINDEX"] = NewNoindex(con, tx), ["KODEBARANG"] = barang, ["GUDANG"] = gudang, ["NOJURNAL"] = genjurid,
                ["MASUK"] = Math.Max(qty, 0), ["KELUAR"] = Math.Max(-qty, 0), ["HARGAPOKOK"] = harga, ["TERJUAL"] = 0, ["HARGAJUAL"] = 0
            });
            Execute(con, tx, "execute procedure upsert_stokpergudang(@p0, @p1, @p2)", barang, gudang, qty);
            Execute(con, tx, "update inventory set qtyonhand = coalesce(qtyonhand, 0) + @p1 where noindex = @p0", barang, qty);
        }

        // Inventory adjustment (5), stock opname (51), assembly (52) or transfer (53): the rows as
        // JURNAL_PERSEDIAAN, their stock moves, then Bravivia.Accounting.PostingJurnalKhususPersediaan.
        static Reply Penyesuaian(Request req, JObject d, JArray rows, JArray serial, bool edit)
        {
            var h = Lower(d);
            string id = Str(h["JURID"]);
            int keltrans = (int)Num(h["KELOMPOKPERSEDIAAN"]);
            var kolom = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["IDBARANG"] = "KODEBARANG", ["IDSATUAN"] = "SATUAN", ["IDGUDANG"] = "GUDANG", ["IDGUDANG2"] = "GUDANG2",
                ["IDRAKITANDARI"] = "RAKITANDARI", ["STOCKPROGRAM"] = "OPN_STOKPROGRAM", ["STOCKFISIK"] = "OPN_STOKFISIK"
            };
            Transaction(req.ConStr, (con, tx) =>
            {
                if (edit)
                {
                    Unposting(con, tx, id);
                    HapusSerial(con, tx, id);
                    Execute(con, tx, "delete from jurnal_persediaan where genjurid = @p0", id);
                }
                Upsert(con, tx, "GENJUR", new JObject
                {
                    ["NOINDEX"] = id, ["KELTRANS"] = keltrans, ["DEPTID"] = h["IDDEPT"], ["NOREF"] = NoRef(con, tx, req.ConStr, h["NOREF"], keltrans, h["TANGGAL"]), ["KETERANGAN"] = h["KET"],
                    ["USERINPUT"] = h["USERINPUT"], ["USEREDIT"] = edit ? h["APPUSERID"] : null, ["TANGGAL"] = h["TANGGAL"], ["ISEDITED"] = edit ? 1 : 0,
                    ["ISPOSTED"] = 0, ["ISPENDING"] = 0
                });
                foreach (JObject r in rows ?? new JArray())
                {
                    var j = Rename(Lower(r), kolom);
                    if (Str(j["KODEBARANG"]) == "" || Num(j["JUMLAH"]) == 0) continue;
                    j["GENJURID"] = id;
                    j["NOINDEX"] = NewNoindex(con, tx);
                    Upsert(con, tx, "JURNAL_PERSEDIAAN", j);
                    if (Num(j["ISSERIAL"]) == 1)
                        foreach (var sn in (serial ?? new JArray()).Where(x => Str(x["IDBARANG"]) == Str(j["KODEBARANG"]) && Str(x["SERIAL"]) != ""))
                            Serial(con, tx, keltrans, id, j, Str(sn["SERIAL"]));
                    double qty = Num(j["JUMLAH"]) * (Num(j["QTYSATUANPENGALI"]) == 0 ? 1 : Num(j["QTYSATUANPENGALI"]));
                    if (keltrans == 53)
                    {
                        Mutasi(con, tx, id, Str(j["KODEBARANG"]), Str(j["GUDANG"]), -Math.Abs(qty), Num(j["HARGA"]));
                        Mutasi(con, tx, id, Str(j["KODEBARANG"]), Str(j["GUDANG2"]), Math.Abs(qty), Num(j["HARGA"]));
                    }
                    else
                        Mutasi(con, tx, id, Str(j["KODEBARANG"]), Str(j["GUDANG"]), qty, Num(j["HARGA"]));
                }
            });
            PostOrTakeBack(req, id, "PostingJurnalKhususPersediaan");
            return Reply.Ok(new JObject { ["NOINDEX"] = id });
        }

        // A serial number of an adjustment, purchase or sale line, where frmPenyesuaianPersediaan.InsertPenyesuaianPersediaan
        // wrote it and Garansi, the sale forms and the serial lists read it: taken in (SERIAL_MASUK, HISTORY_SERIAL),
        // taken out by the document, or moved to the transfer's warehouse.
        static void Serial(FbConnection con, FbTransaction tx, int keltrans, string id, JObject j, string sn)
        {
            object barang = Str(j["KODEBARANG"]), gudang = Str(j["GUDANG"]), item = Str(j["NOINDEX"]);
            if (keltrans == 53)
            {
                Execute(con, tx, "update serial_masuk set gudang = @p0 where kodebarang = @p1 and gudang = @p2 and serial_masuk = @p3", Str(j["GUDANG2"]), barang, gudang, sn);
                Execute(con, tx, "update history_serial set gudang = @p0, istransfergudang = 1, nojurnaltransfer = @p4 where kodebarang = @p1 and gudang = @p2 and serial = @p3", Str(j["GUDANG2"]), barang, gudang, sn, id);
            }
            else if (Num(j["JUMLAH"]) > 0)
            {
                Execute(con, tx, "insert into serial_masuk (nojurnalin, indexitemin, kodebarang, serial_masuk, gudang, isterjual, nojurnalout, indexitemout) values (@p0, @p1, @p2, @p3, @p4, 0, '-1', '-1')", id, item, barang, sn, gudang);
                Execute(con, tx, "insert into history_serial (kodebarang, serial, gudang, nojurnalin, indexitemin, nojurnalout, indexitemout, isterjual, isorder, isretur, istransfergudang, gudangasal) " +
                    "values (@p0, @p1, @p2, @p3, @p4, '-1', '-1', 0, 0, 0, 0, @p2)", barang, sn, gudang, id, item);
            }
            else
            {
                Execute(con, tx, "update serial_masuk set isterjual = 1, nojurnalout = @p0, indexitemout = @p1 where kodebarang = @p2 and gudang = @p3 and serial_masuk = @p4 and isterjual = 0", id, item, barang, gudang, sn);
                Execute(con, tx, "update history_serial set nojurnalout = @p0, indexitemout = @p1, isterjual = 1, isretur = @p5 where kodebarang = @p2 and gudang = @p3 and serial = @p4 and isterjual = 0", id, item, barang, gudang, sn, keltrans == 2 ? 0 : 1);
            }
        }

        // Takes a document's serials back, as Persediaan.Unposting does.
        static void HapusSerial(FbConnection con, FbTransaction tx, string id)
        {
            foreach (var sql in new[]
            {
                "delete from serial_masuk where nojurnalin = @p0",
                "delete from history_serial where nojurnalin = @p0",
                "update serial_masuk set isterjual = 0, nojurnalout = '-1', indexitemout = '-1' where nojurnalout = @p0",
                "update history_serial set isterjual = 0, isretur = 0, nojurnalout = '-1', indexitemout = '-1' where nojurnalout = @p0",
                "update history_serial h set gudang = (select first 1 j.gudang from jurnal_persediaan j where j.genjurid = @p0 and j.kodebarang = h.kodebarang), istransfergudang = 0, nojurnaltransfer = null where nojurnaltransfer = @p0",
            })
                Execute(con, tx, sql, id);
        }

        static readonly Dictionary<string, string> BarangKolom = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["nInding"] = "NOINDEX", ["kelPersediaan"] = "KELOMPOK", ["kel2"] = "KELOMPOK2", ["dept"] = "DEPTID", ["ket"] = "KETERANGAN",
            ["valuation"] = "METODEHPP", ["persediaan"] = "ISPERSEDIAAN", ["nonStok"] = "ISNONPERSEDIAAN", ["jasa"] = "ISJASA", ["rakitan"] = "ISRAKITAN",
            ["konsinyasi"] = "ISKONSINYASI", ["serial"] = "ISSERIAL", ["persediaanakun"] = "AKUNPERSEDIAAN", ["pendapatan"] = "AKUNPENDAPATAN",
            ["hargapokok"] = "AKUNHPP", ["konsinyasiakun"] = "AKUNKONSINYASI", ["beban"] = "AKUNBEBAN", ["returpembelian"] = "AKUNRETURPEMBELIAN",
            ["returpenjualan"] = "AKUNRETURPENJUALAN", ["akunPembelian"] = "AKUNPEMBELIAN", ["stokMin"] = "STOCKMINIMUM", ["hargaBeliDouble"] = "HARGABELI",
            ["hargaMaster"] = "HARGAMASTER", ["hargaPembelianDouble"] = "HARGABELIMASTER", ["noindexpajakpenjualan"] = "PAJAKPENJUALAN",
            ["noindexpajakpembelian"] = "PAJAKPEMBELIAN", ["rakitanGuid"] = "KODERAKITAN", ["kurs"] = "MATAUANG", ["merek"] = "IDMEREK",
            ["supplier1"] = "SUPPLIERUTAMA", ["isexpdate"] = "ISEXDATE", ["noindexlokasi"] = "LOCATION", ["jenishitungberdasar"] = "HARGAJUALBERDASAR",
            ["ishargajualdariitemrakitan"] = "HARGAJUALFROMITEMRAKITAN", ["ishppsamadengannilaijual"] = "ISHPPSAMADENGANHARGAJUAL",
            ["noindexservice"] = "IDSERVICE", ["persennilaijual"] = "PERSEN_HJ", ["info1"] = "INFOLAIN_1", ["info2"] = "INFOLAIN_2",
            ["info3"] = "INFOLAIN_3", ["info4"] = "INFOLAIN_4", ["info5"] = "INFOLAIN_5", ["tipePersediaan"] = "TIPE_PERSEDIAAN"
        };

        // frmDataPersediaan: Item1 the item, Item2 the assembly header, Item3..Item6 the assembly parts,
        // prices, units and locations (each row keyed by the grid's column names).
        static Reply Barang(Request req, JObject b)
        {
            var item = Rename((JObject)b["Item1"], BarangKolom);
            string id = Str(item["NOINDEX"]);
            Transaction(req.ConStr, (con, tx) =>
            {
                item["LASTUPDATE"] = DateTime.Now;
                var kode = item.Properties().FirstOrDefault(p => p.Name.Equals("KODE", StringComparison.OrdinalIgnoreCase));
                if (Str(kode?.Value) == "") item[kode?.Name ?? "KODE"] = Nomor(con, tx, req.ConStr, 5001, 2000, 12);
                Upsert(con, tx, "INVENTORY", item);
                // Each warehouse gets the item's stock row at 0, as Import Data Persediaan writes it.
                Execute(con, tx, "insert into stockpergudang (kodebarang, gudang, stock) select cast(@p0 as varchar(60)), g.noindex, 0 from gudang g " +
                    "where not exists (select 1 from stockpergudang s where s.kodebarang = @p0 and s.gudang = g.noindex)", id);
                var r = (JObject)b["Item2"];
                if (Num(item["ISRAKITAN"]) == 1 && r != null)
                {
                    string rakitan = Str(item["KODERAKITAN"]) != "" ? Str(item["KODERAKITAN"]) : Str(r["Item1"]);
                    Execute(con, tx, "update inventory set koderakitan = @p0 where noindex = @p1", rakitan, id);
                    Upsert(con, tx, "RAKITAN", new JObject
                    {
                        ["NOINDEX"] = rakitan, ["JUMLAHRAKITAN"] = r["Item2"], ["BIAYARAKITAN"] = r["Item3"], ["AKUNBIAYA"] = r["Item4"],
                        ["MARKUPPERSEN"] = r["Item5"], ["AKUNMARKUP"] = r["Item6"]
                    });
                    Execute(con, tx, "delete from itemrakitan where indexrakitan = @p0", rakitan);
                    foreach (JObject row in (JArray)b["Item3"] ?? new JArray())
                        Upsert(con, tx, "ITEMRAKITAN", Rename(Lower(row), new Dictionary<string, string> { ["IDBARANG"] = "KODEBARANG", ["IDSATUAN"] = "SATUAN", ["NOINDEX"] = "-", ["KODEBARANG"] = "-", ["SATUAN"] = "-" }).With("INDEXRAKITAN", rakitan));
                }
                // The price grid names the group and the unit IDGOLONGAN and IDSATUAN; HARGAJUAL has GOLONGAN and SATUAN.
                var harga = new Dictionary<string, string> { ["IDGOLONGAN"] = "GOLONGAN", ["IDSATUAN"] = "SATUAN" };
                Rows(con, tx, "HARGAJUAL", "KODEBARANG", id, new JArray(((JArray)b["Item4"] ?? new JArray()).Select(h => Rename(Lower((JObject)h), harga))));
                Rows(con, tx, "UOM_MULTI", "IDBARANG", id, (JArray)b["Item5"]);
                Rows(con, tx, "INVLOCATION_DETAIL", "IDBARANG", id, (JArray)b["Item6"]);
            });
            return Reply.Ok(new JObject { ["NOINDEX"] = id });
        }

        static JObject With(this JObject o, string name, JToken value) { o[name] = value; return o; }

        static void Rows(FbConnection con, FbTransaction tx, string table, string key, string id, JArray rows)
        {
            Execute(con, tx, "delete from " + table + " where " + key + " = @p0", id);
            foreach (JObject row in rows ?? new JArray())
            {
                var r = Lower(row);
                r[key] = id;
                if (Str(r["NOINDEX"]) == "") r["NOINDEX"] = NewNoindex(con, tx);
                Upsert(con, tx, table, r);
            }
        }

        // Item search of the sale and purchase forms: one hit gives its details ("rincian"), several the
        // list to choose from ("daftar"), none an "error".
        static Reply CariBarang(Request req, string gudang, string cari)
        {
            var hits = Query(req.ConStr, BarangSql + "where inv.isactive = 1 and (upper(inv.kode) = upper(cast(@p1 as varchar(200))) or inv.barcode = @p1 or " +
                "exists (select 1 from uom_multi u where u.idbarang = inv.noindex and u.barcode = @p1) or upper(inv.nama) containing upper(cast(@p1 as varchar(200)))) order by inv.nama",
                gudang ?? "", cari);
            var exact = hits.Where(h => string.Equals(Str(h["KODE"]), cari, StringComparison.OrdinalIgnoreCase)).ToList();
            if (hits.Count == 1 || exact.Count == 1)
                return Reply.Ok(new JObject { ["tipe"] = "rincian", ["item"] = RincianBarang(req.ConStr, new List<string> { Str((exact.Count == 1 ? exact[0] : hits[0])["NOINDEX"]) }, gudang) });
            if (hits.Count == 0)
                return Reply.Ok(new JObject { ["tipe"] = "error", ["item"] = new JArray() }, "Barang '" + cari + "' tidak ditemukan");
            return Reply.Ok(new JObject { ["tipe"] = "daftar", ["item"] = hits });
        }

        // The item row as the forms read it (frmPembelian's item query, plus the supplier and buying salesman
        // codes frmPopUpPersediaan shows), its optional records left-joined and its stock summed over the
        // warehouse @p0 ('' = all warehouses).
        const string BarangSql = "select inv.noindex, inv.kode, inv.nama, inv.kelompok as idkelompok, invg.nama as nama_kelompok, invg.isnonpoin, inv.kelompok2 as idkelompok2, invg2.nama as nama_kelompok2, inv.koderakitan as idrakitan, inv.supplierutama as idsuplierutama, coalesce(suput.nama, '') as nama_suplier_utama, inv.idsalesman_beli, coalesce(sb.nama, '') as nama_salesman_beli, " +
            "inv.idmerek, coalesce(invb.nama, '') as nama_merek, inv.satuan as idsatuan, uom.kode as kode_satuan, inv.gudang AS IDGUDANG, coalesce(g.kodegudang, '') as kode_gudang, coalesce(g.namagudang, '') as nama_gudang, " +
            "inv.location as idlokasi, coalesce(invlok.namalokasi, '') as nama_lokasi, inv.matauang as idmatauang, coalesce(curr.currencyname, '') as nama_mata_uang, inv.deptid as iddept, coalesce(d.deptname, '') as nama_dept, " +
            "coalesce((select sum(s.stock) from stockpergudang s where s.kodebarang = inv.noindex and (cast(@p0 as varchar(60)) = '' or s.gudang = @p0)), 0) as stok, " +
            "inv.stockminimum as stok_minimum, inv.isactive, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.isserial, inv.iskonsinyasi, " +
            "inv.akunpersediaan as akun_persediaan, accPersediaan.acc_name as nama_akun_persediaan, inv.akunpendapatan as akun_pendapatan, accPendapatan.acc_name as nama_akun_pendapatan, inv.akunhpp as akun_hpp, " +
            "accHPP.acc_name as nama_akun_hpp, inv.akunpembelian as akun_pembelian, accPembelian.acc_name as nama_akun_pembelian, inv.akunreturpembelian as akun_retur_pembelian, " +
            "accReturPembelian.acc_name as nama_akun_retur_pembelian, inv.akunreturpenjualan as akun_retur_penjualan, accReturPenjualan.acc_name as nama_akun_retur_penjualan, inv.akunbeban as akun_beban, " +
            "accBeban.acc_name as nama_akun_beban, inv.akunkonsinyasi as akun_konsinyasi, accKonsi.acc_name as nama_akun_konsinyasi, inv.pajakpenjualan as idpajakpenjualan, pajakjual.kodepajak as kode_pajak_penjualan, " +
            "pajakjual.pajak as persen_pajak_jual, inv.pajakpembelian as idpajakpembelian, pajakbeli.kodepajak as kode_pajak_pembelian, pajakbeli.pajak as persen_pajak_beli, inv.idservice, h_service.kode as kode_service, " +
            "h_service.persenservice as persen_service, inv.isexdate, inv.persen_hj, inv.metodehpp, inv.ISHARGAJUALPERSEN, inv.HARGAJUALBERDASAR as harga_jual_berdasar, inv.hargabeli as harga_beli, inv.hargapokok as harga_pokok, " +
            "inv.hargajual as harga_jual, inv.hargamaster as harga_master, inv.hargabelimaster as harga_beli_master, inv.ishppsamadenganhargajual, inv.infolain_1, inv.infolain_2, inv.infolain_3, inv.infolain_4, inv.infolain_5, " +
            "coalesce(inv.keterangan, '') as keterangan, coalesce(inv.ISIMAGEEXISTS, 0) as ISIMAGEEXISTS, suput.kode as kode_supplier, suput.nama as nama_supplier, sb.kode as kode_salesmanbeli, sb.nama as nama_salesmanbeli from inventory inv " +
            "left outer join inventory_group invg on inv.kelompok = invg.noindex left outer join inventory_group2 invg2 on inv.kelompok2 = invg2.noindex " +
            "left outer join cards suput on inv.supplierutama = suput.noindex left outer join invbrand invb on inv.idmerek = invb.noindex left outer join uom on inv.satuan = uom.noindex " +
            "left outer join gudang g on inv.gudang = g.noindex left outer join currency curr on inv.matauang = curr.noindex left outer join department d on inv.deptid = d.deptid " +
            "left outer join inv_location invlok on inv.location = invlok.noindex left outer join acc accPersediaan on inv.akunPersediaan = accPersediaan.acc_code " +
            "left outer join acc accPendapatan on inv.akunpendapatan = accPendapatan.acc_code left outer join acc accHPP on inv.akunhpp = accHPP.acc_code " +
            "left outer join acc accPembelian on inv.akunpembelian = accPembelian.acc_code left outer join acc accReturPembelian on inv.akunreturpembelian = accReturPembelian.acc_code " +
            "left outer join acc accReturPenjualan on inv.akunreturpenjualan = accReturPenjualan.acc_code left outer join acc accBeban on inv.akunbeban = accBeban.acc_code " +
            "left outer join acc accKonsi on inv.akunkonsinyasi = accKonsi.acc_code left outer join pajak pajakjual on inv.pajakpenjualan = pajakjual.noindex " +
            "left outer join pajak pajakbeli on inv.pajakpembelian = pajakbeli.noindex left outer join h_service on inv.idservice = h_service.noindex " +
            "left outer join salesman_beli sb on inv.idsalesman_beli = sb.noindex ";

        // detail_barang, multi_satuan (frmPembelian's uom_multi query), multi_harga and harga_tanggal (the price
        // tiers under the names frmPOSRetail's GetHargaJual and price panel read) of each item.
        static JObject RincianBarang(string conStr, List<string> ids, string gudang)
        {
            var result = new JObject { ["detail_barang"] = new JArray(), ["multi_satuan"] = new JArray(), ["multi_harga"] = new JArray(), ["harga_tanggal"] = new JArray() };
            using (var con = Open(conStr))
                foreach (var id in ids)
                {
                    foreach (var r in Query(con, null, BarangSql + "where inv.noindex = @p1", gudang ?? "", id)) ((JArray)result["detail_barang"]).Add(r);
                    foreach (var r in Query(con, null, "select um.noindex, um.idbarang, um.idsatuan, uSatuan.kode as kode_satuan, um.barcode, um.idsatuanpengali, uPengali.kode as kode_satuan_Pengali, um.qtysatuanpengali from uom_multi um " +
                        "left outer join uom uSatuan on um.idsatuan = usatuan.noindex left outer join uom uPengali on um.idsatuanpengali = uPengali.noindex where um.idbarang = @p0", id)) ((JArray)result["multi_satuan"]).Add(r);
                    foreach (var r in Query(con, null, "select h.*, h.kodebarang as idbarang, h.golongan as idgolongan, h.satuan as idsatuan, h.hargajual as harga_jual, h.hargajualresep as harga_jual_resep, " +
                        "h.persenhargajual as persen_harga_jual, g.kode_gol, uom.kode as kode_satuan from hargajual h left outer join golongan g on g.noindex = h.golongan left outer join uom on uom.noindex = h.satuan where h.kodebarang = @p0", id)) ((JArray)result["multi_harga"]).Add(r);
                    foreach (var r in Query(con, null, "select h.*, h.kodebarang as idbarang, h.golongan as idgolongan, h.satuan as idsatuan, h.hargajual as harga_jual, h.tgldari as tgl_dari, h.tglhingga as tgl_hingga, " +
                        "h.qtydari as dari, h.qtyhingga as hingga from hargajualbytanggal h where h.kodebarang = @p0", id)) ((JArray)result["harga_tanggal"]).Add(r);
                }
            return result;
        }

        // ---------------------------------------------------------------- pictures

        // GET barang/download[/thumbnail]/{id}, datanama/download/gambar/{id}, logo/download/{tenant};
        // POST (multipart) barang/upload, datanama/upload/gambar, logo/upload.
        static bool TryFile(HttpListenerContext ctx, Request req)
        {
            string p = req.Path;
            string[] targets = { "/api/barang/download/thumbnail/", "/api/barang/download/", "/api/datanama/download/gambar/", "/api/logo/download/" };
            foreach (var t in targets)
            {
                if (!p.StartsWith(t)) continue;
                string id = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.Substring(t.Length));
                var rows = t.Contains("logo") ? Query(req.ConStr, "select logo as gambar from company")
                    : t.Contains("datanama") ? Query(req.ConStr, "select gambar from cards where noindex = @p0", id)
                    : Query(req.ConStr, "select gambar from inventory where noindex = @p0", id);
                string b64 = rows.Count == 0 ? "" : Str(rows[0]["GAMBAR"]);
                byte[] bytes = b64 == "" ? new byte[0] : Convert.FromBase64String(b64);
                ctx.Response.StatusCode = bytes.Length == 0 ? 404 : 200;
                ctx.Response.ContentType = "application/octet-stream";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                return true;
            }
            if (p == "/api/barang/upload" || p == "/api/datanama/upload/gambar" || p == "/api/logo/upload")
            {
                var form = Multipart(ctx.Request.ContentType, req.Raw);
                form.TryGetValue("file", out var file);
                string id = form.TryGetValue("idbarang", out var v) ? Encoding.UTF8.GetString(v) : form.TryGetValue("idnama", out v) ? Encoding.UTF8.GetString(v) : "logo";
                using (var con = Open(req.ConStr))
                {
                    if (p == "/api/logo/upload" || id == "logo") Execute(con, null, "update company set logo = @p0", file);
                    else if (p.StartsWith("/api/datanama")) Execute(con, null, "update cards set gambar = @p0 where noindex = @p1", file, id);
                    else Execute(con, null, "update inventory set gambar = @p0, isimageexists = 1 where noindex = @p1", file, id);
                }
                byte[] ok = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(Reply.Ok(new JArray())));
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(ok, 0, ok.Length);
                ctx.Response.Close();
                return true;
            }
            return false;
        }

        static Dictionary<string, byte[]> Multipart(string contentType, byte[] body)
        {
            var parts = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
            int bi = (contentType ?? "").IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (bi < 0) return parts;
            string text = Encoding.GetEncoding(28591).GetString(body);
            foreach (var part in text.Split(new[] { "--" + contentType.Substring(bi + 9).Trim('"') }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headEnd < 0) continue;
                var name = System.Text.RegularExpressions.Regex.Match(part.Substring(0, headEnd), "name=\"([^\"]*)\"");
                if (!name.Success) continue;
                string content = part.Substring(headEnd + 4);
                if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
                parts[name.Groups[1].Value] = Encoding.GetEncoding(28591).GetBytes(content);
            }
            return parts;
        }
    }
}
