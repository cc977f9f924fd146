/*
 * Holds one sale bill's stored values: numbering, dates, amount breakdowns, customer and delivery
 * addresses, loyalty point balances, status flags and links to related records. The constructor
 * fills the three collection properties with empty HashSets, so a new sale can take line items,
 * amount entries and receipts at once without a null check. Each single-record link (Cashier,
 * Company, Customer, Counter, SalesMan) starts null beside a matching RefId key, and nothing here
 * keeps the two in step. No member holds logic, so every total is stored exactly as callers set
 * it.
 */
namespace POSDAL
{
    using System;
    using System.Collections.Generic;
    
    public class SaleMaster
    {
        /// <summary>
        /// Because the collections are HashSets, adding the same element twice keeps one entry,
        /// going by the element type's equality.
        /// </summary>
        public SaleMaster()
        {
            this.SaleAmountDetails = new HashSet<SaleAmountDetail>();
            this.SaleDetails = new HashSet<SaleDetail>();
            this.Receipts = new HashSet<Receipt>();
        }
    
        public int Id { get; set; }
        /// <summary>
        /// A nullable key, so a sale may carry no customer, while CashierRefId and CompanyRefId are
        /// plain ints that read 0 until set.
        /// </summary>
        public Nullable<int> CustomerRefId { get; set; }
        /// <summary>
        /// SaleNo and SaleNoDisplay are set separately; nothing here derives one from the other.
        /// </summary>
        public int SaleNo { get; set; }
        public string SaleNoDisplay { get; set; }
        public System.DateTime SaleDate { get; set; }
        public string SaleType { get; set; }
        public string saleorderNo { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset order date reads as DateTime.MinValue rather than
        /// null, unlike Duedate or OnlineDeliveryDate below.
        /// </summary>
        public System.DateTime saleorderDate { get; set; }
        public decimal Grossamt { get; set; }
        public decimal cdamount { get; set; }
        public decimal disper { get; set; }
        public decimal discamount { get; set; }
        public decimal taxamount { get; set; }
        public decimal cstamount { get; set; }
        public decimal schargeamount { get; set; }
        public decimal coinage { get; set; }
        public decimal Others_A { get; set; }
        public decimal Others_B { get; set; }
        public decimal Others_C { get; set; }
        /// <summary>
        /// NetAmount is stored, not computed from Grossamt and the discount, tax and charge fields,
        /// so callers must set it whenever those parts change.
        /// </summary>
        public decimal NetAmount { get; set; }
        public decimal SalesReturnAmt { get; set; }
        public int CashierRefId { get; set; }
        public Nullable<int> CounterRefId { get; set; }
        public Nullable<int> salesmanRefId { get; set; }
        public string TokenNo { get; set; }
        public string CustomerName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string Phone { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Delete and modification states are int flags whose values are not defined in this class.
        /// </summary>
        public int DeleteStatus { get; set; }
        public string DeleteReason { get; set; }
        public int ModifiedStatus { get; set; }
        public int LocalDBStatus { get; set; }
        public decimal Cashtender { get; set; }
        public decimal Cashrecevier { get; set; }
        public decimal TodaySaving { get; set; }
        public decimal Nqty { get; set; }
        public int Nitems { get; set; }
        public decimal TotalCRMPoints { get; set; }
        public decimal TotalCRMValue { get; set; }
        public decimal CreditBalance { get; set; }
        /// <summary>
        /// Like the other non-nullable dates, Created_Date and Modified_Date read DateTime.MinValue
        /// until assigned.
        /// </summary>
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        public decimal CouponExcessAmt { get; set; }
        public int ShiftCode { get; set; }
        public decimal NFreeQty { get; set; }
        public int HomeDelivery { get; set; }
        public decimal Npcs { get; set; }
        public decimal BillDiscount { get; set; }
        public decimal BillDiscountDis_per { get; set; }
        public decimal GrossamtNew { get; set; }
        public decimal schargePer { get; set; }
        public int Encash { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal BillAmount { get; set; }
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// The balance fields are set independently; no code here ties ClosingingBalance to
        /// OpeningBalance, BillAmount and PaidAmount.
        /// </summary>
        public decimal ClosingingBalance { get; set; }
        public Nullable<int> QuotoRefid { get; set; }
        public Nullable<int> DCRefid { get; set; }
        public string DriverName { get; set; }
        public string CourierName { get; set; }
        public string CourierNo { get; set; }
        public string VehicleNo { get; set; }
        public decimal FreightCharges { get; set; }
        public decimal OldBillAmount { get; set; }
        public int CompanyRefId { get; set; }
        public int OnineOrder { get; set; }
        public Nullable<System.DateTime> OnlineDeliveryDate { get; set; }
        public int OnlineOrderNo { get; set; }
        public Nullable<int> DepartmentRateMasterRefId { get; set; }
        public decimal AdvanceAmt { get; set; }
        public decimal ServiceTaxPer { get; set; }
        public decimal ServiceTaxAmount { get; set; }
        public Nullable<System.DateTime> Duedate { get; set; }
        public string BillLanguage { get; set; }
        public string DCustomerName { get; set; }
        public string DAddress1 { get; set; }
        public string DAddress2 { get; set; }
        public string DCity { get; set; }
        public string DPincode { get; set; }
        public string DPhone { get; set; }
        /// <summary>
        /// PONoDate and LRNoDate are nullable dates, while PONoDateNew and LRNoDateNew further down
        /// are free strings; the class keeps no link between each pair.
        /// </summary>
        public Nullable<System.DateTime> PONoDate { get; set; }
        public Nullable<System.DateTime> LRNoDate { get; set; }
        public Nullable<System.DateTime> popupdate { get; set; }
        public decimal CTAmount { get; set; }
        public decimal STAmount { get; set; }
        public int IGSTBill { get; set; }
        public decimal CESSAmount { get; set; }
        /// <summary>
        /// The point and value fields run as opening, this bill, used and closing pairs, each
        /// stored as given with no sum enforced.
        /// </summary>
        public decimal OpeningPoint { get; set; }
        public decimal OpeningValue { get; set; }
        public decimal BillPoint { get; set; }
        public decimal BillValue { get; set; }
        public decimal UsedPoint { get; set; }
        public decimal Usedvalue { get; set; }
        public decimal Closingpoint { get; set; }
        public decimal ClosingValue { get; set; }
        public decimal Otherplus { get; set; }
        public string PONO { get; set; }
        public string DCNo { get; set; }
        public string DCDate { get; set; }
        public string LRNo { get; set; }
        public string TransportName { get; set; }
        public string Through { get; set; }
        public string BillSaleType { get; set; }
        public string PONoDateNew { get; set; }
        public string LRNoDateNew { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public int BillDisLog { get; set; }
        /// <summary>
        /// Both bools default to false on a new instance.
        /// </summary>
        public bool ReportOnline { get; set; }
        public string MobileRefid { get; set; }
        public bool BillSettleStatus { get; set; }
    
        /// <summary>
        /// Virtual references stay null until assigned or filled from outside, and a subclass may
        /// override them.
        /// </summary>
        public virtual Cashier Cashier { get; set; }
        public virtual Company Company { get; set; }
        public virtual Customer Customer { get; set; }
        /// <summary>
        /// These setters are public, so assigning null or a new collection replaces the HashSet
        /// made in the constructor.
        /// </summary>
        public virtual ICollection<SaleAmountDetail> SaleAmountDetails { get; set; }
        public virtual ICollection<SaleDetail> SaleDetails { get; set; }
        public virtual Counter Counter { get; set; }
        public virtual ICollection<Receipt> Receipts { get; set; }
        public virtual SalesMan SalesMan { get; set; }
    }
}
