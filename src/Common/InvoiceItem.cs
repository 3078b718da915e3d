/*
 * One invoice line: how many items of one inventory item type the invoice holds, with navigations
 * to both parents.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class InvoiceItem
    {
        public int InvoiceItemId { get; set; }
        public int InvoiceId { get; set; }
        public int InventoryItemTypeId { get; set; }
        public int ItemCount { get; set; }
    
        public virtual Invoice Invoice { get; set; }
        public virtual InventoryItemType InventoryItemType { get; set; }
    }
}
