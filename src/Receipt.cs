/*
 * Maps a receipt row with its cash, cheque and RTGS amounts and owns a collection of ReceiptDetail
 * rows. The constructor fills ReceiptDetails with an empty HashSet, so details can be added to a
 * new receipt without a null check, and adding the receipt to a context also adds those details.
 */
namespace POSDAL
{
    using System;
    using System.Collections.Generic;
    
    public class Receipt
    {
        public Receipt()
        {
            this.ReceiptDetails = new HashSet<ReceiptDetail>();
        }
    
        public int Id { get; set; }
        public int CustomerRefId { get; set; }
        public decimal CashAmount { get; set; }
        public decimal ChequeAmount { get; set; }
        public string ChequeNumber { get; set; }
        public Nullable<System.DateTime> ChequeDate { get; set; }
        public System.DateTime ReceiptDate { get; set; }
        /// <summary>
        /// BankRefId, SaleMasterRefId, CompanyRefId, SaleManRefId and CashierRefId are nullable and
        /// may be null, while CustomerRefId is a required int.
        /// </summary>
        public Nullable<int> BankRefId { get; set; }
        public decimal Amount { get; set; }
        public int ClearedStatus { get; set; }
        public decimal DiscountAmount { get; set; }
        public string Remarks { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        /// <summary>
        /// RefNo is a decimal, not an int, so code that treats it as a whole number must convert
        /// and round it.
        /// </summary>
        public decimal RefNo { get; set; }
        public decimal RTGSAmt { get; set; }
        public string RTGSNo { get; set; }
        public Nullable<int> SaleMasterRefId { get; set; }
        public Nullable<int> CompanyRefId { get; set; }
        public Nullable<int> SaleManRefId { get; set; }
        public bool ReportOnline { get; set; }
        public string MobileRefid { get; set; }
        public Nullable<int> CashierRefId { get; set; }
        public int ShiftCode { get; set; }
        public decimal ExcessAmount { get; set; }
    
        public virtual AccountsGroupMaster AccountsGroupMaster { get; set; }
        public virtual Customer Customer { get; set; }
        public virtual SaleMaster SaleMaster { get; set; }
        public virtual SalesMan SalesMan { get; set; }
        public virtual ICollection<ReceiptDetail> ReceiptDetails { get; set; }
    }
}
