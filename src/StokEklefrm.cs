/*
 * Adds a new stock card from the barcode, name, unit, sale price and VAT fields. On load it fills
 * the unit list for the user's branch and picks the VAT-included option from a setting. Kaydet
 * checks the input, inserts one stok row and closes with DialogResult.OK so the caller can tell a
 * card was written.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Quick stock card from a sale screen when a barcode is not found: barcode, name, unit, sale
    /// price and VAT rate are written to stok for the user's branch.
    /// </summary>
    public partial class StokEklefrm : Form
    {
        public StokEklefrm()
        {
            InitializeComponent();
        }

        private void StokEklefrm_Load(object sender, EventArgs e)
        {
            // Group by birim lists each unit once even when several rows share it; a null branch
            // is passed as "" rather than null.
            cbBirim.DataSource = VeriServisleri.gosterTablo("select birim from stok_birim where subeAdi like ?sube? group by birim", new { sube = VeriServisleri.kullanici_subeAdi ?? "" });
            cbBirim.DisplayMember = "birim";
            // A setting that converts to true selects the first item, anything else the second.
            cbKdvDahilMi.SelectedIndex = Convert.ToBoolean(VeriServisleri.AyarGetir("YeniStokVarsayilanKDVDahil").AyarDeger) ? 0 : 1;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                decimal satis, kdv;
                // Only the name must be non-blank; the barcode may be empty. Both numbers parse
                // with the current culture's decimal separator.
                if (txtStokAdi.Text.Trim() == "" || !decimal.TryParse(txtSatis.Text, out satis) || !decimal.TryParse(txtKdvOrani.Text, out kdv))
                {
                    MessageBox.Show("Stok adı, satış fiyatı ve KDV oranı giriniz.", "Stok Ekle", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Columns this form has no field for get fixed values: kod '-', purchase price 0,
                // ÖTV and ÖİV '0' with 'Haric', empty rack and special codes, currency TL.
                // kdv_dahil stores the combo's text, not its index.
                VeriServisleri.calistir("insert into stok(BARKOD,kod,ad,grup,birim,a_fiyat,s_fiyat,kdv_oran,kdv_dahil,otv_oran,otv_dahil,oiv_oran,oiv_dahil,stokRafi,stokOzelKod1,stokOzelKod2,stokOzelKod3,stokOzelKod4,AliciUrunKodu,SaticiUrunKodu,SeriNo,resimYolu,dovizTur,subeAdi,kullaniciAdi)"
                    + " values(?BARKOD?,'-',?ad?,'',?birim?,0,?s_fiyat?,?kdv_oran?,?kdv_dahil?,'0','Ötv Haric','0','Öiv Haric','','','','','','','','','-','TL',?subeAdi?,?kullaniciAdi?)",
                    new { BARKOD = txtBarkod.Text.Trim(), ad = txtStokAdi.Text.Trim(), birim = cbBirim.Text, s_fiyat = satis, kdv_oran = kdv, kdv_dahil = cbKdvDahilMi.Text, subeAdi = VeriServisleri.kullanici_subeAdi, kullaniciAdi = VeriServisleri.kullanici_kullanici });
                // DialogResult is set before Close so a ShowDialog caller sees OK; a validation
                // failure or an exception leaves the form open.
                DialogResult = DialogResult.OK;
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
