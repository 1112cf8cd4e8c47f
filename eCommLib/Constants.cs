/*
 * Reads program settings by key from appSettings through Setting, which yields null for a missing
 * key. The expression-bodied members read the value again on every access. The temporary token and
 * the PubClass values are read once, when their class initializes, and can then be set in memory.
 */
using System.Configuration;

namespace eCommLib
{
    /// <summary>
    /// Settings the program reads from its App.config (appSettings).
    /// </summary>
    public static class Constants
    {
        public static string ApiKey => Setting("ApiKey");
        /// <summary>
        /// Parsed with the invariant culture, so 0.15 reads as 0.15 whatever the machine locale; a
        /// missing key gives 0, and a non-numeric value throws FormatException on each read.
        /// </summary>
        public static double WebPriceDiscount => double.Parse(Setting("WebPriceDiscount") ?? "0", System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Only the exact lowercase string true turns this on; True or 1 read as false.
        /// </summary>
        public static bool IncludeBrands => Setting("IncludeBrands") == "true";
        public static string AIServiceURL => Setting("AIServiceURL");
        public static string AIJTWUser => Setting("AIJTWUser");
        public static string AIJTWPassword => Setting("AIJTWPassword");
        public static string CourierGuyBaseURL => Setting("CourierGuyBaseURL");
        public static string CourierGuyTokenURL => Setting("CourierGuyTokenURL");
        public static string CourierGuyAPIKey => Setting("CourierGuyAPIKey");
        /// <summary>
        /// A value assigned here replaces the configured one only in memory and only until the
        /// program restarts.
        /// </summary>
        public static string CourierGuyTempToken { get; set; } = Setting("CourierGuyTempToken");
        public static string SMSBaseURL => Setting("SMSBaseURL") ?? "https://rest.smsportal.com";

        internal static string Setting(string key) => ConfigurationManager.AppSettings[key];
    }

    /// <summary>
    /// The signed-in user's values, read from App.config.
    /// </summary>
    public static class PubClass
    {
        public static string UserName { get; set; } = Constants.Setting("UserName");
        public static string UserApiKey { get; set; } = Constants.Setting("UserApiKey");
        public static bool DescriptionUppercase { get; set; } = Constants.Setting("DescriptionUppercase") == "true";
    }
}
