namespace Csharp_Elnovan_Muhasebe
{
    public partial class TaksitTakipHizliTaksitlendirmefrm
    {
        /// <summary>Hızlı satışı fatura ve açık hesap cari hareketi olarak kaydeder; taksitler bu borcu böler.</summary>
        partial void HizliSatisiKaydet(double toplam)
        {
            var hizliSatis = (HizliSatisYapfrm)anaForm;
            if (hizliSatis.FaturaFatura_islStok_isl_IslemleriYap())
                hizliSatis.Cari_isl_IslemleriYap("Açık Hesap", 0, toplam);
        }
    }
}
