/*
 * Maps one receipt line holding a ReceiptAmount and a required ReceiptRefId.
 * SaleAmountDetailsRefId, customeropenRefId and CompanyRefId are nullable, so a line may carry
 * none of those links. The three navigation properties are virtual for lazy loading.
 */
namespace POSDAL
{
    using System;
    
    public class ReceiptDetail
    {
        public int Id { get; set; }
        public int ReceiptRefId { get; set; }
        public Nullable<int> SaleAmountDetailsRefId { get; set; }
        public Nullable<int> customeropenRefId { get; set; }
        public decimal ReceiptAmount { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        public Nullable<int> CompanyRefId { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual Receipt Receipt { get; set; }
        public virtual SaleAmountDetail SaleAmountDetail { get; set; }
    }
}
