using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    [Collection("Program")]
    public class AnaFormTests : IDisposable
    {
        public AnaFormTests()
        {
            // Giriş penceresi gösterilince (Shown) kendi düğmesine basar; gösterilmeyen formda PerformClick çalışmaz.
            Assert.Empty(Ortam.Mesajlar(() =>
            {
                new KullaniciGirisifrm(Ortam.Kullanici, Ortam.Sifre, Ortam.Sirket).Show();
                Application.DoEvents();
            }));
            Assert.Equal("admin", VeriServisleri.kullanici_kullanici);
        }

        public void Dispose()
        {
            Ortam.FormlariKapat();
        }

        static int Say(string sql, object prm = null) => VeriServisleri.gosterTablo(sql, prm).Rows.Count;

        [Fact]
        public void StokGrubuEklenirDuzeltilirSilinir()
        {
            var frm = new StokGruplarfrm();
            frm.Show();
            frm.btnYeni.PerformClick();
            frm.kutular["grup"].Text = "Deneme Grubu";
            frm.btnKaydet.PerformClick();
            Assert.Equal(1, Say("select id from stok_grup where grup = 'Deneme Grubu' and subeAdi = 'Merkez'"));
            frm.kutular["grup"].Text = "Deneme Grubu 2";
            frm.btnKaydet.PerformClick();
            Assert.Equal(0, Say("select id from stok_grup where grup = 'Deneme Grubu'"));
            Assert.Equal(1, Say("select id from stok_grup where grup = 'Deneme Grubu 2'"));
            frm.btnSil.PerformClick();
            Assert.Equal(0, Say("select id from stok_grup where grup like 'Deneme Grubu%'"));
        }

        [Fact]
        public void SubeyeGoreListeYalnizKendiSubesiniGosterir()
        {
            VeriServisleri.calistirSozluk("insert into stok_depo(depo, subeAdi) values ('Başka Depo', 'Şube2')", new System.Collections.Generic.Dictionary<string, object>());
            var frm = new StokDepoTanimlafrm();
            frm.Show();
            var depolar = frm.dgvListe.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["depo"].Value.ToString()).ToList();
            Assert.Contains("Merkez Depo", depolar);
            Assert.DoesNotContain("Başka Depo", depolar);
            VeriServisleri.calistirSozluk("delete from stok_depo where depo = 'Başka Depo'", new System.Collections.Generic.Dictionary<string, object>());
        }

        [Fact]
        public void KurKaydedilinceDovizDegerleriYenilenir()
        {
            var frm = new KurBilgilerifrm();
            frm.Show();
            frm.btnYeni.PerformClick();
            frm.kutular["paraBirimi"].Text = "USD";
            frm.kutular["alis"].Text = "32,10";
            frm.kutular["satis"].Text = "32,50";
            frm.btnKaydet.PerformClick();
            Assert.Equal("32,50", VeriServisleri.dolarSatis);
            frm.btnSil.PerformClick();
        }

        [Fact]
        public void SubeSecimiCalisilanSubeyiDegistirir()
        {
            var frm = new SubeSecimfrm();
            frm.Show();
            Assert.Equal("Merkez", frm.cbSecim.SelectedItem);
            frm.btnSec.PerformClick();
            Assert.Equal("Merkez", VeriServisleri.kullanici_subeAdi);
        }

        [Fact]
        public void KullaniciHaklariylaEklenirVeDuzeltilir()
        {
            VeriServisleri.calistirSozluk("delete from users where kullanici = 'kasiyer'", new System.Collections.Generic.Dictionary<string, object>());
            var liste = new KullaniciAyarlarifrm();
            liste.Show();
            liste.btnYeni.PerformClick();
            var islem = (KullaniciAyarlariIslemlerifrm)Application.OpenForms["KullaniciAyarlariIslemlerifrm"];
            islem.txtKullaniciAdi.Text = "kasiyer";
            islem.txtSifre.Text = "1234";
            islem.cbSubeler.SelectedItem = "Merkez";
            islem.ucAyar6.AyarDeger = "True";
            Assert.Empty(Ortam.Mesajlar(() => islem.btnKaydet.PerformClick()));
            var satir = VeriServisleri.gosterTablo("select * from users where kullanici = 'kasiyer'").Rows[0];
            Assert.Equal("1234", satir["sifre"].ToString());
            Assert.Equal("True", satir["kasa"].ToString());
            // Bir kutunun görüntüleme hakkı (HepsiniSec) kutudaki bütün hakları birlikte açar.
            Assert.Equal("True", satir["kasa_btnSil"].ToString());
            Assert.Equal("False", satir["cari_kart"].ToString());
            Assert.Equal(1, Say("select id from users_yetki where kullanici_id = ?id?", new { id = satir["id"] }));

            liste.dgvKullaniciler.CurrentCell = liste.dgvKullaniciler.Rows.Cast<DataGridViewRow>().First(x => x.Cells["kullanici"].Value.ToString() == "kasiyer").Cells["kullanici"];
            liste.btnDuzenle.PerformClick();
            islem = (KullaniciAyarlariIslemlerifrm)Application.OpenForms["KullaniciAyarlariIslemlerifrm"];
            Assert.Equal("kasiyer", islem.txtKullaniciAdi.Text);
            Assert.Equal("True", islem.ucAyar6.AyarDeger);
            islem.ucAyar6.AyarDeger = "False";
            Assert.Empty(Ortam.Mesajlar(() => islem.btnKaydet.PerformClick()));
            Assert.Equal("False False", string.Join(" ", VeriServisleri.gosterTablo("select kasa, kasa_btnSil from users where kullanici = 'kasiyer'").Rows[0].ItemArray));
        }
    }
}
