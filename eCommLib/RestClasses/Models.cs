/*
 * Declares plain classes whose public properties mirror the store's product, category, tag, brand,
 * attribute, term and shipping class records, with a price and stock record and a part number
 * holder. They carry no logic and no mapping attributes. A serializer that binds by property name
 * can fill them from fields of the same names without any renaming.
 */
using System.Collections.Generic;

namespace eCommLib.RestClasses
{
    /// <summary>A product as the store lists it; branch is filled in locally.</summary>
    public class Product
    {
        public int id { get; set; }
        public string name { get; set; }
        public string sku { get; set; }
        public string status { get; set; }
        public List<ProductAddImage> images { get; set; }
        /// <summary>
        /// An int, so a product read from the store holds 0 here until code assigns its branch.
        /// </summary>
        public int branch { get; set; }
    }

    /// <summary>
    /// Shares its name with the mapped eCommLib.Category, so code that imports both namespaces must
    /// qualify which one it means.
    /// </summary>
    public class Category
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public int parent { get; set; }
        public string description { get; set; }
        public string display { get; set; }
        public int menu_order { get; set; }
        /// <summary>
        /// count and menu_order are plain ints, so they read 0 when the incoming data leaves them
        /// out.
        /// </summary>
        public int count { get; set; }
    }

    public class ProductTag
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string description { get; set; }
        public int count { get; set; }
    }

    public class ProductBrand
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string description { get; set; }
        public int count { get; set; }
    }

    public class ProductAttribute
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string type { get; set; }
        public string order_by { get; set; }
        /// <summary>
        /// A bool, so a missing has_archives value reads false.
        /// </summary>
        public bool has_archives { get; set; }
    }

    public class ProductAttributeTerm
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string description { get; set; }
        public int menu_order { get; set; }
        public int count { get; set; }
    }

    public class ProductShippingClass
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string description { get; set; }
        public int count { get; set; }
    }
}

namespace eCommLib.RestClasses.newModels
{
    /// <summary>An item's selling price and quantity on hand as the store reports it.</summary>
    public class BranchItemSellingOH
    {
        public string ItemCode { get; set; }
        /// <summary>
        /// Doubles, like the WebPrice and OnHand columns of the eComm tables, so values pass
        /// between them without conversion.
        /// </summary>
        public double SellingPrice { get; set; }
        public double OnHand { get; set; }
    }
}

namespace eCommLib.RestClasses.ModelClasses
{
    /// <summary>The part number an inventory detail is loaded for.</summary>
    public class bl
    {
        public string PartNumber { get; set; }
    }
}
