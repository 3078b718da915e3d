/*
 * Builds and prints four kinds of slips on a UnifiedPOS receipt printer: per-category item notes
 * for an invoice, a package label, a priced tax invoice and a bag dispatch note. Each public
 * method opens its own DataModel, looks up its record by id and returns without printing if it is
 * missing. It then appends text to a StringBuilder through PosPrint, which turns the "|" codes
 * into printer escape sequences, and Justify, which pads two strings to a line width. The package,
 * invoice and dispatch slips begin with the shared Header block. Output is sent inside a print
 * transaction so the slip, and its barcode where there is one, prints as a unit; on error the
 * buffered output is cleared and the exception rethrown.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.PointOfService;
using System.Collections.Generic;


namespace Common
{
    /// <summary>
    /// All members are static and keep no state between calls; each print method creates and
    /// disposes its own DataModel.
    /// </summary>
    public class ReceiptPrinter
    {
        /// <summary>
        /// Pads the gap so right ends at lineLength, e.g. width 42, "  Small" (7) and "x 3" (3)
        /// gives 32 spaces; if the texts together reach or pass the width, Math.Max clamps the gap
        /// to 0 and the line comes out unpadded and overlong.
        /// </summary>
        private static string Justify(int lineLength, string left, string right)
        {
            var space = new string(' ', Math.Max(0, lineLength - left.Length - right.Length));

            return left + space + right;
        }

        /// <summary>
        /// Joins the parts and puts an ESC character before every "|", turning codes such as "|bC"
        /// into UnifiedPOS escape sequences; this applies to data such as customer names too, so
        /// any "|" inside them also becomes an escape.
        /// </summary>
        private static string PosPrint(params string[] p)
        {
            return string.Join(string.Empty, p.Select(o => o.Replace("|", "\u001B|")).ToArray());
        }

        public static void PrintTrolleyNotes(PosPrinter posPrinter, int invoiceId)
        {
            var sb = new StringBuilder();

            using (var db = new DataModel())
            {
                var invoice = db.Invoices.FirstOrDefault(i => i.InvoiceId == invoiceId);

                // An unknown invoice id returns before anything reaches the printer, so the caller
                // gets no error and no output.
                if (invoice == null)
                {
                    return;
                }

                // Produces one slip per category that has items on the invoice; categories with
                // none are skipped by the continue below.
                foreach (var typeCategory in db.InventoryItemTypeCategories.ToList())
                {
                    // Sorting by item type, then size priority, keeps each type's rows together,
                    // which the heading check in the inner loop relies on to print each type name
                    // once.
                    var invoiceItems = invoice.InvoiceItems.Where(t => t.InventoryItemType.InventoryItemTypeCategoryId == typeCategory.InventoryItemTypeCategoryId)
                        .OrderBy(o => o.InventoryItemType.ItemType).ThenBy(t => t.InventoryItemType.InventoryItemTypeSize.OrderPriority)
                        .ToList();

                    if (invoiceItems.Count == 0)
                    {
                        continue;
                    }

                    // Every category slip repeats the customer name, category and current time
                    // because each slip ends with its own feed-and-cut.
                    sb.Append(PosPrint("|bC|4C|cA", invoice.Customer.Name, "\n"));
                    sb.Append(PosPrint("|500uF"));
                    sb.Append(PosPrint("|bC|2C|cA", typeCategory.Category, "\n|N"));
                    sb.Append(PosPrint("|300uF|bC", DateTime.Now.ToString("dd/MMMM/yyyy  HH:mm",
                                new System.Globalization.DateTimeFormatInfo() { MonthDayPattern = "MMMM" }), "\n"));
                    sb.Append(PosPrint("|500uF"));

                    // Both counters restart per category, so totals and type headings never carry
                    // over from the previous slip.
                    var totalItems = 0;
                    var itemLabel = string.Empty;

                    foreach (var item in invoiceItems)
                    {
                        // A heading is printed only when the type differs from the previous row,
                        // e.g. rows Sheet/Single, Sheet/Double, Towel/Large print "Sheet" once and
                        // "Towel" once.
                        if (itemLabel != item.InventoryItemType.ItemType)
                        {
                            sb.Append(PosPrint("|200uF"));
                            sb.Append(PosPrint(item.InventoryItemType.ItemType, "\n"));
                        }

                        sb.Append(PosPrint(Justify(posPrinter.RecLineChars, $"  {item.InventoryItemType.InventoryItemTypeSize.Size}", $"x {item.ItemCount:N0}"), "\n"));
                        totalItems += item.ItemCount;
                        itemLabel = item.InventoryItemType.ItemType;
                    }

                    sb.Append(PosPrint("|200uF"));
                    // The total is printed in a double-size style, so it is justified to half the
                    // line width to still fit on one printed line.
                    sb.Append(PosPrint("|bC|2C", Justify(posPrinter.RecLineChars / 2, "Total", $"{totalItems:N0}"), "\n"));
                    // Feed and cut at the end of each category, so one call can produce several
                    // separate slips.
                    sb.Append(PosPrint("|fP"));
                }

                // Starting a transaction makes PrintNormal buffer the text; switching back to
                // Normal releases it to print, and ClearOutput discards the buffer if anything
                // fails.
                posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Transaction);
                try
                {
                    posPrinter.PrintNormal(PrinterStation.Receipt, sb.ToString());
                    posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Normal);
                }
                catch
                {
                    posPrinter.ClearOutput();
                    throw;
                }
            }
        }

        public static void PrintPackage(PosPrinter posPrinter, int packageId)
        {
            var sb = new StringBuilder();

            using (var db = new DataModel())
            {
                var package = db.Packages.FirstOrDefault(p => p.PackageId == packageId);

                if (package == null)
                {
                    return;
                }

                // Header is called without the logo for this label.
                sb.Append(Header(posPrinter, false));
                // The customer name is printed large and "|N" restores the normal style for the
                // address lines after it.
                sb.Append(PosPrint("|4C", package.InvoiceItem.Invoice.Customer.Name, "\n", "|N"));

                // Each address line is printed only when it has text, so missing parts leave no
                // blank lines.
                if (!string.IsNullOrEmpty(package.InvoiceItem.Invoice.Customer.AddressLine1))
                {
                    sb.Append(PosPrint(package.InvoiceItem.Invoice.Customer.AddressLine1, "\n"));
                }

                if (!string.IsNullOrEmpty(package.InvoiceItem.Invoice.Customer.AddressLine2))
                {
                    sb.Append(PosPrint(package.InvoiceItem.Invoice.Customer.AddressLine2, "\n"));
                }

                if (!string.IsNullOrEmpty(package.InvoiceItem.Invoice.Customer.AddressCity))
                {
                    sb.Append(PosPrint(package.InvoiceItem.Invoice.Customer.AddressCity, "\n"));
                }

                if (!string.IsNullOrEmpty(package.InvoiceItem.Invoice.Customer.AddressPostCode))
                {
                    sb.Append(PosPrint(package.InvoiceItem.Invoice.Customer.AddressPostCode, "\n"));
                }
                sb.Append(PosPrint("|200uF"));
                sb.Append(PosPrint("|500uF"));
                sb.Append(PosPrint("|2C|cA", "PACKAGE", "\n", "|N"));
                sb.Append(PosPrint("|200uF"));
                var workloadRef = package.InvoiceItem.Invoice.Workload.Reference;
                int workloadId = package.InvoiceItem.Invoice.WorkloadId;
                // The workload's reference is shown when it has one; otherwise its numeric
                // WorkloadId is shown in its place.
                string workload = String.IsNullOrEmpty(workloadRef) ? Convert.ToString(workloadId) : workloadRef;
                int operId = package.InvoiceItem.Invoice.Workload.OperatorAuthoriseId;
                // Looks up the username of the operator who authorised the workload; with no match
                // oUser is null and the concatenation below prints nothing after the slash.
                string oUser = db.OperatorLogins.Where(o => o.OperatorLoginId == operId).Select(s => s.Username).FirstOrDefault();
                sb.Append(PosPrint("|2C|cA", "WorkOrder Id: " + workload + " / " + oUser, "\n", "|N"));
                sb.Append(PosPrint("|500uF"));

                // Normal and stained counts print as separate lines, and a zero count prints no
                // line at all.
                if (package.ItemCount > 0)
                {
                    sb.Append(PosPrint("|2C", $"{package.ItemCount} x {package.InvoiceItem.InventoryItemType.InventoryItemTypeSize.Size} {package.InvoiceItem.InventoryItemType.ItemType}", "\n"));
                    sb.Append(PosPrint("|500uF"));
                }

                if (package.ItemCountStain > 0)
                {
                    sb.Append(PosPrint("|2C", "STAINED ITEMS", "\n", "|N"));
                    sb.Append(PosPrint("|500uF"));
                    sb.Append(PosPrint("|2C", $"{package.ItemCountStain} x {package.InvoiceItem.InventoryItemType.InventoryItemTypeSize.Size} {package.InvoiceItem.InventoryItemType.ItemType}", "\n"));
                    sb.Append(PosPrint("|500uF"));
                }

                posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Transaction);
                try
                {
                    posPrinter.PrintNormal(PrinterStation.Receipt, sb.ToString());
                    // The barcode value comes from BarcodeGenerator for the Package type and id,
                    // is 1000 units high and spans the full receipt line width, with its text
                    // printed below.
                    posPrinter.PrintBarCode(PrinterStation.Receipt, BarcodeGenerator.BarcodeValue(BarcodeGenerator.BarCodeType.Package, package.PackageId).ToString(), BarCodeSymbology.Code39, 1000, posPrinter.RecLineWidth, -2, BarCodeTextPosition.Below);
                    posPrinter.PrintNormal(PrinterStation.Receipt, PosPrint("|fP"));
                    posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Normal);
                }
                catch
                {
                    posPrinter.ClearOutput();
                    throw;
                }
            }
        }

        /// <summary>
        /// Prints a priced tax invoice for one delivery: deliveryId heads the slip, selects the
        /// priced rows and is encoded in the barcode, while invoiceId only selects the invoice view
        /// row.
        /// </summary>
        public static void PrintInvoice(PosPrinter posPrinter, OperatorLogin operatorLogin, int customerId, int invoiceId, int deliveryId)
        {
            var sb = new StringBuilder();

            using (var db = new DataModel())
            {
                var customer = db.Customers.FirstOrDefault(f => f.CustomerId == customerId);

                if (customer == null)
                {
                    return;
                }

                // The invoice comes from a view rather than the Invoices table; a missing row
                // returns before anything is printed.
                var invoice = db.vwInvoicesReadyToPrint2.Where(i => i.Id == invoiceId).FirstOrDefault();

                if (invoice == null)
                {
                    return;
                }

                // Only the invoice passes true to Header, so only it prints the stored logo.
                sb.Append(Header(posPrinter, true));
                sb.Append(PosPrint(operatorLogin.Username, "\n"));
                sb.Append(PosPrint("|500uF"));
                sb.Append(PosPrint("|4C", customer.Name, "\n", "|N"));
                if (!string.IsNullOrEmpty(customer.AddressLine1)) { sb.Append(PosPrint(customer.AddressLine1, "\n")); }
                if (!string.IsNullOrEmpty(customer.AddressLine2)) { sb.Append(PosPrint(customer.AddressLine2, "\n")); }
                if (!string.IsNullOrEmpty(customer.AddressCity)) { sb.Append(PosPrint(customer.AddressCity, "\n")); }
                if (!string.IsNullOrEmpty(customer.AddressPostCode)) { sb.Append(PosPrint(customer.AddressPostCode, "\n")); }
                if (!string.IsNullOrEmpty(customer.VATNumber)) { sb.Append(PosPrint($"VAT no: {customer.VATNumber}", "\n")); }
                sb.Append(PosPrint("|200uF"));
                sb.Append(PosPrint("|500uF"));

                var status = "";

                // The first print is headed "TAX INVOICE" and later prints "COPY TAX INVOICE",
                // depending on the view's Printed flag.
                if (!invoice.Printed) status = "TAX INVOICE";
                else status = "COPY TAX INVOICE";

                sb.Append(PosPrint("|2C|cA", status, "\n"));
                sb.Append(PosPrint("|2C|cA", deliveryId.ToString(), "\n", "|N"));
                sb.Append(PosPrint("|200uF"));

                // Any exception thrown while building the workload block is caught here, and the
                // invoice continues with whatever text was already appended.
                try
                {
                    var workload = db.Workloads.Where(f => f.WorkloadId == invoice.WorkloadId).FirstOrDefault();
                    // With no workload, operId becomes 0 and the invoice's WorkloadId is printed
                    // instead of a reference.
                    var operId = workload != null ? workload.OperatorAuthoriseId : 0;
                    string oUser = db.OperatorLogins.Where(o => o.OperatorLoginId == operId).Select(s => s.Username).FirstOrDefault();

                    if (workload == null)
                    {
                        sb.Append(PosPrint("|300uF|bC", "Pre List Number: "));
                        sb.Append(PosPrint("|2C|cA", invoice.WorkloadId.ToString()));
                        sb.Append(PosPrint("|300uF|bC", $" / {oUser}", "\n", "|N"));
                    }
                    else
                    {
                        var reference = workload.Reference;
                        int wrkId = workload.WorkloadId;
                        string wrkString = String.IsNullOrEmpty(reference) ? Convert.ToString(wrkId) : reference;
                        sb.Append(PosPrint("|300uF|bC", "Pre List Number: "));
                        sb.Append(PosPrint("|2C|cA", wrkString));
                        sb.Append(PosPrint("|300uF|bC", $" / {oUser}", "\n", "|N"));
                        // The wash type is printed only when the workload exists; a missing type
                        // row prints the label with nothing after it.
                        string wrkType = db.WorkloadTypes.Where(w => w.WorkloadTypeId == workload.WorkloadTypeId).FirstOrDefault()?.Type;
                        sb.Append(PosPrint("|300uF|bC", "Wash Type: " + wrkType, "\n", "|N"));
                    }
                    sb.Append(PosPrint("|300uF|bC", invoice.DateCreated.ToString(), "\n", "|N"));
                    sb.Append(PosPrint("|500uF"));
                }
                catch { }

                var category = string.Empty;
                var type = string.Empty;

                // Rows come back already ordered by the stored procedure; category and type
                // headings below print whenever the value differs from the previous row.
                var items = db.GetWorkloadInventoryForDispatches(deliveryId).ToList();
                var subTotal = 0.0;

                foreach (var item in items)
                {
                    if (item.Category != category)
                    {
                        sb.Append(PosPrint("|200uF|2C", item.Category, "\n|N"));
                    }

                    if (item.ItemType != type)
                    {
                        sb.Append(PosPrint("|100uF", item.ItemType, "\n"));
                    }

                    // Cost is divided by 100, so a count of 4 at cost 250 prints "R 10.00" and
                    // adds 10.00 to the subtotal.
                    if (item.ItemCount != null && item.ItemCount != 0)
                    {
                        var itemValue = (double)item.ItemCount.Value * item.Cost.Value / 100.0;
                        subTotal += itemValue;
                        var left = $"  {item.ItemCount} x {item.Size}";
                        var right = $"R {itemValue.ToString("F")}";
                        sb.Append(PosPrint(Justify(posPrinter.RecLineChars, left, right), "\n"));
                    }

                    // Stained items are priced at the same cost as normal items and added to the
                    // same subtotal.
                    if (item.ItemCountStain != null && item.ItemCountStain != 0)
                    {
                        var itemValue = (double)item.ItemCountStain.Value * item.Cost.Value / 100.0;
                        subTotal += itemValue;
                        var left = $"  {item.ItemCountStain} Stained x {item.Size}";
                        var right = $"R {itemValue.ToString("F")}";
                        sb.Append(PosPrint(Justify(posPrinter.RecLineChars, left, right), "\n"));
                    }

                    // Condemned items print only while BadCount exceeds CondemnedPrinted, and they
                    // are always shown as R 0.00 without changing the subtotal.
                    if (item.BadCount != 0 && item.BadCount - item.CondemnedPrinted > 0)
                    {
                        double itemValue = 0;
                        subTotal += itemValue;
                        var left = $"  {item.BadCount} Condemned x {item.Size}";
                        var right = $"R {itemValue.ToString("F")}";
                        sb.Append(PosPrint(Justify(posPrinter.RecLineChars, left, right), "\n"));
                    }

                    type = item.ItemType;
                    category = item.Category;
                }

                var vatRatio = 0.0;

                // The VAT rate is read from the "VAT Amount" setting as a ratio, so a value of
                // 0.15 means 15%; when the setting is absent it falls back to 0.14.
                var vat = db.Settings.FirstOrDefault(s => s.SettingName == "VAT Amount");

                if (vat == null)
                {
                    vatRatio = 0.14; // Default
                }
                else
                {
                    vatRatio = Convert.ToDouble(vat.SettingValue);
                }

                // For example, a subtotal of 100.00 at 0.14 gives VAT 14.00 and a total of 114.00,
                // and the label shows "(14%)" through the "0.##" format.
                var vatValue = subTotal * vatRatio;
                var totalValue = subTotal + vatValue;

                sb.Append(PosPrint("|300uF|bC", Justify(posPrinter.RecLineChars, "SUB TOTAL", $"R {subTotal.ToString("F")}"), "\n"));
                sb.Append(PosPrint("|uC", Justify(posPrinter.RecLineChars, "+ VAT (" + (vatRatio * 100).ToString("0.##") + "%)", $"R {vatValue.ToString("F")}"), "\n|N"));
                // TOTAL is printed double size and justified to half the width; the trailing
                // "|500uF" feeds paper before the category summary.
                sb.Append(PosPrint("|100uF|bC|2C", Justify(posPrinter.RecLineChars / 2, "TOTAL", $"R {totalValue.ToString("F")}"), "\n|N|500uF"));

                // Each named category gets a VAT-inclusive summary line; categories are matched by
                // their exact names, and any other category appears only in the main total.
                if (items.Count(i1 => i1.Category == "Laundry") > 0)
                {
                    // Sum over nullable values skips rows whose count is null, and condemned items
                    // are not included, so these figures match the priced lines above.
                    var subtotalLaundry = items.Where(i => i.Category == "Laundry").Sum(result => result.ItemCount * result.Cost.Value / 100d).Value + items.Where(i => i.Category == "Laundry").Sum(result => result.ItemCountStain * result.Cost.Value / 100d).Value;
                    var totalLaundryValue = subtotalLaundry + subtotalLaundry * vatRatio;
                    sb.Append(PosPrint(Justify(posPrinter.RecLineChars, "Laundry", $"R {totalLaundryValue.ToString("F")}"), "\n"));
                }

                if (items.Count(i1 => i1.Category == "Linen") > 0)
                {
                    var subtotalLinen = items.Where(i => i.Category == "Linen").Sum(result => result.ItemCount * result.Cost.Value / 100d).Value + items.Where(i => i.Category == "Linen").Sum(result => result.ItemCountStain * result.Cost.Value / 100d).Value;
                    var totalLinenValue = subtotalLinen + subtotalLinen * vatRatio;
                    sb.Append(PosPrint(Justify(posPrinter.RecLineChars, "Linen", $"R {totalLinenValue.ToString("F")}"), "\n"));
                }

                if (items.Count(i1 => i1.Category == "Food and Bev") > 0)
                {
                    var subtotalFood = items.Where(i => i.Category == "Food and Bev").Sum(result => result.ItemCount * result.Cost.Value / 100d).Value + items.Where(i => i.Category == "Food and Bev").Sum(result => result.ItemCountStain * result.Cost.Value / 100d).Value;
                    var totalFoodValue = subtotalFood + subtotalFood * vatRatio;
                    sb.Append(PosPrint(Justify(posPrinter.RecLineChars, "Food and Bev", $"R {totalFoodValue.ToString("F")}"), "\n"));
                }

                sb.Append(PosPrint("|500uF"));

                posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Transaction);
                try
                {
                    posPrinter.PrintNormal(PrinterStation.Receipt, sb.ToString());
                    // The invoice barcode encodes deliveryId rather than invoiceId, using the
                    // Invoice barcode type.
                    posPrinter.PrintBarCode(PrinterStation.Receipt, BarcodeGenerator.BarcodeValue(BarcodeGenerator.BarCodeType.Invoice, deliveryId).ToString(), BarCodeSymbology.Code39, 1000, posPrinter.RecLineWidth, -2, BarCodeTextPosition.Below);
                    posPrinter.PrintNormal(PrinterStation.Receipt, PosPrint("|fP"));
                    posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Normal);
                }
                catch
                {
                    posPrinter.ClearOutput();
                    throw;
                }
            }
        }

        /// <summary>
        /// Prints a bag dispatch note listing each package in the bag with its counts and a total,
        /// followed by a Dispatch barcode.
        /// </summary>
        public static void PrintDispatch(PosPrinter posPrinter, int dispatchId)
        {
            var sb = new StringBuilder();

            using (var db = new DataModel())
            {
                var dispatch = db.Dispatches.FirstOrDefault(d => d.DispatchId == dispatchId);

                if (dispatch == null)
                {
                    return;
                }
                // The view row must match both the dispatch id and the dispatch's customer; when
                // none does, the date falls back to the workload's creation date.
                var invoice = db.vwInvoicesReadyToPrints.FirstOrDefault(f => f.Id == dispatchId && f.CustomerId == dispatch.Invoice.CustomerId);

                DateTime dtPrint = invoice == null ? dispatch.Invoice.Workload.DateCreated : invoice.DateCreated;

                sb.Append(Header(posPrinter, false));
                sb.Append(PosPrint("|4C", dispatch.Invoice.Customer.Name, "\n", "|N"));

                if (!string.IsNullOrEmpty(dispatch.Invoice.Customer.AddressLine1))
                {
                    sb.Append(PosPrint(dispatch.Invoice.Customer.AddressLine1, "\n"));
                }

                if (!string.IsNullOrEmpty(dispatch.Invoice.Customer.AddressLine2))
                {
                    sb.Append(PosPrint(dispatch.Invoice.Customer.AddressLine2, "\n"));
                }

                if (!string.IsNullOrEmpty(dispatch.Invoice.Customer.AddressCity))
                {
                    sb.Append(PosPrint(dispatch.Invoice.Customer.AddressCity, "\n"));
                }

                if (!string.IsNullOrEmpty(dispatch.Invoice.Customer.AddressPostCode))
                {
                    sb.Append(PosPrint(dispatch.Invoice.Customer.AddressPostCode, "\n"));
                }
                sb.Append(PosPrint("|200uF"));
                sb.Append(PosPrint("|500uF"));
                sb.Append(PosPrint("|2C|cA", "BAG", "\n", "|N"));
                // The bag seal is printed large and centred under the "BAG" heading.
                sb.Append(PosPrint("|2C|cA", dispatch.BagSeal, "\n", "|N"));
                sb.Append(PosPrint("|200uF"));

                var workloadRef = dispatch.Invoice.Workload.Reference;
                int workloadId = dispatch.Invoice.WorkloadId;
                // As on the package label, the workload reference is preferred and the numeric id
                // is used when it is empty.
                string workloadString = String.IsNullOrEmpty(workloadRef) ? Convert.ToString(workloadId) : workloadRef;
                int operId = dispatch.Invoice.Workload.OperatorAuthoriseId;
                string oUser = db.OperatorLogins.Where(o => o.OperatorLoginId == operId).Select(s => s.Username).FirstOrDefault();

                sb.Append(PosPrint("|200uF"));
                sb.Append(PosPrint("|300uF|bC", "Prelist No: "));
                sb.Append(PosPrint("|2C|cA", workloadString));
                sb.Append(PosPrint("|300uF|bC", " / " + oUser, "\n", "|N"));
                sb.Append(PosPrint("|300uF|bC", dtPrint.ToString(), "\n", "|N"));

                // Items
                var totalItems = 0;
                // Starts at 0, so the first row prints a "Package #" heading unless its bag number
                // is 0.
                var previousBagNumber = 0;

                // Ordering by bag, then category priority, item type and size priority groups each
                // bag's rows so that its heading prints once.
                foreach (var content in db.vwDispatchBagPackageContents.Where(dp => dp.DispatchId == dispatchId).OrderBy(o1 => o1.BagNumber).ThenBy(o2 => o2.Category_OrderPriority).ThenBy(o3 => o3.ItemType).ThenBy(o4 => o4.Size_OrderPriority).ToList())
                {
                    var package = db.Packages.FirstOrDefault(p => p.PackageId == content.PackageId);
                    var bagNumber = content.BagNumber;
                    var itemsCount = content.ItemCount;
                    // The stained count is read from the Packages table, while the normal count
                    // comes from the view row.
                    var itemsStainCount = package.ItemCountStain;
                    var itemType = content.ItemType;
                    var size = content.Size;

                    // A new heading prints only when the bag number changes from the previous row.
                    if (bagNumber != previousBagNumber) { sb.Append(PosPrint("|2C", "Package # ", bagNumber.ToString("N0"), "\n|N")); }

                    // Stained items count toward the same total as normal items, so a row with 5
                    // items and 2 stained adds 7.
                    if (itemsCount > 0)
                    {
                        totalItems += itemsCount;
                        sb.Append(PosPrint("  ", itemsCount.ToString("N0"), " x ", size, " ", itemType, "\n"));
                    }

                    if (itemsStainCount > 0)
                    {
                        totalItems += itemsStainCount;
                        sb.Append(PosPrint("  ", itemsStainCount.ToString("N0"), " stained x ", size, " ", itemType, "\n"));
                    }

                    previousBagNumber = bagNumber;
                }

                // The total uses the "4C" style and half the line width so it fits on one printed
                // line.
                sb.Append(PosPrint("|4C", Justify(posPrinter.RecLineChars / 2, "Total Items", $"{totalItems:N0}"), "\n"));
                sb.Append(PosPrint("|500uF"));

                posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Transaction);
                try
                {
                    posPrinter.PrintNormal(PrinterStation.Receipt, sb.ToString());
                    // The barcode encodes the dispatch id with the Dispatch type, and passes -1
                    // where the package and invoice slips pass -2 for the alignment argument.
                    posPrinter.PrintBarCode(PrinterStation.Receipt, BarcodeGenerator.BarcodeValue(BarcodeGenerator.BarCodeType.Dispatch, dispatch.DispatchId).ToString(), BarCodeSymbology.Code39, 1000, posPrinter.RecLineWidth, -1, BarCodeTextPosition.Below);
                    posPrinter.PrintNormal(PrinterStation.Receipt, PosPrint("|fP"));
                    posPrinter.TransactionPrint(PrinterStation.Receipt, PrinterTransactionControl.Normal);
                }
                catch
                {
                    posPrinter.ClearOutput();
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the shared company block as escaped text; callers append it first so it heads
        /// the slip.
        /// </summary>
        private static string Header(PosPrinter posPrinter, bool printLogo)
        {
            var sb = new StringBuilder();

            if (printLogo)
            {
                // Prints the printer's stored bitmap number 1 above the company details.
                sb.Append(PosPrint("|1B"));
            }

            sb.Append(PosPrint("|bC|3C", Settings.CompanyName, "\n"));
            sb.Append(PosPrint("|N", Settings.CompanyAddress, "\n"));
            sb.Append(PosPrint(Settings.CompanyPhone, "\n"));
            sb.Append(PosPrint("Email: ", Settings.CompanyEmail, "\n"));
            sb.Append(PosPrint("VAT no: ", Settings.CompanyVatNumber, "\n"));
            // A new DateTimeFormatInfo uses invariant names, so the full month name in "MMMM" is
            // always English whatever the machine's culture.
            sb.Append(PosPrint(DateTime.Now.ToString("dd/MMMM/yyyy  HH:mm",
                                    new System.Globalization.DateTimeFormatInfo() { MonthDayPattern = "MMMM" }), "\n"));

            return sb.ToString();
        }
    }
}
