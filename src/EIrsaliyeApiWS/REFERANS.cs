namespace Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class sofor_bilgileri {
        
        private int idField;
        
        private int fat_idField;
        
        private string tcknField;
        
        private string sofor_adField;
        
        private string sofor_soyadField;
        
        private string kullaniciAdiField;
        
        private string subeAdiField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int fat_id {
            get {
                return this.fat_idField;
            }
            set {
                this.fat_idField = value;
            }
        }
        
        /// <remarks/>
        public string tckn {
            get {
                return this.tcknField;
            }
            set {
                this.tcknField = value;
            }
        }
        
        /// <remarks/>
        public string sofor_ad {
            get {
                return this.sofor_adField;
            }
            set {
                this.sofor_adField = value;
            }
        }
        
        /// <remarks/>
        public string sofor_soyad {
            get {
                return this.sofor_soyadField;
            }
            set {
                this.sofor_soyadField = value;
            }
        }
        
        /// <remarks/>
        public string kullaniciAdi {
            get {
                return this.kullaniciAdiField;
            }
            set {
                this.kullaniciAdiField = value;
            }
        }
        
        /// <remarks/>
        public string subeAdi {
            get {
                return this.subeAdiField;
            }
            set {
                this.subeAdiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class sevk_bilgileri {
        
        private int idField;
        
        private int fat_idField;
        
        private string teslim_eden_ad_soyadField;
        
        private string teslim_eden_telefonField;
        
        private string teslim_eden_faxField;
        
        private string teslim_eden_emailField;
        
        private string tasiyici_firma_vkn_tcknField;
        
        private string tasiyici_firma_adField;
        
        private string tasiyici_firma_soyadField;
        
        private string tasiyici_firma_ulkeField;
        
        private string tasiyici_firma_ilField;
        
        private string tasiyici_firma_ilceField;
        
        private string tasima_uniteleri_dorse_plaka_noField;
        
        private string plakaField;
        
        private string kullaniciAdiField;
        
        private string subeAdiField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int fat_id {
            get {
                return this.fat_idField;
            }
            set {
                this.fat_idField = value;
            }
        }
        
        /// <remarks/>
        public string teslim_eden_ad_soyad {
            get {
                return this.teslim_eden_ad_soyadField;
            }
            set {
                this.teslim_eden_ad_soyadField = value;
            }
        }
        
        /// <remarks/>
        public string teslim_eden_telefon {
            get {
                return this.teslim_eden_telefonField;
            }
            set {
                this.teslim_eden_telefonField = value;
            }
        }
        
        /// <remarks/>
        public string teslim_eden_fax {
            get {
                return this.teslim_eden_faxField;
            }
            set {
                this.teslim_eden_faxField = value;
            }
        }
        
        /// <remarks/>
        public string teslim_eden_email {
            get {
                return this.teslim_eden_emailField;
            }
            set {
                this.teslim_eden_emailField = value;
            }
        }
        
        /// <remarks/>
        public string tasiyici_firma_vkn_tckn {
            get {
                return this.tasiyici_firma_vkn_tcknField;
            }
            set {
                this.tasiyici_firma_vkn_tcknField = value;
            }
        }
        
        /// <remarks/>
        public string tasiyici_firma_ad {
            get {
                return this.tasiyici_firma_adField;
            }
            set {
                this.tasiyici_firma_adField = value;
            }
        }
        
        /// <remarks/>
        public string tasiyici_firma_soyad {
            get {
                return this.tasiyici_firma_soyadField;
            }
            set {
                this.tasiyici_firma_soyadField = value;
            }
        }
        
        /// <remarks/>
        public string tasiyici_firma_ulke {
            get {
                return this.tasiyici_firma_ulkeField;
            }
            set {
                this.tasiyici_firma_ulkeField = value;
            }
        }
        
        /// <remarks/>
        public string tasiyici_firma_il {
            get {
                return this.tasiyici_firma_ilField;
            }
            set {
                this.tasiyici_firma_ilField = value;
            }
        }
        
        /// <remarks/>
        public string tasiyici_firma_ilce {
            get {
                return this.tasiyici_firma_ilceField;
            }
            set {
                this.tasiyici_firma_ilceField = value;
            }
        }
        
        /// <remarks/>
        public string tasima_uniteleri_dorse_plaka_no {
            get {
                return this.tasima_uniteleri_dorse_plaka_noField;
            }
            set {
                this.tasima_uniteleri_dorse_plaka_noField = value;
            }
        }
        
        /// <remarks/>
        public string plaka {
            get {
                return this.plakaField;
            }
            set {
                this.plakaField = value;
            }
        }
        
        /// <remarks/>
        public string kullaniciAdi {
            get {
                return this.kullaniciAdiField;
            }
            set {
                this.kullaniciAdiField = value;
            }
        }
        
        /// <remarks/>
        public string subeAdi {
            get {
                return this.subeAdiField;
            }
            set {
                this.subeAdiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FaturaKodlar {
        
        private int idField;
        
        private int fat_idField;
        
        private string kodField;
        
        private string degerField;
        
        private string tablo_adiField;
        
        private int tablo_idField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int fat_id {
            get {
                return this.fat_idField;
            }
            set {
                this.fat_idField = value;
            }
        }
        
        /// <remarks/>
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public string deger {
            get {
                return this.degerField;
            }
            set {
                this.degerField = value;
            }
        }
        
        /// <remarks/>
        public string tablo_adi {
            get {
                return this.tablo_adiField;
            }
            set {
                this.tablo_adiField = value;
            }
        }
        
        /// <remarks/>
        public int tablo_id {
            get {
                return this.tablo_idField;
            }
            set {
                this.tablo_idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Banka {
        
        private System.Nullable<int> idField;

        private string banka_adiField;

        private string banka_subeField;

        private string hesap_noField;

        private string sube_noField;

        private string ibanField;

        private string kullaniciAdiField;

        private string subeAdiField;

        private string acquirerIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string banka_adi {
            get {
                return this.banka_adiField;
            }
            set {
                this.banka_adiField = value;
            }
        }
        
        /// <remarks/>
        public string banka_sube {
            get {
                return this.banka_subeField;
            }
            set {
                this.banka_subeField = value;
            }
        }
        
        /// <remarks/>
        public string hesap_no {
            get {
                return this.hesap_noField;
            }
            set {
                this.hesap_noField = value;
            }
        }
        
        /// <remarks/>
        public string sube_no {
            get {
                return this.sube_noField;
            }
            set {
                this.sube_noField = value;
            }
        }
        
        /// <remarks/>
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }
        
        /// <remarks/>
        public string kullaniciAdi {
            get {
                return this.kullaniciAdiField;
            }
            set {
                this.kullaniciAdiField = value;
            }
        }
        
        /// <remarks/>
        public string subeAdi {
            get {
                return this.subeAdiField;
            }
            set {
                this.subeAdiField = value;
            }
        }
        
        /// <remarks/>
        public string AcquirerId {
            get {
                return this.acquirerIdField;
            }
            set {
                this.acquirerIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ETicaretMesajKutusu {
        
        private System.DateTime tarihField;
        
        private string odemeSekliField;
        
        private string kargoUnvanField;
        
        private string kargoVergiNoField;
        
        private string webAdressField;
        
        /// <remarks/>
        public System.DateTime tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        /// <remarks/>
        public string odemeSekli {
            get {
                return this.odemeSekliField;
            }
            set {
                this.odemeSekliField = value;
            }
        }
        
        /// <remarks/>
        public string kargoUnvan {
            get {
                return this.kargoUnvanField;
            }
            set {
                this.kargoUnvanField = value;
            }
        }
        
        /// <remarks/>
        public string kargoVergiNo {
            get {
                return this.kargoVergiNoField;
            }
            set {
                this.kargoVergiNoField = value;
            }
        }
        
        /// <remarks/>
        public string webAdress {
            get {
                return this.webAdressField;
            }
            set {
                this.webAdressField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Vergiler {
        
        private double oranField;
        
        private string koduField;
        
        private string adiField;
        
        private double tutariField;
        
        /// <remarks/>
        public double Oran {
            get {
                return this.oranField;
            }
            set {
                this.oranField = value;
            }
        }
        
        /// <remarks/>
        public string Kodu {
            get {
                return this.koduField;
            }
            set {
                this.koduField = value;
            }
        }
        
        /// <remarks/>
        public string Adi {
            get {
                return this.adiField;
            }
            set {
                this.adiField = value;
            }
        }
        
        /// <remarks/>
        public double Tutari {
            get {
                return this.tutariField;
            }
            set {
                this.tutariField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FaturaIslem {
        
        private int idField;
        
        private int fAT_IDField;
        
        private string uRUN_KODUField;
        
        private string bARKODField;
        
        private string adField;
        
        private decimal mIKTARField;
        
        private decimal bRFIYATField;
        
        private decimal tOPFIYATField;
        
        private decimal gtopfiyatField;
        
        private decimal kdv_tutarField;
        
        private int kdv_oranField;
        
        private int sTOK_IDField;
        
        private decimal maliyetField;
        
        private decimal iskonto_oranField;
        
        private decimal iskonto_tutarField;
        
        private decimal iskonto_oran2Field;
        
        private decimal iskonto_tutar2Field;
        
        private decimal iskonto_oran3Field;
        
        private decimal iskonto_tutar3Field;
        
        private string birimField;
        
        private string kullaniciAdiField;
        
        private string subeAdiField;
        
        private int depo_idField;
        
        private decimal otv_tutarField;
        
        private int otv_oranField;
        
        private string otv_koduField;
        
        private string otv_adiField;

        private decimal oiv_tutarField;

        private int oiv_oranField;

        private string oiv_koduField;

        private string oiv_adiField;

        private int tevkifat_oranField;

        private string tevkifat_koduField;

        private string tevkifat_adiField;

        private decimal tevkifat_tutarField;

        private string kdv_muafiyet_adiField;

        private string kdv_muafiyet_koduField;

        private string kdv_dahilField;

        private string otv_dahilField;

        private string oiv_dahilField;

        private string kdv_durumField;

        private string resimYoluField;

        private string stokRafiField;

        private int lot_idField;

        private string lotNumarasiField;

        private System.DateTime sonKullanmaTarihiField;

        private System.DateTime uretimTarihiField;

        private System.DateTime uretimZamaniField;

        private string izNumarasiField;

        private string kayitNumarasiField;

        private string seriNumarasiField;

        private string stokOzelKod1Field;

        private string stokOzelKod2Field;

        private string stokOzelKod3Field;

        private string stokOzelKod4Field;

        private string paraBirimiEfaturaField;

        private string teslimSartiKoduField;

        private string teslimSartiAdiField;

        private string gonderilmeSekliKoduField;

        private string gonderilmeSekliAdiField;

        private string gtipNoField;

        private string kapCinsiKoduField;

        private string kapCinsiAdiField;

        private string kapNoField;

        private double kapAdetField;

        private string gumrukTakipNoField;

        private string aliciUrunKoduField;

        private string saticiUrunKoduField;

        private string seriNoField;

        private string kunyeNoField;

        private string malSahibiField;

        private string malSahibiVknTcknField;
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Faturanın veritabanındaki PK değeri
        /// </summary>
        public int FAT_ID {
            get {
                return this.fAT_IDField;
            }
            set {
                this.fAT_IDField = value;
            }
        }
        
        /// <remarks/>
        public string URUN_KODU {
            get {
                return this.uRUN_KODUField;
            }
            set {
                this.uRUN_KODUField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un barkodu.
        /// </summary>
        public string BARKOD {
            get {
                return this.bARKODField;
            }
            set {
                this.bARKODField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un adı.
        /// </summary>
        public string AD {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un miktarı
        /// </summary>
        public decimal MIKTAR {
            get {
                return this.mIKTARField;
            }
            set {
                this.mIKTARField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un birim Fiyatı
        /// </summary>
        public decimal BRFIYAT {
            get {
                return this.bRFIYATField;
            }
            set {
                this.bRFIYATField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un BRFIYAT ve MIKTAR değerlerinin çarpımı sonucu elde edilen tutar.
        /// </summary>
        public decimal TOPFIYAT {
            get {
                return this.tOPFIYATField;
            }
            set {
                this.tOPFIYATField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için hesaplanan genel tutar.
        /// </summary>
        public decimal gtopfiyat {
            get {
                return this.gtopfiyatField;
            }
            set {
                this.gtopfiyatField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için hesaplanan kdv tutarı.
        /// </summary>
        public decimal kdv_tutar {
            get {
                return this.kdv_tutarField;
            }
            set {
                this.kdv_tutarField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un kdv oranı.
        /// </summary>
        public int kdv_oran {
            get {
                return this.kdv_oranField;
            }
            set {
                this.kdv_oranField = value;
            }
        }
        
        /// <summary>
        /// Islem'i gerçekleştiren stok'un veritabanındaki id'si
        /// </summary>
        public int STOK_ID {
            get {
                return this.sTOK_IDField;
            }
            set {
                this.sTOK_IDField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok'un işlem sırasındaki maliyeti
        /// </summary>
        public decimal maliyet {
            get {
                return this.maliyetField;
            }
            set {
                this.maliyetField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için uygulanan iskonto oranı.
        /// </summary>
        public decimal iskonto_oran {
            get {
                return this.iskonto_oranField;
            }
            set {
                this.iskonto_oranField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için hesaplanan iskonto tutarı.
        /// </summary>
        public decimal iskonto_tutar {
            get {
                return this.iskonto_tutarField;
            }
            set {
                this.iskonto_tutarField = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için uygulanan 2. iskonto oranı.
        /// </summary>
        public decimal iskonto_oran2 {
            get {
                return this.iskonto_oran2Field;
            }
            set {
                this.iskonto_oran2Field = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için hesaplanan 2. iskonto tutarı.
        /// </summary>
        public decimal iskonto_tutar2 {
            get {
                return this.iskonto_tutar2Field;
            }
            set {
                this.iskonto_tutar2Field = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için uygulanan 3. iskonto oranı.
        /// </summary>
        public decimal iskonto_oran3 {
            get {
                return this.iskonto_oran3Field;
            }
            set {
                this.iskonto_oran3Field = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için hesaplanan 3. iskonto tutarı.
        /// </summary>
        public decimal iskonto_tutar3 {
            get {
                return this.iskonto_tutar3Field;
            }
            set {
                this.iskonto_tutar3Field = value;
            }
        }
        
        /// <summary>
        /// Faturada bulunan stok için kayıt edildiği birim
        /// </summary>
        public string birim {
            get {
                return this.birimField;
            }
            set {
                this.birimField = value;
            }
        }
        
        /// <remarks/>
        public string kullaniciAdi {
            get {
                return this.kullaniciAdiField;
            }
            set {
                this.kullaniciAdiField = value;
            }
        }
        
        /// <remarks/>
        public string subeAdi {
            get {
                return this.subeAdiField;
            }
            set {
                this.subeAdiField = value;
            }
        }

        /// <remarks/>
        public int depo_id {
            get {
                return this.depo_idField;
            }
            set {
                this.depo_idField = value;
            }
        }

        /// <remarks/>
        public decimal otv_tutar {
            get {
                return this.otv_tutarField;
            }
            set {
                this.otv_tutarField = value;
            }
        }

        /// <remarks/>
        public int otv_oran {
            get {
                return this.otv_oranField;
            }
            set {
                this.otv_oranField = value;
            }
        }

        /// <remarks/>
        public string otv_kodu {
            get {
                return this.otv_koduField;
            }
            set {
                this.otv_koduField = value;
            }
        }

        /// <remarks/>
        public string otv_adi {
            get {
                return this.otv_adiField;
            }
            set {
                this.otv_adiField = value;
            }
        }

        /// <remarks/>
        public decimal oiv_tutar {
            get {
                return this.oiv_tutarField;
            }
            set {
                this.oiv_tutarField = value;
            }
        }

        /// <remarks/>
        public int oiv_oran {
            get {
                return this.oiv_oranField;
            }
            set {
                this.oiv_oranField = value;
            }
        }

        /// <remarks/>
        public string oiv_kodu {
            get {
                return this.oiv_koduField;
            }
            set {
                this.oiv_koduField = value;
            }
        }

        /// <remarks/>
        public string oiv_adi {
            get {
                return this.oiv_adiField;
            }
            set {
                this.oiv_adiField = value;
            }
        }

        /// <remarks/>
        public int tevkifat_oran {
            get {
                return this.tevkifat_oranField;
            }
            set {
                this.tevkifat_oranField = value;
            }
        }

        /// <remarks/>
        public string tevkifat_kodu {
            get {
                return this.tevkifat_koduField;
            }
            set {
                this.tevkifat_koduField = value;
            }
        }

        /// <remarks/>
        public string tevkifat_adi {
            get {
                return this.tevkifat_adiField;
            }
            set {
                this.tevkifat_adiField = value;
            }
        }

        /// <remarks/>
        public decimal tevkifat_tutar {
            get {
                return this.tevkifat_tutarField;
            }
            set {
                this.tevkifat_tutarField = value;
            }
        }

        /// <remarks/>
        public string kdv_muafiyet_adi {
            get {
                return this.kdv_muafiyet_adiField;
            }
            set {
                this.kdv_muafiyet_adiField = value;
            }
        }

        /// <remarks/>
        public string kdv_muafiyet_kodu {
            get {
                return this.kdv_muafiyet_koduField;
            }
            set {
                this.kdv_muafiyet_koduField = value;
            }
        }

        /// <remarks/>
        public string kdv_dahil {
            get {
                return this.kdv_dahilField;
            }
            set {
                this.kdv_dahilField = value;
            }
        }

        /// <remarks/>
        public string otv_dahil {
            get {
                return this.otv_dahilField;
            }
            set {
                this.otv_dahilField = value;
            }
        }

        /// <remarks/>
        public string oiv_dahil {
            get {
                return this.oiv_dahilField;
            }
            set {
                this.oiv_dahilField = value;
            }
        }

        /// <remarks/>
        public string kdv_durum {
            get {
                return this.kdv_durumField;
            }
            set {
                this.kdv_durumField = value;
            }
        }
        
        /// <remarks/>
        public string resimYolu {
            get {
                return this.resimYoluField;
            }
            set {
                this.resimYoluField = value;
            }
        }
        
        /// <remarks/>
        public string stokRafi {
            get {
                return this.stokRafiField;
            }
            set {
                this.stokRafiField = value;
            }
        }
        
        /// <remarks/>
        public int lot_id {
            get {
                return this.lot_idField;
            }
            set {
                this.lot_idField = value;
            }
        }

        /// <remarks/>
        public string LotNumarasi {
            get {
                return this.lotNumarasiField;
            }
            set {
                this.lotNumarasiField = value;
            }
        }

        /// <remarks/>
        public System.DateTime SonKullanmaTarihi {
            get {
                return this.sonKullanmaTarihiField;
            }
            set {
                this.sonKullanmaTarihiField = value;
            }
        }

        /// <remarks/>
        public System.DateTime UretimTarihi {
            get {
                return this.uretimTarihiField;
            }
            set {
                this.uretimTarihiField = value;
            }
        }

        /// <remarks/>
        public System.DateTime UretimZamani {
            get {
                return this.uretimZamaniField;
            }
            set {
                this.uretimZamaniField = value;
            }
        }

        /// <remarks/>
        public string IzNumarasi {
            get {
                return this.izNumarasiField;
            }
            set {
                this.izNumarasiField = value;
            }
        }

        /// <remarks/>
        public string KayitNumarasi {
            get {
                return this.kayitNumarasiField;
            }
            set {
                this.kayitNumarasiField = value;
            }
        }

        /// <remarks/>
        public string SeriNumarasi {
            get {
                return this.seriNumarasiField;
            }
            set {
                this.seriNumarasiField = value;
            }
        }

        /// <remarks/>
        public string stokOzelKod1 {
            get {
                return this.stokOzelKod1Field;
            }
            set {
                this.stokOzelKod1Field = value;
            }
        }

        /// <remarks/>
        public string stokOzelKod2 {
            get {
                return this.stokOzelKod2Field;
            }
            set {
                this.stokOzelKod2Field = value;
            }
        }

        /// <remarks/>
        public string stokOzelKod3 {
            get {
                return this.stokOzelKod3Field;
            }
            set {
                this.stokOzelKod3Field = value;
            }
        }

        /// <remarks/>
        public string stokOzelKod4 {
            get {
                return this.stokOzelKod4Field;
            }
            set {
                this.stokOzelKod4Field = value;
            }
        }

        /// <remarks/>
        public string paraBirimiEfatura {
            get {
                return this.paraBirimiEfaturaField;
            }
            set {
                this.paraBirimiEfaturaField = value;
            }
        }

        /// <remarks/>
        public string TeslimSartiKodu {
            get {
                return this.teslimSartiKoduField;
            }
            set {
                this.teslimSartiKoduField = value;
            }
        }

        /// <remarks/>
        public string TeslimSartiAdi {
            get {
                return this.teslimSartiAdiField;
            }
            set {
                this.teslimSartiAdiField = value;
            }
        }

        /// <remarks/>
        public string GonderilmeSekliKodu {
            get {
                return this.gonderilmeSekliKoduField;
            }
            set {
                this.gonderilmeSekliKoduField = value;
            }
        }

        /// <remarks/>
        public string GonderilmeSekliAdi {
            get {
                return this.gonderilmeSekliAdiField;
            }
            set {
                this.gonderilmeSekliAdiField = value;
            }
        }

        /// <remarks/>
        public string GtipNo {
            get {
                return this.gtipNoField;
            }
            set {
                this.gtipNoField = value;
            }
        }

        /// <remarks/>
        public string KapCinsiKodu {
            get {
                return this.kapCinsiKoduField;
            }
            set {
                this.kapCinsiKoduField = value;
            }
        }

        /// <remarks/>
        public string KapCinsiAdi {
            get {
                return this.kapCinsiAdiField;
            }
            set {
                this.kapCinsiAdiField = value;
            }
        }

        /// <remarks/>
        public string KapNo {
            get {
                return this.kapNoField;
            }
            set {
                this.kapNoField = value;
            }
        }

        /// <remarks/>
        public double KapAdet {
            get {
                return this.kapAdetField;
            }
            set {
                this.kapAdetField = value;
            }
        }

        /// <remarks/>
        public string GumrukTakipNo {
            get {
                return this.gumrukTakipNoField;
            }
            set {
                this.gumrukTakipNoField = value;
            }
        }

        /// <remarks/>
        public string AliciUrunKodu {
            get {
                return this.aliciUrunKoduField;
            }
            set {
                this.aliciUrunKoduField = value;
            }
        }

        /// <remarks/>
        public string SaticiUrunKodu {
            get {
                return this.saticiUrunKoduField;
            }
            set {
                this.saticiUrunKoduField = value;
            }
        }

        /// <remarks/>
        public string SeriNo {
            get {
                return this.seriNoField;
            }
            set {
                this.seriNoField = value;
            }
        }

        /// <remarks/>
        public string KunyeNo {
            get {
                return this.kunyeNoField;
            }
            set {
                this.kunyeNoField = value;
            }
        }

        /// <remarks/>
        public string MalSahibi {
            get {
                return this.malSahibiField;
            }
            set {
                this.malSahibiField = value;
            }
        }

        /// <remarks/>
        public string MalSahibiVknTckn {
            get {
                return this.malSahibiVknTcknField;
            }
            set {
                this.malSahibiVknTcknField = value;
            }
        }
    }
}
