/*
 * Covers much of the quick-sale screen: loading settings, adding items by barcode or quick button,
 * rescaling line quantities, bulk discounts, quick-button setup, clearing after a sale, printing
 * slips, and multi-part card payments on the payment terminal. The grid dgvSatisUrun is the shared
 * state, and after most changes txtBilgiGirisleri, txtVerilenPara_TextChanged and
 * IkinciEkranDoldur run in that order to refresh totals, change and the second screen. Terminal
 * work goes through vrfn and the partial YazarKasa methods: start a step, send the command, wait,
 * then read the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Verifone;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares one log object.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "HizliSatisYapfrm.cs" };
        /// <summary>
        /// Filled from the cari_kart grup column when a customer is chosen in btnCariSec_Click.
        /// </summary>
        string HizliSatisCariGrup = "";
        /// <summary>Son kaydedilen hızlı satış faturası (taksitlendirme formu okur).</summary>
        public static int HizliSatisFaturaId;

        // Ana pencereye bağlı işler (genel analiz, yazarkasa işçisi): HizliSatisYapfrm.AnaForm.cs.
        partial void AnaFormBilgiGuncelle();
        partial void YazarKasaKomutGonder();
        /// <summary>
        /// Reports the terminal's last operation and whether it finished, through the two ref
        /// parameters.
        /// </summary>
        partial void YazarKasaDurumuAl(ref string gelenIslem, ref bool islemTamamlandiMi);

        string YazarKasaGelenIslem()
        {
            // The defaults "" and true come back unchanged if YazarKasaDurumuAl does not assign
            // them.
            string gelen = ""; bool tamam = true;
            YazarKasaDurumuAl(ref gelen, ref tamam);
            // A null answer is turned into "" so callers can compare strings directly.
            return gelen ?? "";
        }

        bool YazarKasaIslemTamamlandiMi()
        {
            string gelen = ""; bool tamam = true;
            // Each helper makes its own YazarKasaDurumuAl call, so the operation text and the
            // completed flag may come from two different readings.
            YazarKasaDurumuAl(ref gelen, ref tamam);
            return tamam;
        }

        private void HizliSatisYapfrm_Load(object sender, EventArgs e)
        {
            // Ek modül denetimi ana penceredeki Hızlı Satış menüsüyle aynıdır.
            lisansli = VeriServisleri.elnovanEkModulLisans != null && VeriServisleri.elnovanEkModulLisans.Contains("011=1")
                || Properties.Settings.Default.HizliSatisAktif && Properties.Settings.Default.LocalMi;
            // Settings are fetched once and kept in drPublicHizliAyar, so later openings reuse the
            // cached row.
            if (VeriServisleri.drPublicHizliAyar == null)
                VeriServisleri.HizliSatisAyarGetir();
            if (VeriServisleri.drPublicHizliAyar != null)
                hizliSatisAyarlariTanimla();
            stok_GrupGuncelle();
            // Index 0 makes btnIskontoYap_Click use the TOPLAM column as its base.
            cbIskontoHangiToplamdan.SelectedIndex = 0;
            ButonlariAyarla();
            // The Verifone device starts only when the terminal setting is on; otherwise its
            // installment panel is hidden.
            if (Properties.Settings.Default.VrfnYazarKasaAktif)
                CihazBilgiler.Baslat();
            else
                pnlVerifoneTaksit.Visible = false;
            txtBilgiGirisleri();
        }

        /// <summary>Satırın miktarını değiştirir (ekle: okunan miktar eskisine eklenir) ve tutarları miktarla orantılar.</summary>
        void dgvBilgiGuncelle(int satir, double miktar, bool ekle)
        {
            // Amounts are scaled by new quantity over old: 2 to 5 gives a ratio of 2.5, so TOPLAM
            // 20 becomes 50. With ekle, 2 plus 3 also gives 5.
            DataGridViewRow row = dgvSatisUrun.Rows[satir];
            double eskiMiktar = Convert.ToDouble(row.Cells["MIKTAR"].Value);
            double yeniMiktar = ekle ? eskiMiktar + miktar : miktar;
            // An old quantity of 0 gives ratio 0, which zeroes every amount in the row.
            double oran = eskiMiktar == 0 ? 0 : yeniMiktar / eskiMiktar;
            foreach (string kolon in new[] { "TOPLAM", "G.TOPLAM", "KdvToplam", "OtvToplam" })
                row.Cells[kolon].Value = (Convert.ToDouble(row.Cells[kolon].Value) * oran).ToString("N");
            // These columns may hold text or be empty, so they go through TryToDecimal and are
            // stored unformatted.
            foreach (string kolon in new[] { "İSK.TL", "AlisFiyati", "TevkifatToplam", "iskonto_tutar", "iskonto_tutar2", "iskonto_tutar3" })
                row.Cells[kolon].Value = (Convert.ToDouble(EnumCeviri.TryToDecimal(row.Cells[kolon].Value)) * oran).ToString();
            // With the terminal active, the quantity is written with three decimals.
            row.Cells["MIKTAR"].Value = Properties.Settings.Default.VrfnYazarKasaAktif ? yeniMiktar.ToString("###0.000") : yeniMiktar.ToString();
            txtBilgiGirisleri();
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-blank barcode adds an item.
            if (e.KeyCode != Keys.Return || txtBarkod.Text.Trim() == "")
                return;
            // Each scan adds a quantity of 1.
            dgvUrunEkle(1, txtBarkod.Text.Trim());
            txtBarkod.Text = "";
            txtVerilenPara_TextChanged(sender, e);
            IkinciEkranDoldur();
            // Keeps the Enter key from being passed on to the text box.
            e.SuppressKeyPress = true;
        }

        private void btnHizli_Click(object sender, EventArgs e)
        {
            Button buton = (Button)sender;
            // Buttons with no definition get a null Tag in ButonlariAyarla, so clicking them does
            // nothing.
            if (buton.Tag == null)
                return;
            dgvUrunEkle(1, buton.Tag.ToString());
            txtVerilenPara_TextChanged(sender, e);
            IkinciEkranDoldur();
            txtBarkod.Focus();
        }

        private void btnHizli_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click records the button, for later use by SagTikButton handlers.
            if (e.Button == MouseButtons.Right)
                SagTikButton = (Button)sender;
        }

        private void btnVPara_Click(object sender, EventArgs e)
        {
            // Each note button adds its Tag value to the given amount: 50,00 plus a 20 button
            // makes 70,00.
            lblVerilenTutar.Text = (EnumCeviri.TryToDecimal(lblVerilenTutar.Text) + Convert.ToDecimal(((Button)sender).Tag)).ToString("N");
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            SatisYapCariArafrm sec = new SatisYapCariArafrm();
            // Anything but OK leaves the current customer as it is.
            if (sec.ShowDialog() != DialogResult.OK)
                return;
            cariId = VeriServisleri.secilencari;
            txtUnvan.Text = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "fatura_unvan", cariId.ToString(), " = ");
            HizliSatisCariGrup = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "grup", cariId.ToString(), " = ");
            txtBarkod.Focus();
        }

        private void btnFaturaNoVer_Click(object sender, EventArgs e)
        {
            // The next number is the highest fisno of this invoice type in the branch plus one: 41
            // becomes 42.
            var ds = VeriServisleri.goster<dynamic>("select max(fisno) as son from FATURA where FATURA_TURU = ?tur? and subeAdi = ?subeAdi?",
                new { tur = faturaTuru, subeAdi = VeriServisleri.kullanici_subeAdi }).FirstOrDefault();
            txtFaturaNo.Text = (EnumCeviri.TryToInt(Convert.ToString(ds?.son)) + 1).ToString();
        }

        private void btnIskontoYap_Click(object sender, EventArgs e)
        {
            double oran = Convert.ToDouble(EnumCeviri.TryToDecimal(txtIskontoOran.Text));
            // The last entry of cbStokGrup stands for every group, so it turns group filtering
            // off.
            string grup = cbStokGrup.SelectedIndex == cbStokGrup.Items.Count - 1 ? null : cbStokGrup.Text;
            foreach (DataGridViewRow row in dgvSatisUrun.Rows)
            {
                // With this option, rows that already carry a TL discount keep it.
                if (rdbIskontoYapilmayanlara.Checked && EnumCeviri.TryToDecimal(row.Cells["İSK.TL"].Value) != 0)
                    continue;
                // The group is looked up in the database once per row.
                if (grup != null && VeriServisleri.IstenilenBilgiVer("stok", "id", "grup", row.Cells["stok_id"].Value.ToString(), " = ") != grup)
                    continue;
                // Toplamdan: KDV'siz toplam üzerinden; Genel Toplamdan: KDV'li toplam üzerinden.
                double taban = Convert.ToDouble(row.Cells[cbIskontoHangiToplamdan.SelectedIndex == 0 ? "TOPLAM" : "G.TOPLAM"].Value);
                double iskonto = taban * oran / 100d;
                // The old discount is added back before the new one is taken off, so a rerun
                // replaces it: G.TOPLAM 110 with old 10 and new 12 becomes 108. TOPLAM itself is
                // not changed.
                double eskiIskonto = Convert.ToDouble(EnumCeviri.TryToDecimal(row.Cells["İSK.TL"].Value));
                row.Cells["G.TOPLAM"].Value = (Convert.ToDouble(row.Cells["G.TOPLAM"].Value) + eskiIskonto - iskonto).ToString("N");
                row.Cells["İSK.%"].Value = oran.ToString("N");
                row.Cells["İSK.TL"].Value = iskonto.ToString("N");
                row.Cells["iskonto_oran"].Value = oran;
                row.Cells["iskonto_tutar"].Value = iskonto;
            }
            txtBilgiGirisleri();
            txtVerilenPara_TextChanged(sender, e);
            IkinciEkranDoldur();
        }

        private void txtGenelToplamTL_TextChanged(object sender, EventArgs e) { YaziSigdir(txtGenelToplamTL); }
        private void txtGenelToplamDolar_TextChanged(object sender, EventArgs e) { YaziSigdir(txtGenelToplamDolar); }
        private void txtGenelToplamEuro_TextChanged(object sender, EventArgs e) { YaziSigdir(txtGenelToplamEuro); }

        /// <summary>Toplam kutusunun yazısı kutuya sığana kadar küçültülür.</summary>
        void YaziSigdir(TextBox kutu)
        {
            // Starts at 15.75 and drops by 1 while the text is wider than the box minus 6. The
            // loop stops once the size is no longer above 8, so the smallest size is 7.75.
            float boy = 15.75f;
            using (Graphics g = kutu.CreateGraphics())
                while (boy > 8 && g.MeasureString(kutu.Text, new Font(kutu.Font.FontFamily, boy, FontStyle.Bold)).Width > kutu.Width - 6)
                    boy--;
            kutu.Font = new Font(kutu.Font.FontFamily, boy, FontStyle.Bold);
        }

        /// <summary>HizliSatisButonAyarlari satırlarını düğmelere yazar: ürün adı, barkodu (Tag), resmi ve fiyatı.</summary>
        public void ButonlariAyarla()
        {
            // Only buttons with a row in HizliSatisButonAyarlari for this branch get a product;
            // all others show "Tanımsız" with a null Tag.
            var tanimlar = VeriServisleri.goster<dynamic>(
                "select h.buton_name, s.ad, s.BARKOD, s.s_fiyat, s.resimYolu from HizliSatisButonAyarlari h inner join stok s on s.id = h.stok_id where h.subeAdi = ?subeAdi?",
                new { subeAdi = VeriServisleri.kullanici_subeAdi }).ToList();
            foreach (TabPage sayfa in tabHizli.TabPages)
                foreach (Button buton in sayfa.Controls.OfType<Button>())
                {
                    // Definitions are matched to buttons by the button's Name.
                    var tanim = tanimlar.FirstOrDefault(x => (string)x.buton_name == buton.Name);
                    buton.Text = tanim == null ? "Tanımsız" : (string)tanim.ad;
                    buton.Tag = tanim == null ? null : (string)tanim.BARKOD;
                    string resim = tanim == null ? null : (string)tanim.resimYolu;
                    // An image is set only when the file exists, scaled to 58×58.
                    buton.Image = !string.IsNullOrEmpty(resim) && File.Exists(resim) ? resimBoyutlandir(Image.FromFile(resim), 58, 58) : null;
                    // The price label has the button's name with "lbl" in front; a page without
                    // such a label is skipped.
                    Label lbl = (Label)sayfa.Controls["lbl" + buton.Name];
                    if (lbl != null)
                        lbl.Text = (tanim == null ? 0 : Convert.ToDouble(tanim.s_fiyat)).ToString("N");
                }
        }

        Image resimBoyutlandir(Image resim, int genislik, int yukseklik)
        {
            return new Bitmap(resim, genislik, yukseklik);
        }

        /// <summary>Satış bittiğinde ekran yeni satışa hazırlanır; müşteri varsayılana döner.</summary>
        void SatisTemizle()
        {
            // Resets the grid, the payment labels and the sale identifiers so the next sale starts
            // with no invoice.
            dgvSatisUrun.Rows.Clear();
            lblVerilenTutar.Text = "0,00";
            lblVTutar.Text = "0,00";
            lblPUstu.Text = "0,00";
            txtMiktar.Text = "";
            txtFaturaNo.Text = "";
            txtBarkod.Text = "";
            faturaId = 0;
            gelenId = string.Empty;
            barkodVar = "hayır";
            faturaurunadmiktaraciklamacariisl = "";
            if (VeriServisleri.drPublicHizliAyar != null)
                hizliSatisAyarlariTanimla();
            txtBilgiGirisleri();
            // geneltoplamiTopla is read only after txtBilgiGirisleri has run on the emptied grid.
            txtGenelToplamTL.Text = geneltoplamiTopla.ToString("N");
            lblTTutar.Text = geneltoplamiTopla.ToString("N");
        }

        /// <summary>Bilgi fişi (ayarda ya da ekrandaki kutuda istenmişse) rapor servisinden basılır.</summary>
        void BilgiFisiAl(int cariId, int faturaId)
        {
            // The receipt and the info slip are checked separately, so one sale can print both.
            if (MakbuzCiktiAl)
                RaporServisleri.SatisMakbuzu(faturaId, MakbuzYaziciAdi, MakbuzYaziciSayisi);
            if (!BilgiFisiCiktiAl)
                return;
            RaporServisleri.BilgiFisi(faturaId, BilgiFisiYaziciAdi, BilgiFisiYaziciSayisi, true);
        }

        /// <summary>Yazarkasada çoklu ödemenin bir kart parçasını çeker; başarılıysa ödeme listeye eklenir.</summary>
        public bool CokluKartOdemesiAl(string tutar)
        {
            // Order: start the card payment, send the command, wait, and expect a credit answer.
            // Then complete the payment, send, wait, and record it.
            if (!vrfn.KrediKartOdemeYap_MX915("", tutar))
                return false;
            YazarKasaKomutGonder();
            if (!IslemBekle() || YazarKasaGelenIslem() != PCPOSOKC.Tags.TAG_KREDI.ToString())
                return false;
            if (!vrfn.KrediKartTamamla_MX915(1))
                return false;
            YazarKasaKomutGonder();
            IslemBekle();
            OdemeEkle();
            // True only when the terminal's response code is "00".
            return Parametre.TranParams.rspMem.ResponseCode == "00";
        }

        /// <summary>Çoklu ödemenin bütün parçalarını PosIslemDetay'a yazar; kimlikler gelenId'ye.</summary>
        public void CokluOdemeleriKaydet(int faturaId)
        {
            // The saved record identifiers go into gelenId. The list is then replaced with an
            // empty one so the next sale starts with no pending payments.
            gelenId = vrfn.OdemelerVeritabanEkle(listeGonderilecekOdemeler, "02", faturaId);
            listeGonderilecekOdemeler = new List<OdemeKayit>();
        }
    }
}
