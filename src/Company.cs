/*
 * Keyed by Id alone; bills, settings and mobile receipts each require one.
 */
namespace POSDAL
{
    using System;
    
    public class Company
    {
        public int Id { get; set; }
    }
}
