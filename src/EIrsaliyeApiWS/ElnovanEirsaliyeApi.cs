/*
 * Declares a SOAP client for the e-despatch service and the XML-serializable types that its
 * requests and responses carry. Each public client method packs its arguments into an object array
 * in the order of its parameters. It passes that array to Invoke with the operation name and casts
 * the first element of the returned array to the declared result type. Every call also sends
 * whatever AuthenticationValue and KullaniciBilgileriValue hold as SOAP headers, so the caller
 * sets both before the first call. Results come back as Sonuc or one of its subclasses, whose
 * Tveri member holds the typed payload; the other classes and enums shape that payload and the
 * request bodies.
 */
namespace Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// The program's client of its e-despatch web service (document/literal, http://tempuri.org/).
    /// The address is read from the settings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElnovanEirsaliyeApiSoap", Namespace="http://tempuri.org/")]
    public partial class ElnovanEirsaliyeApi : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Every operation of this client names this property in a SoapHeader attribute, so its
        /// value goes out as a header on each call. It keeps that value until it is reassigned, so
        /// one assignment serves every later call on this instance.
        /// </summary>
        public Authentication AuthenticationValue { get; set; }

        /// <summary>
        /// Sent as the second header on every call. The SoapHeader attributes refer to this
        /// property by its name as a string, so renaming it breaks all of them.
        /// </summary>
        public KullaniciBilgileri KullaniciBilgileriValue { get; set; }

        public ElnovanEirsaliyeApi() {
            // Url can still be reassigned after construction; each call goes to whatever Url holds
            // at the moment Invoke runs.
            this.Url = global::Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Elnovan_Online_Ön_Muhasebe_EIrsaliyeApiWS_ElnovanEirsaliyeApi;
        }

        /// <summary>
        /// Sends irsaliyeId, the scenario, direction and file-type enums, and taslakMi. The Wrapped
        /// style makes the request a single eIrsaliyeYazdir element whose children carry these
        /// parameter names, so renaming a parameter changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/eIrsaliyeYazdir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SonucOfDespatchesDataResponse eIrsaliyeYazdir(string irsaliyeId, SenaryoEnum senaryo, GidenGelenEnum gidenGelen, DosyaTuruEnum dosyaTuru, bool taslakMi) {
            // Invoke serializes the array by position against this method's parameter list, so the
            // array order must match the signature. A SOAP fault arrives as a SoapException and a
            // transport failure as a WebException, not as a Sonuc.
            object[] results = this.Invoke("eIrsaliyeYazdir", new object[] { irsaliyeId, senaryo, gidenGelen, dosyaTuru, taslakMi });
            // The single return value of the response element sits at index 0, already
            // deserialized into the result type declared for this operation.
            return ((SonucOfDespatchesDataResponse)(results[0]));
        }

        /// <summary>
        /// The fatura and firma objects are serialized by XmlSerializer as child elements of the
        /// request, and their null reference members are left out rather than sent empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gidenEirsaliyeGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gidenEirsaliyeGonder(Fatura fatura, FirmaBilgileri firma, bool taslakMi) {
            object[] results = this.Invoke("gidenEirsaliyeGonder", new object[] { fatura, firma, taslakMi });
            return ((Sonuc)(results[0]));
        }

        /// <summary>
        /// Takes the same three arguments as gidenEirsaliyeGonder and differs only in the operation
        /// name and SOAPAction it sends, so choosing between the two methods is what tells the
        /// service which operation to run.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gidenEirsaliyeYenidenGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gidenEirsaliyeYenidenGonder(Fatura fatura, FirmaBilgileri firma, bool taslakMi) {
            object[] results = this.Invoke("gidenEirsaliyeYenidenGonder", new object[] { fatura, firma, taslakMi });
            return ((Sonuc)(results[0]));
        }

        /// <summary>
        /// Unlike the two methods above, this one sends no Fatura object, only identifiers and
        /// text. faturaId is an int, so it is always written, even when it is 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gidenEirsaliyeTekrarGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gidenEirsaliyeTekrarGonder(string irsaliyeId, string aciklama, bool taslakMi, int faturaId, string yeniNo) {
            object[] results = this.Invoke("gidenEirsaliyeTekrarGonder", new object[] { irsaliyeId, aciklama, taslakMi, faturaId, yeniNo });
            return ((Sonuc)(results[0]));
        }

        /// <summary>
        /// liste wraps the ettn values to look up, and gelenMi travels beside it as a plain flag.
        /// Each StatusEnum in the returned items must be a name that DespatchStatus declares, or
        /// reading the response fails.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/durumGidenEirsaliyeSorgula", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SonucOfListOfOutboxDespatchListItem durumGidenEirsaliyeSorgula(DurumSorgulaListe liste, bool gelenMi) {
            object[] results = this.Invoke("durumGidenEirsaliyeSorgula", new object[] { liste, gelenMi });
            return ((SonucOfListOfOutboxDespatchListItem)(results[0]));
        }

        /// <summary>
        /// baslangic and bitis are written as xs:dateTime. Their DateTimeKind decides whether a
        /// time-zone suffix is added, so a local value and a UTC value with the same clock time
        /// reach the service as different text.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gelenEirsaliyeListele", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SonucOfListOfInboxDespatchListItem gelenEirsaliyeListele(System.DateTime baslangic, System.DateTime bitis) {
            object[] results = this.Invoke("gelenEirsaliyeListele", new object[] { baslangic, bitis });
            return ((SonucOfListOfInboxDespatchListItem)(results[0]));
        }

        /// <summary>
        /// Returns full DespatchAdviceType records rather than list items. gidenGelen is the same
        /// enum that eIrsaliyeYazdir takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gelenGidenIrsaliyelerDetay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SonucOfListOfDespatchAdviceType gelenGidenIrsaliyelerDetay(string irsaliyeId, GidenGelenEnum gidenGelen) {
            object[] results = this.Invoke("gelenGidenIrsaliyelerDetay", new object[] { irsaliyeId, gidenGelen });
            return ((SonucOfListOfDespatchAdviceType)(results[0]));
        }

        /// <summary>
        /// onayRed is the object that EIrsaliyeOnaylafrm fills in. After that form closes with OK,
        /// every line carries its accepted amount and the rest of GonderilenMiktar as the rejected
        /// amount. tamaminiReddet is sent alongside as a separate flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gelenEirsaliyeKismiOnayla", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gelenEirsaliyeKismiOnayla(EIrsaliyeOnayRed onayRed, bool tamaminiReddet) {
            object[] results = this.Invoke("gelenEirsaliyeKismiOnayla", new object[] { onayRed, tamaminiReddet });
            return ((Sonuc)(results[0]));
        }

        /// <summary>
        /// Sends a single string element; if irsaliyeId is null, that element is left out of the
        /// request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("KullaniciBilgileriValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/gelenIrsaliyeOkunduIsaretle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sonuc gelenIrsaliyeOkunduIsaretle(string irsaliyeId) {
            object[] results = this.Invoke("gelenIrsaliyeOkunduIsaretle", new object[] { irsaliyeId });
            return ((Sonuc)(results[0]));
        }
    }

    /// <summary>Result of every operation; veri travels with its xsi:type (bytes, text).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonucOfDespatchesDataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonucOfListOfOutboxDespatchListItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonucOfListOfInboxDespatchListItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonucOfListOfDespatchAdviceType))]
    public partial class Sonuc {
        public bool basariliMi { get; set; }
        public string mesaj { get; set; }
        /// <summary>
        /// Declared as object, so the serializer writes and reads this member with an xsi:type, and
        /// its runtime type depends on what the response names. Code that expects a specific type
        /// here must check it first. The subclasses add a typed Tveri member next to it.
        /// </summary>
        public object veri { get; set; }
        public string efaturaNo { get; set; }
        public string efaturaId { get; set; }
        public string efaturaSenaryo { get; set; }
        /// <summary>
        /// A value type, so it reads as 0 when the response leaves the element out.
        /// </summary>
        public int fisNo { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SonucOfDespatchesDataResponse : Sonuc {
        /// <summary>
        /// Reaching the bytes goes through Tveri.Value.Items. Any step along that path can be null
        /// when the response omits the element.
        /// </summary>
        public DespatchesDataResponse Tveri { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchesDataResponse {
        public DespatchesData Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchesData {
        /// <summary>
        /// Serialized as an Items element that wraps one DespatchData element per entry. The
        /// OrderReference and DespatchLine arrays, by contrast, repeat without a wrapper.
        /// </summary>
        public DespatchData[] Items { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchData {
        public string DespatchId { get; set; }
        /// <summary>
        /// The element text is base64 and the serializer decodes it straight into these bytes;
        /// DespatchId names the despatch that the bytes belong to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SonucOfListOfOutboxDespatchListItem : Sonuc {
        /// <summary>
        /// The typed list that durumGidenEirsaliyeSorgula returns.
        /// </summary>
        public OutboxDespatchListItem[] Tveri { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SonucOfListOfInboxDespatchListItem : Sonuc {
        /// <summary>
        /// The typed list that gelenEirsaliyeListele returns; each entry also carries IsNew on top
        /// of the base fields.
        /// </summary>
        public InboxDespatchListItem[] Tveri { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SonucOfListOfDespatchAdviceType : Sonuc {
        /// <summary>
        /// The typed list that gelenGidenIrsaliyelerDetay returns.
        /// </summary>
        public DespatchAdviceType[] Tveri { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutboxDespatchListItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxDespatchListItem))]
    public partial class DespatchListItemBase {
        /// <summary>
        /// The XmlInclude attributes on this class let a list element carry an xsi:type that names
        /// either derived item. Without them the serializer rejects such elements.
        /// </summary>
        public string DespatchId { get; set; }
        public string DespatchNumber { get; set; }
        /// <summary>
        /// Parsed from the element text by DespatchStatus member name. StatusName is a separate
        /// string, and nothing in this code keeps the two in agreement.
        /// </summary>
        public DespatchStatus StatusEnum { get; set; }
        public string StatusName { get; set; }
        public string TypeName { get; set; }
        public string ProfileId { get; set; }
        public string TargetTitle { get; set; }
        public string TargetTcknVkn { get; set; }
        /// <summary>
        /// CreateDateUtc and ExecutionDate are value types, so an absent element leaves them at
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime CreateDateUtc { get; set; }
        public System.DateTime ExecutionDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OutboxDespatchListItem : DespatchListItemBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InboxDespatchListItem : DespatchListItemBase {
        public bool IsNew { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OutboxDespatchListItemLine : DespatchListItemLineBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InboxDespatchListItemLine : DespatchListItemLineBase {
    }

    /// <summary>
    /// XmlSerializer reads and writes these members by name, not by number. Renaming a member
    /// changes the text on the wire, and a name the enum lacks makes the whole response fail to
    /// deserialize; reordering the members has no effect.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DespatchStatus { Draft, Preparing, Queued, Processing, SentToGib, Approved, PartialApproved, WaitingForAprovement, Declined, Canceled, Error }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchStatusWithLogResponse {
        public DespatchStatus Status { get; set; }
        public string Message { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DurumSorgulaListe {
        /// <summary>
        /// Each identifier sits in its own Ettn object, so every ettn element is nested inside an
        /// Ettn element under the ettns wrapper. A null array leaves the wrapper out of the request
        /// entirely.
        /// </summary>
        public Ettn[] ettns { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Ettn {
        public string ettn { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EIrsaliyeOnayRed {
        public string eIrsaliyeNo { get; set; }
        /// <summary>
        /// EIrsaliyeOnaylafrm shows this value in its title bar.
        /// </summary>
        public string Evrak_No { get; set; }
        /// <summary>
        /// Must not be null when EIrsaliyeOnaylafrm opens. Its constructor enumerates this array,
        /// and its Tamam handler indexes the array in step with the grid rows.
        /// </summary>
        public EIrsaliyeOnayRedSatir[] Satirlar { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EIrsaliyeOnayRedSatir {
        public string SatirId { get; set; }
        public string UrunAdi { get; set; }
        public string Birim { get; set; }
        /// <summary>
        /// EIrsaliyeOnaylafrm keeps KabulEdilmeyenMiktar equal to GonderilenMiktar minus
        /// KabulEdilenMiktar: with 10 sent and 7 accepted, 3 are rejected. This class does not
        /// enforce that rule, so code that fills these fields by hand must keep it itself.
        /// </summary>
        public decimal GonderilenMiktar { get; set; }
        public decimal KabulEdilenMiktar { get; set; }
        public decimal KabulEdilmeyenMiktar { get; set; }
    }

    /// <summary>
    /// The text the service sees is the member name exactly as spelled here, so renaming a member
    /// changes the request.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SenaryoEnum { TEMELFATURA, TICARIFATURA, EARSIVFATURA, YOLCUBERABERFATURA, IHRACAT, KAMU, HKS, TEMELIRSALIYE }

    /// <summary>
    /// eIrsaliyeYazdir and gelenGidenIrsaliyelerDetay both take this enum.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum GidenGelenEnum { Gelen, Giden, GelenFatura, GidenFatura }

    /// <summary>
    /// eIrsaliyeYazdir returns the same result type whichever member is chosen.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DosyaTuruEnum { Xml, Pdf, Log }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EntegrasyonTur { EFatura, EIrsaliye, EMustahsil, BirMobil, Entegra, IdeaSoft, KolayEtic, StockMount, Ticimax }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FirmaBilgileri {
        /// <summary>
        /// Every field is a string, so any field left null is dropped from the request instead of
        /// being sent.
        /// </summary>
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
    public partial class fatura_teslim_adres {
        /// <summary>
        /// fat_id is an int and is always written, even when it is 0. The string fields are left
        /// out when they are null.
        /// </summary>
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


    // UBL despatch advice and its parts.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchAdviceType {
        /// <summary>
        /// Most scalar values sit one level down, in wrapper types whose Value holds the element
        /// text. Reading the number therefore means reading ID.Value, and each wrapper may itself
        /// be null.
        /// </summary>
        public UUIDType UUID { get; set; }
        public IDType ID { get; set; }
        public ProfileIDType ProfileID { get; set; }
        public DespatchAdviceTypeCodeType DespatchAdviceTypeCode { get; set; }
        public IssueDateType IssueDate { get; set; }
        public IssueTimeType IssueTime { get; set; }
        /// <summary>
        /// XmlElement on an array makes each OrderReference a direct sibling element with no
        /// surrounding wrapper; DespatchLine below follows the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderReference")]
        public OrderReferenceType[] OrderReference { get; set; }
        /// <summary>
        /// Supplier and customer both reach PartyType through different wrapper classes, so the
        /// same party-reading code serves both sides.
        /// </summary>
        public SupplierPartyType DespatchSupplierParty { get; set; }
        public CustomerPartyType DeliveryCustomerParty { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("DespatchLine")]
        public DespatchLineType[] DespatchLine { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderReferenceType {
        public IDType ID { get; set; }
        public IssueDateType IssueDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SupplierPartyType {
        public PartyType Party { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerPartyType {
        public PartyType Party { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PartyType {
        /// <summary>
        /// Several identifiers can appear here. The schemeID of each IDType is the only thing that
        /// tells them apart, so select one by schemeID and not by its position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PartyIdentification")]
        public PartyIdentificationType[] PartyIdentification { get; set; }
        public PartyNameType PartyName { get; set; }
        public AddressType PostalAddress { get; set; }
        /// <summary>
        /// The tax scheme's name sits at PartyTaxScheme.TaxScheme.Name.Value, three wrappers deep,
        /// and each of them can be null.
        /// </summary>
        public PartyTaxSchemeType PartyTaxScheme { get; set; }
        public ContactType Contact { get; set; }
        public PersonType Person { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PartyIdentificationType {
        public IDType ID { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PartyNameType {
        public NameType1 Name { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AddressType {
        public RoomType Room { get; set; }
        public StreetNameType StreetName { get; set; }
        public BuildingNumberType BuildingNumber { get; set; }
        public CitySubdivisionNameType CitySubdivisionName { get; set; }
        public CityNameType CityName { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PartyTaxSchemeType {
        public TaxSchemeType TaxScheme { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TaxSchemeType {
        public NameType1 Name { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ContactType {
        public ElectronicMailType ElectronicMail { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PersonType {
        public FirstNameType FirstName { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchLineType {
        public IDType ID { get; set; }
        /// <summary>
        /// The quantity and its unit travel together: unitCode comes from the attribute and Value
        /// from the element text. For example, an element with text 5 yields Value 5, whatever the
        /// unit.
        /// </summary>
        public DeliveredQuantityType DeliveredQuantity { get; set; }
        public ItemType Item { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ItemType {
        public NameType1 Name { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IDType {
        /// <summary>
        /// schemeID maps to an attribute and Value to the element's own text, so a single element
        /// carries both.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemeID { get; set; }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UUIDType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProfileIDType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DespatchAdviceTypeCodeType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IssueDateType {
        /// <summary>
        /// The date data type writes only the year-month-day part and reads a date-only string back
        /// with a midnight time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class IssueTimeType {
        /// <summary>
        /// The time data type carries only the time of day. The date part of Value does not come
        /// from the response, so take the day from IssueDate instead.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NameType1 {
        /// <summary>
        /// PartyName, TaxScheme and Item all share this wrapper for their name text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FirstNameType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StreetNameType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RoomType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BuildingNumberType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CityNameType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CitySubdivisionNameType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ElectronicMailType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DeliveredQuantityType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unitCode { get; set; }
        /// <summary>
        /// Parsed as xs:decimal through XmlConvert, which expects a dot as the separator whatever
        /// the machine's culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NoteType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }


}
