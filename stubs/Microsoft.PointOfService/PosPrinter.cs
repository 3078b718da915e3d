// Stands in for the POS for .NET receipt printer (a device): what is printed is written to a TextWriter.
namespace Microsoft.PointOfService
{
    using System;
    using System.IO;

    public enum PrinterStation
    {
        Receipt
    }

    public enum PrinterTransactionControl
    {
        Transaction,
        Normal
    }

    public enum BarCodeSymbology
    {
        Code39
    }

    public enum BarCodeTextPosition
    {
        Below
    }

    public class PosControlException : Exception
    {
    }

    public class PosPrinter
    {
        private readonly TextWriter output;

        public PosPrinter(TextWriter output)
        {
            this.output = output;
        }

        public int RecLineChars { get; } = 42;

        public int RecLineWidth { get; } = 512;

        /// <summary>
        /// Does nothing here; a real printer buffers prints from Transaction until Normal.
        /// </summary>
        public void TransactionPrint(PrinterStation station, PrinterTransactionControl control)
        {
        }

        public void ClearOutput()
        {
        }

        /// <summary>
        /// Escape sequences stay raw text here, unlike a real printer.
        /// </summary>
        public void PrintNormal(PrinterStation station, string data)
        {
            output.Write(data);
        }

        public void PrintBarCode(PrinterStation station, string data, BarCodeSymbology symbology, int height, int width, int alignment, BarCodeTextPosition textPosition)
        {
            output.WriteLine($"[{symbology} {data}]");
        }
    }
}
