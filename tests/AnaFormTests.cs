/*
 * Drives the program's own forms through their buttons and text boxes, then checks the results
 * with SQL read through VeriServisleri. The areas covered are stock groups, branch-filtered
 * depots, exchange rates, branch choice and user rights, plus the main window's dashboard, rights,
 * module buttons, F keys, price and stock lookups, period change and add-on licence message. The
 * constructor logs in as admin through the login form before every test, and Dispose closes the
 * forms a test leaves open. Tests insert the rows they need with plain SQL and delete them or
 * restore changed values afterwards. The main window's private designer fields and handlers are
 * reached by reflection through Alan and Cagir.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and all classes marked "Program" share
    /// VeriServisleri's static fields, the open forms and one database, so they must run one at a
    /// time.
    /// </summary>
    [Collection("Program")]
    public class AnaFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this login runs before every test. It must
        /// leave Ortam.Mesajlar's collection empty and set the static user name to admin.
        /// </summary>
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
            // Yeni is pressed before each save, so both texts become new rows under Merkez, the
            // branch the admin login works in.
            foreach (var grup in new[] { "Deneme Gıda", "Deneme Temizlik" })
            {
                frm.btnYeni.PerformClick();
                frm.kutular["grup"].Text = grup;
                frm.btnKaydet.PerformClick();
            }
            Assert.Equal(1, Say("select id from stok_grup where grup = 'Deneme Gıda' and subeAdi = 'Merkez'"));
            Assert.Equal(1, Say("select id from stok_grup where grup = 'Deneme Temizlik' and subeAdi = 'Merkez'"));
            // Bir satır seçilip Kaydet yalnız o satırı düzeltir, Sil onu siler.
            frm.dgvListe.CurrentCell = frm.dgvListe.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["grup"].Value.ToString() == "Deneme Temizlik").Cells["grup"];
            frm.kutular["grup"].Text = "Deneme Temizlik 2";
            frm.btnKaydet.PerformClick();
            Assert.Equal(1, Say("select id from stok_grup where grup = 'Deneme Gıda'"));
            Assert.Equal(1, Say("select id from stok_grup where grup = 'Deneme Temizlik 2'"));
            Assert.Equal(0, Say("select id from stok_grup where grup = 'Deneme Temizlik'"));
            frm.dgvListe.CurrentCell = frm.dgvListe.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["grup"].Value.ToString() == "Deneme Gıda").Cells["grup"];
            frm.btnSil.PerformClick();
            Assert.Equal(0, Say("select id from stok_grup where grup = 'Deneme Gıda'"));
            // The LIKE pattern also removes the renamed "Deneme Temizlik 2", so the count-of-1
            // checks still hold on the next run.
            VeriServisleri.calistir("delete from stok_grup where grup like 'Deneme%'", new System.Collections.Generic.Dictionary<string, object>());
        }

        [Fact]
        public void SubeyeGoreListeYalnizKendiSubesiniGosterir()
        {
            // A depot put in another branch must not be listed, while the seeded "Merkez Depo" of
            // the logged-in branch must be.
            VeriServisleri.calistir("insert into stok_depo(depo, subeAdi) values ('Başka Depo', 'Şube2')", new System.Collections.Generic.Dictionary<string, object>());
            var frm = new StokDepoTanimlafrm();
            frm.Show();
            var depolar = frm.dgvListe.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["depo"].Value.ToString()).ToList();
            Assert.Contains("Merkez Depo", depolar);
            Assert.DoesNotContain("Başka Depo", depolar);
            VeriServisleri.calistir("delete from stok_depo where depo = 'Başka Depo'", new System.Collections.Generic.Dictionary<string, object>());
        }

        /// <summary>
        /// Saving a USD rate refreshes the shared dolarSatis at once, kept as the typed
        /// comma-decimal text "32,50". Sil is pressed afterwards to remove the saved rate.
        /// </summary>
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
            // Any kasiyer user left by an earlier run is removed first, so the row read back below
            // can only come from this save.
            VeriServisleri.calistir("delete from users where kullanici = 'kasiyer'", new System.Collections.Generic.Dictionary<string, object>());
            var liste = new KullaniciAyarlarifrm();
            liste.Show();
            liste.btnYeni.PerformClick();
            // OpenForms[string] finds a form by its Name, which is how the edit window opened by
            // Yeni is reached.
            var islem = (KullaniciAyarlariIslemlerifrm)Application.OpenForms["KullaniciAyarlariIslemlerifrm"];
            islem.txtKullaniciAdi.Text = "kasiyer";
            islem.txtSifre.Text = "1234";
            islem.cbSubeler.SelectedItem = "Merkez";
            // Setting only ucAyar6 must write kasa and every kasa_ right as True, while other
            // areas such as cari_kart stay False.
            islem.ucAyar6.AyarDeger = "True";
            Assert.Empty(Ortam.Mesajlar(() => islem.btnKaydet.PerformClick()));
            var satir = VeriServisleri.gosterTablo("select * from users where kullanici = 'kasiyer'").Rows[0];
            Assert.Equal("1234", satir["sifre"].ToString());
            Assert.Equal("True", satir["kasa"].ToString());
            // Bir kutunun görüntüleme hakkı (HepsiniSec) kutudaki bütün hakları birlikte açar.
            Assert.Equal("True", satir["kasa_btnSil"].ToString());
            Assert.Equal("False", satir["cari_kart"].ToString());
            // Each saved user must also get exactly one users_yetki row for its id, with ?id?
            // filled from the anonymous object's id property.
            Assert.Equal(1, Say("select id from users_yetki where kullanici_id = ?id?", new { id = satir["id"] }));
            // Kayıt en-GB ile yazılır; ardından program Türkçe biçimlere döner.
            Assert.Equal("tr-TR", System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            // Duzenle reopens the form filled from the database. Turning ucAyar6 off must clear
            // kasa and kasa_btnSil together, so they read back as "False False".
            liste.dgvKullaniciler.CurrentCell = liste.dgvKullaniciler.Rows.Cast<DataGridViewRow>().First(x => x.Cells["kullanici"].Value.ToString() == "kasiyer").Cells["kullanici"];
            liste.btnDuzenle.PerformClick();
            islem = (KullaniciAyarlariIslemlerifrm)Application.OpenForms["KullaniciAyarlariIslemlerifrm"];
            Assert.Equal("kasiyer", islem.txtKullaniciAdi.Text);
            Assert.Equal("True", islem.ucAyar6.AyarDeger);
            islem.ucAyar6.AyarDeger = "False";
            Assert.Empty(Ortam.Mesajlar(() => islem.btnKaydet.PerformClick()));
            Assert.Equal("False False", string.Join(" ", VeriServisleri.gosterTablo("select kasa, kasa_btnSil from users where kullanici = 'kasiyer'").Rows[0].ItemArray));
        }

        // Ana pencerenin iç denetimleri ve olayları (tasarımcı alanları private).
        internal static AnaForm Ana => (AnaForm)Application.OpenForms["AnaForm"];
        /// <summary>
        /// Reads any instance field of the open AnaForm by name. A wrong name makes GetField return
        /// null and the call throw NullReferenceException.
        /// </summary>
        internal static T Alan<T>(string ad) => (T)typeof(AnaForm).GetField(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(Ana);
        /// <summary>
        /// Looks only at non-public instance methods, so a public handler cannot be called this
        /// way.
        /// </summary>
        internal static void Cagir(string metod, params object[] prm) => typeof(AnaForm).GetMethod(metod, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Ana, prm);
        static void Yaz(string sql) => VeriServisleri.calistir(sql, new { });
        static void Yaz<T>(string sql, T prm) => VeriServisleri.calistir(sql, prm);

        /// <summary>
        /// Rows are inserted before GirisYap because the chart is filled when the main window
        /// opens. The expected cash-in sum also includes today's other Merkez entries. The 543.21
        /// invoice belongs to another branch, so Series[1].Values[2] must equal Merkez's sales sum
        /// alone, taken as 0 when that sum is DBNull. The third Assert.Equal argument compares
        /// after rounding to 2 decimals.
        /// </summary>
        [Fact]
        public void AcilistaGenelDurumVeritabanindanDoldurulur()
        {
            Yaz("insert into kasalar_isl(tip, tarih, tutar, subeAdi) values ('GİRİŞ(+)', CURDATE(), 123.45, 'Merkez')");
            Yaz("insert into fatura(FATURA_TURU, FAT_TARIH, GTOPLAM, subeAdi) values ('SATIŞ FATURASI', CURDATE(), 543.21, 'Başka Şube')");
            var beklenen = Convert.ToDouble(VeriServisleri.gosterTablo("select SUM(tutar) from kasalar_isl where tip = 'GİRİŞ(+)' and subeAdi = 'Merkez' and tarih = CURDATE()").Rows[0][0]);
            var satis = VeriServisleri.gosterTablo("select SUM(GTOPLAM) from fatura where FATURA_TURU = 'SATIŞ FATURASI' and subeAdi = 'Merkez' and DATE(FAT_TARIH) = CURDATE()").Rows[0][0];
            Ortam.GirisYap();
            var grafik = Alan<LiveCharts.WinForms.CartesianChart>("GunlukGirisCikisGrafik");
            var giris = (LiveCharts.Wpf.ColumnSeries)grafik.Series[0];
            Assert.Equal(beklenen, Convert.ToDouble(giris.Values[0]), 2);
            // Satış faturası çıkışı da yalnız kullanıcının şubesini toplar.
            Assert.Equal(satis is DBNull ? 0 : Convert.ToDouble(satis), Convert.ToDouble(((LiveCharts.Wpf.ColumnSeries)grafik.Series[1]).Values[2]), 2);
            Assert.True(Alan<Control>("gbGenelDurum").Visible);
            Yaz("delete from kasalar_isl where tutar = 123.45");
            Yaz("delete from fatura where GTOPLAM = 543.21");
        }

        /// <summary>
        /// The right is removed before login, since the main window applies rights when it opens.
        /// The finally block restores it even if an assertion fails, so admin keeps it for other
        /// tests.
        /// </summary>
        [Fact]
        public void HakkiOlmayanDugmeVeMenuKapaliDurur()
        {
            Yaz("update users set fatura_btnYeniAlisFaturasi = 'False' where kullanici = 'admin'");
            try
            {
                Ortam.GirisYap();
                Assert.False(Alan<Control>("btnAlisYap").Enabled);
                Assert.False(Alan<ToolStripMenuItem>("yeniAlışFaturasıToolStripMenuItem").Enabled);
                Assert.True(Alan<Control>("btnSatisYap").Enabled);
            }
            finally
            {
                Yaz("update users set fatura_btnYeniAlisFaturasi = 'True' where kullanici = 'admin'");
            }
        }

        [Fact]
        public void ModulDugmeleriEkranlariniAcar()
        {
            Ortam.GirisYap();
            // Each pair names a ButtonBLS field whose inner btn must open the named form with no
            // message. The form name doubles as the failure text.
            foreach (var (dugme, ekran) in new[] { ("btnCariHesaplar", "CariHesaplarfrm"), ("btnStokKartlari", "StokKartlarifrm"), ("btnFaturalar", "Faturafrm"), ("btnSatisYap", "SatisYapfrm"), ("btnKasalar", "Kasalarfrm"), ("btnTeklifSiparis", "TeklifSiparisfrm"), ("btnEFatura", "EFaturafrm") })
            {
                Assert.Empty(Ortam.Mesajlar(() => Alan<KullaniciKontrolKütüphane.ButtonBLS>(dugme).btn.PerformClick()));
                Assert.True(Application.OpenForms[ekran] != null, ekran);
            }
        }

        [Fact]
        public void FTusuDugmesineBasar()
        {
            Ortam.GirisYap();
            Assert.True(Ana.KeyPreview);
            // OnKeyDown is protected, so it is invoked by reflection through Control. With
            // KeyPreview on, F1 must open CariHesaplarfrm.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Ana, new object[] { new KeyEventArgs(Keys.F1) });
            Assert.NotNull(Application.OpenForms["CariHesaplarfrm"]);
        }

        [Fact]
        public void SatisYapAcilirkenFaturaTuruOnceAyarlanir()
        {
            Ortam.GirisYap();
            // The other invoice type is set first, so the test only passes if the button writes
            // "SATIŞ FATURASI" before SatisYapfrm is built and copies it into its private
            // fatura_turu.
            VeriServisleri.faturaTuru = "ALIŞ FATURASI";
            Alan<KullaniciKontrolKütüphane.ButtonBLS>("btnSatisYap").btn.PerformClick();
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal("SATIŞ FATURASI", VeriServisleri.faturaTuru);
            Assert.Equal("SATIŞ FATURASI", typeof(SatisYapfrm).GetField("fatura_turu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(satis));
        }

        [Fact]
        public void FiyatSorgulamaBarkodlaBulurYoksaSoyler()
        {
            Yaz("insert into stok(kod, ad, grup, BARKOD, s_fiyat) values ('FS-1', 'Fiyat Sorgu Ürünü', 'Genel', '8690000000011', 12.5)");
            Ortam.GirisYap();
            var kutu = Ana.txtHizliFiyatSorgula;
            kutu.Text = "8690000000011";
            // Calls the private KeyDown handler to imitate Enter. A known barcode fills label30
            // with the name and label29 with the price formatted with "N" in the thread's culture,
            // so 12.5 shows as "12,50" under tr-TR. An unknown barcode must produce "Ürün
            // bulunamadı!".
            Assert.Empty(Ortam.Mesajlar(() => Cagir("txtHizliFiyatSorgula_KeyDown", kutu, new KeyEventArgs(Keys.Return))));
            Assert.Equal("Fiyat Sorgu Ürünü", Alan<Label>("label30").Text);
            Assert.Equal(12.5.ToString("N"), Alan<Label>("label29").Text);
            kutu.Text = "yok-boyle-barkod";
            var mesajlar = Ortam.Mesajlar(() => Cagir("txtHizliFiyatSorgula_KeyDown", kutu, new KeyEventArgs(Keys.Return)));
            Assert.Contains(mesajlar, x => x.Contains("Ürün bulunamadı!"));
            Yaz("delete from stok where kod = 'FS-1'");
        }

        [Fact]
        public void SubeStokBakiyesiDepoBasinaListelenir()
        {
            Yaz("insert into stok(kod, ad, BARKOD) values ('SB-1', 'Şube Bakiye Ürünü', '8690000000028')");
            var prm = new { stok = VeriServisleri.gosterTablo("select id from stok where kod = 'SB-1'").Rows[0][0], depo = VeriServisleri.gosterTablo("select id from stok_depo where subeAdi = 'Merkez' limit 1").Rows[0][0] };
            // A GİRİŞ of 10 and a ÇIKIŞ of '2,5' in the first Merkez depot must give a first grid
            // row of 10 − 2.5 = 7.5 with that depot's name. The same prm feeds both ?stok? and
            // ?depo? uses, the lookup and the cleanup.
            Yaz("insert into stok_isl(stok_id, tur, adet, depo_id, subeAdi) values (?stok?, 'GİRİŞ', '10', ?depo?, 'Merkez'), (?stok?, 'ÇIKIŞ', '2,5', ?depo?, 'Merkez')", prm);
            Ortam.GirisYap();
            var kutu = Alan<TextBox>("txtSubeBakiyeSorgula");
            kutu.Text = "8690000000028";
            Assert.Empty(Ortam.Mesajlar(() => Cagir("txtSubeBakiyeSorgula_KeyDown", kutu, new KeyEventArgs(Keys.Return))));
            var satir = Alan<DataGridView>("dgvSubeBakiyeSorgula").Rows[0];
            Assert.Equal(7.5, Convert.ToDouble(satir.Cells["bakiye"].Value), 2);
            Assert.Equal("Merkez", satir.Cells["subeAdi"].Value.ToString());
            Assert.Equal(VeriServisleri.gosterTablo("select depo from stok_depo where id = ?depo?", prm).Rows[0][0], satir.Cells["depo"].Value);
            Yaz("delete from stok_isl where stok_id = ?stok?", prm);
            Yaz("delete from stok where kod = 'SB-1'");
        }

        [Fact]
        public void DonemSecimiDonemiVeBaglantiyiDegistirir()
        {
            // The period database must exist before 2025 is chosen, which must set Donem to
            // "_2025" and switch the connection to demo_2025. The finally block logs in again
            // before dropping it, so later tests start from a fresh login.
            Yaz("create database if not exists demo_2025");
            try
            {
                Ortam.GirisYap();
                Cagir("dönemSeçToolStripMenuItem_Click", null, EventArgs.Empty);
                var frm = (DonemSecfrm)Application.OpenForms["DonemSecfrm"];
                frm.cbSecim.SelectedItem = "2025";
                frm.btnSec.PerformClick();
                Assert.Equal("_2025", VeriServisleri.Donem);
                Assert.Equal("demo_2025", VeriServisleri.gosterTablo("select database()").Rows[0][0]);
                Assert.Equal("2025", Alan<Label>("lblDonem").Text);
            }
            finally
            {
                Ortam.GirisYap();
                Yaz("drop database if exists demo_2025");
            }
        }

        [Fact]
        public void LisanssizEkModulLisansMesajiVerir()
        {
            Ortam.GirisYap();
            // Düğme öntanımlı gizli: ek modül menüsünden açılır.
            var mesajlar = Ortam.Mesajlar(() => Cagir("excelAktarımToolStripMenuItem_Click", null, EventArgs.Empty));
            // The collected texts joined with "|" form the failure message, showing what was
            // actually reported.
            Assert.True(mesajlar.Any(x => x.StartsWith("Lisans Bulunamadı") && x.Contains("Bu ek modülün lisansı bulunmamaktadır.")), string.Join("|", mesajlar));
        }
    }
}
