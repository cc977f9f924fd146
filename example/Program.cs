/*
 * Creates the SQLite database from KASSAPOSNT.sql when the file is missing, then saves one
 * complete card sale with a single SaveChanges and prints it back from a second context. The first
 * context builds the graph through navigation properties only: a bill, two lines sharing one new
 * item, a card payment, and a receipt whose detail points at that payment. Entity Framework
 * inserts the new Company, Cashier, Customer and ItemMaster rows with it and fills every foreign
 * key. Only the bill's generated Id passes from the first context to the second.
 */
namespace POSDAL
{
    using System;
    using System.Data.Entity;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    
    /// <summary>
    /// Saves a sale bill with its lines, a card payment and a customer receipt through KASSAPOSNT,
    /// then reads the bill back in a new context and prints it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var database = Path.Combine(AppContext.BaseDirectory, "kassaposnt.db");
            // Only a missing file gets the schema; an existing kassaposnt.db is reused with its
            // rows, so bills from earlier runs stay and add up.
            if (!File.Exists(database))
            {
                using (var connection = new SQLiteConnection("data source=" + database))
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "KASSAPOSNT.sql")), connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }

            int billId;
            using (var db = new KASSAPOSNT())
            {
                var now = DateTime.Now;
                var customer = new Customer();
                var item = new ItemMaster();
                // SaleNo is one more than the number of bills already stored, counted before this
                // bill is added: an empty database gives 1, a third run gives 3. Grossamt 250 is
                // the two lines, 2 x 100 + 1 x 50.
                var bill = new SaleMaster
                {
                    SaleNo = db.SaleMasters.Count() + 1, SaleDate = now, SaleType = "Card",
                    CustomerName = "Walk-in", Company = new Company(), Cashier = new Cashier(), Customer = customer,
                    Grossamt = 250m, NetAmount = 250m, Nitems = 2, Nqty = 3m, Created_Date = now, Modified_Date = now
                };
                bill.SaleDetails.Add(new SaleDetail { ItemMaster = item, SaleDate = now, ItemQty = 2m, SaleRate = 100m, Sorting = 1, Created_Date = now, Modified_Date = now });
                bill.SaleDetails.Add(new SaleDetail { ItemMaster = item, SaleDate = now, ItemQty = 1m, SaleRate = 50m, Sorting = 2, Created_Date = now, Modified_Date = now });
                var card = new SaleAmountDetail { Saletype = "Card", CardName = "Visa", CardNo = "4111", SaleDate = now, Amount = 250m, Created_Date = now, Modified_Date = now };
                bill.SaleAmountDetails.Add(card);
                // The receipt refers to the same customer and bill objects, so its CustomerRefId
                // and SaleMasterRefId take their generated keys when saved.
                var receipt = new Receipt { Customer = customer, SaleMaster = bill, ReceiptDate = now, Amount = 250m, Created_Date = now, Modified_Date = now };
                // The detail allocates the full 250 to the card line, tying the receipt to the
                // payment it settles.
                receipt.ReceiptDetails.Add(new ReceiptDetail { SaleAmountDetail = card, ReceiptAmount = 250m, Created_Date = now, Modified_Date = now });
                db.SaleMasters.Add(bill);
                db.Receipts.Add(receipt);
                // One SaveChanges inserts the whole graph, with principals such as Company and
                // Customer getting keys before the rows that refer to them.
                db.SaveChanges();
                // Id is read after saving, once the store-generated key has been copied back onto
                // the object.
                billId = bill.Id;
            }

            using (var db = new KASSAPOSNT())
            {
                // The new context has nothing loaded, so Include fetches lines, payments and
                // receipts in the same query; Single throws if no bill has this Id.
                var bill = db.SaleMasters.Include(b => b.SaleDetails).Include(b => b.SaleAmountDetails).Include(b => b.Receipts)
                    .Single(b => b.Id == billId);
                Console.WriteLine("Bill {0} of {1:d}, {2}: net {3}", bill.SaleNo, bill.SaleDate, bill.CustomerName, bill.NetAmount);
                // Lines print by Sorting, not insert order, so the 2 x 100 line comes before the 1
                // x 50 line.
                foreach (var line in bill.SaleDetails.OrderBy(l => l.Sorting))
                {
                    // ProductRefId prints the key of the item row created above; the item itself
                    // is not loaded.
                    Console.WriteLine("  item {0}: {1} x {2}", line.ProductRefId, line.ItemQty, line.SaleRate);
                }
                foreach (var payment in bill.SaleAmountDetails)
                {
                    Console.WriteLine("  paid {0} by {1} {2}", payment.Amount, payment.Saletype, payment.CardName);
                }
                foreach (var receipt in bill.Receipts)
                {
                    Console.WriteLine("  receipt {0} of customer {1}: {2}", receipt.Id, receipt.CustomerRefId, receipt.Amount);
                }
            }
        }
    }
}
