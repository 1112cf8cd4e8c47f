using System.Collections.Generic;
using System.Linq;

namespace eCommLib
{
    /// <summary>Searches the local picture library (BravoTix database) for pictures of an item.</summary>
    public static class clsImageSearch
    {
        public enum SearchOptions { Any, All, Barcode, ItemCode }

        public class ImageFound
        {
            public int id { get; set; }
            public string ItemCode { get; set; }
            public string Barcode { get; set; }
            public string Description { get; set; }
            public byte[] Pic1 { get; set; }
            public byte[] Pic2 { get; set; }
            /// <summary>Picture 1's file type, from its header bytes.</summary>
            public string extension { get; set; }
        }

        /// <summary>
        /// Pictures whose description holds any or all of the words of the search text, or with the
        /// item's barcode or item code; group, type and brand narrow them to the item's own.
        /// </summary>
        public static List<ImageFound> GetImages(string connection, InventoryOnly item, SearchOptions option, string searchText, bool group, bool type, bool brand)
        {
            var conditions = new List<string> { "(Picture IS NOT NULL OR Picture2 IS NOT NULL)" };
            var values = new List<object>();
            string Value(object v) { values.Add(v); return "{" + (values.Count - 1) + "}"; }

            string[] words = (searchText ?? "").Split(new[] { ' ', ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (option == SearchOptions.Barcode) conditions.Add("Barcode = " + Value(item.Barcode));
            else if (option == SearchOptions.ItemCode) conditions.Add("ItemCode = " + Value(item.ItemCode));
            else if (words.Length > 0)
                conditions.Add("(" + string.Join(option == SearchOptions.All ? " AND " : " OR ", words.Select(w => "Description LIKE " + Value("%" + w + "%"))) + ")");
            if (group) conditions.Add("InvGroup = " + Value(item.InvGroup));
            if (type) conditions.Add("InvType = " + Value(item.InvType));
            if (brand) conditions.Add("InvBrand = " + Value(item.InvBrand));

            using (var db = new BravoTixDataContext(connection))
            {
                var found = db.ExecuteQuery<ImageFound>("SELECT id, ItemCode, Barcode, Description, Picture AS Pic1, Picture2 AS Pic2 FROM ImageLibrary WHERE "
                    + string.Join(" AND ", conditions) + " ORDER BY ItemCode", values.ToArray()).ToList();
                found.ForEach(f => f.extension = PictureHelper.TryGetExtension(f.Pic1));
                return found;
            }
        }
    }
}
