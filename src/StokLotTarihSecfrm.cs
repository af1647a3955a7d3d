using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Date range for the lot movement report (RaporServisleri.LotIslemRaporu).</summary>
    public partial class StokLotTarihSecfrm : Form
    {
        public StokLotTarihSecfrm()
        {
            InitializeComponent();
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.LotIslemRaporu(dtpIlkTarih, dtpSonTarih);
        }
    }
}
