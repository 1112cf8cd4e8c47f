/*
 * Holds the connection strings for the app's four databases and builds a new data context from
 * them on each call. Initialize must run once before any Create method, because those methods read
 * the stored strings; Program.Main calls it at startup with the branch string, and the other three
 * come from named config entries.
 */
using System.Configuration;
using eCommLib;

namespace BravoTix
{
    public static class DbContexts
    {
        public static string BranchConnString { get; private set; }
        public static string eCommDataConnString { get; private set; }
        public static string BravoTixConnString { get; private set; }
        public static string ECommSitesConfigConnString { get; private set; }

        public static void Initialize(string branchConn)
        {
            BranchConnString = branchConn;
            eCommDataConnString = ConfigurationManager
                .ConnectionStrings["BravoTix.Properties.Settings.TelvoZoConnectionString"]
                .ConnectionString;

            BravoTixConnString = ConfigurationManager
                .ConnectionStrings["BravoTix.Properties.Settings.BravoTixConnectionString"]
                .ConnectionString;

            ECommSitesConfigConnString = ConfigurationManager
                .ConnectionStrings["BravoTix.Properties.Settings.ECommSitesConfigConnectionString"]
                .ConnectionString;
            // RestService gets the factory method itself rather than one context, so each use of
            // the delegate opens a new SitesConfigDataContext on the stored string.
            RestService.SitesConfigContext = CreateECommSitesConfigContext;
        }
        public static BranchDataContext CreateBranchContext()
            => new BranchDataContext(BranchConnString);

        public static eCommDataContext CreateECommContext()
            => new eCommDataContext(eCommDataConnString);

        public static BravoTixDataContext CreateBravoTixContext()
            => new BravoTixDataContext(BravoTixConnString);

        public static SitesConfigDataContext CreateECommSitesConfigContext()
            => new SitesConfigDataContext(ECommSitesConfigConnString);
    }
}
