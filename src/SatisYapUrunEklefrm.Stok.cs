/*
 * F1 stock lookup for the sales-line dialog. It opens SatisYapUrunBulfrm modally, reloads the
 * chosen stok row, and copies barcode, code, image path, cost, name, unit, VAT and VAT status into
 * the dialog's fields and into SatisYapfrm's shared static satisStok_* fields. The first price of
 * that stock's price list for the current invoice type becomes the unit price, and hesapla then
 * recomputes the line. UcretsizFormYukle is the free-edition hook that Load calls last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        // VeriServisleri.LoadFormU (stok modülü).
        partial void UcretsizFormYukle()
        {
            // Called only from the end of Load, and only in the free edition, with this form
            // passed to the shared loader.
            VeriServisleri.LoadFormU(this);
        }

        /// <summary>
        /// Stok Bul (F1): seçilen stok kartıyla satırı doldurur (stok id, barkod, kod, ad, birim, KDV, maliyet) ve fiyatı,
        /// düzeltilen satırdaki gibi, fatura türüne göre stoğun fiyat listesinin ilk fiyatından alır.
        /// </summary>
        private void btnStokBul_Click(object sender, EventArgs e)
        {
            try
            {
                SatisYapUrunBulfrm urunBulfrm = new SatisYapUrunBulfrm();
                if (urunBulfrm.ShowDialog() != DialogResult.OK)
                    return;
                // Rows[0] expects the picked id to still exist; an empty result throws and ends in
                // the catch below.
                DataRow stok = VeriServisleri.gosterTablo("select * from stok where id = ?id?", new { id = urunBulfrm.secilenStokId }).Rows[0];
                SatisYapfrm.satisStok_id = urunBulfrm.secilenStokId;
                SatisYapfrm.satisStok_barkod = txtBarkod.Text = stok["BARKOD"].ToString();
                SatisYapfrm.satisStok_kodu = txtStokKodu.Text = stok["kod"].ToString();
                SatisYapfrm.satisStok_resimYolu = stok["resimYolu"].ToString();
                SatisYapfrm.satisStok_alisFiyat = SatisYapfrm.satisStok_birimAlisFiyat = txtMaliyet.Text = stok["a_fiyat"].ToString();
                txtUrunAdi.Text = stok["ad"].ToString();
                txtUrunAdi.BackColor = Color.FromName("PowderBlue");
                cbBirim.Text = stok["birim"].ToString();
                // VAT is copied only while txtKdv is enabled, so the rate that Load forced or
                // locked for IHRACAT or MÜSTAHSİL stays.
                if (txtKdv.Enabled)
                    txtKdv.Text = stok["kdv_oran"].ToString();
                cbKdvDurumu.Text = stok["kdv_dahil"].ToString();
                ComboBox cb = VeriServisleri.comboboxFiyatGetir(cbFiyatlar, "", "", SatisYapfrm.satisStok_id, VeriServisleri.faturaTuru);
                // Items[0] needs at least one price entry. Its Fiyat is formatted with "N", so
                // 1234.5 shows as 1.234,50 under Turkish culture.
                txtBirimFiyati.Text = ((VeriServisleri.ComboboxItem)cb.Items[0]).Fiyat.ToString("N");
                hesapla(rbIskontoYuzde.Checked);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
