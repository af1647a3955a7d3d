using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Satış grafiği: RaporServisleri.RaporTuru "normal" ürünlere, "grup" seçilen stok grubuna göre toplar.
    /// </summary>
    public partial class SatisYapRaporfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SatisYapRaporfrm.cs" };

        public SatisYapRaporfrm()
        {
            InitializeComponent();
        }

        private void SatisYapRaporfrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cbFaturaTuru.SelectedIndex = 1;
            cbGrup.Items.Add("%");
            foreach (DataRow grup in VeriServisleri.gosterTablo("select grup from stok_grup where subeAdi like ?sube? order by grup", new { sube = VeriServisleri.kullanici_subeAdi }).Rows)
                cbGrup.Items.Add(grup["grup"].ToString());
            cbGrup.SelectedIndex = 0;
            lblGrup.Visible = cbGrup.Visible = RaporServisleri.RaporTuru == "grup";
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                VeriServisleri.RaporSubeHangiTablo = "FAT_ISL";
                RaporTarihSec.SubeSartlariniKur();
                RaporServisleri.SatisGrafigiRapor(dtpIlkTarih, dtpSonTarih, RaporServisleri.RaporTuru, cbFaturaTuru.Text, cbGrup.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
