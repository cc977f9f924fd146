/*
 * Maps one line of a sale: the required SaleMasterRefId and ProductRefId, quantities, rates,
 * discounts, several tax percent and amount pairs, batch and date fields, and a parallel set of
 * print values. Every member is a plain auto-property, so nothing here computes an amount from its
 * percentage, rate or quantity, and whoever writes the row must keep these values consistent.
 * Besides SaleMaster and SalesMan, the line holds two separate ItemMaster navigation properties,
 * all virtual so EF can load them lazily.
 */
namespace POSDAL
{
    using System;
    
    public class SaleDetail
    {
        public int Id { get; set; }
        public int SaleMasterRefId { get; set; }
        public int ProductRefId { get; set; }
        public Nullable<int> SoRefId { get; set; }
        public System.DateTime SaleDate { get; set; }
        public decimal MRP { get; set; }
        public decimal ItemQty { get; set; }
        /// <summary>
        /// Percent and amount fields come in pairs, such as cdpercent with cdAmount and
        /// DiscountPercent with DiscountAmt; nothing ties them together, so updating one without
        /// the other leaves the row inconsistent.
        /// </summary>
        public decimal cdpercent { get; set; }
        public decimal cdAmount { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountAmt { get; set; }
        public decimal TaxPercent { get; set; }
        public decimal TaxAmt { get; set; }
        public decimal CSTPercent { get; set; }
        public decimal CSTAmt { get; set; }
        public decimal SaleRate { get; set; }
        public decimal Landingcost { get; set; }
        public decimal NetSaleRate { get; set; }
        public decimal PurchaseRate { get; set; }
        /// <summary>
        /// ExpiryDate and MfgDate are nullable, so a line can store no date at all rather than a
        /// placeholder.
        /// </summary>
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        public Nullable<System.DateTime> MfgDate { get; set; }
        public string Bat_No { get; set; }
        public decimal Meter { get; set; }
        public decimal Pcs { get; set; }
        public Nullable<int> salesmancode { get; set; }
        public decimal salesmancomm { get; set; }
        public string tokenNo { get; set; }
        /// <summary>
        /// indexid and BatchWiseIdNewRefId are nullable Guids; check HasValue first, because a null
        /// Guid? is not equal to Guid.Empty.
        /// </summary>
        public Nullable<System.Guid> indexid { get; set; }
        public Nullable<int> Freeqtydetailsrefid { get; set; }
        public Nullable<int> Freeamountdetailsrefid { get; set; }
        public Nullable<int> Schemedetailsrefid { get; set; }
        /// <summary>
        /// The print fields are stored separately from SaleRate, DiscountPercent and the other
        /// working values, so the two sets can differ, and neither updates the other.
        /// </summary>
        public decimal Landingcostprint { get; set; }
        public decimal LandingcostAmountPrint { get; set; }
        public decimal salerateprint { get; set; }
        public decimal discperprint { get; set; }
        public decimal discamountprint { get; set; }
        public decimal amountprint { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        public decimal salesmancomm_amt { get; set; }
        public string PCMETER { get; set; }
        public decimal WithoutTaxRate { get; set; }
        public Nullable<int> TextRefId { get; set; }
        public decimal CRMPoints { get; set; }
        public decimal CRMValue { get; set; }
        public int Sorting { get; set; }
        public decimal LW { get; set; }
        public decimal EW { get; set; }
        public Nullable<int> CompanyOfferFreeqtydetailsrefid { get; set; }
        public Nullable<int> CompanyRefId { get; set; }
        public decimal ComboAmount { get; set; }
        public Nullable<int> ComboItemMasterRefidOptional { get; set; }
        public decimal LandingcostProfit { get; set; }
        public Nullable<int> PurchasedetailsRefId { get; set; }
        public decimal ServiceDTaxPer { get; set; }
        public decimal ServiceDTaxAmount { get; set; }
        public Nullable<int> OpenItemMasterRefId { get; set; }
        public Nullable<System.Guid> BatchWiseIdNewRefId { get; set; }
        public int FreeQtyStatus { get; set; }
        /// <summary>
        /// CTPer and CTAmount, STPer and STAmount, CESSPer and CESSAmount, and SPLCESS and
        /// SPLCESSAmount follow the same uncoupled percent-and-amount pattern as TaxPercent and
        /// CSTPercent above.
        /// </summary>
        public decimal CTPer { get; set; }
        public decimal CTAmount { get; set; }
        public decimal STPer { get; set; }
        public decimal STAmount { get; set; }
        public decimal CESSPer { get; set; }
        public decimal CESSAmount { get; set; }
        public decimal NOMS1 { get; set; }
        public decimal StockQty { get; set; }
        public Nullable<int> BatchRefid { get; set; }
        public decimal FreeQty { get; set; }
        public decimal Height { get; set; }
        public decimal TotalPcs { get; set; }
        public decimal SPLCESS { get; set; }
        public decimal SPLCESSAmount { get; set; }
        public string LotNo { get; set; }
        public string Mark { get; set; }
        public int Bags { get; set; }
        public decimal IGSTAmt { get; set; }
    
        public virtual ItemMaster ItemMaster { get; set; }
        public virtual ItemMaster ItemMaster1 { get; set; }
        public virtual SaleMaster SaleMaster { get; set; }
        public virtual SalesMan SalesMan { get; set; }
    }
}
