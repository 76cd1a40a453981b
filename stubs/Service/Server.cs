// Stand-in for the maker's HTTP service (the server behind MyDB.ServiceUrl + "/api/..." that BriviVan
// talks to for all its data). It listens on 127.0.0.1, runs the posted SQL on the Firebird database of the
// tenant named by the "company-code" header and answers {status, message, data} the way the callers in
// BriviVan (FirebirdAccess, ServiceFunction, MyFunction, the forms) read it. Settings: Service.ini beside the
// exe or named as the first argument ([SERVICE] PORT, [TENANT] <company-code>=<server>:<path>,
// [DATABASE] USER, PASSWORD).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan.Service
{
    public class Reply
    {
        public int status;
        public string message = "";
        public JToken data = new JArray();
        // The columns of a query that found no rows (name and .NET type), so the client's table still has them.
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JArray columns;

        public static Reply Ok(JToken data, string message = "") => new Reply { data = data ?? new JArray(), message = message };
        public static Reply Error(string message) => new Reply { status = 1, message = message };
    }

    public class Request
    {
        public string Tenant;
        public string ConStr;
        public string Path;
        public string Body;
        public byte[] Raw;
        public NameValueLookup Query;
        public JObject Json => json ??= string.IsNullOrWhiteSpace(Body) ? new JObject() : JObject.Parse(Body);
        private JObject json;
    }

    public class NameValueLookup
    {
        private readonly System.Collections.Specialized.NameValueCollection values;
        public NameValueLookup(System.Collections.Specialized.NameValueCollection values) { this.values = values; }
        public string this[string name] => values[name] ?? "";
    }

    public static partial class Server
    {
        static readonly Dictionary<string, string> Tenants = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly ConcurrentDictionary<string, string> Tokens = new ConcurrentDictionary<string, string>();
        static string dbUser = "SYSDBA", dbPassword = "masterkey";

        public static int Main(string[] args)
        {
            string iniPath = args.Length > 0 ? args[0] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Service.ini");
            var ini = ReadIni(iniPath);
            int port = int.Parse(Get(ini, "SERVICE", "PORT", "5080"));
            dbUser = Get(ini, "DATABASE", "USER", dbUser);
            dbPassword = Get(ini, "DATABASE", "PASSWORD", dbPassword);
            if (ini.TryGetValue("TENANT", out var tenants))
                foreach (var t in tenants) Tenants[t.Key] = t.Value;

            MessagesAsErrors();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Service listening on http://127.0.0.1:" + port + "/ for " + string.Join(", ", Tenants.Keys));
            while (true)
            {
                var ctx = listener.GetContext();
                Task.Run(() => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            Reply reply;
            int code = 200;
            try
            {
                var req = new Request
                {
                    Path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(),
                    Tenant = ctx.Request.Headers["company-code"] ?? "",
                    Query = new NameValueLookup(HttpUtility.ParseQueryString(ctx.Request.Url.Query))
                };
                using (var ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    req.Raw = ms.ToArray();
                    req.Body = Encoding.UTF8.GetString(req.Raw);
                }
                if (!Tenants.TryGetValue(req.Tenant, out var db) && (db = NewTenant(req.Tenant)) == null)
                    reply = Reply.Error("company-code '" + req.Tenant + "' tidak terdaftar");
                else
                {
                    int colon = db.IndexOf(':');
                    req.ConStr = new FbConnectionStringBuilder
                    {
                        DataSource = db.Substring(0, colon), Database = db.Substring(colon + 1), Port = 3050,
                        UserID = dbUser, Password = dbPassword, Charset = "UTF8"
                    }.ToString();
                    if (req.Path == "/api/login")
                        reply = Login(req);
                    else if (!Tokens.TryGetValue(BearerToken(ctx.Request.Headers["Authorization"]), out var tokenTenant) ||
                             !string.Equals(tokenTenant, req.Tenant, StringComparison.OrdinalIgnoreCase))
                    {
                        code = 401;
                        reply = Reply.Error("Unauthorized");
                    }
                    else if (TryFile(ctx, req))
                        return;
                    else
                        reply = Dispatch(req);
                }
            }
            catch (Exception ex)
            {
                reply = Reply.Error(ex.Message);
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
                ctx.Response.StatusCode = code;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        // A company made by File > Buat Data Baru after the service started: its database file is named by its
        // company code (<code>.fdb, the save dialog's extension) beside the databases of the listed companies.
        static string NewTenant(string code)
        {
            if (code == "" || code.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0) return null;
            lock (Tenants)
            {
                foreach (var known in Tenants.Values.ToList())
                {
                    int colon = known.IndexOf(':');
                    string dir = System.IO.Path.GetDirectoryName(known.Substring(colon + 1));
                    foreach (var name in new[] { code + ".fdb", code + ".FDB", code.ToLowerInvariant() + ".fdb", code.ToUpperInvariant() + ".FDB" })
                        if (File.Exists(System.IO.Path.Combine(dir, name)))
                            return Tenants[code] = known.Substring(0, colon + 1) + System.IO.Path.Combine(dir, name);
                }
            }
            return null;
        }

        static string BearerToken(string header)
        {
            header = header ?? "";
            return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : "";
        }

        static Reply Dispatch(Request req)
        {
            string p = req.Path;
            switch (p)
            {
                case "/api/exec":
                case "/api/runscript":
                    RunScript(req.ConStr, Decode((string)req.Json["query"]));
                    return Reply.Ok(new JArray());
                case "/api/getdata":
                    string sql = Decode((string)req.Json["query"]);
                    var rows = Query(req.ConStr, sql);
                    return rows.Count > 0 ? Reply.Ok(rows) : new Reply { columns = QueryColumns(req.ConStr, sql) };
                case "/api/getmultiquery":
                    var data = new JObject();
                    foreach (var prop in req.Json.Properties())
                        data[prop.Name.ToLowerInvariant()] = Query(req.ConStr, (string)prop.Value);
                    return Reply.Ok(data);
                case "/api/getquery":
                    return Reply.Ok(RunReportQueries(req.ConStr, req.Json));
            }
            if (p.StartsWith("/api/mizanfunction/")) return MizanFunction(req, p.Substring("/api/mizanfunction/".Length));
            if (p.StartsWith("/api/postingtransaksi/")) return PostingTransaksi(req, p.Substring("/api/postingtransaksi/".Length));
            return Domain(req, p.Substring("/api/".Length));
        }

        // The client sends the SQL of exec/getdata through HttpUtility.UrlEncode.
        static string Decode(string value) => HttpUtility.UrlDecode(value ?? "", Encoding.UTF8);

        static Reply Login(Request req)
        {
            string user = (string)req.Json["username"] ?? "", password = (string)req.Json["password"] ?? "";
            // USERPWD as BriviVan's own screens write and check it (frmInputPengguna, frmGantiPassword).
            var rows = Query(req.ConStr, "select noindex, username, nama from users where username = @p0 and userpwd = @p1",
                user, BriviVan.Crypto.EncryptString(password));
            if (rows.Count == 0)
                return Reply.Error("Username atau password salah");
            string token = Guid.NewGuid().ToString("N");
            Tokens[token] = req.Tenant;
            return Reply.Ok(new JObject
            {
                ["token"] = token,
                ["userid"] = rows[0]["NOINDEX"],
                ["username"] = rows[0]["USERNAME"],
                ["nama"] = rows[0]["NAMA"]
            }, "Login berhasil");
        }

        // ---------------------------------------------------------------- database

        public static FbConnection Open(string conStr)
        {
            var con = new FbConnection(conStr);
            con.Open();
            return con;
        }

        public static JArray Query(string conStr, string sql, params object[] args)
        {
            using (var con = Open(conStr))
                return Query(con, null, sql, args);
        }

        public static JArray Query(FbConnection con, FbTransaction tx, string sql, params object[] args)
        {
            var rows = new JArray();
            using (var cmd = new FbCommand(sql.Trim().TrimEnd(';').Trim(), con, tx))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new JObject();
                        for (int i = 0; i < r.FieldCount; i++) row[r.GetName(i)] = ToJson(r.GetValue(i));
                        rows.Add(row);
                    }
            }
            return rows;
        }

        // The columns a query returns, typed as the client's JSON reader types them from a row (ToJson below).
        static JArray QueryColumns(string conStr, string sql)
        {
            var cols = new JArray();
            using (var con = Open(conStr))
            using (var cmd = new FbCommand(sql.Trim().TrimEnd(';').Trim(), con))
            using (var r = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
                for (int i = 0; i < r.FieldCount; i++)
                {
                    var t = r.GetFieldType(i);
                    var type = t == typeof(short) || t == typeof(int) || t == typeof(long) || t == typeof(bool) ? typeof(long)
                        : t == typeof(decimal) || t == typeof(float) || t == typeof(double) ? typeof(double) : t == typeof(DateTime) ? t : typeof(string);
                    cols.Add(new JObject { ["name"] = r.GetName(i), ["type"] = type.FullName });
                }
            return cols;
        }

        // Numbers with a fraction come out as JSON floats (1.0), whole-number types as integers: the
        // callers type their table columns from the first row (mjson.toDataTable, DataTableConverter).
        static JToken ToJson(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return JValue.CreateNull();
                case decimal d: return new JValue((double)d);
                case float f: return new JValue((double)f);
                case double d: return new JValue(d);
                case short s: return new JValue((long)s);
                case int i: return new JValue((long)i);
                case long l: return new JValue(l);
                case DateTime dt: return new JValue(dt);
                case TimeSpan ts: return new JValue(ts.ToString());
                case byte[] b: return new JValue(Convert.ToBase64String(b));
                case bool b: return new JValue(b ? 1 : 0);
                default: return new JValue(v.ToString());
            }
        }

        public static int Execute(FbConnection con, FbTransaction tx, string sql, params object[] args)
        {
            using (var cmd = new FbCommand(sql, con, tx))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
        }

        // A script of statements split the way isql splits them; all in one transaction, which a COMMIT in
        // the script ends and begins anew. Any error rolls back what is not yet committed.
        public static void RunScript(string conStr, string script)
        {
            using (var con = Open(conStr))
            {
                var tx = con.BeginTransaction();
                try
                {
                    RunScript(con, ref tx, script);
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        public static void RunScript(FbConnection con, ref FbTransaction tx, string script)
        {
            var parsed = new FbScript(script);
            parsed.Parse();
            foreach (var st in parsed.Results)
            {
                switch (st.StatementType)
                {
                    case SqlStatementType.SetAutoDDL:
                    case SqlStatementType.SetNames:
                    case SqlStatementType.SetSQLDialect:
                        continue;
                    case SqlStatementType.Commit:
                        tx.Commit();
                        tx = con.BeginTransaction();
                        continue;
                }
                if (string.IsNullOrWhiteSpace(st.Text)) continue;
                Execute(con, tx, st.Text);
            }
        }

        // Reporting.RunJsonReport: every object of the report's JSON that holds an "sql" text gets the rows
        // of that query as "data".
        static JToken RunReportQueries(string conStr, JToken node)
        {
            if (node is JObject o)
            {
                foreach (var p in o.Properties().ToList())
                {
                    if (p.Name.Equals("sql", StringComparison.OrdinalIgnoreCase) && p.Value.Type == JTokenType.String)
                        o["data"] = Query(conStr, (string)p.Value);
                    else
                        RunReportQueries(conStr, p.Value);
                }
            }
            else if (node is JArray a)
                foreach (var item in a) RunReportQueries(conStr, item);
            return node;
        }

        // ---------------------------------------------------------------- settings

        static Dictionary<string, Dictionary<string, string>> ReadIni(string path)
        {
            var result = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> section = null;
            foreach (var raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    result[line.Trim('[', ']')] = section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                else if (section != null && line.Contains("=") && !line.StartsWith(";"))
                    section[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return result;
        }

        static string Get(Dictionary<string, Dictionary<string, string>> ini, string section, string key, string fallback) =>
            ini.TryGetValue(section, out var s) && s.TryGetValue(key, out var v) && v != "" ? v : fallback;
    }
}
