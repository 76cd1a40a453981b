/*
 * Defines immutable request bodies: each class takes every value through its constructor and
 * exposes it through get-only properties, which C# lets only the constructor assign.
 * DataJSaveCardsNew nests one DataJCards and one DataJCardsLokasi, so its body has a cards object
 * and a cards_location object. DataJDelede carries only the key of the record to delete, and
 * DataMultiQuery carries four SQL texts. No class checks or converts its values, so whatever the
 * caller passes is what gets serialized.
 */
namespace BriviVan.Data_Master
{
    // Bodies that frmDataCards posts to the service (datanama/insert, datanama/edit,
    // datanama/delete, getmultiquery). Property names are the JSON keys: the CARDS and
    // CARDS_LOCATION column names, and for getmultiquery the keys read back under "data".

    public class DataJCards
    {
        /// <summary>
        /// Parameters are positional and many share a type. Swapping two of them, such as golongan
        /// and gol2 or discontdays and duedays, still compiles and sends the values under the wrong
        /// keys. The order here follows the property order below.
        /// </summary>
        public DataJCards(string noindex, string kode, string nama, int tipe, object kurs, string golongan, string gol2,
            int deptid, int isaktif, string jabatan, string klasifikasi, double bataskredit, double komisi,
            string isindividual, string sex, string tanggal_lahir, string tempat_lahir, string agama, int discontdays,
            int duedays, double earlydiscont, int hargajualdarigolongan, int istambahkankomisisales,
            string akunkomisisales, string keterangan, string idsalesman, string c_pin, object c_idgudang,
            object c_deptid, string id_termofpayment)
        {
            this.noindex = noindex; this.kode = kode; this.nama = nama; this.tipe = tipe; this.kurs = kurs;
            this.golongan = golongan; this.gol2 = gol2; this.deptid = deptid; this.isaktif = isaktif;
            this.jabatan = jabatan; this.klasifikasi = klasifikasi; this.bataskredit = bataskredit; this.komisi = komisi;
            this.isindividual = isindividual; this.sex = sex; this.tanggal_lahir = tanggal_lahir;
            this.tempat_lahir = tempat_lahir; this.agama = agama; this.discontdays = discontdays; this.duedays = duedays;
            this.earlydiscont = earlydiscont; this.hargajualdarigolongan = hargajualdarigolongan;
            this.istambahkankomisisales = istambahkankomisisales; this.akunkomisisales = akunkomisisales;
            this.keterangan = keterangan; this.idsalesman = idsalesman; this.c_pin = c_pin; this.c_idgudang = c_idgudang;
            this.c_deptid = c_deptid; this.id_termofpayment = id_termofpayment;
        }

        /// <summary>
        /// noindex is a string even when the key is numeric, so it is written as text.
        /// </summary>
        public string noindex { get; }
        public string kode { get; }
        public string nama { get; }
        public int tipe { get; }
        /// <summary>
        /// kurs, c_idgudang and c_deptid are object-typed, so the caller decides whether a number,
        /// a string or null is written for them.
        /// </summary>
        public object kurs { get; }
        public string golongan { get; }
        public string gol2 { get; }
        public int deptid { get; }
        /// <summary>
        /// isaktif, hargajualdarigolongan and istambahkankomisisales are int while isindividual is
        /// a string, so the flags in this class are not all sent the same way.
        /// </summary>
        public int isaktif { get; }
        public string jabatan { get; }
        public string klasifikasi { get; }
        /// <summary>
        /// bataskredit, komisi and earlydiscont are double and are passed on exactly as given,
        /// without rounding.
        /// </summary>
        public double bataskredit { get; }
        public double komisi { get; }
        public string isindividual { get; }
        public string sex { get; }
        /// <summary>
        /// tanggal_lahir is a string, so its date format is whatever text the caller built.
        /// </summary>
        public string tanggal_lahir { get; }
        public string tempat_lahir { get; }
        public string agama { get; }
        public int discontdays { get; }
        public int duedays { get; }
        public double earlydiscont { get; }
        public int hargajualdarigolongan { get; }
        public int istambahkankomisisales { get; }
        public string akunkomisisales { get; }
        public string keterangan { get; }
        public string idsalesman { get; }
        public string c_pin { get; }
        public object c_idgudang { get; }
        public object c_deptid { get; }
        public string id_termofpayment { get; }
    }

