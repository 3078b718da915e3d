/*
 * Invoice entity tied to one customer and one workload; the constructor starts InvoiceItems empty,
 * so lines can be added to a new invoice without a null check.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class Invoice
    {
        public Invoice()
        {
            this.InvoiceItems = new HashSet<InvoiceItem>();
        }
    
        public int InvoiceId { get; set; }
        public int CustomerId { get; set; }
        public int WorkloadId { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual Workload Workload { get; set; }
        public virtual ICollection<InvoiceItem> InvoiceItems { get; set; }
    }
}
