// Stand-in for the missing HttpProc.WebClient: the HTTP transport of SocketBIZ.SocketSendReceive
// (RequestType 0 in xml/RequestType.xml). It posts the message text as the body, in the form of
// SocketBIZ.RequestHeaders, and gives back the reply text.
using System.IO;
using System.Text;

namespace HttpProc
{
    public class WebClient
    {
        /// <summary>
        /// POSTs data (UTF-8, application/x-www-form-urlencoded, sent as it is) to url and
        /// returns the reply body as UTF-8 text.
        /// </summary>
        public string OpenRead(string url, string data)
        {
            byte[] body = Encoding.UTF8.GetBytes(data);
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = body.Length;
            using (Stream rs = request.GetRequestStream())
            {
                rs.Write(body, 0, body.Length);
            }
            using (System.Net.WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
