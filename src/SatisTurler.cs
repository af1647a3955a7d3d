using System;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>stoklot tablosunun bir satırı: bir stoğun lot/seri bilgisi.</summary>
    public class stoklot
    {
        public int id { get; set; }
        public int stok_id { get; set; }
        public string aciklama { get; set; }
        public string subeAdi { get; set; }
        public string LotNumarasi { get; set; }
        public string IzNumarasi { get; set; }
        public string KayitNumarasi { get; set; }
        public string SeriNumarasi { get; set; }
        public DateTime SonKullanmaTarihi { get; set; }
        public DateTime UretimTarihi { get; set; }
        public DateTime UretimZamani { get; set; }
        public DateTime tarih { get; set; }
    }

    /// <summary>fatura_teslim_adres: faturanın teslim adresi.</summary>
    public class fatura_teslim_adres
    {
        public int fat_id { get; set; }
        public string yetkili { get; set; }
        public string tel { get; set; }
        public string cep { get; set; }
        public string sevkAdres { get; set; }
        public string mail { get; set; }
        public string postaKodu { get; set; }
        public string il { get; set; }
        public string ilce { get; set; }
        public string ulke { get; set; }
    }

    /// <summary>sevk_bilgileri: irsaliyenin teslim eden ve taşıyıcı bilgileri.</summary>
    public class sevk_bilgileri
    {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string teslim_eden_ad_soyad { get; set; }
        public string teslim_eden_telefon { get; set; }
        public string teslim_eden_fax { get; set; }
        public string teslim_eden_email { get; set; }
        public string tasiyici_firma_vkn_tckn { get; set; }
        public string tasiyici_firma_ad { get; set; }
        public string tasiyici_firma_soyad { get; set; }
        public string tasiyici_firma_ulke { get; set; }
        public string tasiyici_firma_il { get; set; }
        public string tasiyici_firma_ilce { get; set; }
        public string tasima_uniteleri_dorse_plaka_no { get; set; }
        public string plaka { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }

    /// <summary>sofor_bilgileri: irsaliyenin şoförleri.</summary>
    public class sofor_bilgileri
    {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string tckn { get; set; }
        public string sofor_ad { get; set; }
        public string sofor_soyad { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }
}
