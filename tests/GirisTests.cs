/*
 * Tests the program's user login through Ortam.GirisYap and the login forms. A correct login must
 * load the user, branch, permissions and settings and open one AnaForm; a wrong password, an
 * unknown company code and an empty user name must each be refused with a message. Another test
 * creates a user through the user settings screens, logs out and back in as that user and checks
 * that the cash-register section stays closed. The last test switches the database type to Access
 * and expects an open-database error instead of a null-reference crash. Tests that open forms
 * close them in finally blocks so later tests start clean.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// xUnit runs classes in the same collection one at a time, which these tests need because they
    /// share static VeriServisleri state and Application.OpenForms.
    /// </summary>
    [Collection("Program")]
    public class GirisTests
    {
        [Fact]
        public void DogruSifreIleGirisKullaniciyiHaklariyleYuklerVeAnaFormuAcar()
        {
            // GirisYap with no arguments uses the default credentials; a successful login must
            // raise no message at all.
            var mesajlar = Ortam.Mesajlar(() => Ortam.GirisYap());
            try
            {
                Assert.Empty(mesajlar);
                Assert.Equal("admin", VeriServisleri.kullanici_kullanici);
                Assert.True(VeriServisleri.kullanici_id > 0);
                Assert.Equal("Merkez", VeriServisleri.kullanici_subeAdi);
                // The permission table's first row must grant the new-account button to admin.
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
            // Reset first so the null check below proves the failed login did not set a user.
            VeriServisleri.kullanici_kullanici = null;
            KullaniciGirisifrm giris = null;
            var mesajlar = Ortam.Mesajlar(() => giris = Ortam.GirisYap("admin", "yanlis"));
            Assert.Contains(mesajlar, x => x.Contains("hatalı"));
            Assert.Null(VeriServisleri.kullanici_kullanici);
            Assert.Empty(Application.OpenForms.OfType<AnaForm>());
            // The refused login form stays open, so it is disposed here.
            giris.Dispose();
        }

        [Fact]
        public void BilinmeyenSirketVeBosKullaniciReddedilir()
        {
            var mesajlar = Ortam.Mesajlar(() => Ortam.GirisYap("admin", "admin", "olmayan").Dispose());
            // The message for an unknown company must name the code that was entered.
            Assert.Contains(mesajlar, x => x.Contains("olmayan"));
            mesajlar = Ortam.Mesajlar(() => Ortam.GirisYap("", "admin").Dispose());
            Assert.Contains(mesajlar, x => x.Contains("boş"));
        }

        [Fact]
        public void OturumuKapatGiriseDonerVeYeniKullaniciKendiHaklariylaGirer()
        {
            Ortam.GirisYap();
            try
            {
                // Removes the user left by an earlier run so saving it again raises no duplicate
                // message.
                VeriServisleri.calistir("delete from users where kullanici = 'kasasiz'", new { });
                AnaFormTests.Alan<ToolStripMenuItem>("kullanıcıAyarlarıToolStripMenuItem").PerformClick();
                ((KullaniciAyarlarifrm)Application.OpenForms["KullaniciAyarlarifrm"]).btnYeni.PerformClick();
                var islem = (KullaniciAyarlariIslemlerifrm)Application.OpenForms["KullaniciAyarlariIslemlerifrm"];
                islem.txtKullaniciAdi.Text = "kasasiz";
                islem.txtSifre.Text = "1234";
                islem.cbSubeler.SelectedItem = "Merkez";
                Assert.Empty(Ortam.Mesajlar(() => islem.btnKaydet.PerformClick()));

                AnaFormTests.Alan<ToolStripMenuItem>("oturumuKapatToolStripMenuItem").PerformClick();
                // A few message-loop passes let the logout finish closing the main form and
                // showing the login form.
                for (int i = 0; i < 5; i++)
                    Application.DoEvents();
                var giris = Application.OpenForms.OfType<KullaniciGirisifrm>().Single();
                Assert.Equal(new[] { giris }, Application.OpenForms.Cast<Form>());
                Assert.True(giris.Visible);
                Assert.Equal("", giris.txtKullaniciAdi.Text + giris.txtSifre.Text);
                // Logout clears user name and password but keeps the company code.
                Assert.Equal(Ortam.Sirket, giris.txtSirketKodu.Text);

                giris.txtKullaniciAdi.Text = "kasasiz";
                giris.txtSifre.Text = "1234";
                Assert.Empty(Ortam.Mesajlar(() => giris.btnGiris.PerformClick()));
                var ana = Application.OpenForms.OfType<AnaForm>().Single();
                Assert.Equal("kasasiz", VeriServisleri.kullanici_kullanici);
                // Kasa düğmesi hakkı olmayana kapalı görünür; Kasa ekranının kendi yolu da mesajla reddeder.
                Assert.False(ana.btnKasalar.Enabled);
                // The menu handler is called directly so its own permission check is exercised
                // even though the button is disabled.
                var mesajlar = Ortam.Mesajlar(() => AnaFormTests.Cagir("kasaHaraketleriToolStripMenuItem_Click_1", ana, EventArgs.Empty));
                Assert.Contains(mesajlar, x => x.Contains("Bu bölüm için yetkiniz bulunmamaktadır."));
                Assert.Null(Application.OpenForms["Kasalarfrm"]);
            }
            finally
            {
                Ortam.FormlariKapat(true);
            }
        }

        [Fact]
        public void UcretsizSurumGirisiVeritabaniAcilamadiginiSoyler()
        {
            Ortam.FormlariKapat(true);
            // The Access edition is selected and then restored to Mysql in finally, since the
            // setting is static and later tests use MySQL.
            VeriServisleri.veritabaniTuru = VeritabaniTuru.Access;
            var giris = new KullaniciGirisiAccessfrm();
            try
            {
                Ortam.Goster(giris);
                giris.txtKullaniciAdi.Text = "admin";
                var mesajlar = Ortam.Mesajlar(() => giris.btnGiris.PerformClick());
                // The error must name OleDb, and no null-reference message may appear.
                Assert.Contains(mesajlar, x => x.Contains("açılamadı (): OleDb"));
                Assert.DoesNotContain(mesajlar, x => x.Contains("Object reference"));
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
