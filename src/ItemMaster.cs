/*
 * Keyed by Id alone; each sale line requires one and may name a second.
 */
namespace POSDAL
{
    using System;
    
    public class ItemMaster
    {
        public int Id { get; set; }
    }
}
