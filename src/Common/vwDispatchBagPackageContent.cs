/*
 * Row of a database view listing package contents by dispatch and bag, with category and size
 * priorities as sort keys for printing.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class vwDispatchBagPackageContent
    {
        public int DispatchId { get; set; }
        public int PackageId { get; set; }
        public int BagNumber { get; set; }
        public int ItemCount { get; set; }
        public string ItemType { get; set; }
        public string Size { get; set; }
        public int Category_OrderPriority { get; set; }
        public int Size_OrderPriority { get; set; }
    }
}
