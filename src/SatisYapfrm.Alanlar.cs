using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        #region Satır (stok) bilgileri: SatisYapUrunEklefrm ve hesaplama bunları paylaşır
        public static int satisStok_id, satisStok_lot_id;
        public static double satisStok_KdvToplam, satisStok_OtvToplam, satisStok_OivToplam, satisStok_TevkifatToplam, satisStok_TevkifatOrani;
        public static string satisStok_alisFiyat = "0", satisStok_alisBirimFiyat = "0", satisStok_birimAlisFiyat = "0";
        public static string satisStok_kdvDahil, satisStok_otvDahil, satisStok_kodu, satisStok_barkod, satisStok_birim, satisStok_resimYolu, satisStok_stokRafi,
            satisStok_stokOzelKod1, satisStok_stokOzelKod2, satisStok_stokOzelKod3, satisStok_stokOzelKod4, satisStok_OtvKodu, satisStok_OtvAdi, satisStok_OivKodu, satisStok_OivAdi,
            satisStok_TevkifatKodu, satisStok_TevkifatAdi, satisStok_KdvMuafiyetAdi, satisStok_KdvMuafiyetKodu, satisStok_TeslimSartiAdi, satisStok_TeslimSartiKodu,
            satisStok_GonderilmeSekliAdi, satisStok_GonderilmeSekliKodu, satisStok_GtipNo, satisStok_GumrukTakipNo, satisStok_KapCinsiKodu, satisStok_KapCinsiAdi,
            satisStok_KapAdedi, satisStok_KapNumarasi, satisStok_SeriNo, satisStok_SaticiUrunKodu;
        public static string satisCariGrup;
        #endregion

        #region Fatura ve cari bilgileri (SatisYapCariArafrm cariyi seçince doldurur)
        public string fatura_turu;
        public int sonid, silinecekDuzenlenenfaturaID, fatura_kodlarFaturaID;
        public bool efaturayenikaydetmi;
        public sevk_bilgileri SevkBilgileri;
        public List<stoklot> stokLotListesi;
        public List<sofor_bilgileri> SoforBilgileriList;
        public fatura_teslim_adres satisFaturaTeslimAdres;
        public int i, KasaId, DepoId, fisno, cariIdPersonel, hammaddeMiktar, dgvSatirSayisi, hangiidyisileyimkodlarda;
        public double barkodMiktar, maliyet, stopajtoplamtutar, oncekiIskonto, hammaddeBirimFiyat, hammaddeToplamFiyat, satisStok_KdvOran1, satisStok_KdvOran8, satisStok_KdvOran18;
        public bool PaketGrupGeliyorsa, satistevkifatparaustudegis, cariKamu;
        public string barkodVar = "hayır", KasaAdi, yaziIle, STarih, VTarih, IrsTarih, SipTarih, satisRiskLimiti = "0", satisRiskIslemi = "", satisMail = "", satisTel = "", satisCep = "",
            satisPostaKodu = "", satisSevkAdresi = "", satisFatura_adres = "", satisFatura_ulke = "", satisYetkili = "", satisTicaretsicilno = "", satisCariKod = "", cariBankaIban = "",
            secilenIrsaliyeID = "", faturaurunadmiktaraciklamacariisl = "", FaturaKdvMuafiyetAdi, FaturaKdvMuafiyetKodu;
        public decimal satisCarivarsayilanVadeGunu;
        private List<Vergiler> kdvler = new List<Vergiler>(), otvler = new List<Vergiler>(), oivler = new List<Vergiler>(), tevkifatlar = new List<Vergiler>();
        private long cariIslId;
        #endregion

        // Başka modüllere giden işler (SatisYapfrm.ETicaret.cs, .Teklif.cs, .UTS.cs, .EFatura.cs, .Stok.cs, .AnaForm.cs).
        partial void ETicaretSiparisleriniGuncelle();
        partial void ETicaretSiparisEsle();
        partial void ETicaretStokEsle();
        partial void ETicaretGirisiIste();
        partial void TeklifSiparisListesiGuncelle();
        partial void UTSAyarAc();
        partial void EIslemleriYap();
        partial void BildirimGoster(string mesaj, bool basarili);
        partial void HizliStokEkle();
        partial void AnaFormBilgiGuncelle();

        public SatisYapfrm() : this(false)
        {
        }

        public SatisYapfrm(bool efaturayenikaydetmi)
        {
            InitializeComponent();
            this.efaturayenikaydetmi = efaturayenikaydetmi;
            fatura_turu = VeriServisleri.faturaTuru;
            lblFaturaTuru.Text = fatura_turu;
            Text = fatura_turu;

            var sube = new { sube = VeriServisleri.kullanici_subeAdi ?? "%" };
            cbSatisKasa.DisplayMember = "Ad";
            cbSatisKasa.ValueMember = "Id";
            cbSatisKasa.DataSource = VeriServisleri.goster<Secim>("select id as Id, kasaAdi as Ad from kasalar where subeAdi like ?sube? order by id", sube).ToList();
            cbSatisDepo.DisplayMember = "Ad";
            cbSatisDepo.ValueMember = "Id";
            cbSatisDepo.DataSource = VeriServisleri.goster<Secim>("select id as Id, depo as Ad from stok_depo where subeAdi like ?sube? order by id", sube).ToList();
            if (cbSatisKasa.SelectedValue != null) KasaId = (int)cbSatisKasa.SelectedValue;
            if (cbSatisDepo.SelectedValue != null) DepoId = (int)cbSatisDepo.SelectedValue;

            cbOdemeSekli.SelectedIndex = 0;
            cbIskontoHangiToplamdan.SelectedIndex = 0;
            cbTevkifatOran.SelectedIndex = 0;
            cbEfaturaParaBirimi.SelectedIndex = 0;
            cbUlke.SelectedIndex = 0;
            cbeFaturaSenaryoTipi.SelectedIndex = 0;
            cbeFaturaTipi.SelectedIndex = 0;
            // Alış türlerinde alış fiyatları stoklara işlenebilir.
            chkbAlisFiyatlariStoklaraIsle.Visible = fatura_turu == "ALIŞ FATURASI" || fatura_turu == "MÜSTAHSİL";
            dgvOzelKodlar.Columns.Add("kod", "Kod");
            dgvOzelKodlar.Columns.Add("deger", "Değer");
            dgvOzelKodlar.Columns.Add("tablo_adi", "Tablo");
            dgvOzelKodlar.Columns.Add("tablo_id", "Tablo Id");
            datagridviewduzenle();
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            VeriServisleri.satisYapMi = "evet";
            SatisYapCariArafrm form = new SatisYapCariArafrm();
            form.ShowDialog();
        }

        /// <summary>Kasa/depo seçim kutularının satırı.</summary>
        public class Secim
        {
            public int Id { get; set; }
            public string Ad { get; set; }
        }

        private void cbSatisDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSatisDepo.SelectedValue is int depo)
                DepoId = depo;
        }

        private void btnUrunEkle_Click(object sender, EventArgs e)
        {
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
            satisStok_id = 0;
            if (Application.OpenForms["SatisYapUrunEklefrm"] == null)
                new SatisYapUrunEklefrm().ShowDialog();
            else
                Application.OpenForms["SatisYapUrunEklefrm"].ShowDialog();
        }

        private void btnKrediSatisYap_Click(object sender, EventArgs e)
        {
            cbOdemeSekli.Text = "Kredi Kartı";
            btnSatisKaydet.PerformClick();
        }

        /// <summary>Satıra geçince o satırın stok resmini gösterir.</summary>
        private void dgvSatisUrun_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= dgvSatisUrun.Rows.Count)
                return;
            var resim = dgvSatisUrun.Rows[e.RowIndex].Cells["resimYolu"].Value;
            string yol = resim != null && resim.ToString() != "" ? resim.ToString() : Application.StartupPath + "\\Resim\\resimyok.jpg";
            // Aynı resim yeniden yüklenmez: ürün eklenince satır olayı ve dgvUrunEkle bunu art arda çağırır, Mono'da süren
            // yüklemenin üstüne başlatılan ikinci yükleme hata verir ve ürün "bulunamadı" görünür.
            if (picbStokResim.ImageLocation != yol)
                picbStokResim.ImageLocation = yol;
            picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Fatura geneli tevkifat: "Yok" dışında seçilen oran (ör. 5/10) KDV toplamına uygulanır ve
        /// satırların tevkifatı yerine genel toplamdan düşülür.
        /// </summary>
        public void tevkifatGuncelle()
        {
            double satirTevkifat = 0, kdvToplam = 0, genelToplam = 0;
            foreach (DataGridViewRow satir in dgvSatisUrun.Rows)
            {
                satirTevkifat += EnumCeviri.TryToDouble(satir.Cells["TevkifatToplam"].Value);
                kdvToplam += EnumCeviri.TryToDouble(satir.Cells["KdvToplam"].Value);
                genelToplam += EnumCeviri.TryToDouble(satir.Cells["G.Toplam"].Value);
            }
            genelToplam -= stopajtoplamtutar;
            double tevkifat = satirTevkifat;
            var oran = cbTevkifatOran.Text.Split('/');
            if (oran.Length == 2 && EnumCeviri.TryToDouble(oran[1]) > 0)
            {
                tevkifat = kdvToplam * EnumCeviri.TryToDouble(oran[0]) / EnumCeviri.TryToDouble(oran[1]);
                genelToplam += satirTevkifat - tevkifat;
            }
            txtTevkifatTutar.Text = tevkifat.ToString("N");
            txtGenelToplam.Text = genelToplam.ToString("N");
            txtGenelToplam2.Text = genelToplam.ToString("N");
            txtGenelToplamMustahsil.Text = genelToplam.ToString("N");
            if (cbOdemeSekli.Text != "Açık Hesap")
                txtOdenen.Text = genelToplam.ToString("N");
        }

        /// <summary>Alış türleri (ve satış iadesi) cariyi alacaklandırır, satış türleri borçlandırır.</summary>
        bool CariAlacaklanirMi()
        {
            return fatura_turu == "ALIŞ FATURASI" || fatura_turu == "MÜSTAHSİL" || fatura_turu == "SATIŞ FATURASI İADESİ";
        }

        /// <summary>
        /// Kaydedilen fatura (satisYapUrun_FaturaId) için cari hareketi yazar: fatura tutarı ve ödenen
        /// (ödenen − para üstü) aynı satırda, vade VeriServisleri.VadeTarihi.
        /// </summary>
        public void Cari_isl_IslemleriYap()
        {
            double genelToplam = EnumCeviri.TryToDouble(txtGenelToplam.Text);
            double odenen = EnumCeviri.TryToDouble(txtOdenen.Text) - EnumCeviri.TryToDouble(txtParaUstu.Text);
            DateTime vade;
            if (!DateTime.TryParse(VeriServisleri.VadeTarihi, out vade))
                vade = txtFaturaSevkTarih.Value;
            bool alacak = CariAlacaklanirMi();
            cariIslId = VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,fat_id,evrak_no,kullaniciAdi,subeAdi) " +
                "values (?cari_id?,?tarih?,?vade?,?odeme_sekli?,?aciklama?,?borc?,?alacak?,'4',?fat_id?,?evrak_no?,?kullaniciAdi?,?subeAdi?)", new
                {
                    cari_id = VeriServisleri.satisSecilenCariId,
                    tarih = txtFaturaTarih.Value.Date,
                    vade = vade.Date,
                    odeme_sekli = cbOdemeSekli.Text,
                    aciklama = fatura_turu + " No: " + txtFaturaNo.Text + " " + faturaurunadmiktaraciklamacariisl + VeriServisleri.satisYapUrun_AciklamaToplu,
                    borc = alacak ? odenen : genelToplam,
                    alacak = alacak ? genelToplam : odenen,
                    fat_id = VeriServisleri.satisYapUrun_FaturaId,
                    evrak_no = txtFaturaNo.Text,
                    kullaniciAdi = VeriServisleri.kullanici_kullanici,
                    subeAdi = VeriServisleri.kullanici_subeAdi
                });
            VeriServisleri.satisYapUrun_AciklamaToplu = "";
            faturaurunadmiktaraciklamacariisl = "";
        }

        /// <summary>Ödenen tutarı (ödenen − para üstü) seçili kasaya yazar ve cari hareketine bağlar.</summary>
        public void KasaKaydetCari_islUpdate_IslemleriYap()
        {
            double tutar = EnumCeviri.TryToDouble(txtOdenen.Text) - EnumCeviri.TryToDouble(txtParaUstu.Text);
            long kasaIslId = VeriServisleri.calistir("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_id,cari_isl_id,unvan,aciklama,fatura_id,evrak_no,kullaniciAdi,subeAdi) " +
                "values (?kasalar_id?,?tip?,?tarih?,?tutar?,?cari_id?,?cari_isl_id?,?unvan?,?aciklama?,?fatura_id?,?evrak_no?,?kullaniciAdi?,?subeAdi?)", new
                {
                    kasalar_id = KasaId,
                    tip = CariAlacaklanirMi() ? "ÇIKIŞ(-)" : "GİRİŞ(+)",
                    tarih = txtFaturaTarih.Value.Date,
                    tutar,
                    cari_id = VeriServisleri.satisSecilenCariId,
                    cari_isl_id = cariIslId.ToString(),
                    unvan = txtUnvan.Text,
                    aciklama = fatura_turu + " No: " + txtFaturaNo.Text,
                    fatura_id = VeriServisleri.satisYapUrun_FaturaId.ToString(),
                    evrak_no = txtFaturaNo.Text,
                    kullaniciAdi = VeriServisleri.kullanici_kullanici,
                    subeAdi = VeriServisleri.kullanici_subeAdi
                });
            VeriServisleri.calistir("update cari_isl set kasa_id = ?kasa_id? where id = ?id?", new { kasa_id = kasaIslId, id = cariIslId });
        }

        /// <summary>Stokta bulunmayan (sarı) satırları stok kartı olarak ekler ve satıra yeni stok id'sini yazar.</summary>
        public void OlmayanStoklariEkle(List<DataGridViewRow> satirlar)
        {
            foreach (DataGridViewRow satir in satirlar)
            {
                var c = satir.Cells;
                double fiyat = EnumCeviri.TryToDouble(c["Br.Fiyat"].Value);
                long id = VeriServisleri.calistir("insert into stok(kod,ad,BARKOD,birim,a_fiyat,s_fiyat,kdv_oran,kdv_dahil,otv_oran,otv_dahil,SaticiUrunKodu,AliciUrunKodu,kullaniciAdi,subeAdi) " +
                    "values (?kod?,?ad?,?barkod?,?birim?,?a_fiyat?,?s_fiyat?,?kdv_oran?,?kdv_dahil?,?otv_oran?,?otv_dahil?,?SaticiUrunKodu?,?AliciUrunKodu?,?kullaniciAdi?,?subeAdi?)", new
                    {
                        kod = EnumCeviri.TryToString(c["urun_kodu"].Value),
                        ad = EnumCeviri.TryToString(c["Ad"].Value),
                        barkod = EnumCeviri.TryToString(c["Barkod"].Value),
                        birim = EnumCeviri.TryToString(c["birim"].Value),
                        a_fiyat = fiyat,
                        s_fiyat = fiyat,
                        kdv_oran = EnumCeviri.TryToDouble(c["Kdv"].Value),
                        kdv_dahil = EnumCeviri.TryToString(c["KdvDurumu"].Value),
                        otv_oran = EnumCeviri.TryToString(c["Otv"].Value),
                        otv_dahil = EnumCeviri.TryToString(c["OtvDurumu"].Value),
                        SaticiUrunKodu = EnumCeviri.TryToString(c["SaticiUrunKodu"].Value),
                        AliciUrunKodu = EnumCeviri.TryToString(c["AliciUrunKodu"].Value),
                        kullaniciAdi = VeriServisleri.kullanici_kullanici,
                        subeAdi = VeriServisleri.kullanici_subeAdi
                    });
                c["stok_id"].Value = id.ToString();
                satir.DefaultCellStyle.BackColor = Color.Empty;
            }
        }

        public void FormuKapat()
        {
            Close();
        }
    }
}
