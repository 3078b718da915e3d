/*
 * Runs the four ReceiptPrinter jobs against a SQLite file rebuilt before every test and checks the
 * text they print through the PosPrinter stub. xUnit makes a new instance per test, so the
 * constructor's reset runs each time and no test sees another's deletes. Line builds the padded
 * rows the assertions expect, and OfflineWriter makes every printed write throw.
 */
namespace Common
{
    using System.IO;
    using Microsoft.Data.Sqlite;
    using Microsoft.PointOfService;
    using Xunit;

    public class ReceiptPrinterTests
    {
        /// <summary>
        /// Seed data behind the expected numbers: customer 1's prices are 1000, 1200 and 500 for
        /// item types 1 to 3, printed as R 10.00, R 12.00 and R 5.00; dispatches 1 and 3 carry
        /// delivery 5 and dispatch 2 carries delivery 6; both workloads name operator 2, boss.
        /// </summary>
        private const string Rows = @"
INSERT INTO Settings VALUES (1, 'Company Name', 'Test Laundry'), (2, 'Company Address', '9 Dock Road'), (3, 'Company Phone', '031 000'),
    (4, 'Company Email', 'desk@test.example'), (5, 'Company VAT Number', 'VAT-1'), (6, 'VAT Amount', '0.1');
INSERT INTO OperatorLogins VALUES (1, 'clerk'), (2, 'boss');
INSERT INTO Customers VALUES (1, 'Hotel One', '1 Main Road', NULL, 'Durban', '4001', 'VAT-77');
INSERT INTO InventoryItemTypeCategories VALUES (1, 'Laundry', 1), (2, 'Linen', 2), (3, 'Food and Bev', 3);
INSERT INTO InventoryItemTypeSizes VALUES (1, 'M', 1), (2, 'L', 2);
INSERT INTO InventoryItemTypes VALUES (1, 1, 1, 'Shirt'), (2, 1, 2, 'Shirt'), (3, 2, 1, 'Sheet');
INSERT INTO CustomerInventories VALUES (1, 1, 1000), (1, 2, 1200), (1, 3, 500);
INSERT INTO WorkloadTypes VALUES (1, 'General Wash');
INSERT INTO Workloads VALUES (1, 1, 2, 'REF-1', '2026-11-02 08:00:00'), (2, 1, 2, NULL, '2026-11-03 08:00:00');
INSERT INTO Invoices VALUES (1, 1, 1, '2026-11-02 17:00:00', 0), (2, 1, 2, '2026-11-03 17:00:00', 1);
INSERT INTO InvoiceItems VALUES (1, 1, 1, 3, 0, 0), (2, 1, 2, 2, 0, 0), (3, 1, 3, 7, 2, 0), (4, 2, 3, 4, 1, 1);
INSERT INTO Packages VALUES (1, 1, 2, 1), (2, 2, 2, 0), (3, 3, 7, 0), (4, 4, 4, 0), (5, 1, 1, 0);
INSERT INTO Dispatches VALUES (1, 1, 'SEAL-1', 5), (2, 2, 'SEAL-2', 6), (3, 1, 'SEAL-3', 5);
INSERT INTO DispatchPackages VALUES (1, 1, 1), (1, 2, 1), (1, 3, 2), (3, 5, 1), (2, 4, 1);";

        public ReceiptPrinterTests()
        {
            // Pooled connections can keep laundry.db open, which would make File.Delete fail.
            SqliteConnection.ClearAllPools();
            File.Delete("laundry.db");
            Execute(File.ReadAllText("DataModel.sql") + Rows);
        }

        [Fact]
        public void PrintTrolleyNotes_PrintsANoteForEachCategoryOnTheInvoice()
        {
            // On invoice 1, Laundry has Shirt M 3 and Shirt L 2, for a total of 5, and Linen has
            // Sheet M 7; Food and Bev has no lines, so it gets no note.
            var text = Print(p => ReceiptPrinter.PrintTrolleyNotes(p, 1));

            Assert.Contains("Hotel One", text);
            Assert.Contains(Line("  M", "x 3") + "\n" + Line("  L", "x 2"), text);
            Assert.Contains(Line("Total", "5", 21), text);
            Assert.Contains("Linen\n", text);
            Assert.Contains(Line("  M", "x 7") + "\n", text);
            Assert.Contains(Line("Total", "7", 21), text);
            Assert.DoesNotContain("Food and Bev", text);
        }

