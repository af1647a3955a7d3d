using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The lots of the selected card (VeriServisleri.stok_id) in stoklot: add a lot with its
    /// number, dates, serial number and the UTS product, document and institution numbers, or delete one.
    /// </summary>
    public partial class StokLot : Form
    {
        public StokLot()
        {
            InitializeComponent();
        }

        private void StokLot_Load(object sender, EventArgs e)
        {
            lblStok.Text = VeriServisleri.stok_adi;
            Listele();
        }

        private void Listele()
        {
            dgvLotlar.DataSource = VeriServisleri.gosterTablo("select id,LotNumarasi,SonKullanmaTarihi,UretimTarihi,SeriNumarasi,UrunNumarasi,BelgeNumarasi,KurumNumarasi,aciklama from stoklot where stok_id = ?stok_id? order by id desc", new { VeriServisleri.stok_id });
            dgvLotlar.Columns["id"].Visible = false;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtLotNumarasi.Text.Trim() == "")
            {
                MessageBox.Show("Lot numarası giriniz.", "Lot", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriServisleri.calistir("insert into stoklot(stok_id,aciklama,subeAdi,LotNumarasi,SonKullanmaTarihi,UretimTarihi,SeriNumarasi,UrunNumarasi,BelgeNumarasi,KurumNumarasi,tarih) values(?stok_id?,?aciklama?,?subeAdi?,?LotNumarasi?,?SonKullanmaTarihi?,?UretimTarihi?,?SeriNumarasi?,?UrunNumarasi?,?BelgeNumarasi?,?KurumNumarasi?,?tarih?)",
                new
                {
                    stok_id = VeriServisleri.stok_id,
                    aciklama = txtAciklama.Text,
                    subeAdi = VeriServisleri.stok_subeAdi,
                    LotNumarasi = txtLotNumarasi.Text.Trim(),
                    SonKullanmaTarihi = VeriServisleri.tarihFormatla(dtpSonKullanma.Value),
                    UretimTarihi = VeriServisleri.tarihFormatla(dtpUretim.Value),
                    SeriNumarasi = txtSeriNumarasi.Text,
                    UrunNumarasi = txtUrunNumarasi.Text,
                    BelgeNumarasi = txtBelgeNumarasi.Text,
                    KurumNumarasi = txtKurumNumarasi.Text,
                    tarih = DateTime.Now
                });
            txtLotNumarasi.Text = "";
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (dgvLotlar.CurrentRow == null) return;
            VeriServisleri.calistir("delete from stoklot where id = ?id?", new { id = Convert.ToInt32(dgvLotlar.CurrentRow.Cells["id"].Value) });
            Listele();
        }
    }
}
