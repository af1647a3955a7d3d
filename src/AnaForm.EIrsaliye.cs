/*
 * Keeps a single EIrsaliyefrm window: an already open one is shown and brought to the front,
 * otherwise a new one is created and shown.
 */
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm
    {
        partial void EIrsaliyeAc()
        {
            // OpenForms matches on the form's Name property, so an open window is found only while
            // its Name is EIrsaliyefrm.
            if (Application.OpenForms["EIrsaliyefrm"] == null)
            {
                EIrsaliyefrm frmEIrsaliye = new EIrsaliyefrm();
                frmEIrsaliye.Show();
                frmEIrsaliye.BringToFront();
            }
            else
            {
                Application.OpenForms["EIrsaliyefrm"].Show();
                Application.OpenForms["EIrsaliyefrm"].BringToFront();
            }
        }
    }
}
