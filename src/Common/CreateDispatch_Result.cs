namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class CreateDispatch_Result
    {
    }
}
