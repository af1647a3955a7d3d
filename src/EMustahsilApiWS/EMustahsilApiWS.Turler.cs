namespace Csharp_Elnovan_Muhasebe.EMustahsilApiWS {

    // Types of the e-producer service (http://tempuri.org/) that Fatura and KullaniciBilgileri name; the same
    // shapes as in the program's other clients of its web services.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EntegrasyonTur { EFatura, EIrsaliye, EMustahsil, BirMobil, Entegra, IdeaSoft, KolayEtic, StockMount, Ticimax }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FaturaKodlar {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string kod { get; set; }
        public string deger { get; set; }
        public string tablo_adi { get; set; }
        public int tablo_id { get; set; }
    }
}
