/*
 * Sends SQL text as HTTP POST requests to a web service and turns the JSON replies into strings,
 * success flags or DataTables. Each request builds a new RestSharp client on MyDB.ServiceUrl plus
 * an endpoint (/api/exec, /api/runscript or /api/getdata), URL-encodes the SQL through
 * encodeValue, and sends MyDB.tenant and MyDB.token as headers, so that shared MyDB state must be
 * set before any call. Writes (RunQuery and the HapusDataTable methods) go through RunSQLScript,
 * and reads go through GetFieldResult or GetDataTable. Most failures are shown in a MessageBox and
 * turned into a default result (false, "" or an empty table) instead of being thrown. Other
 * helpers convert between readers, JSON, DataTables and DataSets, and build NOINDEX key strings
 * from the clock plus random digits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime;
using System.Net;
using System.Text;
using System.Web;
using RestSharp;

namespace BriviVan
{
    /// <summary>
    /// Every member except setstrKoneksi is static, so callers use the class without creating an
    /// instance.
    /// </summary>
    class FirebirdAccess
    {
        /// <summary>
        /// Writes into the shared static MyDB fields, so the values reach every later caller in the
        /// process, not just this instance.
        /// </summary>
        public void setstrKoneksi(string server, string database, string user, string password)
        {
            MyDB.DBServer = server;
            MyDB.DBPath = database;
            MyDB.DBUSER = user;
            MyDB.DBPASSWORD = password;
        }

        /// <summary>
        /// Form-encodes with UTF-8 so the SQL survives as a JSON string value; for example "a
        /// b&amp;c" becomes "a+b%26c". On an exception it shows the input and returns "".
        /// </summary>
        public static string encodeValue(string value)
        {
            string encodedValue = "";
            try
            {
                encodedValue = HttpUtility.UrlEncode(value, System.Text.Encoding.UTF8);

            }
            catch (Exception ex)
            {

                MessageBox.Show("encodeValue" + Environment.NewLine + value + Environment.NewLine + ex.Message);
            }
            return encodedValue;
        }
        /// <summary>
        /// Reverses encodeValue on status and message fields from the service; a '+' becomes a
        /// space. On an exception it shows the input and returns "".
        /// </summary>
        public static string decodeValue(string value)
        {
            string decodedValue = "";
            try
            {
                decodedValue = HttpUtility.UrlDecode(value, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show("decodeValue" + Environment.NewLine + value + Environment.NewLine + ex.Message);
            }
            return decodedValue;
        }

        /// <summary>
        /// Deletes matching rows through RunQuery. The value is quoted with single quotes doubled,
        /// so O'Neil becomes 'O''Neil', and null is sent as ''. Table and column names are inserted
        /// as given.
        /// </summary>
        public static void HapusDataTable(string TableName, string ColumnName, string ColumnValue)
        {
            RunQuery("delete from " + TableName + " where " + ColumnName + " = '" + (ColumnValue ?? "").Replace("'", "''") + "'");
            
        }

        /// <summary>
        /// Same delete for an integer key. The number is written unquoted, for example "where ID =
        /// 42".
        /// </summary>
        public static void HapusDataTable(string TableName, string ColumnName, int ColumnValue)
        {

            RunQuery("delete from " + TableName + " where " + ColumnName + " = " + ColumnValue.ToString() + "");

        }
    /// <summary>
    /// Does not delete rows. It nulls the data columns of the rows that match Filter, leaving the
    /// first column and LASTUPDATE, NOINDEX, ID and DEPTID untouched. All UPDATE statements are
    /// joined with "; " and sent as one script.
    /// </summary>
    public static void HapusDataTableX(string TableName, string Filter)
      {
            string s = "";
          System.Data.DataTable dt = GetDataTable("select * from " + TableName + " where "+Filter);
          for (int i = 0; i < dt.Rows.Count; i++)
          {
             
              object ColName = null;
              object ColValue = null;
              string setText = "";

              // Starts at index 1, so the first column of the result is never set to null whatever
              // its name.
              for (int j = 1; j < dt.Columns.Count; j++)
              {

                  if (dt.Columns[j].ToString() == "LASTUPDATE")
                  {
                      continue;
                  }
                  else
                  {
                      if (dt.Columns[j].ToString() == "NOINDEX") continue;
                      if (dt.Columns[j].ToString() == "ID") continue;
                      if (dt.Columns[j].ToString() == "DEPTID") continue;

                      ColName = dt.Columns[j];
                      ColValue ="null";
                      if (ColName != null)
                      {
                          setText = setText + ", " + ColName.ToString() + " = null";
                      }
                  }
              }
                  // Strips the leading ", ". The table needs at least one column that is not
                  // skipped, because on an empty string Remove(0, 2) throws.
                  setText=setText.Remove(0, 2);

                  // Each statement reuses the whole Filter rather than a key of the current row,
                  // so three matching rows produce three identical UPDATE statements.
                  s=s+ "UPDATE " + TableName + " SET " + setText
                         + " WHERE " + Filter + "; ";
          }
          // If GetDataTable fails or finds no rows, s stays empty and no request is sent.
          if (s!="") RunSQLScript(s);
      }

        /// <summary>
        /// POSTs the script to /api/exec as {query, version} and returns true only when the reply's
        /// status decodes to "0". Any other status shows the decoded message and returns false.
        /// Network, parse or missing-field exceptions are shown and also give false.
        /// </summary>
        public static bool RunSQLScript(string sqlScript)
        {
            bool success = false;
            try
            {
                try
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    // A new client is made for every call, so the default headers added below are
                    // set once per request and do not pile up.
                    RestSharp.RestClient _restClient = new RestSharp.RestClient(MyDB.ServiceUrl + "/api/exec");
                    RestSharp.RestRequest _request = new RestSharp.RestRequest();
                    var requestParam = new
                    {
                        query = encodeValue(sqlScript),
                        version = BraviviaEdition.BraviviaReleaseVersion
                    };
                    _restClient.AddDefaultHeader("company-code", MyDB.tenant);
                    _restClient.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));
                    _request.Method = Method.POST;
                    _request.AddHeader("Accept", "application/json");
                    _request.Parameters.Clear();
                    _request.AddJsonBody(requestParam);
                    IRestResponse _response = _restClient.Execute(_request);
                    string raw_response = _response.Content;
                    Newtonsoft.Json.Linq.JObject json = Newtonsoft.Json.Linq.JObject.Parse(raw_response);
                    if (decodeValue(json["status"].ToString()) == "0")
                    {
                        success = true;
                    }
                    else
                    {
                        MessageBox.Show(decodeValue(json["message"].ToString()));
                        success = false;

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return success;
        }


        /// <summary>
        /// Same request and status handling as RunSQLScript, but posted to /api/runscript and
        /// without the version field.
        /// </summary>
        public static bool RunProcScript(string sqlScript)
        {
            bool success = false;
            try
            {
                try
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    RestSharp.RestClient _restClient = new RestSharp.RestClient(MyDB.ServiceUrl + "/api/runscript");
                    RestSharp.RestRequest _request = new RestSharp.RestRequest();
                    var requestParam = new
                    {
                        query = encodeValue(sqlScript)
                    };
                    _restClient.AddDefaultHeader("company-code", MyDB.tenant);
                    _restClient.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));
                    _request.Method = Method.POST;
                    _request.AddHeader("Accept", "application/json");
                    _request.Parameters.Clear();
                    _request.AddJsonBody(requestParam);
                    IRestResponse _response = _restClient.Execute(_request);
                    string raw_response = _response.Content;
                    Newtonsoft.Json.Linq.JObject json = Newtonsoft.Json.Linq.JObject.Parse(raw_response);
                    if (decodeValue(json["status"].ToString()) == "0")
                    {
                        success = true;
                    }
                    else
                    {
                        MessageBox.Show(decodeValue(json["message"].ToString()));
                        success = false;

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return success;
        }

        /// <summary>
        /// Only forwards to RunSQLScript and returns its success flag.
        /// </summary>
        public static bool RunQuery(string Sql)
        {
            return RunSQLScript(Sql);
        }



        /// <summary>
        /// Reads one field from the first row where FieldSearch equals the quoted value. It adds an
        /// active-row filter for INVENTORY (isactive) and CARDS (ISAKTIF), matching the table name
        /// without regard to case.
        /// </summary>
        public static string MyLookup(string FieldName, string TableName, string FieldSearch, string FiledSearchValue)
        {
            string res = "";
            string sql = "";
            sql = "Select " + FieldName + " from " + TableName + " Where " + FieldSearch + " = '" + (FiledSearchValue ?? "").Replace("'", "''") + "'";
            // Runs outside any try block, so a null TableName throws a NullReferenceException to
            // the caller instead of showing a message box.
            switch (TableName.ToUpper())
            {
                case "INVENTORY":
                    sql += " and isactive = 1";
                    break;

                case "CARDS":
                    sql += " AND ISAKTIF = 1";
                    break;

                default:
                    break;
            }

            return GetFieldResult(sql, FieldName);
        }

        /// <summary>
        /// POSTs the query to /api/getdata, parses "data" as an array and returns the named field
        /// of its first row as a string. An empty array gives "". Any failure shows the SQL in a
        /// message box and returns "", so callers cannot tell an error from a missing row.
        /// </summary>
        public static string GetFieldResult(string sql, string FieldResult)
        {
            string res = "";
            try
            {
                Debug.DebugTime("Start GetFieldResult - " + sql + Environment.NewLine);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                RestSharp.RestClient _restClient = new RestSharp.RestClient(MyDB.ServiceUrl + "/api/getdata");
                RestSharp.RestRequest _request = new RestSharp.RestRequest();
                var requestParam = new
                {
                    query = encodeValue(sql)
                };
                _restClient.AddDefaultHeader("company-code", MyDB.tenant);
                _restClient.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));
                _request.Method = Method.POST;
                _request.AddHeader("Accept", "application/json");
                _request.Parameters.Clear();
                _request.AddJsonBody(requestParam);
                IRestResponse _response = _restClient.Execute(_request);
                string raw_response = _response.Content;
                Newtonsoft.Json.Linq.JObject jsonParent = Newtonsoft.Json.Linq.JObject.Parse(raw_response);
                string jsonString = jsonParent["data"].ToString();
                Newtonsoft.Json.Linq.JArray jsonArray = Newtonsoft.Json.Linq.JArray.Parse(jsonString.ToString());
                // The key is upper-cased, so a call such as GetFieldResult(sql, "jumlah") reads
                // "JUMLAH" and needs the service to return upper-case keys. A missing key gives
                // null, its ToString throws, and the result falls back to "".
                if (jsonArray.ToString().Equals("[]")) res = "";
                else res = jsonArray[0][FieldResult.ToUpper()].ToString();

                Debug.DebugTime("End GetFieldResult " + Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("GetFieldResult " + sql + Environment.NewLine + ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Copies each column's name and type from the reader's schema, then reads every remaining
        /// row into the table. The reader is advanced to its end but not closed here.
        /// </summary>
        public static System.Data.DataTable DataReaderToDataTable(System.Data.IDataReader reader)
        {
            Debug.DebugTime("DataReaderToDataTable Start");
            System.Data.DataTable Table = new System.Data.DataTable();

            int FieldCount = reader.FieldCount;
            for (int i = 0; i < FieldCount; i++)
            {

                Table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
            }

            // BeginLoadData suspends notifications, index upkeep and constraints until
            // EndLoadData, which is why the row loop sits between the two calls.
            Table.BeginLoadData();
            object[] Values = new object[FieldCount];
            while (reader.Read())
            {
                reader.GetValues(Values);
                // One Values buffer is reused for every row. Passing true accepts each row, so it
                // ends in the Unchanged state.
                Table.LoadDataRow(Values, true);
            }

            Table.EndLoadData();
            Debug.DebugTime("DataReaderToDataTable End");

            return Table;
        }

        // convert ke datatable
        private static System.Data.DataTable JsonToDataTable(string json)
        {
            // Builds the table in two passes because rows may carry different property sets. The
            // first pass collects the union of column names. The second pass fills the rows, and a
            // property absent from a row stays DBNull there.
            System.Data.DataTable dt = new System.Data.DataTable();
            Newtonsoft.Json.Linq.JArray jArray = Newtonsoft.Json.Linq.JArray.Parse(json);
            // this loop is to check all columns of each row
            // to add new column to datatable 
            // because in json every row has their own columns

            foreach (Newtonsoft.Json.Linq.JToken row in jArray)
            {
                foreach (Newtonsoft.Json.Linq.JToken rowData in row)
                {
                    Newtonsoft.Json.Linq.JProperty jp = rowData as Newtonsoft.Json.Linq.JProperty;

                    if (jp == null) continue;

                    if (dt.Columns[jp.Name] == null)
                    {
                        // These code-like names are always string columns, so a value such as a
                        // numeric barcode is kept as text and not made a number.
                        switch (jp.Name)
                        {
                            case "NOINDEX":
                            case "BARCODE":
                            case "NOREF":
                            case "KODE":
                            case "KODEBARANG":
                            case "BOOLVALUE":
                            case "INTVALUE":
                            case "IDGOL":
                                dt.Columns.Add(jp.Name, typeof(string));
                                break;

                            default:
                                // Other columns get their type from the first row where they
                                // appear: an integer or float makes the column double, anything
                                // else makes it string.
                                if (jp.Value.Type == Newtonsoft.Json.Linq.JTokenType.Float || jp.Value.Type == Newtonsoft.Json.Linq.JTokenType.Integer)
                                    dt.Columns.Add(jp.Name, typeof(double));
                                else
                                    dt.Columns.Add(jp.Name, typeof(string));
                                break;
                        }
                    }
                }
            }

            foreach (Newtonsoft.Json.Linq.JToken row in jArray)
            {
                System.Data.DataRow dr = dt.NewRow();
                foreach (Newtonsoft.Json.Linq.JToken rowData in row)
                {
                    Newtonsoft.Json.Linq.JProperty jp = rowData as Newtonsoft.Json.Linq.JProperty;

                    if (jp == null) continue;

                    // Values are assigned as text and the DataRow converts them to the column
                    // type. A later row holding text that cannot be read as a number in a double
                    // column throws here.
                    dr[jp.Name] = jp.Value.ToString();
                }

                dt.Rows.Add(dr);
            }



            return dt;
        }
        /// <summary>
        /// Plain GET that returns the body decoded as UTF-8. Exceptions are not caught and reach
        /// the caller.
        /// </summary>
        public static string GetJsonFromUrl(string apiUrl)
        {
            WebClient webClient = new WebClient();
            webClient.Headers["Content-type"] = "application/json";
            webClient.Encoding = Encoding.UTF8;
            string result = webClient.DownloadString(apiUrl);
            return result;
        }

      
        /// <summary>
        /// Same /api/getdata request as GetDataTable, but with one attempt and a 30-second timeout.
        /// On any failure it shows the SQL and returns the empty table created at the start.
        /// </summary>
        public static System.Data.DataTable GetDataTable_old1(string Sql)
        {
          
            System.Data.DataTable dTable = new System.Data.DataTable();
            string _jsonString="";
            try
            {
               
                Debug.DebugTime("Start - GetDataTable" + Environment.NewLine + Sql + Environment.NewLine);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                RestSharp.RestClient _restClient = new RestSharp.RestClient(MyDB.ServiceUrl + "/api/getdata");
                RestSharp.RestRequest _request = new RestSharp.RestRequest();
                var requestParam = new
                {
                    query = encodeValue(Sql)
                };
                _restClient.AddDefaultHeader("company-code", MyDB.tenant);
                _restClient.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));
                _request.Method = Method.POST;
                _request.AddHeader("Accept", "application/json");
                _request.Parameters.Clear();
                _request.AddJsonBody(requestParam);
                _request.Timeout = 30000;

                IRestResponse _response = _restClient.Execute(_request);
                string raw_response = _response.Content;

                Newtonsoft.Json.Linq.JObject jsonParent = Newtonsoft.Json.Linq.JObject.Parse(raw_response);
                // A status of 1 is treated as a server-side error, and its message is raised so
                // the catch block below shows it.
                if (MyConvert.ToInt32(jsonParent["status"]) == 1)
                {
                    throw new Exception(jsonParent["message"].ToString());
                    
                }
                string jsonString = jsonParent["data"].ToString();

                // Json.NET's DataTable converter builds the columns and their types from the JSON
                // rows.
                dTable = (System.Data.DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(jsonString, typeof(System.Data.DataTable));

                return dTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show("GetDataTable " + Sql +Environment.NewLine+ ex.Message+ Environment.NewLine+_jsonString);
                return dTable;
            }


        }

        /// <summary>
        /// POSTs the query to /api/getdata with a 60-second timeout and makes up to three attempts.
        /// An attempt fails on a null or non-200 response, status 1, or a parse error. Once all
        /// attempts fail, the message is shown together with the URL and the caller gets a table
        /// with no rows.
        /// </summary>
        public static System.Data.DataTable GetDataTable(string Sql)
        {
            System.Data.DataTable dTable = new System.Data.DataTable();
            string URL = MyDB.ServiceUrl + "/api/getdata";
            int maxRetries = 3;
            int retryDelayMilliseconds = 2000;

            try
            {
                Debug.DebugTime("Start - GetDataTable" + Environment.NewLine + Sql + Environment.NewLine);

                // Attempts follow one another straight away; the first success leaves the loop
                // through the break.
                for (int attempt = 1; attempt <= maxRetries; attempt++)
                {
                    try
                    {
                        RestSharp.RestClient _restClient = new RestSharp.RestClient(URL);
                        RestSharp.RestRequest _request = new RestSharp.RestRequest();

                        var requestParam = new
                        {
                            query = encodeValue(Sql)
                        };

                        _restClient.AddDefaultHeader("company-code", MyDB.tenant);
                        _restClient.AddDefaultHeader("Authorization", "Bearer " + MyDB.token);
                        _request.Method = Method.POST;
                        _request.AddHeader("Accept", "application/json");
                        _request.Parameters.Clear();
                        _request.AddJsonBody(requestParam);
                        _request.Timeout = 60000;

                        IRestResponse _response = _restClient.Execute(_request);

                        // Validasi Response
                        if (_response == null || _response.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            throw new Exception("Gagal request. Status: " + (_response == null ? "" : _response.StatusCode.ToString()));
                        }

                        Newtonsoft.Json.Linq.JObject jsonParent = Newtonsoft.Json.Linq.JObject.Parse(_response.Content);

                        if (MyConvert.ToInt32(jsonParent["status"]) == 1)
                        {
                            throw new Exception(jsonParent["message"].ToString());
                        }

                        string jsonString = jsonParent["data"].ToString();

                        dTable = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(jsonString);
                        // An empty "data" array yields a table without columns. When the reply
                        // also has a "columns" array, each entry's name and a type resolved
                        // through Type.GetType are added, so callers still see the schema.
                        if (dTable.Columns.Count == 0 && jsonParent["columns"] is Newtonsoft.Json.Linq.JArray columns)
                            foreach (var c in columns) dTable.Columns.Add((string)c["name"], Type.GetType((string)c["type"]));


                        break; // sukses
                    }
                    catch (Exception ex)
                    {
                        // Errors from the first two attempts are dropped. Only the last one is
                        // raised again, keeping its message but not its type or stack.
                        if (attempt == maxRetries)
                        {
                            throw new Exception(ex.Message );
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + URL);
            }

            return dTable;
        }

        /// <summary>
        /// Returns true only if a single ping answers within 2000 ms. Any exception, such as no
        /// network stack, gives false.
        /// </summary>
        private static bool HasInternetConnection()
        {
            try
            {
                using (var ping = new System.Net.NetworkInformation.Ping())
                {
                    var reply = ping.Send("8.8.8.8", 2000); // Google DNS
                    return reply.Status == System.Net.NetworkInformation.IPStatus.Success;
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Writes the arguments to the console separated by spaces, then shows the string form of a
        /// two-element array, which is its type name. It always returns "".
        /// </summary>
        public static string MultipleGet(params object[] sql)
        {

            string res = "";

            for (int i = 0; i < sql.Length; i++)
            {
                Console.Write(sql[i] + " ");
            }
            Console.WriteLine();

            string[] sTest = new string[2];
            sTest[0] = "ABC";
            sTest[1] = "DEF";
            MessageBox.Show(sTest.ToString());

            return res;
        }

        /// <summary>
        /// Puts a copy of dt, named "Table1", into a new DataSet named "table" and returns it. The
        /// ds argument is never read before it is replaced.
        /// </summary>
        public static System.Data.DataSet DataTableToDataSet(System.Data.DataTable dt, System.Data.DataSet ds)
        {
            try
            {


                // Renames the caller's own table as well, because the name is set before Copy().
                dt.TableName = "Table1";
                ds = new System.Data.DataSet("table");
                ds.Tables.Clear();
                System.Data.DataTable newTable = dt.Copy();
                ds.Tables.Add(newTable);
                return ds;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return ds;

            }



        }

        /// <summary>
        /// Builds a key of the form DefaultDept + "-" + two-digit year, month, day, hour, minute,
        /// second, millisecond and five random digits. TableName is not used and no uniqueness
        /// check is made.
        /// </summary>
        public static string GetTableNoindex(string TableName)
        {
            DateTime _dateNow = DateTime.Now;
            // Takes characters 2 and 3 of the four-digit year, which are its last two digits.
            string _year = _dateNow.Year.ToString()[2].ToString() + _dateNow.Year.ToString()[3].ToString();
            string _month = MyFunction.GetNoJurnal(_dateNow.Month, "00");
            string _day = MyFunction.GetNoJurnal(_dateNow.Day, "00");
            string _hour = MyFunction.GetNoJurnal(_dateNow.Hour, "00");
            string _minute = MyFunction.GetNoJurnal(_dateNow.Minute, "00");
            string _second = MyFunction.GetNoJurnal(_dateNow.Second, "00");
            string _millisecond = MyFunction.GetNoJurnal(_dateNow.Millisecond, "000");
            Random _random = new Random();
            // Next(10000, 99999) has an exclusive upper bound, so the value is always 10000 to
            // 99998 and always has five digits.
            string _inc = MyFunction.GetNoJurnal(_random.Next(10000, 99999), "00000");

         
            string _noindex = Variables.DefaultDept.ToString() + "-" + _year + _month + _day + _hour + _minute + _second + _millisecond + _inc;

            // Pausing 10 ms makes two back-to-back calls read different millisecond values.
            System.Threading.Thread.Sleep(10);

            return _noindex;
        }
        /// <summary>
        /// Counts rows in TEMP_NOINDEX with this key. If any exist, it recursively tries a new key
        /// made of the dept, "-", the 16-digit yyyyMMddHHmmssff time and a three-digit random
        /// suffix, and repeats until the count is zero.
        /// </summary>
        private static string CekIndexExist(string TableName, string noindex)
        {
            string ret = noindex;
            System.Threading.Thread.Sleep(5);
            int x = MyConvert.ToInt32(GetFieldResult("select count(noindex) as jumlah from TEMP_NOINDEX where noindex='" + (noindex ?? "").Replace("'", "''") + "'", "jumlah"));
            // x is reset before the recursive call, so the loop body runs at most once. All
            // retrying happens through recursion.
            while (x > 0)
            {
                x = 0;
                Random _random = new Random();
                int _inc = _random.Next(1, 999);
                string _incText = MyFunction.GetNoJurnal(_inc, "000");
                // The 16 time digits plus 3 random digits make a 19-digit number that is converted
                // with ToInt64; a leading 2 from the year keeps it within the Int64 range.
                ret = CekIndexExist(TableName, Variables.DefaultDept.ToString() + "-" + MyConvert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmssff") + _incText));
                System.Threading.Thread.Sleep(5);
            }
            return ret;
        }


    }







}
