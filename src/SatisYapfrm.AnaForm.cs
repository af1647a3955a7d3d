using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        // Ana pencereye (AnaForm) giden işler.
        partial void AnaFormBilgiGuncelle()
        {
            AnaForm aForm = (AnaForm)Application.OpenForms["AnaForm"];
            aForm.GenelAnalizBilgiGoster();
        }
    }
}
