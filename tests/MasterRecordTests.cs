/*
 * Checks that each listed master set of KASSAPOSNT can insert a default row and find it again by
 * key from a fresh context.
 */
namespace POSDAL
{
    using System;
    using System.Data.Entity;
    using Xunit;
    
    [Collection("KASSAPOSNT")]
    public class MasterRecordTests
    {
        /// <summary>
        /// Saves a new default row in one context and looks it up in another, so Find has to reach
        /// the database instead of returning the first context's tracked object.
        /// </summary>
        private static void AddAndFind<T>(Func<KASSAPOSNT, DbSet<T>> set, Func<T, int> id) where T : class, new()
        {
            var row = new T();
            using (var db = new KASSAPOSNT())
            {
                set(db).Add(row);
                db.SaveChanges();
            }
            using (var db = new KASSAPOSNT())
            {
                // id(row) is read after SaveChanges, when the row already holds its
                // store-generated key.
                Assert.NotNull(set(db).Find(id(row)));
            }
        }

        [Fact]
        public void EachMasterSetStoresAndFindsItsRows()
        {
            AddAndFind(db => db.AccountsGroupMasters, r => r.Id);
            AddAndFind(db => db.CardMasters, r => r.Id);
            AddAndFind(db => db.Cashiers, r => r.Id);
            AddAndFind(db => db.Categories, r => r.Id);
            AddAndFind(db => db.Companies, r => r.Id);
            AddAndFind(db => db.CompanySettings, r => r.Id);
            AddAndFind(db => db.Customers, r => r.Id);
            AddAndFind(db => db.ItemMasters, r => r.Id);
            AddAndFind(db => db.ItemMasterCStocks, r => r.Id);
            AddAndFind(db => db.AreaMasters, r => r.Id);
            AddAndFind(db => db.Counters, r => r.Id);
            AddAndFind(db => db.SalesMen, r => r.Id);
        }
    }
}
