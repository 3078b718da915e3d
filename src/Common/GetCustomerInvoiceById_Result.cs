namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class GetCustomerInvoiceById_Result
    {
    }
}
