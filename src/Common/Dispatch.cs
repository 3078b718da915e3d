/*
 * Entity for a dispatch row, linked to one invoice through InvoiceId and its Invoice navigation.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class Dispatch
    {
        public int DispatchId { get; set; }
        public int InvoiceId { get; set; }
        public string BagSeal { get; set; }
    
        public virtual Invoice Invoice { get; set; }
    }
}
