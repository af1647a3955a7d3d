using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Seçilen kullanıcının kestiği satış faturaları (RaporServisleri.kullaniciSatisRaporu).
    /// </summary>
    public partial class SatisKullaniciRaporufrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SatisKullaniciRaporufrm.cs" };

        public SatisKullaniciRaporufrm()
        {
            InitializeComponent();
        }

        private void SatisKullaniciRaporufrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            foreach (DataRow kullanici in VeriServisleri.gosterTablo("select kullanici from users where subeAdi like ?sube? or ?sube? = '%' order by kullanici", new { sube = VeriServisleri.kullanici_subeAdi }).Rows)
                cbKullanici.Items.Add(kullanici["kullanici"].ToString());
            cbKullanici.Text = VeriServisleri.kullanici_kullanici;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                RaporServisleri.kullaniciSatisRaporu(dtpIlkTarih, dtpSonTarih, cbKullanici.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
