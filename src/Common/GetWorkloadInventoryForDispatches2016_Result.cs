namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class GetWorkloadInventoryForDispatches2016_Result
    {
    }
}
