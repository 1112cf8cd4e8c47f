// Stand-in for CefSharp's Cef and CefSettings: no Chromium runs here, Initialize only records the settings.
namespace CefSharp
{
    public enum LogSeverity
    {
        Default,
        Verbose,
        Info,
        Warning,
        Error,
        Fatal,
        Disable = 99
    }

    public class CefSettings
    {
        public string CachePath { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public string UserAgent { get; set; }
        public bool PersistSessionCookies { get; set; }
        public string BrowserSubprocessPath { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }
        public static CefSettings Settings { get; private set; }

        public static bool Initialize(CefSettings settings)
        {
            // A second call here returns false and keeps the first settings, where CefSharp
            // throws.
            if (IsInitialized)
                return false;
            Settings = settings;
            IsInitialized = true;
            return true;
        }
    }
}
