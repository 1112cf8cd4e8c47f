/*
 * Wraps the courier's shipment endpoints in three async calls that all go through one generic
 * sender. Each public method picks the HTTP verb, the relative path and an optional body.
 * SendAsync joins the path to the configured base URL, adds the bearer header and sends any body
 * as JSON. It then parses the reply into the type that method asked for. The nested classes are
 * the JSON shapes of the requests and replies, with their wire names fixed by the JsonProperty
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace CourierAPI.Classes
{
    /// <summary>
    /// Books, finds and cancels shipments with the courier's REST service at
    /// eCommLib.Constants.CourierGuyBaseURL, sending the API key as the bearer token. An HTTP failure
    /// throws HttpRequestException.
    /// </summary>
    public static class CourierClient
    {
        /// <summary>
        /// One instance serves all three calls. The Authorization header is set on each message in
        /// SendAsync, so nothing is added to this client's default headers.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Posts the whole request as JSON and reads the reply as a Shipment, so the caller gets
        /// the addresses and parcels back together with the id, short tracking reference and
        /// status.
        /// </summary>
        public static Task<Shipment> CreateShipmentAsync(CreateShipmentRequest request)
            => SendAsync<Shipment>(HttpMethod.Post, "shipments", request);

        /// <summary>
        /// An unknown reference gives an empty ShipmentList.
        /// </summary>
        public static Task<GetShipmentResponse> GetOneShipmentAsync(string trackingReference)
            => SendAsync<GetShipmentResponse>(HttpMethod.Get, "shipments?tracking_reference=" + Uri.EscapeDataString(trackingReference), null);

        /// <summary>
        /// Sends only the tracking reference, and parses the reply as a Shipment just like a
        /// booking's reply.
        /// </summary>
        public static Task<Shipment> CancelShipmentAsync(CancelShipmentRequest request)
            => SendAsync<Shipment>(HttpMethod.Post, "shipments/cancel", request);

        /// <summary>
        /// A null body sends no content, which is the GET lookup's case; any other body goes out as
        /// UTF-8 JSON. Newtonsoft ignores reply fields that have no matching property by default,
        /// and properties missing from the reply keep their default values.
        /// </summary>
        private static async Task<T> SendAsync<T>(HttpMethod method, string path, object body)
        {
            // The path is joined after a single "/", so the lookup's query string travels in the
            // URL itself.
            var request = new HttpRequestMessage(method, eCommLib.Constants.CourierGuyBaseURL + "/" + path);
            request.Headers.Add("Authorization", "Bearer " + eCommLib.Constants.CourierGuyAPIKey);
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }

            var response = await client.SendAsync(request);
            // Any non-success status throws here, before the body is read, so no caller ever
            // parses an error reply as data.
            response.EnsureSuccessStatusCode();
            // Reads the whole body as a string first, then parses it into T.
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
        }

        #region Request and response classes

        /// <summary>
        /// Used for both the collection and the delivery side; every field is a string sent under
        /// the snake_case name in its attribute.
        /// </summary>
        public class CourierAddress
        {
            [JsonProperty("type")]
            public string Type { get; set; }
            [JsonProperty("company")]
            public string Company { get; set; }
            [JsonProperty("street_address")]
            public string StreetAddress { get; set; }
            [JsonProperty("local_area")]
            public string LocalArea { get; set; }
            [JsonProperty("city")]
            public string City { get; set; }
            [JsonProperty("zone")]
            public string Zone { get; set; }
            [JsonProperty("country")]
            public string Country { get; set; }
            [JsonProperty("code")]
            public string Code { get; set; }
        }

        public class CourierContact
        {
            [JsonProperty("name")]
            public string Name { get; set; }
            [JsonProperty("mobile_number")]
            public string MobileNumber { get; set; }
            [JsonProperty("email")]
            public string Email { get; set; }
        }

        /// <summary>
        /// Describes one parcel, with its size in centimetres and its weight in kilograms, as the
        /// JSON names carry them.
        /// </summary>
        public class Parcels
        {
            [JsonProperty("parcel_description")]
            public string ParcelDescription { get; set; }
            [JsonProperty("submitted_length_cm")]
            public double SubmittedLengthCm { get; set; }
            [JsonProperty("submitted_width_cm")]
            public double SubmittedWidthCm { get; set; }
            [JsonProperty("submitted_height_cm")]
            public double SubmittedHeightCm { get; set; }
            [JsonProperty("submitted_weight_kg")]
            public double SubmittedWeightKg { get; set; }
        }

        /// <summary>
        /// The booking body: two address and contact pairs plus the parcel list. Shipment inherits
        /// these, so a reply carries them back.
        /// </summary>
        public class CreateShipmentRequest
        {
            [JsonProperty("collection_address")]
            public CourierAddress CollectionAddress { get; set; }
            [JsonProperty("collection_contact")]
            public CourierContact CollectionContact { get; set; }
            [JsonProperty("delivery_address")]
            public CourierAddress DeliveryAddress { get; set; }
            [JsonProperty("delivery_contact")]
            public CourierContact DeliveryContact { get; set; }
            [JsonProperty("parcels")]
            public List<Parcels> Parcels { get; set; }
        }

        /// <summary>
        /// A booked shipment: the request as the courier holds it, with its reference and status.
        /// </summary>
        public class Shipment : CreateShipmentRequest
        {
            /// <summary>
            /// Id is the courier's numeric id. ShortTrackingReference is the value
            /// CtrlCreateShipmentRequest shows after a booking.
            /// </summary>
            [JsonProperty("id")]
            public int Id { get; set; }
            [JsonProperty("short_tracking_reference")]
            public string ShortTrackingReference { get; set; }
            [JsonProperty("status")]
            public string Status { get; set; }
        }

        /// <summary>
        /// Wraps the lookup reply's "shipments" array; callers take its first entry when there is
        /// one.
        /// </summary>
        public class GetShipmentResponse
        {
            [JsonProperty("shipments")]
            public List<Shipment> ShipmentList { get; set; }
        }

        /// <summary>
        /// The cancel body carries nothing but the tracking reference.
        /// </summary>
        public class CancelShipmentRequest
        {
            [JsonProperty("tracking_reference")]
            public string TrackingReference { get; set; }
        }

        #endregion
    }
}
