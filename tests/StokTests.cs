/*
 * Drives the stock card screen through its buttons, with reflection for private fields and
 * handlers, and checks the results in the database. It covers creating, editing, searching,
 * deleting, stock in and out, warehouse transfer, custom code labels, scale and XML exports,
 * pictures, lots and per-branch balances. xunit builds a new instance for each test. The
 * constructor removes earlier 'Test %' stock and opens a fresh form, and Dispose closes every
 * form. YeniStok creates records through the UI, and Onayla answers the dialogs those actions
 * raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    [Collection("Program")]
    public class StokTests : IDisposable
    {
        readonly StokKartlarifrm frm;

        /// <summary>
        /// Movements go first because their delete finds stock ids through the stock rows that the
        /// next statement removes.
        /// </summary>
        public StokTests()
        {
            FormBaglami();
            Ortam.GirisYap();
            VeriServisleri.calistir("delete from stok_isl where stok_id in (select id from stok where ad like 'Test %')", "", false, false);
            VeriServisleri.calistir("delete from stok where ad like 'Test %'", "", false, false);
            frm = new StokKartlarifrm();
            // Opening the form must show no messages.
            Assert.Empty(Ortam.Mesajlar(() => Ortam.Goster(frm)));
        }

        public void Dispose()
        {
            Ortam.FormlariKapat();
        }

        /// <summary>The stock picture loads asynchronously (PictureBox.ImageLocation); its completion must go to the form's message loop, not to xunit's context.</summary>
        static void FormBaglami() => System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

        /// <summary>
        /// Reads an instance field, public or private, by name from the object's runtime type. A
        /// missing name makes GetField return null, and the call then throws.
        /// </summary>
        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);

        /// <summary>
        /// Invokes an instance method by name. The arguments must match its parameter list in
        /// order.
        /// </summary>
        static void Cagir(object nesne, string ad, params object[] argumanlar) => nesne.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(nesne, argumanlar);

        /// <summary>Runs the action and answers OK to every message box (and input box) it opens; returns their texts.</summary>
        static List<string> Onayla(Action islem, string giris = null)
        {
            var mesajlar = new List<string>();
            // This Timer is the Forms timer, since System.Windows.Forms is imported and
            // System.Threading is not. It ticks on the UI thread while modal dialogs pump
            // messages.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    // An input box gets the caller's giris text before it is accepted.
                    if (form is MesajKutusu kutu)
                        kutu.txtOut.Text = giris;
                    // Dialog forms that keep a folder or file dialog in a private owner field get
                    // giris as the selected path.
                    var sahip = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                    if (sahip is FolderBrowserDialog klasor)
                        klasor.SelectedPath = giris;
                    else if (sahip is FileDialog dosya)
                        dosya.FileName = giris;
                    // Records the title plus the values of all private string fields. The callers
                    // search this text for the expected message.
                    mesajlar.Add(form.Text + ": " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(form))));
                    // Setting DialogResult closes the modal form, which returns OK to its caller.
                    form.DialogResult = DialogResult.OK;
                }
            };
            zamanlayici.Start();
            try { islem(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return mesajlar;
        }

        /// <summary>
        /// Creates a stock item through the form and returns its id by name lookup. Single relies
        /// on the constructor's cleanup keeping 'Test ' names unique.
        /// </summary>
        int YeniStok(string ad, string barkod, string acilis)
        {
            frm.btnYeniStok.btn.PerformClick();
            frm.txtBarkod.Text = barkod;
            frm.txtStokAdi.Text = ad;
            // Formatted with the current culture, for example "12,50" under tr-TR. The stored
            // s_fiyat is checked as 12.5.
            frm.txtSatis.Text = 12.5.ToString("N");
            frm.txtStokAcilisBakiyesi.Text = acilis;
            Ortam.Mesajlar(() => frm.btnStokKaydet.btn.PerformClick());
            return VeriServisleri.goster<int>("select id from stok where ad = ?ad?", new { ad }).Single();
        }

        [Fact]
        public void YeniStokAcilisBakiyesiyleKaydedilirBosAdReddedilir()
        {
            FormBaglami();
            frm.btnYeniStok.btn.PerformClick();
            // A name of only whitespace must be rejected as empty.
            frm.txtStokAdi.Text = " ";
            var mesajlar = Ortam.Mesajlar(() => frm.btnStokKaydet.btn.PerformClick());
            Assert.Contains(mesajlar, x => x.Contains("Stok adı boş"));
            frm.btnStokVazgec.btn.PerformClick();

            int id = YeniStok("Test Elma", "2700001", "5");
            Assert.Equal(12.5, VeriServisleri.goster<double>("select s_fiyat from stok where id = ?id?", new { id }).Single());
            // The opening balance is stored as a GİRİŞ movement whose adet is the text "5".
            Assert.Equal("5", VeriServisleri.goster<string>("select adet from stok_isl where stok_id = ?id? and tur = 'GİRİŞ'", new { id }).Single());
            // Saving selects the new record in the static stok_id.
            Assert.Equal(id, VeriServisleri.stok_id);
            Assert.Equal("5", Alan<Label>(frm, "lblKalan").Text);
            Assert.Equal("5", Alan<DataGridView>(frm, "dgvSubeBakiyeSorgula").Rows[0].Cells["bakiye"].Value.ToString());
            Assert.True(frm.dgvStoklar.Enabled);
        }

        [Fact]
        public void StokDuzenlenir()
        {
            FormBaglami();
            int id = YeniStok("Test Armut", "", "0");
            frm.btnStokDüzenle.btn.PerformClick();
            frm.txtStokAdi.Text = "Test Armut Deveci";
            Assert.Empty(Ortam.Mesajlar(() => frm.btnStokKaydet.btn.PerformClick()));
            Assert.Equal("Test Armut Deveci", VeriServisleri.goster<string>("select ad from stok where id = ?id?", new { id }).Single());
            Assert.Equal(id, VeriServisleri.stok_id);
        }

        [Fact]
        public void AdaVeBarkodaGoreAranir()
        {
            FormBaglami();
            int id = YeniStok("Test Muşmula", "2799991", "0");
            YeniStok("Test Kayısı", "2799992", "0");
            // Matches only the first item's barcode 2799991, not 2799992.
            Alan<TextBox>(frm, "txtBasitArama").Text = "799991";
            Assert.Empty(Ortam.Mesajlar(() => frm.dgvStokArama(true)));
            Assert.Equal(1, frm.dgvStoklar.Rows.Count);
            Assert.Equal(id, VeriServisleri.stok_id);

            // Column filters on name and on a zero balance must also leave just Muşmula.
            frm.dgvStoklar.GetAramaKutusu("ad").Text = "Muşmula";
            frm.dgvStoklar.GetAramaKutusu("Bakiye").Text = "0";
            Assert.Empty(Ortam.Mesajlar(() => frm.dgvStokArama(false)));
            Assert.Equal(1, frm.dgvStoklar.Rows.Count);
        }

        [Fact]
        public void StokSilinirFaturadaKullanilanSilinmez()
        {
            FormBaglami();
            int id = YeniStok("Test Kiraz", "", "2");
            Onayla(() => frm.btnStoksil.btn.PerformClick());
            Assert.Equal(0, VeriServisleri.goster<int>("select count(*) from stok where id = ?id?", new { id }).Single());
            Assert.Equal(0, VeriServisleri.goster<int>("select count(*) from stok_isl where stok_id = ?id?", new { id }).Single());

            id = YeniStok("Test Vişne", "", "0");
            // A ÇIKIŞ movement with invoice id 7 marks the stock as used on an invoice, so the
            // delete below must be refused.
            VeriServisleri.calistir("insert into stok_isl(stok_id,tur,adet,fat_id,subeAdi) values(?id?,'ÇIKIŞ','1',7,'Merkez')", new { id });
            var mesajlar = Onayla(() => frm.btnStoksil.btn.PerformClick());
            Assert.Contains(mesajlar, x => x.Contains("Faturada kullanılan"));
            Assert.Equal(1, VeriServisleri.goster<int>("select count(*) from stok where id = ?id?", new { id }).Single());
        }

        [Fact]
        public void GirisVeCikisBakiyeyiDegistirirFaturaHareketiSilinmez()
        {
            FormBaglami();
            YeniStok("Test Erik", "", "10");
            // The balance is 10 opening + 4 in − 2,5 out = 11,5.
            foreach (var (dugme, miktar) in new[] { (frm.btnStokGirisi, "4"), (frm.btnStokCikisi, "2,5") })
            {
                dugme.PerformClick();
                var islem = (StokKartIslemlerifrm)Application.OpenForms["StokKartIslemlerifrm"];
                islem.txtMiktar.Text = miktar;
                Ortam.Mesajlar(() => islem.btnKaydet.PerformClick());
            }
            // Replacing '.' with ',' keeps the check independent of the decimal separator.
            Assert.Equal("11,5", Alan<Label>(frm, "lblKalan").Text.Replace('.', ','));

            // Marks the selected movement as belonging to invoice 7, so deleting it is refused.
            VeriServisleri.stok_isl_fatId = "7";
            var mesajlar = Onayla(() => frm.btnIslemSil.PerformClick());
            Assert.Contains(mesajlar, x => x.Contains("Fatura işlemi"));

            frm.dgvStokIslem.CurrentCell = frm.dgvStokIslem.Rows[0].Cells["adet"];
            // RowEnter loads the first movement's ids into the statics that the delete button
            // reads.
            Cagir(frm, "dgvStokIslem_RowEnter", frm.dgvStokIslem, new DataGridViewCellEventArgs(0, 0));
            int islemId = VeriServisleri.stok_isl_id;
            Onayla(() => frm.btnIslemSil.PerformClick());
            Assert.Equal(0, VeriServisleri.goster<int>("select count(*) from stok_isl where id = ?islemId?", new { islemId }).Single());
        }

        [Fact]
        public void DepolarArasiAktarimCiftSatirYazarVeBirlikteSilinir()
        {
            FormBaglami();
            int id = YeniStok("Test Ayva", "", "6");
            // Inserts the target warehouse only if it is missing, so repeated runs leave one row.
            VeriServisleri.calistir("insert into stok_depo(depo,subeAdi) select 'Yan Depo','Merkez' from dual where not exists (select 1 from stok_depo where depo = 'Yan Depo')", "", false, false);
            // "Hepsi" sums all warehouses, so a transfer leaves the shown total at 6.
            frm.cbDepo.Text = "Hepsi";
            var aktar = new StokDepoAktarmafrm();
            Ortam.Goster(aktar);
            aktar.cbHedefDepo.Text = "Yan Depo";
            aktar.txtMiktar.Text = "2";
            Ortam.Mesajlar(() => aktar.btnAktar.PerformClick());
            var satirlar = VeriServisleri.goster<string>("select satirkodu from stok_isl where stok_id = ?id? and satirkodu <> ''", new { id }).ToList();
            // The check passes only when both rows share one code. Differing codes make the
            // expected 2 meet 0.
            Assert.Equal(2, satirlar.Distinct().Count() == 1 ? satirlar.Count : 0);
            Assert.Equal("6", Alan<Label>(frm, "lblKalan").Text);

            VeriServisleri.stok_isl_fatId = "0";
            // Deleting by the shared code with invoice id 0 must remove both rows of the transfer.
            VeriServisleri.stok_isl_satirkodu = satirlar[0];
            Onayla(() => frm.btnIslemSil.PerformClick());
            Assert.Equal(0, VeriServisleri.goster<int>("select count(*) from stok_isl where satirkodu = ?kod?", new { kod = satirlar[0] }).Single());
        }

        [Fact]
        public void OzelKodAdiDegistirilir()
        {
            FormBaglami();
            string eski = Properties.Settings.Default.stokOzelKod1;
            try
            {
                // Invokes the private double-click handler. The input box it opens is answered
                // with "Renk Kodu".
                Onayla(() => Cagir(frm, "lblozelKod1_MouseDoubleClick", frm.lblozelKod1, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)), "Renk Kodu");
                Assert.Equal("Renk Kodu", frm.lblozelKod1.Text);
                Assert.Equal("Renk Kodu", Properties.Settings.Default.stokOzelKod1);
            }
            finally
            {
                // Restores and saves the user setting so the new label does not persist past the
                // test.
                Properties.Settings.Default.stokOzelKod1 = eski;
                Properties.Settings.Default.Save();
            }
        }
    
        [Fact]
        public void TeraziPluVeXmlSecilenKlasoreYazilir()
        {
            FormBaglami();
            // Turkish culture, as the export files are built from culture-formatted values.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            YeniStok("Test Kaşar", "2700011", "3");
            // A unique temp folder per run keeps earlier export files from satisfying the checks.
            string klasor = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "plu-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(klasor);
            Alan<TabControl>(frm, "tabControl1").SelectedTab = Alan<TabPage>(frm, "tpTerazi");
            // Each button's folder dialog is answered with the temp folder. No message may contain
            // "hata".
            foreach (var dugme in new[] { frm.btnPluBas, frm.btnBizerbaPLU, frm.btnDensiPLU, frm.btnBilkur })
                Assert.DoesNotContain(Onayla(() => dugme.PerformClick(), klasor), x => x.Contains("hata"));
            Onayla(() => Alan<ToolStripMenuItem>(frm, "stokEntegraXmlToolStripMenuItem").PerformClick(), klasor);
            // Every export file must contain the item's barcode.
            foreach (var dosya in new[] { "ISHIDA.PLU", "BIZERBA.txt", "DENSI.PLU", "BilKur.txt" })
                Assert.Contains("2700011", System.IO.File.ReadAllText(System.IO.Path.Combine(klasor, dosya)));
            Assert.Contains("<Baslik>Test Kaşar</Baslik>", System.IO.File.ReadAllText(System.IO.Path.Combine(klasor, "Entegra.xml")));
        }

        [Fact]
        public void ResimEklenirVeSilinir()
        {
            FormBaglami();
            int id = YeniStok("Test Nar", "", "0");
            string resim = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nar" + Guid.NewGuid().ToString("N") + ".png");
            // Writes a real 4×4 PNG for the file dialog to return.
            new System.Drawing.Bitmap(4, 4).Save(resim, System.Drawing.Imaging.ImageFormat.Png);
            Onayla(() => Alan<KullaniciKontrolKütüphane.ButtonBLS>(frm, "btnResimEkle").btn.PerformClick(), resim);
            // Only the file name is stored. The file itself is copied into the Resim folder under
            // the startup path.
            Assert.Equal(System.IO.Path.GetFileName(resim), VeriServisleri.goster<string>("select resimYolu from stok where id = ?id?", new { id }).Single());
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "Resim", System.IO.Path.GetFileName(resim))));
            Onayla(() => Alan<KullaniciKontrolKütüphane.ButtonBLS>(frm, "btnResimSil").btn.PerformClick());
            // After deletion the column holds "-" and the copied file is gone.
            Assert.Equal("-", VeriServisleri.goster<string>("select resimYolu from stok where id = ?id?", new { id }).Single());
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "Resim", System.IO.Path.GetFileName(resim))));
        }
    
        [Fact]
        public void LotUTSNumaralariylaEklenir()
        {
            FormBaglami();
            int id = YeniStok("Test İğne", "", "0");
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // Fills the lot form only while it is empty with no rows, so the timer adds
                // exactly one lot before closing it.
                if (Application.OpenForms["StokLot"] is StokLot lot && lot.txtLotNumarasi.Text == "" && lot.dgvLotlar.Rows.Count == 0)
                {
                    lot.txtLotNumarasi.Text = "L1";
                    lot.txtSeriNumarasi.Text = "SN1";
                    lot.txtUrunNumarasi.Text = "UR1";
                    lot.txtBelgeNumarasi.Text = "B1";
                    lot.txtKurumNumarasi.Text = "12345678901";
                    lot.btnEkle.PerformClick();
                    lot.Close();
                }
            };
            zamanlayici.Start();
            // The menu opens the lot form. The timer fills and closes it while this call waits.
            try { frm.lotEkleToolStripMenuItem.PerformClick(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            var satir = VeriServisleri.gosterTablo("select * from stoklot where stok_id = ?id?", new { id }).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("UR1 SN1 B1 12345678901", string.Join(" ", satir["UrunNumarasi"], satir["SeriNumarasi"], satir["BelgeNumarasi"], satir["KurumNumarasi"]));
        }

        [Fact]
        public void SubeBakiyeleriAyriGosterilir()
        {
            FormBaglami();
            int id = YeniStok("Test Dut", "2700021", "5");
            // The second branch gets 2,5 in and 1 out, a balance of 1,5. Merkez keeps the opening
            // 5.
            VeriServisleri.calistir("insert into stok_isl(stok_id,tur,adet,fat_id,subeAdi) values(?id?,'GİRİŞ','2,5',0,'Test Şube'),(?id?,'ÇIKIŞ','1',0,'Test Şube')", new { id });
            // RowEnter reloads the per-branch balance grid for the current stock row.
            Cagir(frm, "dgvStoklar_RowEnter", frm.dgvStoklar, new DataGridViewCellEventArgs(0, frm.dgvStoklar.CurrentRow.Index));
            // Keys are branch names, so a duplicate branch row would make ToDictionary throw.
            var bakiyeler = Alan<DataGridView>(frm, "dgvSubeBakiyeSorgula").Rows.Cast<DataGridViewRow>().ToDictionary(x => x.Cells["subeAdi"].Value.ToString(), x => Convert.ToDouble(x.Cells["bakiye"].Value));
            Assert.Equal(5, bakiyeler["Merkez"]);
            Assert.Equal(1.5, bakiyeler["Test Şube"]);
        }
    }
}
