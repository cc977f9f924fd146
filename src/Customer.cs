/*
 * Keyed by Id alone; receipts require one, bills and receipt lines may name one.
 */
namespace POSDAL
{
    using System;
    
    public class Customer
    {
        public int Id { get; set; }
    }
}
