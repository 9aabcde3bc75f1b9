using System.IO;
using System.Net;

namespace DorneNia
{
    /// <summary>
    /// POSTs the request as JSON to url; response becomes the status code, "_", then the reply's body.
    /// </summary>
    public class APIRequest
    {
        public void callApi(string url, string request, ref string response)
        {
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
            web.Method = "POST";
            web.ContentType = "application/json";
            using (StreamWriter writer = new StreamWriter(web.GetRequestStream()))
                writer.Write(request);
            using (HttpWebResponse reply = (HttpWebResponse)web.GetResponse())
                response = (int)reply.StatusCode + "_" + new StreamReader(reply.GetResponseStream()).ReadToEnd();
        }
    }
}
