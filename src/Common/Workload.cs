/*
 * Workload entity; Reference may be null, and receipts then show WorkloadId instead, as the
 * package tests expect.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class Workload
    {
        public int WorkloadId { get; set; }
        public int WorkloadTypeId { get; set; }
        public int OperatorAuthoriseId { get; set; }
        public string Reference { get; set; }
        public System.DateTime DateCreated { get; set; }
    }
}
