namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class WorkloadItem
    {
    }
}
