/*
 * Cleans text before it goes into outgoing JSON. SanitizeAndTrim handles one string.
 * SanitizeObject serializes an object to a JObject and runs every string property through
 * SanitizeAndTrim, recursing into nested objects and into objects inside arrays. It then
 * deserializes a new T from the result.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BravoTix
{
    public static class JsonSanitizer
    {
        public static string SanitizeAndTrim(
        string input,
        int maxLength,
        bool decodeHtml = true,
        bool escapeForJson = false,
        Action<string, string> log = null)
        {
            // Whitespace-only input becomes an empty string, not null.
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;
            var originalInput = input;
            if (decodeHtml)
                input = HttpUtility.HtmlDecode(input);
            // Decoding happens before the cut, so an entity such as &amp; counts as one character.
            if (input.Length > maxLength)
                input = input.Substring(0, maxLength);
            // Control characters, including tabs and newlines, are removed after truncation, so
            // the result can be shorter than maxLength.
            input = Regex.Replace(input, @"[\u0000-\u001F]", string.Empty);
            if (escapeForJson)
            {
                // Serializing gives a quoted JSON string literal, and dropping its first and last
                // characters leaves only the escaped body: a"b becomes a\"b, which can run past
                // maxLength.
                var jsonEscaped = JsonConvert.SerializeObject(input);
                input = jsonEscaped.Substring(1, jsonEscaped.Length - 2);
            }
            log?.Invoke(originalInput, input);

            return input;
        }
        public static T SanitizeObject<T>(
        T obj,
        int maxLength = 2000,
        bool decodeHtml = true,
        bool escapeForJson = false,
        Action<string, string> log = null)
        {
            if (obj == null)
                return default(T);
            var jObj = JObject.FromObject(obj);
            SanitizeJObject(jObj, maxLength, decodeHtml, escapeForJson, log);
            return jObj.ToObject<T>();
        }
        private static void SanitizeJObject(
        JObject jObj,
        int maxLength,
        bool decodeHtml,
        bool escapeForJson,
        Action<string, string> log)
        {
            foreach (var property in jObj.Properties())
            {
                if (property.Value.Type == JTokenType.String)
                {
                    var original = property.Value.ToString();
                    var sanitized = SanitizeAndTrim(
                        original,
                        maxLength,
                        decodeHtml,
                        escapeForJson,
                        log);
                    property.Value = sanitized;
                }
                else if (property.Value.Type == JTokenType.Object)
                {
                    SanitizeJObject((JObject)property.Value, maxLength,
                                    decodeHtml, escapeForJson, log);
                }
                else if (property.Value.Type == JTokenType.Array)
                {
                    // Only object elements are walked; strings placed directly in an array are
                    // left as they are.
                    foreach (var item in (JArray)property.Value)
                    {
                        if (item.Type == JTokenType.Object)
                        {
                            SanitizeJObject((JObject)item, maxLength,
                                            decodeHtml, escapeForJson, log);
                        }
                    }
                }
            }
        }
    }
}
