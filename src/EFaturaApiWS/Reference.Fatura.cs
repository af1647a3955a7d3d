namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Fatura
    {
        private int idField;
        private string iDGUIDField;
        private System.Nullable<int> cARI_IDField;
        private string uNVANField;
        private string aDRESField;
        private string vdField;
        private string vnField;
        private System.DateTime fAT_TARIHField;
        private System.DateTime sEVK_TARIHField;
        private System.DateTime vADE_TARIHField;
        private string sAATField;
        private decimal tOPLAMField;
        private decimal kDVField;
        private decimal gTOPLAMField;
        private string yAZIField;
        private string ilField;
        private string iLCEField;
        private string odeme_sekliField;
        private string fATURA_TURUField;
        private string yETKILIField;
        private decimal odenenField;
        private string eVRAK_NOField;
        private decimal aLINANField;
        private decimal mALIYETField;
        private decimal iSKONTOField;
        private int fisnoField;
        private string telField;
        private string faxField;
        private string cepField;
        private string postakoduField;
        private string sevk_adresiField;
        private string aciklamaField;
        private string kullaniciAdiField;
        private string subeAdiField;

        private string ticaretsicilnoField;

        private string tevkifat_oranField;

        private decimal tevkifat_tutarField;
        private string cari_kodField;
        private string faturaResimYoluField;
        private decimal otv_tutarField;

        private decimal oiv_tutarField;

        private string eFaturaNoField;

        private string eFaturaSenaryoField;

        private string eFaturaTipiField;

        private string eFaturaDurumField;

        private string eFaturaSenaryoTipiField;
        private bool eFaturaMailGonderildiMiField;

        private bool irsaliyeFaturalandiField;
        private string cARI_GRUPField;
        private string cARI_MAILField;

        private string webAdresField;

        private string ozelAlan1Field;

        private string ozelAlan2Field;
        private string stopajOran1Field;
        private string stopajTutar1Field;
        private string stopajOran2Field;
        private string stopajTutar2Field;
        private string stopajOran3Field;
        private string stopajTutar3Field;
        private string stopajOran4Field;
        private string stopajTutar4Field;
        private decimal kdvOran1Field;
        private decimal kdvOran8Field;
        private decimal kdvOran18Field;
        private string paraBirimiEfaturaField;
        private decimal dovizKurField;
        private string eIlaveFaturaTipiField;
        private FaturaIslem[] faturaIslemsField;
        private Vergiler[] otvsField;
        private Vergiler[] tevkifatsField;
        private bool eFaturaTicariIsleField;
        private ETicaretMesajKutusu eTicaretMesajKutusuField;
        private bool eFaturaMiField;
        private Banka bankaField;
        private string uLKEField;
        private string siparisNoField;
        private System.DateTime siparisTarihiField;
        private string irsaliyeNoField;
        private System.DateTime irsaliyeTarihiField;
        private string seciliPKEtiketiField;
        private string cariIBANField;
        private FaturaKodlar[] faturaKodlarField;
        private string cariSonBakiyeField;
        private string dokumanNoField;
        private System.DateTime periyotBaslangicField;
        private System.DateTime periyotBitisField;
        private string mukellefKoduField;

        private string mukellefAdiField;

        private int kasa_idField;

        private string odemeYapacakVKnField;
        private sevk_bilgileri sevkBilgileriField;
        private sofor_bilgileri[] soforBilgileriListField;

        private fatura_teslim_adres faturaTeslimAdresField;

        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string IDGUID {
            get {
                return this.iDGUIDField;
            }
            set {
                this.iDGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CARI_ID {
            get {
                return this.cARI_IDField;
            }
            set {
                this.cARI_IDField = value;
            }
        }

        public string UNVAN {
            get {
                return this.uNVANField;
            }
            set {
                this.uNVANField = value;
            }
        }

        public string ADRES {
            get {
                return this.aDRESField;
            }
            set {
                this.aDRESField = value;
            }
        }

        public string VD {
            get {
                return this.vdField;
            }
            set {
                this.vdField = value;
            }
        }

        public string VN {
            get {
                return this.vnField;
            }
            set {
                this.vnField = value;
            }
        }

        public System.DateTime FAT_TARIH {
            get {
                return this.fAT_TARIHField;
            }
            set {
                this.fAT_TARIHField = value;
            }
        }

        public System.DateTime SEVK_TARIH {
            get {
                return this.sEVK_TARIHField;
            }
            set {
                this.sEVK_TARIHField = value;
            }
        }

        public System.DateTime VADE_TARIH {
            get {
                return this.vADE_TARIHField;
            }
            set {
                this.vADE_TARIHField = value;
            }
        }

        public string SAAT {
            get {
                return this.sAATField;
            }
            set {
                this.sAATField = value;
            }
        }

        public decimal TOPLAM {
            get {
                return this.tOPLAMField;
            }
            set {
                this.tOPLAMField = value;
            }
        }

        public decimal KDV {
            get {
                return this.kDVField;
            }
            set {
                this.kDVField = value;
            }
        }

        public decimal GTOPLAM {
            get {
                return this.gTOPLAMField;
            }
            set {
                this.gTOPLAMField = value;
            }
        }

        public string YAZI {
            get {
                return this.yAZIField;
            }
            set {
                this.yAZIField = value;
            }
        }

        public string IL {
            get {
                return this.ilField;
            }
            set {
                this.ilField = value;
            }
        }

        public string ILCE {
            get {
                return this.iLCEField;
            }
            set {
                this.iLCEField = value;
            }
        }

        public string odeme_sekli {
            get {
                return this.odeme_sekliField;
            }
            set {
                this.odeme_sekliField = value;
            }
        }

        public string FATURA_TURU {
            get {
                return this.fATURA_TURUField;
            }
            set {
                this.fATURA_TURUField = value;
            }
        }

        public string YETKILI {
            get {
                return this.yETKILIField;
            }
            set {
                this.yETKILIField = value;
            }
        }

        public decimal odenen {
            get {
                return this.odenenField;
            }
            set {
                this.odenenField = value;
            }
        }

        public string EVRAK_NO {
            get {
                return this.eVRAK_NOField;
            }
            set {
                this.eVRAK_NOField = value;
            }
        }

        public decimal ALINAN {
            get {
                return this.aLINANField;
            }
            set {
                this.aLINANField = value;
            }
        }

        public decimal MALIYET {
            get {
                return this.mALIYETField;
            }
            set {
                this.mALIYETField = value;
            }
        }

        public decimal ISKONTO {
            get {
                return this.iSKONTOField;
            }
            set {
                this.iSKONTOField = value;
            }
        }

        public int fisno {
            get {
                return this.fisnoField;
            }
            set {
                this.fisnoField = value;
            }
        }

        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }

        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }

        public string cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }

        public string postakodu {
            get {
                return this.postakoduField;
            }
            set {
                this.postakoduField = value;
            }
        }

        public string sevk_adresi {
            get {
                return this.sevk_adresiField;
            }
            set {
                this.sevk_adresiField = value;
            }
        }

        public string aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }

        public string kullaniciAdi {
            get {
                return this.kullaniciAdiField;
            }
            set {
                this.kullaniciAdiField = value;
            }
        }

        public string subeAdi {
            get {
                return this.subeAdiField;
            }
            set {
                this.subeAdiField = value;
            }
        }

        public string ticaretsicilno {
            get {
                return this.ticaretsicilnoField;
            }
            set {
                this.ticaretsicilnoField = value;
            }
        }

        public string tevkifat_oran {
            get {
                return this.tevkifat_oranField;
            }
            set {
                this.tevkifat_oranField = value;
            }
        }

        public decimal tevkifat_tutar {
            get {
                return this.tevkifat_tutarField;
            }
            set {
                this.tevkifat_tutarField = value;
            }
        }

        public string cari_kod {
            get {
                return this.cari_kodField;
            }
            set {
                this.cari_kodField = value;
            }
        }

        public string faturaResimYolu {
            get {
                return this.faturaResimYoluField;
            }
            set {
                this.faturaResimYoluField = value;
            }
        }

        public decimal otv_tutar {
            get {
                return this.otv_tutarField;
            }
            set {
                this.otv_tutarField = value;
            }
        }

        public decimal oiv_tutar {
            get {
                return this.oiv_tutarField;
            }
            set {
                this.oiv_tutarField = value;
            }
        }

        public string eFaturaNo {
            get {
                return this.eFaturaNoField;
            }
            set {
                this.eFaturaNoField = value;
            }
        }

        public string eFaturaSenaryo {
            get {
                return this.eFaturaSenaryoField;
            }
            set {
                this.eFaturaSenaryoField = value;
            }
        }

        public string eFaturaTipi {
            get {
                return this.eFaturaTipiField;
            }
            set {
                this.eFaturaTipiField = value;
            }
        }

        public string eFaturaDurum {
            get {
                return this.eFaturaDurumField;
            }
            set {
                this.eFaturaDurumField = value;
            }
        }

        public string eFaturaSenaryoTipi {
            get {
                return this.eFaturaSenaryoTipiField;
            }
            set {
                this.eFaturaSenaryoTipiField = value;
            }
        }

        public bool eFaturaMailGonderildiMi {
            get {
                return this.eFaturaMailGonderildiMiField;
            }
            set {
                this.eFaturaMailGonderildiMiField = value;
            }
        }

        public bool IrsaliyeFaturalandi {
            get {
                return this.irsaliyeFaturalandiField;
            }
            set {
                this.irsaliyeFaturalandiField = value;
            }
        }

        public string CARI_GRUP {
            get {
                return this.cARI_GRUPField;
            }
            set {
                this.cARI_GRUPField = value;
            }
        }

        public string CARI_MAIL {
            get {
                return this.cARI_MAILField;
            }
            set {
                this.cARI_MAILField = value;
            }
        }

        public string WebAdres {
            get {
                return this.webAdresField;
            }
            set {
                this.webAdresField = value;
            }
        }

        public string ozelAlan1 {
            get {
                return this.ozelAlan1Field;
            }
            set {
                this.ozelAlan1Field = value;
            }
        }

        public string ozelAlan2 {
            get {
                return this.ozelAlan2Field;
            }
            set {
                this.ozelAlan2Field = value;
            }
        }

        public string stopajOran1 {
            get {
                return this.stopajOran1Field;
            }
            set {
                this.stopajOran1Field = value;
            }
        }

        public string stopajTutar1 {
            get {
                return this.stopajTutar1Field;
            }
            set {
                this.stopajTutar1Field = value;
            }
        }

        public string stopajOran2 {
            get {
                return this.stopajOran2Field;
            }
            set {
                this.stopajOran2Field = value;
            }
        }

        public string stopajTutar2 {
            get {
                return this.stopajTutar2Field;
            }
            set {
                this.stopajTutar2Field = value;
            }
        }

        public string stopajOran3 {
            get {
                return this.stopajOran3Field;
            }
            set {
                this.stopajOran3Field = value;
            }
        }

        public string stopajTutar3 {
            get {
                return this.stopajTutar3Field;
            }
            set {
                this.stopajTutar3Field = value;
            }
        }

        public string stopajOran4 {
            get {
                return this.stopajOran4Field;
            }
            set {
                this.stopajOran4Field = value;
            }
        }

        public string stopajTutar4 {
            get {
                return this.stopajTutar4Field;
            }
            set {
                this.stopajTutar4Field = value;
            }
        }

        public decimal kdvOran1 {
            get {
                return this.kdvOran1Field;
            }
            set {
                this.kdvOran1Field = value;
            }
        }

        public decimal kdvOran8 {
            get {
                return this.kdvOran8Field;
            }
            set {
                this.kdvOran8Field = value;
            }
        }

        public decimal kdvOran18 {
            get {
                return this.kdvOran18Field;
            }
            set {
                this.kdvOran18Field = value;
            }
        }

        public string paraBirimiEfatura {
            get {
                return this.paraBirimiEfaturaField;
            }
            set {
                this.paraBirimiEfaturaField = value;
            }
        }

        public decimal dovizKur {
            get {
                return this.dovizKurField;
            }
            set {
                this.dovizKurField = value;
            }
        }

        public string eIlaveFaturaTipi {
            get {
                return this.eIlaveFaturaTipiField;
            }
            set {
                this.eIlaveFaturaTipiField = value;
            }
        }

        public FaturaIslem[] faturaIslems {
            get {
                return this.faturaIslemsField;
            }
            set {
                this.faturaIslemsField = value;
            }
        }

        public Vergiler[] otvs {
            get {
                return this.otvsField;
            }
            set {
                this.otvsField = value;
            }
        }

        public Vergiler[] tevkifats {
            get {
                return this.tevkifatsField;
            }
            set {
                this.tevkifatsField = value;
            }
        }

        public bool eFaturaTicariIsle {
            get {
                return this.eFaturaTicariIsleField;
            }
            set {
                this.eFaturaTicariIsleField = value;
            }
        }

        public ETicaretMesajKutusu eTicaretMesajKutusu {
            get {
                return this.eTicaretMesajKutusuField;
            }
            set {
                this.eTicaretMesajKutusuField = value;
            }
        }

        public bool eFaturaMi {
            get {
                return this.eFaturaMiField;
            }
            set {
                this.eFaturaMiField = value;
            }
        }

        public Banka banka {
            get {
                return this.bankaField;
            }
            set {
                this.bankaField = value;
            }
        }

        public string ULKE {
            get {
                return this.uLKEField;
            }
            set {
                this.uLKEField = value;
            }
        }

        public string SiparisNo {
            get {
                return this.siparisNoField;
            }
            set {
                this.siparisNoField = value;
            }
        }

        public System.DateTime SiparisTarihi {
            get {
                return this.siparisTarihiField;
            }
            set {
                this.siparisTarihiField = value;
            }
        }

        public string IrsaliyeNo {
            get {
                return this.irsaliyeNoField;
            }
            set {
                this.irsaliyeNoField = value;
            }
        }

        public System.DateTime IrsaliyeTarihi {
            get {
                return this.irsaliyeTarihiField;
            }
            set {
                this.irsaliyeTarihiField = value;
            }
        }

        public string SeciliPKEtiketi {
            get {
                return this.seciliPKEtiketiField;
            }
            set {
                this.seciliPKEtiketiField = value;
            }
        }

        public string CariIBAN {
            get {
                return this.cariIBANField;
            }
            set {
                this.cariIBANField = value;
            }
        }

        public FaturaKodlar[] faturaKodlar {
            get {
                return this.faturaKodlarField;
            }
            set {
                this.faturaKodlarField = value;
            }
        }

        public string CariSonBakiye {
            get {
                return this.cariSonBakiyeField;
            }
            set {
                this.cariSonBakiyeField = value;
            }
        }

        public string DokumanNo {
            get {
                return this.dokumanNoField;
            }
            set {
                this.dokumanNoField = value;
            }
        }

        public System.DateTime PeriyotBaslangic {
            get {
                return this.periyotBaslangicField;
            }
            set {
                this.periyotBaslangicField = value;
            }
        }

        public System.DateTime PeriyotBitis {
            get {
                return this.periyotBitisField;
            }
            set {
                this.periyotBitisField = value;
            }
        }

        public string MukellefKodu {
            get {
                return this.mukellefKoduField;
            }
            set {
                this.mukellefKoduField = value;
            }
        }

        public string MukellefAdi {
            get {
                return this.mukellefAdiField;
            }
            set {
                this.mukellefAdiField = value;
            }
        }

        public int kasa_id {
            get {
                return this.kasa_idField;
            }
            set {
                this.kasa_idField = value;
            }
        }

        public string odemeYapacakVKn {
            get {
                return this.odemeYapacakVKnField;
            }
            set {
                this.odemeYapacakVKnField = value;
            }
        }

        public sevk_bilgileri SevkBilgileri {
            get {
                return this.sevkBilgileriField;
            }
            set {
                this.sevkBilgileriField = value;
            }
        }

        public sofor_bilgileri[] SoforBilgileriList {
            get {
                return this.soforBilgileriListField;
            }
            set {
                this.soforBilgileriListField = value;
            }
        }

        public fatura_teslim_adres FaturaTeslimAdres {
            get {
                return this.faturaTeslimAdresField;
            }
            set {
                this.faturaTeslimAdresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VeritabaniKullaniciBilgileri
    {
        private string serverField;

        private string portField;

        private string databaseField;

        private string vKullaniciField;

        private string vSifreField;

        private string webServisMesajField;

        private string webServisCevapField;

        public string Server {
            get {
                return this.serverField;
            }
            set {
                this.serverField = value;
            }
        }

        public string Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }

        public string Database {
            get {
                return this.databaseField;
            }
            set {
                this.databaseField = value;
            }
        }

        public string VKullanici {
            get {
                return this.vKullaniciField;
            }
            set {
                this.vKullaniciField = value;
            }
        }

        public string VSifre {
            get {
                return this.vSifreField;
            }
            set {
                this.vSifreField = value;
            }
        }

        public string WebServisMesaj {
            get {
                return this.webServisMesajField;
            }
            set {
                this.webServisMesajField = value;
            }
        }

        public string WebServisCevap {
            get {
                return this.webServisCevapField;
            }
            set {
                this.webServisCevapField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class Spy
    {
        private string spy1Field;

        private string spy2Field;

        public string Spy1
        {
            get
            {
                return this.spy1Field;
            }
            set
            {
                this.spy1Field = value;
            }
        }

        public string Spy2
        {
            get
            {
                return this.spy2Field;
            }
            set
            {
                this.spy2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class KullaniciBilgileri : System.Web.Services.Protocols.SoapHeader {
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string xsltEfaturaField;
        
        private string xsltEarsivField;
        
        private string servisUrlField;
        
        private string kullaniciField;
        
        private string sifreField;
        
        private bool gelenStokKaydetField;
        
        private VeritabaniKullaniciBilgileri vtBilgilerField;
        
        private string eFaturaSeriBaslikField;
        
        private string eArsivSeriBaslikField;
        private string seciliGBEtiketiField;
        private EntegrasyonTur entegrasyonTurField;

        public string xsltEfatura {
            get {
                return this.xsltEfaturaField;
            }
            set {
                this.xsltEfaturaField = value;
            }
        }
        
        public string xsltEarsiv {
            get {
                return this.xsltEarsivField;
            }
            set {
                this.xsltEarsivField = value;
            }
        }
        
        public string servisUrl {
            get {
                return this.servisUrlField;
            }
            set {
                this.servisUrlField = value;
            }
        }
        
        public string kullanici {
            get {
                return this.kullaniciField;
            }
            set {
                this.kullaniciField = value;
            }
        }
        
        public string sifre {
            get {
                return this.sifreField;
            }
            set {
                this.sifreField = value;
            }
        }
        
        public bool GelenStokKaydet {
            get {
                return this.gelenStokKaydetField;
            }
            set {
                this.gelenStokKaydetField = value;
            }
        }
        
        public VeritabaniKullaniciBilgileri vtBilgiler {
            get {
                return this.vtBilgilerField;
            }
            set {
                this.vtBilgilerField = value;
            }
        }

        public string EFaturaSeriBaslik
        {
            get
            {
                return this.eFaturaSeriBaslikField;
            }
            set
            {
                this.eFaturaSeriBaslikField = value;
            }
        }

        public string EArsivSeriBaslik
        {
            get
            {
                return this.eArsivSeriBaslikField;
            }
            set
            {
                this.eArsivSeriBaslikField = value;
            }
        }

        public string SeciliGBEtiketi {
            get {
                return this.seciliGBEtiketiField;
            }
            set {
                this.seciliGBEtiketiField = value;
            }
        }

        public EntegrasyonTur entegrasyonTur {
            get {
                return this.entegrasyonTurField;
            }
            set {
                this.entegrasyonTurField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class Authentication : System.Web.Services.Protocols.SoapHeader {
        
        private string kullaniciField;
        
        private string sifreField;
        private string apiTurField;

        private Spy spyField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public string Kullanici {
            get {
                return this.kullaniciField;
            }
            set {
                this.kullaniciField = value;
            }
        }
        
        public string Sifre {
            get {
                return this.sifreField;
            }
            set {
                this.sifreField = value;
            }
        }

        public string ApiTur {
            get {
                return this.apiTurField;
            }
            set {
                this.apiTurField = value;
            }
        }

        public Spy Spy {
            get {
                return this.spyField;
            }
            set {
                this.spyField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
