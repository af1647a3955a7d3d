/*
 * Row-level data holder for one fat_isl line, made only of settable auto-properties with no
 * computation, so nothing here keeps its figures consistent. TOPFIYAT, gtopfiyat, kdv_tutar, the
 * three discount tutar fields and the otv, oiv and tevkifat amounts are stored exactly as given,
 * and the code that builds the row has to set them. Unset doubles and ints read 0, and unset
 * strings read null.
 */
namespace Csharp_Elnovan_Muhasebe
{
    public class fat_isl
    {
        public int ID { get; set; }
        public int FAT_ID { get; set; }
        public string URUN_KODU { get; set; }
        public string BARKOD { get; set; }
        public string AD { get; set; }
        /// <summary>
        /// MIKTAR is a string, unlike the double price fields, so a quantity has to be parsed
        /// before it can enter any arithmetic with BRFIYAT or TOPFIYAT.
        /// </summary>
        public string MIKTAR { get; set; }
        public double BRFIYAT { get; set; }
        public double TOPFIYAT { get; set; }
        public double gtopfiyat { get; set; }
        public double kdv_tutar { get; set; }
        /// <summary>
        /// kdv_oran, tevkifat_oran and oiv_oran are strings, while otv_oran and the discount rates
        /// are doubles, so the two groups need different handling.
        /// </summary>
        public string kdv_oran { get; set; }
        /// <summary>
        /// STOK_ID is a string, while depo_id and lot_id are ints that read 0 when unset.
        /// </summary>
        public string STOK_ID { get; set; }
        public double maliyet { get; set; }
        public double iskonto_oran { get; set; }
        public double iskonto_tutar { get; set; }
        public string birim { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public int depo_id { get; set; }
        public double otv_oran { get; set; }
        public double otv_tutar { get; set; }
        public string otv_kodu { get; set; }
        public string otv_adi { get; set; }
        public string tevkifat_oran { get; set; }
        public string tevkifat_kodu { get; set; }
        public string tevkifat_adi { get; set; }
        public double tevkifat_tutar { get; set; }
        public string kdv_muafiyet_adi { get; set; }
        public string kdv_muafiyet_kodu { get; set; }
        /// <summary>
        /// kdv_dahil, otv_dahil and oiv_dahil are strings rather than bools, so the values they
        /// accept are decided by the code that reads them.
        /// </summary>
        public string kdv_dahil { get; set; }
        public string otv_dahil { get; set; }
        public string kdv_durum { get; set; }
        public string resimYolu { get; set; }
        public string stokRafi { get; set; }
        public string stokOzelKod1 { get; set; }
        public string stokOzelKod2 { get; set; }
        public string stokOzelKod3 { get; set; }
        public string stokOzelKod4 { get; set; }
        public int lot_id { get; set; }
        public string TeslimSartiAdi { get; set; }
        public string TeslimSartiKodu { get; set; }
        public string GonderilmeSekliAdi { get; set; }
        public string GonderilmeSekliKodu { get; set; }
        public string GtipNo { get; set; }
        public double iskonto_oran2 { get; set; }
        public double iskonto_tutar2 { get; set; }
        public double iskonto_oran3 { get; set; }
        public double iskonto_tutar3 { get; set; }
        public string AliciUrunKodu { get; set; }
        public string SaticiUrunKodu { get; set; }
        public string SeriNo { get; set; }
        public string KapNumarasi { get; set; }
        public double KapAdedi { get; set; }
        public string KapCinsiKodu { get; set; }
        public string KapCinsiAdi { get; set; }
        public string KunyeNo { get; set; }
        public string MalSahibi { get; set; }
        public string MalSahibiVknTckn { get; set; }
        public string oiv_oran { get; set; }
        public string oiv_dahil { get; set; }
        public double oiv_tutar { get; set; }
        public string oiv_kodu { get; set; }
        public string oiv_adi { get; set; }
        public double birim_maliyet { get; set; }
    }
}