    public class DataJCardsLokasi
    {
        /// <summary>
        /// All 36 parameters are strings, so the compiler cannot catch a value passed in the wrong
        /// slot. Each field comes in a base, 2 and 3 form, and the telp fields are grouped by the
        /// number after the underscore.
        /// </summary>
        public DataJCardsLokasi(string alamat, string alamat2, string alamat3, string kota, string kota2, string kota3,
            string zipcode, string zipcode2, string zipcode3, string state, string state2, string state3,
            string negara, string negara2, string negara3, string telp1_1, string telp2_1, string telp3_1,
            string telp1_2, string telp2_2, string telp3_2, string telp1_3, string telp2_3, string telp3_3,
            string fax, string fax2, string fax3, string email, string email2, string email3,
            string website, string website2, string website3, string cp1_1, string cp2_1, string cp3_1)
        {
            this.alamat = alamat; this.alamat2 = alamat2; this.alamat3 = alamat3;
            this.kota = kota; this.kota2 = kota2; this.kota3 = kota3;
            this.zipcode = zipcode; this.zipcode2 = zipcode2; this.zipcode3 = zipcode3;
            this.state = state; this.state2 = state2; this.state3 = state3;
            this.negara = negara; this.negara2 = negara2; this.negara3 = negara3;
            this.telp1_1 = telp1_1; this.telp2_1 = telp2_1; this.telp3_1 = telp3_1;
            this.telp1_2 = telp1_2; this.telp2_2 = telp2_2; this.telp3_2 = telp3_2;
            this.telp1_3 = telp1_3; this.telp2_3 = telp2_3; this.telp3_3 = telp3_3;
            this.fax = fax; this.fax2 = fax2; this.fax3 = fax3;
            this.email = email; this.email2 = email2; this.email3 = email3;
            this.website = website; this.website2 = website2; this.website3 = website3;
            this.cp1_1 = cp1_1; this.cp2_1 = cp2_1; this.cp3_1 = cp3_1;
        }

        public string alamat { get; }
        public string alamat2 { get; }
        public string alamat3 { get; }
        public string kota { get; }
        public string kota2 { get; }
        public string kota3 { get; }
        public string zipcode { get; }
        public string zipcode2 { get; }
        public string zipcode3 { get; }
        public string state { get; }
        public string state2 { get; }
        public string state3 { get; }
        public string negara { get; }
        public string negara2 { get; }
        public string negara3 { get; }
        public string telp1_1 { get; }
        public string telp2_1 { get; }
        public string telp3_1 { get; }
        public string telp1_2 { get; }
        public string telp2_2 { get; }
        public string telp3_2 { get; }
        public string telp1_3 { get; }
        public string telp2_3 { get; }
        public string telp3_3 { get; }
        public string fax { get; }
        public string fax2 { get; }
        public string fax3 { get; }
        public string email { get; }
        public string email2 { get; }
        public string email3 { get; }
        public string website { get; }
        public string website2 { get; }
        public string website3 { get; }
        /// <summary>
        /// Only the _1 forms of the cp fields exist, unlike the telp fields, which run from _1 to
        /// _3.
        /// </summary>
        public string cp1_1 { get; }
        public string cp2_1 { get; }
        public string cp3_1 { get; }
    }

    public class DataJSaveCardsNew
    {
        /// <summary>
        /// Both parts are stored as given; a null part stays null in the body.
        /// </summary>
        public DataJSaveCardsNew(DataJCards cards, DataJCardsLokasi cards_location)
        {
            this.cards = cards;
            this.cards_location = cards_location;
        }

        public DataJCards cards { get; }
        public DataJCardsLokasi cards_location { get; }
    }

    /// <summary>
    /// Holds only the key; the delete body carries no other field.
    /// </summary>
    public class DataJDelede
    {
        public DataJDelede(string noindex)
        {
            this.noindex = noindex;
        }

        public string noindex { get; }
    }

    public class DataMultiQuery
    {
        /// <summary>
        /// The four SQL texts are stored unchanged, each under its own key, so one request carries
        /// all four queries.
        /// </summary>
        public DataMultiQuery(string sqlkurs, string sqlgol, string sqlgol2, string sqldept)
        {
            this.sqlkurs = sqlkurs; this.sqlgol = sqlgol; this.sqlgol2 = sqlgol2; this.sqldept = sqldept;
        }

        public string sqlkurs { get; }
        public string sqlgol { get; }
        public string sqlgol2 { get; }
        public string sqldept { get; }
    }
}
