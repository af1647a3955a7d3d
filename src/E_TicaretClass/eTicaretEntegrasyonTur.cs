namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The store integration chosen in eticaretayarlar. Its name is a URL segment ("api/" + tur + "/GetProducts")
    /// and the value stored in stok_eticaret.entegrasyonTur, so the names are spelled as they are stored.
    /// </summary>
    public enum eTicaretEntegrasyonTur
    {
        StockMount,
        Entegra,
        KolayEtic,
        Ticimax,
        BirMobil,
        IdeaSoft
    }
}
