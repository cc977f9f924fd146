/*
 * Holds only an integer Id; rows are stored in the CardMasters set.
 */
namespace POSDAL
{
    using System;
    
    public class CardMaster
    {
        public int Id { get; set; }
    }
}
