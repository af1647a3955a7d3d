using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Satış/alış faturası ekranlarının ortak işleri: fiyat ve lot listeleri, fiş numarası, fatura silme ve iptal.
    /// </summary>
    partial class VeriServisleri
    {
        /// <summary>Fiyat seçim kutusunun bir satırı: açıklaması (cari grubu ya da fiyat adı) ve fiyatı.</summary>
        public class ComboboxItem
        {
            public string Aciklama { get; set; }
            public decimal Fiyat { get; set; }
            public override string ToString() { return Aciklama; }
        }

        /// <summary>Lot seçim kutusunun bir satırı.</summary>
        public class ComboboxItem2
        {
            public string Aciklama { get; set; }
            public int LotId { get; set; }
            public override string ToString() { return Aciklama; }
        }

        /// <summary>
        /// Stoğun fiyatlarını (satış türlerinde önce satış, alış türlerinde önce alış fiyatı) yeni bir kutuya doldurup onu döner;
        /// çağıranlar dönen kutunun satırlarını kendi kutularına aktarır.
        /// </summary>
        public static ComboBox comboboxFiyatGetir(ComboBox cb, string aciklama, string fiyat, int stokId, string faturaTuru)
        {
            var comboBox = new ComboBox();
            var stok = goster<StokFiyat>("select id as Id, ad as Ad, a_fiyat as AlisFiyat, s_fiyat as SatisFiyat from stok where id = ?id?", new { id = stokId }).FirstOrDefault();
            if (stok == null)
                return comboBox;
            var satis = new ComboboxItem { Aciklama = "Satış Fiyatı", Fiyat = stok.SatisFiyat };
            var alis = new ComboboxItem { Aciklama = "Alış Fiyatı", Fiyat = stok.AlisFiyat };
            if ((faturaTuru ?? "").StartsWith("ALIŞ") || faturaTuru == "MÜSTAHSİL")
                comboBox.Items.AddRange(new object[] { alis, satis });
            else
                comboBox.Items.AddRange(new object[] { satis, alis });
            return comboBox;
        }

        /// <summary>
        /// hangisi 0: deger bir açıklamadır (cari grubu), bulunamazsa fiyat "0" döner.
        /// hangisi 1: deger "N" biçimli bir fiyattır, bulunamazsa fiyat olduğu gibi döner.
        /// Dönüş: { açıklama, fiyat }.
        /// </summary>
        public static string[] FindByValueAciklamaFiyat(ComboBox comboBox, string deger, int hangisi)
        {
            foreach (ComboboxItem item in comboBox.Items)
            {
                if ((hangisi == 0 && item.Aciklama == deger) || (hangisi == 1 && item.Fiyat.ToString("N") == deger))
                    return new[] { item.Aciklama, item.Fiyat.ToString("N") };
            }
            return hangisi == 0 ? new[] { "", "0" } : new[] { "", deger };
        }

        /// <summary>Stoğun lotlarını yeni bir kutuya doldurup onu döner; bosSecenek ise başa "Lot Yok" (0) eklenir.</summary>
        public static ComboBox comboboxLotGetir(ComboBox cb, string aciklama, string lotId, int stokId, bool bosSecenek)
        {
            var comboBox = new ComboBox();
            if (bosSecenek)
                comboBox.Items.Add(new ComboboxItem2 { Aciklama = "Lot Yok", LotId = 0 });
            foreach (var lot in goster<stoklot>("select id, stok_id, aciklama, LotNumarasi, SeriNumarasi from stoklot where stok_id = ?stokId? order by id", new { stokId }))
                comboBox.Items.Add(new ComboboxItem2 { Aciklama = lot.LotNumarasi + " " + lot.SeriNumarasi + " " + lot.aciklama, LotId = lot.id });
            return comboBox;
        }

        /// <summary>Lot id'si verilen satırı bulur, yoksa ilk satırı verir. Dönüş: { açıklama, lot id }.</summary>
        public static string[] FindByValueAciklamaLotId(ComboBox comboBox, string lotId)
        {
            foreach (ComboboxItem2 item in comboBox.Items)
            {
                if (item.LotId.ToString() == lotId)
                    return new[] { item.Aciklama, item.LotId.ToString() };
            }
            var ilk = (ComboboxItem2)comboBox.Items[0];
            return new[] { ilk.Aciklama, ilk.LotId.ToString() };
        }

        /// <summary>Şubenin son fiş numarasının bir fazlası.</summary>
        public static int FisNoAl()
        {
            var son = goster<int?>("select max(fisno) from FATURA where subeAdi = ?sube?", new { sube = kullanici_subeAdi }).FirstOrDefault();
            return (son ?? 0) + 1;
        }

        /// <summary>Faturayı ve ona bağlı bütün hareketleri (satır, stok, cari, kasa, banka, sevk) siler.</summary>
        public static void faturaSil(int faturaId, string faturaTuru)
        {
            if (faturaId == 0)
                return;
            var p = new { id = faturaId, idMetin = faturaId.ToString() };
            calistir("delete from fat_hammadde_isl where fat_id = ?id?", p);
            calistir("delete from FAT_ISL where FAT_ID = ?id?", p);
            calistir("delete from stok_isl where fat_id = ?id?", p);
            calistir("delete from cari_isl where fat_id = ?id?", p);
            calistir("delete from kasalar_isl where fatura_id = ?idMetin?", p);
            calistir("delete from banka_isl where fat_id = ?id?", p);
            calistir("delete from fatura_kodlar where fat_id = ?id?", p);
            calistir("delete from sevk_bilgileri where fat_id = ?id?", p);
            calistir("delete from sofor_bilgileri where fat_id = ?id?", p);
            calistir("delete from fatura_teslim_adres where fat_id = ?id?", p);
            calistir("delete from FATURA where ID = ?id?", p);
        }

        /// <summary>Faturayı kayıtta bırakır, stok/cari/kasa/banka hareketlerini geri alır ve faturayı "İPTAL" işaretler.</summary>
        public static void faturaIptalEt(int faturaId, string faturaTuru)
        {
            if (faturaId == 0)
                return;
            var p = new { id = faturaId, idMetin = faturaId.ToString() };
            calistir("delete from stok_isl where fat_id = ?id?", p);
            calistir("delete from cari_isl where fat_id = ?id?", p);
            calistir("delete from kasalar_isl where fatura_id = ?idMetin?", p);
            calistir("delete from banka_isl where fat_id = ?id?", p);
            calistir("update FATURA set FATURA_TURU = 'İPTAL' where ID = ?id?", p);
        }

        /// <summary>SQL metnine konacak açıklamadan tırnak ve ters bölü gibi kaçış karakterlerini atar.</summary>
        public static string JokerKarakterSil(string metin)
        {
            return Regex.Replace(metin ?? "", "['\"\\\\`]", "");
        }

        /// <summary>genelayar tablosundaki bir ayarın değeri (önce kullanıcınınki); tabloda yoksa kullanıcının program ayarı.</summary>
        public static string genelAyarGetir(string ayarAdi)
        {
            var deger = goster<string>("select AyarDeger from genelayar where AyarAdi = ?ayarAdi? and KullaniciID in (0, ?kullanici_id?) order by KullaniciID desc limit 1", new { ayarAdi, kullanici_id }).FirstOrDefault();
            var ayar = AyarGetir(ayarAdi);
            return deger ?? (ayar != null ? ayar.AyarDeger : "False");
        }
    }
}
