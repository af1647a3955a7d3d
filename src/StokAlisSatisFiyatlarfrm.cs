using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The extra purchase and sale prices of the selected card (VeriServisleri.stok_id) in
    /// stok_fiyatlar: a named price per row, added and deleted here.
    /// </summary>
    public partial class StokAlisSatisFiyatlarfrm : Form
    {
        public StokAlisSatisFiyatlarfrm()
        {
            InitializeComponent();
        }

        private void StokAlisSatisFiyatlarfrm_Load(object sender, EventArgs e)
        {
            lblStok.Text = VeriServisleri.stok_adi;
            cbTur.SelectedIndex = 0;
            Listele();
        }

        private void Listele()
        {
            dgvFiyatlar.DataSource = VeriServisleri.gosterTablo("select id,tur,aciklama,fiyat from stok_fiyatlar where stok_id = ?stok_id? order by tur,aciklama", new { VeriServisleri.stok_id });
            dgvFiyatlar.Columns["id"].Visible = false;
            dgvFiyatlar.Columns["tur"].HeaderText = "Tür";
            dgvFiyatlar.Columns["aciklama"].HeaderText = "Açıklama";
            dgvFiyatlar.Columns["fiyat"].HeaderText = "Fiyat";
            dgvFiyatlar.Columns["fiyat"].DefaultCellStyle.Format = "N";
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            decimal fiyat;
            if (txtAciklama.Text.Trim() == "" || !decimal.TryParse(txtFiyat.Text, out fiyat))
            {
                MessageBox.Show("Açıklama ve geçerli bir fiyat giriniz.", "Fiyat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriServisleri.calistir("insert into stok_fiyatlar(stok_id,tur,aciklama,fiyat,subeAdi) values(?stok_id?,?tur?,?aciklama?,?fiyat?,?subeAdi?)",
                new { stok_id = VeriServisleri.stok_id, tur = cbTur.Text, aciklama = txtAciklama.Text.Trim(), fiyat, subeAdi = VeriServisleri.stok_subeAdi });
            txtAciklama.Text = "";
            txtFiyat.Text = "";
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (dgvFiyatlar.CurrentRow == null) return;
            VeriServisleri.calistir("delete from stok_fiyatlar where id = ?id?", new { id = Convert.ToInt32(dgvFiyatlar.CurrentRow.Cells["id"].Value) });
            Listele();
        }
    }
}
