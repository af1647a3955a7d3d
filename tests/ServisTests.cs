/*
 * Tests the program's outward services: UTS notifications, a virtual switchboard over WebSocket,
 * saved grid layouts and extension-module licensing. UTS tests start an in-process
 * UTSServisi.Sunucu on their own port and point Properties.Settings UTSServisAdresi at it. Each
 * then checks what the server received, the utslog rows and the screens, and restores the address
 * in finally. Switchboard tests start SanalSantralServisi.Santral and wait with Bekle, which pumps
 * UI messages while polling, until a call reaches VeriServisleri.cariKartNo or opens the cari
 * screen. Onaylayarak and StokTasarimAc are helpers for confirmation boxes and for reaching the
 * stock grid's design window.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Sanal_Santral.WSClient;
using Csharp_Elnovan_Muhasebe.UTSClass;
using Csharp_Elnovan_Muhasebe.UTSForm;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Shares the "Program" collection with the report tests, so none of them run in parallel
    /// against the shared static state.
    /// </summary>
    [Collection("Program")]
    public class ServisTests
    {
        /// <summary>
        /// Runs before each test: a fresh login with its messages swallowed, then all screens
        /// closed except the main window and login.
        /// </summary>
        public ServisTests()
        {
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
        }

        static void Bekle(Func<bool> kosul)
        {
            // Up to 100 rounds of 50 ms, about five seconds. On timeout it returns silently, and
            // the following assertion reports the failure.
            for (int i = 0; i < 100 && !kosul(); i++)
            {
                // Pumping messages lets work queued to the UI thread run while the test thread
                // waits.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void UTSBildirimiServiseGiderLogaYazilirVeKayitlardaGorunur()
        {
            // Each UTS test uses its own port (18087, 18088, 18089), so a server still shutting
            // down cannot answer another test.
            var servis = UTSServisi.Sunucu.Baslat("http://127.0.0.1:18087/");
            try
            {
                Properties.Settings.Default["UTSServisAdresi"] = "http://127.0.0.1:18087/";
                UTSServisleri.systemToken = "tok-servis";
                var urun = "UR" + Guid.NewGuid().ToString("N").Substring(0, 8);

                var sonuc = UTSServisleri.VermeBildirimiYap(urun, "SN1", "FTR1", 12345678901L, 2);

                // The call must succeed and the server must record exactly one notification of
                // type "verme". That notification carries the set token and the generated product
                // number.
                Assert.Equal("basarili", sonuc.SNC);
                var bildirim = servis.Bildirimler.Single();
                Assert.Equal("verme", bildirim.Tur);
                Assert.Equal("tok-servis", bildirim.Token);
                Assert.Equal(urun, bildirim.Icerik["urunNumarasi"]);
                // The product number is generated hex, so concatenating it into the LIKE pattern
                // only matches this test's row.
                var log = VeriServisleri.goster("select * from utslog where UrunBilgiJson like '%" + urun + "%'").Tables[0];
                Assert.Equal("VermeBildirimi", log.Rows[0]["IslemTur"]);
                // The log keeps the first message text returned by the service, and the user name
                // from the constructor's login.
                Assert.Equal(sonuc.MSJ[0].MET, log.Rows[0]["Sonuc"]);
                Assert.Equal("admin", log.Rows[0]["kullaniciAdi"]);

                // The records screen must list the same log row in its grid.
                var frm = new UTSKayitlarifrm();
                Ortam.Goster(frm);
                var dgv = (DataGridView)frm.Controls["dgvUTSKayitlari"];
                Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["UrunBilgiJson"].Value.ToString().Contains(urun));
            }
            finally
            {
                // Stops the server and restores the address even if an assertion failed, so later
                // tests do not call a closed port.
                servis.Durdur();
                Properties.Settings.Default["UTSServisAdresi"] = "https://utsuygulama.saglik.gov.tr/";
                Ortam.FormlariKapat();
            }
        }

        [Fact]
        public void UTSTokeniYoksaServisinReddiLogaYazilir()
        {
            var servis = UTSServisi.Sunucu.Baslat("http://127.0.0.1:18088/");
            try
            {
                Properties.Settings.Default["UTSServisAdresi"] = "http://127.0.0.1:18088/";
                // With no token, the server must receive nothing, while the newest utslog row
                // mentioning utsToken records the AlmaBildirimi attempt.
                UTSServisleri.systemToken = null;
                var lot = "LOT" + Guid.NewGuid().ToString("N").Substring(0, 8);

                UTSServisleri.AlmaBildirimiYap("UR1", lot, 1);

                Assert.Empty(servis.Bildirimler);
                // Ordering by id descending picks the row this call just wrote.
                var log = VeriServisleri.goster("select * from utslog where UrunBilgiJson like '%utsToken%' order by id desc").Tables[0];
                Assert.Equal("AlmaBildirimi", log.Rows[0]["IslemTur"]);
                Assert.Contains("utsToken", log.Rows[0]["Sonuc"].ToString());
            }
            finally
            {
                servis.Durdur();
                Properties.Settings.Default["UTSServisAdresi"] = "https://utsuygulama.saglik.gov.tr/";
            }
        }

        [Fact]
        public void UTSServisindenCevapGelmezseBasarisizDoner()
        {
            try
            {
                // Nothing is expected to listen on local port 1, so the request fails and the call
                // must report "basarisiz" rather than throw.
                Properties.Settings.Default["UTSServisAdresi"] = "http://127.0.0.1:1/";
                UTSServisleri.systemToken = "tok-servis";
                Assert.Equal("basarisiz", UTSServisleri.AlmaBildirimiYap("UR1", "LOT1", 1).SNC);
            }
            finally
            {
                Properties.Settings.Default["UTSServisAdresi"] = "https://utsuygulama.saglik.gov.tr/";
            }
        }

        [Fact]
        public void UTSAyarindaKaydedilenTokenHemenKullanilir()
        {
            // Clears UTS settings before and after, so the token row saved here does not leak into
            // other tests.
            VeriServisleri.calistir("delete from utsayar", "", false, false);
            try
            {
                Ortam.Mesajlar(() => Ortam.GirisYap());
                // As the program starts with no token row for the branch.
                UTSServisleri.systemToken = null;
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                Ortam.Goster(new Faturafrm());
                SatisYapfrm frm = null;
                Ortam.Mesajlar(() => frm = Faturafrm.YeniFaturaAc("SATIŞ FATURASI"));
                // Checking the UTS box raises a message box; answering it with its first button
                // leads to the UTS settings form.
                Onaylayarak(() => frm.chkUTSVermeBildirimi.Checked = true);
                var ayar = (UTSAyarfrm)Application.OpenForms["UTSAyarfrm"];
                ayar.kutular["token"].Text = "tok-yeni";
                // Saving must show no message and update the static token at once, without logging
                // in again.
                Assert.Empty(Ortam.Mesajlar(() => ayar.btnKaydet.PerformClick()));
                Assert.Equal("tok-yeni", UTSServisleri.systemToken);
            }
            finally
            {
                VeriServisleri.calistir("delete from utsayar", "", false, false);
                Ortam.FormlariKapat();
            }
        }

        [Fact]
        public void SantraldenGelenAramaCariyiTelefonlaAcar()
        {
            // A temp folder is created and handed to the switchboard server.
            var klasor = Path.Combine(Path.GetTempPath(), "elnovan-santral");
            Directory.CreateDirectory(klasor);
            var santral = SanalSantralServisi.Santral.Baslat(18443, klasor);
            var istemci = new WsClient();
            try
            {
                // 0555 plus a random seven-digit number gives an 11-character phone unlikely to
                // match an existing cari.
                var tel = "0555" + new Random().Next(1000000, 9999999);
                var unvan = "Arayan " + tel;
                VeriServisleri.calistir("insert into cari_kart (fatura_unvan, tel, subeAdi) values (?unvan?, ?tel?, 'Merkez')", new { unvan, tel });
                VeriServisleri.cariKartNo = "";

                // ConnectAsync is not awaited; Bekle polls until the switchboard lists a connected
                // line.
                istemci.ConnectAsync("wss://127.0.0.1:18443/?user=2120000000&apicode=abc");
                Bekle(() => santral.Hatlar.Count > 0);
                // Sending the call must return 1 before the client handler is expected to write
                // the caller's number into cariKartNo.
                Assert.Equal(1, santral.AramaGonder("2120000000", tel));
                Bekle(() => !string.IsNullOrEmpty(VeriServisleri.cariKartNo));
                Assert.Equal(tel, VeriServisleri.cariKartNo);

                var cari = new CariHesaplarfrm();
                // Setting the phone before showing makes the cari screen list only cards with that
                // phone. The grid must hold exactly the inserted card.
                cari._cariTelefon = VeriServisleri.cariKartNo;
                Ortam.Goster(cari);
                var dgv = (DataGridView)cari.Controls.Find("dgvCari", true)[0];
                Assert.Equal(unvan, dgv.Rows.Cast<DataGridViewRow>().Single().Cells["fatura_unvan"].Value);
            }
            finally
            {
                santral.Durdur();
                // Reset so a leftover phone does not open a cari screen in another test.
                VeriServisleri.cariKartNo = "";
                Ortam.FormlariKapat();
            }
        }

        [Fact]
        public void IzlenenUrunSatisiUTSBildirimiGonderirVeLoglar()
        {
            var servis = UTSServisi.Sunucu.Baslat("http://127.0.0.1:18089/");
            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                Properties.Settings.Default["UTSServisAdresi"] = "http://127.0.0.1:18089/";
                VeriServisleri.calistir("delete from utsayar", "", false, false);
                // Stores a token row for branch Merkez before logging in again, so this session
                // sends tok-satis.
                VeriServisleri.calistir("insert into utsayar (subeAdi, token) values ('Merkez', 'tok-satis')", "", false, false);
                Ortam.Mesajlar(() => Ortam.GirisYap());
                var ek = Guid.NewGuid().ToString("N").Substring(0, 8);
                // ek is used for code, name and barcode suffix, so lookups find only this test's
                // stock.
                var stokId = (int)VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, oiv_oran, oiv_dahil, grup, subeAdi) values (?ek?, ?ek?, ?barkod?, 'Adet', 5, 10, 18, 'Kdv Haric', 0, 'Ötv Haric', 0, 'Öiv Haric', 'Genel', 'Merkez')", new { ek, barkod = "869" + ek });
                // The lot carries product number "UR"+ek, which the notification must later send
                // as urunNumarasi.
                var lotId = (int)VeriServisleri.calistir("insert into stoklot (stok_id, LotNumarasi, SeriNumarasi, UrunNumarasi, BelgeNumarasi, KurumNumarasi, subeAdi) values (?stokId?, 'L1', 'SN1', ?urun?, 'B1', '12345678901', 'Merkez')", new { stokId, urun = "UR" + ek });
                var cariId = (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, cari_kod, subeAdi) values (?ek?, ?ek?, 'Merkez')", new { ek });

                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                Ortam.Goster(new Faturafrm());
                SatisYapfrm frm = null;
                Ortam.Mesajlar(() => frm = Faturafrm.YeniFaturaAc("SATIŞ FATURASI"));
                SatisYapCariArafrm.SatisYapfrmCariDoldur(frm, cariId);
                frm.txtFaturaNo.Text = "U" + ek;
                // An ordinary product barcode: one starting with 27/28/29 is read as a scale barcode.
                frm.txtBarkod.Text = "869" + ek;
                // The private KeyDown handler is invoked by reflection with Enter, and it must add
                // the product row without any message box.
                Assert.Empty(Ortam.Mesajlar(() => typeof(SatisYapfrm).GetMethod("txtBarkod_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { frm.txtBarkod, new KeyEventArgs(Keys.Enter) })));
                // Linking the first sales row to the lot lets the notification use that lot's
                // product number.
                frm.dgvSatisUrun.Rows[0].Cells["lot_id"].Value = lotId;
                frm.chkUTSVermeBildirimi.Checked = true;
                var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());

                // Saving must send exactly one verme notification and write exactly one log row,
                // with no failure message shown.
                var bildirim = servis.Bildirimler.Single();
                Assert.Equal("verme", bildirim.Tur);
                Assert.Equal("tok-satis", bildirim.Token);
                Assert.Equal("UR" + ek, bildirim.Icerik["urunNumarasi"]);
                Assert.Equal(1, VeriServisleri.goster<int>("select count(*) from utslog where UrunBilgiJson like ?urun?", new { urun = "%UR" + ek + "%" }).Single());
                Assert.DoesNotContain(mesajlar, x => x.Contains("başarısız"));
            }
            finally
            {
                servis.Durdur();
                Properties.Settings.Default["UTSServisAdresi"] = "https://utsuygulama.saglik.gov.tr/";
                VeriServisleri.calistir("delete from utsayar", "", false, false);
                Ortam.FormlariKapat();
            }
        }

        /// <summary>Runs the action, answering each message box with its first button (OK / Tamam).</summary>
        static void Onaylayarak(Action islem)
        {
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // The leftmost button by Left position is taken as the first one.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    form.Controls.OfType<Button>().OrderBy(x => x.Left).First().PerformClick();
            };
            zamanlayici.Start();
            try { islem(); } finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
        }

        /// <summary>
        /// Returns the design window and, through the out parameter, the stock screen whose grid it
        /// edits.
        /// </summary>
        static FormDizaynIslemFrm StokTasarimAc(out StokKartlarifrm stok)
        {
            stok = new StokKartlarifrm();
            // An out parameter cannot be captured in a lambda, so a local copy is passed to
            // Ortam.Goster.
            var ekran = stok;
            Assert.Empty(Ortam.Mesajlar(() => Ortam.Goster(ekran)));
            var resim = (PictureBox)stok.Controls.Find("btnStokdgvStoklar", true)[0];
            // Control.OnClick is protected and PictureBox has no PerformClick, so reflection
            // raises the click that opens FormDizaynIslemFrm.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(resim, new object[] { EventArgs.Empty });
            return (FormDizaynIslemFrm)Application.OpenForms["FormDizaynIslemFrm"];
        }

        [Fact]
        public void KullanicininKaydettigiTasarimGeriGelirVeSifirlanincaGider()
        {
            try
            {
                // Removes this user's saved layouts so the test starts from the default grid.
                VeriServisleri.calistir("delete from genelAyar where KullaniciID = " + VeriServisleri.kullanici_id, "", false, true);
                var tasarim = StokTasarimAc(out var stok);
                var ayar = (OzelDataGridView)tasarim.propertyGrid1.SelectedObject;
                var sutun = ayar.Sutunlar[0].Name;
                ayar.Sutunlar[sutun].Genislik = 222;
                // Changing the property in code does not raise PropertyGrid's
                // PropertyValueChanged, so the handler is invoked directly to apply the 222 width.
                typeof(FormDizaynIslemFrm).GetMethod("propertyGrid1_PropertyValueChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tasarim, new object[] { tasarim.propertyGrid1, null });
                var dgv = (DataGridView)stok.Controls.Find("dgvStoklar", true)[0];
                Assert.Equal(222, dgv.Columns[sutun].Width);
                Assert.Contains(Ortam.Mesajlar(() => tasarim.btnKaydet.PerformClick()), m => m.Contains("Tasarım kaydedildi."));
                Ortam.FormlariKapat();

                // Reopening must apply the saved width of 222 without saving again.
                tasarim = StokTasarimAc(out stok);
                dgv = (DataGridView)stok.Controls.Find("dgvStoklar", true)[0];
                Assert.Equal(222, dgv.Columns[sutun].Width);

                // Confirming the reset must close the stock screen and delete this user's
                // genelAyar rows. A fresh open must then show a width other than 222.
                Onaylayarak(() => tasarim.btnSifirla.PerformClick());
                Assert.Null(Application.OpenForms["StokKartlarifrm"]);
                Assert.Empty(VeriServisleri.goster("select * from genelAyar where KullaniciID = " + VeriServisleri.kullanici_id, false).Tables[0].Rows);
                StokTasarimAc(out stok);
                dgv = (DataGridView)stok.Controls.Find("dgvStoklar", true)[0];
                Assert.NotEqual(222, dgv.Columns[sutun].Width);
            }
            finally
            {
                Ortam.FormlariKapat();
            }
        }
            [Fact]
        public void LisanssizEkModullerLisansMesajiVerir()
        {
            // The main window comes from the constructor's login, and the empty license string
            // means no extension modules are licensed.
            var ana = (AnaForm)Application.OpenForms["AnaForm"];
            Assert.Equal("", VeriServisleri.elnovanEkModulLisans);
            foreach (var ad in new[] { "excelAktarımToolStripMenuItem", "stokSayımToolStripMenuItem", "stokRiskLimitToolStripMenuItem", "vadeTakipToolStripMenuItem", "ajandaToolStripMenuItem", "personelTakpToolStripMenuItem", "üretimModülüBetaToolStripMenuItem" })
            {
                // Menu items are read from fields by reflection; the flags accept them whether
                // public or not.
                var menu = (ToolStripMenuItem)typeof(AnaForm).GetField(ad, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(ana);
                // Each of the seven items must show exactly one message, starting with the
                // missing-license text.
                var mesaj = Assert.Single(Ortam.Mesajlar(() => menu.PerformClick()));
                Assert.StartsWith("Lisans Bulunamadı: Bu ek modülün lisansı bulunmamaktadır.", mesaj);
            }
        }
            [Fact]
        public void SantralAramasiAnaFormdanCariyiTelefonlaAcar()
        {
            var santral = SanalSantralServisi.Santral.Baslat(18444, Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "elnovan-santral")).FullName);
            AnaForm ana = null;
            try
            {
                var tel = "0532" + new Random().Next(1000000, 9999999);
                VeriServisleri.calistir("insert into cari_kart (fatura_unvan, tel, subeAdi) values (?unvan?, ?tel?, 'Merkez')", new { unvan = "Arayan " + tel, tel });
                // Replaces the switchboard settings before logging in, so the new session points
                // the main window at the local server on 18444.
                VeriServisleri.calistir("delete from sanalsantralayar", "", false, false);
                VeriServisleri.calistir("insert into sanalsantralayar (link, telefonNo, apiCode) values ('127.0.0.1:18444', '2120000001', 'abc')", "", false, false);
                Ortam.Mesajlar(() => Ortam.GirisYap());
                ana = (AnaForm)Application.OpenForms["AnaForm"];
                var yenile = (Button)ana.Controls.Find("btnBaglantiYenile", true)[0];
                // The refresh button's panel must be visible once switchboard settings exist.
                Assert.True(yenile.Parent.Visible);

                Bekle(() => santral.Hatlar.Count > 0);
                Assert.Equal(1, santral.AramaGonder("2120000001", tel));
                // The main window itself must open the cari screen for the incoming number, which
                // is awaited here.
                Bekle(() => Application.OpenForms["CariHesaplarfrm"] != null);

                var dgv = (DataGridView)Application.OpenForms["CariHesaplarfrm"].Controls.Find("dgvCari", true)[0];
                Assert.Equal("Arayan " + tel, dgv.Rows.Cast<DataGridViewRow>().Single().Cells["fatura_unvan"].Value);
            }
            finally
            {
                // The main window re-arms its call watcher after each call; unhook it and let the waiting worker end.
                if (ana != null)
                {
                    var gizli = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    var bgw = (System.ComponentModel.BackgroundWorker)typeof(AnaForm).GetField("bgwJettel", gizli).GetValue(ana);
                    // A delegate built for the same instance and method compares equal, so -=
                    // removes the handler that restarts the worker.
                    bgw.RunWorkerCompleted -= (System.ComponentModel.RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(System.ComponentModel.RunWorkerCompletedEventHandler), ana, typeof(AnaForm).GetMethod("bgwJettel_RunWorkerCompleted", gizli));
                    // A non-empty value is set while waiting up to about five seconds for the
                    // worker to stop, then cleared.
                    VeriServisleri.cariKartNo = "-";
                    Bekle(() => !bgw.IsBusy);
                    VeriServisleri.cariKartNo = "";
                }
                // Removes the switchboard settings, so later logins do not try to connect.
                VeriServisleri.calistir("delete from sanalsantralayar", "", false, false);
                santral.Durdur();
                Ortam.FormlariKapat();
            }
        }
    }
}
