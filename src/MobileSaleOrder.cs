/*
 * Maps a flat row that carries both bill-level values, such as billdate, grossamount and
 * netamount, and item-level values, such as qty, salerate and productrefid. It has no navigation
 * properties, so the customer, product, card and cashier appear only as ids that callers must look
 * up themselves.
 */
namespace POSDAL
{
    using System;
    
    public class MobileSaleOrder
    {
        public int Id { get; set; }
        public string Refguidid { get; set; }
        public int refno { get; set; }
        public System.DateTime billdate { get; set; }
        public int customerrefid { get; set; }
        public string Saletype { get; set; }
        public decimal grossamount { get; set; }
        /// <summary>
        /// Several values appear twice under close names: discountamount and discamt, gstamount and
        /// gstamt, ctamt and ctamtd. They are separate columns, and the class derives none of them
        /// from another or from qty and salerate.
        /// </summary>
        public decimal discountamount { get; set; }
        public decimal discper { get; set; }
        public decimal gstamount { get; set; }
        public decimal coinage { get; set; }
        public decimal netamount { get; set; }
        public decimal stamt { get; set; }
        public decimal ctamt { get; set; }
        public decimal qty { get; set; }
        public decimal salerate { get; set; }
        public decimal discperd { get; set; }
        public decimal discamt { get; set; }
        public decimal gstamt { get; set; }
        public decimal gstper { get; set; }
        public decimal ctamtd { get; set; }
        public decimal stamtd { get; set; }
        public int productrefid { get; set; }
        public int cardrefid { get; set; }
        public decimal amount { get; set; }
        public decimal mrp { get; set; }
        public decimal landingcost { get; set; }
        public decimal withouttaxrate { get; set; }
        public decimal purchaserate { get; set; }
        public int cashierrefid { get; set; }
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        public int Convertstatus { get; set; }
        public int CompanyRefid { get; set; }
        public string MobileCode { get; set; }
    }
}
