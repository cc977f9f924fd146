namespace POSDAL
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;
    
    /// <summary>
    /// Registers System.Data.SQLite, the store that stands in for the shop's own database server.
    /// .NET reads no DbProviderFactories from a config file, so Entity Framework, which finds this
    /// class beside KASSAPOSNT, takes the provider from here.
    /// </summary>
    public class KASSAPOSNTConfiguration : DbConfiguration
    {
        public KASSAPOSNTConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite",
                (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
