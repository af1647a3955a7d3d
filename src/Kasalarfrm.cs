/*
 * Lists the cash boxes of the user's branch, with each balance summed in SQL, and shows the
 * movements of the box the user selects. The selected box id is kept in the shared
 * VeriServisleri.kasalar_id. Each reload reads it first so the same box can be selected again, and
 * each selection change writes it back. Adding a box, deleting a movement and closing the movement
 * dialog all end with dgvKasalarGuncelle, so the balances and both grids are rebuilt after every
 * change.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kasalar ve bakiyeleri, seçili kasanın hareketleri; giriş/çıkış ve düzeltme KasaHareketlerifrm ile yapılır.
    /// </summary>
    public partial class Kasalarfrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "Kasalarfrm.cs" };

        public Kasalarfrm()
        {
            InitializeComponent();
            // YazdirButonunuBagla is a partial method, so this call only runs if another part of
            // the class gives it a body.
            YazdirButonunuBagla();
        }

        // Kasalarfrm.Rapor.cs (RaporServisleri) bağlar.
        partial void YazdirButonunuBagla();

        private void Kasalarfrm_Load(object sender, EventArgs e)
        {
            dgvKasalarGuncelle();
        }

        public void dgvKasalarGuncelle()
        {
            // The id is read before binding because setting DataSource can raise SelectionChanged,
            // and dgvKasaIslGuncelle would then overwrite kasalar_id with the first row's id.
            int seciliId = VeriServisleri.kasalar_id;
            // Rows with tip 'GİRİŞ(+)' add tutar and every other tip subtracts it. For example,
            // 100 in and 30.5 out gives 69.5. The left join with ifnull gives 0 to boxes with no
            // movements. The like filter lets a branch value of "%" match every branch.
            dgvKasalar.DataSource = VeriServisleri.gosterTablo("select kasalar.id, kasalar.kasaAdi, " +
                "round(ifnull(sum(case when kasalar_isl.tip = 'GİRİŞ(+)' then kasalar_isl.tutar else -kasalar_isl.tutar end),0),2) as bakiye " +
                "from kasalar left join kasalar_isl on kasalar_isl.kasalar_id = kasalar.id where kasalar.subeAdi like ?sube? group by kasalar.id, kasalar.kasaAdi order by kasalar.id",
                new { sube = VeriServisleri.kullanici_subeAdi });
            dgvKasalar.Columns["id"].Visible = false;
            // If no row has the remembered id (for example 0, or a box that is now gone), the grid
            // keeps whatever row binding made current.
            foreach (DataGridViewRow satir in dgvKasalar.Rows)
                if (Convert.ToInt32(satir.Cells["id"].Value) == seciliId)
                    dgvKasalar.CurrentCell = satir.Cells["kasaAdi"];
            // This explicit call loads the movements even when setting CurrentCell did not change
            // the selection and so raised no event.
            dgvKasaIslGuncelle();
        }

        void dgvKasaIslGuncelle()
        {
            // With no current row the id becomes 0, so the movement query returns no rows and the
            // print button reports on id 0.
            VeriServisleri.kasalar_id = dgvKasalar.CurrentRow == null ? 0 : Convert.ToInt32(dgvKasalar.CurrentRow.Cells["id"].Value);
            dgvKasaIsl.DataSource = VeriServisleri.gosterTablo("select id, tarih, tip, tutar, unvan, aciklama, evrak_no from kasalar_isl where kasalar_id = ?kasalar_id? order by tarih, id",
                new { VeriServisleri.kasalar_id });
            dgvKasaIsl.Columns["id"].Visible = false;
        }

        private void dgvKasalar_SelectionChanged(object sender, EventArgs e)
        {
            dgvKasaIslGuncelle();
        }

        private void btnKasaEkle_Click(object sender, EventArgs e)
        {
            // Trim makes a name made only of spaces count as empty.
            if (txtKasaAdi.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen kasa adını giriniz.", "Kasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriServisleri.calistir("insert into kasalar(kasaAdi,subeAdi) values (?kasaAdi?,?subeAdi?)", new { kasaAdi = txtKasaAdi.Text.Trim(), subeAdi = VeriServisleri.kullanici_subeAdi });
            // Storing the new row's id lets the reload below select the box that was just added.
            VeriServisleri.kasalar_id = VeriServisleri.sonKayitId;
            txtKasaAdi.Text = "";
            dgvKasalarGuncelle();
        }

        /// <summary>
        /// The shared flags are set before the dialog is built. kasaIslId is 0 for a new movement
        /// and the movement id for an edit. ShowDialog blocks, so the reload runs only after the
        /// dialog closes.
        /// </summary>
        void HareketEkraniAc(string yeniDuzenle, string girisCikis, int kasaIslId)
        {
            VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
            VeriServisleri.kasaDuzenleYeni = yeniDuzenle;
            VeriServisleri.kasaGirisCikisMi = girisCikis;
            var form = new KasaHareketlerifrm(Application.OpenForms["AnaForm"] as AnaForm);
            form.kasaIslId = kasaIslId;
            form.ShowDialog();
            dgvKasalarGuncelle();
        }

        private void btnGirisYap_Click(object sender, EventArgs e)
        {
            HareketEkraniAc("Yeni", "Giriş", 0);
        }

        private void btnCikisYap_Click(object sender, EventArgs e)
        {
            HareketEkraniAc("Yeni", "Çıkış", 0);
        }

        /// <summary>
        /// Returns 0 both when nothing is selected (after warning the user) and never otherwise for
        /// a real row; callers treat 0 as "do nothing".
        /// </summary>
        int SeciliHareketId()
        {
            if (dgvKasaIsl.CurrentRow == null)
            {
                MessageBox.Show("Lütfen bir kasa hareketi seçiniz.", "Hareket Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            return Convert.ToInt32(dgvKasaIsl.CurrentRow.Cells["id"].Value);
        }

        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            int id = SeciliHareketId();
            if (id > 0)
                HareketEkraniAc("Düzenle", "", id);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int id = SeciliHareketId();
            // Because || short-circuits, the confirmation is only asked for when a movement is
            // selected.
            if (id == 0 || MessageBox.Show("Seçili kasa hareketi silinsin mi?", "Kasa Hareketi Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            VeriServisleri.calistir("delete from kasalar_isl where id = ?id?", new { id });
            // Current-account rows whose kasa_id equals this movement's id are deleted with it.
            VeriServisleri.calistir("delete from cari_isl where kasa_id = ?id?", new { id });
            dgvKasalarGuncelle();
        }
    }
}
