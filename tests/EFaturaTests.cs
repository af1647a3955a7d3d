/*
 * Runs the e-invoice and e-despatch screens end to end against a local integrator service and an
 * SMTP catcher. The first test instance starts both in a temporary directory, seeded with one
 * registered taxpayer and two incoming despatches. Each constructor then logs in, resets the
 * settings rows for both integration types to point at that service, and removes earlier
 * e-document rows so counts start clean. Tests create FATURA rows through Gonder or the real sales
 * screen, open forms and reach their private controls by reflection, and click buttons while a
 * timer answers modal boxes. They then check the database, the grids, the integrator's stored
 * documents or files on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// The Program collection makes xUnit run these tests one after another, never in parallel. The
    /// static fields and the shared login state depend on that.
    /// </summary>
    [Collection("Program")]
    public class EFaturaTests : IDisposable
    {
        /// <summary>
        /// Only KayitliVkn is written to the integrator's taxpayer list below. KayitsizVkn is
        /// missing from it, so queries and documents sent to it take the unregistered path.
        /// </summary>
        const string KayitliVkn = "1111111111", KayitsizVkn = "2222222222";
        /// <summary>
        /// Built once per process from a new GUID, so files left by an earlier run never mix in.
        /// Every instance shares it.
        /// </summary>
        static readonly string Dizin = Path.Combine(Path.GetTempPath(), "efatura-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// xUnit creates a new instance for each test, so this static flag keeps the servers and
        /// seed files from being set up again.
        /// </summary>
        static bool basladi;
        /// <summary>
        /// Kept so tests can read the integrator's stored documents (Belgeler) directly, not only
        /// through the client.
        /// </summary>
        static EntegratorServisi.Entegrator entegrator;

        /// <summary>
        /// Runs before every test: one-time server setup, then login, settings reset and cleanup
        /// that each test relies on.
        /// </summary>
        public EFaturaTests()
        {
            if (!basladi)
            {
                Directory.CreateDirectory(Dizin);
                // One semicolon-separated line: tax number, title and the receiver label.
                File.WriteAllLines(Path.Combine(Dizin, "mukellefler.txt"), new[] { KayitliVkn + ";Alıcı A.Ş.;urn:mail:defaultpk@alici" });
                // After the shared fields, each despatch ends with item entries as
                // name|quantity|unit. So GELEN-ETTN-1 has two lines (10 and 5) and GELEN-ETTN-2
                // has one.
                File.WriteAllLines(Path.Combine(Dizin, "gelen-irsaliyeler.txt"), new[] { "GELEN-ETTN-1;TED2026000000001;3333333333;Tedarikçi Ltd.;" + DateTime.Today.ToString("yyyy-MM-dd") + ";TEMELIRSALIYE;Vida|10|C62;Somun|5|C62",
                    "GELEN-ETTN-2;TED2026000000002;3333333333;Tedarikçi Ltd.;" + DateTime.Today.ToString("yyyy-MM-dd") + ";TEMELIRSALIYE;Civata|4|C62" });
                // The integrator serves the files in Dizin. Port 8085 must match the ServisUrl
                // written into the settings below, or every client call fails.
                entegrator = new EntegratorServisi.Entegrator(Dizin);
                entegrator.Baslat(8085);
                // Captured mail is written as .eml files under Dizin/posta, where
                // GidenFaturaMaille reads it. Port 2525 matches the EpostaPort that test sets.
                new EntegratorServisi.SmtpYakalayici(Path.Combine(Dizin, "posta")).Baslat(2525);
                // Set only after both servers start, so if startup throws, the flag stays false
                // and the next test tries again.
                basladi = true;
            }
            var giris = new KullaniciGirisifrm(Ortam.Kullanici, Ortam.Sifre, Ortam.Sirket);
            Ortam.Mesajlar(() => { giris.Show(); Application.DoEvents(); });
            // Guards the branch: every row inserted by these tests uses Merkez, so a login with
            // another branch would hide them all.
            Assert.Equal("Merkez", VeriServisleri.kullanici_subeAdi);
            // Clears all settings rows first, so exactly one row per integration type exists after
            // the loop, not one more per test.
            VeriServisleri.calistir("delete from efaturaayari where id > 0", "", false, true);
            // EFatura gets series EFT and EIrsaliye gets IRS. Both point at the local integrator
            // and the Merkez branch.
            foreach (var tur in new[] { "EFatura", "EIrsaliye" })
                VeriServisleri.calistir("insert into efaturaayari (kullanici, ServisUrl, EFaturaSeriBaslik, EArsivSeriBaslik, SeciliGBEtiketi, subeAdi, entegrasyonTur) values ('test', 'http://127.0.0.1:8085', ?seri?, 'ARS', '', 'Merkez', ?tur?)",
                    new { seri = tur == "EFatura" ? "EFT" : "IRS", tur });
            // Reloads the settings just written. It must follow the inserts, or the forms would
            // use the values loaded before them.
            VeriServisleri.eFaturaAyarBilgileriAl();
            // Removes every e-document row left by earlier tests. Counts such as the single
            // pending invoice in EFaturaEkraniAcilinca depend on this.
            VeriServisleri.calistir("delete from FATURA where eFaturaSenaryo <> 'Normal'", "", false, true);
        }

        public void Dispose()
        {
            // Closes what the test opened, so leftover forms don't turn up in the next test's
            // Application.OpenForms lookups.
            Ortam.FormlariKapat();
        }

        /// <summary>The sales screen's job: the document goes to the integrator and the local row keeps its number.</summary>
        static (string ettn, int id) Gonder(string tur, string vkn, bool taslak)
        {
            // An invoice uses scenario TEMELFATURA and a despatch uses TEMELIRSALIYE. The type is
            // always SATIS and the total is 118.
            var fatura = new EFaturaApiWS.Fatura { UNVAN = "Alıcı", VN = vkn, GTOPLAM = 118, eFaturaSenaryoTipi = tur == "SATIŞ FATURASI" ? "TEMELFATURA" : "TEMELIRSALIYE", eFaturaTipi = "SATIS" };
            // An invoice goes through EFaturaApiWS_Gonder, which asserts success. A despatch turns
            // the same object into the despatch service's Fatura type and keeps only the returned
            // efaturaNo.
            var sonuc = tur == "SATIŞ FATURASI"
                ? EFaturaApiWS_Gonder(fatura, taslak)
                : new EIrsaliyefrm().CreateElnovanApiClient().gidenEirsaliyeGonder(EnumCeviri.NesneDonustur<Fatura, EFaturaApiWS.Fatura>(fatura), new EIrsaliyeApiWS.FirmaBilgileri(), taslak).efaturaNo;
            // Writes the local row as the sales screen would: the integrator's number goes into
            // eFaturaNo, with status Taslak for a draft and Kuyrukta otherwise. EVRAK_NO comes
            // from the tick count, so calls a tick or more apart get distinct numbers.
            VeriServisleri.calistir("insert into FATURA (EVRAK_NO, FAT_TARIH, UNVAN, VN, GTOPLAM, FATURA_TURU, subeAdi, eFaturaNo, eFaturaSenaryo, eFaturaSenaryoTipi, eFaturaTipi, eFaturaDurum) values (?no?, now(), 'Alıcı', ?vkn?, 118, ?tur?, 'Merkez', ?ettn?, 'E-Fatura', ?senaryo?, 'SATIS', ?durum?)",
                new { no = "A" + Environment.TickCount, vkn, tur, ettn = sonuc, senaryo = fatura.eFaturaSenaryoTipi, durum = taslak ? "Taslak" : "Kuyrukta" });
            // Reads the id back by the integrator's number. Single fails the test if that number
            // is stored on more than one row.
            return (sonuc, VeriServisleri.goster<int>("select ID from FATURA where eFaturaNo = ?sonuc?", new { sonuc }).Single());
        }

        static string EFaturaApiWS_Gonder(EFaturaApiWS.Fatura fatura, bool taslak)
        {
            // The assertion runs before anything is written locally, so a rejected send never
            // leaves a FATURA row. The integrator's message is the failure text.
            var sonuc = EFaturafrm.CreateElnovanApiClient().gidenEfaturaGonder(fatura, new EFaturaApiWS.FirmaBilgileri(), taslak);
            Assert.True(sonuc.basariliMi, sonuc.mesaj);
            return sonuc.efaturaNo;
        }

        /// <summary>
        /// Looks the field up on the concrete form type, public or not; used to reach designer
        /// controls. A wrong name makes GetField return null, and the call then throws.
        /// </summary>
        static T Alan<T>(Form form, string ad) { return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form); }

        /// <summary>Runs the action, answering each message box and MesajKutusu with its first button (OK / Tamam) and folder dialogs with OK (the code's preset folder stays selected); returns the message texts (Mono keeps the text in a field).</summary>
        static List<string> Onaylayarak(Action islem)
        {
            // Filled by the timer while the action runs, and returned once it ends.
            var mesajlar = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the action
            // sits in a modal dialog's message loop. Every 50 ms it handles whatever boxes are
            // open.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // Folder dialogs (DialogForm) are accepted as they stand.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "DialogForm").ToList())
                    form.DialogResult = DialogResult.OK;
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" || x is MesajKutusu).ToList())
                {
                    // Joins every private string field of the box with spaces. The result can hold
                    // more than the message, so callers check with Contains rather than equality.
                    mesajlar.Add(string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(form))));
                    // The leftmost button counts as the first one. A box with no buttons is simply
                    // closed.
                    var buton = form.Controls.OfType<Button>().OrderBy(x => x.Left).FirstOrDefault();
                    if (buton != null) buton.PerformClick(); else form.Close();
                }
            };
            zamanlayici.Start();
            // The finally stops and disposes the timer even when the action throws, so it can't go
            // on clicking boxes during later tests.
            try { islem(); } finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return mesajlar;
        }

        /// <summary>Raises the button's Click as a user click would, also when its tab page is not the selected one.</summary>
        static void Tikla(Button buton)
        {
            // OnClick is protected, so it is reached by reflection and called with an empty
            // EventArgs.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(buton, new object[] { EventArgs.Empty });
        }

        static EFaturafrm EFaturaAc()
        {
            var form = new EFaturafrm();
            // Show runs under Ortam.Mesajlar, which returns the messages raised while the screen
            // loads.
            var mesajlar = Ortam.Mesajlar(() => form.Show());
            // Any message box while the screen loads fails the test here.
            Assert.Empty(mesajlar);
            return form;
        }

        /// <summary>
        /// A draft sent to the integrator must show in the drafts grid. Deleting it must remove
        /// both the grid row and the local FATURA row.
        /// </summary>
        [Fact]
        public void TaslakEFaturaListelenirVeSilinince_EntegratordeIptalEdilirYereldenKalkar()
        {
            var (ettn, id) = Gonder("SATIŞ FATURASI", KayitliVkn, true);
            var form = EFaturaAc();
            var taslaklar = Alan<DataGridView>(form, "dgvTaslaklar");
            Assert.Contains(taslaklar.Rows.Cast<DataGridViewRow>(), x => x.Cells["eFaturaNo"].Value.ToString() == ettn);

            // The delete button acts on the current row, so the draft's EVRAK_NO cell is made
            // current first.
            taslaklar.CurrentCell = taslaklar.Rows.Cast<DataGridViewRow>().First(x => x.Cells["eFaturaNo"].Value.ToString() == ettn).Cells["EVRAK_NO"];
            // Deleting asks for confirmation. Onaylayarak answers it with the first button.
            Onaylayarak(() => Tikla(Alan<Button>(form, "btnTaslakSil")));

            Assert.DoesNotContain(taslaklar.Rows.Cast<DataGridViewRow>(), x => x.Cells["eFaturaNo"].Value.ToString() == ettn);
            // Queried by the id Gonder returned, so an empty result means the local row is gone.
            Assert.Empty(VeriServisleri.goster<int>("select ID from FATURA where ID = ?id?", new { id }));
        }

        /// <summary>
        /// One queued invoice must make the home-page pending counter read exactly 1.
        /// </summary>
        [Fact]
        public void EFaturaEkraniAcilinca_AnaSayfaSayilariDolar()
        {
            // The constructor removed all other e-documents, so this one non-draft invoice is the
            // only one pending.
            Gonder("SATIŞ FATURASI", KayitliVkn, false);
            var form = EFaturaAc();
            Assert.Equal("Giden Onay Bekleyen : 1", Alan<Label>(form, "lblAnaGidenOnayBekleyen").Text);
        }

        /// <summary>
        /// Both answers come from the integrator's taxpayer list written in the constructor, which
        /// holds only KayitliVkn.
        /// </summary>
        [Fact]
        public void MukellefSorgusu_EntegratorunListesindenCevaplanir()
        {
            var form = EFaturaAc();
            var vkn = Alan<TextBox>(form, "txtVKN");
            var sonuc = Alan<Label>(form, "lblMukellefKontrolu");
            vkn.Text = KayitliVkn;
            // Each click reads the text box at that moment, so the second query uses KayitsizVkn
            // and must give the not-registered text.
            Tikla(Alan<Button>(form, "btnMukellefSorgula"));
            Assert.Equal("Girdiğiniz VKN kayıtlı mükelleftir.", sonuc.Text);
            vkn.Text = KayitsizVkn;
            Tikla(Alan<Button>(form, "btnMukellefSorgula"));
            Assert.Equal("Girdiğiniz VKN kayıtlı mükellef değildir.", sonuc.Text);
        }

        /// <summary>
        /// A queued invoice must show in the outgoing list with its local status. Its log button
        /// must show the integrator's queue message.
        /// </summary>
        [Fact]
        public void GidenFaturaListelenirVeLoguEntegratordenGelir()
        {
            var (ettn, _) = Gonder("SATIŞ FATURASI", KayitliVkn, false);
            var form = EFaturaAc();
            // Loading the outgoing list must not raise any message box.
            Assert.Empty(Ortam.Mesajlar(() => Alan<ToolStripMenuItem>(form, "faturaListesiToolStripMenuItem").PerformClick()));
            var giden = Alan<DataGridView>(form, "dgvGidenFaturalar");
            var satir = giden.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == ettn);
            // Gonder stored Kuyrukta for a non-draft, and the grid shows that local status.
            Assert.Equal("Kuyrukta", satir.Cells["eFaturaDurum"].Value);

            Ortam.Mesajlar(() => giden.CurrentCell = satir.Cells["EVRAK_NO"]);
            var mesajlar = Onaylayarak(() => Tikla(Alan<Button>(form, "btnGidenLogKayitlari")));
            // Only a phrase of the integrator's log text is checked, since the collected message
            // holds more than the log.
            Assert.Contains(mesajlar, x => x.Contains("kuyruğuna alındı"));
        }

        /// <summary>
        /// Two despatches, one to the registered number and one to the unregistered one. A single
        /// status check must mark them Onaylandı and Hata.
        /// </summary>
        [Fact]
        public void IrsaliyeDurumSorgusu_OnaylananiVeHatayaDuseniYazar()
        {
            var (onaylanacak, _) = Gonder("SATIŞ İRSALİYESİ", KayitliVkn, false);
            var (hatali, hataliId) = Gonder("SATIŞ İRSALİYESİ", KayitsizVkn, false);
            var form = new EIrsaliyefrm();
            Ortam.Mesajlar(() => form.Show());

            // One click checks every outgoing despatch. Both results are read back from FATURA by
            // number, not from the grid.
            Ortam.Mesajlar(() => Tikla(Alan<Button>(form, "btnGidenIrsaliyeDurumKontrol")));

            Assert.Equal("Onaylandı", VeriServisleri.IstenilenBilgiVer("FATURA", "eFaturaNo", "eFaturaDurum", onaylanacak, " = "));
            Assert.Equal("Hata", VeriServisleri.IstenilenBilgiVer("FATURA", "eFaturaNo", "eFaturaDurum", hatali, " = "));
        }

        /// <summary>
        /// Printing an outgoing despatch must write the integrator's PDF to disk.
        /// </summary>
        [Fact]
        public void GidenIrsaliyeYazdir_EntegratordenPdfiniGeciciKlasoreYazar()
        {
            var (ettn, _) = Gonder("SATIŞ İRSALİYESİ", KayitliVkn, false);
            var form = new EIrsaliyefrm();
            Ortam.Mesajlar(() => form.Show());
            var giden = Alan<DataGridView>(form, "dgvGidenIrsaliyeler");
            // The print button acts on the current row, so the despatch's EVRAK_NO cell is made
            // current first.
            Ortam.Mesajlar(() => giden.CurrentCell = giden.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == ettn).Cells["EVRAK_NO"]);

            // Opening the PDF in a viewer fails here (no viewer on this machine): only the file is checked.
            Onaylayarak(() => Tikla(Alan<Button>(form, "btnGidenYazdir")));

            // The file sits in a fixed folder under the temp path, named after the ETTN. The
            // integrator's PDF carries an "ETTN: " line, which is checked.
            Assert.Contains("ETTN: " + ettn, File.ReadAllText(Path.Combine(Path.GetTempPath(), "ElnovanEFatura", ettn + ".pdf")));
        }

        /// <summary>
        /// The acceptance form must record the accepted quantity and work out the rest as not
        /// accepted.
        /// </summary>
        [Fact]
        public void IrsaliyeKabulFormu_KabulEdilmeyeniGonderilendenKalanOlarakYazar()
        {
            // One line with 10 sent. The test accepts 7, so 3 is expected as not accepted.
            var onay = new EIrsaliyeOnayRed { eIrsaliyeNo = "X", Evrak_No = "TED1", Satirlar = new[] { new EIrsaliyeOnayRedSatir { SatirId = "1", UrunAdi = "Vida", Birim = "C62", GonderilenMiktar = 10 } } };
            using (var form = new EIrsaliyeOnaylafrm(onay))
            {
                form.Show();
                var dgv = Alan<DataGridView>(form, "dgvSatirlar");
                // Setting Value from code raises no CellEndEdit. The handler is invoked by
                // reflection with column 4, row 0, so the form reacts as it would to a user edit.
                dgv.Rows[0].Cells["KabulEdilenMiktar"].Value = 7m;
                form.GetType().GetMethod("dgvSatirlar_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { dgv, new DataGridViewCellEventArgs(4, 0) });
                Tikla(Alan<Button>(form, "btnTamam"));
                // Tamam must close the form with OK.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Worked case: 10 sent minus 7 accepted leaves 3. Both are read from the same onay
            // object given to the form, so the form writes its results back into it.
            Assert.Equal(7m, onay.Satirlar[0].KabulEdilenMiktar);
            Assert.Equal(3m, onay.Satirlar[0].KabulEdilmeyenMiktar);
        }
    
        /// <summary>With the E-Fatura screen open, sells one new product to a registered taxpayer as an e-invoice through the sales screen (eFaturaAktif and tr-TR set by the caller).</summary>
        static (EFaturafrm form, string ek, List<string> mesajlar) EFaturaOlarakSat(string vkn = KayitliVkn)
        {
            // Eight hex characters from a new GUID give a fresh suffix for each call. The stock
            // code, barcode and invoice number then never collide with rows from earlier calls or
            // runs.
            string ek = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Code, name and barcode all get the same value, so the barcode lookup below finds
            // this product. It sells at 100 with 18 percent VAT on top.
            VeriServisleri.calistir("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, oiv_oran, oiv_dahil, grup, subeAdi) values (?b?, ?b?, ?b?, 'Adet', 50, 100, 18, 'Kdv Haric', 0, 'Ötv Haric', 0, 'Öiv Haric', 'Genel', 'Merkez')", new { b = "E" + ek });
            // The insert returns the new customer id, which later fills the sales screen.
            int cari = (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, yetkili, vergi_no, vergi_dairesi, fatura_il, fatura_ilce, fatura_adres, subeAdi) values ('Alıcı A.Ş.', 'Ali Veli', ?vkn?, 'Merkez VD', 'Ankara', 'Çankaya', 'Adres', 'Merkez')", new { vkn });
            // The E-Fatura screen is opened before the sale, so its drafts grid is there to show
            // the new draft.
            var form = EFaturaAc();
            Ortam.Goster(new Faturafrm());
            SatisYapfrm frm = null;
            Ortam.Mesajlar(() => frm = Faturafrm.YeniFaturaAc("SATIŞ FATURASI"));
            // Copies the new customer's fields, including vergi_no, into the sales screen. An
            // empty vergi_no makes the save refuse the e-invoice, as VergiNumarasiBosEBelge
            // checks.
            SatisYapCariArafrm.SatisYapfrmCariDoldur(frm, cari);
            frm.txtFaturaNo.Text = "EF" + ek;
            frm.txtBarkod.Text = "E" + ek;
            // Enter in the barcode box adds the product line. The handler is private, so it is
            // called by reflection.
            typeof(SatisYapfrm).GetMethod("txtBarkod_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm.txtBarkod, new KeyEventArgs(Keys.Enter) });
            frm.chbEFaturaOlarakIsle.Checked = true;
            // Saving may show several message boxes. All are answered with the first button, and
            // their texts are returned for the caller's assertions.
            return (form, ek, Onaylayarak(() => frm.btnSatisKaydet.PerformClick()));
        }

        /// <summary>Runs the action in tr-TR with e-invoicing switched on, as the sales screen needs for e-invoices.</summary>
        static void EFaturaAktifken(Action islem)
        {
            // The culture is set and not restored, so later tests on this thread also run in
            // tr-TR.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            // The previous eFaturaAktif value is put back in the finally, even when an assertion
            // inside fails.
            bool aktif = Properties.Settings.Default.eFaturaAktif;
            Properties.Settings.Default.eFaturaAktif = true;
            try { islem(); }
            finally { Properties.Settings.Default.eFaturaAktif = aktif; }
        }

        /// <summary>
        /// A sale saved as an e-invoice must reach the integrator as a draft and show in the open
        /// E-Fatura screen's drafts grid.
        /// </summary>
        [Fact]
        public void EFaturaOlarakKaydedilenSatis_EFaturaEkraniAcikkenTaslakOlarakEntegratoreGider()
        {
            EFaturaAktifken(() =>
            {
                var (form, ek, mesajlar) = EFaturaOlarakSat();
                var satir = VeriServisleri.gosterTablo("select eFaturaNo, eFaturaDurum, eFaturaSenaryo from FATURA where EVRAK_NO = ?no?", new { no = "EF" + ek });
                // Exactly one row must exist for the new invoice number. Otherwise the collected
                // messages explain why the save failed.
                Assert.True(satir.Rows.Count == 1, string.Join(" | ", mesajlar));
                Assert.Equal("Taslak", satir.Rows[0]["eFaturaDurum"]);
                Assert.Equal("E-Fatura", satir.Rows[0]["eFaturaSenaryo"]);
                string ettn = satir.Rows[0]["eFaturaNo"].ToString();
                Assert.Contains(Alan<DataGridView>(form, "dgvTaslaklar").Rows.Cast<DataGridViewRow>(), x => x.Cells["eFaturaNo"].Value.ToString() == ettn);
                // Fetching the draft's XML from the integrator shows the sale was really sent, not
                // only stored locally.
                Assert.True(EFaturafrm.CreateElnovanApiClient().eFaturaYazdir(ettn, EFaturaApiWS.SenaryoEnum.TEMELFATURA, EFaturaApiWS.GidenGelenEnum.Giden, EFaturaApiWS.DosyaTuruEnum.Xml, true).basariliMi);
                var belge = entegrator.Belgeler.Single(x => x.Ettn == ettn);
                // The integrator must have stored the document with scenario TEMELFATURA and type
                // SATIS.
                Assert.Equal(("TEMELFATURA", "SATIS"), (belge.Senaryo, belge.Tip));
            });
        }

        [Fact]
        public void VergiNumarasiBosEBelge_KaydedilmezSebebiSoylenir()
        {
            EFaturaAktifken(() =>
            {
                // An empty tax number must block the save with the ten-digit message and leave no
                // FATURA row.
                var (_, ek, mesajlar) = EFaturaOlarakSat("");
                Assert.Contains(mesajlar, x => x.Contains("Efatura işlemlerinde vergi numarası en az 10 hane olmalıdır."));
                Assert.Empty(VeriServisleri.goster<int>("select ID from FATURA where EVRAK_NO = ?no?", new { no = "EF" + ek }));
            });
        }

        /// <summary>
        /// Rejecting an incoming despatch must mark it Declined at the integrator and Reddedildi in
        /// the grid, with no later approval pending.
        /// </summary>
        [Fact]
        public void GelenIrsaliyeReddedilince_EntegratordeTamamenReddedilirOnayBeklemez()
        {
            var form = new EIrsaliyefrm();
            Ortam.Mesajlar(() => form.Show());
            // The search loads the incoming despatches that the integrator serves from its seed
            // file.
            Ortam.Mesajlar(() => Tikla(Alan<Button>(form, "btnGelenAra")));
            var gelen = Alan<DataGridView>(form, "dgvGelenIrsaliyeler");
            gelen.CurrentCell = gelen.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["DespatchId"].Value.ToString() == "GELEN-ETTN-2").Cells["DespatchId"];

            Onaylayarak(() => Tikla(Alan<Button>(form, "btnGelenReddet")));

            Assert.Equal("Declined", entegrator.Belgeler.Single(x => x.Ettn == "GELEN-ETTN-2").Durum);
            // InvoidceStatusName is the grid's own column name and must be used as written.
            Assert.Equal("Reddedildi", gelen.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["DespatchId"].Value.ToString() == "GELEN-ETTN-2").Cells["InvoidceStatusName"].Value);
        }

        [Fact]
        public void TamamenKabulEdilenGelenIrsaliye_AlisIrsaliyesiOlarakKaydedilir()
        {
            // The despatch path is used without EFaturaAktifken, so tr-TR is set directly.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            // Removes any row with the supplier's despatch number, so the new purchase despatch is
            // the only one.
            VeriServisleri.calistir("delete from FATURA where EVRAK_NO = 'TED2026000000001'", "", false, true);
            // GELEN-ETTN-1's detail comes from the seed file. Its two lines carry 10 and 5.
            var irsaliye = new EIrsaliyefrm().CreateElnovanApiClient().gelenGidenIrsaliyelerDetay("GELEN-ETTN-1", GidenGelenEnum.GelenFatura).Tveri[0];
            // Every line is accepted in full: the accepted quantity equals the delivered quantity.
            var onay = new EIrsaliyeOnayRed
            {
                eIrsaliyeNo = "GELEN-ETTN-1", Evrak_No = irsaliye.ID.Value,
                Satirlar = irsaliye.DespatchLine.Select(x => new EIrsaliyeOnayRedSatir { SatirId = x.ID.Value, UrunAdi = x.Item.Name.Value, Birim = x.DeliveredQuantity.unitCode, GonderilenMiktar = x.DeliveredQuantity.Value, KabulEdilenMiktar = x.DeliveredQuantity.Value }).ToArray()
            };
            Ortam.Goster(new Faturafrm());
            // The purchase despatch form opens modally: save it as a user would once it is shown.
            var zamanlayici = new Timer { Interval = 100 };
            // Waits until the sales screen is visible and no message box is open, then saves once.
            // The timer is stopped first so a later tick cannot save again.
            zamanlayici.Tick += (s, e) =>
            {
                var frm = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                if (frm != null && frm.Visible && Application.OpenForms.Cast<Form>().All(x => x.GetType().Name != "MessageBoxForm"))
                {
                    zamanlayici.Stop();
                    frm.btnSatisKaydet.PerformClick();
                    if (!frm.IsDisposed) frm.Close();
                }
            };
            zamanlayici.Start();
            // The call blocks while the modal screen is open. Both timers run during it: this one
            // saves the screen and Onaylayarak's answers the boxes.
            var mesajlar = Onaylayarak(() => Faturafrm.IrsaliyeSatisYapDoldur(irsaliye, onay));
            zamanlayici.Dispose();

            // Faturafrm.sonfaturaid identifies the row the save just wrote.
            var fatura = VeriServisleri.gosterTablo("select ID, FATURA_TURU from FATURA where ID = ?id?", new { id = Faturafrm.sonfaturaid });
            Assert.True(fatura.Rows.Count == 1, string.Join(" | ", mesajlar));
            Assert.Equal("ALIŞ İRSALİYESİ", fatura.Rows[0]["FATURA_TURU"]);
            // Line quantities follow FAT_ISL insert order: 10 then 5, as in the despatch.
            Assert.Equal(new[] { 10m, 5m }, VeriServisleri.goster<decimal>("select MIKTAR from FAT_ISL where FAT_ID = ?id? order by ID", new { id = Faturafrm.sonfaturaid }).ToArray());
            // The supplier's tax number must end up on exactly one customer card.
            Assert.Single(VeriServisleri.goster<int>("select id from cari_kart where vergi_no = '3333333333'", new { }));
        }

        /// <summary>
        /// The status check must show the integrator's log in a message but leave the local
        /// Kuyrukta status unchanged.
        /// </summary>
        [Fact]
        public void GidenDurumKontrolu_EntegratordekiDurumuGosterirFaturaDurumunuDegistirmez()
        {
            var (ettn, id) = Gonder("SATIŞ FATURASI", KayitliVkn, false);
            var form = EFaturaAc();
            Ortam.Mesajlar(() => Alan<ToolStripMenuItem>(form, "faturaListesiToolStripMenuItem").PerformClick());
            var giden = Alan<DataGridView>(form, "dgvGidenFaturalar");
            Ortam.Mesajlar(() => giden.CurrentCell = giden.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == ettn).Cells["EVRAK_NO"]);

            // The button acts on the current row chosen just above.
            var mesajlar = Onaylayarak(() => Tikla(Alan<Button>(form, "btnGidenFaturaDurumKontrol")));

            Assert.Contains(mesajlar, x => x.Contains("kuyruğuna alındı"));
            // Reads the status by the row's id, so a changed eFaturaNo could not hide a status
            // change.
            Assert.Equal("Kuyrukta", VeriServisleri.IstenilenBilgiVer("FATURA", "ID", "eFaturaDurum", id.ToString(), " = "));
        }

        /// <summary>
        /// Printing a draft must write its PDF without any message box and leave the screen's tab
        /// control enabled.
        /// </summary>
        [Fact]
        public void TaslakYazdir_EntegratordenTaslaginPdfiniGeciciKlasoreYazar()
        {
            var (ettn, _) = Gonder("SATIŞ FATURASI", KayitliVkn, true);
            var form = EFaturaAc();
            var taslaklar = Alan<DataGridView>(form, "dgvTaslaklar");
            Ortam.Mesajlar(() => taslaklar.CurrentCell = taslaklar.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == ettn).Cells["EVRAK_NO"]);

            Assert.Empty(Onaylayarak(() => Tikla(Alan<Button>(form, "btnTaslakYazdir"))));

            // Same temp folder and file name as the despatch print, keyed by the draft's ETTN.
            var pdf = Path.Combine(Path.GetTempPath(), "ElnovanEFatura", ettn + ".pdf");
            Assert.Contains("ETTN: " + ettn, File.ReadAllText(pdf));
            Assert.True(Alan<TabControl>(form, "tbcEfatura").Enabled);
        }

        /// <summary>
        /// A draft made by the sales screen is opened again, saved as a real invoice, and must get
        /// a new number and Kuyrukta status.
        /// </summary>
        [Fact]
        public void DuzenlenenTaslakKaydedilince_AsilFaturaOlarakGiderVeGidenlerdeNumarasiVeDurumuyla()
        {
            EFaturaAktifken(() =>
            {
                var (form, ek, _) = EFaturaOlarakSat();
                string taslakEttn = VeriServisleri.IstenilenBilgiVer("FATURA", "EVRAK_NO", "eFaturaNo", "EF" + ek, " = ");
                var taslaklar = Alan<DataGridView>(form, "dgvTaslaklar");
                Ortam.Mesajlar(() => taslaklar.CurrentCell = taslaklar.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == taslakEttn).Cells["EVRAK_NO"]);
                // The button opens the sales screen for the selected draft. Onaylayarak answers
                // any box shown on the way.
                Onaylayarak(() => Tikla(Alan<Button>(form, "btnTaslakFaturalandir")));
                // The reopened screen is found by name among the open forms, and its invoice
                // number must be the draft's.
                var frm = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                Assert.Equal("EF" + ek, frm.txtFaturaNo.Text);
                // The checkbox is ticked again before saving, not trusted to carry over from the
                // draft.
                frm.chbEFaturaOlarakIsle.Checked = true;

                var mesajlar = Onaylayarak(() => frm.btnSatisKaydet.PerformClick());

                var satir = VeriServisleri.gosterTablo("select eFaturaNo, eFaturaDurum from FATURA where EVRAK_NO = ?no?", new { no = "EF" + ek });
                Assert.True(satir.Rows.Count == 1, string.Join(" | ", mesajlar));
                Assert.Equal("Kuyrukta", satir.Rows[0]["eFaturaDurum"]);
                string ettn = satir.Rows[0]["eFaturaNo"].ToString();
                // The real invoice gets a number other than the draft's, and the draft must be
                // gone from the drafts grid.
                Assert.NotEqual(taslakEttn, ettn);
                Assert.DoesNotContain(taslaklar.Rows.Cast<DataGridViewRow>(), x => x.Cells["eFaturaNo"].Value.ToString() == taslakEttn);
                // The outgoing list is reloaded so the new invoice appears in the grid with its
                // status.
                Ortam.Mesajlar(() => Alan<ToolStripMenuItem>(form, "faturaListesiToolStripMenuItem").PerformClick());
                var giden = Alan<DataGridView>(form, "dgvGidenFaturalar").Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == ettn);
                Assert.Equal("Kuyrukta", giden.Cells["eFaturaDurum"].Value);
            });
        }

        /// <summary>Opens the outgoing list with the given invoice as the current row.</summary>
        static (EFaturafrm form, DataGridView giden) GidenSec(string ettn)
        {
            var form = EFaturaAc();
            Ortam.Mesajlar(() => Alan<ToolStripMenuItem>(form, "faturaListesiToolStripMenuItem").PerformClick());
            var giden = Alan<DataGridView>(form, "dgvGidenFaturalar");
            // Single fails if the ETTN is missing from the grid or appears twice.
            Ortam.Mesajlar(() => giden.CurrentCell = giden.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["eFaturaNo"].Value.ToString() == ettn).Cells["EVRAK_NO"]);
            return (form, giden);
        }

        /// <summary>
        /// Mailing an outgoing invoice must send its PDF to the row's address through the local
        /// catcher and flag the row as sent.
        /// </summary>
        [Fact]
        public void GidenFaturaMaille_PdfEkiyleGiderVeGonderildiIsaretlenir()
        {
            // Points mail at the local SMTP catcher started in the constructor. These settings are
            // not restored afterwards.
            Properties.Settings.Default["EpostaSunucu"] = "127.0.0.1";
            Properties.Settings.Default["EpostaPort"] = 2525;
            var (ettn, id) = Gonder("SATIŞ FATURASI", KayitliVkn, false);
            // Gives the row a recipient address for the mail to go to.
            VeriServisleri.calistir("update FATURA set CARI_MAIL = 'alici@alici.example' where ID = ?id?", new { id });
            var (form, _) = GidenSec(ettn);

            var mesajlar = Onaylayarak(() => Tikla(Alan<Button>(form, "btnGidenEmailGonder")));

            // eFaturaMailGonderildiMi must be 1 after the send.
            Assert.Equal(1, VeriServisleri.goster<int>("select eFaturaMailGonderildiMi from FATURA where ID = ?id?", new { id }).Single());
            // Picks the captured mails whose text names this ETTN's PDF. Exactly one must match,
            // or the messages list explains the failure.
            var posta = Directory.GetFiles(Path.Combine(Dizin, "posta"), "*.eml").Select(File.ReadAllText).Where(x => x.Contains(ettn + ".pdf")).ToList();
            Assert.True(posta.Count == 1, string.Join(" | ", mesajlar));
            // The captured mail must carry the row's address in its X-Kime line.
            Assert.Contains("X-Kime: <alici@alici.example>", posta[0]);
        }

        /// <summary>
        /// Resending a failed invoice must get a new number with Kuyrukta status, and the
        /// integrator must serve a PDF for that number.
        /// </summary>
        [Fact]
        public void HataliGidenFaturaTekrarGonderilince_EntegratordenYeniNumaraVeKuyruktaDurumuAlir()
        {
            var (ettn, id) = Gonder("SATIŞ FATURASI", KayitsizVkn, false);
            // Sent to the unregistered number and set to Hata by hand, so the resend menu item
            // applies to it.
            VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Hata' where ID = ?id?", new { id });
            var (form, _) = GidenSec(ettn);

            var mesajlar = Onaylayarak(() => Alan<ToolStripMenuItem>(form, "tekrarGönderToolStripMenuItem").PerformClick());

            Assert.Contains(mesajlar, x => x.Contains("yeniden kuyruğa alındı"));
            var satir = VeriServisleri.gosterTablo("select eFaturaNo, eFaturaDurum from FATURA where ID = ?id?", new { id });
            Assert.Equal("Kuyrukta", satir.Rows[0]["eFaturaDurum"]);
            // The row keeps its id but must carry a number different from the first send's.
            Assert.NotEqual(ettn, satir.Rows[0]["eFaturaNo"]);
            // The integrator must produce a PDF for the new number.
            Assert.True(EFaturafrm.CreateElnovanApiClient().eFaturaYazdir(satir.Rows[0]["eFaturaNo"].ToString(), EFaturaApiWS.SenaryoEnum.TEMELFATURA, EFaturaApiWS.GidenGelenEnum.Giden, EFaturaApiWS.DosyaTuruEnum.Pdf, false).basariliMi);
        }

        /// <summary>
        /// Copying to a new number must mark the old invoice Hata and open the sales screen with no
        /// number and the old customer's title.
        /// </summary>
        [Fact]
        public void GidenFaturaYeniNumarayaKopyalaninca_HataOlurVeNumarasizSatisEkranindaAcilir()
        {
            var (ettn, id) = Gonder("SATIŞ FATURASI", KayitsizVkn, false);
            Ortam.Goster(new Faturafrm());
            var (form, giden) = GidenSec(ettn);

            var mesajlar = Onaylayarak(() => Alan<ToolStripMenuItem>(form, "yeniIDİleTaslakaKopyalamaToolStripMenuItem").PerformClick());

            Assert.Equal("Hata", VeriServisleri.IstenilenBilgiVer("FATURA", "ID", "eFaturaDurum", id.ToString(), " = "));
            var frm = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            // An empty number means the copy waits for a new number to be given when saved.
            Assert.Equal("", frm.txtFaturaNo.Text);
            Assert.Equal("Alıcı", frm.txtUnvan.Text);
            // The old number must be gone from the outgoing grid.
            Assert.True(giden.Rows.Cast<DataGridViewRow>().All(x => x.Cells["eFaturaNo"].Value.ToString() != ettn), string.Join(" | ", mesajlar));
        }

        /// <summary>
        /// Downloading XML and PDF must write both files, named after the ETTN, into the folder the
        /// save dialog offers.
        /// </summary>
        [Fact]
        public void GidenFaturaXmlVePdfIndirilince_SecilenKlasoreYazilir()
        {
            var (ettn, _) = Gonder("SATIŞ FATURASI", KayitliVkn, false);
            string klasor = Path.Combine(Dizin, "masaustu");
            Directory.CreateDirectory(klasor);
            // On this platform the desktop folder is read from XDG_DESKTOP_DIR. Pointing it at a
            // folder under Dizin makes that the dialog's preset folder, which Onaylayarak accepts.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", klasor);
            var (form, _) = GidenSec(ettn);

            // Both downloads must finish without any message box.
            Assert.Empty(Onaylayarak(() => Tikla(Alan<Button>(form, "btnGidenXmlIndir"))));
            Assert.Empty(Onaylayarak(() => Tikla(Alan<Button>(form, "btnGidenPDFIndir"))));

            // The XML must contain the ETTN, and the PDF must carry its "ETTN: " line.
            Assert.Contains(ettn, File.ReadAllText(Path.Combine(klasor, ettn + ".xml")));
            Assert.Contains("ETTN: " + ettn, File.ReadAllText(Path.Combine(klasor, ettn + ".pdf")));
        }
    }
}
