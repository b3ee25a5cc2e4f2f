// Stand-in for Indy's TIdHTTP: GET and form POST over HTTP with the framework's WebClient.
using System;
using System.Net;
using System.Text;

namespace IdHTTP
{
    public class TIdHTTP : IDisposable
    {
        readonly WebClient client = new WebClient { Encoding = Encoding.Default };

        public string Get(string AURL)
        {
            return client.DownloadString(AURL);
        }

        /// <summary>Posts the lines name=value of ASource as an urlencoded form and returns the reply.</summary>
        public string Post(string AURL, Borland.Vcl.TStrings ASource)
        {
            var body = new StringBuilder();
            for (int i = 0; i < ASource.Count; i++)
            {
                string line = ASource.get_Strings(i);
                int eq = line.IndexOf('=');
                if (body.Length > 0) body.Append('&');
                body.Append(eq < 0 ? Uri.EscapeDataString(line) : Uri.EscapeDataString(line.Substring(0, eq)) + "=" + Uri.EscapeDataString(line.Substring(eq + 1)));
            }
            client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            return client.UploadString(AURL, "POST", body.ToString());
        }

        public void Free() { Dispose(); }
        public void Dispose() { client.Dispose(); }
    }
}
