using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tarih aralığı ve rapor süzgeçleri. Açan ekran RaporServisleri.RaporTuru ve VeriServisleri.RaporSubeHangiTablo'yu
    /// verir, kontrolleri adlarıyla gösterip gizler; Raporla RaporTuru'nun adını taşıyan raporu çağırır.
    /// </summary>
    public partial class RaporTarihSec : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "RaporTarihSec.cs" };

        public RaporTarihSec()
        {
            InitializeComponent();
        }

        private void RaporTarihSec_Load(object sender, EventArgs e)
        {
            dtpilkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            if (cbSiralama.Items.Count > 0 && cbSiralama.SelectedIndex < 0)
                cbSiralama.SelectedIndex = 0;
            cbFaturaTuru.SelectedIndex = 0;
            cbUrunBakiye.SelectedIndex = 0;
            cbDepo.Items.Add("Tüm Depolar");
            foreach (DataRow depo in VeriServisleri.gosterTablo("select depo from stok_depo where subeAdi like ?sube? order by id", new { sube = VeriServisleri.kullanici_subeAdi }).Rows)
                cbDepo.Items.Add(depo["depo"].ToString());
            cbDepo.SelectedIndex = 0;
        }

        /// <summary>RaporSubeHangiTablo'daki tablonun kullanıcının şubesiyle sınırı (RaporSubeSartlari) ve başlıktaki şube adı.</summary>
        public static void SubeSartlariniKur()
        {
            if (!string.IsNullOrEmpty(VeriServisleri.RaporSubeHangiTablo))
                VeriServisleri.RaporSubeSartlari = " and " + VeriServisleri.RaporSubeHangiTablo + ".subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "'";
            VeriServisleri.SubeAdilari = VeriServisleri.kullanici_subeAdi == "%" ? "Tüm Şubeler" : VeriServisleri.kullanici_subeAdi;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                SubeSartlariniKur();
                VeriServisleri.siralamaSekli = rbZA.Checked ? " desc" : " asc";
                string depo = cbDepo.Visible && cbDepo.SelectedIndex > 0 ? cbDepo.Text : "";
                bool hepsi = RaporServisleri.SecilenMi != "Seçilen";

                switch (RaporServisleri.RaporTuru)
                {
                    case "CariEkstreRapor":
                    case "CariIslRapor":
                        VeriServisleri.siralamaTuru = cbSiralama.SelectedIndex == 1 ? " order by bakiye" : " order by fatura_unvan";
                        VeriServisleri.bakiyeDurumuBorcAlacak = !hepsi || !grbBakiyeDurumunaGore.Visible || rbHepsi.Checked ? ""
                            : rbBorclu.Checked ? " and tbakiye.bakiye > 0" : " and tbakiye.bakiye < 0";
                        if (RaporServisleri.RaporTuru == "CariEkstreRapor")
                            RaporServisleri.CariEkstreRapor(dtpilkTarih, dtpsonTarih);
                        else
                            RaporServisleri.CariIslemRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "StokHareketleriRapor":
                        RaporServisleri.StokHareketleriRapor(dtpilkTarih, dtpsonTarih, chbkFaturalaraGore.Checked);
                        break;
                    case "TopluStokRapor":
                        RaporServisleri.SecilenMi = cbKartSeciniz.SelectedIndex == 1 ? "Seçilen" : "Hepsi";
                        RaporServisleri.topluStokKosul = !cbUrunBakiye.Visible || cbUrunBakiye.SelectedIndex == 0 ? ""
                            : cbUrunBakiye.SelectedIndex == 1 ? " and bakiye > 0" : " and bakiye < 0";
                        VeriServisleri.siralamaTuru = "order by stok.ad";
                        RaporServisleri.TopluStokRapor(dtpilkTarih, dtpsonTarih, cbSiralama.SelectedIndex, depo, chbkFaturalaraGore.Checked, chbkHareketGorenStoklar.Checked);
                        break;
                    case "DepoStokHareketleriRapor":
                        VeriServisleri.siralamaTuru = "order by stok.ad";
                        RaporServisleri.DepoStokHareketleriRapor(dtpilkTarih, dtpsonTarih, cbKartSeciniz.Text, chbkFaturalaraGore.Checked);
                        break;
                    case "DepoAktarimStokRapor":
                        RaporServisleri.SecilenMi = "Hepsi";
                        RaporServisleri.DepoAktarimStokRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "KasaRapor":
                        RaporServisleri.KasaRapor("", dtpilkTarih, dtpsonTarih);
                        break;
                    case "BankaRapor":
                        RaporServisleri.BankaRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "KarZararRapor":
                        RaporServisleri.KarZararRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "GunSonuRapor":
                        RaporServisleri.GunSonuRapor(dtpilkTarih);
                        break;
                    case "FaturaRapor":
                        RaporServisleri.FaturaTuru = cbFaturaTuru.Text;
                        VeriServisleri.siralamaTuru = cbSiralama.SelectedIndex == 1 ? " order by FAT_TARIH" : " order by fatura_unvan";
                        RaporServisleri.FaturaRapor(dtpilkTarih, dtpsonTarih);
                        break;
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
