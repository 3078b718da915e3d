/*
 * Entity for an operator account, identified by its id and Username.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    
    public partial class OperatorLogin
    {
        public int OperatorLoginId { get; set; }
        public string Username { get; set; }
    }
}
