/*
 * Tests sale bills in the shared database: a bill saved by key values reads back with its masters,
 * lines and payment; a receipt splits its amount between a payment line and a customer opening
 * entry; a bill without customer keeps only its free-text name; and a bill naming a cashier key
 * with no row fails to save and leaves nothing behind. NewBill supplies new Company and Cashier
 * rows for a bill's two required references.
 */
namespace POSDAL
{
    using System;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Xunit;
    
    [Collection("KASSAPOSNT")]
    public class SaleTests
    {
        private static SaleMaster NewBill()
        {
            return new SaleMaster { SaleDate = DateTime.Today, Company = new Company(), Cashier = new Cashier() };
        }

        [Fact]
        public void SaleBillIsReadBackWithItsLinesPaymentAndMasters()
        {
            var cashier = new Cashier();
            var company = new Company();
            var customer = new Customer();
            var counter = new Counter();
            var salesMan = new SalesMan();
            var item = new ItemMaster();
            var openItem = new ItemMaster();
            int billId;
            using (var db = new KASSAPOSNT())
            {
                db.Cashiers.Add(cashier);
                db.Companies.Add(company);
                db.Customers.Add(customer);
                db.Counters.Add(counter);
                db.SalesMen.Add(salesMan);
                db.ItemMasters.Add(item);
                db.ItemMasters.Add(openItem);
                // The first save gives the master rows their keys; the bill below refers to them
                // only by those key values.
                db.SaveChanges();
                var bill = new SaleMaster
                {
                    CashierRefId = cashier.Id, CompanyRefId = company.Id, CustomerRefId = customer.Id,
                    CounterRefId = counter.Id, salesmanRefId = salesMan.Id, SaleDate = DateTime.Today, NetAmount = 150m
                };
                // The first line names an item, an open item and a salesman; the second names only
                // its product, leaving the optional open-item and salesman keys null.
                bill.SaleDetails.Add(new SaleDetail { ProductRefId = item.Id, OpenItemMasterRefId = openItem.Id, salesmancode = salesMan.Id, ItemQty = 2m, Sorting = 1 });
                bill.SaleDetails.Add(new SaleDetail { ProductRefId = openItem.Id, ItemQty = 1m, Sorting = 2 });
                bill.SaleAmountDetails.Add(new SaleAmountDetail { Saletype = "Card", Amount = 150m });
                db.SaleMasters.Add(bill);
                db.SaveChanges();
                billId = bill.Id;
            }

            using (var db = new KASSAPOSNT())
            {
                // The navigations asserted below are read off a bill found without any Include,
                // each resolved from its stored key value.
                var bill = db.SaleMasters.Find(billId);
                Assert.Equal(cashier.Id, bill.Cashier.Id);
                Assert.Equal(company.Id, bill.Company.Id);
                Assert.Equal(customer.Id, bill.Customer.Id);
                Assert.Equal(counter.Id, bill.Counter.Id);
                Assert.Equal(salesMan.Id, bill.SalesMan.Id);
                // Sorting fixes the order: lines[0] is the item line with open item and salesman,
                // lines[1] the open item sold alone.
                var lines = bill.SaleDetails.OrderBy(l => l.Sorting).ToList();
                Assert.Equal(2, lines.Count);
                Assert.Equal(item.Id, lines[0].ItemMaster.Id);
                // ItemMaster1 is the optional second item reference, mapped to
                // OpenItemMasterRefId.
                Assert.Equal(openItem.Id, lines[0].ItemMaster1.Id);
                Assert.Equal(salesMan.Id, lines[0].SalesMan.Id);
                Assert.Equal(openItem.Id, lines[1].ItemMaster.Id);
                Assert.Null(lines[1].ItemMaster1);
                Assert.Null(lines[1].SalesMan);
                Assert.Equal(150m, Assert.Single(bill.SaleAmountDetails).Amount);
            }
        }

