using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Banka hesapları ve bakiyeleri, seçili hesabın hareketleri: hesap ekle/sil, para yatır, para çek/ödeme, hareket düzelt/sil.
    /// </summary>
    public partial class Bankafrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "Bankafrm.cs" };

        public Bankafrm()
        {
            InitializeComponent();
            RaporlaButonunuBagla();
        }

        // Bankafrm.Rapor.cs (RaporServisleri) bağlar.
        partial void RaporlaButonunuBagla();

        private void Bankafrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dgvBankaGuncelle();
        }

        public void dgvBankaGuncelle()
        {
            int seciliId = SeciliBankaId();
            dgvBanka.DataSource = VeriServisleri.gosterTablo("select banka.id, banka.banka_adi, banka.banka_sube, banka.hesap_no, banka.iban, banka.AcquirerId, " +
                "round(ifnull(sum(case when banka_isl.tip = 'GİRİŞ' then banka_isl.tutar else -banka_isl.tutar end),0),2) as bakiye " +
                "from banka left join banka_isl on banka_isl.banka_id = banka.id where banka.subeAdi like ?sube? group by banka.id, banka.banka_adi, banka.banka_sube, banka.hesap_no, banka.iban, banka.AcquirerId order by banka.banka_adi",
                new { sube = VeriServisleri.kullanici_subeAdi });
            dgvBanka.Columns["id"].Visible = false;
            foreach (DataGridViewRow satir in dgvBanka.Rows)
                if (Convert.ToInt32(satir.Cells["id"].Value) == seciliId)
                    dgvBanka.CurrentCell = satir.Cells["banka_adi"];
            dgvBankaIslGuncelle();
        }

        void dgvBankaIslGuncelle()
        {
            dgvBankaIsl.DataSource = VeriServisleri.gosterTablo("select id, tarih, tip, tutar, unvan, aciklama, evrak_no, odeme_sekli from banka_isl where banka_id = ?banka_id? order by tarih, id",
                new { banka_id = SeciliBankaId() });
            dgvBankaIsl.Columns["id"].Visible = false;
        }

        int SeciliBankaId()
        {
            return dgvBanka.CurrentRow == null ? 0 : Convert.ToInt32(dgvBanka.CurrentRow.Cells["id"].Value);
        }

        private void dgvBanka_SelectionChanged(object sender, EventArgs e)
        {
            dgvBankaIslGuncelle();
        }

        private void dgvBankaIsl_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvBankaIsl.CurrentRow == null)
                return;
            dtpTarih.Value = Convert.ToDateTime(dgvBankaIsl.CurrentRow.Cells["tarih"].Value);
            txtTutar.Text = dgvBankaIsl.CurrentRow.Cells["tutar"].Value.ToString();
            txtAciklama.Text = dgvBankaIsl.CurrentRow.Cells["aciklama"].Value.ToString();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtBankaAdi.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen banka adını giriniz.", "Banka", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriServisleri.calistir("insert into banka(banka_adi,banka_sube,hesap_no,iban,AcquirerId,kullaniciAdi,subeAdi) values (?banka_adi?,?banka_sube?,?hesap_no?,?iban?,?AcquirerId?,?kullaniciAdi?,?subeAdi?)",
                new banka { banka_adi = txtBankaAdi.Text.Trim(), banka_sube = txtBankaSube.Text.Trim(), hesap_no = txtHesapNo.Text.Trim(), iban = txtIban.Text.Trim(), AcquirerId = txtAcquirerId.Text.Trim(), kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
            dgvBankaGuncelle();
        }

        bool BankaSecildiMi()
        {
            if (SeciliBankaId() == 0)
                MessageBox.Show("Lütfen bir banka hesabı seçiniz.", "Banka Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return SeciliBankaId() != 0;
        }

        private void btnBankaSil_Click(object sender, EventArgs e)
        {
            if (!BankaSecildiMi() || MessageBox.Show("Seçili banka hesabı hareketleriyle birlikte silinsin mi?", "Banka Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            VeriServisleri.calistir("delete from banka_isl where banka_id = ?id?", new { id = SeciliBankaId() });
            VeriServisleri.calistir("delete from banka where id = ?id?", new { id = SeciliBankaId() });
            dgvBankaGuncelle();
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

        void HareketEkle(string tip, string odemeSekli)
        {
            if (!BankaSecildiMi() || !TutarAl(out double tutar))
                return;
            VeriServisleri.calistir("insert into banka_isl(banka_id,tip,tutar,aciklama,tarih,odeme_sekli,kullaniciAdi,subeAdi) values (?banka_id?,?tip?,?tutar?,?aciklama?,?tarih?,?odeme_sekli?,?kullaniciAdi?,?subeAdi?)",
                new { banka_id = SeciliBankaId(), tip, tutar, aciklama = txtAciklama.Text, tarih = dtpTarih.Value, odeme_sekli = odemeSekli, kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
            dgvBankaGuncelle();
        }

        private void btnParaYatir_Click(object sender, EventArgs e)
        {
            HareketEkle("GİRİŞ", "Para Yatırma");
        }

        private void btnParaCekmeOdeme_Click(object sender, EventArgs e)
        {
            HareketEkle("ÇIKIŞ", "Para Çekme / Ödeme");
        }

        int SeciliHareketId()
        {
            if (dgvBankaIsl.CurrentRow == null)
            {
                MessageBox.Show("Lütfen bir banka hareketi seçiniz.", "Hareket Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            return Convert.ToInt32(dgvBankaIsl.CurrentRow.Cells["id"].Value);
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            int id = SeciliHareketId();
            if (id == 0 || !TutarAl(out double tutar))
                return;
            VeriServisleri.calistir("update banka_isl set tarih = ?tarih?, tutar = ?tutar?, aciklama = ?aciklama? where id = ?id?", new { tarih = dtpTarih.Value, tutar, aciklama = txtAciklama.Text, id });
            dgvBankaGuncelle();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int id = SeciliHareketId();
            if (id == 0 || MessageBox.Show("Seçili banka hareketi silinsin mi?", "Hareket Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            VeriServisleri.calistir("delete from banka_isl where id = ?id?", new { id });
            dgvBankaGuncelle();
        }
    }
}
