using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// E-belge raporu: çağıranın verdiği where koşuluna uyan faturaların listesi ve toplamı.
    /// </summary>
    public partial class EFaturaRaporufrm : Form
    {
        readonly string kosul;

        public EFaturaRaporufrm(string where)
        {
            InitializeComponent();
            kosul = where;
        }

        private void EFaturaRaporufrm_Load(object sender, EventArgs e)
        {
            var tablo = VeriServisleri.goster("select EVRAK_NO, FAT_TARIH, UNVAN, VN, TOPLAM, KDV, GTOPLAM, FATURA_TURU, eFaturaNo, eFaturaSenaryo, eFaturaSenaryoTipi, eFaturaTipi, eFaturaDurum from FATURA " + kosul + " order by FAT_TARIH", false).Tables[0];
            dgvRapor.DataSource = tablo;
            decimal toplam = 0;
            foreach (System.Data.DataRow satir in tablo.Rows)
                toplam += EnumCeviri.TryToDecimal(satir["GTOPLAM"]);
            lblToplam.Text = "Belge Sayısı : " + tablo.Rows.Count + "    Genel Toplam : " + toplam.ToString("N2");
        }
    }
}
