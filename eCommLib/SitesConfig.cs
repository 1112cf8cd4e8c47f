using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace eCommLib
{
    public partial class SitesConfigDataContext
    {
        public Table<SiteConfiguration> SiteConfigurations => GetTable<SiteConfiguration>();
    }

    /// <summary>The online store: the base address of its REST API and the login for its media.</summary>
    [Table(Name = "SiteConfigurations")]
    public class SiteConfiguration
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get; set; }
        [Column]
        public string SiteName { get; set; }
        [Column]
        public string SiteURL { get; set; }
        [Column]
        public string JWTUserName { get; set; }
        [Column]
        public string JWTPassword { get; set; }
    }
}
