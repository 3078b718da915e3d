/*
 * Row of a database view giving an invoice's Id, customer and creation time.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class vwInvoicesReadyToPrint
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public System.DateTime DateCreated { get; set; }
    }
}
