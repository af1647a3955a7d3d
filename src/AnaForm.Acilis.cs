using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "AnaForm.cs" };

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Açılış
        private void AnaForm_Load(object sender, EventArgs e)
        {
            try
            {
                lblKullaniciAdi.Text = VeriServisleri.kullanici_kullanici;
                lblSube.Text = VeriServisleri.kullanici_subeAdi;
                lblDonem.Text = (VeriServisleri.Donem ?? "").Replace("_", "");
                YetkileriUygula();
                dtpIlkTarih.Value = DateTime.Today.AddMonths(-1);
                dtpIlkTarihSatis.Value = DateTime.Today.AddMonths(-1);
                VeriServisleri.KurlariAl();
                GenelAnalizBilgiGoster();
                BorcluCarileriDoldur();
                AlacakliCarileriDoldur();
                TarihiGecenTaksitleriDoldur();
                UcretsizMi();
                if (SanalSantralAyarlariAl())
                {
                    gbSanalSantralDurum.Visible = true;
                    sanalSantralAyarToolStripMenuItem.Visible = true;
                    btnBaglantiYenile_Click(btnBaglantiYenile, EventArgs.Empty);
                }
                ETicaretAyarlariAl();
                _ = UTSBilgileriGetir();
                VeriServisleri.mokaayarlariyenile();
                IcerikGoster(btnGenelDurum, gbGenelDurum);
                // Ekranı kaplasın: pencere yöneticisi olmayan masaüstünde Maximized uygulanmaz.
                Bounds = Screen.GetWorkingArea(this);
                ProgramAcildi = true;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Modül düğmeleri ve menüleri kullanıcının haklarıyla açılır; hakkı olmayan kapalı görünür.</summary>
        void YetkileriUygula()
        {
            var izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            Func<string, bool> hak = onek => izin.Table.Columns.Cast<DataColumn>().Any(x => (x.ColumnName == onek || x.ColumnName.StartsWith(onek + "_")) && izin[x].ToString() == "True");
            var moduller = new List<Tuple<string, Control, ToolStripItem>>
            {
                Tuple.Create("cari", (Control)btnCariHesaplar, (ToolStripItem)cariToolStripMenuItem),
                Tuple.Create("stok", (Control)btnStokKartlari, (ToolStripItem)stokToolStripMenuItem),
                Tuple.Create("taksit", (Control)btnTaksitTakip, (ToolStripItem)taksitToolStripMenuItem),
                Tuple.Create("satis", (Control)btnSatisYap, (ToolStripItem)yeniSatışFaturasıToolStripMenuItem),
                Tuple.Create("fatura", (Control)btnFaturalar, (ToolStripItem)faturaVeİrsaliyeToolStripMenuItem),
                Tuple.Create("fatura_btnYeniAlisFaturasi", (Control)btnAlisYap, (ToolStripItem)yeniAlışFaturasıToolStripMenuItem),
                Tuple.Create("kasa", (Control)btnKasalar, (ToolStripItem)kasaToolStripMenuItem),
                Tuple.Create("banka", (Control)btnBanka, (ToolStripItem)bankaToolStripMenuItem),
                Tuple.Create("cek", (Control)btnCekSenet, (ToolStripItem)çekToolStripMenuItem),
                Tuple.Create("teklif", (Control)btnTeklifSiparis, (ToolStripItem)teklifVeSiparişToolStripMenuItem),
                Tuple.Create("efatura", (Control)btnEFatura, (ToolStripItem)null),
                Tuple.Create("efatura", (Control)btnEIrsaliye, (ToolStripItem)null),
            };
            foreach (var modul in moduller)
            {
                bool acik = hak(modul.Item1);
                modul.Item2.Visible = true;
                modul.Item2.Enabled = acik;
                if (modul.Item3 != null)
                {
                    modul.Item3.Visible = true;
                    modul.Item3.Enabled = acik;
                }
            }
            btnKasa.Visible = false;
            btnHizliSatisYap.Enabled = hak("satis");
            kullanıcıAyarlarıToolStripMenuItem.Enabled = izin["yonetim"].ToString() == "True";
            şubeTanımlamaToolStripMenuItem.Enabled = izin["yonetim"].ToString() == "True";
            şubeSeçimiToolStripMenuItem.Visible = izin["subeAdi"].ToString() == "%";
        }

        /// <summary>Bir satış kaydedildikten sonra (ve açılışta) günlük ve haftalık özetleri ve satış analizini yeniler.</summary>
        public void GenelAnalizBilgiGoster()
        {
            gunlukOdemeSekilleriDoldur();
            gunlukFaturaOdemeTuru();
            haftalikkasagiriscikis();
            SatisAnaliziDoldur();
        }

        void SatisAnaliziDoldur()
        {
            var prm = new { ilk = dtpIlkTarihSatis.Value.Date, son = dtpSonTarihSatis.Value.Date.AddDays(1).AddSeconds(-1), subeAdi = VeriServisleri.kullanici_subeAdi ?? "" };
            var satis = VeriServisleri.gosterTablo("select CAST(SUM(GTOPLAM) AS DECIMAL(15,2)) from fatura where FATURA_TURU = 'SATIŞ FATURASI' and subeAdi like ?subeAdi? and FAT_TARIH between ?ilk? and ?son?", prm).Rows[0][0];
            var bakiye = VeriServisleri.gosterTablo("select CAST(SUM(borc) AS DECIMAL(15,2)), CAST(SUM(alacak) AS DECIMAL(15,2)) from cari_isl where subeAdi like ?subeAdi? and tarih between ?ilk? and ?son?", prm).Rows[0];
            lblToplamSatis.Text = EnumCeviri.TryToDouble(satis).ToString("N");
            lblToplamBorc.Text = EnumCeviri.TryToDouble(bakiye[0]).ToString("N");
            lblToplamAlacak.Text = EnumCeviri.TryToDouble(bakiye[1]).ToString("N");
        }

        /// <summary>Bakiyesi borç (işaret 1) ya da alacak (-1) olan cariler.</summary>
        DataTable CariBakiyeleri(int isaret)
        {
            return VeriServisleri.gosterTablo("select cari_kart.id, cari_kart.fatura_unvan as Unvan, T.bakiye as Bakiye from cari_kart inner join (select cari_id, SUM(borc) - SUM(alacak) as bakiye from cari_isl group by cari_id) T on T.cari_id = cari_kart.id where cari_kart.subeAdi like ?subeAdi? and T.bakiye * ?isaret? > 0 order by T.bakiye * ?isaret? desc", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "", isaret });
        }

        void BorcluCarileriDoldur()
        {
            var tablo = CariBakiyeleri(1);
            dgvBorcluCariListele.DataSource = tablo;
            dgvBorcluCariListele.Columns["id"].Visible = false;
            lblBorcluBakiyeTutar.Text = "Toplam: " + tablo.Rows.Cast<DataRow>().Sum(x => EnumCeviri.TryToDouble(x["Bakiye"])).ToString("N");
        }

        void AlacakliCarileriDoldur()
        {
            var tablo = CariBakiyeleri(-1);
            dgvAlacakCariListele.DataSource = tablo;
            dgvAlacakCariListele.Columns["id"].Visible = false;
            lblAlacakBakiyeTutar.Text = "Toplam: " + tablo.Rows.Cast<DataRow>().Sum(x => -EnumCeviri.TryToDouble(x["Bakiye"])).ToString("N");
        }

        void TarihiGecenTaksitleriDoldur()
        {
            dgvTarihiGecenTaksitler.DataSource = VeriServisleri.gosterTablo("select cari_kart.fatura_unvan as Unvan, taksit_isl.vade_tarihi as Vade, taksit_isl.kalan as Kalan from taksit_isl left join cari_kart on cari_kart.id = taksit_isl.cari_id where taksit_isl.subeAdi like ?subeAdi? and taksit_isl.kalan > 0 and taksit_isl.vade_tarihi between ?ilk? and ?son? order by taksit_isl.vade_tarihi", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "", ilk = dtpIlkTarih.Value.Date, son = dtpSonTarih.Value.Date });
        }
        #endregion

        #region Hızlı fiyat sorgulama
        /// <summary>Barkodu (ya da stok kodu) girilen ürünün grubunu, kodunu, adını ve satış fiyatını gösterir; bulunamazsa hata atar.</summary>
        void FiyatSorgula()
        {
            var stok = VeriServisleri.gosterTablo("select grup, kod, ad, s_fiyat from stok where BARKOD = ?aranan? or kod = ?aranan? limit 1", new { aranan = txtHizliFiyatSorgula.Text.Trim() }).Rows[0];
            label42.Text = stok["grup"].ToString();
            label41.Text = stok["kod"].ToString();
            label30.Text = stok["ad"].ToString();
            label29.Text = EnumCeviri.TryToDouble(stok["s_fiyat"]).ToString("N");
        }

        private void btnFiyatSorgula_Click(object sender, EventArgs e)
        {
            IcerikGoster(btnFiyatSorgula, groupBoxBLS1);
            txtHizliFiyatSorgula.Focus();
        }
        #endregion

        #region Yan düğmeler: flpIcerik'te bir kutu gösterilir
        void IcerikGoster(Button buton, Control icerik)
        {
            foreach (Control kutu in flpIcerik.Controls)
                kutu.Visible = kutu == icerik;
            if (seciliButon != null)
                seciliButon.BackColor = btnGenelDurum.BackColor == Color.Empty ? SystemColors.Control : seciliButon.BackColor;
            seciliButon = buton;
            seciliIcerik = icerik;
        }

        private void btnGenelDurum_Click(object sender, EventArgs e)
        {
            IcerikGoster(btnGenelDurum, gbGenelDurum);
            GenelAnalizBilgiGoster();
        }

        private void btnVadeliIslemler_Click(object sender, EventArgs e)
        {
            IcerikGoster(btnVadeliIslemler, gbVadeliIslemler);
            TarihiGecenTaksitleriDoldur();
        }

        private void btnBorcluCariler_Click(object sender, EventArgs e)
        {
            IcerikGoster(btnBorcluCariler, gbBorcluCariler);
            BorcluCarileriDoldur();
        }

        private void btnAlacakliCariler_Click(object sender, EventArgs e)
        {
            IcerikGoster(btnAlacakliCariler, gbAlacakliCariler);
            AlacakliCarileriDoldur();
        }

        private void btnBorcluCariGuncelle_Click(object sender, EventArgs e)
        {
            BorcluCarileriDoldur();
        }

        private void btnAlacakliCariGuncelle_Click(object sender, EventArgs e)
        {
            AlacakliCarileriDoldur();
        }

        private void btnSatisAnaliziYenile_Click(object sender, EventArgs e)
        {
            SatisAnaliziDoldur();
        }

        private void flpIcerik_SizeChanged(object sender, EventArgs e)
        {
            foreach (Control kutu in flpIcerik.Controls)
                kutu.Width = Math.Max(flpIcerik.ClientSize.Width - 25, 200);
        }
        #endregion

        #region Modül düğmeleri (menüdeki eşleriyle aynı işi yapar)
        private void btnBanka_Click(object sender, EventArgs e)
        {
            bankaİşlemleriToolStripMenuItem_Click_1(sender, e);
        }

        private void btnCekSenet_Click(object sender, EventArgs e)
        {
            çekTakipToolStripMenuItem_Click(sender, e);
        }

        private void btnKasalar_Click(object sender, EventArgs e)
        {
            kasaHaraketleriToolStripMenuItem_Click_1(sender, e);
        }

        private void btnAlisYap_Click(object sender, EventArgs e)
        {
            if (!VeriServisleri.yetkiKontrol("fatura_btnYeniAlisFaturasi")) return;
            yeniAlışFaturasıToolStripMenuItem_Click(sender, e);
        }

        private void btnSmsGonder_Click(object sender, EventArgs e)
        {
            smsGönderToolStripMenuItem_Click(sender, e);
        }

        private void btnYedekleme_Click(object sender, EventArgs e)
        {
            yedeklemeToolStripMenuItem_Click(sender, e);
        }

        private void btnEIrsaliye_Click(object sender, EventArgs e)
        {
            EIrsaliyeAc();
        }

        // E-İrsaliye ekranı (AnaForm.EIrsaliye.cs).
        partial void EIrsaliyeAc();

        private void btnMustahsil_Click(object sender, EventArgs e)
        {
            btnEFatura_Click(sender, e);
        }

        private void btnGiderler_Click(object sender, EventArgs e)
        {
            gelirGiderToolStripMenuItem1_Click(sender, e);
        }

        private void eTicaretModülüToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnETicaret_Click(sender, e);
        }

        private void üretimModülüBetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnUretimModulu_Click(sender, e);
        }
        #endregion

        #region Menüler
        private void Menu_DropDownOpened(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.Black;
        }

        private void Menu_DropDownClosed(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.White;
        }

        /// <summary>Oturumun ekranlarını ve ana pencereyi kapatır; giriş formu yeni bir giriş için yeniden görünür.</summary>
        private void oturumuKapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OturumuKapat = true;
            foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x != this && !(x is KullaniciGirisifrm)).ToList())
                form.Close();
            Close();
        }

        private void oturumuKapatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            oturumuKapatToolStripMenuItem_Click(sender, e);
        }

        /// <summary>Veritabanının yedeğini (mysqldump) kullanıcının seçtiği dosyaya alır.</summary>
        private void yedeklemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var kaydet = new SaveFileDialog { FileName = VeriServisleri.Database + VeriServisleri.Donem + "_" + DateTime.Now.ToString("yyyyMMdd") + ".sql", Filter = "SQL|*.sql" })
            {
                if (kaydet.ShowDialog() != DialogResult.OK) return;
                try
                {
                    var bilgi = new ProcessStartInfo("mysqldump", "-h" + VeriServisleri.Server + " -P" + VeriServisleri.Port + " -u" + VeriServisleri.VKullanici + " -p" + VeriServisleri.VSifre + " --result-file=\"" + kaydet.FileName + "\" " + VeriServisleri.Database + "_" + VeriServisleri.Donem.Replace("_", "")) { UseShellExecute = false, CreateNoWindow = true };
                    using (var islem = Process.Start(bilgi))
                        islem.WaitForExit();
                    MessageBox.Show("Yedek alındı: " + kaydet.FileName, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
        }

        private void tslisansIslemleri_Click(object sender, EventArgs e)
        {
            MessageBox.Show(VeriServisleri.elnovandogrumu ? "Lisansınız geçerlidir." : "Lisansınız bulunmamaktadır.\nLisans almak için müşteri hizmetlerimizi arayınız.", "Lisans İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void gelirGiderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            kasaHaraketleriToolStripMenuItem_Click_1(sender, e);
        }

        private void genelRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["GenelBakiyeRaporuTarihSecfrm"] == null)
                new GenelBakiyeRaporuTarihSecfrm().Show();
            else
                Application.OpenForms["GenelBakiyeRaporuTarihSecfrm"].BringToFront();
        }

        private void kasaBakiyeRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            var kasalar = VeriServisleri.gosterTablo("select id from kasalar where subeAdi like ?subeAdi?", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "" }).Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["id"])).ToList();
            RaporServisleri.KasaBakiye(kasalar, new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today);
        }

        private void giderRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.GiderRaporu("");
        }

        private void firmaFinansalRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.FirmaFinansalRapor(new DateTimePicker { Value = new DateTime(DateTime.Today.Year, 1, 1) }, new DateTimePicker { Value = DateTime.Today });
        }

        private void firmaFinansalRaporAyarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            şirketBilgilerimToolStripMenuItem_Click(sender, e);
        }

        private void mailAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            şirketBilgilerimToolStripMenuItem_Click(sender, e);
        }

        private void sertifikaAyarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnEFatura_Click(sender, e);
        }

        /// <summary>Ana ekrandaki modül düğmelerinden hangilerinin görüneceğini seçtirir.</summary>
        private void anaEkranButonAyarlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ayarlar = flpButonlar.Controls.Cast<Control>().Select(x => new ProgramAyar { AyarAdi = x.Name, AyarDeger = x.Visible.ToString() }).ToList();
            if (new AyarListesifrm(ayarlar, "Ana Ekran Buton Ayarla").ShowDialog() == DialogResult.OK)
                foreach (var ayar in ayarlar)
                    flpButonlar.Controls[ayar.AyarAdi].Visible = ayar.AyarDeger == "True";
        }
        #endregion

        #region Zamanlayıcılar
        /// <summary>Seçili dövizin Kur Bilgileri'ndeki alış ve satış kurunu gösterir.</summary>
        private void tDovizGetir_Tick(object sender, EventArgs e)
        {
            VeriServisleri.KurlariAl();
            var kur = VeriServisleri.gosterTablo("select alis, satis from kurbilgileri where paraBirimi = ?para?", new { para = cmbDovizCinsi.Text });
            lblSeciliParaBirimi.Text = cmbDovizCinsi.Text;
            dtpDovizTarihi.Value = DateTime.Today;
            lblDovizAlisFiyati.Text = kur.Rows.Count > 0 ? kur.Rows[0]["alis"].ToString() : "";
            lblDovizSatisFiyati.Text = kur.Rows.Count > 0 ? kur.Rows[0]["satis"].ToString() : "";
        }

        /// <summary>Ücretsiz sürümde açılıştan bir süre sonra güncelleme denetimini açar.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            toplamGecenSure++;
            if (toplamGecenSure < toplamGecenSureSonra) return;
            timer1.Stop();
            if (Application.OpenForms["GuncellemeKontrolEtfrm"] == null)
                new GuncellemeKontrolEtfrm(this, true).Show();
        }

        private void tmrReklamSuresi_Tick(object sender, EventArgs e)
        {
            wbAlt.Refresh();
            wb300x250.Refresh();
        }
        #endregion
    }
}
