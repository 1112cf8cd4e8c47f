/*
 * Keeps an SMS API token in the first SMSConfigs row and signs in again when it has expired.
 * IsTokenValid checks the stored TokenDate against the current time, and GetToken() either returns
 * the stored token or fetches a new one and saves it with a one-day expiry. GetNewToken does the
 * same refresh without checking expiry first. The two-argument GetToken signs in over HTTP and
 * returns the token, or an empty string on failure.
 */
using eCommLib;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Net;
using System.Text;

namespace BravoTix.Classes
{
    public static class Token
    {
        public static bool IsTokenValid()
        {
            bool IsValid = false;
            using (var DBC = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                // Only the first row is read, and the comparison is strict, so a token expiring
                // exactly now counts as invalid.
                IsValid = (DBC.SMSConfigs.Select(x => x.TokenDate).FirstOrDefault() > DateTime.Now) ? true : false;
            }

            return IsValid;
        }

        public static string GetToken()
        {
            string TKN = "";

            if (IsTokenValid())
            {
                using (var DBC = new eCommDataContext(DbContexts.eCommDataConnString))
                {
                    TKN = DBC.SMSConfigs.Select(x => x.Token).FirstOrDefault();
                }
            }
            else
            {
                using (var DBC = new eCommDataContext(DbContexts.eCommDataConnString))
                {
                    // Assumes at least one SMSConfigs row exists; the first row is the one read
                    // and written.
                    var SMSConf = DBC.SMSConfigs.FirstOrDefault();
                    TKN = GetToken(SMSConf.SMSAPIID, SMSConf.SMSAPIKey);
                    SMSConf.Token = TKN;
                    // An empty string from a failed sign-in is stored as already expired, so the
                    // next call signs in again.
                    SMSConf.TokenDate = TKN == "" ? DateTime.Now : DateTime.Now.AddDays(1);
                    DBC.SubmitChanges();
                }
            }

            return TKN;
        }

        public static void GetNewToken()
        {
            string TKN = "";

            using (var DBC = new eCommDataContext(DbContexts.eCommDataConnString))
            {
                var SMSConf = DBC.SMSConfigs.FirstOrDefault();
                TKN = GetToken(SMSConf.SMSAPIID, SMSConf.SMSAPIKey);
                SMSConf.Token = TKN;
                // Same expiry rule as GetToken(), applied without checking whether the current
                // token is still valid.
                SMSConf.TokenDate = TKN == "" ? DateTime.Now : DateTime.Now.AddDays(1);
                DBC.SubmitChanges();
            }
        }

        public static string GetToken(string APIKey, string APISecret)
        {
            var client = new RestClient(eCommLib.Constants.SMSBaseURL);
            string strToken = "";

            string strCombined = APIKey + ":" + APISecret;
            // HTTP Basic credentials: for example, "id" and "key" are sent as the Base64 of
            // "id:key".
            string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(strCombined));

            var request = new RestRequest("/v1/Authentication");
            request.AddHeader("Authorization", "Basic " + encoded);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                strToken = JObject.Parse(response.Content)["token"].ToString();
            }
            else
            {
                // Any non-OK status leaves strToken empty.
                System.Console.WriteLine(response.ErrorMessage);
            }

            return strToken;
        }
    }
}
