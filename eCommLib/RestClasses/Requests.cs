/*
 * Declares the request bodies sent to the store. Each class derives from StoreRequest, so every
 * request carries ApiKey and UserName, and each subclass adds only the fields its own call needs.
 */
namespace eCommLib.RestClasses
{
    /// <summary>Every request to the store carries the caller's API key and user name.</summary>
    public class StoreRequest
    {
        public string ApiKey { get; set; }
        public string UserName { get; set; }
    }

    public class GetAllProductsRequest : StoreRequest { }

    public class GetSingleProductRequest : StoreRequest
    {
        /// <summary>
        /// Ids in requests are strings, unlike the int ids in the response models, so callers
        /// convert them before sending.
        /// </summary>
        public string ProductID { get; set; }
    }

    public class GetCategoryListRequest : StoreRequest { }

    public class AddCategoryRequest : StoreRequest
    {
        /// <summary>
        /// Holds a body already serialized to text, so the JSON for the new category travels as a
        /// string field inside the request.
        /// </summary>
        public string JsonString { get; set; }
    }

    public class GetTagListRequest : StoreRequest { }

    public class AddTagRequest : StoreRequest
    {
        public string JsonString { get; set; }
    }

    public class GetBrandListRequest : StoreRequest { }

    public class GetAttributeListRequest : StoreRequest { }

    public class GetAttributeTermsRequest : StoreRequest
    {
        public string AttributeID { get; set; }
    }

    public class GetShippingClassListRequest : StoreRequest { }

    public class GetBranchItemSellingOHRequest : StoreRequest
    {
        /// <summary>
        /// Both fields are strings, and either can be left null.
        /// </summary>
        public string ItemCode { get; set; }
        public string Barcode { get; set; }
    }
}
