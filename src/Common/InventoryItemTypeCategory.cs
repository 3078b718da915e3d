/*
 * Entity naming an item category, such as Laundry or Linen in the tests.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class InventoryItemTypeCategory
    {
        public int InventoryItemTypeCategoryId { get; set; }
        public string Category { get; set; }
    }
}
