/*
 * Entity for an item type in one size; one ItemType name may repeat across sizes, as Shirt does in
 * the test data.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class InventoryItemType
    {
        public int InventoryItemTypeId { get; set; }
        public int InventoryItemTypeCategoryId { get; set; }
        public int InventoryItemTypeSizeId { get; set; }
        public string ItemType { get; set; }
    
        public virtual InventoryItemTypeSize InventoryItemTypeSize { get; set; }
    }
}
