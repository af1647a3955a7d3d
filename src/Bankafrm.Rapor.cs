using System;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Bankafrm
    {
        partial void RaporlaButonunuBagla()
        {
            btnRaporla.Click += new EventHandler(btnRaporla_Click);
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.BankaRapor(dtpIlkTarih, dtpSonTarih);
        }
    }
}
