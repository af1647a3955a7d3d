namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Teklif/sipariş açıklama şablonları (TeklifSiparisOlustur'daki açıklama başlığı kutusunun seçenekleri), şubeye göre.</summary>
    public class TeklifSiparisAciklamaTanimlamafrm : TanimListesifrm
    {
        public TeklifSiparisAciklamaTanimlamafrm() : base("teklifsiparis_aciklamalari", "Teklif Sipariş Açıklama Tanımlama", true, "baslik", "Başlık", "aciklama", "Açıklama") { }
    }

    /// <summary>Teklif/sipariş durum adları (teklifsiparis.teksip_durum seçenekleri).</summary>
    public class TeklifDurumTanimlafrm : TanimListesifrm
    {
        public TeklifDurumTanimlafrm() : base("teklifsiparis_durum", "Teklif Sipariş Durum Tanımlama", false, "durum", "Durum") { }
    }
}
