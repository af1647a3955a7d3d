using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    [Collection("Program")]
    public class SatisTests
    {
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);

        public SatisTests()
        {
            // The program is written for a Turkish machine ("0,00" amounts).
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
        }

        int StokEkle(string barkod, double fiyat, int kdv, string kdvDahil = "Kdv Haric")
        {
            return (int)VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, oiv_oran, oiv_dahil, grup, subeAdi) " +
                "values (?kod?, ?ad?, ?barkod?, 'Adet', ?a?, ?s?, ?kdv?, ?kdvDahil?, 0, 'Ötv Haric', 0, 'Öiv Haric', 'Genel', 'Merkez')",
                new { kod = "K" + barkod, ad = "Ürün " + barkod, barkod, a = fiyat / 2, s = fiyat, kdv, kdvDahil });
        }

        int CariEkle()
        {
            return (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, yetkili, vergi_no, vergi_dairesi, fatura_il, fatura_ilce, fatura_adres, cari_kod, subeAdi) " +
                "values (?unvan?, 'Ali Veli', '1234567890', 'Merkez VD', 'Ankara', 'Çankaya', 'Adres 1', ?kod?, 'Merkez')", new { unvan = "Cari " + ek, kod = "C" + ek });
        }

        static void Barkodla(SatisYapfrm frm, string metin)
        {
            frm.txtBarkod.Text = metin;
            typeof(SatisYapfrm).GetMethod("txtBarkod_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm.txtBarkod, new KeyEventArgs(Keys.Enter) });
        }

        SatisYapfrm YeniSatis(string tur, int cariId)
        {
            var fatura = new Faturafrm();
            Ortam.Goster(fatura);
            VeriServisleri.faturaTuru = tur;
            SatisYapfrm frm = null;
            var mesajlar = Ortam.Mesajlar(() => frm = Faturafrm.YeniFaturaAc(tur));
            Assert.Empty(mesajlar);
            SatisYapCariArafrm.SatisYapfrmCariDoldur(frm, cariId);
            frm.txtFaturaNo.Text = "F" + ek;
            return frm;
        }

        static decimal Tutar(TextBox kutu) => decimal.Parse(kutu.Text, new System.Globalization.CultureInfo("tr-TR"));

        static DataTable Tablo(string sql, object prm) => VeriServisleri.gosterTablo(sql, prm);

        [Fact]
        public void NakitSatisFaturaSatirStokCariVeKasaYazar()
        {
            string b1 = "B1" + ek, b2 = "B2" + ek;
            int s1 = StokEkle(b1, 100, 18), s2 = StokEkle(b2, 50, 8);
            int cari = CariEkle();
            var frm = YeniSatis("SATIŞ FATURASI", cari);
            Barkodla(frm, b1);
            Barkodla(frm, "2*" + b2);
            Assert.Equal(2, frm.dgvSatisUrun.Rows.Count);
            // 100 + %18 = 118; 2 x 50 + %8 = 108
            Assert.Equal(226m, Tutar(frm.txtGenelToplam));
            Assert.Equal(26m, Tutar(frm.txtKdvTutar));

            var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());

            var fat = Tablo("select * from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            Assert.Equal("Nakit", fat.Rows[0]["odeme_sekli"].ToString());
            Assert.Equal(226m, EnumCeviri.ToDecimal(fat.Rows[0]["GTOPLAM"]));
            Assert.Equal(2, Tablo("select * from FAT_ISL where FAT_ID = ?fatId?", new { fatId }).Rows.Count);
            var stokIsl = Tablo("select * from stok_isl where fat_id = ?fatId? order by stok_id", new { fatId });
            Assert.Equal(new[] { s1, s2 }, stokIsl.Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["stok_id"])).ToArray());
            Assert.Equal(2m, EnumCeviri.ToDecimal(stokIsl.Rows[1]["adet"]));
            var cariIsl = Tablo("select * from cari_isl where fat_id = ?fatId?", new { fatId });
            Assert.Equal(1, cariIsl.Rows.Count);
            Assert.Equal(226m, EnumCeviri.ToDecimal(cariIsl.Rows[0]["borc"]));
            Assert.Equal(226m, EnumCeviri.ToDecimal(cariIsl.Rows[0]["alacak"]));
            var kasa = Tablo("select * from kasalar_isl where fatura_id = ?id?", new { id = fatId.ToString() });
            Assert.Equal(226m, EnumCeviri.ToDecimal(kasa.Rows[0]["tutar"]));
            Ortam.FormlariKapat();
        }
    }
}
