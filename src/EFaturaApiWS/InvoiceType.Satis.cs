namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS {
    using System.Xml.Serialization;

    // UBL parts of an e-invoice that the sales screens read (SatisYapfrm.FaturaFatura_islStok_isl_IslemleriYap, Faturafrm.dgvSatisUrunDoldur).
    public partial class InvoiceType {
        public ProfileIDType ProfileID { get; set; }
        public IssueDateType IssueDate { get; set; }
        public IssueTimeType IssueTime { get; set; }
        public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
        public LineCountNumericType LineCountNumeric { get; set; }
        public OrderReferenceType OrderReference { get; set; }
        [XmlElement("DespatchDocumentReference")]
        public DocumentReferenceType[] DespatchDocumentReference { get; set; }
        public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement("TaxTotal")]
        public TaxTotalType[] TaxTotal { get; set; }
        [XmlElement("WithholdingTaxTotal")]
        public TaxTotalType[] WithholdingTaxTotal { get; set; }
        public MonetaryTotalType LegalMonetaryTotal { get; set; }
        [XmlElement("InvoiceLine")]
        public InvoiceLineType[] InvoiceLine { get; set; }
    }

    public partial class TextType {
        [XmlText] public string Value { get; set; }
    }
    public partial class ProfileIDType : TextType { }
    public partial class InvoiceTypeCodeType : TextType { }
    public partial class NameType1 : TextType { }
    public partial class IssueTimeType {
        [XmlText(DataType = "time")] public System.DateTime Value { get; set; }
    }
    public partial class NumericType {
        [XmlText] public decimal Value { get; set; }
    }
    public partial class LineCountNumericType : NumericType { }
    public partial class AmountType {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText] public decimal Value { get; set; }
    }
    public partial class QuantityType {
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public partial class OrderReferenceType {
        public IDType ID { get; set; }
        public IssueDateType IssueDate { get; set; }
    }
    public partial class SupplierPartyType {
        public PartyType Party { get; set; }
    }
    public partial class PartyType {
        [XmlElement("PartyIdentification")]
        public PartyIdentificationType[] PartyIdentification { get; set; }
        public PartyNameType PartyName { get; set; }
        public AddressType PostalAddress { get; set; }
        public PartyTaxSchemeType PartyTaxScheme { get; set; }
        public ContactType Contact { get; set; }
        public PersonType Person { get; set; }
    }
    public partial class PartyIdentificationType {
        public IDType ID { get; set; }
    }
    public partial class PartyNameType {
        public NameType1 Name { get; set; }
    }
    public partial class AddressType {
        public TextType Room { get; set; }
        public TextType StreetName { get; set; }
        public TextType BuildingNumber { get; set; }
        public TextType CitySubdivisionName { get; set; }
        public TextType CityName { get; set; }
        public TextType PostalZone { get; set; }
    }
    public partial class PartyTaxSchemeType {
        public TaxSchemeType TaxScheme { get; set; }
    }
    public partial class TaxSchemeType {
        public NameType1 Name { get; set; }
        public TextType TaxTypeCode { get; set; }
    }
    public partial class ContactType {
        public TextType Telephone { get; set; }
        public TextType Telefax { get; set; }
        public TextType ElectronicMail { get; set; }
    }
    public partial class PersonType {
        public TextType FirstName { get; set; }
    }

    public partial class TaxTotalType {
        public AmountType TaxAmount { get; set; }
        [XmlElement("TaxSubtotal")]
        public TaxSubtotalType[] TaxSubtotal { get; set; }
    }
    public partial class TaxSubtotalType {
        public AmountType TaxableAmount { get; set; }
        public AmountType TaxAmount { get; set; }
        public AmountType PerUnitAmount { get; set; }
        public NumericType Percent { get; set; }
        public TaxCategoryType TaxCategory { get; set; }
    }
    public partial class TaxCategoryType {
        public TaxSchemeType TaxScheme { get; set; }
    }
    public partial class MonetaryTotalType {
        public AmountType LineExtensionAmount { get; set; }
        public AmountType AllowanceTotalAmount { get; set; }
        public AmountType ChargeTotalAmount { get; set; }
        public AmountType PayableAmount { get; set; }
    }

    public partial class InvoiceLineType {
        public IDType ID { get; set; }
        public QuantityType InvoicedQuantity { get; set; }
        public AmountType LineExtensionAmount { get; set; }
        [XmlElement("AllowanceCharge")]
        public AllowanceChargeType[] AllowanceCharge { get; set; }
        public TaxTotalType TaxTotal { get; set; }
        public ItemType Item { get; set; }
        public PriceType Price { get; set; }
    }
    public partial class AllowanceChargeType {
        public NumericType MultiplierFactorNumeric { get; set; }
        public AmountType Amount { get; set; }
    }
    public partial class PriceType {
        public AmountType PriceAmount { get; set; }
    }
    public partial class ItemType {
        public NameType1 Name { get; set; }
        public ItemIdentificationType BuyersItemIdentification { get; set; }
        public ItemIdentificationType SellersItemIdentification { get; set; }
        public ItemIdentificationType ManufacturersItemIdentification { get; set; }
        [XmlElement("ItemInstance")]
        public ItemInstanceType[] ItemInstance { get; set; }
    }
    public partial class ItemIdentificationType {
        public IDType ID { get; set; }
    }
    public partial class ItemInstanceType {
        public TextType ProductTraceID { get; set; }
        public IssueDateType ManufactureDate { get; set; }
        public IssueTimeType ManufactureTime { get; set; }
        public IssueDateType BestBeforeDate { get; set; }
        public TextType RegistrationID { get; set; }
        public TextType SerialID { get; set; }
        public LotIdentificationType LotIdentification { get; set; }
    }
    public partial class LotIdentificationType {
        public TextType LotNumberID { get; set; }
    }
}
