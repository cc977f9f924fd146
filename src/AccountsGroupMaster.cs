/*
 * Keyed by Id alone; receipts and card payment lines may refer to it.
 */
namespace POSDAL
{
    using System;
    
    public class AccountsGroupMaster
    {
        public int Id { get; set; }
    }
}
