/*
 * Checks against the shared database that mobile sale order rows are selected by bill guid and
 * company together, and that a mobile receipt saved with plain key values reads back with its
 * Company, Customer and amount.
 */
namespace POSDAL
{
    using System;
    using System.Linq;
    using Xunit;
    
    [Collection("KASSAPOSNT")]
    public class MobileTests
    {
        [Fact]
        public void MobileOrderRowsAreFoundByBillAndCompanyAndReceiptsKeepTheirMasters()
        {
            // A fresh guid keeps this test's order rows apart from rows other tests or runs leave
            // in the shared database.
            var bill = Guid.NewGuid().ToString();
            var company = new Company();
            var customer = new Customer();
            var receipt = new MobileReceiptMaster { ReceiptNo = 7, ReceiptAmount = 75m, MobileCode = "M1" };
            using (var db = new KASSAPOSNT())
            {
                db.MobileSaleOrders.Add(new MobileSaleOrder { Refguidid = bill, CompanyRefid = 1, productrefid = 10, qty = 2m });
                db.MobileSaleOrders.Add(new MobileSaleOrder { Refguidid = bill, CompanyRefid = 1, productrefid = 11, qty = 1m });
                // This row has the right bill but company 2, and the next has company 1 but
                // another bill; the query below must drop both, leaving products 10 and 11.
                db.MobileSaleOrders.Add(new MobileSaleOrder { Refguidid = bill, CompanyRefid = 2, productrefid = 12 });
                db.MobileSaleOrders.Add(new MobileSaleOrder { Refguidid = Guid.NewGuid().ToString(), CompanyRefid = 1, productrefid = 13 });
                db.Companies.Add(company);
                db.Customers.Add(customer);
                // The first save gives company and customer their keys, which the receipt then
                // takes as plain foreign key values before the second save.
                db.SaveChanges();
                receipt.CompanyRefId = company.Id;
                receipt.CustomerRefid = customer.Id;
                db.MobileReceiptMasters.Add(receipt);
                db.SaveChanges();
            }

            using (var db = new KASSAPOSNT())
            {
                // Sorting the product ids makes the comparison independent of the order rows come
                // back in.
                Assert.Equal(new[] { 10, 11 }, db.MobileSaleOrders.Where(o => o.Refguidid == bill && o.CompanyRefid == 1)
                    .Select(o => o.productrefid).OrderBy(p => p).ToArray());
                var saved = db.MobileReceiptMasters.Find(receipt.Id);
                Assert.Equal(company.Id, saved.Company.Id);
                Assert.Equal(customer.Id, saved.Customer.Id);
                Assert.Equal(75m, saved.ReceiptAmount);
            }
        }
    }
}
