using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    [Collection("Program")]
    public class TeklifTests
    {
        readonly int cariId;

        public TeklifTests()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            Ortam.Mesajlar(() => Ortam.GirisYap());
            Ortam.FormlariKapat();
            cariId = (int)VeriServisleri.calistir("insert into cari_kart (fatura_unvan, vergi_no, subeAdi) values (?unvan?, '123', 'Merkez')", new { unvan = "Teklif Cari " + Guid.NewGuid().ToString("N").Substring(0, 6) });
        }

        static DataTable Tablo(string sql, object prm) => VeriServisleri.gosterTablo(sql, prm);

        /// <summary>Açılan pencereleri işler: mesaj kutularını ve giriş kutusunu (txtOut'a yanit yazıp) onaylar, rapor önizlemelerinin raporlarını toplar.</summary>
        static List<string> Onayla(Action islem, string yanit = null, List<Report> raporlar = null)
        {
            var mesajlar = new List<string>();
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Modal || x.Name == "ReportPreview").ToList())
                {
                    if (form is MesajKutusu mk)
                        mk.txtOut.Text = yanit;
                    else if (form.Tag is Report rapor)
                    {
                        raporlar?.Add(rapor);
                        form.Close();
                        continue;
                    }
                    mesajlar.Add(form.Text);
                    form.DialogResult = DialogResult.OK;
                }
            };
            zamanlayici.Start();
            try { islem(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return mesajlar;
        }

        static TeklifSiparisfrm Liste()
        {
            var liste = new TeklifSiparisfrm();
            Ortam.Goster(liste);
            return liste;
        }

        static TeklifSiparisOlustur AcikTeklif() => (TeklifSiparisOlustur)Application.OpenForms["TeklifSiparisOlustur"];

        /// <summary>Ürün ekleme penceresinin yazdığı gibi bir satır.</summary>
        static void SatirEkle(TeklifSiparisOlustur frm, string ad, double miktar, double fiyat)
        {
            int i = frm.dgvSatisUrun.Rows.Add();
            var c = frm.dgvSatisUrun.Rows[i].Cells;
            c["Ad"].Value = ad; c["Miktar"].Value = miktar.ToString(); c["Br.Fiyat"].Value = fiyat.ToString(); c["Kdv"].Value = "20";
            c["Toplam"].Value = (miktar * fiyat).ToString("N"); c["İsk.%"].Value = "0"; c["İsk.Tl"].Value = "0";
            c["G.Toplam"].Value = (miktar * fiyat * 1.2).ToString("N"); c["Barkod"].Value = "B" + ad; c["KdvDurumu"].Value = "Kdv Haric";
            c["AlisFiyati"].Value = "0"; c["urun_kodu"].Value = ""; c["stok_id"].Value = "0"; c["birim"].Value = "Adet"; c["KdvToplam"].Value = (miktar * fiyat * 0.2).ToString("N");
        }

        /// <summary>Listeden yeni verilen teklif açar, cari ve iki satırla kaydeder; yeni teklifin ID'sini döndürür.</summary>
        int VerilenTeklifKaydet(TeklifSiparisfrm liste)
        {
            liste.btnYeniVerilenTeklif.PerformClick();
            var frm = AcikTeklif();
            Ortam.Goster(frm);
            frm.CariDoldur(cariId);
            SatirEkle(frm, "Vida", 2, 10);
            SatirEkle(frm, "Somun", 3, 5);
            frm.txtAciklamaBasligi.Text = "Teslim";
            frm.rtxtAciklamaIcerigi.Text = "Teslim 3 gün içinde.";
            frm.btnSatisKaydet.PerformClick();
            return VeriServisleri.teklifSiparis_id;
        }

        [Fact]
        public void VerilenTeklifCariIkiSatirVeAciklamaylaKaydedilir()
        {
            var liste = Liste();
            int id = VerilenTeklifKaydet(liste);

            var t = Tablo("select * from teklifsiparis where ID = ?id?", new { id }).Rows[0];
            Assert.Equal("VERİLEN TEKLİF", t["TEKSIP_TURU"]);
            Assert.Equal(cariId, Convert.ToInt32(t["CARI_ID"]));
            Assert.Equal(35.0, Convert.ToDouble(t["TOPLAM"]), 2);
            Assert.Equal(42.0, Convert.ToDouble(t["GTOPLAM"]), 2);
            Assert.Equal("Teslim 3 gün içinde.", t["aciklama"]);
            Assert.Equal(new[] { "Vida", "Somun" }, Tablo("select AD from teklifsiparis_isl where TEKSIP_ID = ?id? order by ID", new { id }).Rows.Cast<DataRow>().Select(x => x["AD"].ToString()));
            Assert.Null(AcikTeklif());
            Assert.Equal(id, EnumCeviri.TryToInt(liste.dgvTeklifSiparis.Rows[0].Cells["ID"].Value));
        }

        [Fact]
        public void CarisizVeSatirsizTeklifReddedilir()
        {
            int once = Tablo("select count(*) from teklifsiparis", new { }).Rows[0][0].TryToInt();
            var liste = Liste();
            liste.btnYeniAlinanTeklif.PerformClick();
            var frm = AcikTeklif();
            SatirEkle(frm, "Vida", 1, 1);
            Assert.Contains("Müşteri ve ürün eklemeden", string.Join("|", Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick())));
            frm.dgvSatisUrun.Rows.Clear();
            frm.CariDoldur(cariId);
            Assert.Contains("Müşteri ve ürün eklemeden", string.Join("|", Ortam.Mesajlar(() => frm.btnSatisKaydet.PerformClick())));
            Assert.Equal(once, Tablo("select count(*) from teklifsiparis", new { }).Rows[0][0].TryToInt());
        }

        [Fact]
        public void TeklifDuzeltilirDurumuDegisirSatirlariYenilenir()
        {
            var liste = Liste();
            int id = VerilenTeklifKaydet(liste);
            liste.btnDuzeltTeklifSiparis.PerformClick();
            var frm = AcikTeklif();
            Ortam.Goster(frm);
            Assert.Equal(2, frm.dgvSatisUrun.Rows.Count);
            Assert.Equal("Teslim", frm.txtAciklamaBasligi.Text);
            frm.dgvSatisUrun.Rows.RemoveAt(1);
            frm.cbDurum.Text = "Onaylandı";
            frm.btnSatisKaydet.PerformClick();

            Assert.Equal(1, Tablo("select count(*) from teklifsiparis where ID = ?id?", new { id }).Rows[0][0].TryToInt());
            Assert.Equal("Onaylandı", Tablo("select teksip_durum from teklifsiparis where ID = ?id?", new { id }).Rows[0][0]);
            Assert.Equal(new[] { "Vida" }, Tablo("select AD from teklifsiparis_isl where TEKSIP_ID = ?id?", new { id }).Rows.Cast<DataRow>().Select(x => x["AD"].ToString()));
        }

        [Fact]
        public void TeklifYazdirilir()
        {
            var liste = Liste();
            int id = VerilenTeklifKaydet(liste);
            var raporlar = new List<Report>();
            Onayla(() => liste.btnBasTeklifSiparis.PerformClick(), raporlar: raporlar);
            var rapor = Assert.Single(raporlar);
            Assert.Equal(2, ((DataTable)rapor.DataSources["teklifsiparis_isl"]).Rows.Count);
            Assert.Equal("teklifimiz", rapor.Parameters["tekSipHangiTur"]);
        }

        [Fact]
        public void VerilenTeklifAlinanSipariseDonusur()
        {
            var liste = Liste();
            int id = VerilenTeklifKaydet(liste);
            liste.btnVerilenTeklifAlinanSipariseDonustur.PerformClick();

            Assert.Equal("Verilen Teklif => Alınan Sipariş", Tablo("select islem_durum from teklifsiparis where ID = ?id?", new { id }).Rows[0][0]);
            var siparis = Tablo("select * from teklifsiparis where ID > ?id? and CARI_ID = ?cariId?", new { id, cariId }).Rows.Cast<DataRow>().Single();
            Assert.Equal("ALINAN SİPARİŞ", siparis["TEKSIP_TURU"]);
            Assert.Equal(2, Tablo("select count(*) from teklifsiparis_isl where TEKSIP_ID = ?s?", new { s = siparis["ID"] }).Rows[0][0].TryToInt());
            // A quote of the other kind is refused.
            Assert.Contains("ALINAN TEKLİF", string.Join("|", Ortam.Mesajlar(() => liste.btnAlinanTeklifVerilenSipariseDonustur.PerformClick())));
        }

        [Fact]
        public void AlinanSiparisSatisFaturasinaDonusurDurumYazilir()
        {
            var liste = Liste();
            liste.btnYeniAlinanSiparis.PerformClick();
            var frm = AcikTeklif();
            Ortam.Goster(frm);
            frm.CariDoldur(cariId);
            SatirEkle(frm, "Vida", 2, 10);
            SatirEkle(frm, "Somun", 3, 5);
            frm.btnSatisKaydet.PerformClick();
            int id = VeriServisleri.teklifSiparis_id;

            liste.btnVerilenSiparisFaturaDonustur.PerformClick();
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal(2, satis.dgvSatisUrun.Rows.Count);
            string no = "T" + id;
            satis.txtFaturaNo.Text = no;
            var mesajlar = Ortam.Mesajlar(() => satis.btnSatisKaydet.PerformClick());

            var fatura = Tablo("select ID, FATURA_TURU, CARI_ID from FATURA where EVRAK_NO = ?no?", new { no });
            Assert.True(fatura.Rows.Count == 1, string.Join(" | ", mesajlar));
            Assert.Equal("SATIŞ FATURASI", fatura.Rows[0]["FATURA_TURU"]);
            int faturaId = Convert.ToInt32(fatura.Rows[0]["ID"]);
            Assert.Equal(2, Tablo("select count(*) from FAT_ISL where FAT_ID = ?faturaId?", new { faturaId }).Rows[0][0].TryToInt());
            var t = Tablo("select islem_durum, donusen_fatura_id from teklifsiparis where ID = ?id?", new { id }).Rows[0];
            Assert.Equal("Alınan Sipariş => SATIŞ FATURASI", t["islem_durum"]);
            Assert.Equal(faturaId, Convert.ToInt32(t["donusen_fatura_id"]));
        }

        [Fact]
        public void TeklifIptalEdilirKopyalanirSilinir()
        {
            var liste = Liste();
            int id = VerilenTeklifKaydet(liste);
            Onayla(() => liste.btnIptalEtTeklifSiparis.PerformClick());
            Assert.Equal("İPTAL", Tablo("select teksip_durum from teklifsiparis where ID = ?id?", new { id }).Rows[0][0]);

            liste.btnTeklifSiparisKopyala.PerformClick();
            int kopya = VeriServisleri.teklifSiparis_id;
            Assert.NotEqual(id, kopya);
            Assert.Equal(2, Tablo("select count(*) from teklifsiparis_isl where TEKSIP_ID = ?kopya?", new { kopya }).Rows[0][0].TryToInt());

            Onayla(() => liste.btnSilTeklifSiparis.PerformClick());
            Assert.Equal(0, Tablo("select count(*) from teklifsiparis where ID = ?kopya?", new { kopya }).Rows[0][0].TryToInt());
            Assert.Equal(0, Tablo("select count(*) from teklifsiparis_isl where TEKSIP_ID = ?kopya?", new { kopya }).Rows[0][0].TryToInt());
        }

        [Fact]
        public void AciklamaSablonuKaydedilirSecilirYeniAdlaKopyalanir()
        {
            string ad = "Şablon " + Guid.NewGuid().ToString("N").Substring(0, 6);
            VeriServisleri.teklifSiparisTuru = "VERİLEN TEKLİF";
            var frm = new TeklifSiparisOlustur();
            Ortam.Goster(frm);
            frm.txtAciklamaBasligi.Text = ad;
            frm.rtxtAciklamaIcerigi.Text = "Fiyatlara KDV dahil değildir.";
            frm.btnAciklamaKaydet.PerformClick();
            Assert.Contains(ad, frm.cbAciklamaBasligi.Items.Cast<string>());

            frm.rtxtAciklamaIcerigi.Text = "Değişti";
            frm.btnAciklamaKaydet.PerformClick();
            Assert.Equal("Değişti", Tablo("select aciklama from teklifsiparis_aciklamalari where baslik = ?ad?", new { ad }).Rows.Cast<DataRow>().Single()[0]);

            frm.txtAciklamaBasligi.Text = ad + " 2";
            frm.btnAciklamaKaydet.PerformClick();
            Assert.Equal(2, Tablo("select count(*) from teklifsiparis_aciklamalari where baslik like ?ad?", new { ad = ad + "%" }).Rows[0][0].TryToInt());

            frm.cbAciklamaBasligi.Text = ad;
            frm.cbAciklamaBasligi.SelectedItem = ad;
            Assert.Equal(ad, frm.txtAciklamaBasligi.Text);
            Assert.Equal("Değişti", frm.rtxtAciklamaIcerigi.Text);
        }

        [Fact]
        public void OzelAlanBasligiAyaraYazilir()
        {
            VeriServisleri.teklifSiparisTuru = "VERİLEN TEKLİF";
            var frm = new TeklifSiparisOlustur();
            Ortam.Goster(frm);
            var lbl = frm.lblOzelAlan2;
            Onayla(() => lbl.GetType().GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(lbl, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) }), "Proje Adı");
            Assert.Equal("Proje Adı", frm.lblOzelAlan2.Text);
            Assert.Equal("Proje Adı", Properties.Settings.Default.teklifSiparisOzelAlan2);
        }

        [Fact]
        public void TeklifSiparisRaporuTurVeDurumaGoreSuzer()
        {
            var liste = Liste();
            int id = VerilenTeklifKaydet(liste);
            VeriServisleri.aramaBilgisi = "";
            var frm = new TeklifSiparisRaporfrm();
            Ortam.Goster(frm);
            frm.cbTur.Text = "Verilen Teklif";
            frm.cbDurum.Text = "Hepsi";
            var raporlar = new List<Report>();
            var mesajlar = Onayla(() => frm.btnRaporAl.PerformClick(), raporlar: raporlar);
            Assert.True(raporlar.Count == 1, string.Join(" | ", mesajlar) + " " + VeriServisleri.RaporSubeSartlari);
            var satirlar = ((DataTable)Assert.Single(raporlar).DataSources["TeklifSiparis"]).Rows.Cast<DataRow>();
            Assert.Contains(satirlar, x => Convert.ToInt32(x["ID"]) == id);
            Assert.All(satirlar, x => Assert.Equal("VERİLEN TEKLİF", x["TEKSIP_TURU"]));
        }
    }
}
