/*
 * Reports whether the configured service URL answers: no active network or an empty URL returns
 * false at once, otherwise a single GET decides.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BriviVan
{
    /// <summary>
    /// Online means the service named in the settings answers within the timeout.
    /// </summary>
    class NetCheck
    {
        public static async Task<bool> HasInternetAsync(int timeoutMs)
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() || MyDB.ServiceUrl == "")
                return false;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromMilliseconds(timeoutMs);
                    // Any response, even an error status, counts as online; timeouts and
                    // connection failures throw and yield false.
                    await client.GetAsync(MyDB.ServiceUrl);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
