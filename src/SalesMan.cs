/*
 * Keyed by Id alone; bills, sale lines and receipts may each name one.
 */
namespace POSDAL
{
    using System;
    
    public class SalesMan
    {
        public int Id { get; set; }
    }
}
