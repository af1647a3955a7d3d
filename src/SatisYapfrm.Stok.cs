using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        // Stok modülünün parçaları (Bildirimfrm, StokEklefrm).
        partial void BildirimGoster(string mesaj, bool basarili)
        {
            Bildirimfrm.Goster(mesaj, basarili ? Bildirimfrm.BildirimTip.Basari : Bildirimfrm.BildirimTip.Hata);
        }

        partial void HizliStokEkle()
        {
            // The quick-add form opens modally, and only if one is not already open.
            if (Application.OpenForms["StokEklefrm"] == null)
            {
                StokEklefrm sef = new StokEklefrm();
                sef.ShowDialog();
            }
        }
    }
}
