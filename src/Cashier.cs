/*
 * Keyed by Id alone; every sale bill requires one through CashierRefId.
 */
namespace POSDAL
{
    using System;
    
    public class Cashier
    {
        public int Id { get; set; }
    }
}
