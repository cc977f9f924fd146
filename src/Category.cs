/*
 * Holds only an integer Id; rows are stored in the Categories set.
 */
namespace POSDAL
{
    using System;
    
    public class Category
    {
        public int Id { get; set; }
    }
}
