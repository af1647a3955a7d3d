/*
 * Drives the program's e-commerce forms end to end against a local HTTP server that serves a JSON
 * fixture of stores, product sources, products and one order. xUnit builds a new instance for each
 * test, so the constructor runs every time: it starts a fresh server on a free loopback port,
 * points the three API address settings at it, clears the API code and empties the store-settings
 * and product-link tables. Dispose then closes the forms and stops the server. The helpers read
 * private fields by reflection, pump the message loop until a condition holds, save store settings
 * through the settings form and log in to the store. Tests press buttons with PerformClick, then
 * check grid rows, the server's live product data and database rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_Ticaret;
using Csharp_Elnovan_Muhasebe.ETicaret;
using Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// E-ticaret işleri, programın kendi formlarıyla, stubs/ETicaretServisi'ndeki mağaza yerine geçen sunucuya karşı.
    /// </summary>
    [Collection("Program")]
    public class ETicaretTests : IDisposable
    {
        /// <summary>
        /// The fake store server. Urun reads its Veri to see what the forms changed on the server
        /// side.
        /// </summary>
        readonly ETicaretServisi.Sunucu sunucu;

        public ETicaretTests()
        {
            // Binding to port 0 lets the OS pick an unused port. The port is read and the listener
            // stopped so that the server can bind the same port.
            var bosPort = new TcpListener(IPAddress.Loopback, 0);
            bosPort.Start();
            int port = ((IPEndPoint)bosPort.LocalEndpoint).Port;
            bosPort.Stop();
            string dosya = Path.GetTempFileName();
            // The fixture holds three products. With a page size of 2, the product list has two
            // pages: A1 and B2 on the first, C3 alone on the second. Order 1001 has one line: 3 ×
            // 10 = 30, and with a 20% tax rate that gives the TotalIncludedTax of 36 that the
            // invoice test expects.
            File.WriteAllText(dosya, @"{ ""kullanici"": ""demo"", ""sifre"": ""demo"", ""sonId"": 3,
                ""stores"": [ { ""StoreId"": 7, ""IntegrationId"": 2, ""StoreName"": ""Mağaza"", ""IntegrationName"": ""Web"" } ],
                ""sources"": [ { ""ProductSourceId"": 1, ""Name"": ""Web"" } ],
                ""products"": [
                  { ""id"": ""1"", ""productCode"": ""A1"", ""name"": ""Kalem"", ""barcode"": ""111"", ""quantity"": ""40"", ""price1WithVAT"": ""10"", ""kdv_id"": ""20"", ""date_add"": ""2026-01-05 10:00:00"", ""date_change"": ""2026-01-05 10:00:00"" },
                  { ""id"": ""2"", ""productCode"": ""B2"", ""name"": ""Defter"", ""barcode"": ""222"", ""quantity"": ""25"", ""price1WithVAT"": ""30"", ""kdv_id"": ""20"", ""date_add"": ""2026-01-05 10:00:00"", ""date_change"": ""2026-01-05 10:00:00"" },
                  { ""id"": ""3"", ""productCode"": ""C3"", ""name"": ""Silgi"", ""barcode"": ""333"", ""quantity"": ""9"", ""price1WithVAT"": ""5.25"", ""kdv_id"": ""20"", ""date_add"": ""2026-01-05 10:00:00"", ""date_change"": ""2026-01-05 10:00:00"" } ],
                ""orders"": [ { ""OrderId"": ""1001"", ""Fullname"": ""Ayşe Yılmaz"", ""TaxNumber"": ""9990001112"", ""TotalIncludedTax"": 36, ""OrderLines"": [ { ""ProductCode"": ""A1"", ""ProductName"": ""Kalem"", ""Quantity"": 3, ""Price"": 10, ""TaxRate"": 20 } ] } ] }");
            // SayfaBoyutu = 2 is what splits the three fixture products over two pages. The paging
            // and delete tests count rows on that basis.
            sunucu = new ETicaretServisi.Sunucu("http://127.0.0.1:" + port + "/", dosya) { SayfaBoyutu = 2 };
            sunucu.Baslat();
            var ayarlar = Properties.Settings.Default;
            // All three integration kinds share the one server and are told apart by their path
            // prefix.
            ayarlar["ETicaretApiAdresi"] = "http://127.0.0.1:" + port + "/eticaret/";
            ayarlar["EntegraApiAdresi"] = "http://127.0.0.1:" + port + "/entegra/";
            ayarlar["StockMountApiAdresi"] = "http://127.0.0.1:" + port + "/stockmount/api/";
            // Cleared so a login from an earlier test does not carry over. The failed-login test
            // relies on it staying empty.
            E_TicaretServisleri.ApiCode = "";
            Ortam.GirisYap();
            // Every test starts with no saved store account and no stock-card-to-product links.
            // Tests that need a link insert it themselves after this point.
            VeriServisleri.calistir("delete from eticaretayarlar", "", false, false);
            VeriServisleri.calistir("delete from stok_eticaret", "", false, false);
        }

        public void Dispose()
        {
            // Forms are closed first, and only then is the server stopped.
            Ortam.FormlariKapat();
            sunucu.Durdur();
        }

        /// <summary>
        /// Reads an instance field by name, public or not. If no such field exists, GetField
        /// returns null and the call throws a NullReferenceException. If the field has another
        /// type, the cast throws.
        /// </summary>
        static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        /// <summary>
        /// Polls the condition up to 200 times with 20 ms sleeps, about four seconds plus
        /// processing time. DoEvents lets timers and background loads of the forms finish
        /// meanwhile. The final Assert evaluates the condition again, so a timeout fails the test.
        /// </summary>
        static void Bekle(Func<bool> kosul)
        {
            for (int i = 0; i < 200 && !kosul(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(kosul());
        }

        /// <summary>
        /// Fills the settings form with the integration type, the user "demo" and the given
        /// password, then saves. The save runs inside Ortam.Mesajlar, whose result the tests search
        /// for message texts raised during the action.
        /// </summary>
        static void AyarKaydet(string sifre, string tur = "Entegra")
        {
            var ayar = new ETicaretAyalarifrm();
            Ortam.Goster(ayar);
            ayar.cbEntegrasyonTur.SelectedItem = tur;
            ayar.txtKullaniciAdi.Text = "demo";
            ayar.txtSifre.Text = sifre;
            Ortam.Mesajlar(() => ayar.btnKaydet.PerformClick());
        }

        /// <summary>
        /// Saves correct credentials, then logs in with the btnEntegra button for either
        /// integration type. A non-empty ApiCode is the sign of a successful login.
        /// </summary>
        static void MagazayaGir(string tur = "Entegra")
        {
            AyarKaydet("demo", tur);
            var giris = new ETicaretGirisifrm();
            Ortam.Goster(giris);
            Alan<Button>(giris, "btnEntegra").PerformClick();
            Assert.NotEqual("", E_TicaretServisleri.ApiCode);
        }

        /// <summary>
        /// Finds a product by productCode in the server's live data. Returns null when there is
        /// none, which the delete test uses.
        /// </summary>
        JObject Urun(string kod)
        {
            return sunucu.Veri["products"].OfType<JObject>().FirstOrDefault(u => (string)u["productCode"] == kod);
        }

        [Fact]
        public void MagazaGirisiAyarlardakiHesaplaYapilirYanlisSifreAyarlariAcar()
        {
            // A wrong password must show the credentials message, leave ApiCode empty and leave
            // the settings form open. A correct login afterwards opens the main e-commerce form.
            AyarKaydet("yanlis");
            var giris = new ETicaretGirisifrm();
            Ortam.Goster(giris);
            var mesajlar = Ortam.Mesajlar(() => Alan<Button>(giris, "btnEntegra").PerformClick());
            Assert.Contains(mesajlar, x => x.Contains("Kullanıcı adı veya şifrenizi kontrol ediniz"));
            Assert.Equal("", E_TicaretServisleri.ApiCode);
            Assert.NotNull(Application.OpenForms["ETicaretAyalarifrm"]);

            MagazayaGir();
            Assert.Equal(eTicaretEntegrasyonTur.Entegra, E_TicaretServisleri.entegrasyonTur);
            Assert.NotNull(Application.OpenForms["ETicaretAnafrm"]);
        }

        [Fact]
        public void EntegrayaGirilinceEslenenUrununBilgisiSitedenGuncellenir()
        {
            // The stored link says quantity 1, while the server has 9 for C3. After login, the
            // stored JSON must hold 9.
            VeriServisleri.calistir("insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) values (1, ?urun_bilgi?, 'Entegra', '3', 'C3')", new { urun_bilgi = "{\"id\":\"3\",\"quantity\":\"1\"}" });
            MagazayaGir();
            var bilgi = JObject.Parse(VeriServisleri.goster<string>("select urun_bilgi from stok_eticaret where product_id = '3'").Single());
            Assert.Equal("9", (string)bilgi["quantity"]);
        }

        [Fact]
        public void UrunListesiSayfaSayfaGelirVeStokKartinaBagliOlanIsaretlenir()
        {
            MagazayaGir();
            // The link is added after login, so the list form marks it when it loads: row 1 (B2)
            // is marked and row 0 (A1) is not.
            VeriServisleri.calistir("insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) values (1, ?urun_bilgi?, 'Entegra', '2', 'B2')", new { urun_bilgi = "{\"id\":\"2\",\"productCode\":\"B2\"}" });
            var liste = new ETicaretUrunIslemlerifrm();
            Ortam.Goster(liste);
            var dgv = Alan<DataGridView>(liste, "dgvUrunler");
            Bekle(() => dgv.Rows.Count == 2 && Convert.ToBoolean(dgv.Rows[1].Cells["EslestirildiMi"].Value));
            Assert.False(Convert.ToBoolean(dgv.Rows[0].Cells["EslestirildiMi"].Value));

            // Bağlı ürün ikinci tıklamada da içeri aktarılmaz.
            var zamanlayici = new Timer { Interval = 50 };
            // Closes any product-add dialog an import click might open, so that no modal dialog
            // blocks the test. Both clicks must still give the "already matched" message, which is
            // counted as 2.
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Name == "ETicaretUrunEklefrm").ToList())
                    form.Close();
            };
            zamanlayici.Start();
            dgv.CurrentCell = dgv.Rows[1].Cells["productCode"];
            var mesajlar = Ortam.Mesajlar(() => { Alan<Button>(liste, "btnIceriAktar").PerformClick(); Alan<Button>(liste, "btnIceriAktar").PerformClick(); });
            zamanlayici.Stop();
            Assert.Equal(2, mesajlar.Count(x => x.Contains("daha önceden eşleştirildiği")));

            VeriServisleri.calistir("insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) values (1, ?urun_bilgi?, 'Entegra', '3', 'C3')", new { urun_bilgi = "{\"id\":\"3\",\"productCode\":\"C3\"}" });
            // After C3 is linked, the pager's ">" button is found inside the pager's first child
            // control. Page 2 must hold only C3, marked as linked.
            Alan<KullaniciKontrolKütüphane.ucSayfalama>(liste, "ucSayfalama").Controls[0].Controls.OfType<Button>().First(b => b.Text == ">").PerformClick();
            Bekle(() => dgv.Rows.Count == 1 && (string)dgv.Rows[0].Cells["productCode"].Value == "C3" && Convert.ToBoolean(dgv.Rows[0].Cells["EslestirildiMi"].Value));
        }

        [Fact]
        public void StockMountModundaUrunListesiKaynaktanGelir()
        {
            // In StockMount mode, the grid columns come from the source (ProductId, Name), all
            // three products are shown, and the source combo shows "Web".
            MagazayaGir("StockMount");
            VeriServisleri.calistir("insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) values (1, '{\"ProductId\":3}', 'StockMount', '3', 'C3')", new { });
            var liste = new ETicaretUrunIslemlerifrm();
            Ortam.Goster(liste);
            var dgv = Alan<DataGridView>(liste, "dgvUrunler");
            Bekle(() => dgv.Rows.Count == 3 && dgv.Columns.Contains("ProductId") && Convert.ToBoolean(dgv.Rows[2].Cells["EslestirildiMi"].Value));
            Assert.Equal("Silgi", dgv.Rows[2].Cells["Name"].Value);
            Assert.Equal("Web", Alan<ComboBox>(liste, "cbKaynaklar").Text);
        }

        [Fact]
        public void StockMountModundaEklenenUrunListedeGorunur()
        {
            MagazayaGir("StockMount");
            var liste = new ETicaretUrunIslemlerifrm();
            Ortam.Goster(liste);
            var dgv = Alan<DataGridView>(liste, "dgvUrunler");
            Bekle(() => dgv.Rows.Count == 3);
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // The empty-code check makes the timer fill and save the add dialog once only, not
                // again on later ticks.
                if (Application.OpenForms["ETicaretUrunEklefrm"] is ETicaretUrunEklefrm ekle && ekle.txtKod.Text == "")
                {
                    ekle.txtKod.Text = "D4";
                    ekle.txtAd.Text = "Cetvel";
                    ekle.btnKaydet.PerformClick();
                }
            };
            zamanlayici.Start();
            Ortam.Mesajlar(() => Alan<Button>(liste, "btnUrunEkle").PerformClick());
            zamanlayici.Stop();
            // Refreshing the list must show the new fourth product. Selecting its row sets the
            // form's _productId to the id the server gave D4.
            Alan<Button>(liste, "btnUrunGetir").PerformClick();
            Bekle(() => dgv.Rows.Count == 4);
            dgv.CurrentCell = dgv.Rows[3].Cells["Name"];
            Assert.Equal("Cetvel", dgv.Rows[3].Cells["Name"].Value);
            Assert.Equal(int.Parse((string)Urun("D4")["id"]), Alan<int>(liste, "_productId"));
        }

        [Fact]
        public void UrunEklenirDuzenlenirStoguDegisirVeSilinir()
        {
            // With tr-TR, a comma is the decimal separator, so "14,90" means 14.90. The server
            // must store it as "14.9".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            MagazayaGir();
            var ekle = new ETicaretUrunEklefrm(false);
            Ortam.Goster(ekle);
            ekle.txtKod.Text = "D4";
            ekle.txtAd.Text = "Cetvel";
            ekle.txtMiktar.Text = "12";
            ekle.txtGrup.Text = "Okul";
            ekle.txtFiyat.Text = "14,90";
            Ortam.Mesajlar(() => ekle.btnKaydet.PerformClick());
            Assert.Equal(DialogResult.OK, ekle.DialogResult);
            Assert.Equal("Cetvel", (string)Urun("D4")["name"]);
            Assert.Equal("Okul", (string)Urun("D4")["group"]);
            Assert.Equal("14.9", (string)Urun("D4")["price1WithVAT"]);
            string id = (string)Urun("D4")["id"];

            // The edit form is opened with the server's product JSON as a PorductList. It must
            // show the name and save the description.
            var duzenle = new ETicaretUrunEklefrm(int.Parse(id)) { productEntegra = Urun("D4").ToObject<PorductList>() };
            Ortam.Goster(duzenle);
            Assert.Equal("Cetvel", duzenle.txtAd.Text);
            duzenle.txtAciklama.Text = "30 cm";
            Ortam.Mesajlar(() => duzenle.btnKaydet.PerformClick());
            Assert.Equal("30 cm", (string)Urun("D4")["description"]);

            // Index 1 of cbIslemTuru subtracts: starting from 12 and taking out 5 must leave "7"
            // on the server.
            var cikis = new ETicaretUrunGirisCikisfrm { _productId = int.Parse(id), _quantity = 12, _productCode = "D4" };
            cikis.cbIslemTuru.SelectedIndex = 1;
            Ortam.Goster(cikis);
            cikis.nudMiktar.Value = 5;
            Ortam.Mesajlar(() => cikis.btnKaydet.PerformClick());
            Assert.Equal("7", (string)Urun("D4")["quantity"]);

            var liste = new ETicaretUrunIslemlerifrm();
            Ortam.Goster(liste);
            var dgv = Alan<DataGridView>(liste, "dgvUrunler");
            Bekle(() => dgv.Rows.Count == 2);
            // After D4 was added there are four products, so the first page has two rows and row 0
            // is A1. DoEvents lets the selection change be handled before DeleteProduct removes
            // A1.
            dgv.CurrentCell = dgv.Rows[0].Cells["productCode"];
            Application.DoEvents();
            var mesajlar = Ortam.Mesajlar(() => Assert.True(liste.DeleteProduct()));
            Assert.Contains(mesajlar, x => x.Contains("Ürün silinmiştir"));
            Assert.Null(Urun("A1"));
        }

        [Fact]
        public void BilinmeyenUrununStokDegisikligiHataVerir()
        {
            MagazayaGir();
            // Product 99 does not exist on the server. The stock change must report an error and
            // must not close the dialog with OK.
            var giris = new ETicaretUrunGirisCikisfrm { _productId = 99, _quantity = 1, _productCode = "YOK" };
            giris.cbIslemTuru.SelectedIndex = 0;
            Ortam.Goster(giris);
            var mesajlar = Ortam.Mesajlar(() => giris.btnKaydet.PerformClick());
            Assert.Contains(mesajlar, x => x.Contains("Stok güncellenemedi"));
            Assert.NotEqual(DialogResult.OK, giris.DialogResult);
        }

        [Fact]
        public void UrunIceriAktarilincaStokKartiVeBaglantisiOlusur()
        {
            // Importing C3 must create a stock card and a link row carrying product id "3" and the
            // type "Entegra". The price must be 5.25 even though tr-TR reads the comma, not the
            // dot, as the decimal separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            MagazayaGir();
            var aktar = new ETicaretUrunEklefrm(true) { productEntegra = Urun("C3").ToObject<PorductList>() };
            Ortam.Goster(aktar);
            Ortam.Mesajlar(() => aktar.btnKaydet.PerformClick());
            Assert.Equal(DialogResult.OK, aktar.DialogResult);
            var bag = VeriServisleri.goster("select stok.ad, stok.BARKOD, stok.s_fiyat, stok_eticaret.product_id, stok_eticaret.entegrasyonTur from stok_eticaret join stok on stok.id = stok_eticaret.stok_id", false).Tables[0];
            Assert.Equal(1, bag.Rows.Count);
            Assert.Equal("Silgi", bag.Rows[0]["ad"].ToString());
            Assert.Equal(5.25m, Convert.ToDecimal(bag.Rows[0]["s_fiyat"]));
            Assert.Equal("3", bag.Rows[0]["product_id"].ToString());
            Assert.Equal("Entegra", bag.Rows[0]["entegrasyonTur"].ToString());
        }

        [Fact]
        public void SiparislerGelirVeSatirlariGorunur()
        {
            MagazayaGir();
            var ana = (ETicaretAnafrm)Application.OpenForms["ETicaretAnafrm"];
            // The orders grid fills with order 1001. Its line, product A1, appears in the
            // order-lines grid.
            Bekle(() => ana.dgvSiparisler.Rows.Count == 1);
            Assert.Equal("Ayşe Yılmaz", ana.dgvSiparisler.Rows[0].Cells["Fullname"].Value);
            Assert.Equal("A1", ana.dgvSiparisSatirlari.Rows[0].Cells["ProductCode"].Value);
        }

        [Fact]
        public void SiparisinCarisiYoksaSiparisBilgileriyleKaydedilipSecilir()
        {
            // Removing every account with the order's tax number makes invoicing find none, so the
            // "Cari Bulunamadı" path is taken.
            VeriServisleri.calistir("delete from cari_kart where vergi_no = '9990001112'", "", false, false);
            MagazayaGir();
            var ana = (ETicaretAnafrm)Application.OpenForms["ETicaretAnafrm"];
            Bekle(() => ana.dgvSiparisler.Rows.Count == 1);
            var mesajlar = new System.Collections.Generic.List<string>();
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        mesajlar.Add(f.Text);
                        // The OK button is matched by its DialogResult or by its text with the
                        // mnemonic "&" removed. Only the not-found message is answered with OK;
                        // other message boxes are closed.
                        var tamam = f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.Text.Replace("&", "") == "OK");
                        if (f.Text == "Cari Bulunamadı" && tamam != null) tamam.PerformClick(); else f.Close();
                    }
                    else if (f is CariHesapCariEklefrm c && c.Visible && c.Tag == null)
                    {
                        // Setting Tag marks the new-account form so it is saved only once.
                        // BeginInvoke queues the save click to run after the form's current
                        // message handling.
                        c.Tag = "";
                        c.BeginInvoke(new Action(() => c.btnKaydet.PerformClick()));
                    }
                }
            };
            zamanlayici.Start();
            ana.btnFaturalandir.PerformClick();
            zamanlayici.Stop();

            Assert.Contains("Cari Bulunamadı", mesajlar);
            // The new account must carry the order's full name and be the one selected on the
            // sales form.
            var cari = VeriServisleri.gosterTablo("select id, fatura_unvan from cari_kart where vergi_no = '9990001112'", new { });
            Assert.Equal("Ayşe Yılmaz", cari.Rows.Cast<System.Data.DataRow>().Single()["fatura_unvan"].ToString());
            Assert.Equal(Convert.ToInt32(cari.Rows[0]["id"]), VeriServisleri.satisSecilenCariId);
            Assert.Equal("Ayşe Yılmaz", ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtUnvan.Text);
        }

        [Fact]
        public void MagazalarListelenir()
        {
            MagazayaGir();
            var stok = new StokKartlarifrm();
            Ortam.Goster(stok);
            var kaynak = Alan<ComboBox>(stok, "cbKaynak");
            // OnMouseLeave is raised by reflection before the combo's items are read. The single
            // item must be the store with Adi "Web" and Oran 7, the fixture's StoreId.
            typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kaynak, new object[] { EventArgs.Empty });
            var magaza = (SatisYapUrunEklefrm.ComboboxItem)kaynak.Items.Cast<object>().Single();
            Assert.Equal("Web", magaza.Adi);
            Assert.Equal(7, Convert.ToInt32(magaza.Oran));
        }

        [Fact]
        public void SiparisFaturalandirilincaCarisiFiyatlariVeSiparisBaglantisiFaturayaYazilir()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            // The random suffix keeps the account code, barcode and invoice number unique, so rows
            // left from other runs do not clash.
            string ek = Guid.NewGuid().ToString("N").Substring(0, 8);
            VeriServisleri.calistir("delete from cari_kart where vergi_no = '9990001112'", "", false, false);
            int cariId = (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, cari_kod, vergi_no, subeAdi) values (?unvan?, ?kod?, '9990001112', 'Merkez')", new { unvan = "Siparis Cari " + ek, kod = "S" + ek });
            // The stock card's sale price is 8 and its tax rate 18. The invoice must still use the
            // order's unit price of 10, giving a total of 36.
            int stokId = (int)VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, oiv_oran, oiv_dahil, grup, subeAdi) " +
                "values ('A1', 'Kalem', ?barkod?, 'Adet', 5, 8, 18, 'Kdv Dahil', 0, 'Ötv Haric', 0, 'Öiv Haric', 'Genel', 'Merkez')", new { barkod = "E" + ek });
            VeriServisleri.calistir("insert into stok_eticaret (stok_id, urun_bilgi, entegrasyonTur, product_id, product_code) values (?stokId?, '{}', 'Entegra', '1', 'A1')", new { stokId });
            MagazayaGir();
            var ana = (ETicaretAnafrm)Application.OpenForms["ETicaretAnafrm"];
            Bekle(() => ana.dgvSiparisler.Rows.Count == 1);
            var uyarilar = Ortam.Mesajlar(() => ana.btnFaturalandir.PerformClick());
            var fatura = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.NotNull(fatura);
            Assert.True(fatura.chkETicaretAktif.Checked);
            Assert.Equal(1, fatura.dgvSatisUrun.Rows.Count);
            Assert.Equal("Siparis Cari " + ek, fatura.txtUnvan.Text);
            fatura.txtFaturaNo.Text = "F" + ek;
            // The sales form is shown before saving so that its save runs on a visible form.
            Ortam.Goster(fatura);
            var mesajlar = Ortam.Mesajlar(() => fatura.btnSatisKaydet.PerformClick());

            var fat = VeriServisleri.gosterTablo("select * from FATURA where EVRAK_NO = ?no?", new { no = "F" + ek });
            // On failure, the message texts gathered during the save are shown to explain why no
            // invoice row was written.
            Assert.True(fat.Rows.Count == 1, string.Join(" | ", mesajlar));
            int fatId = Convert.ToInt32(fat.Rows[0]["ID"]);
            Assert.Equal("SATIŞ FATURASI", fat.Rows[0]["FATURA_TURU"].ToString());
            Assert.Equal(cariId, Convert.ToInt32(fat.Rows[0]["CARI_ID"]));
            Assert.Equal("Siparis Cari " + ek, fat.Rows[0]["UNVAN"].ToString());
            Assert.Equal(36m, EnumCeviri.ToDecimal(fat.Rows[0]["GTOPLAM"]));
            var satir = VeriServisleri.gosterTablo("select * from FAT_ISL where FAT_ID = ?fatId?", new { fatId });
            Assert.Equal(stokId, Convert.ToInt32(satir.Rows.Cast<System.Data.DataRow>().Single()["STOK_ID"]));
            Assert.Equal(3m, EnumCeviri.ToDecimal(satir.Rows[0]["MIKTAR"]));
            Assert.Equal(10m, EnumCeviri.ToDecimal(satir.Rows[0]["BRFIYAT"]));
            // The invoice must also be linked to order 1001, and its line must be linked to
            // product code A1.
            Assert.Equal("1001", VeriServisleri.gosterTablo("select eticSiparisId from fatura_etic where faturaId = ?fatId?", new { fatId }).Rows[0][0].ToString());
            Assert.Equal("A1", VeriServisleri.gosterTablo("select product_code from fat_isl_etic where faturaId = ?fatId?", new { fatId }).Rows[0][0].ToString());
        }
    }
}
