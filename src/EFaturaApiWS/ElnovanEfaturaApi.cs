namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// The program's client of its e-invoice web service (document/literal, http://tempuri.org/).
    /// The address is read from the settings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElnovanEfaturaApiSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(string[]))]
    public partial class ElnovanEfaturaApi : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public AutHeader AutHeaderValue { get; set; }

        public Authentication AuthenticationValue { get; set; }

        public KullaniciBilgileri KullaniciBilgileriValue { get; set; }

        public ElnovanEfaturaApi() {
            this.Url = global::Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Elnovan_Online_Ön_Muhasebe_EFaturaApiWS_ElnovanEfaturaApi;
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/eFaturaEtiketSorgula", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc eFaturaEtiketSorgula(string vergiNo, string etiketTuru) {
            object[] results = this.Invoke("eFaturaEtiketSorgula", new object[] { vergiNo, etiketTuru });
            return ((Sonuc)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/eFaturaMukellefKontrolEt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SonucOfUserAliassesResponse eFaturaMukellefKontrolEt(string vergiNo, bool etiketleriGetir) {
            object[] results = this.Invoke("eFaturaMukellefKontrolEt", new object[] { vergiNo, etiketleriGetir });
            return ((SonucOfUserAliassesResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/eFaturaYazdir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SonucOfInvoiceDataResponse eFaturaYazdir(string faturaId, SenaryoEnum senaryo, GidenGelenEnum gidenGelen, DosyaTuruEnum dosyaTuru, bool taslakMi) {
            object[] results = this.Invoke("eFaturaYazdir", new object[] { faturaId, senaryo, gidenGelen, dosyaTuru, taslakMi });
            return ((SonucOfInvoiceDataResponse)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gidenEfaturaGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gidenEfaturaGonder(Fatura fatura, FirmaBilgileri firma, bool taslakMi) {
            object[] results = this.Invoke("gidenEfaturaGonder", new object[] { fatura, firma, taslakMi });
            return ((Sonuc)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gidenEfaturaYenidenGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gidenEfaturaYenidenGonder(Fatura fatura, FirmaBilgileri firma, bool taslakMi) {
            object[] results = this.Invoke("gidenEfaturaYenidenGonder", new object[] { fatura, firma, taslakMi });
            return ((Sonuc)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gidenEfaturaTekrarGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gidenEfaturaTekrarGonder(string faturaId, string aciklama, bool taslakMi, int localId, string yeniNo) {
            object[] results = this.Invoke("gidenEfaturaTekrarGonder", new object[] { faturaId, aciklama, taslakMi, localId, yeniNo });
            return ((Sonuc)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AutHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/iptalEtGidenEfatura", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc iptalEtGidenEfatura(string faturaId, string aciklama, bool eArsivMi, bool taslakMi) {
            object[] results = this.Invoke("iptalEtGidenEfatura", new object[] { faturaId, aciklama, eArsivMi, taslakMi });
            return ((Sonuc)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class AutHeader : System.Web.Services.Protocols.SoapHeader {
        public string Kullanici { get; set; }
        public string Sifre { get; set; }
        public string FirmaKodu { get; set; }
    }

    /// <summary>Result of every operation; veri travels with its xsi:type (bytes, text, bool, labels).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonucOfUserAliassesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonucOfInvoiceDataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(string[]))]
    public partial class Sonuc {
        public bool basariliMi { get; set; }
        public string mesaj { get; set; }
        public object veri { get; set; }
        public string efaturaNo { get; set; }
        public string efaturaId { get; set; }
        public string efaturaSenaryo { get; set; }
        public int fisNo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SonucOfUserAliassesResponse : Sonuc {
        public UserAliassesResponse Tveri { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserAliassesResponse {
        public string[] Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SonucOfInvoiceDataResponse : Sonuc {
        public InvoiceDataResponse Tveri { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceDataResponse {
        public InvoiceData Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceData {
        public string InvoiceId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SenaryoEnum { TEMELFATURA, TICARIFATURA, EARSIVFATURA, YOLCUBERABERFATURA, IHRACAT, KAMU, HKS, TEMELIRSALIYE }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum GidenGelenEnum { Gelen, Giden, GelenFatura, GidenFatura }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DosyaTuruEnum { Xml, Pdf, Log }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EntegrasyonTur { EFatura, EIrsaliye, EMustahsil, BirMobil, Entegra, IdeaSoft, KolayEtic, StockMount, Ticimax }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FirmaBilgileri {
        public string gondericiUnvan { get; set; }
        public string gondericiVkn { get; set; }
        public string gondericimersisNo { get; set; }
        public string gondericiticaretSicilNo { get; set; }
        public string gondericiVergiDairesi { get; set; }
        public string gondericiCaddeSokak { get; set; }
        public string gondericiKapiNo { get; set; }
        public string gondericiBinaNo { get; set; }
        public string gondericiMail { get; set; }
        public string gondericiTelefon { get; set; }
        public string gondericiIlce { get; set; }
        public string gondericiIl { get; set; }
        public string gondericiUlke { get; set; }
        public string gondericiSirketAdres { get; set; }
        public string gondericiAdSoyad { get; set; }
        public string gondericiWebSite { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class sofor_bilgileri {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string tckn { get; set; }
        public string sofor_ad { get; set; }
        public string sofor_soyad { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class sevk_bilgileri {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string teslim_eden_ad_soyad { get; set; }
        public string teslim_eden_telefon { get; set; }
        public string teslim_eden_fax { get; set; }
        public string teslim_eden_email { get; set; }
        public string tasiyici_firma_vkn_tckn { get; set; }
        public string tasiyici_firma_ad { get; set; }
        public string tasiyici_firma_soyad { get; set; }
        public string tasiyici_firma_ulke { get; set; }
        public string tasiyici_firma_il { get; set; }
        public string tasiyici_firma_ilce { get; set; }
        public string tasima_uniteleri_dorse_plaka_no { get; set; }
        public string plaka { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class fatura_teslim_adres {
        public int fat_id { get; set; }
        public string yetkili { get; set; }
        public string tel { get; set; }
        public string cep { get; set; }
        public string sevkAdres { get; set; }
        public string mail { get; set; }
        public string postaKodu { get; set; }
        public string il { get; set; }
        public string ilce { get; set; }
        public string ulke { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceStatus { Draft, Canceled, Queued, Processing, SentToGib, Approved, WaitingForAprovement, Declined, Return, EArchivedCanceled, Error }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceTypes { BaseInvoice, ComercialInvoice, InvoiceWithPassanger, eArchive, Export, Hks }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceScenarioType { eArchive, eInvoice }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InboxInvoiceListItem {
        public string InvoiceId { get; set; }
        public string DocumentId { get; set; }
        public InvoiceStatus Status { get; set; }
        public InvoiceTypes Type { get; set; }
        public string TargetTitle { get; set; }
        public string TargetTcknVkn { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceStatusWithLogResponse {
        public InvoiceStatus Status { get; set; }
        public string Message { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceType {
        public IDType ID { get; set; }
        public IDType UUID { get; set; }
    }

    // UBL parts of the stylesheet reference sent with an invoice.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentReferenceType {
        public IDType ID { get; set; }
        public IssueDateType IssueDate { get; set; }
        public DocumentTypeCodeType DocumentTypeCode { get; set; }
        public DocumentTypeType DocumentType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("DocumentDescription")]
        public DocumentDescriptionType[] DocumentDescription { get; set; }
        public AttachmentType Attachment { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IDType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemeID { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IssueDateType {
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentTypeType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentTypeCodeType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentDescriptionType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AttachmentType {
        public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EmbeddedDocumentBinaryObjectType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mimeCode { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string encodingCode { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string characterSetCode { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filename { get; set; }
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }
}
