/*
 * Entity for a package of one invoice line, counting its items and, separately, its stained ones.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class Package
    {
        public int PackageId { get; set; }
        public int InvoiceItemId { get; set; }
        public int ItemCount { get; set; }
        public int ItemCountStain { get; set; }
    
        public virtual InvoiceItem InvoiceItem { get; set; }
    }
}
