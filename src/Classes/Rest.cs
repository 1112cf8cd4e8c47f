/*
 * Low-level HTTP helpers that send the Authorization header exactly as given, with no scheme
 * added. They pick the endpoint from RequestType and return the response body as text. Post writes
 * a JSON body and Get sends none. Because HttpWebRequest.GetResponse throws WebException for error
 * statuses, failures reach the caller as exceptions.
 */
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Windows.Forms;
using RestSharp.Authenticators;
using RestSharp;

namespace BravoTix.Classes
{
    class Rest
    {
        public static string Post(string Token, string json, RequestType RT)
        {
            string Url = "";
            // For Post, Message maps to /v1/bulkmessages and Balance to /v1. Get swaps them.
            switch (RT)
            {
                case RequestType.Message:
                    Url = $"{eCommLib.Constants.SMSBaseURL}/v1/bulkmessages";
                    break;
                case RequestType.Balance:
                    Url = $"{eCommLib.Constants.SMSBaseURL}/v1";
                    break;
            }
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";
            httpWebRequest.Accept = "application/json";
            httpWebRequest.PreAuthenticate = true;
            // The caller must include any scheme such as "Bearer " in Token.
            httpWebRequest.Headers.Add("Authorization", Token);
            // The body must be written and the stream closed before GetResponse sends the request.
            using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                return streamReader.ReadToEnd();
            }
        }
        public static string Get(string Token, RequestType RT)
        {
            string Url = "";
            switch (RT)
            {
                case RequestType.Message:
                    Url = $"{eCommLib.Constants.SMSBaseURL}/v1";
                    break;
                case RequestType.Balance:
                    Url = $"{eCommLib.Constants.SMSBaseURL}/v1/Balance";
                    break;
            }
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "GET";
            httpWebRequest.Accept = "application/json";
            httpWebRequest.PreAuthenticate = true;
            httpWebRequest.Headers.Add("Authorization", Token);
            HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                return streamReader.ReadToEnd();
            }
        }
        public enum RequestType
        {
            Message,
            Balance
        }
    }
}
