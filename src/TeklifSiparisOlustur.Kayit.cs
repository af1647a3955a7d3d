using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Teklif/sipariş girişi: VeriServisleri.teklifSiparisTuru türünde, teklifSiparisYapEkleDuzenleMi "duzelt" ise
    /// teklifSiparis_id kaydı düzeltilir, değilse yeni kayıt yazılır (teklifsiparis, teklifsiparis_isl).
    /// Satırlar SatisYapfrm'daki gibi ürün ekleme penceresinden gelir (TeklifSiparisOlustur.Satis.cs).
    /// </summary>
    public partial class TeklifSiparisOlustur : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TeklifSiparisOlustur.cs" };

        /// <summary>Seçilip yüklenen açıklama şablonunun başlığı.</summary>
        string baslik = "";

        // Satır kolonları (SatisYapfrm satış satırlarıyla aynı sıra) ve teklifsiparis_isl karşılıkları.
        static readonly string[,] satirKolonlari = {
            { "Ad", "AD" }, { "Miktar", "MIKTAR" }, { "Br.Fiyat", "BRFIYAT" }, { "Kdv", "kdv_oran" }, { "Toplam", "TOPFIYAT" },
            { "İsk.%", "iskonto_oran" }, { "İsk.Tl", "iskonto_tutar" }, { "G.Toplam", "gtopfiyat" }, { "Barkod", "BARKOD" },
            { "KdvDurumu", "kdv_dahil" }, { "AlisFiyati", "maliyet" }, { "urun_kodu", "URUN_KODU" }, { "stok_id", "STOK_ID" },
            { "birim", "birim" }, { "KdvToplam", "kdv_tutar" } };

        // Ürün ekleme penceresinin satış satırına yazdığı öteki kolonlar (SatisYapfrm'daki adlarıyla); teklifte saklanmaz, gizlidir.
        static readonly string[] pencereKolonlari = ("Otv OtvDurumu OtvToplam OtvKodu OtvAdi TevkifatOrani TevkifatKodu TevkifatAdi TevkifatToplam KdvMuafiyetAdi KdvMuafiyetKodu " +
            "StokRafi stokOzelKod1 stokOzelKod2 stokOzelKod3 stokOzelKod4 lot_id TeslimSartiAdi TeslimSartiKodu GonderilmeSekliAdi GonderilmeSekliKodu GtipNo " +
            "iskonto_oran2 iskonto_tutar2 iskonto_oran3 iskonto_tutar3 AliciUrunKodu SaticiUrunKodu SeriNo KapCinsiKodu KapCinsiAdi KapNumarasi KapAdedi KunyeNo " +
            "MalSahibi MalSahibiVknTckn Oiv OivDurumu OivToplam OivKodu OivAdi GumrukTakipNo kdv_muafiyet_adi BirimAlisFiyati").Split(' ');

        partial void UrunEkle();
        partial void UrunDuzelt();

        public TeklifSiparisOlustur()
        {
            InitializeComponent();
        }

        private void TeklifSiparisOlustur_Load(object sender, EventArgs e)
        {
            try
            {
                dgvSatisUrun.ColumnCount = satirKolonlari.GetLength(0);
                for (int i = 0; i < dgvSatisUrun.ColumnCount; i++)
                    dgvSatisUrun.Columns[i].Name = satirKolonlari[i, 0];
                foreach (string kolon in pencereKolonlari)
                    dgvSatisUrun.Columns[dgvSatisUrun.Columns.Add(kolon, kolon)].Visible = false;
                dgvSatisUrun.RowsAdded += (s, a) => ToplamGoster();
                dgvSatisUrun.RowsRemoved += (s, a) => ToplamGoster();
                dgvSatisUrun.CellValueChanged += (s, a) => ToplamGoster();

                Label[] ozelAlanlar = { lblOzelAlan1, lblOzelAlan2, lblOzelAlan3, lblOzelAlan4 };
                string[] ozelAlanAdlari = { Properties.Settings.Default.teklifSiparisOzelAlan1, Properties.Settings.Default.teklifSiparisOzelAlan2, Properties.Settings.Default.teklifSiparisOzelAlan3, Properties.Settings.Default.teklifSiparisOzelAlan4 };
                for (int i = 0; i < 4; i++)
                    if (!string.IsNullOrEmpty(ozelAlanAdlari[i]))
                        ozelAlanlar[i].Text = ozelAlanAdlari[i];

                cbDurum.DataSource = VeriServisleri.gosterTablo("select durum from teklifsiparis_durum order by id");
                cbDurum.DisplayMember = "durum";
                cbAciklamaBasligiDoldur();
                txtTur.Text = VeriServisleri.teklifSiparisTuru;
                Text = VeriServisleri.teklifSiparisTuru;

                if (VeriServisleri.teklifSiparisYapEkleDuzenleMi == "duzelt")
                    KayitYukle(VeriServisleri.teklifSiparis_id);
                else
                    VeriServisleri.teklifSiparisSecilenCariId = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        void KayitYukle(int id)
        {
            DataRow t = VeriServisleri.gosterTablo("select * from teklifsiparis where ID = ?id?", new { id }).Rows[0];
            VeriServisleri.teklifSiparisSecilenCariId = EnumCeviri.TryToInt(t["CARI_ID"]);
            txtUnvan.Text = t["UNVAN"].ToString();
            txtYetkili.Text = t["YETKILI"].ToString();
            txtAdres.Text = t["ADRES"].ToString();
            txtVD.Text = t["VD"].ToString();
            txtVN.Text = t["VN"].ToString();
            txtIL.Text = t["IL"].ToString();
            txtIlce.Text = t["ILCE"].ToString();
            txtEvrakNo.Text = t["EVRAK_NO"].ToString();
            if (t["TEKSIP_TARIH"] is DateTime tarih)
                dtpTarih.Value = tarih;
            cbDurum.Text = t["teksip_durum"].ToString();
            cbOdemeSekli.Text = t["odeme_sekli"].ToString();
            txtOdenen.Text = t["odenen"].ToString();
            txtOzelAlan1.Text = t["OzelAlan1"].ToString();
            txtOzelAlan2.Text = t["OzelAlan2"].ToString();
            txtOzelAlan3.Text = t["OzelAlan3"].ToString();
            txtOzelAlan4.Text = t["OzelAlan4"].ToString();
            baslik = t["aciklama_baslik"].ToString();
            txtAciklamaBasligi.Text = baslik;
            rtxtAciklamaIcerigi.Text = t["aciklama"].ToString();

            foreach (DataRow satir in VeriServisleri.gosterTablo("select * from teklifsiparis_isl where TEKSIP_ID = ?id? order by ID", new { id }).Rows)
            {
                int i = dgvSatisUrun.Rows.Add();
                for (int k = 0; k < satirKolonlari.GetLength(0); k++)
                    dgvSatisUrun.Rows[i].Cells[k].Value = satir[satirKolonlari[k, 1]].ToString();
            }
        }

        void ToplamGoster()
        {
            lblGenelToplam.Text = "Genel Toplam: " + SatirToplami("G.Toplam").ToString("N");
        }

        double SatirToplami(string kolon)
        {
            return dgvSatisUrun.Rows.Cast<DataGridViewRow>().Sum(x => EnumCeviri.TryToDouble(x.Cells[kolon].Value));
        }

        /// <summary>Şubenin açıklama şablonlarının başlıklarını doldurur.</summary>
        private void cbAciklamaBasligiDoldur()
        {
            cbAciklamaBasligi.Items.Clear();
            foreach (DataRow satir in VeriServisleri.gosterTablo("select baslik from teklifsiparis_aciklamalari where subeAdi = ?sube? order by baslik", new { sube = VeriServisleri.kullanici_subeAdi ?? "" }).Rows)
                cbAciklamaBasligi.Items.Add(satir["baslik"].ToString());
        }

        /// <summary>Seçilen şablonun başlığını ve içeriğini açıklama alanlarına getirir.</summary>
        private void cbAciklamaBasligi_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sablon = VeriServisleri.gosterTablo("select baslik, aciklama from teklifsiparis_aciklamalari where baslik = ?baslik? and subeAdi = ?sube?", new { baslik = cbAciklamaBasligi.Text, sube = VeriServisleri.kullanici_subeAdi ?? "" });
            if (sablon.Rows.Count == 0)
                return;
            baslik = sablon.Rows[0]["baslik"].ToString();
            txtAciklamaBasligi.Text = baslik;
            rtxtAciklamaIcerigi.Text = sablon.Rows[0]["aciklama"].ToString();
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            SatisYapCariArafrm cariAra = new SatisYapCariArafrm();
            if (cariAra.ShowDialog() != DialogResult.OK)
                return;
            CariDoldur(VeriServisleri.secilencari);
        }

        /// <summary>Seçilen carinin kart bilgilerini cari alanlarına yazar.</summary>
        public void CariDoldur(int cariId)
        {
            DataRow cari = VeriServisleri.gosterTablo("select * from cari_kart where id = ?id?", new { id = cariId }).Rows[0];
            VeriServisleri.teklifSiparisSecilenCariId = cariId;
            txtUnvan.Text = cari["fatura_unvan"].ToString();
            txtYetkili.Text = cari["yetkili"].ToString();
            txtAdres.Text = cari["fatura_adres"].ToString();
            txtVD.Text = cari["vergi_dairesi"].ToString();
            txtVN.Text = cari["vergi_no"].ToString();
            txtIL.Text = cari["fatura_il"].ToString();
            txtIlce.Text = cari["fatura_ilce"].ToString();
        }

        private void btnUrunEkle_Click(object sender, EventArgs e)
        {
            UrunEkle();
        }

        private void btnUrunDuzelt_Click(object sender, EventArgs e)
        {
            UrunDuzelt();
        }

        private void btnSatisKaydet_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.teklifSiparisSecilenCariId <= 0 || dgvSatisUrun.Rows.Count == 0)
            {
                MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                double toplam = SatirToplami("Toplam"), genelToplam = SatirToplami("G.Toplam");
                var degerler = new Dictionary<string, object>
                {
                    { "CARI_ID", VeriServisleri.teklifSiparisSecilenCariId }, { "TEKSIP_TURU", VeriServisleri.teklifSiparisTuru },
                    { "TEKSIP_TARIH", dtpTarih.Value }, { "teksip_durum", cbDurum.Text }, { "UNVAN", txtUnvan.Text }, { "ADRES", txtAdres.Text },
                    { "VD", txtVD.Text }, { "VN", txtVN.Text }, { "IL", txtIL.Text }, { "ILCE", txtIlce.Text }, { "YETKILI", txtYetkili.Text },
                    { "EVRAK_NO", txtEvrakNo.Text }, { "TOPLAM", toplam }, { "KDV", genelToplam - toplam }, { "GTOPLAM", genelToplam },
                    { "odeme_sekli", cbOdemeSekli.Text }, { "odenen", EnumCeviri.TryToDouble(txtOdenen.Text) },
                    { "aciklama_baslik", txtAciklamaBasligi.Text }, { "aciklama", rtxtAciklamaIcerigi.Text },
                    { "OzelAlan1", txtOzelAlan1.Text }, { "OzelAlan2", txtOzelAlan2.Text }, { "OzelAlan3", txtOzelAlan3.Text }, { "OzelAlan4", txtOzelAlan4.Text },
                    { "kullaniciAdi", VeriServisleri.kullanici_kullanici }, { "subeAdi", VeriServisleri.kullanici_subeAdi }
                };
                if (VeriServisleri.teklifSiparisYapEkleDuzenleMi == "duzelt")
                {
                    degerler["ID"] = VeriServisleri.teklifSiparis_id;
                    VeriServisleri.calistir("update teklifsiparis set " + string.Join(",", degerler.Keys.Where(x => x != "ID").Select(x => x + " = ?" + x + "?")) + " where ID = ?ID?", degerler);
                    VeriServisleri.calistir("delete from teklifsiparis_isl where TEKSIP_ID = ?id?", new { id = VeriServisleri.teklifSiparis_id });
                }
                else
                    VeriServisleri.teklifSiparis_id = (int)VeriServisleri.satirEkle("teklifsiparis", degerler);

                foreach (DataGridViewRow satir in dgvSatisUrun.Rows)
                {
                    var satirDegerleri = new Dictionary<string, object> { { "TEKSIP_ID", VeriServisleri.teklifSiparis_id }, { "subeAdi", VeriServisleri.kullanici_subeAdi } };
                    for (int k = 0; k < satirKolonlari.GetLength(0); k++)
                        satirDegerleri[satirKolonlari[k, 1]] = satir.Cells[k].Value == null ? null : SayiMi(k) ? (object)EnumCeviri.TryToDouble(satir.Cells[k].Value) : satir.Cells[k].Value.ToString();
                    VeriServisleri.satirEkle("teklifsiparis_isl", satirDegerleri);
                }

                if (Application.OpenForms["TeklifSiparisfrm"] != null)
                    ((TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"]).DgvGuncelle();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        // Br.Fiyat, Toplam, İsk.Tl, G.Toplam, AlisFiyati ve KdvToplam sayı kolonlarına yazılır.
        static bool SayiMi(int kolon)
        {
            return new[] { 2, 4, 5, 6, 7, 10, 14 }.Contains(kolon);
        }
    }
}
