using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Moves a quantity of the selected card (VeriServisleri.stok_id) from one warehouse to another:
    /// an ÇIKIŞ row in the source and a GİRİŞ row in the target, sharing one satirkodu (with a
    /// space, so the all-warehouses balance leaves the pair out and deleting one row deletes both).
    /// </summary>
    public partial class StokDepoAktarmafrm : Form
    {
        public StokDepoAktarmafrm()
        {
            InitializeComponent();
        }

        private void StokDepoAktarmafrm_Load(object sender, EventArgs e)
        {
            string sql = "select id,depo from stok_depo where subeAdi like ?sube?";
            var sube = new { sube = VeriServisleri.stok_subeAdi ?? "" };
            cbKaynakDepo.DataSource = VeriServisleri.gosterTablo(sql, sube);
            cbKaynakDepo.DisplayMember = "depo";
            cbKaynakDepo.ValueMember = "id";
            cbHedefDepo.DataSource = VeriServisleri.gosterTablo(sql, sube);
            cbHedefDepo.DisplayMember = "depo";
            cbHedefDepo.ValueMember = "id";
            if (cbHedefDepo.Items.Count > 1) cbHedefDepo.SelectedIndex = 1;
        }

        private void StokDepoAktarmafrm_Activated(object sender, EventArgs e)
        {
            lblStok.Text = VeriServisleri.stok_adi;
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            try
            {
                double miktar;
                if (!double.TryParse(txtMiktar.Text, out miktar) || miktar <= 0)
                {
                    MessageBox.Show("Lütfen geçerli bir miktar giriniz.", "Miktar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (cbKaynakDepo.SelectedValue == null || cbHedefDepo.SelectedValue == null || Convert.ToInt32(cbKaynakDepo.SelectedValue) == Convert.ToInt32(cbHedefDepo.SelectedValue))
                {
                    MessageBox.Show("Kaynak ve hedef depo farklı olmalıdır.", "Depo Aktarımı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string satirKodu = DateTime.Now.ToString("yyyyMMdd HHmmssfff");
                string sql = "insert into stok_isl(stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,hedefdepo_id,satirkodu,lot_id,subeAdi,kullaniciAdi) values(?stok_id?,?tur?,?adet?,?tarih?,?aciklama?,0,?depo_id?,?hedefdepo_id?,?satirkodu?,0,?subeAdi?,?kullaniciAdi?)";
                int kaynak = Convert.ToInt32(cbKaynakDepo.SelectedValue), hedef = Convert.ToInt32(cbHedefDepo.SelectedValue);
                VeriServisleri.calistir(sql, new { stok_id = VeriServisleri.stok_id, tur = "ÇIKIŞ", adet = txtMiktar.Text.Trim(), tarih = dtpTarih.Value, aciklama = txtAciklama.Text, depo_id = kaynak, hedefdepo_id = hedef, satirkodu = satirKodu, subeAdi = VeriServisleri.stok_subeAdi, kullaniciAdi = VeriServisleri.kullanici_kullanici });
                VeriServisleri.calistir(sql, new { stok_id = VeriServisleri.stok_id, tur = "GİRİŞ", adet = txtMiktar.Text.Trim(), tarih = dtpTarih.Value, aciklama = txtAciklama.Text, depo_id = hedef, hedefdepo_id = kaynak, satirkodu = satirKodu, subeAdi = VeriServisleri.stok_subeAdi, kullaniciAdi = VeriServisleri.kullanici_kullanici });
                StokKartlarifrm stokKartlari = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
                if (stokKartlari != null)
                    stokKartlari.lblBilgileriHesapla();
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, StokKartlarifrm.logNesnesi).Message);
            }
        }
    }
}
