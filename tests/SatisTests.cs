/*
 * Drives sales-invoice entry through the real forms and then checks the database rows that saving
 * writes. `YeniSatis` opens an entry form for a chosen invoice type with a fresh customer and the
 * number "F" + `ek`. `Barkodla` adds lines by firing the barcode box's private Enter handler.
 * Saving goes through `btnSatisKaydet`, after which the `FATURA`, `FAT_ISL`, `stok_isl`,
 * `cari_isl`, `kasalar_isl` and `banka_isl` rows are read back by invoice number or id. Modal
 * dialogs are handled by timers that poll `OpenForms` while a dialog's message loop runs
 * (`Onaylayarak`, the due-date and `Sureli` timers) or by `HizliSatisTests.PencereyleCalis`.
 */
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
        /// <summary>
        /// Each test gets its own instance, so this 8-character suffix differs per test. It is
        /// appended to barcodes, names, codes and invoice numbers so queries by `EVRAK_NO` find
        /// only this test's rows.
        /// </summary>
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);

        public SatisTests()
        {
            // The program is written for a Turkish machine ("0,00" amounts).
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
        }

        /// <summary>
        /// The purchase price is stored as half the sale price, so a 100 item costs 50. The
        /// purchase test expects 50 + 18% = 59 from this. ÖTV and ÖİV rates are zero, so only VAT
        /// affects totals.
        /// </summary>
        int StokEkle(string barkod, double fiyat, int kdv, string kdvDahil = "Kdv Haric")
        {
            return (int)VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, oiv_oran, oiv_dahil, grup, subeAdi) " +
                "values (?kod?, ?ad?, ?barkod?, 'Adet', ?a?, ?s?, ?kdv?, ?kdvDahil?, 0, 'Ötv Haric', 0, 'Öiv Haric', 'Genel', 'Merkez')",
                new { kod = "K" + barkod, ad = "Ürün " + barkod, barkod, a = fiyat / 2, s = fiyat, kdv, kdvDahil });
        }

        /// <summary>
        /// Every call inside one test inserts another customer with the same title and code, since
        /// both come from `ek`.
        /// </summary>
        int CariEkle()
        {
            return (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, yetkili, vergi_no, vergi_dairesi, fatura_il, fatura_ilce, fatura_adres, cari_kod, subeAdi) " +
                "values (?unvan?, 'Ali Veli', '1234567890', 'Merkez VD', 'Ankara', 'Çankaya', 'Adres 1', ?kod?, 'Merkez')", new { unvan = "Cari " + ek, kod = "C" + ek });
        }

        /// <summary>
        /// The private `KeyDown` handler is invoked directly with Enter, as if the user had typed
        /// the text and pressed Enter. Text such as "2*" + barcode adds the product with quantity
        /// 2.
        /// </summary>
        static void Barkodla(SatisYapfrm frm, string metin)
        {
            frm.txtBarkod.Text = metin;
            typeof(SatisYapfrm).GetMethod("txtBarkod_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm.txtBarkod, new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Shows the invoice list and sets the global invoice type before `YeniFaturaAc`, and fails
        /// the test if opening the entry form raised any message. The customer is filled through
        /// `SatisYapCariArafrm`'s static helper and the number is set last.
        /// </summary>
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

        /// <summary>
        /// The parse uses tr-TR so a displayed "226,00" reads as 226; comma is the decimal
        /// separator there.
        /// </summary>
        static decimal Tutar(TextBox kutu) => decimal.Parse(kutu.Text, new System.Globalization.CultureInfo("tr-TR"));

        static DataTable Tablo(string sql, object prm) => VeriServisleri.gosterTablo(sql, prm);

        /// <summary>İşlem sırasında açılan mesaj kutularını "Tamam"/"Evet" ile onaylar.</summary>
        static System.Collections.Generic.List<string> Onaylayarak(Action islem)
        {
            // Each message box's title is recorded, then the first button found in a depth-first
            // search is clicked. A box with no button is simply closed.
            var mesajlar = new System.Collections.Generic.List<string>();
            var t = new Timer { Interval = 50 };
            t.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    mesajlar.Add(f.Text);
                    var dugme = Tumu(f).OfType<Button>().FirstOrDefault();
                    if (dugme != null) dugme.PerformClick(); else f.Close();
                }
            };
            t.Start();
            // The timer is stopped in `finally` so a failing action cannot leave it confirming
            // boxes of later tests.
            try { islem(); } finally { t.Stop(); t.Dispose(); }
            return mesajlar;
        }

        /// <summary>
        /// Pre-order walk: each control comes before its children, so the first `Button` found is
        /// the shallowest one met in control order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Tumu(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tumu(x)));

        /// <summary>Nakit satış faturası kaydeder ve FATURA.ID'sini döner.</summary>
        int NakitSatisKaydet(string tur, string barkod, int cari)
        {
            // Any invoice type can be saved here, not only sales, since `tur` flows into both the
            // type setting and `YeniFaturaAc`.
            var frm = YeniSatis(tur, cari);
            Barkodla(frm, barkod);
            var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());
            // Ordering by `ID` descending returns the newest row for the number. If none was
            // written, the failure message lists the messages the save raised.
            var fat = Tablo("select ID from FATURA where EVRAK_NO = ?no? order by ID desc", new { no = "F" + ek });
            Assert.True(fat.Rows.Count > 0, string.Join(" | ", mesajlar));
            Ortam.FormlariKapat();
            return Convert.ToInt32(fat.Rows[0]["ID"]);
        }

        [Fact]
        public void NakitSatisFaturaSatirStokCariVeKasaYazar()
        {
            string b1 = "B1" + ek, b2 = "B2" + ek;
            int s1 = StokEkle(b1, 100, 18), s2 = StokEkle(b2, 50, 8);
            int cari = CariEkle();
            var frm = YeniSatis("SATIŞ FATURASI", cari);
            Barkodla(frm, b1);
            // The second line uses the quantity prefix, giving two grid rows. VAT is 18 + 8 = 26.
            Barkodla(frm, "2*" + b2);
            Assert.Equal(2, frm.dgvSatisUrun.Rows.Count);
            // 100 + %18 = 118; 2 x 50 + %8 = 108
            Assert.Equal(226m, Tutar(frm.txtGenelToplam));
            Assert.Equal(26m, Tutar(frm.txtKdvTutar));

            var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());

            var fat = Tablo("select * from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            // With the default cash payment one `cari_isl` row holds both debt and credit of 226,
            // so the customer balance nets to zero, and a cash-box row of 226 is written.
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
            // `fatura_id` is compared with the id as a string, matching how the query passes it.
            var kasa = Tablo("select * from kasalar_isl where fatura_id = ?id?", new { id = fatId.ToString() });
            Assert.Equal(226m, EnumCeviri.ToDecimal(kasa.Rows[0]["tutar"]));
            Ortam.FormlariKapat();
        }

        [Fact]
        public void AcikHesapSatisVadeTarihiyleCariyeBorcYazarKasayaYazmaz()
        {
            string b = "B3" + ek;
            StokEkle(b, 100, 18);
            var frm = YeniSatis("SATIŞ FATURASI", CariEkle());
            frm.cbOdemeSekli.Text = "Açık Hesap";
            Barkodla(frm, b);
            // With this setting on, saving opens `SatisYapVadeSecfrm`. The timer waits for it,
            // sets the due date to today + 30 and clicks OK, and the setting is turned back off
            // after saving.
            Properties.Settings.Default.SatisVadeTarihDurum = true;
            var vade = DateTime.Today.AddDays(30);
            var t = new Timer { Interval = 50 };
            t.Tick += (o, e) =>
            {
                var vf = (SatisYapVadeSecfrm)Application.OpenForms["SatisYapVadeSecfrm"];
                if (vf == null) return;
                vf.dtpVadeTarihi.Value = vade;
                vf.btnTamam.PerformClick();
            };
            t.Start();
            var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());
            t.Stop();
            Properties.Settings.Default.SatisVadeTarihDurum = false;
            var fat = Tablo("select ID, odeme_sekli from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            var cariIsl = Tablo("select * from cari_isl where fat_id = ?fatId?", new { fatId });
            // On open account the full 118 is debt with no credit, the due date is stored on the
            // account row, and no cash-box row exists.
            Assert.Equal(vade, Convert.ToDateTime(cariIsl.Rows[0]["vade"]).Date);
            Assert.Equal(118m, EnumCeviri.ToDecimal(cariIsl.Rows[0]["borc"]));
            Assert.Equal(0m, EnumCeviri.ToDecimal(cariIsl.Rows[0]["alacak"]));
            Assert.Equal(0, Tablo("select * from kasalar_isl where fatura_id = ?id?", new { id = fatId.ToString() }).Rows.Count);
            Ortam.FormlariKapat();
        }

        [Fact]
        public void KrediKartiSatisSecilenBankayaIsler()
        {
            string b = "B4" + ek;
            StokEkle(b, 100, 18);
            int banka = (int)VeriServisleri.calistir("insert into banka (banka_adi, banka_sube, hesap_no, iban, subeAdi) values (?ad?, 'Merkez', '1', 'TR1', 'Merkez')", new { ad = "Banka " + ek });
            var frm = YeniSatis("SATIŞ FATURASI", CariEkle());
            Barkodla(frm, b);
            // `BankaSecfrm` is already open when `PerformClick` returns, so the bank is chosen
            // right there inside the message capture.
            var mesajlar = Ortam.Mesajlar(() =>
            {
                frm.btnKrediSatisYap.PerformClick();
                var bf = (BankaSecfrm)Application.OpenForms["BankaSecfrm"];
                Assert.NotNull(bf);
                // Pumps the queued messages of the newly opened bank window before its grid is
                // searched for the bank inserted above.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                var satir = bf.dgvBanka.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["id"].Value) == banka);
                bf.dgvBanka.CurrentCell = satir.Cells["banka_adi"];
                bf.btnSec.PerformClick();
            });
            var fat = Tablo("select ID, odeme_sekli from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            Assert.Equal("Kredi Kartı", fat.Rows[0]["odeme_sekli"].ToString());
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            var bankaIsl = Tablo("select * from banka_isl where fat_id = ?fatId?", new { fatId });
            // A credit-card sale must book 118 to the chosen bank, write one account row and close
            // the entry form.
            Assert.Equal(banka, Convert.ToInt32(bankaIsl.Rows[0]["banka_id"]));
            Assert.Equal(118m, EnumCeviri.ToDecimal(bankaIsl.Rows[0]["tutar"]));
            Assert.Equal(1, Tablo("select * from cari_isl where fat_id = ?fatId?", new { fatId }).Rows.Count);
            Assert.Null(Application.OpenForms["SatisYapfrm"]);
            Ortam.FormlariKapat();
        }

        [Fact]
        public void BosFaturaKaydedilmez()
        {
            var frm = YeniSatis("SATIŞ FATURASI", CariEkle());
            // Saving with no lines must open `Odaklanmafrm` and write no invoice.
            Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());
            Assert.NotNull(Application.OpenForms["Odaklanmafrm"]);
            Assert.Equal(0, Tablo("select * from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek }).Rows.Count);
            Ortam.FormlariKapat();
        }

        [Theory]
        [InlineData("ALIŞ FATURASI", "GİRİŞ", 59)]
        [InlineData("SATIŞ FATURASI İADESİ", "GİRİŞ", 118)]
        public void AlisVeIadeStokaGirisCariyeAlacakYazar(string tur, string stokTur, int tutar)
        {
            string b = "B5" + ek;
            int stok = StokEkle(b, 100, 18);
            int fatId = NakitSatisKaydet(tur, b, CariEkle());
            Assert.Equal(tur, Tablo("select FATURA_TURU from FATURA where ID = ?fatId?", new { fatId }).Rows[0][0].ToString());
            var stokIsl = Tablo("select * from stok_isl where fat_id = ?fatId?", new { fatId });
            Assert.Equal(stok, Convert.ToInt32(stokIsl.Rows[0]["stok_id"]));
            Assert.Equal(stokTur, stokIsl.Rows[0]["tur"].ToString());
            var cariIsl = Tablo("select * from cari_isl where fat_id = ?fatId?", new { fatId });
            // Alışta satır stoğun alış fiyatıyla (50 + %18) gelir.
            Assert.Equal((decimal)tutar, EnumCeviri.ToDecimal(cariIsl.Rows[0]["alacak"]));
            Assert.Equal("ÇIKIŞ(-)", Tablo("select tip from kasalar_isl where fatura_id = ?id?", new { id = fatId.ToString() }).Rows[0][0].ToString());
        }

        [Fact]
        public void UrunEkleDialoguIskontoluSatirEkler()
        {
            var frm = YeniSatis("SATIŞ FATURASI", CariEkle());
            // These statics put the add-line dialog into add mode for a line not tied to a stock
            // card.
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
            SatisYapfrm.satisStok_id = 0;
            var ekle = new SatisYapUrunEklefrm();
            Ortam.Goster(ekle);
            ekle.txtUrunAdi.Text = "Hizmet " + ek;
            ekle.txtMiktar.Text = "2";
            ekle.txtBirimFiyati.Text = "100";
            ekle.txtKdv.Text = "20";
            ekle.txtIskontoYuzde.Text = "10";
            // Satış türünde pencere 309 boyundadır: satışın kullandığı alanlar ve Kaydet görünür kalır.
            Assert.Equal(309, ekle.Height);
            foreach (var ad in new[] { "btnKaydet", "txtMaliyet", "txtGenelToplam", "tabControl1" })
                Assert.True(ekle.ClientRectangle.Contains(ekle.Controls[ad].Bounds), ad);
            // The discount is applied through the box's private `Leave` handler, which a real
            // focus change would fire, before F4 adds the line.
            typeof(SatisYapUrunEklefrm).GetMethod("txtIskontoYuzde_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ekle, new object[] { ekle.txtIskontoYuzde, EventArgs.Empty });
            var mesajlar = Ortam.Mesajlar(() => Tus(ekle, Keys.F4));
            Assert.True(frm.dgvSatisUrun.Rows.Count == 1, string.Join(" | ", mesajlar));
            var satir = frm.dgvSatisUrun.Rows[0];
            Assert.Equal("Hizmet " + ek, satir.Cells["Ad"].Value.ToString());
            // Fiyat KDV dahil (yeni satırın varsayılanı): 100 / 1,20 = 83,33; %10 iskonto 75; 2 x 75 = 150 + %20 KDV = 180
            Assert.True(150m == Tutar(frm.txtAraToplam), string.Join(" | ", mesajlar) + frm.txtAraToplam.Text);
            Assert.Equal(30m, Tutar(frm.txtKdvTutar));
            Assert.Equal(180m, Tutar(frm.txtGenelToplam));

            // Stopaj %2 ve %10; "Genel Toplam Düş" açıkken %10, 150 − 3 = 147 üzerinden alınır.
            var dus = VeriServisleri.AyarGetir("SatisYapfrmStopajMustahsilGenelToplamDus");
            string eski = dus.AyarDeger;
            dus.AyarDeger = "True";
            try
            {
                frm.txtVergiStopajOran1.Text = "2";
                frm.txtVergiStopajOran3.Text = "10";
                // Recalculates the totals after the rate boxes change, since setting `Text` here
                // does not recalculate them.
                frm.txtBilgiGirisleri();
                Assert.Equal(14.7m, Tutar(frm.txtVergiStopajTutar3));
                Assert.Equal(162.3m, Tutar(frm.txtGenelToplam));
            }
            finally { dus.AyarDeger = eski; }
            Ortam.FormlariKapat();
        }

        /// <summary>
        /// The form's private `KeyDown` handler is called with the form itself as sender. F4 adds
        /// or saves the line and F1 opens product search, as the tests below use them.
        /// </summary>
        static void Tus(SatisYapUrunEklefrm ekle, Keys tus) =>
            typeof(SatisYapUrunEklefrm).GetMethod("SatisYapUrunEklefrm_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ekle, new object[] { ekle, new KeyEventArgs(tus) });

        /// <summary>
        /// İşlemi süre sınırıyla çalıştırır: süre dolarsa donmuş UI iş parçacığı kesilir, sonra açık kalan modal
        /// pencereler kapatılır ve test düşer.
        /// </summary>
        static void Sureli(int saniye, Action islem)
        {
            // A watchdog thread waits for `bitti` for up to `saniye` seconds and aborts the test
            // thread if it is not set. `ResetAbort` cancels the abort so execution reaches the
            // final assertion, which then fails with the timeout message.
            var bitis = DateTime.Now.AddSeconds(saniye);
            var bitti = new System.Threading.ManualResetEvent(false);
            var asil = System.Threading.Thread.CurrentThread;
            new System.Threading.Thread(() => { if (!bitti.WaitOne(saniye * 1000)) asil.Abort(); }).Start();
            // The timer only ticks while a message loop runs. After the deadline it closes every
            // modal form, which returns control from pending `ShowDialog` calls.
            var kapatici = new Timer { Interval = 200 };
            kapatici.Tick += (s, e) =>
            {
                if (DateTime.Now > bitis)
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) f.Close();
            };
            kapatici.Start();
            try { islem(); }
            catch (System.Threading.ThreadAbortException) { System.Threading.Thread.ResetAbort(); }
            finally { bitti.Set(); kapatici.Dispose(); }
            Assert.True(DateTime.Now < bitis, saniye + " saniyede bitmedi (donma)");
        }

        [Fact]
        public void UrunDuzeltKartinFiyatlariylaAcilirDegisikligiKaydeder()
        {
            string b = "B8" + ek;
            StokEkle(b, 100, 18);
            var frm = YeniSatis("SATIŞ FATURASI", CariEkle());
            Barkodla(frm, b);
            string[] fiyatlar = null;
            var mesajlar = new System.Collections.Generic.List<string>();
            // Kesilen Load'un catch'i bir mesaj gösterir; Ortam.Mesajlar onu kapatır.
            Sureli(20, () => mesajlar = Ortam.Mesajlar(() => HizliSatisTests.PencereyleCalis<SatisYapUrunEklefrm>(ekle =>
            {
                // At most three price entries are read, but exactly two are expected: the card's
                // sale price 100 and purchase price 50, formatted "N" in tr-TR.
                fiyatlar = ekle.cbFiyatlar.Items.Cast<VeriServisleri.ComboboxItem>().Take(3).Select(x => x.Aciklama + " " + x.Fiyat.ToString("N")).ToArray();
                ekle.txtMiktar.Text = "3";
                Tus(ekle, Keys.F4);
            }, () => frm.btnUrunDuzelt.PerformClick())));
            Assert.Equal(new[] { "Satış Fiyatı 100,00", "Alış Fiyatı 50,00" }, fiyatlar);
            Assert.True(frm.dgvSatisUrun.Rows.Count == 1, string.Join(" | ", mesajlar));
            // Editing the line to quantity 3 must replace it rather than add one: 3 × 118 = 354.
            Assert.Equal("3", frm.dgvSatisUrun.Rows[0].Cells["Miktar"].Value.ToString());
            Assert.Equal(354m, Tutar(frm.txtGenelToplam));
            Ortam.FormlariKapat();
        }

        [Fact]
        public void StokBulIleEklenenSatirlaFaturaKaydedilir()
        {
            string b1 = "B9" + ek, b2 = "BA" + ek;
            int s1 = StokEkle(b1, 100, 18), s2 = StokEkle(b2, 50, 8);
            var frm = YeniSatis("SATIŞ FATURASI", CariEkle());
            Barkodla(frm, b1);
            var mesajlar = new System.Collections.Generic.List<string>();
            // Nested dialogs: product search is opened with F1 inside the add dialog, filled with
            // the second barcode and confirmed. Quantity 2 and F4 then add the line, and the
            // dialog is closed if F4 left it open.
            HizliSatisTests.PencereyleCalis<SatisYapUrunEklefrm>(ekle =>
            {
                HizliSatisTests.PencereyleCalis<SatisYapUrunBulfrm>(bul =>
                {
                    bul.txtAra.Text = b2;
                    bul.btnSec.PerformClick();
                }, () => Tus(ekle, Keys.F1));
                ekle.txtMiktar.Text = "2";
                mesajlar = Ortam.Mesajlar(() => Tus(ekle, Keys.F4));
                if (ekle.Visible)
                    ekle.Close();
            }, () => frm.btnUrunEkle.PerformClick());
            Assert.True(frm.dgvSatisUrun.Rows.Count == 2, string.Join(" | ", mesajlar));
            Assert.Equal(s2.ToString(), frm.dgvSatisUrun.Rows[1].Cells["stok_id"].Value.ToString());
            // 100 + %18 = 118; 2 x 50 + %8 = 108
            Assert.Equal(226m, Tutar(frm.txtGenelToplam));

            mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());
            var fat = Tablo("select ID from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            Assert.Equal(2, Tablo("select * from FAT_ISL where FAT_ID = ?fatId?", new { fatId }).Rows.Count);
            var stokIsl = Tablo("select * from stok_isl where fat_id = ?fatId? order by stok_id", new { fatId });
            Assert.Equal(new[] { s1, s2 }, stokIsl.Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["stok_id"])).ToArray());
            Assert.Equal(2m, EnumCeviri.ToDecimal(stokIsl.Rows[1]["adet"]));
            Assert.Equal(226m, EnumCeviri.ToDecimal(Tablo("select borc from cari_isl where fat_id = ?fatId?", new { fatId }).Rows[0]["borc"]));
            Ortam.FormlariKapat();
        }

        [Fact]
        public void FaturaListesindenDuzeltilirVeSilinir()
        {
            string b = "B6" + ek;
            StokEkle(b, 100, 18);
            int eskiId = NakitSatisKaydet("SATIŞ FATURASI", b, CariEkle());
            var liste = new Faturafrm();
            Ortam.Goster(liste);
            // The grid row is chosen by invoice id and passed to the private `CellClick` handler,
            // which the edit and delete buttons depend on.
            var satir = liste.dgvFaturalar.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["ID"].Value) == eskiId);
            liste.dgvFaturalar.CurrentCell = satir.Cells["EVRAK_NO"];
            typeof(Faturafrm).GetMethod("dgvFaturalar_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(liste, new object[] { liste.dgvFaturalar, new DataGridViewCellEventArgs(0, satir.Index) });
            liste.btnFaturaDuzelt.PerformClick();
            var frm = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal(1, frm.dgvSatisUrun.Rows.Count);
            Assert.Equal("F" + ek, frm.txtFaturaNo.Text);
            // Adding the same product again makes the grand total 2 × 118 = 236. Saving an edited
            // invoice writes a new id and removes the old invoice's stock movements.
            Barkodla(frm, b);
            var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());
            var fat = Tablo("select ID, GTOPLAM from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int yeniId = Convert.ToInt32(fat.Rows[0]["ID"]);
            Assert.NotEqual(eskiId, yeniId);
            Assert.Equal(236m, EnumCeviri.ToDecimal(fat.Rows[0]["GTOPLAM"]));
            Assert.Equal(0, Tablo("select * from stok_isl where fat_id = ?eskiId?", new { eskiId }).Rows.Count);

            // The grid is reloaded so the new id appears before it is selected for deletion.
            // `Onaylayarak` confirms the delete prompts, and both the invoice and its account rows
            // must be gone.
            liste.DgvGuncelle();
            satir = liste.dgvFaturalar.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["ID"].Value) == yeniId);
            typeof(Faturafrm).GetMethod("dgvFaturalar_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(liste, new object[] { liste.dgvFaturalar, new DataGridViewCellEventArgs(0, satir.Index) });
            Onaylayarak(() => liste.btnFaturaSil.PerformClick());
            Assert.Equal(0, Tablo("select * from FATURA where ID = ?yeniId?", new { yeniId }).Rows.Count);
            Assert.Equal(0, Tablo("select * from cari_isl where fat_id = ?yeniId?", new { yeniId }).Rows.Count);
            Ortam.FormlariKapat();
        }

        [Fact]
        public void IrsaliyeFaturayaDonusturulur()
        {
            string b = "B7" + ek;
            StokEkle(b, 100, 18);
            int cari = CariEkle();
            var frm = YeniSatis("SATIŞ İRSALİYESİ", cari);
            Barkodla(frm, b);
            var mesajlar = Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick());
            var irs = Tablo("select ID from FATURA where EVRAK_NO = ?no? and FATURA_TURU = 'SATIŞ İRSALİYESİ'", new { no = "F" + ek });
            Assert.True(irs.Rows.Count == 1, string.Join(" | ", mesajlar));
            int irsId = Convert.ToInt32(irs.Rows[0]["ID"]);
            // A waybill moves stock but writes no customer account row.
            Assert.Equal(0, Tablo("select * from cari_isl where fat_id = ?irsId?", new { irsId }).Rows.Count);
            Ortam.FormlariKapat();

            var liste = new Faturafrm();
            Ortam.Goster(liste);
            // The waybill row is the only selected row and is also passed to the click handler
            // before conversion.
            liste.dgvFaturalar.ClearSelection();
            var satir = liste.dgvFaturalar.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["ID"].Value) == irsId);
            satir.Selected = true;
            typeof(Faturafrm).GetMethod("dgvFaturalar_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(liste, new object[] { liste.dgvFaturalar, new DataGridViewCellEventArgs(0, satir.Index) });
            // Conversion opens a sales-invoice form carrying the waybill's one line, which is
            // saved under a different number. Its stock movement must move from the waybill to the
            // invoice, and the waybill gets `IrsaliyeFaturalandi` = 1.
            liste.btnIrsaliyeFaturalandir.PerformClick();
            var fatura = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal("SATIŞ FATURASI", fatura.fatura_turu);
            Assert.Equal(1, fatura.dgvSatisUrun.Rows.Count);
            fatura.txtFaturaNo.Text = "FI" + ek;
            mesajlar = Ortam.Mesajlar(() => fatura.btnSatisKaydet.PerformClick());
            var fat = Tablo("select ID from FATURA where EVRAK_NO = ?no?", new { no = "FI" + ek });
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            Assert.Equal(1, Tablo("select * from stok_isl where fat_id = ?fatId?", new { fatId }).Rows.Count);
            Assert.Equal(0, Tablo("select * from stok_isl where fat_id = ?irsId?", new { irsId }).Rows.Count);
            Assert.Equal(1, Convert.ToInt32(Tablo("select IrsaliyeFaturalandi from FATURA where ID = ?irsId?", new { irsId }).Rows[0][0]));
            Ortam.FormlariKapat();
        }

        /// <summary>
        /// Each case prices two units. The expected total without taxes equals 2 × the discounted
        /// net price: 2 × 90 = 180 and 2 × 100 = 200. The tax amounts are for both units, e.g. 2 ×
        /// 17,82 = 35,64.
        /// </summary>
        [Theory]
        // KDV hariç, ÖTV hariç: %10 iskonto 90; ÖTV 9; KDV (90+9)x%18 = 17,82; (90+9+17,82) x 2
        [InlineData("Kdv Haric", "Ötv Haric", 100, 18, 10, 10, "0", 233.64, 35.64, 180)]
        // KDV dahil, ÖTV hariç: 118 içinden KDV 18
        [InlineData("Kdv Dahil", "Ötv Haric", 118, 18, 0, 0, "0", 236, 36, 200)]
        // Tevkifat: KDV 20'nin %50'si genel toplamdan düşer
        [InlineData("Kdv Haric", "Ötv Haric", 100, 20, 0, 0, "50", 220, 40, 200)]
        public void SatirHesabiVergiVeIskontoKurallarinaUyar(string kdvDahil, string otvDahil, double fiyat, int kdv, double otv, double iskonto, string tevkifat, double gtop, double kdvTutar, double top)
        {
            // The entry form is opened and the add-mode statics set before the calculation is
            // called directly on a line object.
            YeniSatis("SATIŞ FATURASI", CariEkle());
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
            SatisYapfrm.satisStok_id = 0;
            var satir = new fat_isl { MIKTAR = "2", BRFIYAT = fiyat, kdv_oran = kdv.ToString(), kdv_dahil = kdvDahil, otv_oran = otv, otv_dahil = otvDahil, oiv_oran = "0", oiv_dahil = "Öiv Haric", iskonto_oran = iskonto, tevkifat_oran = tevkifat };
            VeriServisleri.SatisYapUrunHesapla(satir, false, 0);
            // Results are rounded to two decimals before comparison, so tiny differences in
            // floating-point arithmetic do not fail the case.
            Assert.Equal(gtop, Math.Round(satir.gtopfiyat, 2));
            Assert.Equal(kdvTutar, Math.Round(satir.kdv_tutar, 2));
            Assert.Equal(top, Math.Round(satir.TOPFIYAT, 2));
            Ortam.FormlariKapat();
        }

        [Fact]
        public void IskontoSiniriIlkOranAsilincaReddedilir()
        {
            YeniSatis("SATIŞ FATURASI", CariEkle());
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
            SatisYapfrm.satisStok_id = 0;
            // The discount limit is set to 15 and saved, so the 20% line below must raise the
            // no-permission message and have its discount reset to 0. The limit is set back to "0"
            // and saved again in `finally`.
            VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger = "15";
            VeriServisleri.KullaniciAyarKaydet();
            try
            {
                var satir = new fat_isl { MIKTAR = "2", BRFIYAT = 100, kdv_oran = "18", kdv_dahil = "Kdv Haric", otv_oran = 0, otv_dahil = "Ötv Haric", oiv_oran = "0", oiv_dahil = "Öiv Haric", iskonto_oran = 20, tevkifat_oran = "0" };
                var mesajlar = Ortam.Mesajlar(() => VeriServisleri.SatisYapUrunHesapla(satir, false, 0));
                Assert.Contains(mesajlar, x => x.Contains("iskonto uygulama yetkiniz yoktur"));
                Assert.Equal(0, satir.iskonto_oran);
            }
            finally
            {
                VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger = "0";
                VeriServisleri.KullaniciAyarKaydet();
            }
            Ortam.FormlariKapat();
        }
    }
}
