using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kredi kartı/havale ödemesinin yatacağı banka hesabını seçtirir. VeriServisleri.bankayaNeredenGeldin "satış yap" ise
    /// açık satışın kaydını seçilen hesapla bitirir ve bayrağı sıfırlar.
    /// </summary>
    public partial class BankaSecfrm : Form
    {
        /// <summary>Seçilen banka hesabının id'si.</summary>
        public int bankaId;
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "BankaSecfrm.cs" };

        public BankaSecfrm()
        {
            InitializeComponent();
        }

        // BankaSecfrm.Satis.cs açık SatisYapfrm'un kaydını bu hesapla bitirir.
        partial void SatisKaydiniBitir(string bankaAdi);

        private void BankaSecfrm_Load(object sender, EventArgs e)
        {
            dgvBanka.DataSource = VeriServisleri.gosterTablo("select id, banka_adi, banka_sube, hesap_no, iban from banka where subeAdi like ?sube? order by banka_adi", new { sube = VeriServisleri.kullanici_subeAdi });
            dgvBanka.Columns["id"].Visible = false;
        }

        private void dgvBanka_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnSec.PerformClick();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBanka.CurrentRow == null)
                {
                    MessageBox.Show("Lütfen bir banka hesabı seçiniz.", "Banka Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bankaId = Convert.ToInt32(dgvBanka.CurrentRow.Cells["id"].Value);
                if (VeriServisleri.bankayaNeredenGeldin == "satış yap")
                    SatisKaydiniBitir(dgvBanka.CurrentRow.Cells["banka_adi"].Value.ToString());
                VeriServisleri.bankayaNeredenGeldin = "";
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }
    }
}
