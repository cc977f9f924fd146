/*
 * Maps one amount row tied to a sale through the required SaleMasterRefId, with optional card
 * fields. It owns a collection of ReceiptDetail rows that the constructor starts empty, so
 * children can be added to a new instance without a null check.
 */
namespace POSDAL
{
    using System;
    using System.Collections.Generic;
    
    public class SaleAmountDetail
    {
        public SaleAmountDetail()
        {
            this.ReceiptDetails = new HashSet<ReceiptDetail>();
        }
    
        public int Id { get; set; }
        public int SaleMasterRefId { get; set; }
        public Nullable<int> CardAccountRefId { get; set; }
        public string Saletype { get; set; }
        public System.DateTime SaleDate { get; set; }
        public string CardNo { get; set; }
        public string CardName { get; set; }
        /// <summary>
        /// Scharge and SchargeAmt are nullable, so lifted arithmetic gives null when either is
        /// unset; use GetValueOrDefault when summing them.
        /// </summary>
        public Nullable<decimal> Scharge { get; set; }
        public Nullable<decimal> SchargeAmt { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        public Nullable<int> CompanyRefId { get; set; }
    
        public virtual AccountsGroupMaster AccountsGroupMaster { get; set; }
        public virtual SaleMaster SaleMaster { get; set; }
        public virtual ICollection<ReceiptDetail> ReceiptDetails { get; set; }
    }
}
