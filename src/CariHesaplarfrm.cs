/*
 * Manages cari accounts and their movements on one form. The upper grid lists cari cards with
 * summed debit, credit and balance, and the lower grid shows the selected cari's cari_isl rows.
 * Most actions first call CariSecildiMi to copy the selection into VeriServisleri, then run an
 * insert, update or delete or open a dialog, and finally call dgvCariGuncelle to reload. Static
 * fields on VeriServisleri pass context to the other forms, so they are set before those forms
 * open. Selecting a movement row copies its date, amount and description into the edit fields used
 * by the correction and debit/credit buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Cari kartlar ve seçili carinin hareketleri: cari ekle/düzelt/sil, tahsilat/ödeme (kasa hareketi),
    /// alacaklandır/borçlandır, taksitli satış, hareket düzelt/sil.
    /// </summary>
    public partial class CariHesaplarfrm : Form
    {
        /// <summary>Santralden gelen arayanın telefonu; doluysa liste bu numarayla süzülerek açılır.</summary>
        public string _cariTelefon = "";
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "CariHesaplarfrm.cs" };

        /// <summary>
        /// The button hooks run after InitializeComponent because the buttons must exist before
        /// handlers can be attached to them.
        /// </summary>
        public CariHesaplarfrm()
        {
            InitializeComponent();
            RaporButonlariniBagla();
            SatisButonlariniBagla();
        }

        // CariHesaplarfrm.Rapor.cs (RaporServisleri) ve CariHesaplarfrm.Satis.cs (SatisYapfrm) bağlar.
        partial void RaporButonlariniBagla();
        partial void SatisButonlariniBagla();

        private void CariHesaplarfrm_Load(object sender, EventArgs e)
        {
            // Setting the text raises TextChanged, which already reloads the grids; the explicit
            // call still loads them when no phone number was given.
            if (!string.IsNullOrEmpty(_cariTelefon))
                txtCariAra.Text = _cariTelefon;
            dgvCariGuncelle(true);
        }

        /// <summary>Cari listesini arama metnine göre yeniler; hareketlerDe ise seçili carinin hareketlerini de.</summary>
        public void dgvCariGuncelle(bool hareketlerDe)
        {
            // The current selection is saved before DataSource is replaced and reselected below by
            // matching id. If that cari no longer exists, for example after a delete, no row is
            // explicitly reselected.
            int seciliId = SeciliCariId();
            // The search text is wrapped in % for LIKE. An empty box gives "%%", which matches
            // every card of the user's branch.
            string ara = "%" + txtCariAra.Text.Trim() + "%";
            // The totals come from a left join on per-cari sums of cari_isl, so a card with no
            // movements still appears with zeros. bakiye is borc minus alacak: borc 1000 and
            // alacak 400 give 600, and all three values are rounded to 2 decimals.
            dgvCari.DataSource = VeriServisleri.gosterTablo("select cari_kart.id, cari_kart.cari_kod, cari_kart.fatura_unvan, cari_kart.grup, cari_kart.yetkili, cari_kart.tel, cari_kart.cep, cari_kart.vergi_no, cari_kart.fatura_il, " +
                "round(ifnull(b.borc,0),2) as borc, round(ifnull(b.alacak,0),2) as alacak, round(ifnull(b.borc,0)-ifnull(b.alacak,0),2) as bakiye " +
                "from cari_kart left join (select cari_id, sum(borc) as borc, sum(alacak) as alacak from cari_isl group by cari_id) b on b.cari_id = cari_kart.id " +
                "where cari_kart.subeAdi like ?sube? and (cari_kart.fatura_unvan like ?ara? or cari_kart.yetkili like ?ara? or cari_kart.tel like ?ara? or cari_kart.cep like ?ara? or cari_kart.vergi_no like ?ara? or cari_kart.cari_kod like ?ara?) " +
                "order by cari_kart.fatura_unvan", new { sube = VeriServisleri.kullanici_subeAdi, ara });
            dgvCari.Columns["id"].Visible = false;
            foreach (DataGridViewRow satir in dgvCari.Rows)
                if (Convert.ToInt32(satir.Cells["id"].Value) == seciliId)
                    dgvCari.CurrentCell = satir.Cells["fatura_unvan"];
            // Callers pass false after card-only edits where the movements did not change.
            if (hareketlerDe)
                dgvCariIslGuncelle();
        }

        void dgvCariIslGuncelle()
        {
            // Nulls become 0 so that the Convert calls in the selection, edit and delete handlers
            // get numbers. Rows are sorted by date and then by id, which keeps entry order within
            // a day.
            dgvCariIsl.DataSource = VeriServisleri.gosterTablo("select id, tarih, vade, odeme_sekli, aciklama, ifnull(borc,0) as borc, ifnull(alacak,0) as alacak, evrak_no, ifnull(fat_id,0) as fat_id, ifnull(kasa_id,0) as kasa_id, ifnull(banka_isl_id,0) as banka_isl_id from cari_isl where cari_id = ?cariId? order by tarih, id",
                new { cariId = SeciliCariId() });
            // The link ids stay in the bound data, where SeciliHareket, btnDuzelt_Click and
            // btnSil_Click read them, but the user cannot see them.
            foreach (var kolon in new[] { "id", "fat_id", "kasa_id", "banka_isl_id" })
                dgvCariIsl.Columns[kolon].Visible = false;
        }

        int SeciliCariId()
        {
            // Returns 0 when nothing is selected, and CariSecildiMi treats 0 as no cari.
            return dgvCari.CurrentRow == null ? 0 : Convert.ToInt32(dgvCari.CurrentRow.Cells["id"].Value);
        }

        string SeciliCariUnvan()
        {
            return dgvCari.CurrentRow == null ? "" : dgvCari.CurrentRow.Cells["fatura_unvan"].Value.ToString();
        }

        /// <summary>Seçili cariyi VeriServisleri.secilencari'ye yazar; cari yoksa uyarır.</summary>
        bool CariSecildiMi()
        {
            // The globals are written even when nothing is selected, so a failed check leaves
            // secilencari at 0 and fatura_unvan empty.
            VeriServisleri.secilencari = SeciliCariId();
            VeriServisleri.fatura_unvan = SeciliCariUnvan();
            if (VeriServisleri.secilencari == 0)
                MessageBox.Show("Lütfen bir cari seçiniz.", "Cari Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return VeriServisleri.secilencari != 0;
        }

        private void txtCariAra_TextChanged(object sender, EventArgs e)
        {
            dgvCariGuncelle(true);
        }

        private void dgvCari_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the global in step with every selection change, without the warning that
            // CariSecildiMi shows.
            VeriServisleri.secilencari = SeciliCariId();
            dgvCariIslGuncelle();
        }

        private void dgvCariIsl_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCariIsl.CurrentRow == null)
                return;
            var satir = dgvCariIsl.CurrentRow;
            VeriServisleri.cari_isl_id = Convert.ToInt32(satir.Cells["id"].Value);
            // A null date leaves the picker at its previous value.
            if (satir.Cells["tarih"].Value != DBNull.Value)
                dtpIslemTarihi.Value = Convert.ToDateTime(satir.Cells["tarih"].Value);
            double borc = Convert.ToDouble(satir.Cells["borc"].Value), alacak = Convert.ToDouble(satir.Cells["alacak"].Value);
            // Shows the non-zero side: a row with borc 0 and alacak 250 shows 250. The direction
            // is not shown here; btnDuzelt_Click reads it again from the row.
            txtIslemTutar.Text = (borc != 0 ? borc : alacak).ToString();
            txtIslemAciklama.Text = satir.Cells["aciklama"].Value.ToString();
        }

        private void btnYeniCari_Click(object sender, EventArgs e)
        {
            // The add/edit form opens modally, so the reload below runs only after it closes.
            VeriServisleri.cariKaydetDuzenleMi = "Kaydet";
            new CariHesapCariEklefrm().ShowDialog();
            dgvCariGuncelle(false);
        }

        private void btnCariDüzenle_Click(object sender, EventArgs e)
        {
            if (!CariSecildiMi())
                return;
            VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
            new CariHesapCariEklefrm().ShowDialog();
            dgvCariGuncelle(false);
        }

        private void btnCarisil_Click(object sender, EventArgs e)
        {
            if (!CariSecildiMi())
                return;
            if (MessageBox.Show(SeciliCariUnvan() + " carisi silinsin mi?", "Cari Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Only the cari_kart row is deleted here. The reload includes movements so that the
            // lower grid follows the new selection.
            VeriServisleri.calistir("delete from cari_kart where id = ?id?", new { id = VeriServisleri.secilencari });
            dgvCariGuncelle(true);
        }

        /// <summary>Tahsilat (Giriş) ya da ödeme (Çıkış): seçili cari için kasa hareketi ekranını açar.</summary>
        void KasaHareketiAc(string girisCikis)
        {
            if (!CariSecildiMi())
                return;
            // These globals mark that the cash screen was opened from the cari form, for a new
            // entry, in the given direction. The dialog receives the open AnaForm, or null if no
            // AnaForm is open, because of the as cast.
            VeriServisleri.KasadanMiAnaSayfadanMi = "Cariden";
            VeriServisleri.kasaDuzenleYeni = "Yeni";
            VeriServisleri.kasaGirisCikisMi = girisCikis;
            new KasaHareketlerifrm(Application.OpenForms["AnaForm"] as AnaForm).ShowDialog();
            // After the modal dialog closes, both grids reload so the new movement and balance
            // appear.
            dgvCariGuncelle(true);
        }

        private void btnTahsilatYap_Click(object sender, EventArgs e)
        {
            KasaHareketiAc("Giriş");
        }

        private void btnOdemeYap_Click(object sender, EventArgs e)
        {
            KasaHareketiAc("Çıkış");
        }

        bool TutarAl(out double tutar)
        {
            // Rejects text that cannot be parsed, zero and negative values, and parsing follows
            // the current culture. On failure TryParse leaves tutar at 0 and false is returned.
            if (!double.TryParse(txtIslemTutar.Text, out tutar) || tutar <= 0)
            {
                MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>Kasasız cari hareketi: alacaklandırma alacak, borçlandırma borç sütununa yazılır.</summary>
        void DekontYaz(string odemeSekli, double borc, double alacak)
        {
            // The date is written to both tarih and vade, tip is fixed to '4' and evrak_no is
            // empty. User and branch come from the logged-in user, and the callers always pass 0
            // for one of borc and alacak.
            VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,evrak_no,kullaniciAdi,subeAdi) values (?cari_id?,?tarih?,?tarih?,?odeme_sekli?,?aciklama?,?borc?,?alacak?,'4','',?kullaniciAdi?,?subeAdi?)",
                new { cari_id = VeriServisleri.secilencari, tarih = dtpIslemTarihi.Value, odeme_sekli = odemeSekli, aciklama = txtIslemAciklama.Text, borc, alacak, kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
            dgvCariGuncelle(true);
        }

        private void btnAlacaklandir_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the amount is not checked, and no second warning appears, when
            // no cari is selected.
            if (CariSecildiMi() && TutarAl(out double tutar))
                DekontYaz("Alacak Dekontu", 0, tutar);
        }

        private void btnBorclandir_Click(object sender, EventArgs e)
        {
            if (CariSecildiMi() && TutarAl(out double tutar))
                DekontYaz("Borç Dekontu", tutar, 0);
        }

        private void btnTaksitliSatis_Click(object sender, EventArgs e)
        {
            if (!CariSecildiMi())
                return;
            // A failed parse is ignored, so the installment form receives 0.
            double.TryParse(txtIslemTutar.Text, out double tutar);
            new TaksitTakipHizliTaksitlendirmefrm(this, null, "CariHesaplarfrm", VeriServisleri.secilencari, SeciliCariUnvan(), tutar).ShowDialog();
            dgvCariGuncelle(true);
        }

        /// <summary>Seçili hareket; fatura hareketleri yalnızca faturadan değişir.</summary>
        DataGridViewRow SeciliHareket()
        {
            var satir = dgvCariIsl.CurrentRow;
            if (satir == null)
            {
                MessageBox.Show("Lütfen bir hareket seçiniz.", "Hareket Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // fat_id above 0 marks an invoice movement. The query turns a null fat_id into 0, so
            // the conversion works on rows with no invoice link.
            if (Convert.ToInt32(satir.Cells["fat_id"].Value) > 0)
            {
                MessageBox.Show("Fatura hareketleri fatura ekranından düzeltilir ya da silinir.", "Fatura Hareketi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return satir;
        }

        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            var satir = SeciliHareket();
            if (satir == null || !TutarAl(out double tutar))
                return;
            // The direction comes from the existing row: if borc was non-zero, the new amount goes
            // to borc, otherwise to alacak. For example, a row with alacak 300 edited to 350
            // becomes borc 0 and alacak 350.
            bool borcMu = Convert.ToDouble(satir.Cells["borc"].Value) != 0;
            VeriServisleri.calistir("update cari_isl set tarih = ?tarih?, aciklama = ?aciklama?, borc = ?borc?, alacak = ?alacak? where id = ?id?",
                new { tarih = dtpIslemTarihi.Value, aciklama = txtIslemAciklama.Text, borc = borcMu ? tutar : 0, alacak = borcMu ? 0 : tutar, id = Convert.ToInt32(satir.Cells["id"].Value) });
            // The kasalar_isl row named by the movement's kasa_id gets the same date, description
            // and amount. kasa_id is 0 when the query found no cash link.
            VeriServisleri.calistir("update kasalar_isl set tarih = ?tarih?, aciklama = ?aciklama?, tutar = ?tutar? where id = ?id?",
                new { tarih = dtpIslemTarihi.Value, aciklama = txtIslemAciklama.Text, tutar, id = Convert.ToInt32(satir.Cells["kasa_id"].Value) });
            dgvCariGuncelle(true);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            var satir = SeciliHareket();
            if (satir == null)
                return;
            if (MessageBox.Show("Seçili hareket silinsin mi?", "Hareket Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deletes the cari movement, then the cash and bank rows named by its stored link ids;
            // each id is 0 when that link is absent.
            VeriServisleri.calistir("delete from cari_isl where id = ?id?", new { id = Convert.ToInt32(satir.Cells["id"].Value) });
            VeriServisleri.calistir("delete from kasalar_isl where id = ?id?", new { id = Convert.ToInt32(satir.Cells["kasa_id"].Value) });
            VeriServisleri.calistir("delete from banka_isl where id = ?id?", new { id = Convert.ToInt32(satir.Cells["banka_isl_id"].Value) });
            dgvCariGuncelle(true);
        }
    }
}
