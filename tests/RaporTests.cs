/*
 * Runs report screens end to end against the live database. Each test inserts its own rows with
 * VeriServisleri.calistir, then drives a selector form, a menu handler or a report service call
 * the way a user would. It then reads the FastReport Report objects that the opened preview or
 * designer windows hold in their Tag. The constructor logs in again through Ortam, closes every
 * screen except the main window and login, and resets static report flags. Raporlar is the shared
 * capture step that every test goes through to collect its report and close its windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, which matters because they share
    /// static service fields and Application.OpenForms.
    /// </summary>
    [Collection("Program")]
    public class RaporTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so this login and cleanup runs before every test.
        /// Message boxes shown during login are swallowed by Ortam.Mesajlar.
        /// </summary>
        public RaporTests()
        {
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
            // These fields are static, so values set by an earlier test would otherwise reach the
            // next report.
            RaporServisleri.DizaynMi = "Hayir";
            VeriServisleri.aramaBilgisi = "";
        }

        /// <summary>İşlem sırasında açılan rapor pencerelerinin raporlarını (ve pencere adlarını) toplar, her pencereyi ve mesaj kutusunu kapatır.</summary>
        static List<Tuple<string, Report>> Raporlar(Action islem)
        {
            // Each item pairs the window's Name with its Report. For example, one preview gives a
            // single ("ReportPreview", report) tuple.
            var raporlar = new List<Tuple<string, Report>>();
            // The WinForms timer ticks on the UI thread only while a message loop is pumping. A
            // modal report window opened inside islem provides that loop, so the window can be
            // collected and closed.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // Preview and designer windows are matched by Name, and message boxes by runtime
                // type name.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Name == "ReportPreview" || x.Name == "ReportDesigner" || x.GetType().Name == "MessageBoxForm").ToList())
                {
                    // A matched form whose Tag is not a Report is treated as a message box; its
                    // control texts go to the console instead of the result.
                    if (form.Tag is Report rapor)
                        raporlar.Add(Tuple.Create(form.Name, rapor));
                    else
                        Console.WriteLine("Mesaj: " + string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text)));
                    // Closing each window lets a blocking ShowDialog inside islem return.
                    form.Close();
                }
            };
            zamanlayici.Start();
            // The finally stops the timer even when islem throws, so no later tick closes another
            // test's forms.
            try { islem(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return raporlar;
        }

        /// <summary>
        /// Reads the data source registered under ad as a DataTable, so assertions see exactly the
        /// rows the report was given.
        /// </summary>
        static DataTable Veri(Report rapor, string ad) => (DataTable)rapor.DataSources[ad];

        /// <summary>
        /// Tests use the boxed int returned by calistir as the new row's id, for example stokId or
        /// fatId.
        /// </summary>
        static int Ekle<T>(string sql, T prm) => (int)VeriServisleri.calistir(sql, prm);

        [Fact]
        public void TopluStokRaporuDevirGirisCikisVeBakiyeyiHesaplar()
        {
            // A random six-character suffix keeps the stock name unique on a database reused
            // across runs.
            var ad = "Rapor Stok " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int stokId = Ekle("insert into stok (ad, grup, subeAdi) values (?ad?, 'RaporGrup', 'Merkez')", new { ad });
            var bugun = DateTime.Today;
            // Worked case: with the range starting yesterday, this year-old 4 becomes devir 4.
            // Today's 10 in and '2,5' out give giris 10 and cikis 2.5. The balance is 4 + 10 − 2.5
            // = 11.5.
            Ekle("insert into stok_isl (stok_id, tur, adet, tarih, depo_id, subeAdi) values (?stokId?, 'GİRİŞ', '4', ?t?, 1, 'Merkez')", new { stokId, t = bugun.AddYears(-1) });
            Ekle("insert into stok_isl (stok_id, tur, adet, tarih, depo_id, subeAdi) values (?stokId?, 'GİRİŞ', '10', ?t?, 1, 'Merkez')", new { stokId, t = bugun });
            Ekle("insert into stok_isl (stok_id, tur, adet, tarih, depo_id, subeAdi) values (?stokId?, 'ÇIKIŞ', '2,5', ?t?, 1, 'Merkez')", new { stokId, t = bugun });

            VeriServisleri.RaporSubeHangiTablo = "stok_isl";
            RaporServisleri.RaporTuru = "TopluStokRapor";
            var form = new RaporTarihSec();
            form.Show();
            ((ComboBox)form.Controls["panel3"].Controls["cbSiralama"]).SelectedIndex = 1;
            // Only the start date is moved, so today's movements fall inside the range.
            form.dtpilkTarih.Value = bugun.AddDays(-1);
            var raporlar = Raporlar(() => form.btnRaporla.PerformClick());

            // Single asserts the new stock appears in exactly one row of the report data.
            var satir = Veri(raporlar.Single().Item2, "stokTopluRapor").Select("id = " + stokId).Single();
            Assert.Equal(4.0, Convert.ToDouble(satir["devir"]));
            Assert.Equal(10.0, Convert.ToDouble(satir["giris"]));
            Assert.Equal(2.5, Convert.ToDouble(satir["cikis"]));
            Assert.Equal(11.5, Convert.ToDouble(satir["bakiye"]));
        }

        [Fact]
        public void CariEkstreBosAralikHataVermedenBosRaporAcar()
        {
            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            VeriServisleri.cariislKosul = "";
            RaporServisleri.RaporTuru = "CariEkstreRapor";
            RaporServisleri.SecilenMi = "Hepsi";
            var form = new RaporTarihSec();
            form.Show();
            // Dates in 1990 hold no transactions, so the report must open with an empty table
            // rather than fail.
            form.dtpilkTarih.Value = new DateTime(1990, 1, 1);
            form.dtpsonTarih.Value = new DateTime(1990, 1, 2);
            var raporlar = Raporlar(() => form.btnRaporla.PerformClick());

            // Confirms the window is a preview and not a designer.
            Assert.Equal("ReportPreview", raporlar.Single().Item1);
            Assert.Equal(0, Veri(raporlar.Single().Item2, "cariIsl").Rows.Count);
        }

        [Fact]
        public void CariIslemRaporuTumCarilerdeHerCarininDevriniVerir()
        {
            int cariA = Ekle("insert into cari_kart (fatura_unvan, subeAdi) values ('Devir A', 'Merkez')", new { });
            int cariB = Ekle("insert into cari_kart (fatura_unvan, subeAdi) values ('Devir B', 'Merkez')", new { });
            // Cari A gets borc 100 four hundred days ago and 5 today; cari B gets 30 and 5. With
            // the range starting yesterday, the old rows become devir (A=100, B=30) and neither
            // account shows the combined 130.
            foreach (var (cari, devir) in new[] { (cariA, 100), (cariB, 30) })
            {
                Ekle("insert into cari_isl (cari_id, tarih, borc, alacak, subeAdi) values (?cari?, curdate() - interval 400 day, ?devir?, 0, 'Merkez')", new { cari, devir });
                Ekle("insert into cari_isl (cari_id, tarih, borc, alacak, subeAdi) values (?cari?, now(), 5, 0, 'Merkez')", new { cari });
            }

            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            RaporServisleri.RaporTuru = "CariIslRapor";
            RaporServisleri.SecilenMi = "Hepsi";
            var form = new RaporTarihSec();
            form.Show();
            form.dtpilkTarih.Value = DateTime.Today.AddDays(-1);
            var raporlar = Raporlar(() => form.btnRaporla.PerformClick());

            var veri = Veri(raporlar.Single().Item2, "cariIslRap");
            Assert.Equal(100.0, Convert.ToDouble(veri.Select("id1 = " + cariA).Single()["devir"]));
            Assert.Equal(30.0, Convert.ToDouble(veri.Select("id1 = " + cariB).Single()["devir"]));
        }

        [Fact]
        public void GunSonuRaporuBaskaRaporIcinAcikSecicidenGunSonuVerir()
        {
            // The kar-zarar selector is opened first. The assertion on GunSonu.frx then checks
            // that the day-end menu item still yields the day-end report.
            AnaFormTests.Cagir("karZararAnaliziToolStripMenuItem_Click", null, EventArgs.Empty);
            AnaFormTests.Cagir("günSonuRaporuToolStripMenuItem_Click", null, EventArgs.Empty);
            // OpenForms by name returns the first open RaporTarihSec.
            var form = (RaporTarihSec)Application.OpenForms["RaporTarihSec"];
            var raporlar = Raporlar(() => form.btnRaporla.PerformClick());

            Assert.EndsWith("GunSonu.frx", raporlar.Single().Item2.FileName);
        }

        [Fact]
        public void FaturaCiktisiFaturaSatirlariniVeCarisiniVerir()
        {
            int cariId = Ekle("insert into cari_kart (fatura_unvan, subeAdi) values ('Rapor Cari', 'Merkez')", new { });
            int fatId = Ekle("insert into FATURA (CARI_ID, FATURA_TURU, FAT_TARIH, GTOPLAM, subeAdi) values (?cariId?, 'SATIŞ FATURASI', now(), 118, 'Merkez')", new { cariId });
            Ekle("insert into FAT_ISL (FAT_ID, AD, MIKTAR, TOPFIYAT, subeAdi) values (?fatId?, 'Kalem 1', '1', 100, 'Merkez')", new { fatId });

            VeriServisleri.FaturaBasDirek = "Evet";
            var raporlar = Raporlar(() => RaporServisleri.Fatura(fatId, "TL", "Yazici1", 2));

            var rapor = raporlar.Single().Item2;
            Assert.Equal("Kalem 1", Veri(rapor, "Fat_isl").Rows.Cast<DataRow>().Single()["AD"]);
            Assert.Equal("Rapor Cari", Veri(rapor, "Cari").Rows[0]["fatura_unvan"]);
            // The printer name passed to Fatura must reach the report's print settings.
            Assert.Equal("Yazici1", rapor.PrintSettings.Printer);
            Assert.Equal("", VeriServisleri.FaturaBasDirek);
        }

        [Fact]
        public void KasaIslemRaporuSecilenKasaninAraliktakiHareketleriniVerir()
        {
            int kasaId = Ekle("insert into kasalar (kasaAdi, subeAdi) values ('Rapor Kasa', 'Merkez')", new { });
            // Today's 50 is inside the form's default range, while the ÇIKIŞ dated 400 days ago is
            // not. Single therefore finds only the 50 row.
            Ekle("insert into kasalar_isl (kasalar_id, tip, tarih, tutar, subeAdi) values (?kasaId?, 'GİRİŞ(+)', curdate(), 50, 'Merkez')", new { kasaId });
            Ekle("insert into kasalar_isl (kasalar_id, tip, tarih, tutar, subeAdi) values (?kasaId?, 'ÇIKIŞ(-)', curdate() - interval 400 day, 20, 'Merkez')", new { kasaId });

            var form = new KasaRaporlafrm();
            form.Show();
            form.cbKasa.SelectedValue = kasaId;
            var raporlar = Raporlar(() => form.btnIslemRaporu.PerformClick());
            // The selector is closed here because Raporlar only closes preview, designer and
            // message windows.
            form.Close();

            var isl = Veri(raporlar.Single().Item2, "kasalar_isl");
            Assert.Equal(50.0, Convert.ToDouble(isl.Rows.Cast<DataRow>().Single()["tutar"]));
        }

        [Fact]
        public void GenelBakiyeRaporuMenudenAcilirKasaHareketiniVerir()
        {
            var kasaAdi = "Genel Kasa " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int kasaId = Ekle("insert into kasalar (kasaAdi, subeAdi) values (?kasaAdi?, 'Merkez')", new { kasaAdi });
            Ekle("insert into kasalar_isl (kasalar_id, tip, tarih, tutar, subeAdi) values (?kasaId?, 'GİRİŞ(+)', now(), 75, 'Merkez')", new { kasaId });

            AnaFormTests.Cagir("genelRaporToolStripMenuItem_Click", null, EventArgs.Empty);
            var form = (GenelBakiyeRaporuTarihSecfrm)Application.OpenForms["GenelBakiyeRaporuTarihSecfrm"];
            var raporlar = Raporlar(() => ((Button)form.Controls["btnRaporla"]).PerformClick());

            // Clicking Raporla must also dispose the date selector itself.
            Assert.True(form.IsDisposed);
            // The filter combines payment type 'KASA' with the unique kasa name, so rows from
            // other runs are excluded.
            var satir = Veri(raporlar.Single().Item2, "bakiyeler").Select("ODEMETUR = 'KASA' AND ODEMEYER = '" + kasaAdi + "'").Single();
            Assert.Equal(75.0, Convert.ToDouble(satir["GIRIS"]));
        }

        [Fact]
        public void GiderDetayliRaporGiderKartiYokkenBosRaporAcar()
        {
            var form = new GiderRaporlafrm();
            form.Show();
            List<Tuple<string, Report>> raporlar = null;
            // Ortam.Mesajlar wraps Raporlar so that message boxes and report windows are both
            // watched during the click.
            var mesajlar = Ortam.Mesajlar(() => raporlar = Raporlar(() => form.btnDetayliRapor.PerformClick()));
            form.Close();

            Assert.Empty(mesajlar);
            Assert.Single(raporlar);
        }

        [Fact]
        public void RaporTasarimindaTasarimciAcilirKaydedilenTasarimYuklenebilir()
        {
            // Removes any stored design so the final query reads only what this test writes.
            VeriServisleri.calistir("delete from raporlar where adi = ?adi?", new { adi = "StokFiyatListesiRaporu" });
            var form = new RaporTasarimfrm();
            form.Show();
            form.cmbrapor.SelectedItem = "Stok Fiyat Listesi";
            // The edit button must be enabled once a report is selected.
            Assert.True(form.btnTasarimDuzenle.Enabled);
            var raporlar = Raporlar(() => form.btnTasarimDuzenle.PerformClick());
            Assert.Equal("ReportDesigner", raporlar.Single().Item1);
            // Saves the captured design from the closed designer window.
            raporlar.Single().Item2.Kaydet();

            // This timer answers message boxes by setting DialogResult to OK, which closes a modal
            // form as accepted rather than cancelled.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var kutu in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    kutu.DialogResult = DialogResult.OK;
            };
            zamanlayici.Start();
            try { form.btnMobilYukle.PerformClick(); }
            finally { zamanlayici.Stop(); }
            form.Close();

            var kayit = VeriServisleri.goster<string>("select frx from raporlar where adi = ?adi?", new { adi = "StokFiyatListesiRaporu" }).Single();
            // The stored frx text must mention the stock price list report.
            Assert.Contains("StokFiyat", kayit);
        }
    }
}
