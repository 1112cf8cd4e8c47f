using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace eCommLib
{
    /// <summary>
    /// Text for the store: casing, special characters, and the JSON bodies of product updates.
    /// The JSON is written as given: callers escape quotes in the values themselves.
    /// </summary>
    public static class clsStringProcessing
    {
        public class PropertyItem
        {
            public string Property { get; set; }
            public string PropertyValue { get; set; }
            /// <summary>"string" writes the value quoted; any other type writes it as it is.</summary>
            public string PropertyType { get; set; }
        }

        /// <summary>
        /// Lower case with each word's first letter capitalised; a letter after a digit or an
        /// apostrophe stays small: "9MM LUGER (ammo) o'neil" gives "9mm Luger (Ammo) O'neil".
        /// </summary>
        public static string TitleCaseString(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            char[] chars = text.ToLowerInvariant().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (i == 0 || !char.IsLetterOrDigit(chars[i - 1]) && chars[i - 1] != '\'')
                    chars[i] = char.ToUpperInvariant(chars[i]);
            return new string(chars);
        }

        public static string UpperCaseString(string text)
        {
            return text?.ToUpperInvariant();
        }

        private static readonly string[,] SpecialChars =
        {
            { "\u2018", "'" }, { "\u2019", "'" }, { "\u201C", "\\\"" }, { "\u201D", "\\\"" },
            { "\u2013", "-" }, { "\u2014", "-" }, { "\u2026", "..." }, { "\u00A0", " " }
        };

        /// <summary>Typographic quotes, dashes, ellipsis and no-break spaces become plain ones (double quotes escaped).</summary>
        public static string ReplaceSpecialChars(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            for (int i = 0; i < SpecialChars.GetLength(0); i++)
                text = text.Replace(SpecialChars[i, 0], SpecialChars[i, 1]);
            return text;
        }

        /// <summary>Percent-encodes the characters a URL-encoded body would misread: % & + #.</summary>
        public static string EncodeUrlSpecialCharacters(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return text.Replace("%", "%25").Replace("&", "%26").Replace("+", "%2B").Replace("#", "%23");
        }

        public static string DecodeHtmlEntities(string text)
        {
            return WebUtility.HtmlDecode(text);
        }

        /// <summary>Cuts the text to at most maxLength characters.</summary>
        public static string TrimDescription(string text, int maxLength)
        {
            if (text == null || text.Length <= maxLength) return text;
            return text.Substring(0, maxLength);
        }

        /// <summary>A one-property update body, e.g. {"status":"pending"}.</summary>
        public static string GetPropertyUpdate(string property, string value, string type)
        {
            return GetJsonString(new List<PropertyItem> { new PropertyItem { Property = property, PropertyValue = value, PropertyType = type } });
        }

        /// <summary>The properties as one JSON object, in list order.</summary>
        public static string GetJsonString(List<PropertyItem> properties)
        {
            return "{" + string.Join(",", properties.Select(p => "\"" + p.Property + "\":" +
                (p.PropertyType == "string" ? "\"" + p.PropertyValue + "\"" : p.PropertyValue))) + "}";
        }
    }
}
