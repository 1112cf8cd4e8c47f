/*
 * Starts the app: it turns on DPI awareness, loads the connection strings, initializes the
 * embedded Chromium engine and then runs the MaineComm form until that form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using eCommLib;
using eCommLib.RestClasses;
using BravoTix;
namespace BravoTix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DevExpress.XtraEditors.WindowsFormsSettings.SetDPIAware();
            // This runs before any form opens, so every DbContexts Create call has its connection
            // strings.
            DbContexts.Initialize(
                System.Configuration.ConfigurationManager
                    .ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"]
                    .ConnectionString);

            var settings = new CefSettings
            {
                CachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CefSharp\\Cache"),
                LogSeverity = LogSeverity.Verbose,
                UserAgent = "MyCustomUserAgent/1.0",
                PersistSessionCookies = true,
                BrowserSubprocessPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CefSharp.BrowserSubprocess.exe")
            };
            // Cef.Initialize has to finish before any browser control is created, and the browser
            // subprocess executable is expected next to the application.
            Cef.Initialize(settings);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MaineComm());
        }
    }
}
