using System.Collections.Generic;

namespace eCommLib.RestClasses
{
    /// <summary>A new product as the store takes it.</summary>
    public class ProductAdd
    {
        public string name { get; set; }
        public string short_description { get; set; }
        public string description { get; set; }
        public string sku { get; set; }
        public string slug { get; set; }
        public string type { get; set; }
        public string status { get; set; }
        public string regular_price { get; set; }
        public bool manage_stock { get; set; }
        public int stock_quantity { get; set; }
        public string stock_status { get; set; }
        public string backorders { get; set; }
        public string tax_status { get; set; }
        public string shipping_class { get; set; }
        public List<ProductAddCategory> categories { get; set; }
        public List<ProductAddTag> tags { get; set; }
        public List<ProductAddImage> images { get; set; }
    }

    public class ProductAddCategory
    {
        public int id { get; set; }
    }

    public class ProductAddTag
    {
        public int id { get; set; }
    }

    public class ProductAddBrand
    {
        public int id { get; set; }
    }

    /// <summary>An image of a product sent to the store: the media id it has there, its file name and address.</summary>
    public class ProductAddImage
    {
        public int id { get; set; }
        public string name { get; set; }
        public string src { get; set; }
    }

    /// <summary>An update that replaces a product's images.</summary>
    public class ProductUpdate
    {
        public List<ProductAddImage> images { get; set; }
    }

    /// <summary>An update that replaces a product's categories and tags.</summary>
    public class ProductCUpdate
    {
        public List<ProductAddCategory> categories { get; set; }
        public List<ProductAddTag> tags { get; set; }
    }

    /// <summary>An attribute of a product with the options it has on that product.</summary>
    public class ProductDetailAttributes
    {
        public int id { get; set; }
        public string name { get; set; }
        public int position { get; set; }
        public bool visible { get; set; }
        public bool variation { get; set; }
        public List<string> options { get; set; } = new List<string>();

        public void AddOption(string option)
        {
            options.Add(option);
        }
    }
}
