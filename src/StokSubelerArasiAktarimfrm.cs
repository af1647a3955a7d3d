using System;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Moves a quantity of the selected card to another branch: an ÇIKIŞ row for this card in its
    /// branch and a GİRİŞ row for the card with the same barcode in the target branch, both
    /// described 'Şubeler Arası Aktarım' and sharing one satirkodu.
    /// </summary>
    public partial class StokSubelerArasiAktarimfrm : Form
    {
        public StokSubelerArasiAktarimfrm()
        {
            InitializeComponent();
        }

        private void StokSubelerArasiAktarimfrm_Load(object sender, EventArgs e)
        {
            cbKaynakDepo.DataSource = VeriServisleri.gosterTablo("select id,depo from stok_depo where subeAdi like ?sube?", new { sube = VeriServisleri.stok_subeAdi ?? "" });
            cbKaynakDepo.DisplayMember = "depo";
            cbKaynakDepo.ValueMember = "id";
            cbSube.DataSource = VeriServisleri.gosterTablo("select subeAdi from subeler where subeAdi <> ?sube? order by subeAdi", new { sube = VeriServisleri.stok_subeAdi ?? "" });
            cbSube.DisplayMember = "subeAdi";
            cbSube.ValueMember = "subeAdi";
            cbSube_SelectedIndexChanged(cbSube, e);
        }

        private void StokSubelerArasiAktarimfrm_Activated(object sender, EventArgs e)
        {
            lblStok.Text = VeriServisleri.stok_barkod + " " + VeriServisleri.stok_adi;
        }

        private void cbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbHedefDepo.DataSource = VeriServisleri.gosterTablo("select id,depo from stok_depo where subeAdi = ?sube?", new { sube = cbSube.Text });
            cbHedefDepo.DisplayMember = "depo";
            cbHedefDepo.ValueMember = "id";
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
                if (cbKaynakDepo.SelectedValue == null || cbHedefDepo.SelectedValue == null)
                {
                    MessageBox.Show("Depo tanımalanız gerekmektedir");
                    return;
                }
                int hedefStokId = VeriServisleri.goster<int>("select id from stok where BARKOD = ?barkod? and subeAdi = ?subeAdi?", new { barkod = VeriServisleri.stok_barkod, subeAdi = cbSube.Text }).FirstOrDefault();
                if (hedefStokId == 0)
                {
                    MessageBox.Show("Seçilen şubede bu barkoda sahip stok kartı bulunamadı.", "Şubeler Arası Aktarım", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string satirKodu = DateTime.Now.ToString("yyyyMMdd HHmmssfff");
                string sql = "insert into stok_isl(stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,hedefdepo_id,satirkodu,lot_id,subeAdi,kullaniciAdi) values(?stok_id?,?tur?,?adet?,?tarih?,'Şubeler Arası Aktarım',0,?depo_id?,?hedefdepo_id?,?satirkodu?,0,?subeAdi?,?kullaniciAdi?)";
                int kaynak = Convert.ToInt32(cbKaynakDepo.SelectedValue), hedef = Convert.ToInt32(cbHedefDepo.SelectedValue);
                VeriServisleri.calistir(sql, new { stok_id = VeriServisleri.stok_id, tur = "ÇIKIŞ", adet = txtMiktar.Text.Trim(), tarih = dtpTarih.Value, depo_id = kaynak, hedefdepo_id = hedef, satirkodu = satirKodu, subeAdi = VeriServisleri.stok_subeAdi, kullaniciAdi = VeriServisleri.kullanici_kullanici });
                VeriServisleri.calistir(sql, new { stok_id = hedefStokId, tur = "GİRİŞ", adet = txtMiktar.Text.Trim(), tarih = dtpTarih.Value, depo_id = hedef, hedefdepo_id = kaynak, satirkodu = satirKodu, subeAdi = cbSube.Text, kullaniciAdi = VeriServisleri.kullanici_kullanici });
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
