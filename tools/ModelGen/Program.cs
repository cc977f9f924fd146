/*
 * Builds the Entity Framework model from the public properties KASSAPOSNT declares, then saves its
 * three EDMX parts and a SQLite CREATE TABLE script into the folder named by the first argument.
 * Main registers each set's element type, adds the foreign keys from MapForeignKeys, builds for
 * the SQLite provider, writes the EDMX to a string and cuts out the Runtime sections. Schema then
 * turns the same storage model into SQL, so the script and the model agree on table, column and
 * key names.
 */
namespace POSDAL
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    
    /// <summary>
    /// Build-time tool: writes the database model of KASSAPOSNT (KASSAPOSNT.csdl, .ssdl and .msl)
    /// and the SQLite schema that matches it (KASSAPOSNT.sql) into the folder given.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The provider has to be registered before Build, which looks up System.Data.SQLite
            // services for the store types.
            DbConfiguration.SetConfiguration(new KASSAPOSNTConfiguration());
            var builder = new DbModelBuilder();
            // Without pluralizing, tables take the entity class names, such as SaleMaster rather
            // than SaleMasters.
            builder.Conventions.Remove<PluralizingTableNameConvention>();
            // Required relationships then get no cascade delete in the model.
            builder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            // Entity<T> is generic, so it is invoked through reflection once per set element type.
            var entity = typeof(DbModelBuilder).GetMethod("Entity");
            // DeclaredOnly keeps just KASSAPOSNT's own properties, leaving out those DbContext
            // declares such as Database and Configuration.
            foreach (var set in typeof(KASSAPOSNT).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Every declared public property must be a DbSet<T>; the first generic argument is
                // its entity type.
                entity.MakeGenericMethod(set.PropertyType.GetGenericArguments()[0]).Invoke(builder, null);
            }
            // Without these mappings the RefId properties would stay plain columns and the
            // navigations would get foreign key columns of their own.
            MapForeignKeys(builder);
            // Building with a provider fixes the store types written into the SSDL, and through it
            // into the SQL script.
            var model = builder.Build(new DbProviderInfo("System.Data.SQLite", "2008"));

            var edmx = new StringBuilder();
            // The EDMX goes to a string so it can be parsed and split instead of saved as one
            // file.
            using (var writer = XmlWriter.Create(edmx))
            {
                EdmxWriter.WriteEdmx(model, writer);
            }
            // Runtime holds the conceptual, storage and mapping sections, each cut out below.
            var runtime = XDocument.Parse(edmx.ToString()).Root.Elements().First(e => e.Name.LocalName == "Runtime");
            var csdl = Section(runtime, "ConceptualModels");
            var ssdl = Section(runtime, "StorageModels");
            // These annotations name ModelGen's own copy of the classes; without them Entity
            // Framework matches POSDAL's classes by name.
            csdl.DescendantsAndSelf().Attributes()
                .Where(a => a.Name.Namespace == "http://schemas.microsoft.com/ado/2013/11/edm/customannotation")
                .Remove();
            // args[0] is required; without an argument this throws before any file is written.
            var folder = args[0];
            csdl.Save(Path.Combine(folder, "KASSAPOSNT.csdl"));
            ssdl.Save(Path.Combine(folder, "KASSAPOSNT.ssdl"));
            Section(runtime, "Mappings").Save(Path.Combine(folder, "KASSAPOSNT.msl"));
            // The script comes from the same storage model element saved to .ssdl, so the two
            // cannot disagree.
            File.WriteAllText(Path.Combine(folder, "KASSAPOSNT.sql"), Schema(ssdl));
        }

        /// <summary>
        /// Finds the child of Runtime by local name, whatever its namespace, and returns its first
        /// child element, the root of that model.
        /// </summary>
        private static XElement Section(XElement runtime, string name)
        {
            return runtime.Elements().First(e => e.Name.LocalName == name).Elements().First();
        }

        /// <summary>
        /// HasRequired makes a key non-nullable and HasOptional nullable; WithMany() with no lambda
        /// gives the principal no collection, while Receipts, ReceiptDetails, SaleAmountDetails and
        /// SaleDetails are the inverse collections.
        /// </summary>
        private static void MapForeignKeys(DbModelBuilder builder)
        {
            builder.Entity<MainSetting>().HasRequired(e => e.Company).WithMany().HasForeignKey(e => e.CompanyRefId);
            builder.Entity<MasterSetting>().HasRequired(e => e.Company).WithMany().HasForeignKey(e => e.CompanyRefId);

            var mobileReceipt = builder.Entity<MobileReceiptMaster>();
            mobileReceipt.HasRequired(e => e.Company).WithMany().HasForeignKey(e => e.CompanyRefId);
            mobileReceipt.HasRequired(e => e.Customer).WithMany().HasForeignKey(e => e.CustomerRefid);

            var receipt = builder.Entity<Receipt>();
            receipt.HasOptional(e => e.AccountsGroupMaster).WithMany().HasForeignKey(e => e.BankRefId);
            receipt.HasRequired(e => e.Customer).WithMany().HasForeignKey(e => e.CustomerRefId);
            receipt.HasOptional(e => e.SaleMaster).WithMany(s => s.Receipts).HasForeignKey(e => e.SaleMasterRefId);
            receipt.HasOptional(e => e.SalesMan).WithMany().HasForeignKey(e => e.SaleManRefId);

            var receiptDetail = builder.Entity<ReceiptDetail>();
            receiptDetail.HasOptional(e => e.Customer).WithMany().HasForeignKey(e => e.customeropenRefId);
            receiptDetail.HasRequired(e => e.Receipt).WithMany(r => r.ReceiptDetails).HasForeignKey(e => e.ReceiptRefId);
            receiptDetail.HasOptional(e => e.SaleAmountDetail).WithMany(a => a.ReceiptDetails).HasForeignKey(e => e.SaleAmountDetailsRefId);

            var saleAmountDetail = builder.Entity<SaleAmountDetail>();
            saleAmountDetail.HasOptional(e => e.AccountsGroupMaster).WithMany().HasForeignKey(e => e.CardAccountRefId);
            saleAmountDetail.HasRequired(e => e.SaleMaster).WithMany(s => s.SaleAmountDetails).HasForeignKey(e => e.SaleMasterRefId);

            var saleDetail = builder.Entity<SaleDetail>();
            saleDetail.HasRequired(e => e.ItemMaster).WithMany().HasForeignKey(e => e.ProductRefId);
            // ItemMaster1 is a second, optional item on the same line, so it has its own key
            // column apart from ProductRefId.
            saleDetail.HasOptional(e => e.ItemMaster1).WithMany().HasForeignKey(e => e.OpenItemMasterRefId);
            saleDetail.HasRequired(e => e.SaleMaster).WithMany(s => s.SaleDetails).HasForeignKey(e => e.SaleMasterRefId);
            saleDetail.HasOptional(e => e.SalesMan).WithMany().HasForeignKey(e => e.salesmancode);

            var saleMaster = builder.Entity<SaleMaster>();
            saleMaster.HasRequired(e => e.Cashier).WithMany().HasForeignKey(e => e.CashierRefId);
            saleMaster.HasRequired(e => e.Company).WithMany().HasForeignKey(e => e.CompanyRefId);
            saleMaster.HasOptional(e => e.Customer).WithMany().HasForeignKey(e => e.CustomerRefId);
            saleMaster.HasOptional(e => e.Counter).WithMany().HasForeignKey(e => e.CounterRefId);
            saleMaster.HasOptional(e => e.SalesMan).WithMany().HasForeignKey(e => e.salesmanRefId);
        }

        /// <summary>
        /// One CREATE TABLE per entity type of the store model, with a FOREIGN KEY for each
        /// association in which the table is the dependent.
        /// </summary>
        private static string Schema(XElement ssdl)
        {
            XNamespace ns = ssdl.Name.Namespace;
            // Returns the entity name for a role: finds the End with that Role and keeps the last
            // dot part of its Type, so X.SaleMaster gives SaleMaster.
            Func<XElement, string, string> roleType = (association, role) => association.Elements(ns + "End")
                .First(end => (string)end.Attribute("Role") == role).Attribute("Type").Value.Split('.').Last();
            var sql = new StringBuilder();
            foreach (var type in ssdl.Elements(ns + "EntityType"))
            {
                var table = type.Attribute("Name").Value;
                // A property named Id becomes the autoincrement primary key whatever its stored
                // type; every other column keeps its SSDL type and gets NOT NULL only where
                // Nullable is exactly false.
                var lines = type.Elements(ns + "Property").Select(p => p.Attribute("Name").Value == "Id"
                    ? "    Id integer PRIMARY KEY AUTOINCREMENT"
                    : "    " + p.Attribute("Name").Value + " " + p.Attribute("Type").Value
                        + ((string)p.Attribute("Nullable") == "false" ? " NOT NULL" : "")).ToList();
                // Every association is checked for every table, adding one FOREIGN KEY where the
                // table is the dependent: SaleDetail gets four, on ProductRefId,
                // OpenItemMasterRefId, SaleMasterRefId and salesmancode. An association without a
                // ReferentialConstraint would throw here.
                foreach (var association in ssdl.Elements(ns + "Association"))
                {
                    var constraint = association.Element(ns + "ReferentialConstraint");
                    var dependent = constraint.Element(ns + "Dependent");
                    if (roleType(association, dependent.Attribute("Role").Value) == table)
                    {
                        // The referenced column is always Id, the only key column the script
                        // writes.
                        lines.Add("    FOREIGN KEY (" + dependent.Element(ns + "PropertyRef").Attribute("Name").Value + ") REFERENCES "
                            + roleType(association, constraint.Element(ns + "Principal").Attribute("Role").Value) + " (Id)");
                    }
                }
                // Tables follow SSDL order with no regard to references; SQLite accepts a FOREIGN
                // KEY naming a table created later.
                sql.Append("CREATE TABLE " + table + " (\n" + string.Join(",\n", lines) + "\n);\n");
            }
            return sql.ToString();
        }
    }
}
