/*
 * Asks an open TeklifSiparisfrm to refresh its grid through DgvGuncelle. When no form of that name
 * is open, nothing happens.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        // Teklif/sipariş listesi (TeklifSiparisfrm).
        partial void TeklifSiparisListesiGuncelle()
        {
            if (Application.OpenForms["TeklifSiparisfrm"] != null)
            {
                TeklifSiparisfrm info3 = (TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"];
                info3.DgvGuncelle();
            }
        }
    }
}
