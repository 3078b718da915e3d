/*
 * Row of a database view like vwInvoicesReadyToPrint, adding the workload and a Printed flag for
 * each invoice.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class vwInvoicesReadyToPrint2
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public int WorkloadId { get; set; }
        public System.DateTime DateCreated { get; set; }
        public bool Printed { get; set; }
    }
}
