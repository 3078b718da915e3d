namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class GetWorkloadInventoryForInvoice_backup_20140820_Result
    {
    }
}
