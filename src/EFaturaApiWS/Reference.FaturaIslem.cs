/*
 * Defines plain data classes that XmlSerializer turns into XML elements and reads back, in the XML
 * namespace named by each XmlTypeAttribute. Each class is a set of private backing fields behind
 * public get/set properties with no logic, so every value a caller sets is written unchanged and
 * every element read back lands unchanged in its matching field. No class here refers to another,
 * and none computes, validates or cross-checks its values. Property names, their exact casing and
 * their declaration order decide the element names and their sequence in the XML, so renaming or
 * reordering a property changes what the other side sees. Value-type members are always written
 * even when unset, while null strings are left out, except for the one nullable id, which is
 * written as nil.
 */
namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS {
    
    
    /// <summary>
    /// The same four attributes appear on every class below. XmlTypeAttribute puts the type in the
    /// XML namespace the other side expects, and Serializable also allows runtime serialization of
    /// the private fields. DebuggerStepThrough makes the debugger step over the accessors, and
    /// DesignerCategory("code") stops Visual Studio from opening the file in a designer.
    /// FaturaKodlar holds three ints and three strings, and an unset int is sent as 0, so a missing
    /// value and a real 0 look the same to the receiver.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FaturaKodlar {
        /// <summary>
        /// XmlSerializer ignores these private fields and reads and writes only the public
        /// properties, so the fields change only through their accessors or through runtime
        /// serialization.
        /// </summary>
        private int idField;
        private int fat_idField;
        private string kodField;
        private string degerField;
        private string tablo_adiField;
        private int tablo_idField;
        /// <summary>
        /// Written as an element named id, because XmlSerializer uses the property name as it
        /// stands; after a rename, incoming XML under the old name would be skipped on read and the
        /// property would keep its default.
        /// </summary>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// Nothing here ties fat_id to the id of any other object. Any link between them is up to
        /// the callers, and an unset value goes out as 0.
        /// </summary>
        public int fat_id {
            get {
                return this.fat_idField;
            }
            set {
                this.fat_idField = value;
            }
        }
        /// <summary>
        /// The property has no IsNullable setting, so a null string is left out of the output
        /// entirely, while an empty string is written as an empty element; the receiver can tell
        /// the two apart.
        /// </summary>
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        public string deger {
            get {
                return this.degerField;
            }
            set {
                this.degerField = value;
            }
        }
        public string tablo_adi {
            get {
                return this.tablo_adiField;
            }
            set {
                this.tablo_adiField = value;
            }
        }
        /// <summary>
        /// Like id and fat_id, this is a non-nullable int, so it is always written, and when it is
        /// unset it appears as 0 rather than being left out.
        /// </summary>
        public int tablo_id {
            get {
                return this.tablo_idField;
            }
            set {
                this.tablo_idField = value;
            }
        }
    }

    /// <summary>
    /// Banka is the only class here with a nullable id; all its other members are strings. A new
    /// Banka with nothing set therefore serializes to just an id element marked nil, because every
    /// null string is dropped.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Banka {
        private int? idField;
        private string banka_adiField;
        private string banka_subeField;
        private string hesap_noField;
        private string sube_noField;
        private string ibanField;
        private string kullaniciAdiField;
        private string subeAdiField;
        private string acquirerIdField;
        /// <summary>
        /// With IsNullable=true, a null id is written as an id element carrying xsi:nil="true"
        /// instead of being dropped, and reading such an element gives null. A value such as 7 is
        /// written as an id element containing 7.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        public string banka_adi {
            get {
                return this.banka_adiField;
            }
            set {
                this.banka_adiField = value;
            }
        }
        public string banka_sube {
            get {
                return this.banka_subeField;
            }
            set {
                this.banka_subeField = value;
            }
        }
        public string hesap_no {
            get {
                return this.hesap_noField;
            }
            set {
                this.hesap_noField = value;
            }
        }
        public string sube_no {
            get {
                return this.sube_noField;
            }
            set {
                this.sube_noField = value;
            }
        }
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }
        /// <summary>
        /// FaturaIslem has a property with the same name, but the two are separate fields on
        /// separate objects, and nothing here keeps them in step.
        /// </summary>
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
        /// <summary>
        /// The element name is AcquirerId, with capital letters, unlike its lower-case backing
        /// field and the other Banka members. XML names are case-sensitive, so changing its casing
        /// would change the element the other side must send.
        /// </summary>
        public string AcquirerId {
            get {
                return this.acquirerIdField;
            }
            set {
                this.acquirerIdField = value;
            }
        }
    }

    /// <summary>
    /// ETicaretMesajKutusu pairs one non-nullable DateTime with four strings. The strings are left
    /// out when null, but the date is always present in the output.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ETicaretMesajKutusu {
        private System.DateTime tarihField;
        private string odemeSekliField;
        private string kargoUnvanField;
        private string kargoVergiNoField;
        private string webAdressField;
        /// <summary>
        /// An unset tarih goes out as DateTime.MinValue, written 0001-01-01T00:00:00, which a
        /// receiver cannot tell apart from a real value. The DateTime Kind shapes the text: a Utc
        /// value gets a Z suffix, a Local value gets its offset, and an Unspecified value gets
        /// neither.
        /// </summary>
        public System.DateTime tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        public string odemeSekli {
            get {
                return this.odemeSekliField;
            }
            set {
                this.odemeSekliField = value;
            }
        }
        public string kargoUnvan {
            get {
                return this.kargoUnvanField;
            }
            set {
                this.kargoUnvanField = value;
            }
        }
        public string kargoVergiNo {
            get {
                return this.kargoVergiNoField;
            }
            set {
                this.kargoVergiNoField = value;
            }
        }
        public string webAdress {
            get {
                return this.webAdressField;
            }
            set {
                this.webAdressField = value;
            }
        }
    }

    /// <summary>
    /// In Vergiler both numeric members are double, not the decimal used for the amounts in
    /// FaturaIslem. A value such as 0.1 is held as the nearest binary fraction, and mixing these
    /// with decimal members in arithmetic needs an explicit cast.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Vergiler {
        private double oranField;
        private string koduField;
        private string adiField;
        private double tutariField;
        /// <summary>
        /// The PascalCase property names, not the lower-case field names, become the element names
        /// Oran, Kodu, Adi and Tutari.
        /// </summary>
        public double Oran {
            get {
                return this.oranField;
            }
            set {
                this.oranField = value;
            }
        }
        public string Kodu {
            get {
                return this.koduField;
            }
            set {
                this.koduField = value;
            }
        }
        public string Adi {
            get {
                return this.adiField;
            }
            set {
                this.adiField = value;
            }
        }
        /// <summary>
        /// Tutari is stored as given and is never computed from Oran or from any other member, so a
        /// caller that changes one must update the other itself.
        /// </summary>
        public double Tutari {
            get {
                return this.tutariField;
            }
            set {
                this.tutariField = value;
            }
        }
    }

    /// <summary>
    /// FaturaIslem is the widest class here, with ints, decimals, a double, DateTimes and strings,
    /// and each member is independent of the others. Groups that share a prefix, such as otv_,
    /// oiv_, tevkifat_ and the three iskonto_ rate and amount pairs, are never derived from one
    /// another, and TOPFIYAT is not derived from MIKTAR or BRFIYAT either. Code that edits one
    /// member of a group must set the rest itself.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FaturaIslem {
        private int idField;
        private int fAT_IDField;
        private string uRUN_KODUField;
        private string bARKODField;
        private string adField;
        /// <summary>
        /// decimal keeps base-10 values exact, so 0.1 added three times is exactly 0.3.
        /// XmlSerializer writes decimals through XmlConvert as invariant-culture text, so the
        /// separator is always a dot, whatever the machine's culture.
        /// </summary>
        private decimal mIKTARField;
        private decimal bRFIYATField;
        private decimal tOPFIYATField;
        private decimal gtopfiyatField;
        private decimal kdv_tutarField;
        /// <summary>
        /// The kdv, otv, oiv and tevkifat rates are int, unlike the decimal iskonto rates. A
        /// fractional rate cannot be stored, and casting a decimal such as 18.5 to int truncates
        /// toward zero, giving 18.
        /// </summary>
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
        /// <summary>
        /// These flags are strings, not bool, so the class accepts any text, including null, and
        /// gives no meaning to any value; both sides must agree on which values they use.
        /// </summary>
        private string kdv_dahilField;
        private string otv_dahilField;
        private string oiv_dahilField;
        private string kdv_durumField;
        private string resimYoluField;
        private string stokRafiField;
        private int lot_idField;
        private string lotNumarasiField;
        /// <summary>
        /// These three DateTime fields are non-nullable, so each is always written. When unset they
        /// go out as 0001-01-01T00:00:00 instead of being left out.
        /// </summary>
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
        /// <summary>
        /// kapAdet is a double, while the quantity held in MIKTAR is a decimal; converting between
        /// the two needs an explicit cast and can lose exactness.
        /// </summary>
        private double kapAdetField;
        private string gumrukTakipNoField;
        private string aliciUrunKoduField;
        private string saticiUrunKoduField;
        private string seriNoField;
        private string kunyeNoField;
        private string malSahibiField;
        private string malSahibiVknTcknField;
        /// <summary>
        /// The element is named ID in capitals, while FaturaKodlar and Banka use id. XML names are
        /// case-sensitive, so these are different element names and must not be unified.
        /// </summary>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// Written as FAT_ID. It is a plain int with no check against any FaturaKodlar.fat_id, and
        /// an unset value is sent as 0.
        /// </summary>
        public int FAT_ID {
            get {
                return this.fAT_IDField;
            }
            set {
                this.fAT_IDField = value;
            }
        }
        public string URUN_KODU {
            get {
                return this.uRUN_KODUField;
            }
            set {
                this.uRUN_KODUField = value;
            }
        }
        public string BARKOD {
            get {
                return this.bARKODField;
            }
            set {
                this.bARKODField = value;
            }
        }
        public string AD {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        public decimal MIKTAR {
            get {
                return this.mIKTARField;
            }
            set {
                this.mIKTARField = value;
            }
        }
        public decimal BRFIYAT {
            get {
                return this.bRFIYATField;
            }
            set {
                this.bRFIYATField = value;
            }
        }
        public decimal TOPFIYAT {
            get {
                return this.tOPFIYATField;
            }
            set {
                this.tOPFIYATField = value;
            }
        }
        /// <summary>
        /// gtopfiyat and TOPFIYAT are separate members whose names differ in more than case, and
        /// setting one leaves the other unchanged.
        /// </summary>
        public decimal gtopfiyat {
            get {
                return this.gtopfiyatField;
            }
            set {
                this.gtopfiyatField = value;
            }
        }
        public decimal kdv_tutar {
            get {
                return this.kdv_tutarField;
            }
            set {
                this.kdv_tutarField = value;
            }
        }
        public int kdv_oran {
            get {
                return this.kdv_oranField;
            }
            set {
                this.kdv_oranField = value;
            }
        }
        public int STOK_ID {
            get {
                return this.sTOK_IDField;
            }
            set {
                this.sTOK_IDField = value;
            }
        }
        public decimal maliyet {
            get {
                return this.maliyetField;
            }
            set {
                this.maliyetField = value;
            }
        }
        /// <summary>
        /// Each of the three iskonto rate and amount pairs is stored separately. Changing
        /// iskonto_oran does not recompute iskonto_tutar, and the three levels do not affect one
        /// another.
        /// </summary>
        public decimal iskonto_oran {
            get {
                return this.iskonto_oranField;
            }
            set {
                this.iskonto_oranField = value;
            }
        }
        public decimal iskonto_tutar {
            get {
                return this.iskonto_tutarField;
            }
            set {
                this.iskonto_tutarField = value;
            }
        }
        public decimal iskonto_oran2 {
            get {
                return this.iskonto_oran2Field;
            }
            set {
                this.iskonto_oran2Field = value;
            }
        }
        public decimal iskonto_tutar2 {
            get {
                return this.iskonto_tutar2Field;
            }
            set {
                this.iskonto_tutar2Field = value;
            }
        }
        public decimal iskonto_oran3 {
            get {
                return this.iskonto_oran3Field;
            }
            set {
                this.iskonto_oran3Field = value;
            }
        }
        public decimal iskonto_tutar3 {
            get {
                return this.iskonto_tutar3Field;
            }
            set {
                this.iskonto_tutar3Field = value;
            }
        }
        public string birim {
            get {
                return this.birimField;
            }
            set {
                this.birimField = value;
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
        public int depo_id {
            get {
                return this.depo_idField;
            }
            set {
                this.depo_idField = value;
            }
        }
        /// <summary>
        /// otv_tutar, like oiv_tutar and tevkifat_tutar, is a decimal set directly by the caller,
        /// and its paired int rate, code and name are never checked against it.
        /// </summary>
        public decimal otv_tutar {
            get {
                return this.otv_tutarField;
            }
            set {
                this.otv_tutarField = value;
            }
        }
        public int otv_oran {
            get {
                return this.otv_oranField;
            }
            set {
                this.otv_oranField = value;
            }
        }
        public string otv_kodu {
            get {
                return this.otv_koduField;
            }
            set {
                this.otv_koduField = value;
            }
        }
        public string otv_adi {
            get {
                return this.otv_adiField;
            }
            set {
                this.otv_adiField = value;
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
        public int oiv_oran {
            get {
                return this.oiv_oranField;
            }
            set {
                this.oiv_oranField = value;
            }
        }
        public string oiv_kodu {
            get {
                return this.oiv_koduField;
            }
            set {
                this.oiv_koduField = value;
            }
        }
        public string oiv_adi {
            get {
                return this.oiv_adiField;
            }
            set {
                this.oiv_adiField = value;
            }
        }
        public int tevkifat_oran {
            get {
                return this.tevkifat_oranField;
            }
            set {
                this.tevkifat_oranField = value;
            }
        }
        public string tevkifat_kodu {
            get {
                return this.tevkifat_koduField;
            }
            set {
                this.tevkifat_koduField = value;
            }
        }
        public string tevkifat_adi {
            get {
                return this.tevkifat_adiField;
            }
            set {
                this.tevkifat_adiField = value;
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
        public string kdv_muafiyet_adi {
            get {
                return this.kdv_muafiyet_adiField;
            }
            set {
                this.kdv_muafiyet_adiField = value;
            }
        }
        public string kdv_muafiyet_kodu {
            get {
                return this.kdv_muafiyet_koduField;
            }
            set {
                this.kdv_muafiyet_koduField = value;
            }
        }
        public string kdv_dahil {
            get {
                return this.kdv_dahilField;
            }
            set {
                this.kdv_dahilField = value;
            }
        }
        public string otv_dahil {
            get {
                return this.otv_dahilField;
            }
            set {
                this.otv_dahilField = value;
            }
        }
        public string oiv_dahil {
            get {
                return this.oiv_dahilField;
            }
            set {
                this.oiv_dahilField = value;
            }
        }
        public string kdv_durum {
            get {
                return this.kdv_durumField;
            }
            set {
                this.kdv_durumField = value;
            }
        }
        public string resimYolu {
            get {
                return this.resimYoluField;
            }
            set {
                this.resimYoluField = value;
            }
        }
        public string stokRafi {
            get {
                return this.stokRafiField;
            }
            set {
                this.stokRafiField = value;
            }
        }
        public int lot_id {
            get {
                return this.lot_idField;
            }
            set {
                this.lot_idField = value;
            }
        }
        /// <summary>
        /// LotNumarasi and lot_id are separate members, one a string and one an int, and nothing
        /// keeps them consistent; an unset lot_id is sent as 0.
        /// </summary>
        public string LotNumarasi {
            get {
                return this.lotNumarasiField;
            }
            set {
                this.lotNumarasiField = value;
            }
        }
        public System.DateTime SonKullanmaTarihi {
            get {
                return this.sonKullanmaTarihiField;
            }
            set {
                this.sonKullanmaTarihiField = value;
            }
        }
        public System.DateTime UretimTarihi {
            get {
                return this.uretimTarihiField;
            }
            set {
                this.uretimTarihiField = value;
            }
        }
        public System.DateTime UretimZamani {
            get {
                return this.uretimZamaniField;
            }
            set {
                this.uretimZamaniField = value;
            }
        }
        public string IzNumarasi {
            get {
                return this.izNumarasiField;
            }
            set {
                this.izNumarasiField = value;
            }
        }
        public string KayitNumarasi {
            get {
                return this.kayitNumarasiField;
            }
            set {
                this.kayitNumarasiField = value;
            }
        }
        /// <summary>
        /// SeriNumarasi and SeriNo further down are two separate string members, each written as
        /// its own element when not null, so a caller filling only one leaves the other out.
        /// </summary>
        public string SeriNumarasi {
            get {
                return this.seriNumarasiField;
            }
            set {
                this.seriNumarasiField = value;
            }
        }
        public string stokOzelKod1 {
            get {
                return this.stokOzelKod1Field;
            }
            set {
                this.stokOzelKod1Field = value;
            }
        }
        public string stokOzelKod2 {
            get {
                return this.stokOzelKod2Field;
            }
            set {
                this.stokOzelKod2Field = value;
            }
        }
        public string stokOzelKod3 {
            get {
                return this.stokOzelKod3Field;
            }
            set {
                this.stokOzelKod3Field = value;
            }
        }
        public string stokOzelKod4 {
            get {
                return this.stokOzelKod4Field;
            }
            set {
                this.stokOzelKod4Field = value;
            }
        }
        /// <summary>
        /// paraBirimiEfatura is free text and is not checked against anything. It does not change
        /// how the decimal amounts are formatted, because they are always written in invariant
        /// form.
        /// </summary>
        public string paraBirimiEfatura {
            get {
                return this.paraBirimiEfaturaField;
            }
            set {
                this.paraBirimiEfaturaField = value;
            }
        }
        public string TeslimSartiKodu {
            get {
                return this.teslimSartiKoduField;
            }
            set {
                this.teslimSartiKoduField = value;
            }
        }
        public string TeslimSartiAdi {
            get {
                return this.teslimSartiAdiField;
            }
            set {
                this.teslimSartiAdiField = value;
            }
        }
        public string GonderilmeSekliKodu {
            get {
                return this.gonderilmeSekliKoduField;
            }
            set {
                this.gonderilmeSekliKoduField = value;
            }
        }
        public string GonderilmeSekliAdi {
            get {
                return this.gonderilmeSekliAdiField;
            }
            set {
                this.gonderilmeSekliAdiField = value;
            }
        }
        public string GtipNo {
            get {
                return this.gtipNoField;
            }
            set {
                this.gtipNoField = value;
            }
        }
        public string KapCinsiKodu {
            get {
                return this.kapCinsiKoduField;
            }
            set {
                this.kapCinsiKoduField = value;
            }
        }
        public string KapCinsiAdi {
            get {
                return this.kapCinsiAdiField;
            }
            set {
                this.kapCinsiAdiField = value;
            }
        }
        public string KapNo {
            get {
                return this.kapNoField;
            }
            set {
                this.kapNoField = value;
            }
        }
        /// <summary>
        /// KapAdet is a double, so a count such as 3 is written as 3 and fractional values are
        /// accepted, with no check on range or sign.
        /// </summary>
        public double KapAdet {
            get {
                return this.kapAdetField;
            }
            set {
                this.kapAdetField = value;
            }
        }
        public string GumrukTakipNo {
            get {
                return this.gumrukTakipNoField;
            }
            set {
                this.gumrukTakipNoField = value;
            }
        }
        public string AliciUrunKodu {
            get {
                return this.aliciUrunKoduField;
            }
            set {
                this.aliciUrunKoduField = value;
            }
        }
        public string SaticiUrunKodu {
            get {
                return this.saticiUrunKoduField;
            }
            set {
                this.saticiUrunKoduField = value;
            }
        }
        public string SeriNo {
            get {
                return this.seriNoField;
            }
            set {
                this.seriNoField = value;
            }
        }
        public string KunyeNo {
            get {
                return this.kunyeNoField;
            }
            set {
                this.kunyeNoField = value;
            }
        }
        public string MalSahibi {
            get {
                return this.malSahibiField;
            }
            set {
                this.malSahibiField = value;
            }
        }
        /// <summary>
        /// This is the last member, so its element comes last in the sequence XmlSerializer writes
        /// for FaturaIslem. New members added after it leave the existing element order unchanged,
        /// while members inserted earlier shift it.
        /// </summary>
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
