using System;
using System.Linq;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    [Collection("Program")]
    public class VeriServisleriTests
    {
        public VeriServisleriTests()
        {
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
        }

        [Fact]
        public void CalistirYazarGosterOkurVeIslemKaydiTutar()
        {
            var ad = "Kasa " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = VeriServisleri.calistir("insert into kasalar (kasaAdi, subeAdi) values ('" + ad + "', 'Merkez')");
            Assert.True(id > 0);
            Assert.Equal(id, VeriServisleri.sonKayitId);
            var ds = VeriServisleri.goster("select * from kasalar where id = " + id);
            Assert.Equal("tablo", ds.Tables[0].TableName);
            Assert.Equal(ad, ds.Tables[0].Rows[0]["kasaAdi"].ToString());
            var log = VeriServisleri.goster("select * from kullanici_islemler where bolum = 'kasalar' and islemId = '" + id + "'");
            Assert.Equal(1, log.Tables[0].Rows.Count);
        }

        [Fact]
        public void ParametreliCalistirVeGosterNesneOzellikleriniKullanir()
        {
            var ad = "O'Kasa " + Guid.NewGuid().ToString("N").Substring(0, 6);
            long id = VeriServisleri.calistir("insert into kasalar (kasaAdi, subeAdi) values (?kasaAdi?, ?subeAdi?)", new { kasaAdi = ad, subeAdi = "Merkez" });
            var satir = VeriServisleri.goster<KasaSatiri>("select id, kasaAdi from kasalar where id = ?id?", new { id }).Single();
            Assert.Equal(ad, satir.kasaAdi);
        }

        public class KasaSatiri
        {
            public int id { get; set; }
            public string kasaAdi { get; set; }
        }

        [Fact]
        public void AyarListesiEksikAyarlariVarsayilanlaTamamlarVeKaydedilir()
        {
            var liste = VeriServisleri.KullaniciAyarListesi("[{\"AyarAdi\":\"SatisYapfrmIskontoOranMax\",\"AyarDeger\":\"15\"}]");
            Assert.Equal("15", liste.Single(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").AyarDeger);
            Assert.Equal("False", liste.Single(x => x.AyarAdi == "SatisYapUrunHucreDuzenle").AyarDeger);

            VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger = "7";
            VeriServisleri.KullaniciAyarKaydet();
            VeriServisleri.ProgramGenelAyarlarListe = null;
            VeriServisleri.KullaniciJsonAyarYenile("admin");
            Assert.Equal("7", VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger);
            VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger = "0";
            VeriServisleri.KullaniciAyarKaydet();
        }

        [Fact]
        public void YetkiKontrolHakSutununuOkurVeYetkisizeSoyler()
        {
            var izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            Assert.True(VeriServisleri.yetkiKontrol("cari_kart"));
            izin["cek"] = "False";
            var mesajlar = Ortam.Mesajlar(() => Assert.False(VeriServisleri.yetkiKontrol("cek")));
            Assert.Single(mesajlar);
            izin["cek"] = "True";
        }
    }
}