        [Fact]
        public void PrintPackage_PrintsTheCustomerItemsStainedItemsAndBarcode()
        {
            // Package 1 holds 2 Shirts M, 1 of them stained, on invoice 1, whose workload REF-1
            // names boss; its barcode is 3 × 1,000,000,000 + 1.
            var text = Print(p => ReceiptPrinter.PrintPackage(p, 1));

            Assert.Contains("Test Laundry\n", text);
            Assert.Contains("Email: desk@test.example\n", text);
            Assert.Contains("Hotel One\n", text);
            Assert.Contains("WorkOrder Id: REF-1 / boss\n", text);
            Assert.Contains("2 x M Shirt\n", text);
            Assert.Contains("STAINED ITEMS\n", text);
            Assert.Contains("1 x M Shirt\n", text);
            Assert.Contains("[Code39 3000000001]", text);
        }

        [Fact]
        public void PrintPackage_WithoutStainsOrWorkloadReference_PrintsNoStainedSectionAndTheWorkloadId()
        {
            // Package 4 has no stains, and its workload has a null Reference, so workload id 2
            // prints instead.
            var text = Print(p => ReceiptPrinter.PrintPackage(p, 4));

            Assert.Contains("WorkOrder Id: 2 / boss\n", text);
            Assert.Contains("4 x M Sheet\n", text);
            Assert.DoesNotContain("STAINED", text);
        }

        [Fact]
        public void PrintInvoice_PricesTheItemsOfEveryDispatchInTheDeliveryAndAddsVat()
        {
            // Delivery 5 spans dispatches 1 and 3, so Shirt M sums packages 1 and 5, 2 + 1 = 3,
            // with 1 stained; package 4 sits in delivery 6 and must not appear.
            var text = Print(p => ReceiptPrinter.PrintInvoice(p, new OperatorLogin { Username = "clerk" }, 1, 1, 5));

            Assert.Contains("clerk\n", text);
            Assert.Contains("VAT no: VAT-77\n", text);
            Assert.Contains("TAX INVOICE\n\u001B|2C\u001B|cA5\n", text);
            Assert.DoesNotContain("COPY", text);
            Assert.Contains("REF-1\u001B|300uF\u001B|bC / boss\n", text);
            Assert.Contains("Wash Type: General Wash\n", text);
            Assert.Contains(Line("  3 x M", "R 30.00") + "\n" + Line("  1 Stained x M", "R 10.00") + "\n" + Line("  2 x L", "R 24.00"), text);
            Assert.Contains(Line("  7 x M", "R 35.00") + "\n" + Line("  2 Condemned x M", "R 0.00"), text);
            Assert.DoesNotContain("4 x M", text);
            // The subtotal is 30 + 10 + 24 + 35 + 0 = 99; VAT at 0.1 adds 9.90 for a total of
            // 108.90, and category totals carry VAT too, so Laundry is 64 × 1.1 = 70.40.
            Assert.Contains(Line("SUB TOTAL", "R 99.00"), text);
            Assert.Contains(Line("+ VAT (10%)", "R 9.90"), text);
            Assert.Contains(Line("TOTAL", "R 108.90", 21), text);
            Assert.Contains(Line("Laundry", "R 70.40") + "\n" + Line("Linen", "R 38.50"), text);
            // The barcode comes from the delivery id: 1 × 1,000,000,000 + 5.
            Assert.Contains("[Code39 1000000005]", text);
        }

        [Fact]
        public void PrintInvoice_PrintedInvoiceWithoutVatSettingOrWashType_IsACopyAt14PercentWithItsDateAndNoCondemnedItems()
        {
            Execute("DELETE FROM Settings WHERE SettingName = 'VAT Amount'; DELETE FROM WorkloadTypes");

            // Invoice 2's seed row has its last value set, and a COPY heading is expected. Package
            // 4's 4 Sheets M at R 5.00 give 20.00, VAT at 14% adds 2.80 for a total of 22.80, and
            // no Condemned line is expected despite the 1s in its item row.
            var text = Print(p => ReceiptPrinter.PrintInvoice(p, new OperatorLogin { Username = "clerk" }, 1, 2, 6));

            Assert.Contains("COPY TAX INVOICE\n", text);
            Assert.Contains("Pre List Number: \u001B|2C\u001B|cA2", text);
            Assert.Contains("Wash Type: \n", text);
            Assert.Contains(new System.DateTime(2026, 11, 3, 17, 0, 0) + "\n", text);
            Assert.Contains(Line("  4 x M", "R 20.00"), text);
            Assert.DoesNotContain("Condemned", text);
            Assert.Contains(Line("+ VAT (14%)", "R 2.80"), text);
            Assert.Contains(Line("TOTAL", "R 22.80", 21), text);
        }

