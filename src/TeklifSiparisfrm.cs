/*
 * Lists the branch's quotes and orders in a grid and runs every action on the selected row.
 * Selecting a row copies its id, customer id and type into VeriServisleri static fields. The
 * buttons work on those shared fields rather than on the grid, so SatirSec must run before any
 * action. New and edit open TeklifSiparisOlustur through shared mode fields. Delete, cancel, copy
 * and convert change the database and then reload the grid with DgvGuncelle, which selects the
 * first row again.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Şubenin teklif ve siparişleri. Seçili satır VeriServisleri.teklifSiparis_id/teklifSiparis_cari_id/teklifSiparisTuru olur;
    /// yeni ve düzelt TeklifSiparisOlustur'u açar, teklifler siparişe kopyalanarak, siparişler satış ekranına doldurularak dönüşür.
    /// </summary>
    public partial class TeklifSiparisfrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TeklifSiparisfrm.cs" };
        /// <summary>
        /// Index of the selected grid row, or -1 when none is selected. SecimVarMi and SeciliTur
        /// read it, and DgvGuncelle resets it because reloading replaces the rows.
        /// </summary>
        public int satirNo = -1;

        // Sipariş -> irsaliye/fatura: satış ekranı (TeklifSiparisfrm.Satis.cs).
        partial void FaturayaDonustur(string faturaTuru);

        public TeklifSiparisfrm()
        {
            InitializeComponent();
        }

        private void TeklifSiparisfrm_Load(object sender, EventArgs e)
        {
            DgvGuncelle();
        }

        public void DgvGuncelle()
        {
            // If kullanici_subeAdi is null it falls back to "%", so the like filter matches every
            // branch. Newest records come first.
            dgvTeklifSiparis.DataSource = VeriServisleri.gosterTablo("select ID, TEKSIP_TURU, TEKSIP_TARIH, EVRAK_NO, UNVAN, GTOPLAM, teksip_durum, islem_durum, donusen_fatura_id, CARI_ID " +
                "from teklifsiparis where subeAdi like ?sube? order by ID desc", new { sube = VeriServisleri.kullanici_subeAdi ?? "%" });
            // CARI_ID is fetched so that SatirSec can read the customer id, but the user does not
            // see it.
            dgvTeklifSiparis.Columns["CARI_ID"].Visible = false;
            satirNo = -1;
            // An empty result leaves satirNo at -1 and keeps the previous shared ids, so
            // SecimVarMi then blocks every row action.
            if (dgvTeklifSiparis.Rows.Count > 0)
                SatirSec(0);
        }

        public void SatirSec(int satir)
        {
            satirNo = satir;
            var r = dgvTeklifSiparis.Rows[satir];
            // TryToInt converts the cell values. The id, customer id and type become shared state
            // that the convert, print and delete code read.
            VeriServisleri.teklifSiparis_id = EnumCeviri.TryToInt(r.Cells["ID"].Value);
            VeriServisleri.teklifSiparis_cari_id = EnumCeviri.TryToInt(r.Cells["CARI_ID"].Value);
            VeriServisleri.teklifSiparisTuru = r.Cells["TEKSIP_TURU"].Value.ToString();
        }

        /// <summary>
        /// Reads the type of the selected row straight from the grid. Callers check SecimVarMi
        /// first, because Rows[-1] would throw.
        /// </summary>
        string SeciliTur => dgvTeklifSiparis.Rows[satirNo].Cells["TEKSIP_TURU"].Value.ToString();

        private void dgvTeklifSiparis_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
                SatirSec(e.RowIndex);
        }

        private void dgvTeklifSiparis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            SatirSec(e.RowIndex);
            // A double-click reuses the edit button's handler, so editing gets the same selection
            // and open-form checks.
            btnDuzeltTeklifSiparis.PerformClick();
        }

        bool SecimVarMi()
        {
            // Both bounds are checked, so an index left over from a larger grid is rejected.
            if (satirNo >= 0 && satirNo < dgvTeklifSiparis.Rows.Count)
                return true;
            MessageBox.Show("Lütfen bir teklif/sipariş seçiniz.", "Teklif Sipariş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        void TeklifSiparisAc(string tur, string ekleDuzenle)
        {
            // Only one TeklifSiparisOlustur may be open. An unsaved one is brought to the front
            // instead of being replaced.
            if (Application.OpenForms["TeklifSiparisOlustur"] != null)
            {
                MessageBox.Show("Kaydetmediğiniz teklif/siparişiniz vardır. Kaydettikten sonra bu işlemi kullanabilirsiniz.", "Teklif Sipariş", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.OpenForms["TeklifSiparisOlustur"].BringToFront();
                return;
            }
            // The form takes no arguments, so the type and the mode ("ekle" or "duzelt") are
            // passed through shared fields and must be set before it is created.
            VeriServisleri.teklifSiparisTuru = tur;
            VeriServisleri.teklifSiparisYapEkleDuzenleMi = ekleDuzenle;
            TeklifSiparisOlustur frm = new TeklifSiparisOlustur();
            frm.Show();
            frm.BringToFront();
        }

        private void btnYeniVerilenTeklif_Click(object sender, EventArgs e)
        {
            TeklifSiparisAc("VERİLEN TEKLİF", "ekle");
        }

        private void btnYeniAlinanTeklif_Click(object sender, EventArgs e)
        {
            TeklifSiparisAc("ALINAN TEKLİF", "ekle");
        }

        private void btnYeniVerilenSiparis_Click(object sender, EventArgs e)
        {
            TeklifSiparisAc("VERİLEN SİPARİŞ", "ekle");
        }

        private void btnYeniAlinanSiparis_Click(object sender, EventArgs e)
        {
            TeklifSiparisAc("ALINAN SİPARİŞ", "ekle");
        }

        private void btnDuzeltTeklifSiparis_Click(object sender, EventArgs e)
        {
            // Editing reopens the form in "duzelt" mode with the row's own type.
            if (SecimVarMi())
                TeklifSiparisAc(SeciliTur, "duzelt");
        }

        private void btnSilTeklifSiparis_Click(object sender, EventArgs e)
        {
            // The order of the checks matters: the confirmation names SeciliTur, so it is shown
            // only after SecimVarMi has shown satirNo to be valid.
            if (!SecimVarMi() || MessageBox.Show("Seçili " + SeciliTur + " silinsin mi?", "Teklif Sipariş Sil", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // Lines are deleted before the header, both by the shared teklifSiparis_id. The two
            // deletes run as separate commands.
            VeriServisleri.calistir("delete from teklifsiparis_isl where TEKSIP_ID = ?id?", new { id = VeriServisleri.teklifSiparis_id });
            VeriServisleri.calistir("delete from teklifsiparis where ID = ?id?", new { id = VeriServisleri.teklifSiparis_id });
            DgvGuncelle();
        }

        private void btnIptalEtTeklifSiparis_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi() || MessageBox.Show("Seçili " + SeciliTur + " iptal edilsin mi?", "Teklif Sipariş İptal", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // Cancelling only sets teksip_durum to 'İPTAL'. The record and its lines stay in the
            // table and in the grid.
            VeriServisleri.calistir("update teklifsiparis set teksip_durum = 'İPTAL' where ID = ?id?", new { id = VeriServisleri.teklifSiparis_id });
            DgvGuncelle();
        }

        private void btnTeklifSiparisKopyala_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            // Copies the record under its own type, unlike SipariseDonustur, which copies it under
            // the target order type.
            VeriServisleri.teklifSiparisKopyala(VeriServisleri.teklifSiparis_id, SeciliTur, "");
            DgvGuncelle();
        }

        private void btnBasTeklifSiparis_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            try
            {
                // Refreshes the shared fields fatura_son_bakiye and faturaCariAlacakBorc for this
                // customer before the print call.
                VeriServisleri.cariBakiyeHesapla(VeriServisleri.teklifSiparis_cari_id);
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.TeklifSiparis(VeriServisleri.teklifSiparis_id);
            }
            catch (Exception ex)
            {
                // Any failure in the balance or the printing goes to HataCek with this class's log
                // object and is shown as a message.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnRaporAl_Click(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisi = "";
            RaporServisleri.DizaynMi = "Hayir";
            // A report form that is already open is reused, so a second one is not created.
            TeklifSiparisRaporfrm frm = (TeklifSiparisRaporfrm)Application.OpenForms["TeklifSiparisRaporfrm"] ?? new TeklifSiparisRaporfrm();
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>Seçili teklif kaynakTur ise yeniTur siparişine kopyalanır, teklifin işlem durumuna dönüşüm yazılır.</summary>
        void SipariseDonustur(string kaynakTur, string yeniTur, string islemDurum)
        {
            if (!SecimVarMi())
                return;
            // The type check stops, for example, a VERİLEN TEKLİF from being copied into a VERİLEN
            // SİPARİŞ by the wrong button.
            if (SeciliTur != kaynakTur)
            {
                MessageBox.Show("Bu işlem için bir " + kaynakTur + " seçiniz.", "Teklif Sipariş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The id is kept in a local, so the update below marks the source quote whatever the
            // copy does to shared fields.
            int teklifId = VeriServisleri.teklifSiparis_id;
            VeriServisleri.teklifSiparisKopyala(teklifId, yeniTur, "");
            // Only the source quote gets islemDurum, for example "Alınan Teklif => Verilen
            // Sipariş". The new order is a separate row.
            VeriServisleri.calistir("update teklifsiparis set islem_durum = ?durum? where ID = ?id?", new { durum = islemDurum, id = teklifId });
            DgvGuncelle();
        }

        private void btnAlinanTeklifVerilenSipariseDonustur_Click(object sender, EventArgs e)
        {
            // A received quote becomes a given order.
            SipariseDonustur("ALINAN TEKLİF", "VERİLEN SİPARİŞ", "Alınan Teklif => Verilen Sipariş");
        }

        private void btnVerilenTeklifAlinanSipariseDonustur_Click(object sender, EventArgs e)
        {
            SipariseDonustur("VERİLEN TEKLİF", "ALINAN SİPARİŞ", "Verilen Teklif => Alınan Sipariş");
        }

        private void btnAlinanSiparisIrsaliyeDonustur_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            // Only a received order can become a sales waybill. FaturayaDonustur then fills the
            // sales screen with it as SATIŞ İRSALİYESİ.
            if (SeciliTur != "ALINAN SİPARİŞ")
            {
                MessageBox.Show("Bu işlem için bir ALINAN SİPARİŞ seçiniz.", "Teklif Sipariş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FaturayaDonustur("SATIŞ İRSALİYESİ");
        }

        /// <summary>Verilen sipariş alış faturasına, alınan sipariş satış faturasına dönüşür.</summary>
        private void btnVerilenSiparisFaturaDonustur_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            // Quotes are rejected here; only the two order types can become invoices.
            if (SeciliTur != "VERİLEN SİPARİŞ" && SeciliTur != "ALINAN SİPARİŞ")
            {
                MessageBox.Show("Bu işlem için bir sipariş seçiniz.", "Teklif Sipariş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Example: a VERİLEN SİPARİŞ row gives ALIŞ FATURASI, and an ALINAN SİPARİŞ row gives
            // SATIŞ FATURASI.
            FaturayaDonustur(SeciliTur == "VERİLEN SİPARİŞ" ? "ALIŞ FATURASI" : "SATIŞ FATURASI");
        }
    }
}
