/*
 * Workload type entity; its Type text prints as the wash type.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class WorkloadType
    {
        public int WorkloadTypeId { get; set; }
        public string Type { get; set; }
    }
}
