/*
 * Item size entity; OrderPriority orders sizes, with M (1) before L (2) in the tests.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class InventoryItemTypeSize
    {
        public int InventoryItemTypeSizeId { get; set; }
        public string Size { get; set; }
        public int OrderPriority { get; set; }
    }
}
