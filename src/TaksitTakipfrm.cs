using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Taksit planları ve taksitleri: hızlı taksitlendirme, taksit düzeltme, plan silme, taksit tahsilatı (kasaya giriş,
    /// carinin alacağına) ve tahsilat iadesi (kasadan çıkış, carinin borcuna).
    /// </summary>
    public partial class TaksitTakipfrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TaksitTakipfrm.cs" };

        public TaksitTakipfrm()
        {
            InitializeComponent();
        }

        private void TaksitTakipfrm_Load(object sender, EventArgs e)
        {
            var sube = new { sube = VeriServisleri.kullanici_subeAdi };
            cbCari.DisplayMember = "fatura_unvan";
            cbCari.ValueMember = "id";
            cbCari.DataSource = VeriServisleri.gosterTablo("select id, fatura_unvan from cari_kart where subeAdi like ?sube? order by fatura_unvan", sube);
            cbKasa.DisplayMember = "kasaAdi";
            cbKasa.ValueMember = "id";
            cbKasa.DataSource = VeriServisleri.gosterTablo("select id, kasaAdi from kasalar where subeAdi like ?sube? order by id", sube);
            dgvTaksitGuncelle();
        }

        /// <summary>Planları yeniler; seciliId verilmezse seçili plan seçili kalır.</summary>
        public void dgvTaksitGuncelle(int seciliId = 0)
        {
            if (seciliId == 0)
                seciliId = SeciliTaksitId();
            dgvTaksit.DataSource = VeriServisleri.gosterTablo("select taksit.id, max(cari_kart.fatura_unvan) as fatura_unvan, count(taksit_isl.id) as taksit_sayisi, " +
                "round(sum(taksit_isl.kalan + taksit_isl.tahsilat),2) as toplam, round(sum(taksit_isl.tahsilat),2) as tahsilat, round(sum(taksit_isl.kalan),2) as kalan, min(taksit_isl.vade_tarihi) as ilk_vade " +
                "from taksit inner join taksit_isl on taksit_isl.taksit_id = taksit.id left join cari_kart on cari_kart.id = taksit_isl.cari_id where taksit_isl.subeAdi like ?sube? group by taksit.id order by taksit.id",
                new { sube = VeriServisleri.kullanici_subeAdi });
            dgvTaksit.Columns["id"].Visible = false;
            foreach (DataGridViewRow satir in dgvTaksit.Rows)
                if (Convert.ToInt32(satir.Cells["id"].Value) == seciliId)
                    dgvTaksit.CurrentCell = satir.Cells["fatura_unvan"];
            dgvTaksitIslGuncelle();
        }

        void dgvTaksitIslGuncelle()
        {
            dgvTaksitIsl.DataSource = VeriServisleri.gosterTablo("select id, taksit_id, cari_id, vade_tarihi, kalan, tahsilat from taksit_isl where taksit_id = ?taksit_id? order by vade_tarihi, id",
                new { taksit_id = SeciliTaksitId() });
            foreach (var kolon in new[] { "id", "taksit_id", "cari_id" })
                dgvTaksitIsl.Columns[kolon].Visible = false;
        }

        int SeciliTaksitId()
        {
            return dgvTaksit.CurrentRow == null ? 0 : Convert.ToInt32(dgvTaksit.CurrentRow.Cells["id"].Value);
        }

        private void dgvTaksit_SelectionChanged(object sender, EventArgs e)
        {
            dgvTaksitIslGuncelle();
        }

        private void dgvTaksitIsl_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvTaksitIsl.CurrentRow == null)
                return;
            var satir = dgvTaksitIsl.CurrentRow;
            dtpVade.Value = Convert.ToDateTime(satir.Cells["vade_tarihi"].Value);
            double kalan = Convert.ToDouble(satir.Cells["kalan"].Value);
            txtTutar.Text = (kalan > 0 ? kalan : Convert.ToDouble(satir.Cells["tahsilat"].Value)).ToString();
        }

        private void btnHizliTaksitlendir_Click(object sender, EventArgs e)
        {
            if (cbCari.SelectedValue == null)
            {
                MessageBox.Show("Lütfen bir cari seçiniz.", "Cari Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double.TryParse(txtTutar.Text, out double tutar);
            var hizli = new TaksitTakipHizliTaksitlendirmefrm(Application.OpenForms["AnaForm"], this, "TaksitTakipfrm", Convert.ToInt32(cbCari.SelectedValue), cbCari.Text, tutar);
            hizli.ShowDialog();
            dgvTaksitGuncelle(hizli.taksitId);
        }

        DataGridViewRow SeciliTaksitIsl()
        {
            if (dgvTaksitIsl.CurrentRow == null)
                MessageBox.Show("Lütfen bir taksit seçiniz.", "Taksit Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return dgvTaksitIsl.CurrentRow;
        }

        bool TutarAl(out double tutar)
        {
            if (!double.TryParse(txtTutar.Text, out tutar) || tutar <= 0)
            {
                MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnTaksitDuzenle_Click(object sender, EventArgs e)
        {
            var satir = SeciliTaksitIsl();
            if (satir == null || !TutarAl(out double tutar))
                return;
            if (Convert.ToDouble(satir.Cells["tahsilat"].Value) > 0)
            {
                MessageBox.Show("Tahsilatı yapılmış taksit düzeltilemez; önce tahsilatı iade ediniz.", "Taksit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriServisleri.calistir("update taksit_isl set vade_tarihi = ?vade_tarihi?, kalan = ?kalan? where id = ?id?", new { vade_tarihi = dtpVade.Value.Date, kalan = tutar, id = Convert.ToInt32(satir.Cells["id"].Value) });
            dgvTaksitGuncelle();
        }

        private void btnTaksitSil_Click(object sender, EventArgs e)
        {
            int id = SeciliTaksitId();
            if (id == 0 || MessageBox.Show("Seçili taksit planı, taksitleri ve tahsilatlarıyla birlikte silinsin mi?", "Taksit Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            var taksit = new { taksit_id = id.ToString(), id };
            VeriServisleri.calistir("delete from cari_isl where kasa_id in (select id from kasalar_isl where taksit_id = ?taksit_id?)", taksit);
            VeriServisleri.calistir("delete from kasalar_isl where taksit_id = ?taksit_id?", taksit);
            VeriServisleri.calistir("delete from taksit_isl where taksit_id = ?id?", taksit);
            VeriServisleri.calistir("delete from taksit where id = ?id?", taksit);
            dgvTaksitGuncelle();
        }

        /// <summary>Taksit tahsilatı ya da iadesi: carinin hareketi, kasa hareketi ve taksitteki kalan/tahsilat.</summary>
        void KasaylaIsle(DataGridViewRow satir, double tutar, bool tahsilat)
        {
            if (cbKasa.SelectedValue == null)
            {
                MessageBox.Show("Lütfen bir kasa seçiniz.", "Kasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var hareket = new
            {
                id = Convert.ToInt32(satir.Cells["id"].Value),
                taksit_id = satir.Cells["taksit_id"].Value.ToString(),
                taksit_isl_id = satir.Cells["id"].Value.ToString(),
                cari_id = Convert.ToInt32(satir.Cells["cari_id"].Value),
                kasalar_id = Convert.ToInt32(cbKasa.SelectedValue),
                tarih = DateTime.Now.Date,
                tip = tahsilat ? "GİRİŞ(+)" : "ÇIKIŞ(-)",
                aciklama = tahsilat ? "Taksit tahsilatı" : "Taksit tahsilatı iadesi",
                tutar,
                borc = tahsilat ? 0 : tutar,
                alacak = tahsilat ? tutar : 0,
                fark = tahsilat ? tutar : -tutar,
                kullaniciAdi = VeriServisleri.kullanici_kullanici,
                subeAdi = VeriServisleri.kullanici_subeAdi
            };
            VeriServisleri.calistir("update taksit_isl set kalan = kalan - ?fark?, tahsilat = tahsilat + ?fark? where id = ?id?", hareket);
            VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,kullaniciAdi,subeAdi) values (?cari_id?,?tarih?,?tarih?,'Nakit',?aciklama?,?borc?,?alacak?,'4',?kullaniciAdi?,?subeAdi?)", hareket);
            int cariIslId = VeriServisleri.sonKayitId;
            VeriServisleri.calistir("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_id,cari_isl_id,unvan,aciklama,taksit_id,taksit_isl_id,kullaniciAdi,subeAdi) " +
                "values (?kasalar_id?,?tip?,?tarih?,?tutar?,?cari_id?,?cari_isl_id?,(select fatura_unvan from cari_kart where id = ?cari_id?),?aciklama?,?taksit_id?,?taksit_isl_id?,?kullaniciAdi?,?subeAdi?)",
                new { hareket.kasalar_id, hareket.tip, hareket.tarih, tutar, hareket.cari_id, cari_isl_id = cariIslId.ToString(), hareket.aciklama, hareket.taksit_id, hareket.taksit_isl_id, hareket.kullaniciAdi, hareket.subeAdi });
            VeriServisleri.calistir("update cari_isl set kasa_id = ?kasa_id? where id = ?id?", new { kasa_id = VeriServisleri.sonKayitId, id = cariIslId });
            dgvTaksitGuncelle();
        }

        private void btnTaksitIslTahsilEt_Click(object sender, EventArgs e)
        {
            var satir = SeciliTaksitIsl();
            if (satir == null || !TutarAl(out double tutar))
                return;
            if (tutar > Convert.ToDouble(satir.Cells["kalan"].Value))
            {
                MessageBox.Show("Tahsil edilecek tutar taksitin kalanından büyük olamaz.", "Taksit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            KasaylaIsle(satir, tutar, true);
        }

        private void btnTaksitIslIadeEt_Click(object sender, EventArgs e)
        {
            var satir = SeciliTaksitIsl();
            if (satir == null)
                return;
            double tahsilat = Convert.ToDouble(satir.Cells["tahsilat"].Value);
            if (tahsilat <= 0)
            {
                MessageBox.Show("Bu taksitin iade edilecek tahsilatı yok.", "Taksit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            KasaylaIsle(satir, tahsilat, false);
        }
    }
}
