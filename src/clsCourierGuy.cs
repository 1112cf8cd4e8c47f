/*
 * Talks to a courier's REST API over one shared static HttpClient. GetToken posts the configured
 * API key and returns the raw reply. GetShippingRatesAsync serializes a GetRatesRequest with
 * Json.NET, posts it to the rates endpoint and maps the reply onto GetAllProductsResponse. The
 * nested classes are data shapes whose lower-case property names bind to JSON fields by name. The
 * rates call authenticates with eCommLib.Constants.CourierGuyTempToken rather than with the string
 * GetToken returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace BravoTix
{
    /// <summary>
    /// This will be the main Courier Guy class to load settings and handle API calls to and from CG
    /// </summary>
    public static class clsCourierGuy
    {
        // Singleton HttpClient
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// On success the reply body is returned unparsed. On a non-success status a string such as
        /// "Error: Unauthorized" is returned instead, so callers must check for that prefix to tell
        /// a failure from a token. Network failures are not caught here and reach the caller as
        /// exceptions.
        /// </summary>
        public static async Task<string> GetToken()
        {
            string apiKey = eCommLib.Constants.CourierGuyAPIKey;  // API key string
            string url = eCommLib.Constants.CourierGuyTokenURL;

            var content = new StringContent(
                "{\"apiKey\": \"" + apiKey + "\"}",
                Encoding.UTF8,
                "application/json");

            var response = await client.PostAsync(url, content);
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsStringAsync();
            }
            else
            {
                return $"Error: {response.StatusCode}";
            }
        }

        /// <summary>
        /// GetShippingRates, pass in all requestdetails and get back shipping options
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static async Task<GetAllProductsResponse> GetShippingRatesAsync(GetRatesRequest request)
        {
            GetAllProductsResponse respObj = new GetAllProductsResponse();

            string ApiMethodString = "rates";
            // The URL is the base URL followed by "/rates". A base URL that already ends in a
            // slash gives a double slash.
            string url = eCommLib.Constants.CourierGuyBaseURL + "/" + ApiMethodString;

            var content = new StringContent(
                Newtonsoft.Json.JsonConvert.SerializeObject(request),
                Encoding.UTF8,
                "application/json");

            // Set Authorization header per-request:
            client.DefaultRequestHeaders.Remove("Authorization");
            // Remove before Add keeps a single Authorization value. Because these are the client's
            // default headers, the bearer token also goes out on every later request through the
            // same client, GetToken included.
            client.DefaultRequestHeaders.Add("Authorization", "Bearer " + eCommLib.Constants.CourierGuyTempToken);

            try
            {
                var response = await client.PostAsync(url, content);
                // A non-2xx status throws here, which sends control to the catch block.
                response.EnsureSuccessStatusCode();

                string resultJson = await response.Content.ReadAsStringAsync();
                respObj = Newtonsoft.Json.JsonConvert.DeserializeObject<GetAllProductsResponse>(resultJson);


            }
            catch (Exception ex)
            {
                // Every failure is logged only to the console and is not rethrown.
                Console.WriteLine("Error: " + ex.Message);
            }

            // After a failure this is the empty object built at the start, so code and rates are
            // null. Callers must null-check rates rather than expect an exception.
            return respObj;

        }

        #region Minimal DTO classes for CG

        // ---------------
        // Base classes
        // ---------------
        public abstract class BaseCGRequest
        {
            /// <summary>
            /// Json.NET writes this property into the request body under the name "TokenString",
            /// because no attribute renames or skips it.
            /// </summary>
            public string TokenString { get; set; }
        }

        public abstract class BaseCGResponse
        {
            public string code { get; set; }
            public string message { get; set; }
        }

        // ---------------
        // Sub-request for GetRates
        // ---------------
        public class GetRatesRequest : BaseCGRequest
        {
            /// <summary>
            /// Both addresses and the parcel list are serialized under these exact names. A null
            /// value is sent as JSON null.
            /// </summary>
            public CGaddress collection_address { get; set; }

            public CGaddress delivery_address { get; set; }

            public List<parcel> parcels { get; set; }
        }

        // ---------------
        // Sub-response for GetService
        // ---------------
        public class GetAllProductsResponse : BaseCGResponse // contains result of get service
        {
            public string Message { get; set; }

            public service_Days service_days { get; set; }
            public List<Rate> rates { get; set; }
        }


        // ---------------
        // SUB CLASSES
        // ---------------

        public class CGaddress
        {
            public string type { get; set; }
            public string company { get; set; }
            public string street_address { get; set; }
            public string local_area { get; set; }
            public string city { get; set; }
            public string zone { get; set; }
            public string country { get; set; }
            public string code { get; set; }
            /// <summary>
            /// Unset coordinates default to 0 and are sent as 0, not left out.
            /// </summary>
            public double lat { get; set; }
            public double lng { get; set; }
        }

        public class parcel
        {
            public string parcel_description { get; set; }
            public double submitted_length_cm { get; set; }
            public double submitted_width_cm { get; set; }
            public double submitted_height_cm { get; set; }
            public double submitted_weight_kg { get; set; }
        }

        public class contact
        {
            public string name { get; set; }
            public string mobile_number { get; set; }
            public string email { get; set; }
        }

        //Bottom Level Packages

        // [sub-class]
        public class service_Days
        {
            public string collection_service_days { get; set; }
            public string delivery_service_days { get; set; }
        }

        // [sub-subclass]
        public class BaseRate
        {
            // for JSON field "charge_per_parcel"
            public List<decimal> charge_per_parcel { get; set; }

            public decimal charge { get; set; }
            public string group_name { get; set; }
            public decimal vat { get; set; }
            public string vat_type { get; set; }
            public int vat_percentage { get; set; }
            public string rate_formula_type { get; set; }
            public decimal total_calculated_weight { get; set; }
        }

        // [sub-subclass]
        public class ServiceLevel
        {
            public int id { get; set; }
            public string code { get; set; }
            public string name { get; set; }
            public string description { get; set; }
            /// <summary>
            /// These are non-nullable, so a JSON null here makes deserialization throw. The rates
            /// call then returns its empty response.
            /// </summary>
            public DateTime delivery_date_from { get; set; }
            public DateTime delivery_date_to { get; set; }
            public DateTime collection_date { get; set; }
            public DateTime collection_cut_off_time { get; set; }
            public string vat_type { get; set; }
            public bool insurance_disabled { get; set; }
        }

        #endregion

        #region GetRates Responses
        public class Rate
        {
            // [PRIMITIVE VALUES]

            public decimal rate { get; set; }
            public decimal rate_excluding_vat { get; set; }

            // [OBJECTS]
            public BaseRate base_rate { get; set; }
            public ServiceLevel service_level { get; set; }

            //For surcharge, rate_adjustments, time_based_rate_adjustments, and extras
            //We can't know the exact fields, but typically they're arrays
            //of objects, so they are List<object> for the most flexibility.
            public List<object> surcharges { get; set; }
            /// <summary>
            /// Json.NET fills these lists with JSON token objects, so their elements have to be
            /// read by key.
            /// </summary>
            public List<object> rate_adjustments { get; set; }
            public List<object> time_based_rate_adjustments { get; set; }
            public List<object> extras { get; set; }

            public decimal charged_weight { get; set; }
            public decimal actual_weight { get; set; }
            /// <summary>
            /// This property binds only to a JSON field with this exact spelling, ignoring case.
            /// </summary>
            public decimal volumatic_weight { get; set; }

        }

        #endregion

        #region JSON objects for GetRates

        /// <summary>
        /// It has the same message, service_days and rates fields as GetAllProductsResponse, but it
        /// does not inherit code and message from BaseCGResponse.
        /// </summary>
        public class ShipLogicResponse
        {
            public string Message { get; set; }
            // [sub-class]

            public service_Days service_days { get; set; }

            // [SUB-CLASSES]

            public List<Rate> rates { get; set; }



        }

        #endregion

    }
}
