/*
 * Entity Framework 6 database-first context that exposes one DbSet per table for LINQ queries and
 * change tracking. The base constructor reads the connection string named KASSAPOSNT from the
 * application configuration, and the model comes from that string's metadata rather than from
 * these classes. A context tracks the entities it loads, so use one instance per unit of work and
 * dispose it after SaveChanges.
 */
namespace POSDAL
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class KASSAPOSNT : DbContext
    {
        public KASSAPOSNT()
            : base("name=KASSAPOSNT")
        {
        }
    
        /// <summary>
        /// EF only calls this in Code First mode, so throwing here makes a plain connection string
        /// fail at once; the context must be given an entity-model connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AccountsGroupMaster> AccountsGroupMasters { get; set; }
        public virtual DbSet<CardMaster> CardMasters { get; set; }
        public virtual DbSet<Cashier> Cashiers { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<CompanySetting> CompanySettings { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<ItemMaster> ItemMasters { get; set; }
        public virtual DbSet<ItemMasterCStock> ItemMasterCStocks { get; set; }
        public virtual DbSet<MainSetting> MainSettings { get; set; }
        public virtual DbSet<MasterSetting> MasterSettings { get; set; }
        public virtual DbSet<MobileReceiptMaster> MobileReceiptMasters { get; set; }
        public virtual DbSet<MobileSaleOrder> MobileSaleOrders { get; set; }
        public virtual DbSet<SaleAmountDetail> SaleAmountDetails { get; set; }
        public virtual DbSet<SaleDetail> SaleDetails { get; set; }
        public virtual DbSet<SaleMaster> SaleMasters { get; set; }
        public virtual DbSet<AreaMaster> AreaMasters { get; set; }
        public virtual DbSet<Counter> Counters { get; set; }
        public virtual DbSet<Receipt> Receipts { get; set; }
        public virtual DbSet<ReceiptDetail> ReceiptDetails { get; set; }
        public virtual DbSet<SalesMan> SalesMen { get; set; }
    }
}
