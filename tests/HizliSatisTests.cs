/*
 * End-to-end xUnit tests for the quick-sale screen that drive the real forms the way a user would
 * and then check the database rows each kind of sale leaves behind. The constructor logs in,
 * closes leftover forms, turns quick sale on and the cash-register device off, and creates a
 * customer and a bank with a per-test suffix. Each test then goes through the same steps: it adds
 * stock with StokEkle, opens the sale form with Ac (which saves the settings form first), scans
 * with Barkodla, and presses a payment button. Then it reads the newest invoice for this customer
 * and its line, stock, cash, bank or customer movements. Onayla and PencereyleCalis answer dialogs
 * that would otherwise block the test thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Tests in the "Program" collection run one after another rather than in parallel, which
    /// matters because they share the open-forms list and the application settings.
    /// </summary>
    [Collection("Program")]
    public class HizliSatisTests
    {
        /// <summary>
        /// Eight hex characters from a new GUID. xUnit builds a new instance per test, so each test
        /// gets its own names, codes and barcodes and never matches rows left by other runs.
        /// </summary>
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Ids of the customer and bank rows inserted by the constructor. SonFatura filters
        /// invoices by cari, so a test only ever sees its own invoices.
        /// </summary>
        int cari, banka;

        public HizliSatisTests()
        {
            // The assertions compare formatted text such as "180,00", which depends on the Turkish
            // comma decimal separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
            // Kullanıcının ayarlardan açtığı Hızlı Satış (yerel kurulumda HizliSatisAktif).
            Properties.Settings.Default.HizliSatisAktif = true;
            // Kept off by default so card sales take the plain bank path. Only the cash-register
            // test turns it on, and that test resets it in its finally block.
            Properties.Settings.Default.VrfnYazarKasaAktif = false;
            // The postal code set here is what the cash-sale test later expects to find copied
            // onto the invoice.
            cari = (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, grup, cari_kod, postakodu, mail, subeAdi) values (?unvan?, '', ?kod?, '34710', 'ali@example.com', 'Merkez')", new { unvan = "Ali'nin Marketi " + ek, kod = "H" + ek });
            banka = (int)VeriServisleri.calistir("insert into banka (banka_adi, subeAdi) values (?ad?, 'Merkez')", new { ad = "Banka " + ek });
        }

        /// <summary>
        /// Reads an instance field by name, public or not. A misspelled name makes GetField return
        /// null, so the test fails with a NullReferenceException instead of a clear message.
        /// </summary>
        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);

        /// <summary>
        /// Invokes an instance method by name, so private event handlers can be called directly
        /// with synthetic sender and event arguments.
        /// </summary>
        static void Cagir(object nesne, string ad, params object[] prm) =>
            nesne.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(nesne, prm);

        /// <summary>
        /// s_fiyat is the given price and a_fiyat half of it. The VAT rate defaults to 20 and
        /// prices are VAT-exclusive, so a price of 100 shows up as 120 in sale totals.
        /// </summary>
        int StokEkle(string barkod, double fiyat, int kdv = 20)
        {
            return (int)VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, grup, subeAdi) " +
                "values (?kod?, ?ad?, ?barkod?, 'Adet', ?a?, ?s?, ?kdv?, 'Kdv Haric', 0, 'Ötv Haric', 'Genel', 'Merkez')",
                new { kod = "K" + barkod, ad = "Ürün " + barkod, barkod, a = fiyat / 2, s = fiyat, kdv });
        }

        /// <summary>Ayar formunu kullanıcı gibi doldurup kaydeder.</summary>
        void AyarKaydet(bool ayniSatir)
        {
            // The settings are saved through the form itself so that the quick-sale form opened
            // afterwards reads exactly what a user would have stored.
            var ayar = new HizliSatisAyarfrm();
            Ortam.Goster(ayar);
            // Depot and cash register are set to id 1, while the bank and customer are the rows
            // created for this test.
            Alan<ComboBox>(ayar, "cbDepo").SelectedValue = 1;
            Alan<ComboBox>(ayar, "cbKasa").SelectedValue = 1;
            Alan<ComboBox>(ayar, "cbBanka").SelectedValue = banka;
            Alan<ComboBox>(ayar, "cbCari").SelectedValue = cari;
            // Decides whether scanning the same product again raises the quantity on the existing
            // row or adds a new row.
            Alan<CheckBox>(ayar, "chkAyniStokAyniSatirEkleHizli").Checked = ayniSatir;
            Ortam.Mesajlar(() => Alan<Button>(ayar, "btnKaydet").PerformClick());
        }

        HizliSatisYapfrm Ac(bool ayniSatir = false)
        {
            // Settings must be saved before the sale form is constructed, since the form is
            // created right after with no reload step in between.
            AyarKaydet(ayniSatir);
            var frm = new HizliSatisYapfrm();
            Ortam.Goster(frm);
            return frm;
        }

        static void Barkodla(HizliSatisYapfrm frm, string barkod)
        {
            frm.txtBarkod.Text = barkod;
            // Calls the form's own KeyDown handler with Return, so the typed barcode is looked up
            // exactly as a scanner's Enter would trigger it.
            Cagir(frm, "txtBarkod_KeyDown", frm.txtBarkod, new KeyEventArgs(Keys.Return));
        }

        static DataTable Tablo(string sql, object prm) => VeriServisleri.gosterTablo(sql, prm);

        DataRow SonFatura() => Tablo("select * from FATURA where CARI_ID = ?cari? order by ID desc", new { cari }).Rows.Cast<DataRow>().FirstOrDefault();

        /// <summary>İşlem sırasında açılan mesaj kutularını "Evet/Tamam" ile kapatır.</summary>
        static List<string> Onayla(Action islem, DialogResult cevap = DialogResult.Yes)
        {
            // A WinForms timer ticks only while a message loop is pumping. A modal dialog opened
            // inside islem runs such a loop, so the tick can close the dialog while islem is still
            // blocked.
            var zamanlayici = new Timer { Interval = 50 };
            var mesajlar = new List<string>();
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Gathers every private string field of the dialog so the returned list
                    // carries its text for assertion messages.
                    var metinler = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(form));
                    mesajlar.Add(form.Text + ": " + string.Join(" ", metinler));
                    form.DialogResult = cevap;
                    form.Close();
                }
            };
            zamanlayici.Start();
            // The timer is disposed even if islem throws, so it cannot go on closing dialogs in
            // later tests.
            try { islem(); }
            finally { zamanlayici.Dispose(); }
            return mesajlar;
        }

        /// <summary>Açılan modal pencere üzerinde işlem yapar (ShowDialog bekleyen çağrı sürerken).</summary>
        internal static void PencereyleCalis<T>(Action<T> pencerede, Action islem) where T : Form
        {
            // Polls every 100 ms until a visible form of type T exists, then runs pencerede on it.
            // The timer is stopped first, so the callback runs only once even if it pumps messages
            // itself.
            var zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                var pencere = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (pencere == null)
                    return;
                zamanlayici.Stop();
                pencerede(pencere);
            };
            zamanlayici.Start();
            try { islem(); }
            finally { zamanlayici.Dispose(); }
        }

        [Fact]
        public void NakitSatisButonVeBarkodlaParaUstuyleFaturaStokVeKasaYazar()
        {
            string b1 = "H1" + ek, b2 = "H2" + ek;
            int s1 = StokEkle(b1, 100), s2 = StokEkle(b2, 50);
            // Removes any earlier row for btnHizli1 so that the inserted one is the only mapping
            // the form reads for that button.
            VeriServisleri.calistir("delete from HizliSatisButonAyarlari where buton_name = 'btnHizli1'", "", false, true);
            VeriServisleri.calistir("insert into HizliSatisButonAyarlari (buton_name, stok_id, subeAdi) values ('btnHizli1', ?s2?, 'Merkez')", new { s2 });
            var frm = Ac();
            var buton = (Button)frm.tabHizli.TabPages[0].Controls["btnHizli1"];
            Assert.Equal("Ürün " + b2, buton.Text);
            Barkodla(frm, b1);
            buton.PerformClick();
            Assert.Equal(2, Alan<DataGridView>(frm, "dgvSatisUrun").Rows.Count);
            // Worked example: 100 plus 20% VAT is 120, 50 plus 20% VAT is 60, so the total is 180.
            // Paying 200 leaves 20 as change.
            Assert.Equal("180,00", frm.txtGenelToplamTL.Text); // 120 + 60
            Alan<TextBox>(frm, "lblVerilenTutar").Text = "200";
            Assert.Equal("20,00", Alan<Label>(frm, "lblPUstu").Text);

            var mesajlar = Ortam.Mesajlar(() => Alan<Button>(frm, "btnNakitOdeme").PerformClick());

            DataRow fat = SonFatura();
            // The collected dialog texts become the failure message, so a refused sale shows why
            // no invoice was written.
            Assert.True(fat != null, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat["ID"]);
            Assert.Equal("Nakit", fat["odeme_sekli"].ToString());
            Assert.Equal(180m, EnumCeviri.ToDecimal(fat["GTOPLAM"]));
            Assert.Equal("34710", fat["postakodu"].ToString());
            Assert.Equal(2, Tablo("select * from FAT_ISL where FAT_ID = ?fatId?", new { fatId }).Rows.Count);
            // One outgoing stock movement is expected for each of the two sold products.
            Assert.Equal(2, Tablo("select * from stok_isl where fat_id = ?fatId? and tur = 'ÇIKIŞ'", new { fatId }).Rows.Count);
            var kasa = Tablo("select * from kasalar_isl where fatura_id = ?fatId?", new { fatId });
            Assert.Equal(180m, EnumCeviri.ToDecimal(kasa.Rows[0]["tutar"]));
            // A successful payment empties the basket grid.
            Assert.Equal(0, Alan<DataGridView>(frm, "dgvSatisUrun").Rows.Count);
            Ortam.FormlariKapat();
        }

        [Fact]
        public void KartlaSatisBankaHareketiYazar()
        {
            string b1 = "K1" + ek;
            StokEkle(b1, 50);
            var frm = Ac();
            Barkodla(frm, b1);
            var mesajlar = Ortam.Mesajlar(() => Alan<Button>(frm, "btnTekCekimOdeme").PerformClick());
            DataRow fat = SonFatura();
            Assert.True(fat != null, string.Join(" | ", mesajlar));
            Assert.Equal("Kredi Kartı", fat["odeme_sekli"].ToString());
            var bankaIsl = Tablo("select * from banka_isl where fat_id = ?id?", new { id = fat["ID"] });
            Assert.Equal(banka, Convert.ToInt32(bankaIsl.Rows[0]["banka_id"]));
            // Price 50 plus 20% VAT gives 60, booked to the bank chosen in the settings form.
            Assert.Equal(60m, EnumCeviri.ToDecimal(bankaIsl.Rows[0]["tutar"]));
            Ortam.FormlariKapat();
        }

        [Fact]
        public void CokluOdemeNakitVeKartaBolunur()
        {
            string b1 = "C1" + ek;
            StokEkle(b1, 100);
            var frm = Ac();
            Barkodla(frm, b1);
            PencereyleCalis<HizliSatisYapCokluOdeme>(pencere =>
            {
                // 70 in cash plus 50 on the second payment type (tied to the test bank) covers the
                // 120 total: 100 plus 20% VAT.
                Alan<TextBox>(pencere, "txtTutar").Text = "70";
                Alan<Button>(pencere, "btnEkle").PerformClick();
                Alan<ComboBox>(pencere, "cbOdemeTipi").SelectedIndex = 1;
                Alan<ComboBox>(pencere, "cbHesap").SelectedValue = banka;
                Alan<TextBox>(pencere, "txtTutar").Text = "50";
                Alan<Button>(pencere, "btnEkle").PerformClick();
                Alan<Button>(pencere, "btnTamam").PerformClick();
            }, () => Ortam.Mesajlar(() => Alan<Button>(frm, "btnCokluOdeme").PerformClick()));
            DataRow fat = SonFatura();
            Assert.NotNull(fat);
            int fatId = Convert.ToInt32(fat["ID"]);
            Assert.Equal(70m, EnumCeviri.ToDecimal(Tablo("select * from kasalar_isl where fatura_id = ?fatId?", new { fatId }).Rows[0]["tutar"]));
            Assert.Equal(50m, EnumCeviri.ToDecimal(Tablo("select * from banka_isl where fat_id = ?fatId?", new { fatId }).Rows[0]["tutar"]));
            Ortam.FormlariKapat();
        }

        [Fact]
        public void AcikHesapSatisCariyeBorcYazarKasayaYazmaz()
        {
            string b1 = "A1" + ek;
            StokEkle(b1, 100);
            var frm = Ac();
            Barkodla(frm, b1);
            // Onayla answers Yes to the confirmation boxes of the open-account sale.
            var mesajlar = Onayla(() => Alan<Button>(frm, "btnVeresiyeAcikOdeme").PerformClick());
            DataRow fat = SonFatura();
            Assert.True(fat != null, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat["ID"]);
            var cariIsl = Tablo("select * from cari_isl where fat_id = ?fatId?", new { fatId });
            // The debt rows are summed because the invoice may leave more than one customer
            // movement, while the total must still be 120.
            Assert.Equal(120m, cariIsl.Rows.Cast<DataRow>().Sum(x => EnumCeviri.ToDecimal(x["borc"])));
            Assert.Empty(Tablo("select * from kasalar_isl where fatura_id = ?fatId?", new { fatId }).Rows.Cast<DataRow>());
            Ortam.FormlariKapat();
        }

        [Fact]
        public void BosSepetOdenemez()
        {
            var frm = Ac();
            var mesajlar = Ortam.Mesajlar(() => Alan<Button>(frm, "btnNakitOdeme").PerformClick());
            // An empty basket is refused with a message, and no invoice is created for this
            // customer.
            Assert.Contains(mesajlar, x => x.Contains("ürün eklemeden"));
            Assert.Null(SonFatura());
            Ortam.FormlariKapat();
        }

        [Fact]
        public void AyniUrunAyarGibiBirlesirMiktarDegisirSatirSilinir()
        {
            string b1 = "M1" + ek, b2 = "M2" + ek;
            StokEkle(b1, 10);
            StokEkle(b2, 5);
            var frm = Ac(ayniSatir: true);
            var grid = Alan<DataGridView>(frm, "dgvSatisUrun");
            var m = Ortam.Mesajlar(() => { Barkodla(frm, b1); Barkodla(frm, b1); Barkodla(frm, b2); });
            Assert.True(2 == grid.Rows.Count, string.Join(" | ", m));
            Assert.Equal("2", grid.Rows[0].Cells["MIKTAR"].Value.ToString());
            // Worked example: 10 and 5 become 12 and 6 with VAT. Two scans of b1 merge into
            // quantity 2, giving 2 × 12 + 6 = 30.
            Assert.Equal("30,00", frm.txtGenelToplamTL.Text); // 2 x 12 + 6

            // Selecting the second row and typing 3 into the quantity box updates that row: 24 + 3
            // × 6 = 42.
            m = Ortam.Mesajlar(() => { grid.CurrentCell = grid.Rows[1].Cells["AD"]; Alan<TextBox>(frm, "txtMiktar").Text = "3"; });
            Assert.True("42,00" == frm.txtGenelToplamTL.Text, frm.txtGenelToplamTL.Text + string.Join(" | ", m)); // 24 + 3 x 6

            grid.CurrentCell = grid.Rows[0].Cells["AD"];
            // Deleting the first row (24) asks for confirmation and leaves 18.
            Onayla(() => Alan<Button>(frm, "btnUrunSil").PerformClick());
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("18,00", frm.txtGenelToplamTL.Text);
            // Dialogs raised while closing the form are answered with OK.
            Onayla(() => Ortam.FormlariKapat(), DialogResult.OK);

            var ayri = Ac(ayniSatir: false);
            Barkodla(ayri, b1);
            Barkodla(ayri, b1);
            // With merging off, the same barcode scanned twice gives two separate rows.
            Assert.Equal(2, Alan<DataGridView>(ayri, "dgvSatisUrun").Rows.Count);
            Onayla(() => Ortam.FormlariKapat(), DialogResult.OK);
        }

        [Fact]
        public void SayfaIsimleriKaydedilirVeTekrarGosterilir()
        {
            var frm = Ac();
            var ayar = new HizliSatisTabIsimAyarfrm();
            Ortam.Goster(ayar);
            ayar.Controls["txtTabHizli2"].Text = "İçecek " + ek;
            ((Button)ayar.Controls["btnKaydet"]).PerformClick();
            // Saving the name updates the tab of the sale form that is already open, and the new
            // form below checks that the name was also stored.
            Assert.Equal("İçecek " + ek, frm.tabHizli.TabPages[1].Text);
            Ortam.FormlariKapat();
            var yeni = new HizliSatisYapfrm();
            Ortam.Goster(yeni);
            Assert.Equal("İçecek " + ek, yeni.tabHizli.TabPages[1].Text);
            Ortam.FormlariKapat();
        }

        [Fact]
        public void YazarKasaAcikkenKartlaSatisCihazOnayiylaYazilir()
        {
            string b1 = "V1" + ek;
            StokEkle(b1, 50);
            // Turned on inside try so the finally block always turns it off again for later tests.
            Properties.Settings.Default.VrfnYazarKasaAktif = true;
            try
            {
                // Kullanıcı cihazın banka kodunu (AcquirerId) banka kartına yazar.
                var bankaFrm = new Bankafrm();
                Ortam.Goster(bankaFrm);
                bankaFrm.txtBankaAdi.Text = "POS Banka " + ek;
                // The bank card carries the device's acquirer id, and the sale is expected to be
                // booked to this bank rather than to the one from the settings.
                bankaFrm.txtAcquirerId.Text = PCPOSOKC.EcrInterface.AcquirerId;
                Ortam.Mesajlar(() => bankaFrm.btnEkle.PerformClick());
                int posBanka = Convert.ToInt32(Tablo("select id from banka where banka_adi = ?ad?", new { ad = "POS Banka " + ek }).Rows[0][0]);
                // Kullanıcı yazarkasa ayarını kaydeder, ana pencere cihaza bağlanır (VerifoneOtomatikBaglanti'nin yaptığı gibi).
                var ayar = new VerifoneMx915frm();
                Ortam.Goster(ayar);
                ((TextBox)ayar.Controls["txtComPort"]).Text = "COM1";
                Ortam.Mesajlar(() => Alan<Button>(ayar, "btnKaydet").PerformClick());
                var ana = (AnaForm)Application.OpenForms["AnaForm"];
                // Both the device start and the connection must succeed before a sale, otherwise
                // the card payment would not reach the device path.
                Assert.True(ana.VerifoneCalistir() && ana.UsbBaglanti());
                var frm = Ac();
                Barkodla(frm, b1);
                var mesajlar = Ortam.Mesajlar(() => Alan<Button>(frm, "btnTekCekimOdeme").PerformClick());
                DataRow fat = SonFatura();
                Assert.True(fat != null, string.Join(" | ", mesajlar));
                Assert.Equal("Kredi Kartı", fat["odeme_sekli"].ToString());
                var bankaIsl = Tablo("select * from banka_isl where fat_id = ?id?", new { id = fat["ID"] });
                Assert.Equal(60m, EnumCeviri.ToDecimal(bankaIsl.Rows[0]["tutar"]));
                // The bank movement uses the bank matched by acquirer id, found above by its
                // unique name.
                Assert.Equal(posBanka, Convert.ToInt32(bankaIsl.Rows[0]["banka_id"]));
            }
            finally
            {
                Properties.Settings.Default.VrfnYazarKasaAktif = false;
                // Dialogs raised while closing forms are handled inside Ortam.Mesajlar, so the
                // cleanup does not block.
                Ortam.Mesajlar(() => Ortam.FormlariKapat());
            }
        }
    }
}
