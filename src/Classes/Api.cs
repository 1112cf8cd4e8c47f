/*
 * Sends SMS messages and reads the account balance from the service at
 * eCommLib.Constants.SMSBaseURL. SendSMS and GetRESTBalance build their payload here and hand it
 * to Rest, which returns the raw response text. GetBalance and SendSMSPortal call the service
 * through RestSharp with a "Bearer " header. They read the reply into the nested SendResponse,
 * CostBreakdown, ErrorReport and ErrorReportFaults classes. On an unauthorized reply they call
 * Token.GetNewToken() without retrying, so the caller gets the failed result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
namespace BravoTix.Classes
{
    public class Api
    {
        public static string SendSMS(string Token, Dictionary<string, string> Params)
        {
            // This overwrites the caller's dictionary entry, and a missing "to" key throws.
            Params["to"] = CreateRecipientList(Params["to"]);
            string paramsJson = JsonConvert.SerializeObject(Params, Newtonsoft.Json.Formatting.None);
            // Serializing writes the list as an escaped string, "to":"[\"a\",\"b\"]". The three
            // replacements turn it into the array "to":["a","b"]. They run over the whole text, so
            // quotes or brackets in other values are rewritten too.
            paramsJson = paramsJson.Replace("\\\"", "\"").Replace("\"[", "[").Replace("]\"", "]");
            return Rest.Post(Token, paramsJson, Rest.RequestType.Message);
        }
        /// <summary>
        /// Wraps each comma-separated number in quotes without trimming, so "a, b" becomes ["a","
        /// b"]. An empty input becomes [""].
        /// </summary>
        public static string CreateRecipientList(string to)
        {
            string[] cells = to.Split(',');
            to = "[\"";
            to += string.Join("\",\"", cells);
            to += "\"]";
            return to;
        }
        /// <summary>
        /// Returns the response body unparsed.
        /// </summary>
        public static string GetRESTBalance(string Token)
        {
            return Rest.Get(Token, Rest.RequestType.Balance);
        }
        /// <summary>
        /// Returns 0 for any reply other than 200 OK, including after a token refresh.
        /// </summary>
        public static double GetBalance(string authToken)
        {
            double balance = 0;

            var client = new RestClient(eCommLib.Constants.SMSBaseURL);
            var request = new RestRequest("/v1/Balance");
            string authValue = "Bearer " + authToken;
            request.AddHeader("Authorization", authValue);
            RestResponse response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                dynamic data = JsonConvert.DeserializeObject<object>(response.Content);
                // The dynamic indexer returns a JSON value that converts to double on assignment.
                balance = data["balance"];
            }
            else
            {
                var oErrorResponse = new SendResponse();
                try
                {
                    // StatusCode has no JsonProperty, so it is filled only if the error body has a
                    // key matching that name.
                    oErrorResponse = JsonConvert.DeserializeObject<SendResponse>(response.Content) ?? oErrorResponse;
                }
                catch (Exception)
                {
                    // No body after a transport failure, or a body that is not JSON: the balance stays 0.
                }
                // Tests the status text from the body, not the HTTP status.
                if (oErrorResponse.StatusCode == "401")
                {
                    Token.GetNewToken();
                }
            }
            return balance;
        }
        public class SendResponse
        {
            [JsonProperty("cost")]
            public float Cost { get; set; }
            [JsonProperty("remainingBalance")]
            public float RemainingBalance { get; set; }
            [JsonProperty("eventId")]
            public float EventID { get; set; }
            [JsonProperty("sample")]
            public string MessageSample { get; set; }
            [JsonProperty("costBreakdown")]
            public CostBreakdown[] CostBreakdown { get; set; }
            [JsonProperty("messages")]
            public int messages { get; set; }
            [JsonProperty("parts")]
            public int parts { get; set; }
            [JsonProperty("errorReport")]
            public ErrorReport ErrorReport { get; set; }
            /// <summary>
            /// SendSMSPortal sets this itself: "OK" on success, otherwise the RestSharp error
            /// message.
            /// </summary>
            public string StatusCode { get; set; }
        }
        public class CostBreakdown
        {
            [JsonProperty("quantity")]
            public int quantity { get; set; }
            [JsonProperty("cost")]
            public float cost { get; set; }
            [JsonProperty("network")]
            public string network { get; set; }
        }
        public class ErrorReport
        {
            [JsonProperty("noNetwork")]
            public int noNetwork { get; set; }
            [JsonProperty("noContents")]
            public int noContents { get; set; }
            [JsonProperty("contentToLong")]
            public int contentToLong { get; set; }
            [JsonProperty("duplicates")]
            public int duplicates { get; set; }
            [JsonProperty("optedOuts")]
            public int optedOuts { get; set; }
            [JsonProperty("faults")]
            public ErrorReportFaults[] ErrorReportFaults { get; set; }
        }
        public class ErrorReportFaults
        {
            [JsonProperty("rawDestination")]
            public string rawDestination { get; set; }
            [JsonProperty("scrubbedDestination")]
            public string scrubbedDestination { get; set; }
            [JsonProperty("customerId")]
            public string customerId { get; set; }
            [JsonProperty("errorMessage")]
            public string errorMessage { get; set; }
            [JsonProperty("status")]
            public string status { get; set; }
        }

        /// <summary>
        /// Posts {"messages":[{"content":Message,"destination":CellNumber}]}, which holds a single
        /// message to a single number.
        /// </summary>
        public static SendResponse SendSMSPortal(string authToken, string Message, string CellNumber)
        {
            var apiResponse = new SendResponse();
            var client = new RestClient(eCommLib.Constants.SMSBaseURL);
            var request = new RestRequest("/v1/bulkmessages", Method.Post);
            string authValue = "Bearer " + authToken;
            request.AddHeader("Authorization", authValue);
            request.AddJsonBody(new { messages = new[] { new { content = Message, destination = CellNumber } } });
            RestResponse response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {

                apiResponse = JsonConvert.DeserializeObject<SendResponse>(response.Content);
                // The enum name, so success gives "OK", not "200".
                apiResponse.StatusCode = response.StatusCode.ToString();
            }
            else
            {
                // On failure the other fields keep their defaults.
                apiResponse.StatusCode = response.ErrorMessage;
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    Token.GetNewToken();
                }
            }
            return apiResponse;
        }
    }
}
