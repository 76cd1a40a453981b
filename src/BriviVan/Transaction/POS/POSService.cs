/*
 * Pulls master data, item lookups, transaction numbers and product detail tables from a remote PHP
 * service and writes master data into the local Firebird database. Every request goes by HTTP POST
 * to client-set.php on the host in MyDB.ipVPS. Each request carries the company and computer ids,
 * a req_type naming the operation, and a JSON payload in req. ImportAllDataMaster fetches many
 * tables in one call and passes each to ImportData. ImportData turns the rows into one script of
 * UPDATE OR INSERT statements and runs it through FirebirdAccess.RunSQLScript. The class keeps no
 * state of its own; everything shared comes from the static MyDB, Variables and UserAkses
 * settings.
 */
using MyComponents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// All members are static, and each call builds a new RestClient and request, so calls do not
    /// depend on each other except through the local database.
    /// </summary>
    class POSService
    {
        /// <summary>
        /// Returns true only for a non-empty name made of ASCII letters, digits, '_' and '$' that
        /// starts with an ASCII letter. For example "KODE_BARANG" and "ACC$1" pass, while "NAMA
        /// BARANG", "1X" and "" fail.
        /// </summary>
        private static bool IsPlainIdentifier(string name)
        {
            // The c >= 128 test runs before char.IsLetter, so Unicode letters such as 'é', which
            // IsLetter would accept, are rejected and only A–Z and a–z can start a name.
            if (string.IsNullOrEmpty(name) || name[0] >= 128 || !char.IsLetter(name[0]))
                return false;
            foreach (char c in name)
            {
                // Each remaining character gets the same ASCII limit, and only letters, digits,
                // '_' and '$' are allowed.
                if (c >= 128 || !(char.IsLetterOrDigit(c) || c == '_' || c == '$'))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one UPDATE OR INSERT statement per row of dt, with column names taken from dt's
        /// columns and values formatted by column name and column type. It joins all statements
        /// into one script and runs that script once at the end, so a row that fails to format
        /// stops the whole table before anything is sent.
        /// </summary>
        private static void ImportData(DataTable dt, string tableName)
        {
            try
            {
                // getNamaField and getNilaiField are reset for every row. scriptSql grows across
                // all rows of the table.
                string getNamaField = "", getNilaiField = "", scriptSql = "";
                int MaxStr = 0;
                

                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    getNilaiField = "";
                    getNamaField = "";

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // goto NoName jumps to the empty label at the bottom of the column loop
                        // and bypasses the append step, so the column is left out of the statement
                        // entirely. This exclusion applies only to STOCKPERGUDANG.
                        if (tableName.ToUpper() == "STOCKPERGUDANG" && dt.Columns[i].ToString() == "LASTUPDATE")
                        {
                            goto NoName;
                        }

                        object fieldName = null, fieldValue = null;

                        Type jenisfield = dt.Columns[i].DataType;

                        //jika fieldname = gambar, maka abaikan sementara
                        if (dt.Columns[i].ToString() == "GAMBAR")
                        {
                            goto NoName;
                        }

                        // JUMLAHPOIN is skipped for every table, not only for one.
                        if (dt.Columns[i].ToString() == "JUMLAHPOIN")
                            goto NoName;

                        // EXDATE gets its own parsing here. The string and DateTime branches below
                        // test for EXDATE and leave it alone, so they do not overwrite this value.
                        if (dt.Columns[i].ToString() == "EXDATE")
                        {
                            fieldValue = dt.Rows[x].ItemArray[i];
                            // DBNull.ToString() returns "", so a database null takes the else
                            // branch and is written as SQL null.
                            if (fieldValue.ToString() != "")
                            {
                                string xDate = "";
                                
                                // Keeps only the non-space characters at positions 0–9.
                                // "2015-06-18 00:00:00" becomes "2015-06-18", and "06/18/2015
                                // 12:00" becomes "06/18/2015".
                                for (int j = 0; j < fieldValue.ToString().Length; j++)
                                {
                                    if (fieldValue.ToString()[j].ToString() != " " && j < 10)
                                        xDate = xDate + fieldValue.ToString()[j].ToString();
                                }

                                // If the first ten characters are all spaces, xDate stays empty
                                // and fieldName stays null, so the column is omitted from the row.
                                if (xDate != "")
                                {
                                    DateTime DateStr;
                                    int mypart1 = -1, mypart2 = -1, mypart3 = -1;
                                    // Convert.ToDateTime parses using the current culture. A text
                                    // it cannot read falls through to the fixed-position parse in
                                    // the catch block.
                                    try
                                    {
                                        DateStr = Convert.ToDateTime(xDate);
                                    }
                                    catch (Exception ex)
                                    {
                                        // The fallback reads month from positions 0–1, day from
                                        // 3–4 and year from 6–9, so "06/18/2015" becomes new
                                        // DateTime(2015, 6, 18). A text shorter than ten
                                        // characters or with an out-of-range month or day throws
                                        // here, and the outer catch passes that exception on.
                                        mypart1 = MyConvert.ToInt32(xDate[0].ToString() + xDate[1].ToString());
                                        mypart2 = MyConvert.ToInt32(xDate[3].ToString() + xDate[4].ToString());
                                        mypart3 = MyConvert.ToInt32(xDate[6].ToString() + xDate[7].ToString() + xDate[8].ToString() + xDate[9].ToString());
                                        DateStr = new DateTime(mypart3, mypart1, mypart2);
                                    }

                                    string theDate = "";

                                    // Rebuilds the date as year, month and day joined by '-', with
                                    // month and day passed through MyFunction.GetNoJurnal with the
                                    // "00" pattern. The result is quoted as an SQL literal on the
                                    // next lines.
                                    theDate = DateStr.Year.ToString() + "-" + MyFunction.GetNoJurnal(DateStr.Month, "00") + "-" + MyFunction.GetNoJurnal(DateStr.Day, "00");
                                    fieldName = dt.Columns[i];
                                    fieldValue = "'" + theDate + "'";
                                }
                            }
                            else
                            {
                                fieldName = dt.Columns[i];
                                fieldValue = "null";
                            }
                        }

                        // String columns other than EXDATE come here. TIMETRANS is trimmed as a
                        // time, and every other string column is copied with quotes replaced.
                        if (jenisfield == typeof(string) && dt.Columns[i].ToString() != "EXDATE")
                        {
                            if (dt.Columns[i].ToString() == "TIMETRANS")
                            {
                                fieldValue = dt.Rows[x].ItemArray[i];
                                string fvekstr = "";

                                // Keeps the characters at positions 0–7 and drops any '.' among
                                // them. "12:34:56.789" becomes "12:34:56".
                                for (int j = 0; j < fieldValue.ToString().Length; j++)
                                {
                                    if (fieldValue.ToString()[j].ToString() != "." && j < 8)
                                    {
                                        fvekstr = fvekstr + fieldValue.ToString()[j].ToString();
                                    }

                                }

                                fieldValue = fvekstr;

                                if (fieldValue.ToString() != "")
                                {
                                    fieldName = dt.Columns[i];
                                    // Single quotes are doubled here, which is the SQL escape for
                                    // quotes inside a literal.
                                    fieldValue = "'" + fieldValue.ToString().Replace("'", "''") + "'";
                                }
                                // Whether the value is empty or not, control jumps straight to the
                                // NoName label at the end of the column loop.
                                goto NoName;
                            }
                            else
                            {
                                // Taking ToString() turns DBNull into "", which the empty check
                                // below writes as null.
                                fieldValue = dt.Rows[x].ItemArray[i].ToString();
                                string strhasil = "";
                                // Each single quote is replaced with a backtick rather than
                                // escaped. "Toko 'A'" is stored as 'Toko `A`'.
                                for (int j = 0; j < fieldValue.ToString().Length; j++)
                                {
                                    if (fieldValue.ToString()[j].ToString() != "'")
                                        strhasil = strhasil + fieldValue.ToString()[j].ToString();
                                    else
                                        strhasil = strhasil + "`";
                                }

                                fieldValue = strhasil;

                                // An empty string and a database null both end up as SQL null in
                                // the target table.
                                if (fieldValue.ToString() != "")
                                {
                                    fieldName = dt.Columns[i];
                                    fieldValue = "'" + fieldValue + "'";
                                }
                                else
                                {
                                    fieldName = dt.Columns[i];
                                    fieldValue = "null";
                                }
                            }

                        }

                        // The time of day is always dropped here. Values that are not EXDATE are
                        // parsed with MyConvert.ToDate.
                        if (jenisfield == typeof(DateTime) && dt.Columns[i].ToString() != "EXDATE")
                        {
                            fieldValue = dt.Rows[x].ItemArray[i];
                            if (fieldValue.ToString() != "")
                            {
                                //tanggaltransaksi "2015-06-18 00:00:00.0000"

                                DateTime tanggaltransaksi = MyConvert.ToDate(fieldValue);
                                string tglFormat = "";
                                // When the hour is not zero, the date is followed by a literal "
                                // 00:00:00", otherwise the date is written alone. So 2015-06-18
                                // 14:30 becomes '2015-06-18 00:00:00', and 2015-06-18 00:45
                                // becomes '2015-06-18'.
                                if (tanggaltransaksi.Hour != 0)
                                    tglFormat = tanggaltransaksi.Year.ToString() + "-" + MyFunction.GetNoJurnal(tanggaltransaksi.Month, "00") + "-" + MyFunction.GetNoJurnal(tanggaltransaksi.Day, "00") + " 00:00:00";
                                else
                                    tglFormat = tanggaltransaksi.Year.ToString() + "-" + MyFunction.GetNoJurnal(tanggaltransaksi.Month, "00") + "-" + MyFunction.GetNoJurnal(tanggaltransaksi.Day, "00");
                                fieldName = dt.Columns[i];
                                fieldValue = "'" + tglFormat + "'";
                            }
                            else
                            {
                                fieldName = dt.Columns[i];
                                fieldValue = "null";
                            }
                        }

                        // Integer values are written unquoted in their ToString() form, for
                        // example 42 becomes 42.
                        if ((jenisfield == typeof(int)) || (jenisfield == typeof(short)) || (jenisfield == typeof(int)) || (jenisfield == typeof(Int64)))
                        {
                            fieldValue = dt.Rows[x].ItemArray[i];
                            if (fieldValue.ToString() != "")
                            {
                                fieldName = dt.Columns[i];
                                fieldValue = fieldValue.ToString();
                            }
                            else
                            {
                                fieldName = dt.Columns[i];
                                fieldValue = "null";
                            }
                        }

                        // InvariantCulture forces '.' as the decimal separator, so 1234.5 is
                        // written as 1234.5. A culture using ',' would write 1234,5, which the
                        // comma-separated value list would split into two values.
                        if ((jenisfield == typeof(double)) || (jenisfield == typeof(decimal)))
                        {
                            fieldValue = dt.Rows[x].ItemArray[i];
                            if (fieldValue.ToString() != "")
                            {
                                fieldName = dt.Columns[i];
                                fieldValue = Convert.ToString(fieldValue, CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                fieldName = dt.Columns[i];
                                fieldValue = "null";
                            }
                        }

                        // A column whose type matches none of the branches above, such as bool,
                        // never gets a fieldName and is left out of the statement.
                        if (fieldName != null)
                        {
                            // Column names go into the SQL unquoted, so any name that fails
                            // IsPlainIdentifier aborts the whole table with
                            // InvalidOperationException.
                            if (!IsPlainIdentifier(fieldName.ToString()))
                                throw new InvalidOperationException("Invalid column name in " + tableName + ": " + fieldName.ToString());
                            // Every name and value is prefixed with ", ". The two lists stay in
                            // step because they are appended together.
                            getNamaField = getNamaField + ", " + fieldName.ToString();
                            getNilaiField = getNilaiField + ", " + fieldValue.ToString();
                        }

                    NoName: { }

                    }

                    // Strips the leading ", " from both lists. If a row added no column at all,
                    // both strings are empty and Remove(0, 2) throws ArgumentOutOfRangeException.
                    getNamaField = getNamaField.Remove(0, 2);
                    getNilaiField = getNilaiField.Remove(0, 2);

                    // Firebird's UPDATE OR INSERT ... MATCHING updates the row whose key columns
                    // match and inserts one otherwise, so re-importing the same data does not
                    // duplicate rows. The key is (kodebarang, gudang) for STOCKPERGUDANG, ACC_CODE
                    // for ACC, DEPTID for DEPARTMENT and NOINDEX for every other table.
                    if (tableName.ToUpper() == "STOCKPERGUDANG")
                        scriptSql = scriptSql + "UPDATE OR INSERT INTO " + tableName + " (" + getNamaField + ") values (" + getNilaiField + ") MATCHING (kodebarang, gudang); " + System.Environment.NewLine;
                    else if (tableName.ToUpper() == "ACC")
                        scriptSql = scriptSql + "UPDATE OR INSERT INTO " + tableName + " (" + getNamaField + ") values (" + getNilaiField + ") MATCHING (ACC_CODE); " + System.Environment.NewLine;
                    else if (tableName.ToUpper() == "DEPARTMENT")
                        scriptSql = scriptSql + "UPDATE OR INSERT INTO " + tableName + " (" + getNamaField + ") values (" + getNilaiField + ") MATCHING (DEPTID); " + System.Environment.NewLine;
                    else
                        scriptSql = scriptSql + "UPDATE OR INSERT INTO " + tableName + " (" + getNamaField + ") values (" + getNilaiField + ") MATCHING (NOINDEX); " + System.Environment.NewLine;

                    
                }

                // The whole table is sent as one script, and an empty table (no rows) makes no
                // call at all.
                if(scriptSql != "")
                    FirebirdAccess.RunSQLScript(scriptSql);
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller, so ImportAllDataMaster stops at the
                // first table that fails.
                throw ex;
            }
        }


        /// <summary>
        /// Sends the local result of SQLGroup.selectTable for 35 tables in one request. The reply
        /// holds one serialized DataTable per table name, and each table is written locally through
        /// ImportData. Returns the decoded response text.
        /// </summary>
        public static string ImportAllDataMaster()
        {
            string ResultStr = "";

            // The property names here must match the keys read back from the response below,
            // because each key is looked up by the same name.
            JObject req = new JObject
            {
                new JProperty("USERS_POSITION", SQLGroup.selectTable("USERS_POSITION")),
                new JProperty("USERS", SQLGroup.selectTable("USERS")),
                new JProperty("VERSI", SQLGroup.selectTable("VERSI")),
                new JProperty("SETUPPROGRAM",SQLGroup.selectTable("SETUPPROGRAM")),
                new JProperty("PREFIK",SQLGroup.selectTable("PREFIK")),
                new JProperty("SHIPVIA", SQLGroup.selectTable("SHIPVIA")),
                new JProperty("DEPARTMENT", SQLGroup.selectTable("DEPARTMENT")),
                new JProperty("CURRENCY", SQLGroup.selectTable("CURRENCY")),
                new JProperty("COMPANY", SQLGroup.selectTable("COMPANY")),
                new JProperty("ACC_CLASS", SQLGroup.selectTable("ACC_CLASS")),
                new JProperty("ACC_PARENT", SQLGroup.selectTable("ACC_PARENT")),
                new JProperty("ACC_DETAIL", SQLGroup.selectTable("ACC_DETAIL")),
                new JProperty("ACC_CONFIG", SQLGroup.selectTable("ACC_CONFIG")),
                new JProperty("GOLONGAN",SQLGroup.selectTable("GOLONGAN")),
                new JProperty("GUDANG",SQLGroup.selectTable("GUDANG")),
                new JProperty("PAJAK",SQLGroup.selectTable("PAJAK")),
                new JProperty("H_SERVICE", SQLGroup.selectTable("H_SERVICE")),
                new JProperty("LIMITGUDANG_USER", SQLGroup.selectTable("LIMITGUDANG_USER")),
                new JProperty("LIMITGUDANG_POSITION", SQLGroup.selectTable("LIMITGUDANG_POSITION")),
                new JProperty("LIMITDEPT_USER", SQLGroup.selectTable("LIMITDEPT_USER")),
                new JProperty("LIMITDEPT_POSITION",SQLGroup.selectTable("LIMITDEPT_POSITION")),
                new JProperty("KELTRANS",SQLGroup.selectTable("KELTRANS")),
                new JProperty("JOB_STATUS",SQLGroup.selectTable("JOB_STATUS")),
                new JProperty("JOB_DESC",SQLGroup.selectTable("JOB_DESC")),
                new JProperty("POS_VOUCHER",SQLGroup.selectTable("POS_VOUCHER")),
                new JProperty("POS_SETTINGPOIN",SQLGroup.selectTable("POS_SETTINGPOIN")),
                new JProperty("POS_KELKASMASUKLAIN",SQLGroup.selectTable("POS_KELKASMASUKLAIN")),
                new JProperty("POS_KELKASKELUARLAIN",SQLGroup.selectTable("POS_KELKASKELUARLAIN")),
                new JProperty("POS_BAYARDENGAN",SQLGroup.selectTable("POS_BAYARDENGAN")),
                new JProperty("PENGANTARAN",SQLGroup.selectTable("PENGANTARAN")),
                new JProperty("CARDS_KLASIFIKASI",SQLGroup.selectTable("CARDS_KLASIFIKASI")),
                new JProperty("UOM",SQLGroup.selectTable("UOM")),
                new JProperty("INVBRAND",SQLGroup.selectTable("INVBRAND")),
                new JProperty("INV_LOCATION",SQLGroup.selectTable("INV_LOCATION")),
                new JProperty("INVENTORY_GROUP2",SQLGroup.selectTable("INVENTORY_GROUP2"))
            };


            // The same URL is given to RestClient as its base and to RestRequest as its resource.
            // Every method in this class uses this pattern.
            string ip = MyDB.ipVPS;
            string url = "http://" + ip + "/" + MyDB.PHPServiceName + "/client-set.php";
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.POST);

            // id_company and id_computer identify the caller, and req_type chooses the server
            // operation.
            request.AddParameter("id_company", MyDB.idCompany);
            request.AddParameter("id_computer", MyDB.idClient);
            request.AddParameter("req_type", "getrowcountalltable");

            request.AddParameter("req", req.ToString());
            IRestResponse response = client.Execute(request);

            // The whole body is passed through FirebirdAccess.decodeValue before parsing.
            // GetDTItemScan and GetMultiProduk instead parse the raw body and decode only the
            // fields.
            ResultStr = FirebirdAccess.decodeValue(response.Content);

            JObject jsonResponse = JObject.Parse(ResultStr);

            // Each table value is decoded again and deserialized into a DataTable.
            // JObject.GetValue returns null for a missing key, so a table absent from the reply
            // makes ToString() throw, and nothing here catches that.
            DataTable dtuserposition = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("USERS_POSITION").ToString()), typeof(DataTable));
            DataTable dtusers = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("USERS").ToString()), typeof(DataTable));
            DataTable dtversi = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("VERSI").ToString()), typeof(DataTable));
            DataTable dtSetupProgram = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("SETUPPROGRAM").ToString()), typeof(DataTable));
            DataTable dtprefik = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("PREFIK").ToString()), typeof(DataTable));
            DataTable dtshipvia = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("SHIPVIA").ToString()), typeof(DataTable));
            DataTable dtDept = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("DEPARTMENT").ToString()), typeof(DataTable));
            DataTable dtcurrency = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("CURRENCY").ToString()), typeof(DataTable));
            DataTable dtcompany = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("COMPANY").ToString()), typeof(DataTable));
            DataTable dtAccClass = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("ACC_CLASS").ToString()), typeof(DataTable));
            DataTable dtAccParent = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("ACC_PARENT").ToString()), typeof(DataTable));
            DataTable dtAccDetail = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("ACC_DETAIL").ToString()), typeof(DataTable));
            DataTable dtAccConfig = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("ACC_CONFIG").ToString()), typeof(DataTable));
            DataTable dtgolongan = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("GOLONGAN").ToString()), typeof(DataTable));
            DataTable dtgudang = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("GUDANG").ToString()), typeof(DataTable));
            DataTable dtpajak = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("PAJAK").ToString()), typeof(DataTable));
            DataTable dtserv = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("H_SERVICE").ToString()), typeof(DataTable));
            

            DataTable dtGdUS = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("LIMITGUDANG_USER").ToString()), typeof(DataTable));
            DataTable dtGdPos = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("LIMITGUDANG_POSITION").ToString()), typeof(DataTable));
            DataTable dtDpUS = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("LIMITDEPT_USER").ToString()), typeof(DataTable));
            DataTable dtDpPos = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("LIMITDEPT_POSITION").ToString()), typeof(DataTable));

            

            DataTable dtKeltrans = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("KELTRANS").ToString()), typeof(DataTable));
            DataTable dtJobStatus = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("JOB_STATUS").ToString()), typeof(DataTable));
            DataTable dtJobDesc = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("JOB_DESC").ToString()), typeof(DataTable));

            DataTable dtPOSVoucher = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("POS_VOUCHER").ToString()), typeof(DataTable));
            DataTable dtPOSSettingPOIN = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("POS_SETTINGPOIN").ToString()), typeof(DataTable));
            DataTable dtPOSKELKASMASUKLAIN = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("POS_KELKASMASUKLAIN").ToString()), typeof(DataTable));
            DataTable dtPOSKELKASKELUARLAIN = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("POS_KELKASKELUARLAIN").ToString()), typeof(DataTable));
            DataTable dtPOSBAYARDENGAN = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("POS_BAYARDENGAN").ToString()), typeof(DataTable));
            DataTable dtPENGANTARAN = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("PENGANTARAN").ToString()), typeof(DataTable));

            DataTable dtCardsKlasifikasi = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("CARDS_KLASIFIKASI").ToString()), typeof(DataTable));
            DataTable dtuom = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("UOM").ToString()), typeof(DataTable));
            DataTable dtinvbrand = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("INVBRAND").ToString()), typeof(DataTable));
            DataTable dtinvLoc = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("INV_LOCATION").ToString()), typeof(DataTable));
            DataTable dtinvgroup2 = (DataTable)JsonConvert.DeserializeObject(FirebirdAccess.decodeValue(jsonResponse.GetValue("INVENTORY_GROUP2").ToString()), typeof(DataTable));

            // Tables are imported one after another in this order, and each ImportData call runs
            // its own script. If one call throws, the tables before it have already been run and
            // the ones after it are not imported.
            ImportData(dtuserposition, "USERS_POSITION");
            ImportData(dtusers, "USERS");
            ImportData(dtversi, "VERSI");
            ImportData(dtSetupProgram, "SETUPPROGRAM");
            ImportData(dtprefik, "PREFIK");
            ImportData(dtshipvia, "SHIPVIA");
            ImportData(dtDept, "DEPARTMENT");
            ImportData(dtcurrency, "CURRENCY");
            ImportData(dtcompany, "COMPANY");
            ImportData(dtAccClass, "ACC_CLASS");
            ImportData(dtAccParent, "ACC_PARENT");
            ImportData(dtAccDetail, "ACC_DETAIL");
            ImportData(dtAccConfig, "ACC_CONFIG");
            ImportData(dtgolongan, "GOLONGAN");
            ImportData(dtgudang, "GUDANG");
            ImportData(dtpajak, "PAJAK");
            ImportData(dtserv, "H_SERVICE");
            ImportData(dtGdUS, "LIMITGUDANG_USER");
            ImportData(dtGdPos, "LIMITGUDANG_POSITION");
            ImportData(dtDpUS, "LIMITDEPT_USER");
            ImportData(dtDpPos, "LIMITDEPT_POSITION");
            ImportData(dtKeltrans, "KELTRANS");
            ImportData(dtJobStatus, "JOB_STATUS");
            ImportData(dtJobDesc, "JOB_DESC");

            ImportData(dtPOSVoucher, "POS_VOUCHER");
            ImportData(dtPOSSettingPOIN, "POS_SETTINGPOIN");
            ImportData(dtPOSKELKASMASUKLAIN, "POS_KELKASMASUKLAIN");
            ImportData(dtPOSKELKASKELUARLAIN, "POS_KELKASKELUARLAIN");
            ImportData(dtPOSBAYARDENGAN, "POS_BAYARDENGAN");
            ImportData(dtPENGANTARAN, "PENGANTARAN");
            

            ImportData(dtCardsKlasifikasi, "CARDS_KLASIFIKASI");
            ImportData(dtuom, "UOM");
            ImportData(dtinvbrand, "INVBRAND");
            ImportData(dtinvLoc, "INV_LOCATION");
            ImportData(dtinvgroup2, "INVENTORY_GROUP2");

            // Calls SQLGroup.getRowCountTable for seven more tables and collects the results in a
            // JObject keyed by table name.
            JObject jsonRowRes = new JObject
            {
                new JProperty("CARDS", SQLGroup.getRowCountTable("CARDS")),
                new JProperty("CARDS_LOCATION", SQLGroup.getRowCountTable("CARDS_LOCATION")),
                new JProperty("INVENTORY_GROUP", SQLGroup.getRowCountTable("INVENTORY_GROUP")),
                new JProperty("INVENTORY", SQLGroup.getRowCountTable("INVENTORY")),
                new JProperty("UOM_MULTI", SQLGroup.getRowCountTable("UOM_MULTI")),
                new JProperty("HARGAJUAL", SQLGroup.getRowCountTable("HARGAJUAL")),
                new JProperty("INVLOCATION_DETAIL",SQLGroup.getRowCountTable("INVLOCATION_DETAIL"))
            };

            // Returns the decoded text of the whole response, not the imported tables.
            return ResultStr;
        }

        /// <summary>
        /// Looks up an item by the scanned or typed text in cari, limited to the default warehouse
        /// and the user's department and warehouse limits. Returns the item table, with the found
        /// item id and the search results in the out parameters. It never throws: any failure shows
        /// a message and returns empty results.
        /// </summary>
        public static DataTable GetDTItemScan(string cari, out string idBarang, out DataTable dtCari)
        {
            DataTable ResRow = new DataTable();
            try
            {
                JObject req = new JObject
                {
                    new JProperty("itemscan", cari),
                    new JProperty("idgudang", Variables.DefaultGudang),
                    new JProperty("limitdept", UserAkses.LimitDept),
                    new JProperty("limitgudang", UserAkses.LimitGudang),
                };

                string ip = MyDB.ipVPS;
                string url = "http://" + ip + "/" + MyDB.PHPServiceName + "/client-set.php";
                var client = new RestClient(url);
                var request = new RestRequest(url, Method.POST);

                request.AddParameter("id_company", MyDB.idCompany);
                request.AddParameter("id_computer", MyDB.idClient);
                request.AddParameter("req_type", "getdtitemscan");


                request.AddParameter("req", req.ToString());
                IRestResponse response = client.Execute(request);

                // The raw body is parsed without an overall decode, and only the dtitem and dtcari
                // fields are decoded.
                string ResultStr = response.Content;

                
                JObject jsonResponse = JObject.Parse(ResultStr);

                string dtitem = FirebirdAccess.decodeValue(jsonResponse.GetValue("dtitem").ToString());
                string dtitem_cari = FirebirdAccess.decodeValue(jsonResponse.GetValue("dtcari").ToString());

                // idBarang is the idbarang property as text, and it is assigned before the tables
                // are deserialized.
                idBarang = jsonResponse.GetValue("idbarang").ToString();
                dtCari = (DataTable)JsonConvert.DeserializeObject(dtitem_cari, typeof(DataTable));

                ResRow = (DataTable)JsonConvert.DeserializeObject(dtitem, typeof(DataTable));

                return ResRow;
            }
            catch (Exception ex)
            {
                // Any failure, such as a network error, bad JSON or a missing key, shows this
                // message box, and the method then returns normally.
                MyMessageBox.Show("GetDTItemScan(string cari, out string idBarang)" + Environment.NewLine + ex.Message);
            }
            // The out parameters are reset, and ResRow is still the empty table created at the
            // top. Callers therefore get an empty table, "" and a null dtCari.
            idBarang = "";
            dtCari = null;
            return ResRow; 
        }

        /// <summary>
        /// Asks the server for the next transaction number for a transaction group, year, month and
        /// department. Returns the decoded response text, with the sequence number in nourut and
        /// the formatted number in noref. Nothing is caught here, so network or parse errors reach
        /// the caller.
        /// </summary>
        public static string GetNomorTransaksi(int idkeltrans, int tahun, int bulan, int iddept, out int nourut, out string noref)
        {
            string ResultStr = "";

            JObject req = new JObject
            {
                new JProperty("idkeltrans", idkeltrans),
                new JProperty("tahun", tahun),
                new JProperty("bulan", bulan),
                new JProperty("iddept", iddept),
            };


            string ip = MyDB.ipVPS;
            string url = "http://" + ip + "/" + MyDB.PHPServiceName + "/client-set.php";
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.POST);

            request.AddParameter("id_company", MyDB.idCompany);
            request.AddParameter("id_computer", MyDB.idClient);
            request.AddParameter("req_type", "getnomortransaksi");


            request.AddParameter("req", req.ToString());
            IRestResponse response = client.Execute(request);

            // Unlike GetDTItemScan, the whole body is decoded before parsing.
            ResultStr = FirebirdAccess.decodeValue(response.Content);

            JObject jsonResponse = JObject.Parse(ResultStr);
            // nourut comes from no_urut and noref from no_transaksi. The full decoded text is
            // returned so callers can read any other fields.
            nourut = MyConvert.ToInt32(jsonResponse.GetValue("no_urut"));
            noref = MyConvert.ToStr(jsonResponse.GetValue("no_transaksi"));
            return ResultStr;
        }

        /// <summary>
        /// Reports a sequence number for a transaction group, year, month and department to the
        /// server under req_type insertnomorgagal. It takes the same keys as GetNomorTransaksi plus
        /// nourut, such as the number that method returned.
        /// </summary>
        public static string InsertNomorGagal(int idkeltrans, int nourut, int tahun, int bulan, int iddept)
        {
            string ResultStr = "";

            JObject req = new JObject
            {
                new JProperty("idkeltrans", idkeltrans),
                new JProperty("nourut", nourut),
                new JProperty("tahun", tahun),
                new JProperty("bulan", bulan),
                new JProperty("iddept", iddept),
            };


            string ip = MyDB.ipVPS;
            string url = "http://" + ip + "/" + MyDB.PHPServiceName + "/client-set.php";
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.POST);

            request.AddParameter("id_company", MyDB.idCompany);
            request.AddParameter("id_computer", MyDB.idClient);
            request.AddParameter("req_type", "insertnomorgagal");


            request.AddParameter("req", req.ToString());
            IRestResponse response = client.Execute(request);

            // The reply is decoded but not parsed, and it is returned as is.
            ResultStr = FirebirdAccess.decodeValue(response.Content);
            
            return ResultStr;
        }

        /// <summary>
        /// Fetches three detail tables for one item in a single request: prices per group and unit,
        /// extra units with barcodes and multipliers, and storage locations per warehouse. The
        /// result is returned through the out parameters, and the return value is always "".
        /// </summary>
        public static string GetMultiProduk(string id, out DataTable dtHJ, out DataTable dtSatuan, out DataTable dtLokasi)
        {
            string ResultStr = "";

            // Doubling single quotes keeps the id inside the quoted literal, so "A'B" becomes
            // 'A''B'. A null id stays null, and concatenating it gives '', so the queries match an
            // empty key.
            string idSql = id == null ? null : id.Replace("'", "''");

            // Prices are joined to golongan for the group code and to uom for the unit code. They
            // are ordered by group, unit and then DARI, so the tiers of each group and unit come
            // out together.
            string q = "select hj.*, gol.kode_gol, u.kode as kode_satuan " +
            " from hargajual hj" +
            " inner join golongan gol on hj.golongan = gol.noindex" +
            " inner join uom u on hj.satuan = u.noindex where kodebarang='" + idSql + "' ORDER BY GOLONGAN, SATUAN, DARI ASC";

            // uom is joined twice under two aliases: once for the item's own unit and once for the
            // unit its multiplier refers to.
            string q2 = "select um.noindex, um.idbarang, um.idsatuan, uSatuan.kode as kodeSatuan, um.barcode, um.idsatuanpengali, uPengali.kode as kodeSatuanPengali, um.qtysatuanpengali " +
                        "from uom_multi um inner join uom uSatuan on um.idsatuan = usatuan.noindex inner join uom uPengali " +
                        "on um.idsatuanpengali = uPengali.noindex where idbarang = '" + idSql + "'";

            // Each location row is joined to its location, warehouse and item, so the result
            // carries codes and names instead of bare ids.
            string q3 = "select invlokd.noindex, INV.NOINDEX AS IDBARANG, invlok.noindex as IDLOKASI, invlok.kodelokasi, invlok.namalokasi, g.noindex as idgudang, g.namagudang from INVLOCATION_DETAIL invlokd " +
                    "inner join INV_LOCATION invlok on invlokd.idlokasi = invlok.noindex " +
                    "inner join GUDANG g on invlokd.idgudang = g.noindex " +
                    "inner join INVENTORY inv on invlokd.idbarang = inv.noindex where invlokd.idbarang = '" + idSql + "'";

            // The request carries the three query texts and the unescaped id.
            JObject req = new JObject
            {
                new JProperty("id", id),
                new JProperty("hargajual", q),
                new JProperty("satuan", q2),
                new JProperty("lokasi", q3)
            };


            string ip = MyDB.ipVPS;
            string url = "http://" + ip + "/" + MyDB.PHPServiceName + "/client-set.php";
            var client = new RestClient(url);
            var request = new RestRequest(url, Method.POST);

            request.AddParameter("id_company", MyDB.idCompany);
            request.AddParameter("id_computer", MyDB.idClient);
            request.AddParameter("req_type", "getmultiproduk");


            request.AddParameter("req", req.ToString());
            IRestResponse response = client.Execute(request);

            // The raw body is parsed directly, and only the three table fields are decoded.
            ResultStr = response.Content;

            JObject jsonResponse = JObject.Parse(ResultStr);
            string multiharga = FirebirdAccess.decodeValue(jsonResponse.GetValue("multiharga").ToString());
            string multisatuan = FirebirdAccess.decodeValue(jsonResponse.GetValue("multisatuan").ToString());
            string multilokasi = FirebirdAccess.decodeValue(jsonResponse.GetValue("multilokasi").ToString());
            
            // Each out table is deserialized from its decoded field. A missing key throws, and
            // nothing here catches it, so the exception goes to the caller.
            dtHJ = (DataTable)JsonConvert.DeserializeObject(multiharga, typeof(DataTable));
            dtSatuan = (DataTable)JsonConvert.DeserializeObject(multisatuan, typeof(DataTable));
            dtLokasi = (DataTable)JsonConvert.DeserializeObject(multilokasi, typeof(DataTable));

            // The success path always returns an empty string, so callers use only the out tables.
            return "";
        }
    }
}
