/*
 * Maps a receipt row with amounts, cheque details and status values. DeleteStatus and
 * ConvertStatus are ints, so they can carry more than two states, and both are zero on a new
 * instance. Customer and Company are virtual navigation properties that EF can load lazily.
 */
namespace POSDAL
{
    using System;
    
    public class MobileReceiptMaster
    {
        public int Id { get; set; }
        public int CompanyRefId { get; set; }
        public System.DateTime ReceiptDate { get; set; }
        public int ReceiptNo { get; set; }
        public int CustomerRefid { get; set; }
        public decimal ReceiptAmount { get; set; }
        public string ChequeNo { get; set; }
        /// <summary>
        /// ChequeDate is nullable and ChequeNo and BankName are strings, so a row can leave all
        /// three null.
        /// </summary>
        public Nullable<System.DateTime> ChequeDate { get; set; }
        public string BankName { get; set; }
        public int DeleteStatus { get; set; }
        public int ConvertStatus { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        public decimal LessAmount { get; set; }
        public decimal RTGSAmountNew { get; set; }
        public int SalesManRefid { get; set; }
        public int Saleid { get; set; }
        public string Ctype { get; set; }
        public decimal RAmount { get; set; }
        public string MobileCode { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual Customer Customer { get; set; }
    }
}