        [Fact]
        public void PrintDispatch_ListsEachBagsItemsAndTheTotal()
        {
            // Bag 1 holds packages 1 and 2 and bag 2 holds package 3; Total Items counts stained
            // ones, 2 + 1 + 2 + 7 = 12; the barcode is 2 × 1,000,000,000 + 1.
            var text = Print(p => ReceiptPrinter.PrintDispatch(p, 1));

            Assert.Contains("SEAL-1\n", text);
            Assert.Contains("REF-1\u001B|300uF\u001B|bC / boss\n", text);
            Assert.Contains("Package # 1\n\u001B|N  2 x M Shirt\n  1 stained x M Shirt\n  2 x L Shirt\n\u001B|2CPackage # 2\n\u001B|N  7 x M Sheet\n", text);
            Assert.Contains(Line("Total Items", "12", 21), text);
            Assert.Contains("[Code39 2000000001]", text);

            // Once the Company Email setting is gone, the same job is expected to throw.
            Execute("DELETE FROM Settings WHERE SettingName = 'Company Email'");
            Assert.ThrowsAny<System.Exception>(() => Print(p => ReceiptPrinter.PrintDispatch(p, 1)));
        }

        [Fact]
        public void EachJob_ReportsAPrinterErrorToTheCaller()
        {
            // Each job's first PrintNormal hits OfflineWriter, and the error must reach the caller
            // as PosControlException itself, since Assert.Throws rejects wrapped or derived types.
            Assert.Throws<PosControlException>(() => ReceiptPrinter.PrintTrolleyNotes(new PosPrinter(new OfflineWriter()), 1));
            Assert.Throws<PosControlException>(() => ReceiptPrinter.PrintPackage(new PosPrinter(new OfflineWriter()), 1));
            Assert.Throws<PosControlException>(() => ReceiptPrinter.PrintInvoice(new PosPrinter(new OfflineWriter()), new OperatorLogin { Username = "clerk" }, 1, 1, 5));
            Assert.Throws<PosControlException>(() => ReceiptPrinter.PrintDispatch(new PosPrinter(new OfflineWriter()), 1));
        }

        [Fact]
        public void EachJob_PrintsNothingForAnIdNotInTheDatabase()
        {
            // Unknown ids must produce no output at all; the invoice case also passes a login
            // whose Username is null.
            Assert.Empty(Print(p => ReceiptPrinter.PrintTrolleyNotes(p, 99)));
            Assert.Empty(Print(p => ReceiptPrinter.PrintPackage(p, 99)));
            Assert.Empty(Print(p => ReceiptPrinter.PrintInvoice(p, new OperatorLogin(), 1, 99, 99)));
            Assert.Empty(Print(p => ReceiptPrinter.PrintDispatch(p, 99)));
        }

        private static void Execute(string sql)
        {
            using (var db = new DataModel())
            {
                db.Database.ExecuteSqlCommand(sql);
            }
        }

        /// <summary>
        /// Collects everything a job writes; if the job throws, the exception propagates and
        /// nothing is returned.
        /// </summary>
        private static string Print(System.Action<PosPrinter> job)
        {
            var output = new StringWriter();
            job(new PosPrinter(output));
            return output.ToString();
        }

        private class OfflineWriter : StringWriter
        {
            public override void Write(string value)
            {
                throw new PosControlException();
            }
        }

        /// <summary>
        /// Right-aligns right within width columns: Line("Total", "5", 21) is "Total", 15 spaces,
        /// then "5"; a left that is too long is not cut.
        /// </summary>
        private static string Line(string left, string right, int width = 42)
        {
            return left.PadRight(width - right.Length) + right;
        }
    }
}
