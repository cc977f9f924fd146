/*
 * Holds only an integer Id; rows are stored in the ItemMasterCStocks set.
 */
namespace POSDAL
{
    using System;
    
    public class ItemMasterCStock
    {
        public int Id { get; set; }
    }
}
