/*
 * Shows the UTS settings window as a single instance. A new UTSAyarfrm is created only when no
 * open form has that name; otherwise the existing one is shown and raised.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        // ÜTS ayar ekranı (UTSForm.UTSAyarfrm).
        partial void UTSAyarAc()
        {
            if (Application.OpenForms["UTSAyarfrm"] == null)
            {
                UTSForm.UTSAyarfrm fUTSAyar = new UTSForm.UTSAyarfrm();
                fUTSAyar.Show();
                fUTSAyar.BringToFront();
            }
            else
            {
                Application.OpenForms["UTSAyarfrm"].Show();
                Application.OpenForms["UTSAyarfrm"].BringToFront();
            }
        }
    }
}
