using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace eCommLib
{
    /// <summary>
    /// Bearer tokens for the store's media (login from the sites-configuration row) and for the AI
    /// product service (Constants.AIServiceURL), and the calls made with them.
    /// </summary>
    public static class clsJWTAuthenticate
    {
        #region Store media
        /// <summary>A media item of the store; mediaItemId is "0" when no such file is there.</summary>
        public class ImageUploadResponse
        {
            public string mediaItemId { get; set; }
            public string mediaItemUrl { get; set; }
        }

        public static string GetTokenString()
            => GetTokenStringASync().GetAwaiter().GetResult();

        /// <summary>The media token, or "Token Error" when the store gives none.</summary>
        public static async Task<string> GetTokenStringASync()
        {
            try
            {
                SiteConfiguration site = RestService.Site;
                string login = JsonConvert.SerializeObject(new { username = site.JWTUserName, password = site.JWTPassword });
                using (HttpResponseMessage response = await RestService.Client.PostAsync(site.SiteURL.TrimEnd('/') + "/media/token",
                    new StringContent(login, Encoding.UTF8, "application/json")).ConfigureAwait(false))
                {
                    string token = (string)JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false))["token"];
                    return response.IsSuccessStatusCode && token != null ? token : "Token Error";
                }
            }
            catch (Exception)
            {
                return "Token Error";
            }
        }

        public static ImageUploadResponse CheckIfImageUploadedSync(string token, string fileName)
            => Media(HttpMethod.Get, "media?file_name=" + Uri.EscapeDataString(fileName), token, null);

        public static ImageUploadResponse UploadProductImageSync(string token, byte[] image, string fileName, string fileExtension)
        {
            var content = new ByteArrayContent(image);
            content.Headers.ContentType = new MediaTypeHeaderValue("image/" + (fileExtension == "jpg" ? "jpeg" : fileExtension));
            content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileName = fileName };
            return Media(HttpMethod.Post, "media", token, content);
        }

        /// <summary>null when the call fails or the store refuses it.</summary>
        private static ImageUploadResponse Media(HttpMethod method, string path, string token, HttpContent content)
        {
            try
            {
                var message = new HttpRequestMessage(method, RestService.Site.SiteURL.TrimEnd('/') + "/" + path) { Content = content };
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                using (HttpResponseMessage response = RestService.Client.SendAsync(message).ConfigureAwait(false).GetAwaiter().GetResult())
                {
                    return response.IsSuccessStatusCode
                        ? JsonConvert.DeserializeObject<ImageUploadResponse>(response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult())
                        : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region AI product service
        /// <summary>detail holds the service's reason when a call fails.</summary>
        public class AIMessage
        {
            public string detail { get; set; }
        }

        public class AITokenMessage : AIMessage
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
        }

        public class AIProductImageResponse : AIMessage
        {
            public List<string> image_urls { get; set; }
        }

        public class AIProductResponse : AIProductImageResponse
        {
            public string title { get; set; }
            public string description { get; set; }
        }

        public static Task<AITokenMessage> GetAITokenAsync(string userName, string password)
            => AICall<AITokenMessage>(() => new HttpRequestMessage(HttpMethod.Post, Constants.AIServiceURL.TrimEnd('/') + "/token")
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string> { { "username", userName }, { "password", password } })
            });

        public static Task<AIProductResponse> GetAIProduct(string token, string barcode)
            => AICall<AIProductResponse>(() => AIGet(token, "products/" + Uri.EscapeDataString(barcode)));

        public static Task<AIProductImageResponse> GetAIProductImage(string token, string barcode)
            => AICall<AIProductImageResponse>(() => AIGet(token, "products/" + Uri.EscapeDataString(barcode) + "/images"));

        private static HttpRequestMessage AIGet(string token, string path)
        {
            var message = new HttpRequestMessage(HttpMethod.Get, Constants.AIServiceURL.TrimEnd('/') + "/" + path);
            message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return message;
        }

        /// <summary>Never null: a call that fails comes back with detail set.</summary>
        private static async Task<T> AICall<T>(Func<HttpRequestMessage> message) where T : AIMessage, new()
        {
            try
            {
                using (HttpResponseMessage response = await RestService.Client.SendAsync(message()).ConfigureAwait(false))
                {
                    return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false))
                        ?? new T { detail = response.ReasonPhrase };
                }
            }
            catch (Exception ex)
            {
                return new T { detail = ex.Message };
            }
        }
        #endregion
    }
}
