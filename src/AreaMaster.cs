/*
 * Holds only an integer Id; rows live in KASSAPOSNT's AreaMasters set.
 */
namespace POSDAL
{
    using System;
    
    public class AreaMaster
    {
        public int Id { get; set; }
    }
}
