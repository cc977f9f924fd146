/*
 * Holds a row of configuration switches, counts, texts and limits, keyed by Id and carrying a
 * CompanyRefId, which the KASSAPOSNT context reaches through its MainSettings set. Every member is
 * an auto-property with no validation, defaulting or cross-checking, so any rule linking two
 * settings must be kept by the code that reads or writes them. A freshly constructed instance has
 * every bool false, every int and decimal zero, every string null and both required dates at 1
 * January 0001, so a caller creating a row should set every value it means to persist. The virtual
 * Company property lets EF load the related company lazily.
 */
namespace POSDAL
{
    using System;
    
    public class MainSetting
    {
        /// <summary>
        /// CompanyRefId is a plain int, so it always has a value, and nothing here checks that it
        /// matches an existing company.
        /// </summary>
        public int Id { get; set; }
        public int CompanyRefId { get; set; }
        /// <summary>
        /// Most members from here on are bools, which are not nullable: each can only be true or
        /// false, and a new instance starts with all of them false, so a switch left unset is saved
        /// as off.
        /// </summary>
        public bool ChequePOPUP { get; set; }
        public bool ReorderPOPUP { get; set; }
        public bool SaleDiscountAfterTax { get; set; }
        public bool LocalDatabase { get; set; }
        public bool CARDMRPCalcution { get; set; }
        public bool CashierLogin { get; set; }
        public bool UNBilledEntry { get; set; }
        public bool BillDateChange { get; set; }
        public bool BillDateServerDate { get; set; }
        public bool CommonCompany { get; set; }
        public bool AutomaticAmountSale { get; set; }
        public bool CounterwisePrinterSetting { get; set; }
        public bool ProductNameKeyPress { get; set; }
        public bool SaveDislogPurchase { get; set; }
        public bool SaveDislogPurchaseOrder { get; set; }
        public bool SaveDislogPurchasereturn { get; set; }
        public bool SameProductSameLine { get; set; }
        public bool SaleQuanityNegative { get; set; }
        public bool Product_RateChange { get; set; }
        public bool Product_FreeQtymaster { get; set; }
        public bool Product_Schemedetails { get; set; }
        public bool Product_SalesMancomm { get; set; }
        public bool Product_StockAdjument { get; set; }
        public bool Product_PurchaseOrder { get; set; }
        public bool Product_Purchase { get; set; }
        public bool Product_PurchaseReturn { get; set; }
        public bool Product_StockExchange { get; set; }
        public bool Product_Sale { get; set; }
        public bool Product_SaleReturn { get; set; }
        public bool Product_Barcode { get; set; }
        public bool WholeSaleRate { get; set; }
        public bool ThermalPrint { get; set; }
        public int PrintLineCount { get; set; }
        /// <summary>
        /// Created_Date and Modified_Date are non-nullable DateTime, so an object built in code
        /// needs both assigned; otherwise they keep DateTime.MinValue, which a store column with a
        /// later minimum date would reject on save.
        /// </summary>
        public System.DateTime Created_Date { get; set; }
        public string Created_By { get; set; }
        public System.DateTime Modified_Date { get; set; }
        public string Modified_By { get; set; }
        /// <summary>
        /// These three page counts are ints with no lower bound here; zero, the default, passes
        /// through unchanged to any reader.
        /// </summary>
        public int Itemmasterpagecount { get; set; }
        public int Supplierpagecount { get; set; }
        public int Customerpagecount { get; set; }
        public bool SaleBillyesNo { get; set; }
        public bool SaleReturnBillYesNo { get; set; }
        public int ReprintTime { get; set; }
        public bool LandingCostCompare { get; set; }
        public int SalesAllowQty { get; set; }
        public int Weightlastpoint { get; set; }
        public bool CardBillDouble { get; set; }
        public int PrintKey { get; set; }
        public bool PrintDosMode { get; set; }
        /// <summary>
        /// DuplicateCopy is a string rather than a bool like its neighbours, so it can be null as
        /// well as empty, and readers must handle both.
        /// </summary>
        public string DuplicateCopy { get; set; }
        public bool LoginCashier { get; set; }
        public bool DenominationPrint { get; set; }
        public bool SaleMinorderQtymsg { get; set; }
        public bool SaleReprint { get; set; }
        public bool ExpDatePOPUP { get; set; }
        /// <summary>
        /// ExpDateBeforeDays is an int that may be zero or negative; nothing here clamps it.
        /// </summary>
        public int ExpDateBeforeDays { get; set; }
        /// <summary>
        /// The three email values are free strings with no format check; each holds whatever text
        /// was saved, including null.
        /// </summary>
        public string EmailFromID { get; set; }
        public string EmailFromIDPwd { get; set; }
        public string EmailTo { get; set; }
        public bool FreeQtyPrint { get; set; }
        public bool PrintPrinterName { get; set; }
        public bool Tamil { get; set; }
        public bool SaveDialogSale { get; set; }
        public bool BarCodePrinterName { get; set; }
        public bool ReceiptBill { get; set; }
        public bool PaymentBill { get; set; }
        public bool TotalDiscountPrint { get; set; }
        public bool ProductLoad { get; set; }
        public bool CancelBillDelete { get; set; }
        public bool PrePrintout { get; set; }
        public bool SaleReturnBillNoChecking { get; set; }
        public bool KASSAADMINCOMMONPRODUCT { get; set; }
        public bool OnlineMirrorTable { get; set; }
        public string LaserPrePrintOutCustomer { get; set; }
        public int BarcodeTime { get; set; }
        public bool BarcodePrintLaster { get; set; }
        public bool LaserPrePrintOut { get; set; }
        public string SalesBillTitle { get; set; }
        public string SalesFooterMsg { get; set; }
        public bool CashierOpeningBalanceCarryForward { get; set; }
        public bool SMSOPtions { get; set; }
        public bool PurchaseEditItemasterUpdate { get; set; }
        public bool BillPrintClosingBalance { get; set; }
        /// <summary>
        /// BillMaxValue is a decimal with no range limit here, and zero is its default on a new
        /// instance, so code comparing a bill total against it has to decide how zero is treated.
        /// </summary>
        public decimal BillMaxValue { get; set; }
        public bool BarCodePrintInPurchase { get; set; }
        public bool BillNoDisplay { get; set; }
        public bool ItemWiseCRMPoints { get; set; }
        public bool CRMPointsRoundOff { get; set; }
        /// <summary>
        /// ChequePOPDays is an int kept beside the ChequePOPUP flag above; the class does not link
        /// the two, so a non-zero count can exist while the flag is off.
        /// </summary>
        public int ChequePOPDays { get; set; }
        public bool BillHoldDaywise { get; set; }
        public bool SupplierPaymentViewDialog { get; set; }
        public bool CustomerReceiptViewDialog { get; set; }
        public bool CashSaveViewDialog { get; set; }
        public bool BankSaveViewDialog { get; set; }
        public string TamilBill { get; set; }
        public bool ProductPrintName { get; set; }
        public bool PurchaseProfitSaleRateChange { get; set; }
        public string PCSMETERFOCUSNAME { get; set; }
        public string BarcodeLaserPrinterCustomerName { get; set; }
        public bool PageUpDown { get; set; }
        /// <summary>
        /// CounterWeight1000 is a decimal that keeps whatever precision the caller assigns; the
        /// column's scale decides what survives a save.
        /// </summary>
        public decimal CounterWeight1000 { get; set; }
        public string ThermalPrinterName { get; set; }
        public bool PurchaseItemmasterSave { get; set; }
        public bool SaleLandingCostCompare { get; set; }
        public bool CustomerwiseSalerateopions { get; set; }
        public bool FoodItemsCoupon { get; set; }
        public bool ProductAddSaleForm { get; set; }
        public bool SaleBillEditCashierBillWise { get; set; }
        public bool BillingPhoneOption { get; set; }
        public bool PopupAlertPayment { get; set; }
        public bool SingleDiscountPrint { get; set; }
        public bool ReceiptBillPrintYesNo { get; set; }
        public bool ReceiptSmallPrint { get; set; }
        public bool vanigam_tamil { get; set; }
        public int StockTransferCount { get; set; }
        public bool WarehouseItemMasterUpdate { get; set; }
        public bool CreditPOPUP { get; set; }
        public int ProductKeyMax { get; set; }
        public bool SupplierWiseProduct_Purchase { get; set; }
        public bool MultiCompanyBillProcessOneCompany { get; set; }
        public bool DepartmentwiseRateMaster { get; set; }
        public bool SalePrintOptionON { get; set; }
        public bool BillNegativeAmountAllowed { get; set; }
        public bool BackupDatabaseExitTime { get; set; }
        public bool SaleDiscountAutomaticItemMasterSaleDiscount { get; set; }
        public bool ProductMasterDescriptionFocus { get; set; }
        public int MobileTrailVersion { get; set; }
        public int mobilePrint { get; set; }
        public bool StockTransferA4PrintOut { get; set; }
        public bool SmallPrintStockTransfer { get; set; }
        public bool PrintReverseON { get; set; }
        public bool StockTransferShowSaveDialog { get; set; }
        public bool ManualBilling { get; set; }
        public bool AutoSaveSale { get; set; }
        public bool AutoSavePurchase { get; set; }
        public bool CommonCompanyDiffStock { get; set; }
        public bool SupplierCommonCompany { get; set; }
        public bool SupplierCommonCompanyCommonBalance { get; set; }
        public bool CustomerCommonCompany { get; set; }
        public bool CustomerCommonCompanyCommonBalance { get; set; }
        public bool CustomerMulitipleAllow { get; set; }
        public bool SupplierMulitipleAllow { get; set; }
        public bool DescriptionKeywordSearch { get; set; }
        public bool SendInvoiceBillMail { get; set; }
        public bool ShowPurchaseRateinPOS { get; set; }
        public bool SalesSaleRateZeroAllowed { get; set; }
        /// <summary>
        /// rate3points and rate4points are independent bools, so both can be true at once; the ints
        /// Rate3PointPurchase through Rate4PointSale further down are separate columns and are not
        /// derived from them.
        /// </summary>
        public bool rate4points { get; set; }
        public bool rate3points { get; set; }
        public bool BatchWiseStock { get; set; }
        public string SMSURL { get; set; }
        public string PendriverLocation { get; set; }
        public bool UtilyBackup { get; set; }
        public bool GoogleBackup { get; set; }
        /// <summary>
        /// GoogleBackupCount and DBBackupCount are bool; GoogleBackupCountNew and
        /// DBBackupDeleteDaysGoogleCount further down are separate int columns, and this class
        /// keeps none of them in step with the others.
        /// </summary>
        public bool GoogleBackupCount { get; set; }
        public bool DBBackupCount { get; set; }
        public string Other_A { get; set; }
        public string Other_B { get; set; }
        public string Other_C { get; set; }
        public bool CustomerCommon { get; set; }
        public bool SupplierCommon { get; set; }
        public bool CustomerCommonBalance { get; set; }
        public bool SupplierCommonBalance { get; set; }
        public bool AreaFilter { get; set; }
        public bool CategoryFilter { get; set; }
        public bool BarCodeContinuous { get; set; }
        public bool BatchWisePurchaseSale { get; set; }
        public bool EstimateBilling { get; set; }
        public bool PackingCharges { get; set; }
        public string HDDSerialNo { get; set; }
        /// <summary>
        /// DALDate is the only nullable value-type member, so it alone can be null in place of a
        /// date; check HasValue before comparing it.
        /// </summary>
        public Nullable<System.DateTime> DALDate { get; set; }
        public bool Purchase3MonthHistroy { get; set; }
        public bool AllowNegativeStockBatchwise { get; set; }
        public bool TextilesSerialNowiseBilling { get; set; }
        public bool AlwaysBatchCreatedAllItem { get; set; }
        /// <summary>
        /// BatchNoPerfix and BatchNoDigit are stored separately as a string and an int; nothing
        /// here combines them or checks that the digit count is positive.
        /// </summary>
        public string BatchNoPerfix { get; set; }
        public int BatchNoDigit { get; set; }
        public int Rate3PointPurchase { get; set; }
        public int Rate4PointPurchase { get; set; }
        public int Rate3PointSale { get; set; }
        public int Rate4PointSale { get; set; }
        public bool PlywoodBilling { get; set; }
        public bool AgenciesBillingScreen { get; set; }
        public bool EstimateStockLess { get; set; }
        public bool TouchDepartmantWise { get; set; }
        public bool MedicalShopBilling { get; set; }
        public bool DoubleEnterStopPOS { get; set; }
        /// <summary>
        /// These label strings are null on a new instance, so any reader must handle null as well
        /// as empty text.
        /// </summary>
        public string MeasurementName1 { get; set; }
        public string MeasurementName2 { get; set; }
        public string NomsName { get; set; }
        public string NomsQtyName { get; set; }
        public string NomsPCSRateName { get; set; }
        public string BatchNoName { get; set; }
        public bool CustomerNameTamil { get; set; }
        public bool CRMCustomerBirthAlert { get; set; }
        public int GoogleBackupCountNew { get; set; }
        public bool ShopNameOnlyTamil { get; set; }
        public bool BillHoldStop { get; set; }
        public bool MobileAccessoriesFilter { get; set; }
        public bool SalesSerialWithoutPurchase { get; set; }
        public bool TextilesAutoGST { get; set; }
        public bool TextilesPurRateRemarks { get; set; }
        /// <summary>
        /// TextilesSaleRateMax, TextilesMinGST and TextilesMaxGST are decimals with no ordering
        /// enforced, so a row can hold a minimum above the maximum unless the writer prevents it.
        /// </summary>
        public decimal TextilesSaleRateMax { get; set; }
        public decimal TextilesMinGST { get; set; }
        public decimal TextilesMaxGST { get; set; }
        public string A0 { get; set; }
        public string A1 { get; set; }
        public string A2 { get; set; }
        public string A3 { get; set; }
        public string A4 { get; set; }
        public string A5 { get; set; }
        public string A6 { get; set; }
        public string A7 { get; set; }
        public string A8 { get; set; }
        public string A9 { get; set; }
        /// <summary>
        /// PONo through DriverName are all bool, so each records only a true or false setting, not
        /// a number, date or name.
        /// </summary>
        public bool PONo { get; set; }
        public bool PODate { get; set; }
        public bool DCNo { get; set; }
        public bool DCDate { get; set; }
        public bool LRNo { get; set; }
        public bool LRDate { get; set; }
        public bool VehicleNo { get; set; }
        public bool TransportName { get; set; }
        public bool Through { get; set; }
        public bool CourierName { get; set; }
        public bool CourierNo { get; set; }
        public bool DriverName { get; set; }
        public bool BillSaleType { get; set; }
        public bool WorkingDate { get; set; }
        public bool ServicesSubProductinBill { get; set; }
        public bool OnlyPrintItemsBatchStatusinBarCode { get; set; }
        public int DBBackupDeleteDaysGoogleCount { get; set; }
        public bool CalculatorBilling { get; set; }
        public bool DistributorAgency { get; set; }
        public bool WhatsupBillSend { get; set; }
        public bool CustomerDuePaymentPopUP { get; set; }
        public bool AutoEstimateBillSolreraMobile { get; set; }
        public bool OfferQtyMaxQtySalerRateChange { get; set; }
        public bool DayPerviousMailAutomatic { get; set; }
        /// <summary>
        /// OnlineStockUpdate, OnlineRateUpdate and YearEndPrefix are strings stored exactly as
        /// written; to any code that tests them, null and empty are different values.
        /// </summary>
        public string OnlineStockUpdate { get; set; }
        public string OnlineRateUpdate { get; set; }
        public string YearEndPrefix { get; set; }
    
        /// <summary>
        /// Virtual so EF can load the company lazily through a proxy on first access; that load
        /// needs the context that read this row to still be open.
        /// </summary>
        public virtual Company Company { get; set; }
    }
}
