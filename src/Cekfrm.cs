using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Çek ve senetler: alınan (MÜŞTERİ EVRAĞI) carinin alacağına, verilen (KENDİ EVRAĞIMIZ) borcuna yazılır;
    /// alınan evrak tahsil edilince kasaya girer, verilen evrak ödenince kasadan çıkar.
    /// </summary>
    public partial class Cekfrm : Form
    {
        const string Alinan = "MÜŞTERİ EVRAĞI", Verilen = "KENDİ EVRAĞIMIZ";
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "Cekfrm.cs" };

        public Cekfrm()
        {
            InitializeComponent();
        }

        private void Cekfrm_Load(object sender, EventArgs e)
        {
            var sube = new { sube = VeriServisleri.kullanici_subeAdi };
            cbCari.DisplayMember = "fatura_unvan";
            cbCari.ValueMember = "id";
            cbCari.DataSource = VeriServisleri.gosterTablo("select id, fatura_unvan from cari_kart where subeAdi like ?sube? order by fatura_unvan", sube);
            cbKasa.DisplayMember = "kasaAdi";
            cbKasa.ValueMember = "id";
            cbKasa.DataSource = VeriServisleri.gosterTablo("select id, kasaAdi from kasalar where subeAdi like ?sube? order by id", sube);
            dgvCekGuncelle();
        }

        public void dgvCekGuncelle()
        {
            string ara = "%" + txtAra.Text.Trim() + "%";
            dgvCek.DataSource = VeriServisleri.gosterTablo("select cek.id, cek.cari_id, cek.cek_turu, cek.cek_durumu, ifnull(cari_kart.fatura_unvan,'') as fatura_unvan, cek.tutar, cek.tarih, cek.vade_tarihi " +
                "from cek left join cari_kart on cari_kart.id = cek.cari_id where cek.subeAdi like ?sube? and (ifnull(cari_kart.fatura_unvan,'') like ?ara? or cek.cek_turu like ?ara? or cek.cek_durumu like ?ara?) order by cek.vade_tarihi, cek.id",
                new { sube = VeriServisleri.kullanici_subeAdi, ara });
            dgvCek.Columns["id"].Visible = false;
            dgvCek.Columns["cari_id"].Visible = false;
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            dgvCekGuncelle();
        }

        private void dgvCek_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCek.CurrentRow == null)
                return;
            cbCari.SelectedValue = Convert.ToInt32(dgvCek.CurrentRow.Cells["cari_id"].Value);
            txtTutar.Text = dgvCek.CurrentRow.Cells["tutar"].Value.ToString();
            dtpTarih.Value = Convert.ToDateTime(dgvCek.CurrentRow.Cells["tarih"].Value);
            dtpVade.Value = Convert.ToDateTime(dgvCek.CurrentRow.Cells["vade_tarihi"].Value);
        }

        /// <summary>Bir çek/senet kaydının ve carideki hareketinin alanları.</summary>
        class CekBilgi
        {
            public int id { get; set; }
            public int cari_id { get; set; }
            public string cek_turu { get; set; }
            public string cek_durumu { get; set; }
            public double tutar { get; set; }
            public DateTime tarih { get; set; }
            public DateTime vade_tarihi { get; set; }
            public double borc { get; set; }
            public double alacak { get; set; }
            public string aciklama { get; set; }
            public string kullaniciAdi { get; set; }
            public string subeAdi { get; set; }
        }

        /// <summary>Formdaki çek bilgileri; tutar ya da cari eksikse uyarır ve null döner.</summary>
        CekBilgi CekBilgisi(int id, string cekTuru)
        {
            if (cbCari.SelectedValue == null)
            {
                MessageBox.Show("Lütfen bir cari seçiniz.", "Cari Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (!double.TryParse(txtTutar.Text, out double tutar) || tutar <= 0)
            {
                MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return new CekBilgi
            {
                id = id,
                cari_id = Convert.ToInt32(cbCari.SelectedValue),
                cek_turu = cekTuru,
                tutar = tutar,
                tarih = dtpTarih.Value,
                vade_tarihi = dtpVade.Value,
                // Alınan evrak carinin alacağına, verilen borcuna yazılır.
                borc = cekTuru == Verilen ? tutar : 0,
                alacak = cekTuru == Alinan ? tutar : 0,
                aciklama = (cekTuru == Alinan ? "Alınan" : "Verilen") + " çek/senet, vade " + dtpVade.Value.ToShortDateString(),
                kullaniciAdi = VeriServisleri.kullanici_kullanici,
                subeAdi = VeriServisleri.kullanici_subeAdi
            };
        }

        void YeniCek(string cekTuru, string cekDurumu)
        {
            var cek = CekBilgisi(0, cekTuru);
            if (cek == null)
                return;
            cek.cek_durumu = cekDurumu;
            VeriServisleri.calistir("insert into cek(cari_id,cek_turu,cek_durumu,tutar,tarih,vade_tarihi,subeAdi) values (?cari_id?,?cek_turu?,?cek_durumu?,?tutar?,?tarih?,?vade_tarihi?,?subeAdi?)", cek);
            cek.id = VeriServisleri.sonKayitId;
            VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,cek_id,kullaniciAdi,subeAdi) values (?cari_id?,?tarih?,?vade_tarihi?,'Çek/Senet',?aciklama?,?borc?,?alacak?,'4',?id?,?kullaniciAdi?,?subeAdi?)", cek);
            dgvCekGuncelle();
        }

        private void btnYeniAlinanCek_Click(object sender, EventArgs e)
        {
            YeniCek(Alinan, "PORTFÖYDE");
        }

        private void btnYeniVerilenCek_Click(object sender, EventArgs e)
        {
            YeniCek(Verilen, "ÖDENECEK");
        }

        bool CekSecildiMi()
        {
            if (dgvCek.CurrentRow == null)
                MessageBox.Show("Lütfen bir çek/senet seçiniz.", "Çek Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return dgvCek.CurrentRow != null;
        }

        int SeciliCekId()
        {
            return Convert.ToInt32(dgvCek.CurrentRow.Cells["id"].Value);
        }

        private void btnDüzelt_Click(object sender, EventArgs e)
        {
            if (!CekSecildiMi())
                return;
            var cek = CekBilgisi(SeciliCekId(), dgvCek.CurrentRow.Cells["cek_turu"].Value.ToString());
            if (cek == null)
                return;
            VeriServisleri.calistir("update cek set cari_id = ?cari_id?, tutar = ?tutar?, tarih = ?tarih?, vade_tarihi = ?vade_tarihi? where id = ?id?", cek);
            VeriServisleri.calistir("update cari_isl set cari_id = ?cari_id?, tarih = ?tarih?, vade = ?vade_tarihi?, aciklama = ?aciklama?, borc = ?borc?, alacak = ?alacak? where cek_id = ?id?", cek);
            dgvCekGuncelle();
        }

        /// <summary>Portföydeki alınan evrakı kasaya tahsil eder ya da ödenecek verilen evrakı kasadan öder.</summary>
        void KasadanKapat(string cekTuru, string bekleyenDurum, string yeniDurum, string kasaTipi)
        {
            if (!CekSecildiMi())
                return;
            var satir = dgvCek.CurrentRow;
            if (satir.Cells["cek_turu"].Value.ToString() != cekTuru || satir.Cells["cek_durumu"].Value.ToString() != bekleyenDurum)
            {
                MessageBox.Show("Bu işlem yalnızca durumu " + bekleyenDurum + " olan " + cekTuru + " için yapılabilir.", "Çek / Senet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbKasa.SelectedValue == null)
            {
                MessageBox.Show("Lütfen bir kasa seçiniz.", "Kasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int id = SeciliCekId();
            VeriServisleri.calistir("update cek set cek_durumu = ?cek_durumu? where id = ?id?", new { cek_durumu = yeniDurum, id });
            VeriServisleri.calistir("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_id,cari_isl_id,unvan,aciklama,cek_id,kullaniciAdi,subeAdi) values (?kasalar_id?,?tip?,?tarih?,?tutar?,?cari_id?,'-',?unvan?,?aciklama?,?cek_id?,?kullaniciAdi?,?subeAdi?)",
                new { kasalar_id = Convert.ToInt32(cbKasa.SelectedValue), tip = kasaTipi, tarih = DateTime.Now.Date, tutar = Convert.ToDouble(satir.Cells["tutar"].Value), cari_id = Convert.ToInt32(satir.Cells["cari_id"].Value),
                    unvan = satir.Cells["fatura_unvan"].Value.ToString(), aciklama = "Çek/Senet " + yeniDurum, cek_id = id.ToString(), kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
            dgvCekGuncelle();
        }

        private void btnTahsilEt_Click(object sender, EventArgs e)
        {
            KasadanKapat(Alinan, "PORTFÖYDE", "TAHSİL EDİLDİ", "GİRİŞ(+)");
        }

        private void btnOdemeYap_Click(object sender, EventArgs e)
        {
            KasadanKapat(Verilen, "ÖDENECEK", "ÖDENDİ", "ÇIKIŞ(-)");
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!CekSecildiMi() || MessageBox.Show("Seçili çek/senet ve hareketleri silinsin mi?", "Çek / Senet Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            int id = SeciliCekId();
            VeriServisleri.calistir("delete from cari_isl where cek_id = ?id?", new { id });
            VeriServisleri.calistir("delete from kasalar_isl where cek_id = ?cek_id?", new { cek_id = id.ToString() });
            VeriServisleri.calistir("delete from cek where id = ?id?", new { id });
            dgvCekGuncelle();
        }
    }
}
