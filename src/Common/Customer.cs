/*
 * Entity for a customer row; its name and VAT number appear on receipts, and AddressLine2 may be
 * null, as in the test seed.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class Customer
    {
        public int CustomerId { get; set; }
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressCity { get; set; }
        public string AddressPostCode { get; set; }
        public string VATNumber { get; set; }
    }
}
