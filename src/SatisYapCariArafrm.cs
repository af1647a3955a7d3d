using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Satış için cari seçer. VeriServisleri.primIslemMi = "evet" ise seçilen satış personeli secilencari'ye,
    /// satisYapMi = "evet" ise seçilen cari satisSecilenCariId'ye yazılır ve açık satış ekranına doldurulur.
    /// </summary>
    public partial class SatisYapCariArafrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SatisYapCariArafrm.cs" };

        public SatisYapCariArafrm()
        {
            InitializeComponent();
        }

        // SatisYapCariArafrm.Satis.cs seçilen cariyi açık SatisYapfrm'a doldurur.
        partial void SatisEkraninaDoldur(int cariId);

        private void SatisYapCariArafrm_Load(object sender, EventArgs e)
        {
            if (dgvCari.DataSource == null)
                dgvGuncelle();
        }

        public void dgvGuncelle()
        {
            string ara = "%" + txtCariAra.Text.Trim() + "%";
            dgvCari.DataSource = VeriServisleri.gosterTablo("select id, cari_kod, fatura_unvan, yetkili, tel, vergi_no, fatura_il, fatura_ilce from cari_kart " +
                "where subeAdi like ?sube? and (fatura_unvan like ?ara? or yetkili like ?ara? or tel like ?ara? or vergi_no like ?ara? or cari_kod like ?ara?) order by fatura_unvan",
                new { sube = VeriServisleri.kullanici_subeAdi, ara });
            dgvCari.Columns["id"].Visible = false;
        }

        private void txtCariAra_TextChanged(object sender, EventArgs e)
        {
            dgvGuncelle();
        }

        private void dgvCari_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnSec.PerformClick();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (dgvCari.CurrentRow == null)
            {
                MessageBox.Show("Lütfen bir cari seçiniz.", "Cari Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int cariId = Convert.ToInt32(dgvCari.CurrentRow.Cells["id"].Value);
            VeriServisleri.secilencari = cariId;
            if (VeriServisleri.satisYapMi == "evet")
            {
                VeriServisleri.satisSecilenCariId = cariId;
                SatisEkraninaDoldur(cariId);
            }
            VeriServisleri.satisYapMi = "";
            VeriServisleri.primIslemMi = "";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
