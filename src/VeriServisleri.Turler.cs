/*
 * Declares the shared enums, settings holders and small data classes used across the program. Most
 * are plain carriers with no logic. The static classes VeritabaniTuru and SayfalamaAyarlari hold
 * process-wide values: the first holds constants, and the second holds mutable paging state that
 * every reader shares.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        public enum VeritabaniTuru { Access, Mysql }

        public enum EntegrasyonTur { EFatura, EIrsaliye, EMustahsil, BirMobil, Entegra, IdeaSoft, KolayEtic, StockMount, Ticimax }

        public enum FaturaSenaryosu { TEMELFATURA, TICARIFATURA, EARSIVFATURA, YOLCUBERABERFATURA, IHRACAT, KAMU }

        public enum FaturaTipleri { SATIS, IADE, IHRACKAYITLI, ISTISNA, OZELMATRAH, SGK, TEVKIFAT }

        public class EfaturaAyari
        {
            public string kullanici, sifre, servisUrl, xsltEfatura, xsltEarsiv, EFaturaSeriBaslik, EArsivSeriBaslik, SeciliGBEtiketi;
            public bool GelenStokKaydet;
            public EntegrasyonTur entegrasyonTur;
        }

        public class SQLParametre
        {
            public string ParametreAdi { get; set; }
            public object ParametreDeger { get; set; }
        }

        public class StokFiyat
        {
            public int Id { get; set; }
            public string Ad { get; set; }
            public decimal AlisFiyat { get; set; }
            public decimal SatisFiyat { get; set; }
            public decimal YeniAlisFiyat { get; set; }
        }
    }

    /// <summary>
    /// VeritabaniTuru, VeriServisleri dışında da çıplak adıyla yazılıyor (MySql yazımı dahil).
    /// </summary>
    internal static class VeritabaniTuru
    {
        /// <summary>
        /// These constants equal the nested enum values, so code that writes VeritabaniTuru.Access
        /// outside VeriServisleri still gets the enum type.
        /// </summary>
        public const VeriServisleri.VeritabaniTuru Access = VeriServisleri.VeritabaniTuru.Access;
        public const VeriServisleri.VeritabaniTuru Mysql = VeriServisleri.VeritabaniTuru.Mysql;
        /// <summary>
        /// MySql is only a second spelling, and it has the same value as Mysql, so comparisons
        /// between the two spellings are equal.
        /// </summary>
        public const VeriServisleri.VeritabaniTuru MySql = VeriServisleri.VeritabaniTuru.Mysql;
    }

    public enum ProgramTuru { Ucretsiz, Online, Premium }

    /// <summary>
    /// Seçili shares Tamam's value (0), and Seçili_Değil shares Iptal's value (1). As a result,
    /// Secenek.Seçili == Secenek.Tamam is true, and ToString on either may return either name.
    /// </summary>
    public enum Secenek { Tamam, Iptal, Seçili = Tamam, Seçili_Değil = Iptal }

    public enum ContainsVeVeya { Veya, Ve }

    public class LogNesnesi
    {
        public string ClassAdi { get; set; }
    }

    /// <summary>
    /// Kullanıcının program ayarlarından biri (users.programAyarListe içindeki JSON).
    /// </summary>
    public class ProgramAyar
    {
        public string AyarAdi { get; set; }
        public string AyarDeger { get; set; }
    }

    public class ComboboxItem3
    {
        public string Aciklama { get; set; }
        public string No { get; set; }
        public string VersiyonYol { get; set; }
        /// <summary>
        /// Lists and combo boxes that call ToString show Aciklama, while No and VersiyonYol stay
        /// hidden.
        /// </summary>
        public override string ToString() { return Aciklama; }
    }

    /// <summary>
    /// All fields are static, so every screen that reads or changes the paging state shares the
    /// same values.
    /// </summary>
    public static class SayfalamaAyarlari
    {
        public static bool sayfala, ileriMi;
        public static long index;
        /// <summary>
        /// The page size starts at 100 rows until some code changes it.
        /// </summary>
        public static int boyut = 100;
    }
}
