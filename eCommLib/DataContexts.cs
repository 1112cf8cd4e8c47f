using System.Data.Linq;

namespace eCommLib
{
    /// <summary>The eComm data database: stock, store lookups, orders and customers.</summary>
    public partial class eCommDataContext : DataContext
    {
        public eCommDataContext(string connection) : base(connection)
        {
        }
    }

    /// <summary>The BravoTix database.</summary>
    public partial class BravoTixDataContext : DataContext
    {
        public BravoTixDataContext(string connection) : base(connection)
        {
        }
    }

    /// <summary>A branch's own database.</summary>
    public partial class BranchDataContext : DataContext
    {
        public BranchDataContext(string connection) : base(connection)
        {
        }
    }

    /// <summary>The store sites configuration database.</summary>
    public partial class SitesConfigDataContext : DataContext
    {
        public SitesConfigDataContext(string connection) : base(connection)
        {
        }
    }
}
