using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The list of one stock definition table (stok_grup, stok_birim) of the user's branch with
    /// add, rename and delete; StokGruplarfrm and StokBirimlerfrm name the table. An open stock
    /// screen refreshes its group and unit lists after each change.
    /// </summary>
    public partial class StokTanimfrm : Form
    {
        private readonly string tablo, kolon;

        public StokTanimfrm()
        {
            InitializeComponent();
        }

        public StokTanimfrm(string tablo, string kolon, string baslik) : this()
        {
            this.tablo = tablo;
            this.kolon = kolon;
            Name = GetType().Name;
            Text = baslik;
            lblAd.Text = baslik;
        }

        private void StokTanimfrm_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            dgvListe.DataSource = VeriServisleri.goster("select id," + kolon + " from " + tablo + " where subeAdi like '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "' order by " + kolon, false).Tables["tablo"];
            dgvListe.Columns["id"].Visible = false;
            dgvListe.Columns[kolon].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            StokKartlarifrm stokKartlari = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
            if (stokKartlari != null)
                stokKartlari.cbGrupCbBirimGuncelle();
        }

        private void dgvListe_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            txtAd.Text = dgvListe.Rows[e.RowIndex].Cells[kolon].Value.ToString();
        }

        private int SeciliId()
        {
            return dgvListe.CurrentRow == null ? 0 : Convert.ToInt32(dgvListe.CurrentRow.Cells["id"].Value);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtAd.Text.Trim() == "") return;
            VeriServisleri.calistir("insert into " + tablo + "(" + kolon + ",subeAdi) values(?ad?,?subeAdi?)", new { ad = txtAd.Text.Trim(), subeAdi = VeriServisleri.kullanici_subeAdi });
            Listele();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            if (txtAd.Text.Trim() == "" || SeciliId() == 0) return;
            VeriServisleri.calistir("update " + tablo + " set " + kolon + " = ?ad? where id = ?id?", new { ad = txtAd.Text.Trim(), id = SeciliId() });
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (SeciliId() == 0) return;
            if (MessageBox.Show("Seçili kaydı silmek istediğinizden emin misiniz?", Text, MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            VeriServisleri.calistir("delete from " + tablo + " where id = ?id?", new { id = SeciliId() });
            Listele();
        }
    }

    public class StokGruplarfrm : StokTanimfrm
    {
        public StokGruplarfrm() : base("stok_grup", "grup", "Stok Grupları") { }
    }

    public class StokBirimlerfrm : StokTanimfrm
    {
        public StokBirimlerfrm() : base("stok_birim", "birim", "Stok Birimleri") { }
    }
}
