/*
 * Typed bodies of the store's REST answers, filled by RestService.Send through Newtonsoft.Json.
 * Every type derives from StoreResponse, which lets Send build a Failure with a Message under its
 * new() constraint when a call fails. Each subclass adds the one item or list its endpoint
 * returns, and the empty subclasses reuse a parent's payload under a separate type for each call.
 */
using System.Collections.Generic;
using eCommLib.RestClasses.newModels;
using Newtonsoft.Json;

namespace eCommLib.RestClasses
{
    public enum CallStatusFlag
    {
        /// <summary>
        /// Success is the enum's zero value, so a body that has no CallStatusFlag field
        /// deserializes as Success.
        /// </summary>
        Success,
        Failure
    }

    /// <summary>Every answer of the store says whether the call succeeded and, if not, why.</summary>
    public class StoreResponse
    {
        public CallStatusFlag CallStatusFlag { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Kept out of JSON, so it is neither written nor read; it is derived from the flag alone.
        /// </summary>
        [JsonIgnore]
        public bool IsSuccess => CallStatusFlag == CallStatusFlag.Success;
    }

    /// <summary>An answer that carries one product.</summary>
    public class GetProductResponse : StoreResponse
    {
        public Product product { get; set; }
    }

    /// <summary>
    /// The empty subclasses give each endpoint its own return type, while the body's product key
    /// lands in the inherited property.
    /// </summary>
    public class GetSingleProductResponse : GetProductResponse { }

    public class GetUpdateProductResponse : GetProductResponse { }

    public class AddProductResponse : GetProductResponse { }

    public class GetAllProductsResponse : StoreResponse
    {
        public List<Product> allProducts { get; set; }
    }

    public class GetCategoryListResponse : StoreResponse
    {
        public List<Category> categories { get; set; }
    }

    public class AddCategoryResponse : StoreResponse
    {
        public Category category { get; set; }
    }

    public class GetUpdateCategoryResponse : AddCategoryResponse { }

    public class GetTagListResponse : StoreResponse
    {
        public List<ProductTag> tags { get; set; }
    }

    public class AddTagResponse : StoreResponse
    {
        public ProductTag tag { get; set; }
    }

    public class GetBrandListResponse : StoreResponse
    {
        public List<ProductBrand> brands { get; set; }
    }

    public class AddBrandResponse : StoreResponse
    {
        public ProductBrand brand { get; set; }
    }

    public class GetAttributeListResponse : StoreResponse
    {
        public List<ProductAttribute> productAttributes { get; set; }
    }

    public class GetAttributeTermsResponse : StoreResponse
    {
        public List<ProductAttributeTerm> productAttributeTerms { get; set; }
    }

    public class AddAttributeTermResponse : StoreResponse
    {
        public ProductAttributeTerm productAttributeTerm { get; set; }
    }

    public class GetShippingClassListResponse : StoreResponse
    {
        public List<ProductShippingClass> productShippingClasses { get; set; }
    }

    public class GetBranchItemSellingOHResponse : StoreResponse
    {
        public List<BranchItemSellingOH> branchItems { get; set; }
    }
}
