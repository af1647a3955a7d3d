using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class RaporTasarimfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "RaporTasarimfrm.cs" };

        public RaporTasarimfrm()
        {
            InitializeComponent();
        }

        /// <summary>cmbrapor'daki adın tasarım dosyası (Rapor klasöründeki ad).</summary>
        private static string raporDosyasi(string raporAdi)
        {
            switch (raporAdi)
            {
                case "Fatura Dolar": case "Fatura Euro": case "Fatura": return "Fatura.frx";
                case "Müstahsil": return "Mustahsil.frx";
                case "Banka Raporu(Detaylı)": case "Banka Bakiye Raporu": return "BankaRaporu.frx";
                case "Bilgi Fişi": return "BilgiFisi.frx";
                case "Cari BA/BS Formu": return "CariBaBsFormu.frx";
                case "Cari Ekstre Raporu": return "cari_Ekstre.frx";
                case "Cari İşlem Raporu": return "cari_islem_raporu.frx";
                case "Cari Mutabakat Formu": return "CariGenelMutabakatFormu.frx";
                case "Cari Rapor": return "cariRaporu.frx";
                case "Çek Bordrosu": return "CekBordro.frx";
                case "Çek Raporu": return "CekRaporu.frx";
                case "Fatura Raporu": return "Fatura_Rapor.frx";
                case "E-Fatura Raporu": return "EFatura_Rapor.frx";
                case "Gün Sonu Raporu": return "GunSonu.frx";
                case "İrsaliye": return "Irsaliye.frx";
                case "Kar Zarar Raporu": return "KarZarar.frx";
                case "Kargo Fişi": return "KargoFisi.frx";
                case "Kasa Bakiye Raporu": return "KasaBakiyeRaporu.frx";
                case "Kasa İşlem Raporu": return "KasaRaporu.frx";
                case "Satış Grafiği Raporu": return "SatisGrafikRaporu.frx";
                case "Satış Makbuzu": return "satisMakbuzu.frx";
                case "Satış Raporu Kullanıcı Bazlı": return "KullaniciSatisRaporu.frx";
                case "Stok Depo Aktarım Raporu": return "DepoAktarimRapor.frx";
                case "Stok Depo Hareket Raporu": return "DepoStok_Hareketleri.frx";
                case "Stok Etiket": return "StokEtiket.frx";
                case "Stok Etiket Paket Grup": return "StokEtiketPaketGrup.frx";
                case "Stok Fiyat Listesi": return "StokFiyatListesiRaporu.frx";
                case "Stok Çoklu Fiyat Listesi": return "StokCokluFiyatListesiRaporu.frx";
                case "Stok Hareketleri Raporu": case "Stok Hareketleri Satış Raporu": return "Stok_Hareketleri.frx";
                case "Stok Toplu Grup Raporu": return "StokTopluGrupRapor.frx";
                case "Stok Toplu Satış Raporu": case "Stok Toplu Ürün Raporu": return "StokTopluRapor.frx";
                case "Tahsilat/Ödeme Makbuzu": return "TahsilatOdemeMakbuz.frx";
                case "Taksit Raporu": return "TaksitRaporu.frx";
                case "Teklif Sipariş": return "TeklifSiparis.frx";
                case "Teklif Sipariş Raporu": return "TeklifSiparisRapor.frx";
                case "Gider Detaylı Rapor": return "GiderDetayliRapor.frx";
                case "Gider Raporu": return "GiderRapor.frx";
                case "Stok Lot Raporu": return "Lot_Hareketleri.frx";
                case "Üretim Raporu": return "UretimRapor.frx";
                case "Üretim Maliyet Raporu": return "UretimGuncelMaliyetRaporFormu.frx";
            }
            return raporAdi + ".frx";
        }

        /// <summary>
        /// Raporu önizleme (dizaynMi "Hayir") ya da tasarım ("Evet") için açar: eski düğme olaylarından biri varsa onu,
        /// yoksa rapor yöntemini çağırır.
        /// </summary>
        private void raporGetir(string raporAdi, string dizaynMi)
        {
            bool dizayn = dizaynMi == "Evet";
            EventHandler olay = null;
            switch (raporAdi)
            {
                case "Banka Raporu(Detaylı)": case "Banka Bakiye Raporu": olay = dizayn ? (EventHandler)btnBankaRaporDizayn_Click : btnBankaRapor_Click; break;
                case "Bilgi Fişi": olay = dizayn ? (EventHandler)btnBilgiFisiDizayn_Click : btnBilgiFisi_Click; break;
                case "Cari BA/BS Formu": olay = dizayn ? (EventHandler)btnBaBsDizayn_Click : btnBaBs_Click; break;
                case "Cari Ekstre Raporu": olay = dizayn ? (EventHandler)btnCariEkstreDizayn_Click : btnCariEkstre_Click; break;
                case "Cari Mutabakat Formu": olay = dizayn ? (EventHandler)btnMutabakatDizayn_Click : btnMutabakat_Click; break;
                case "Cari Rapor": olay = dizayn ? (EventHandler)btnCariRaporDizayn_Click : btnCariRapor_Click; break;
                case "Çek Bordrosu": olay = dizayn ? (EventHandler)btnCekBordroDizayn_Click : btnCekBordro_Click; break;
                case "Çek Raporu": olay = dizayn ? (EventHandler)btnCekRaporDizayn_Click : btnCekRapor_Click; break;
                case "Fatura": olay = dizayn ? (EventHandler)btnFaturaDizayn_Click : btnFatura_Click; break;
                case "Fatura Raporu": olay = dizayn ? (EventHandler)btnFaturaRaporDizayn_Click : btnFaturaRapor_Click; break;
                case "E-Fatura Raporu": olay = dizayn ? (EventHandler)btnEFaturaRaporDizayn_Click : btnEFaturaRapor_Click; break;
                case "Gün Sonu Raporu": olay = dizayn ? (EventHandler)btnGunSonuRaporuDizayn_Click : btnGunSonuRaporu_Click; break;
                case "İrsaliye": olay = dizayn ? (EventHandler)btnIrsaliyeDizayn_Click : btnIrsaliye_Click; break;
                case "Kar Zarar Raporu": olay = dizayn ? (EventHandler)btnKarZararRaporuDizayn_Click : btnKarZararRaporu_Click; break;
                case "Kargo Fişi": olay = dizayn ? (EventHandler)btnKargoFisiDizayn_Click : btnKargoFisi_Click; break;
                case "Kasa İşlem Raporu": olay = dizayn ? (EventHandler)btnKasaRaporuDizayn_Click : btnKasaRaporu_Click; break;
                case "Satış Grafiği Raporu": olay = dizayn ? (EventHandler)btnSatisGrafikRaporuDizayn_Click : btnSatisGrafigi_Click; break;
                case "Satış Makbuzu": olay = dizayn ? (EventHandler)btnMakbuzBasDizayn_Click : btnMakbuzBas_Click; break;
                case "Stok Depo Aktarım Raporu": olay = dizayn ? (EventHandler)btnTopluDepoStokDizayn_Click : btnTopluDepoStok_Click; break;
                case "Stok Depo Hareket Raporu": olay = dizayn ? (EventHandler)btnDepoHareketDizayn_Click : btnDepoHareket_Click; break;
                case "Stok Etiket": olay = dizayn ? (EventHandler)btnStokEtiketDizayn_Click : btnStokEtiket_Click; break;
                case "Stok Fiyat Listesi": olay = dizayn ? (EventHandler)btnStokFiyatListesiDizayn_Click : btnStokFiyatListesiRapor_Click; break;
                case "Stok Hareketleri Raporu": olay = dizayn ? (EventHandler)btnStokHareketDizayn_Click : btnStokHareketleri_Click; break;
                case "Stok Toplu Grup Raporu": olay = dizayn ? (EventHandler)btnTopluStokGrubRaporDizayn_Click : btnTopluStokGrupRapor_Click; break;
                case "Stok Toplu Ürün Raporu": olay = dizayn ? (EventHandler)btnTopluStokRaporuDizayn_Click : btnTopluStokRaporu_Click; break;
                case "Tahsilat/Ödeme Makbuzu": olay = dizayn ? (EventHandler)btnTahsilatOdemeMakbuzuDizayn_Click : btnTahsilatOdemeMakbuzu_Click; break;
                case "Taksit Raporu": olay = dizayn ? (EventHandler)btnTaksitRaporDizayn_Click : btnTaksitRapor_Click; break;
                case "Teklif Sipariş": olay = dizayn ? (EventHandler)btnTeklifSiparisDizayn_Click : btnTeklifSiparis_Click; break;
                case "Teklif Sipariş Raporu": olay = dizayn ? (EventHandler)btnTeklifSiparisRaporDizayn_Click : btnTeklifSiparisRapor_Click; break;
            }
            if (olay != null)
            {
                olay(this, EventArgs.Empty);
                return;
            }

            RaporServisleri.DizaynMi = dizaynMi;
            switch (raporAdi)
            {
                case "Fatura Dolar":
                case "Fatura Euro":
                case "Müstahsil":
                    if (VeriServisleri.fatura_id > 0)
                        RaporServisleri.Fatura(VeriServisleri.fatura_id, raporAdi == "Fatura Dolar" ? "USD" : raporAdi == "Fatura Euro" ? "EUR" : "TL", "", 1, raporAdi == "Müstahsil" ? "Mustahsil" : "Fatura");
                    else
                        MessageBox.Show("Fatura görüntüleme işlemi yapılabilmesi için faturalar ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case "Cari İşlem Raporu":
                    RaporServisleri.SecilenMi = "Hepsi";
                    VeriServisleri.aramaBilgisi = "";
                    VeriServisleri.siralamaTuru = " order by fatura_unvan";
                    VeriServisleri.siralamaSekli = " asc";
                    VeriServisleri.bakiyeDurumuBorcAlacak = "";
                    RaporServisleri.CariIslemRapor(this.dtpIlkTarih, this.dtpSonTarih);
                    break;
                case "Kasa Bakiye Raporu":
                    RaporServisleri.KasaBakiye(null, this.dtpIlkTarih.Value, this.dtpSonTarih.Value);
                    break;
                case "Satış Raporu Kullanıcı Bazlı":
                    RaporServisleri.kullaniciSatisRaporu(this.dtpIlkTarih, this.dtpSonTarih, VeriServisleri.kullanici_kullanici);
                    break;
                case "Stok Etiket Paket Grup":
                    RaporServisleri.StokEtiketi("PaketGrup");
                    break;
                case "Stok Çoklu Fiyat Listesi":
                    RaporServisleri.StokFiyatListesi("StokCokluFiyatListesiRaporu");
                    break;
                case "Stok Hareketleri Satış Raporu":
                    VeriServisleri.aramaBilgisi = "";
                    RaporServisleri.StokHareketleriRapor(this.dtpIlkTarih, this.dtpSonTarih, true);
                    break;
                case "Stok Toplu Satış Raporu":
                    RaporServisleri.SecilenMi = "Hepsi";
                    VeriServisleri.siralamaTuru = "order by stok.ad";
                    VeriServisleri.siralamaSekli = " asc";
                    RaporServisleri.TopluStokRapor(this.dtpIlkTarih, this.dtpSonTarih, 1, "", true, true);
                    break;
                case "Gider Detaylı Rapor":
                    RaporServisleri.GiderDetayliRapor(this.dtpIlkTarih.Value, this.dtpSonTarih.Value, "Hepsi", "Hepsini listele", "Hepsi");
                    break;
                case "Gider Raporu":
                    RaporServisleri.GiderRaporu("");
                    break;
                case "Stok Lot Raporu":
                    RaporServisleri.LotIslemRaporu(this.dtpIlkTarih, this.dtpSonTarih);
                    break;
                case "Üretim Raporu":
                    RaporServisleri.UretimRapor(this.dtpIlkTarih, this.dtpSonTarih);
                    break;
                case "Üretim Maliyet Raporu":
                    RaporServisleri.UretimMaliyetRapor();
                    break;
            }
        }

        private void onizlemeraporgetir(string raporAdi)
        {
            try
            {
                raporGetir(raporAdi, "Hayir");
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void duzenleraporgetir(string raporAdi)
        {
            try
            {
                raporGetir(raporAdi, "Evet");
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mobilaktargetir(string raporAdi)
        {
            RaporServisleri.raporOnlineAktar(raporDosyasi(raporAdi));
        }

        private void mobilindirrapor(string raporAdi)
        {
            RaporServisleri.raporOnlineIndir(raporDosyasi(raporAdi));
        }

        private void orjinalindir(string raporAdi)
        {
            RaporServisleri.raporOrjinalIndir(raporDosyasi(raporAdi).Replace(".frx", ""));
        }
    }
}
