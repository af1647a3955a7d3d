/*
 * Loads and saves the settings row for the e-commerce integration. The constructor fills the
 * integration combo with the enum's names before Load runs, so Load can pick the stored value by
 * its name. Saving copies every field into one object and writes it back: it updates when the
 * table already has a row and inserts otherwise, then closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_TicaretClass;

namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    /// <summary>
    /// Edits the single eticaretayarlar row that the store sign-in reads: the integration and its credentials.
    /// </summary>
    public partial class ETicaretAyalarifrm : Form
    {
        public ETicaretAyalarifrm()
        {
            InitializeComponent();
            // Must run before Load, which selects an item from this list by its enum name.
            cbEntegrasyonTur.DataSource = Enum.GetNames(typeof(eTicaretEntegrasyonTur));
        }

        private void ETicaretAyalarifrm_Load(object sender, EventArgs e)
        {
            ETicaretAyarlar ayar = VeriServisleri.goster<ETicaretAyarlar>("select * from eticaretayarlar order by id limit 1").FirstOrDefault();
            // With no stored row, the fields keep their empty defaults and saving will insert.
            if (ayar == null)
                return;
            cbEntegrasyonTur.SelectedItem = ayar.entegrasyonTur.ToString();
            txtKullaniciAdi.Text = ayar.kullaniciAdi;
            txtSifre.Text = ayar.sifre;
            txtClientId.Text = ayar.ClientId;
            txtClientSecret.Text = ayar.ClientSecret;
            txtRedirectUri.Text = ayar.RedirectUri;
            txtStoreName.Text = ayar.StoreName;
            txtCode.Text = ayar.Code;
            txtApiKullaniciAdi.Text = ayar.ApiKullaniciAdi;
            txtApiKullaniciSifre.Text = ayar.ApiKullaniciSifre;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            ETicaretAyarlar ayar = new ETicaretAyarlar
            {
                entegrasyonTurString = cbEntegrasyonTur.Text,
                kullaniciAdi = txtKullaniciAdi.Text,
                sifre = txtSifre.Text,
                ClientId = txtClientId.Text,
                ClientSecret = txtClientSecret.Text,
                RedirectUri = txtRedirectUri.Text,
                StoreName = txtStoreName.Text,
                Code = txtCode.Text,
                ApiKullaniciAdi = txtApiKullaniciAdi.Text,
                ApiKullaniciSifre = txtApiKullaniciSifre.Text
            };
            // Used by both statements below. Both the entegrasyonTur and entegrasyonTurString
            // columns get the combo text.
            string alanlar = "entegrasyonTur = ?entegrasyonTurString?, entegrasyonTurString = ?entegrasyonTurString?, kullaniciAdi = ?kullaniciAdi?, sifre = ?sifre?, ClientId = ?ClientId?, ClientSecret = ?ClientSecret?, RedirectUri = ?RedirectUri?, StoreName = ?StoreName?, Code = ?Code?, ApiKullaniciAdi = ?ApiKullaniciAdi?, ApiKullaniciSifre = ?ApiKullaniciSifre?";
            // If any row exists, the code updates. The update has no filter, so it writes every
            // row. An empty table gets a single insert.
            if (VeriServisleri.goster("select id from eticaretayarlar", false).Tables[0].Rows.Count > 0)
                VeriServisleri.calistir("update eticaretayarlar set " + alanlar, ayar);
            else
                VeriServisleri.calistir("insert into eticaretayarlar set " + alanlar, ayar);
            MessageBox.Show("E-Ticaret ayarları kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
