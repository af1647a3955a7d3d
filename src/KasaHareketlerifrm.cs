using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kasa giriş/çıkış kaydı. VeriServisleri.kasaGirisCikisMi ("Giriş"/"Çıkış"), kasaDuzenleYeni ("Yeni"/"Düzenle")
    /// ve KasadanMiAnaSayfadanMi ("Anasayfadan"/"Kasadan"/"Cariden") ile açılır; cari seçiliyse carinin hareketini de yazar.
    /// </summary>
    public partial class KasaHareketlerifrm : Form
    {
        AnaForm anaForm;
        /// <summary>Düzenlenecek kasalar_isl kaydı (kasaDuzenleYeni = "Düzenle").</summary>
        public int kasaIslId;
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "KasaHareketlerifrm.cs" };

        public KasaHareketlerifrm(AnaForm anaForm)
        {
            InitializeComponent();
            this.anaForm = anaForm;
        }

        // KasaHareketlerifrm.AnaForm.cs ana sayfanın günlük özetini yeniler.
        partial void AnaSayfaGuncelle();

        private void KasaHareketlerifrm_Load(object sender, EventArgs e)
        {
            var sube = new { sube = VeriServisleri.kullanici_subeAdi };
            cbKasa.DisplayMember = "kasaAdi";
            cbKasa.ValueMember = "id";
            cbKasa.DataSource = VeriServisleri.gosterTablo("select id, kasaAdi from kasalar where subeAdi like ?sube? order by id", sube);
            cbCari.DisplayMember = "fatura_unvan";
            cbCari.ValueMember = "id";
            cbCari.DataSource = VeriServisleri.gosterTablo("select id, fatura_unvan from (select 0 as id, '-' as fatura_unvan union all select id, fatura_unvan from cari_kart where subeAdi like ?sube?) t order by id > 0, fatura_unvan", sube);

            if (VeriServisleri.KasadanMiAnaSayfadanMi == "Cariden")
            {
                cbCari.SelectedValue = VeriServisleri.secilencari;
                cbCari.Enabled = false;
            }
            if (VeriServisleri.KasadanMiAnaSayfadanMi == "Kasadan" && VeriServisleri.kasalar_id > 0)
                cbKasa.SelectedValue = VeriServisleri.kasalar_id;

            if (VeriServisleri.kasaDuzenleYeni == "Düzenle")
            {
                var satir = VeriServisleri.gosterTablo("select * from kasalar_isl where id = ?id?", new { id = kasaIslId }).Rows[0];
                cbKasa.SelectedValue = Convert.ToInt32(satir["kasalar_id"]);
                cbCari.SelectedValue = satir["cari_id"] == DBNull.Value ? 0 : Convert.ToInt32(satir["cari_id"]);
                cbCari.Enabled = false;
                dtpTarih.Value = Convert.ToDateTime(satir["tarih"]);
                txtTutar.Text = satir["tutar"].ToString();
                txtEvrakNo.Text = satir["evrak_no"].ToString();
                txtAciklama.Text = satir["aciklama"].ToString();
                VeriServisleri.kasaGirisCikisMi = satir["tip"].ToString() == "GİRİŞ(+)" ? "Giriş" : "Çıkış";
            }
            lblIslem.Text = "Kasa " + VeriServisleri.kasaGirisCikisMi + (VeriServisleri.kasaDuzenleYeni == "Düzenle" ? " Düzeltme" : "");
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!double.TryParse(txtTutar.Text, out double tutar) || tutar <= 0)
                {
                    MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (cbKasa.SelectedValue == null)
                {
                    MessageBox.Show("Lütfen bir kasa seçiniz.", "Kasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bool giris = VeriServisleri.kasaGirisCikisMi == "Giriş";
                int cariId = cbCari.SelectedValue == null ? 0 : Convert.ToInt32(cbCari.SelectedValue);
                // Tahsilat carinin alacağına, ödeme borcuna yazılır.
                var hareket = new
                {
                    kasalar_id = Convert.ToInt32(cbKasa.SelectedValue),
                    tip = giris ? "GİRİŞ(+)" : "ÇIKIŞ(-)",
                    tarih = dtpTarih.Value.Date,
                    tutar,
                    cari_id = cariId,
                    unvan = cariId > 0 ? cbCari.Text : "",
                    aciklama = txtAciklama.Text,
                    evrak_no = txtEvrakNo.Text,
                    borc = giris ? 0 : tutar,
                    alacak = giris ? tutar : 0,
                    kullaniciAdi = VeriServisleri.kullanici_kullanici,
                    subeAdi = VeriServisleri.kullanici_subeAdi,
                    id = kasaIslId
                };

                if (VeriServisleri.kasaDuzenleYeni == "Düzenle")
                {
                    VeriServisleri.calistir("update kasalar_isl set kasalar_id = ?kasalar_id?, tarih = ?tarih?, tutar = ?tutar?, aciklama = ?aciklama?, evrak_no = ?evrak_no? where id = ?id?", hareket);
                    VeriServisleri.calistir("update cari_isl set tarih = ?tarih?, aciklama = ?aciklama?, evrak_no = ?evrak_no?, borc = ?borc?, alacak = ?alacak? where kasa_id = ?id?", hareket);
                }
                else
                {
                    string cariIslId = "-";
                    if (cariId > 0)
                    {
                        VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,evrak_no,kullaniciAdi,subeAdi) values (?cari_id?,?tarih?,?tarih?,'Nakit',?aciklama?,?borc?,?alacak?,'4',?evrak_no?,?kullaniciAdi?,?subeAdi?)", hareket);
                        cariIslId = VeriServisleri.sonKayitId.ToString();
                    }
                    VeriServisleri.calistir("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_id,cari_isl_id,unvan,aciklama,evrak_no,kullaniciAdi,subeAdi) values (?kasalar_id?,?tip?,?tarih?,?tutar?,?cari_id?,?cari_isl_id?,?unvan?,?aciklama?,?evrak_no?,?kullaniciAdi?,?subeAdi?)",
                        new { hareket.kasalar_id, hareket.tip, hareket.tarih, tutar, cari_id = cariId, cari_isl_id = cariIslId, hareket.unvan, hareket.aciklama, hareket.evrak_no, hareket.kullaniciAdi, hareket.subeAdi });
                    if (cariId > 0)
                        VeriServisleri.calistir("update cari_isl set kasa_id = ?kasa_id? where id = ?id?", new { kasa_id = VeriServisleri.sonKayitId, id = Convert.ToInt32(cariIslId) });
                }

                if (Application.OpenForms["Kasalarfrm"] != null)
                    ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasalarGuncelle();
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariGuncelle(true);
                AnaSayfaGuncelle();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }
    }
}
