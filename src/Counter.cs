/*
 * Keyed by Id alone; a sale bill may name one through CounterRefId.
 */
namespace POSDAL
{
    using System;
    
    public class Counter
    {
        public int Id { get; set; }
    }
}
