/*
 * Carries one integration's settings: user and API credentials, client id and secret, redirect
 * URI, store name, code and integration type.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
   public class ETicaretAyarlar
   {
        public string kullaniciAdi { get; set; }
        public string sifre { get; set; }
        /// <summary>
        /// Independent of entegrasyonTur below; setting either one never updates the other.
        /// </summary>
        public string entegrasyonTurString { get; set; }
        public eTicaretEntegrasyonTur entegrasyonTur { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RedirectUri { get; set; }
        public string StoreName { get; set; }
        public string Code { get; set; }
        public string ApiKullaniciAdi { get; set; }
        public string ApiKullaniciSifre { get; set; }
   }
}
