namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityUpdatedHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerWithoutServiceInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyBaseEntity))]
    public abstract class EntityCreateHistory : EntityBaseInt {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerWithoutServiceInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyBaseEntity))]
    public abstract class EntityUpdatedHistory : EntityCreateHistory {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerWithoutServiceInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyBaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUserAlias))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUserDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityCreateHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityUpdatedHistory))]
    public class EntityBaseInt : EntityBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerWithoutServiceInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyBaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBaseInt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUserAlias))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityCreateHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityUpdatedHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemUserDefinition))]
    public class EntityBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerWithoutServiceInformation : EntityUpdatedHistory {
        
        private string nameField;
        
        private string vkTckNoField;
        
        private string registerNumberField;
        
        private string mersisNoField;
        
        private CustomerType typeEnumField;
        
        private string taxOfficeField;
        
        private CustomerOwnerType ownerTypeEnumField;
        
        private string webSiteField;
        
        private string addressCountryField;
        
        private string addressCityField;
        
        private string addressSubDivisionNameField;
        
        private string addressStreetNameField;
        
        private string addressStreetName2Field;
        
        private string addressBuildingNameField;
        
        private string addressBuildingNumberField;
        
        private string addressRoomField;
        
        private string addressPostalZoneField;
        
        private string addressRegionField;
        
        private string surnameField;
        
        private string middleNameField;
        
        private string nameSuffixField;
        
        private string titleField;
        
        private string contactNameField;
        
        private string contactPhoneField;
        
        private string contactEmailField;
        
        private int parentCustomerField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string VkTckNo {
            get {
                return this.vkTckNoField;
            }
            set {
                this.vkTckNoField = value;
            }
        }
        
        public string RegisterNumber {
            get {
                return this.registerNumberField;
            }
            set {
                this.registerNumberField = value;
            }
        }
        
        public string MersisNo {
            get {
                return this.mersisNoField;
            }
            set {
                this.mersisNoField = value;
            }
        }
        
        public CustomerType TypeEnum {
            get {
                return this.typeEnumField;
            }
            set {
                this.typeEnumField = value;
            }
        }
        
        public string TaxOffice {
            get {
                return this.taxOfficeField;
            }
            set {
                this.taxOfficeField = value;
            }
        }
        
        public CustomerOwnerType OwnerTypeEnum {
            get {
                return this.ownerTypeEnumField;
            }
            set {
                this.ownerTypeEnumField = value;
            }
        }
        
        public string WebSite {
            get {
                return this.webSiteField;
            }
            set {
                this.webSiteField = value;
            }
        }
        
        public string AddressCountry {
            get {
                return this.addressCountryField;
            }
            set {
                this.addressCountryField = value;
            }
        }
        
        public string AddressCity {
            get {
                return this.addressCityField;
            }
            set {
                this.addressCityField = value;
            }
        }
        
        public string AddressSubDivisionName {
            get {
                return this.addressSubDivisionNameField;
            }
            set {
                this.addressSubDivisionNameField = value;
            }
        }
        
        public string AddressStreetName {
            get {
                return this.addressStreetNameField;
            }
            set {
                this.addressStreetNameField = value;
            }
        }
        
        public string AddressStreetName2 {
            get {
                return this.addressStreetName2Field;
            }
            set {
                this.addressStreetName2Field = value;
            }
        }
        
        public string AddressBuildingName {
            get {
                return this.addressBuildingNameField;
            }
            set {
                this.addressBuildingNameField = value;
            }
        }
        
        public string AddressBuildingNumber {
            get {
                return this.addressBuildingNumberField;
            }
            set {
                this.addressBuildingNumberField = value;
            }
        }
        
        public string AddressRoom {
            get {
                return this.addressRoomField;
            }
            set {
                this.addressRoomField = value;
            }
        }
        
        public string AddressPostalZone {
            get {
                return this.addressPostalZoneField;
            }
            set {
                this.addressPostalZoneField = value;
            }
        }
        
        public string AddressRegion {
            get {
                return this.addressRegionField;
            }
            set {
                this.addressRegionField = value;
            }
        }
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        public string ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        public string ContactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
        
        public int ParentCustomer {
            get {
                return this.parentCustomerField;
            }
            set {
                this.parentCustomerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CompanyBaseEntity : EntityUpdatedHistory {
        
        private string branchNameField;
        
        private string branchNoField;
        
        private string businessDescriptionField;
        
        private string emailField;
        
        private string faxNumberField;
        
        private int fiscalYearMonthField;
        
        private string phoneNumberField;
        
        private PhoneType phoneTypeEnumField;
        
        private System.Nullable<System.DateTime> ledgerStartDateField;
        
        private int ledgerMasterCounterField;
        
        private int ledgerDetailCounterField;

        private int ledgerDocumentIdField;

        public string BranchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        public string BranchNo {
            get {
                return this.branchNoField;
            }
            set {
                this.branchNoField = value;
            }
        }
        
        public string BusinessDescription {
            get {
                return this.businessDescriptionField;
            }
            set {
                this.businessDescriptionField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        public int FiscalYearMonth {
            get {
                return this.fiscalYearMonthField;
            }
            set {
                this.fiscalYearMonthField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public PhoneType PhoneTypeEnum {
            get {
                return this.phoneTypeEnumField;
            }
            set {
                this.phoneTypeEnumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LedgerStartDate {
            get {
                return this.ledgerStartDateField;
            }
            set {
                this.ledgerStartDateField = value;
            }
        }
        
        public int LedgerMasterCounter {
            get {
                return this.ledgerMasterCounterField;
            }
            set {
                this.ledgerMasterCounterField = value;
            }
        }
        
        public int LedgerDetailCounter {
            get {
                return this.ledgerDetailCounterField;
            }
            set {
                this.ledgerDetailCounterField = value;
            }
        }
        
        public int LedgerDocumentId {
            get {
                return this.ledgerDocumentIdField;
            }
            set {
                this.ledgerDocumentIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ArchiveInvoice {
        
        private ExtensionDataObject extensionDataField;
        
        private string accountingCostField;
        
        private System.Nullable<System.DateTime> approvalDateField;
        
        private System.Nullable<ArchiveInvoiceApprovalStatus> approvalStatusField;
        
        private string archiveCancellationReportNumberField;
        
        private System.Nullable<System.DateTime> archiveDateField;
        
        private string archiveReportNumberField;
        
        private decimal[] bankAccountListField;
        
        private System.Nullable<CanceledArchiveInvoiceReportSendingStatus> cancellationReportSendingStatusField;
        
        private Address companyBranchAddressField;
        
        private decimal crossRateField;
        
        private System.Nullable<System.DateTime> crossRateDateField;
        
        private string currencyCodeField;
        
        private Dispatch[] dispatchListField;
        
        private string eTTNField;
        
        private string exportRegisteredReasonCodeField;
        
        private string externalArchiveInvoiceCodeField;
        
        private string installationNumberField;
        
        private InvoiceAdditionalIdentityInfo invoiceAdditionalIdentityInfoField;
        
        private InvoiceAttachment[] invoiceAttachmentsField;
        
        private System.Nullable<System.DateTime> invoiceCreationDateField;
        
        private System.DateTime invoiceDateField;
        
        private ArchiveInvoiceDetail[] invoiceDetailsField;
        
        private InvoiceExpense[] invoiceExpensesField;
        
        private string invoiceNumberField;
        
        private byte[] invoicePdfField;
        
        private Tax[] invoiceTotalTaxListField;
        
        private InvoiceType1 invoiceTypeField;
        
        private byte[] invoiceXmlField;
        
        private bool isArchivedField;
        
        private System.Nullable<System.DateTime> lastPaymentDateField;
        
        private string[] notesField;
        
        private System.Nullable<System.DateTime> orderDateField;
        
        private string orderNumberField;
        
        private Payment paymentField;
        
        private AddressBookEntry receiverField;
        
        private Address receiverBranchAddressField;
        
        private System.Nullable<ArchiveInvoiceReportSendingStatus> reportSendingStatusField;
        
        private System.Nullable<System.DateTime> returnInvoiceDateField;

        private string returnInvoiceNumberField;

        private string returnReasonField;

        private bool sendMailAutomaticallyField;

        private System.Nullable<ArchiveInvoiceSendingStatus> sendingStatusField;

        private System.Nullable<ArchiveInvoiceStatus> statusField;

        private string taxExemptionReasonField;

        private decimal totalDiscountAmountField;

        private decimal totalLineExtensionAmountField;

        private decimal totalPayableAmountField;

        private decimal totalTaxInclusiveAmountField;

        private decimal totalVATAmountField;

        private WebSellingInfo webSellingInfoField;

        private byte[] xsltTemplateField;

        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public string AccountingCost {
            get {
                return this.accountingCostField;
            }
            set {
                this.accountingCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ApprovalDate {
            get {
                return this.approvalDateField;
            }
            set {
                this.approvalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ArchiveInvoiceApprovalStatus> ApprovalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
            }
        }
        
        public string ArchiveCancellationReportNumber {
            get {
                return this.archiveCancellationReportNumberField;
            }
            set {
                this.archiveCancellationReportNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArchiveDate {
            get {
                return this.archiveDateField;
            }
            set {
                this.archiveDateField = value;
            }
        }
        
        public string ArchiveReportNumber {
            get {
                return this.archiveReportNumberField;
            }
            set {
                this.archiveReportNumberField = value;
            }
        }
        
        public decimal[] BankAccountList {
            get {
                return this.bankAccountListField;
            }
            set {
                this.bankAccountListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CanceledArchiveInvoiceReportSendingStatus> CancellationReportSendingStatus {
            get {
                return this.cancellationReportSendingStatusField;
            }
            set {
                this.cancellationReportSendingStatusField = value;
            }
        }
        
        public Address CompanyBranchAddress {
            get {
                return this.companyBranchAddressField;
            }
            set {
                this.companyBranchAddressField = value;
            }
        }
        
        public decimal CrossRate {
            get {
                return this.crossRateField;
            }
            set {
                this.crossRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CrossRateDate {
            get {
                return this.crossRateDateField;
            }
            set {
                this.crossRateDateField = value;
            }
        }
        
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        public Dispatch[] DispatchList {
            get {
                return this.dispatchListField;
            }
            set {
                this.dispatchListField = value;
            }
        }
        
        public string ETTN {
            get {
                return this.eTTNField;
            }
            set {
                this.eTTNField = value;
            }
        }
        
        public string ExportRegisteredReasonCode {
            get {
                return this.exportRegisteredReasonCodeField;
            }
            set {
                this.exportRegisteredReasonCodeField = value;
            }
        }
        
        public string ExternalArchiveInvoiceCode {
            get {
                return this.externalArchiveInvoiceCodeField;
            }
            set {
                this.externalArchiveInvoiceCodeField = value;
            }
        }
        
        public string InstallationNumber {
            get {
                return this.installationNumberField;
            }
            set {
                this.installationNumberField = value;
            }
        }
        
        public InvoiceAdditionalIdentityInfo InvoiceAdditionalIdentityInfo {
            get {
                return this.invoiceAdditionalIdentityInfoField;
            }
            set {
                this.invoiceAdditionalIdentityInfoField = value;
            }
        }
        
        public InvoiceAttachment[] InvoiceAttachments {
            get {
                return this.invoiceAttachmentsField;
            }
            set {
                this.invoiceAttachmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InvoiceCreationDate {
            get {
                return this.invoiceCreationDateField;
            }
            set {
                this.invoiceCreationDateField = value;
            }
        }
        
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        public ArchiveInvoiceDetail[] InvoiceDetails {
            get {
                return this.invoiceDetailsField;
            }
            set {
                this.invoiceDetailsField = value;
            }
        }
        
        public InvoiceExpense[] InvoiceExpenses {
            get {
                return this.invoiceExpensesField;
            }
            set {
                this.invoiceExpensesField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] InvoicePdf {
            get {
                return this.invoicePdfField;
            }
            set {
                this.invoicePdfField = value;
            }
        }
        
        public Tax[] InvoiceTotalTaxList {
            get {
                return this.invoiceTotalTaxListField;
            }
            set {
                this.invoiceTotalTaxListField = value;
            }
        }
        
        public InvoiceType1 InvoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] InvoiceXml {
            get {
                return this.invoiceXmlField;
            }
            set {
                this.invoiceXmlField = value;
            }
        }
        
        public bool IsArchived {
            get {
                return this.isArchivedField;
            }
            set {
                this.isArchivedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastPaymentDate {
            get {
                return this.lastPaymentDateField;
            }
            set {
                this.lastPaymentDateField = value;
            }
        }
        
        public string[] Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        public Payment Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        public AddressBookEntry Receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
            }
        }
        
        public Address ReceiverBranchAddress {
            get {
                return this.receiverBranchAddressField;
            }
            set {
                this.receiverBranchAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ArchiveInvoiceReportSendingStatus> ReportSendingStatus {
            get {
                return this.reportSendingStatusField;
            }
            set {
                this.reportSendingStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReturnInvoiceDate {
            get {
                return this.returnInvoiceDateField;
            }
            set {
                this.returnInvoiceDateField = value;
            }
        }
        
        public string ReturnInvoiceNumber {
            get {
                return this.returnInvoiceNumberField;
            }
            set {
                this.returnInvoiceNumberField = value;
            }
        }
        
        public string ReturnReason {
            get {
                return this.returnReasonField;
            }
            set {
                this.returnReasonField = value;
            }
        }
        
        public bool SendMailAutomatically {
            get {
                return this.sendMailAutomaticallyField;
            }
            set {
                this.sendMailAutomaticallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ArchiveInvoiceSendingStatus> SendingStatus {
            get {
                return this.sendingStatusField;
            }
            set {
                this.sendingStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ArchiveInvoiceStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string TaxExemptionReason {
            get {
                return this.taxExemptionReasonField;
            }
            set {
                this.taxExemptionReasonField = value;
            }
        }
        
        public decimal TotalDiscountAmount {
            get {
                return this.totalDiscountAmountField;
            }
            set {
                this.totalDiscountAmountField = value;
            }
        }
        
        public decimal TotalLineExtensionAmount {
            get {
                return this.totalLineExtensionAmountField;
            }
            set {
                this.totalLineExtensionAmountField = value;
            }
        }
        
        public decimal TotalPayableAmount {
            get {
                return this.totalPayableAmountField;
            }
            set {
                this.totalPayableAmountField = value;
            }
        }
        
        public decimal TotalTaxInclusiveAmount {
            get {
                return this.totalTaxInclusiveAmountField;
            }
            set {
                this.totalTaxInclusiveAmountField = value;
            }
        }
        
        public decimal TotalVATAmount {
            get {
                return this.totalVATAmountField;
            }
            set {
                this.totalVATAmountField = value;
            }
        }
        
        public WebSellingInfo WebSellingInfo {
            get {
                return this.webSellingInfoField;
            }
            set {
                this.webSellingInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] XsltTemplate {
            get {
                return this.xsltTemplateField;
            }
            set {
                this.xsltTemplateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class WhoAmIInfo {
        
        private UserShortInfo userField;
        
        private CustomerWithoutServiceInformation customerField;
        
        private CompanyBaseEntity companyField;
        
        private CustomerServiceInformation servicesField;
        
        public UserShortInfo User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public CustomerWithoutServiceInformation Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public CompanyBaseEntity Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public CustomerServiceInformation Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserShortInfo {
        
        private string usernameField;
        
        private string nameField;
        
        private string surnameField;
        
        private string emailField;
        
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerServiceInformation {
        
        private bool hasEarchiveField;
        
        private bool hasEInvoiceField;
        
        private bool hasELedgerField;
        
        private bool hasETicketField;
        
        private bool hasVoucherField;
        
        private bool hasProducerReceiptField;
        
        private bool hasEDespatchField;
        
        private bool hasEGuestCheckField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasEarchive {
            get {
                return this.hasEarchiveField;
            }
            set {
                this.hasEarchiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasEInvoice {
            get {
                return this.hasEInvoiceField;
            }
            set {
                this.hasEInvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasELedger {
            get {
                return this.hasELedgerField;
            }
            set {
                this.hasELedgerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasETicket {
            get {
                return this.hasETicketField;
            }
            set {
                this.hasETicketField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasVoucher {
            get {
                return this.hasVoucherField;
            }
            set {
                this.hasVoucherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasProducerReceipt {
            get {
                return this.hasProducerReceiptField;
            }
            set {
                this.hasProducerReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasEDespatch {
            get {
                return this.hasEDespatchField;
            }
            set {
                this.hasEDespatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasEGuestCheck {
            get {
                return this.hasEGuestCheckField;
            }
            set {
                this.hasEGuestCheckField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SystemUserAlias : EntityBaseInt {
        
        private string aliasField;
        
        private int typeField;
        
        private string systemCreateDateField;
        
        private string systemDeleteDateField;
        
        private bool enabledField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemCreateDate {
            get {
                return this.systemCreateDateField;
            }
            set {
                this.systemCreateDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemDeleteDate {
            get {
                return this.systemDeleteDateField;
            }
            set {
                this.systemDeleteDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SystemUserDefinition : EntityBaseInt {
        
        private System.DateTime createDateUtcField;
        
        private string identifierField;
        
        private string titleField;
        
        private string typeField;
        
        private string systemCreateDateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDateUtc {
            get {
                return this.createDateUtcField;
            }
            set {
                this.createDateUtcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemCreateDate {
            get {
                return this.systemCreateDateField;
            }
            set {
                this.systemCreateDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SystemUser : EntityUpdatedHistory {
        
        private string identifierField;
        
        private string postboxAliasField;
        
        private string senderboxAliasField;
        
        private string titleField;
        
        private string typeField;
        
        private string systemCreateDateField;
        
        private string firstCreateDateField;
        
        private bool enabledField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostboxAlias {
            get {
                return this.postboxAliasField;
            }
            set {
                this.postboxAliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SenderboxAlias {
            get {
                return this.senderboxAliasField;
            }
            set {
                this.senderboxAliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemCreateDate {
            get {
                return this.systemCreateDateField;
            }
            set {
                this.systemCreateDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstCreateDate {
            get {
                return this.firstCreateDateField;
            }
            set {
                this.firstCreateDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MonthlyReportItem {
        
        private int periodField;
        
        private int inboxCountField;

        private int outboxCountField;

        public int Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        public int InboxCount {
            get {
                return this.inboxCountField;
            }
            set {
                this.inboxCountField = value;
            }
        }
        
        public int OutboxCount {
            get {
                return this.outboxCountField;
            }
            set {
                this.outboxCountField = value;
            }
        }
    }
}
