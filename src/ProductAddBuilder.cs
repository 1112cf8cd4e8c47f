/*
 * Turns an inventory record into the ProductAdd payload for the web store. Each text field is
 * cased by clsStringProcessing, then sanitized and cut to 800 characters by JsonSanitizer, then
 * reformatted by FirearmSmartFormatter, and finally URL-encoded. Price, stock and shipping class
 * are filled in from the record and the caller's quantity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;

namespace BravoTix
{
    public static class ProductAddBuilder
    {
        public static ProductAdd Build(
        InventoryOnly inventory,
        double onHandQty,
        List<ProductAddCategory> categories,
        List<ProductAddTag> tags,
        List<ProductAddImage> images,
        List<ProductAddBrand> brands)
        {
            // The title and the long description both come from inventory.Description and are
            // cased by the same PubClass setting, while the short description is always
            // title-cased.
            string inventoryTitle = PubClass.DescriptionUppercase
                ? clsStringProcessing.UpperCaseString(inventory.Description)
                : clsStringProcessing.TitleCaseString(inventory.Description);
            var rawTitle = JsonSanitizer.SanitizeAndTrim(inventoryTitle, 800);
            var formattedTitle = FirearmSmartFormatter.Format(rawTitle);
            var shortDesc = clsStringProcessing.TitleCaseString(inventory.product_short_description);
            var rawShortDesc = JsonSanitizer.SanitizeAndTrim(shortDesc, 800);
            var formattedShortDesc = FirearmSmartFormatter.Format(rawShortDesc);
            var description = PubClass.DescriptionUppercase
                ? clsStringProcessing.UpperCaseString(inventory.Description)
                : clsStringProcessing.TitleCaseString(inventory.Description);
            var rawDescription = JsonSanitizer.SanitizeAndTrim(description, 800);
            var formattedDescription = FirearmSmartFormatter.Format(rawDescription);
            // stock_quantity uses Convert.ToInt32, which rounds to the nearest whole number with
            // ties going to even (2.5 gives 2), and negative stock becomes 0. shipping_class is
            // looked up in the BravoTix database from the record's restricted value.
            var product = new ProductAdd
            {
                name = WebUtility.UrlEncode(formattedTitle),
                short_description = WebUtility.UrlEncode(formattedShortDesc),
                description = WebUtility.UrlEncode(formattedDescription),
                sku = WebUtility.UrlEncode(inventory.ItemCode),
                slug = null,
                type = "simple",
                status = "publish",
                regular_price = GetWebPrice(inventory).ToString("F2", CultureInfo.InvariantCulture),
                manage_stock = true,
                stock_quantity = Math.Max(Convert.ToInt32(onHandQty), 0),
                stock_status = onHandQty > 0 ? "instock" : "outofstock",
                backorders = "no",
                tax_status = "none",
                shipping_class = clsInventoryProcessing.GetShippingClassName(
                    DbContexts.BravoTixConnString,
                    inventory.restricted),
                categories = categories,
                tags = tags,
                images = images
            };
            return product;
        }
        public static double GetWebPrice(InventoryOnly inventory)
        {
            if (Constants.WebPriceDiscount > 0)
            {
                // Both branches round to a whole number, so a WebPrice of 19.5 with no discount
                // gives 20 and a regular_price of "20.00".
                return Math.Round(inventory.WebPrice * (1 - (Constants.WebPriceDiscount / 100)), MidpointRounding.AwayFromZero);
            }
            else
            {
                return Math.Round(inventory.WebPrice, MidpointRounding.AwayFromZero);
            }
        }
    }
}
