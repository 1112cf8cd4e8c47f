/*
 * Typed wrappers over the store's REST endpoints. Each one picks an HTTP method and a path, may
 * pass a request object for its headers and a JSON body, and hands all of it to Send. Send builds
 * the address from the lazily cached Site row, sends on the one shared Client, and deserializes
 * the body into the caller's response type. SitesConfigContext must be assigned before the first
 * call, because the first read of Site invokes it. clsJTWAuthenticate uses the same Client and
 * Site.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using eCommLib.RestClasses;
using Newtonsoft.Json;

namespace eCommLib
{
    /// <summary>
    /// The online store's REST API, at the address of the sites-configuration row. Each request
    /// carries ApiKey and UserName as headers. A store that can't be reached gives null; a call the
    /// store refuses comes back with CallStatusFlag Failure and the store's Message.
    /// </summary>
    public static class RestService
    {
        /// <summary>Opens the sites-configuration database; the program sets it at start.</summary>
        public static Func<SitesConfigDataContext> SitesConfigContext { get; set; }

        /// <summary>
        /// One client for the process, also used for the media and AI calls, so connections are
        /// reused rather than opened for each request.
        /// </summary>
        internal static readonly HttpClient Client = new HttpClient();
        private static SiteConfiguration site;

        internal static SiteConfiguration Site
        {
            get
            {
                // Loaded once, from the first row, so later edits to the table are not seen until
                // the process restarts. An empty table makes First throw, which inside Send
                // becomes null or a Failure.
                if (site == null)
                {
                    using (SitesConfigDataContext db = SitesConfigContext())
                    {
                        site = db.SiteConfigurations.First();
                    }
                }
                return site;
            }
        }

        #region Products
        /// <summary>
        /// The request object reaches Send only for its ApiKey and UserName headers; none of its
        /// other values go into the path here.
        /// </summary>
        public static Task<GetAllProductsResponse> GetProductList(GetAllProductsRequest request)
            => Send<GetAllProductsResponse>(HttpMethod.Get, "products", request);

        public static Task<GetSingleProductResponse> GetProduct(GetSingleProductRequest request)
            => Send<GetSingleProductResponse>(HttpMethod.Get, "products/" + request.ProductID, request);

        /// <summary>
        /// failureOnError is set, so this call never gives null: a lost connection or an empty body
        /// comes back as a Failure with the reason.
        /// </summary>
        public static Task<GetUpdateProductResponse> SubmitProductUpdate(int id, string json)
            => Send<GetUpdateProductResponse>(HttpMethod.Put, "products/" + id, null, json, true);

        /// <summary>
        /// Blocks the caller; Send's awaits use ConfigureAwait(false), so its continuations don't
        /// need the caller's synchronization context to finish.
        /// </summary>
        public static AddProductResponse SubmitAddProductSync(string json)
            => Send<AddProductResponse>(HttpMethod.Post, "products", null, json).GetAwaiter().GetResult();

        internal static Task<StoreResponse> DeleteProduct(string id)
            => Send<StoreResponse>(HttpMethod.Delete, "products/" + id, null);
        #endregion

        #region Categories, tags and brands
        public static Task<GetCategoryListResponse> GetCategoryList(GetCategoryListRequest request)
            => Send<GetCategoryListResponse>(HttpMethod.Get, "categories", request);

        public static Task<AddCategoryResponse> AddCategory(AddCategoryRequest request)
            => Send<AddCategoryResponse>(HttpMethod.Post, "categories", request, request.JsonString);

        public static Task<GetUpdateCategoryResponse> SubmitCategoryUpdate(int id, string json)
            => Send<GetUpdateCategoryResponse>(HttpMethod.Put, "categories/" + id, null, json);

        internal static Task<StoreResponse> DeleteCategory(string id)
            => Send<StoreResponse>(HttpMethod.Delete, "categories/" + id, null);

        public static Task<GetTagListResponse> GetTagList(GetTagListRequest request)
            => Send<GetTagListResponse>(HttpMethod.Get, "tags", request);

        public static Task<AddTagResponse> AddTag(AddTagRequest request)
            => Send<AddTagResponse>(HttpMethod.Post, "tags", request, request.JsonString);

        internal static Task<StoreResponse> DeleteTag(string id)
            => Send<StoreResponse>(HttpMethod.Delete, "tags/" + id, null);

        public static Task<GetBrandListResponse> GetBrandList(GetBrandListRequest request)
            => Send<GetBrandListResponse>(HttpMethod.Get, "brands", request);

        internal static Task<AddBrandResponse> AddBrand(string json)
            => Send<AddBrandResponse>(HttpMethod.Post, "brands", null, json);
        #endregion

        #region Attributes, shipping classes and branches
        public static Task<GetAttributeListResponse> GetAttributeList(GetAttributeListRequest request)
            => Send<GetAttributeListResponse>(HttpMethod.Get, "attributes", request);

        public static Task<GetAttributeTermsResponse> GetAttributeTerms(GetAttributeTermsRequest request)
            => Send<GetAttributeTermsResponse>(HttpMethod.Get, "attributes/" + request.AttributeID + "/terms", request);

        internal static Task<AddAttributeTermResponse> AddAttributeTerm(int attributeId, string json)
            => Send<AddAttributeTermResponse>(HttpMethod.Post, "attributes/" + attributeId + "/terms", null, json, true);

        public static Task<GetShippingClassListResponse> GetShippingClassList(GetShippingClassListRequest request)
            => Send<GetShippingClassListResponse>(HttpMethod.Get, "shipping_classes", request);

        /// <summary>
        /// Missing codes are sent as empty values, and both codes are escaped: ItemCode null with
        /// Barcode "12 34" gives item_code=&amp;barcode=12%2034.
        /// </summary>
        public static Task<GetBranchItemSellingOHResponse> GetBranchSellingOHList(GetBranchItemSellingOHRequest request)
            => Send<GetBranchItemSellingOHResponse>(HttpMethod.Get, "branches/selling_oh?item_code=" + Uri.EscapeDataString(request.ItemCode ?? "")
                + "&barcode=" + Uri.EscapeDataString(request.Barcode ?? ""), request);
        #endregion

        /// <summary>
        /// Requests without a request object are made for the configured key and user. A call that
        /// fails gives null, or a Failure with the reason where the callers read the flag unchecked.
        /// </summary>
        private static async Task<T> Send<T>(HttpMethod method, string path, StoreRequest request, string json = null, bool failureOnError = false) where T : StoreResponse, new()
        {
            try
            {
                // TrimEnd keeps the join to one slash whether or not SiteURL ends with '/'.
                var message = new HttpRequestMessage(method, Site.SiteURL.TrimEnd('/') + "/" + path);
                message.Headers.Add("ApiKey", request?.ApiKey ?? Constants.ApiKey);
                message.Headers.Add("UserName", request?.UserName ?? PubClass.UserName);
                // GETs and DELETEs pass no json, so they carry no body or Content-Type.
                if (json != null)
                    message.Content = new StringContent(json, Encoding.UTF8, "application/json");
                // The HTTP status is not checked: an error answer whose body has CallStatusFlag
                // Failure and a Message comes back through the same path as a success.
                using (HttpResponseMessage response = await Client.SendAsync(message).ConfigureAwait(false))
                {
                    // An empty body reads as null; with failureOnError it is a failure like any other.
                    return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))
                        ?? (failureOnError ? new T { CallStatusFlag = CallStatusFlag.Failure, Message = response.ReasonPhrase } : null);
                }
            }
            catch (Exception ex)
            {
                // Covers an unreachable store, a timeout, a body that isn't valid JSON for T, and
                // a Site that can't be read.
                return failureOnError ? new T { CallStatusFlag = CallStatusFlag.Failure, Message = ex.Message } : null;
            }
        }
    }
}
