/*
 * Holds only an integer Id; rows are stored in the CompanySettings set.
 */
namespace POSDAL
{
    using System;
    
    public class CompanySetting
    {
        public int Id { get; set; }
    }
}
