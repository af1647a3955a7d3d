using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    [Collection("Program")]
    public class GirisTests
    {
        [Fact]
        public void DogruSifreIleGirisKullaniciyiHaklariyleYuklerVeAnaFormuAcar()
        {
            var mesajlar = Ortam.Mesajlar(() => Ortam.GirisYap());
            try
            {
                Assert.Empty(mesajlar);
                Assert.Equal("admin", VeriServisleri.kullanici_kullanici);
                Assert.True(VeriServisleri.kullanici_id > 0);
                Assert.Equal("Merkez", VeriServisleri.kullanici_subeAdi);
                Assert.Equal("True", VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString());
                Assert.NotNull(VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax"));
                Assert.Single(Application.OpenForms.OfType<AnaForm>());
            }
            finally
            {
                Ortam.FormlariKapat();
            }
        }

        [Fact]
        public void YanlisSifreReddedilirVeGirisAcikKalir()
        {
            VeriServisleri.kullanici_kullanici = null;
            KullaniciGirisifrm giris = null;
            var mesajlar = Ortam.Mesajlar(() => giris = Ortam.GirisYap("admin", "yanlis"));
            Assert.Contains(mesajlar, x => x.Contains("hatalı"));
            Assert.Null(VeriServisleri.kullanici_kullanici);
            Assert.Empty(Application.OpenForms.OfType<AnaForm>());
            giris.Dispose();
        }

        [Fact]
        public void BilinmeyenSirketVeBosKullaniciReddedilir()
        {
            var mesajlar = Ortam.Mesajlar(() => Ortam.GirisYap("admin", "admin", "olmayan").Dispose());
            Assert.Contains(mesajlar, x => x.Contains("olmayan"));
            mesajlar = Ortam.Mesajlar(() => Ortam.GirisYap("", "admin").Dispose());
            Assert.Contains(mesajlar, x => x.Contains("boş"));
        }

        [Fact]
        public void UcretsizSurumGirisiVeritabaniAcilamadiginiSoyler()
        {
            Ortam.FormlariKapat(true);
            VeriServisleri.veritabaniTuru = VeritabaniTuru.Access;
            var giris = new KullaniciGirisiAccessfrm();
            try
            {
                Ortam.Goster(giris);
                giris.txtKullaniciAdi.Text = "admin";
                var mesajlar = Ortam.Mesajlar(() => giris.btnGiris.PerformClick());
                Assert.Contains(mesajlar, x => x.Contains("açılamadı"));
                Assert.Empty(Application.OpenForms.OfType<AnaForm>());
            }
            finally
            {
                VeriServisleri.veritabaniTuru = VeritabaniTuru.Mysql;
                giris.Close();
            }
        }
    }
}
