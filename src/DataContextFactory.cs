/*
 * Builds new data contexts: the branch one from a connection string the caller supplies, the other
 * two from named entries in the application config, read again on each call.
 */
using System.Configuration;
using eCommLib;

namespace BravoTix
{
    public static class DataContextFactory
    {
        public static BranchDataContext CreateBranchContext(string branchConnString)
        {
            return new BranchDataContext(branchConnString);
        }
        public static eCommDataContext CreateECommContext()
        {
            return new eCommDataContext(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.TelvoZoConnectionString"].ConnectionString);
        }
        public static BravoTixDataContext CreateBravoTixContext()
        {
            return new BravoTixDataContext(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.BravoTixConnectionString"].ConnectionString);
        }
    }
}
