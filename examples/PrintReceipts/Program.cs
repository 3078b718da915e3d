/*
 * Command-line entry point that prints one kind of receipt, picked by the first argument, through
 * a PosPrinter writing to the console. The remaining arguments are parsed as integer ids and
 * passed in order to the matching ReceiptPrinter job. An unknown or missing command prints the
 * usage line.
 */
namespace Common
{
    using System;
    using System.Linq;
    using Microsoft.PointOfService;

    public class Program
    {
        public static void Main(string[] args)
        {
            var posPrinter = new PosPrinter(Console.Out);
            // Every argument after the command must be an integer; int.Parse throws on anything
            // else before the command is even checked.
            var ids = args.Skip(1).Select(int.Parse).ToArray();

            switch (args.FirstOrDefault())
            {
                case "trolley":
                    ReceiptPrinter.PrintTrolleyNotes(posPrinter, ids[0]);
                    break;
                case "package":
                    ReceiptPrinter.PrintPackage(posPrinter, ids[0]);
                    break;
                case "invoice":
                    using (var db = new DataModel())
                    {
                        var operatorLoginId = ids[0];
                        var operatorLogin = db.OperatorLogins.FirstOrDefault(o => o.OperatorLoginId == operatorLoginId);
                        ReceiptPrinter.PrintInvoice(posPrinter, operatorLogin, ids[1], ids[2], ids[3]);
                    }
                    break;
                case "dispatch":
                    ReceiptPrinter.PrintDispatch(posPrinter, ids[0]);
                    break;
                default:
                    Console.WriteLine("usage: trolley <invoiceId> | package <packageId> | invoice <operatorLoginId> <customerId> <invoiceId> <deliveryId> | dispatch <dispatchId>");
                    break;
            }
        }
    }
}
