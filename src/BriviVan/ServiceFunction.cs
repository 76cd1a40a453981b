/*
 * Sends the desktop client's requests to the backend with RestSharp, building every call from
 * static MyDB settings: service or login URL, tenant sent as company-code, and bearer token. MyDB
 * must hold current values before any call, since each method reads them when it runs. The four
 * mizanfunction methods post an empty request and turn a JSON status of 1 into a shown message and
 * false. login picks a reachable login URL through CheckUrl and returns the raw reply. The
 * callServicePost variants post a caller-built JSON string to /api/<name> and return the body, or
 * "[]" after showing the error.
 */
using System;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;

namespace BriviVan
{
    public class ServiceFunction
    {
        /// <summary>
        /// Returns true with "code name" whenever any HTTP reply arrives, such as "200 OK" or "404
        /// NotFound". It returns false with the exception text when no reply arrives, for example
        /// on a DNS failure or the 5000 ms timeout. Only WebException is caught, so an unparseable
        /// url throws out of this method.
        /// </summary>
        public static (bool success, string message) CheckUrl(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Timeout = 5000;
                req.Method = "GET";
                req.AllowAutoRedirect = true;

                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                    // Request succeeded
                    return (true, $"{(int)resp.StatusCode} {resp.StatusCode}");
                }
            }
            catch (WebException ex)
            {
                // ex.Response is null when no HTTP reply came back at all, and that case falls
                // through to the false result below.
                if (ex.Response is HttpWebResponse httpResp)
                {
                    // Request reached the server and got an HTTP status
                    // Even 404/500 means the server is reachable
                    return (true, $"{(int)httpResp.StatusCode} {httpResp.StatusCode}");
                }

                // Request failed completely
                return (false, ex.Message);
            }
        }

        /// <summary>
        /// Runs the setglobalvar function by posting an empty body with the tenant and bearer
        /// headers, then parsing the reply as a JSON object and reading its status. A status of 1
        /// shows the reply's message and returns false; any other value returns true. Non-JSON
        /// content, a missing message field or a network error throws inside the try, shows the
        /// exception text and returns false.
        /// </summary>
        public static bool SetGlobalVar()
        {
            bool status = false;
            try
            {
                // SecurityProtocol is a process-wide static, so this setting also applies to later
                // requests from methods that set none themselves, such as callServicePost.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(MyDB.ServiceUrl + "/api/mizanfunction/setglobalvar");

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                IRestResponse response = client.Execute(request);
                String strres = response.Content;
                // Parse throws on an empty or non-JSON body, which lands in the catch below.
                JObject jsonObj = JObject.Parse(strres);

                Int32 valstatus = MyConvert.ToInt32(jsonObj["status"]);
                // Example: {"status":1,"message":"X"} shows X and returns false, while a status
                // converting to anything other than 1 returns true.
                if (valstatus == 1)
                {
                    MessageBox.Show(jsonObj["message"].ToString());
                    status = false;
                }
                else
                {
                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                MessageBox.Show(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// Same request-and-status flow as SetGlobalVar, aimed at the setsetupprogram function.
        /// </summary>
        public static bool SetSetupProgram()
        {
            bool status = false;
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(MyDB.ServiceUrl + "/api/mizanfunction/setsetupprogram");

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                IRestResponse response = client.Execute(request);
                String strres = response.Content;
                JObject jsonObj = JObject.Parse(strres);

                Int32 valstatus = MyConvert.ToInt32(jsonObj["status"]);
                if (valstatus == 1)
                {
                    MessageBox.Show(jsonObj["message"].ToString());
                    status = false;
                }
                else
                {
                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                MessageBox.Show(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// Same request-and-status flow as SetGlobalVar, aimed at the sethakaksesuser function.
        /// </summary>
        public static bool SetHakAksesUser()
        {
            bool status = false;
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(MyDB.ServiceUrl + "/api/mizanfunction/sethakaksesuser");

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                IRestResponse response = client.Execute(request);
                String strres = response.Content;
                JObject jsonObj = JObject.Parse(strres);

                Int32 valstatus = MyConvert.ToInt32(jsonObj["status"]);
                if (valstatus == 1)
                {
                    MessageBox.Show(jsonObj["message"].ToString());
                    status = false;
                }
                else
                {
                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                MessageBox.Show(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// Same request-and-status flow as SetGlobalVar, aimed at the tutupbukubulanan function.
        /// </summary>
        public static bool TutupBukuBulanan()
        {
            bool status = false;
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(MyDB.ServiceUrl + "/api/mizanfunction/tutupbukubulanan");

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                IRestResponse response = client.Execute(request);
                String strres = response.Content;
                JObject jsonObj = JObject.Parse(strres);

                Int32 valstatus = MyConvert.ToInt32(jsonObj["status"]);
                if (valstatus == 1)
                {
                    MessageBox.Show(jsonObj["message"].ToString());
                    status = false;
                }
                else
                {
                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                MessageBox.Show(ex.Message);
            }
            return status;
        }

        /// <summary>
        /// Posts username and password as a JSON body along with the tenant and current token
        /// headers. It returns the raw response text unparsed, or an empty string after showing the
        /// error together with the URL that was used.
        /// </summary>
        public static string login(string valUsername, string valPassword)
        {
            string strres;
            var url = MyDB.UrlLogin;
            // CheckUrl treats any HTTP status as reachable, so UrlLogin2 is used only when
            // UrlLogin gives no HTTP answer within 5000 ms. This probe adds a GET round trip
            // before every login.
            var (ok, msg) = CheckUrl(url);
            if (ok) url = MyDB.UrlLogin;
            else url = MyDB.UrlLogin2;

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(url);

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                var param = new
                {
                    username = valUsername,
                    password = valPassword
                };
                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();
                request.AddJsonBody(param);
                IRestResponse response = client.Execute(request);
                strres = response.Content.ToString();
            }
            catch (Exception ex)
            {
                strres = "";
                MessageBox.Show("login " + Environment.NewLine + ex.Message + Environment.NewLine + url);
            }
            return strres;
        }

        /// <summary>
        /// Posts bodyParam, already a JSON string, and returns the body exactly as received. There
        /// is no status check, so an HTTP error reply's body comes back like a success. Only a null
        /// body or an exception becomes "[]", an empty JSON array.
        /// </summary>
        public static string callServicePost(string bodyParam, string namafungsi)
        {
            string strres = "";
            try
            {
                // TrimEnd avoids a doubled slash, so a ServiceUrl of "srv/" with namafungsi
                // "items" gives "srv/api/items".
                var client = new RestClient(MyDB.ServiceUrl.TrimEnd('/') + "/api/" + namafungsi);

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");
                // Only this variant sends the app-version and app-platform headers.
                client.AddDefaultHeader("app-version", BraviviaEdition.BraviviaReleaseVersion);
                client.AddDefaultHeader("app-platform", "desktop");

                var request = new RestRequest();
                request.Timeout = 20000;

                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");

                //Always clear parameters before adding body
                request.Parameters.Clear();

                // Body
                request.AddParameter("application/json", bodyParam, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);
                strres = response.Content ?? "[]";
                return strres;
            }
            catch (Exception ex)
            {
                MessageBox.Show("callServicePost error:\n" + ex.ToString());
                strres = "[]";
                return strres;
            }
        }

        /// <summary>
        /// A stricter variant with the same URL building and JSON body. A null response, a
        /// transport error or any status outside 200-299 is thrown, and the catch turns it into a
        /// MessageBox with the full exception and a "[]" result. Example: a 500 reply gives sc =
        /// 500, fails the range check, and the caller gets "[]" instead of the error body.
        /// </summary>
        public static string callServicePost1(string bodyParam, string namafungsi)
        {
            string strres = "";
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Build URL
                var url = MyDB.ServiceUrl.TrimEnd('/') + "/api/" + namafungsi;

                var client = new RestClient(url);
                client.Timeout = 20000; // hard cap

                var request = new RestRequest(Method.POST);
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Content-Type", "application/json");

                // Default headers belong to the client and are applied when Execute runs, so
                // adding them after the request is created still sends them.
                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                request.AddParameter("application/json", bodyParam, ParameterType.RequestBody);

                var response = client.Execute(request);

                if (response == null)
                {
                    throw new Exception("No response from server (response == null).");
                }

                // RestSharp-level failure (timeout, DNS fail, etc.)
                if (response.ErrorException != null)
                {
                    throw new Exception("Request error: " + response.ErrorMessage, response.ErrorException);
                }

                // HTTP-level failure
                int sc = (int)response.StatusCode;
                if (sc < 200 || sc >= 300)
                {
                    string msg =
                        "HTTP " + sc + " " + response.StatusDescription +
                        "\nContent: " + response.Content;

                    // The message keeps the status and the body, so the MessageBox shows what the
                    // server returned.
                    throw new Exception(msg);
                }

                strres = response.Content ?? "[]";
                return strres;
            }
            catch (Exception ex)
            {
                MessageBox.Show("callServicePost error:\n" + ex.ToString());
                strres = "[]";
                return strres;
            }
        }

        /// <summary>
        /// Posts to ServiceUrl + "/api/" + namafungsi without trimming a trailing slash and returns
        /// the body with no status check. Any exception, including a null Content reaching
        /// ToString, shows only the exception message and yields "[]".
        /// </summary>
        public static string callServicePost2(string bodyParam, string namafungsi)
        {
            string strres = "";
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var client = new RestClient(MyDB.ServiceUrl + "/api/" + namafungsi);

                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = Method.POST;

                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();
                request.AddParameter("application/json", bodyParam, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);
                String strres1 = response.Content;
                strres = strres1.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                strres = "[]";
            }
            return strres;
        }

        /// <summary>
        /// Sends a doUpdate notification to the fixed push endpoint for the group room named by
        /// MyDB.tenant and does not read the reply. status never changes from its initial value, so
        /// the method returns false whether or not the push went through.
        /// </summary>
        public static bool PushWebSocket()
        {
            bool status = false;
            try
            {
                try
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    var client = new RestClient("https://push.example/admin/socket-connection/push-notif");
                    var request = new RestRequest();
                    var param = new
                    {
                        authorization = "YOUR_PUSH_AUTHORIZATION",
                        room_type = "group",
                        room_id = MyDB.tenant,
                        method = "doUpdate"
                    };
                    request.Method = Method.POST;
                    request.AddHeader("Accept", "application/json");
                    request.Parameters.Clear();
                    request.AddJsonBody(param);
                    IRestResponse response = client.Execute(request);
                    String strres = response.Content;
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
            return status;
        }
    }
}
