using System.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Cari grupları (cari_kart.grup seçenekleri), şubeye göre.</summary>
    public class CariGruplarfrm : TanimListesifrm
    {
        public CariGruplarfrm() : base("cari_grup", "Cari Grup Tanımları", true, "grup", "Grup") { }
    }

    public class StokGruplarfrm : TanimListesifrm
    {
        public StokGruplarfrm() : base("stok_grup", "Stok Grupları", true, "grup", "Grup") { }
    }

    public class StokBirimlerfrm : TanimListesifrm
    {
        public StokBirimlerfrm() : base("stok_birim", "Stok Birimleri", true, "birim", "Birim") { }
    }

    public class StokDepoTanimlafrm : TanimListesifrm
    {
        public StokDepoTanimlafrm() : base("stok_depo", "Stok Depoları", true, "depo", "Depo") { }
    }

    /// <summary>Paket barkodu ve içindeki stokların barkodu/miktarı (SatisYapfrm paket barkodunu bunlara açar).</summary>
    public class StokPaketGrup : TanimListesifrm
    {
        public StokPaketGrup() : base("stokpaketgrup", "Stok Paket Grup", true, "Barkod", "Paket Barkod", "StokBarkod", "Stok Barkod", "Miktar", "Miktar") { }
    }

    public class SubeTanimlafrm : TanimListesifrm
    {
        public SubeTanimlafrm() : base("subeler", "Şube Tanımlama", false, "subeAdi", "Şube Adı") { }
    }

    public class FirmaBilgileri : TanimListesifrm
    {
        public FirmaBilgileri() : base("firma", "Şirket Bilgilerim", false, "sirket_unvan", "Ünvan", "ad_soyad", "Ad Soyad", "vergi_dairesi", "Vergi Dairesi", "vergi_no", "Vergi No",
            "sirket_adres", "Adres", "sehir", "Şehir", "sabit_tel", "Telefon", "cep", "Cep", "email", "E-Posta", "web_sitesi", "Web", "sektor", "Sektör", "subeAdi", "Şube") { }
    }

    /// <summary>Döviz kurları; kaydedilince VeriServisleri'nin dolar/euro/sterlin değerleri bunlardan okunur.</summary>
    public class KurBilgilerifrm : TanimListesifrm
    {
        public KurBilgilerifrm() : base("kurbilgileri", "Kur Bilgileri", false, "paraBirimi", "Para Birimi", "alis", "Alış", "satis", "Satış") { }

        protected override void Kaydedildi()
        {
            VeriServisleri.KurlariAl();
        }
    }

    public class TevkifatOranAyarifrm : TanimListesifrm
    {
        public TevkifatOranAyarifrm() : base("tevkifatoran", "Tevkifat Oran Ayarı", false, "kod", "Kod", "ad", "Adı", "oran", "Oran") { }
    }

    public class SanalSantralAyarfrm : TanimListesifrm
    {
        public SanalSantralAyarfrm() : base("sanalsantralayar", "Sanal Santral Ayar", false, "link", "Bağlantı", "telefonNo", "Telefon No", "apiCode", "Api Kodu") { }
    }

    public class MokaAyarlar : TanimListesifrm
    {
        public MokaAyarlar() : base("mokaayarlar", "Sanal Pos Api Ayarları", false, "api_anahtar", "Api Anahtarı", "api_sifre", "Api Şifre", "dealer_code", "Bayi Kodu",
            "elnovan_api_id", "Api Id", "elnovan_api_sifre", "Api Id Şifre", "GUID", "GUID", "entegrasyonTur", "Entegratör") { }

        protected override void Kaydedildi()
        {
            VeriServisleri.mokaayarlariyenile();
        }
    }

    /// <summary>Personel (cari) başına stok grubu prim tutarı.</summary>
    public class primPersonelAyarlarfrm : TanimListesifrm
    {
        public primPersonelAyarlarfrm() : base("primpersonel", "Prim Tanımla", false, "cari_id", "Personel Cari Id", "stokGrup", "Stok Grubu", "primFiyat", "Prim Tutarı") { }
    }
}

namespace Csharp_Elnovan_Muhasebe.UTSForm
{
    /// <summary>Şubenin ÜTS sistem token'ı; kaydedilince ana pencere bildirimlerin token'ını yeniden okur.</summary>
    public class UTSAyarfrm : TanimListesifrm
    {
        public UTSAyarfrm() : base("utsayar", "ÜTS Ayar", true, "token", "Token") { }

        protected override void Kaydedildi()
        {
            _ = (System.Windows.Forms.Application.OpenForms["AnaForm"] as AnaForm)?.UTSBilgileriGetir();
        }
    }
}

namespace Csharp_Elnovan_Muhasebe.Uretim
{
    /// <summary>Üretilen stok ve onu oluşturan hammaddeler (stok_hammadde).</summary>
    public class UretimGirisfrm : TanimListesifrm
    {
        public UretimGirisfrm() : base("stok_hammadde", "Üretim", false, "stok_id", "Ürün Stok Id", "stokhammadde_id", "Hammadde Stok Id", "adet", "Adet", "aciklama", "Açıklama") { }
    }
}
