namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class UpdateWorkloadItem_Result
    {
    }
}
