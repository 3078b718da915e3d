/*
 * Result row of a database query, one per category, item type and size; its counts and cost are
 * nullable, so missing values arrive as null, not zero.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class GetWorkloadInventoryForDispatches_Result
    {
        public string Category { get; set; }
        public string ItemType { get; set; }
        public string Size { get; set; }
        public Nullable<int> ItemCount { get; set; }
        public Nullable<int> ItemCountStain { get; set; }
        public Nullable<int> Cost { get; set; }
        public Nullable<int> BadCount { get; set; }
        public Nullable<int> CondemnedPrinted { get; set; }
    }
}
