using System.Collections.Specialized;
using RestSharp;

namespace BriviVan
{
    /// <summary>
    /// Sends form fields and files to the service as one multipart request, with the same
    /// company-code and token headers as the other service calls.
    /// </summary>
    class UploadService
    {
        public static string sendHttpRequest(string url, NameValueCollection data, NameValueCollection files)
        {
            RestClient _restClient = new RestClient(url);
            RestRequest _request = new RestRequest(Method.POST);
            _restClient.AddDefaultHeader("company-code", MyDB.tenant);
            _restClient.AddDefaultHeader("Authorization", "Bearer " + MyDB.token);
            _request.AlwaysMultipartFormData = true;
            foreach (string key in data.AllKeys)
                _request.AddParameter(key, data[key]);
            foreach (string key in files.AllKeys)
                _request.AddFile(key, files[key]);
            IRestResponse _response = _restClient.Execute(_request);
            return _response.Content;
        }
    }
}