        [Fact]
        public void ReceiptIsAllocatedAgainstAPaymentLineAndACustomerOpeningEntry()
        {
            var customer = new Customer();
            var bank = new AccountsGroupMaster();
            // The bill and its credit payment are saved first, so the payment has an Id for the
            // receipt detail to point at.
            var bill = NewBill();
            var payment = new SaleAmountDetail { Saletype = "Credit", Amount = 100m };
            bill.SaleAmountDetails.Add(payment);
            int receiptId;
            using (var db = new KASSAPOSNT())
            {
                db.Customers.Add(customer);
                db.AccountsGroupMasters.Add(bank);
                db.SaleMasters.Add(bill);
                db.SaveChanges();
                // The receipt's 150 is split over two details: 100 against the credit payment line
                // and 50 against the customer's opening entry.
                var receipt = new Receipt { CustomerRefId = customer.Id, BankRefId = bank.Id, SaleMasterRefId = bill.Id, Amount = 150m };
                receipt.ReceiptDetails.Add(new ReceiptDetail { SaleAmountDetailsRefId = payment.Id, ReceiptAmount = 100m });
                receipt.ReceiptDetails.Add(new ReceiptDetail { customeropenRefId = customer.Id, ReceiptAmount = 50m });
                db.Receipts.Add(receipt);
                db.SaveChanges();
                receiptId = receipt.Id;
            }

            using (var db = new KASSAPOSNT())
            {
                var saved = db.SaleMasters.Find(bill.Id);
                // The receipt is reached from the bill through Receipts, the inverse of its
                // SaleMasterRefId.
                var receipt = Assert.Single(saved.Receipts);
                Assert.Equal(receiptId, receipt.Id);
                Assert.Equal(bank.Id, receipt.AccountsGroupMaster.Id);
                Assert.Equal(customer.Id, receipt.Customer.Id);
                // The payment line's own ReceiptDetails must hold just the 100 allocation; the 50
                // entry has no payment line.
                var allocation = Assert.Single(Assert.Single(saved.SaleAmountDetails).ReceiptDetails);
                Assert.Equal(receiptId, allocation.Receipt.Id);
                Assert.Equal(100m, allocation.ReceiptAmount);
                // The opening entry is the detail with no payment line key; its customer comes
                // from customeropenRefId.
                var opening = receipt.ReceiptDetails.Single(d => d.SaleAmountDetailsRefId == null);
                Assert.Equal(customer.Id, opening.Customer.Id);
                Assert.Equal(50m, opening.ReceiptAmount);
            }
        }

        [Fact]
        public void BillWithoutCustomerKeepsOnlyItsFreeTextName()
        {
            // No customer is set; Customer is optional on a bill, so the save succeeds with a null
            // CustomerRefId.
            var bill = NewBill();
            bill.CustomerName = "Cash sale";
            using (var db = new KASSAPOSNT())
            {
                db.SaleMasters.Add(bill);
                db.SaveChanges();
            }

            using (var db = new KASSAPOSNT())
            {
                var saved = db.SaleMasters.Find(bill.Id);
                Assert.Null(saved.CustomerRefId);
                Assert.Null(saved.Customer);
                // The free-text name survives even though no customer row is linked.
                Assert.Equal("Cash sale", saved.CustomerName);
            }
        }

        [Fact]
        public void BillOfAnUnknownCashierIsNotStored()
        {
            // A unique marker tags the bill and its line so the checks below can find any row this
            // test may have left.
            var marker = Guid.NewGuid().ToString();
            int companies;
            using (var db = new KASSAPOSNT())
            {
                // Counted before the failing save, so a Company row left behind by it would change
                // the count.
                companies = db.Companies.Count();
                // int.MaxValue is used as a cashier key with no row behind it; the save is
                // expected to fail on it.
                var bill = new SaleMaster { Company = new Company(), CashierRefId = int.MaxValue, Remarks = marker };
                bill.SaleDetails.Add(new SaleDetail { ItemMaster = new ItemMaster(), Bat_No = marker });
                db.SaleMasters.Add(bill);
                // SaveChanges runs the inserts of the new Company, ItemMaster, bill and line in
                // one transaction, so when it throws DbUpdateException none of them may remain,
                // which the three checks below confirm.
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }

            using (var db = new KASSAPOSNT())
            {
                Assert.False(db.SaleMasters.Any(b => b.Remarks == marker));
                Assert.False(db.SaleDetails.Any(l => l.Bat_No == marker));
                Assert.Equal(companies, db.Companies.Count());
            }
        }
    }
}
