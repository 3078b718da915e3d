/*
 * Barcode values are the type times a billion plus the id, so Package 7 gives 3000000007.
 */
namespace Common
{
    using System;

    public static class BarcodeGenerator
    {
        public enum BarCodeType
        {
            Invoice = 1,
            Dispatch = 2,
            Package = 3
        }

        public static long BarcodeValue(BarCodeType type, int id)
        {
            return (long)type * 1000000000 + id;
        }
    }
}
