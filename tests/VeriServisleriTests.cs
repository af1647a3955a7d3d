/*
 * Checks the data layer directly: plain and ?name?-parameterised SQL through calistir and goster,
 * the program's settings read from a separate process, user settings stored as JSON, and
 * permission checks. Each test starts logged in with no forms open, in the same serial collection
 * as the form tests.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.CSharp;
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
            // The name is "Kasa " plus hex digits, so building the SQL by concatenation needs no
            // quoting here. The value calistir returns and sonKayitId must both equal the new row
            // id.
            long id = VeriServisleri.calistir("insert into kasalar (kasaAdi, subeAdi) values ('" + ad + "', 'Merkez')");
            Assert.True(id > 0);
            Assert.Equal(id, VeriServisleri.sonKayitId);
            var ds = VeriServisleri.goster("select * from kasalar where id = " + id);
            Assert.Equal("tablo", ds.Tables[0].TableName);
            Assert.Equal(ad, ds.Tables[0].Rows[0]["kasaAdi"].ToString());
            // A write to kasalar must leave exactly one log row in kullanici_islemler, matched by
            // section and record id.
            var log = VeriServisleri.goster("select * from kullanici_islemler where bolum = 'kasalar' and islemId = '" + id + "'");
            Assert.Equal(1, log.Tables[0].Rows.Count);
        }

        [Fact]
        public void ParametreliCalistirVeGosterNesneOzellikleriniKullanir()
        {
            // The apostrophe checks that parameter values reach the statement without breaking it.
            var ad = "O'Kasa " + Guid.NewGuid().ToString("N").Substring(0, 6);
            long id = VeriServisleri.calistir("insert into kasalar (kasaAdi, subeAdi) values (?kasaAdi?, ?subeAdi?)", new { kasaAdi = ad, subeAdi = "Merkez" });
            // goster<T> maps the columns onto the properties of KasaSatiri by name.
            var satir = VeriServisleri.goster<KasaSatiri>("select id, kasaAdi from kasalar where id = ?id?", new { id }).Single();
            Assert.Equal(ad, satir.kasaAdi);
        }

        [Fact]
        public void ProgramAyarlariAppConfigDegerleriniOkur()
        {
            // App.config is read from the source tree, four folders above the test output folder.
            var appConfig = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "src", "App.config"));
            XElement Ayar(string ad) => appConfig.Descendants("setting").Single(x => (string)x.Attribute("name") == ad).Element("value");
            // baslat.sh gibi yapılandırmada bir adresi yerel sunucuya çevirir; ayarları okuyan küçük bir program bu yapılandırmayla,
            // programın kendi derlemesinin ayarlarını Mono altında okur.
            Ayar("UTSServisAdresi").Value = "http://127.0.0.1:8087/";
            // The edited config is saved next to a small generated exe, under that exe's name, so
            // the configuration system uses it for that exe. The exe loads the program assembly,
            // reads Settings.Default and prints LocalMi and the address.
            var klasor = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Csharp_Elnovan_Muhasebe.exe");
            appConfig.Save(Path.Combine(klasor, "AyarOkuyucu.exe.config"));
            var derleme = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters(new[] { "System.dll", "System.Configuration.dll" }, Path.Combine(klasor, "AyarOkuyucu.exe")) { GenerateExecutable = true },
                "class A { static void Main() { var s = (System.Configuration.ApplicationSettingsBase)System.Reflection.Assembly.LoadFrom(@\"" + program + "\").GetType(\"Csharp_Elnovan_Muhasebe.Properties.Settings\").GetProperty(\"Default\").GetValue(null); System.Console.Write(s[\"LocalMi\"] + \" \" + s[\"UTSServisAdresi\"]); } }");
            Assert.Empty(derleme.Errors);
            // Running the exe under mono and comparing its output shows that the config file's
            // replaced address wins over the compiled value. The temp folder is removed before the
            // assert.
            var islem = Process.Start(new ProcessStartInfo("mono", derleme.PathToAssembly) { RedirectStandardOutput = true, UseShellExecute = false });
            var cikti = islem.StandardOutput.ReadToEnd();
            Directory.Delete(klasor, true);
            Assert.Equal(Ayar("LocalMi").Value + " http://127.0.0.1:8087/", cikti);
        }

        /// <summary>
        /// Property names match the columns selected in the parameter test.
        /// </summary>
        public class KasaSatiri
        {
            public int id { get; set; }
            public string kasaAdi { get; set; }
        }

        [Fact]
        public void AyarListesiEksikAyarlariVarsayilanlaTamamlarVeKaydedilir()
        {
            // The JSON holds one setting. The list must keep that value and fill the other
            // settings with defaults, such as "False".
            var liste = VeriServisleri.KullaniciAyarListesi("[{\"AyarAdi\":\"SatisYapfrmIskontoOranMax\",\"AyarDeger\":\"15\"}]");
            Assert.Equal("15", liste.Single(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").AyarDeger);
            Assert.Equal("False", liste.Single(x => x.AyarAdi == "SatisYapUrunHucreDuzenle").AyarDeger);

            VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger = "7";
            VeriServisleri.KullaniciAyarKaydet();
            // Clearing the cached list makes KullaniciJsonAyarYenile load from storage, which
            // proves the 7 was saved.
            VeriServisleri.ProgramGenelAyarlarListe = null;
            VeriServisleri.KullaniciJsonAyarYenile("admin");
            Assert.Equal("7", VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger);
            // Writing 0 back keeps the 7 from carrying into later tests.
            VeriServisleri.AyarGetir("SatisYapfrmIskontoOranMax").AyarDeger = "0";
            VeriServisleri.KullaniciAyarKaydet();
        }

        [Fact]
        public void YetkiKontrolHakSutununuOkurVeYetkisizeSoyler()
        {
            // Works on the in-memory permission row of the logged-in user; cari_kart must be
            // allowed.
            var izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            Assert.True(VeriServisleri.yetkiKontrol("cari_kart"));
            // With cek turned off, the check must fail and show exactly one message; the column is
            // set back afterwards.
            izin["cek"] = "False";
            var mesajlar = Ortam.Mesajlar(() => Assert.False(VeriServisleri.yetkiKontrol("cek")));
            Assert.Single(mesajlar);
            izin["cek"] = "True";
        }
    }
}
