/*
 * Holds a name-value setting row: a VariableName string with a bool Status and a string SValue,
 * plus audit columns and a lazily loadable Company; nothing here makes names unique.
 */
namespace POSDAL
{
    using System;
    
    public class MasterSetting
    {
        public int Id { get; set; }
        public int CompanyRefId { get; set; }
        public string VariableName { get; set; }
        public bool Status { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Modified_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string SValue { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
