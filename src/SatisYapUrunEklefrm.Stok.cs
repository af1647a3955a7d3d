using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        // VeriServisleri.LoadFormU (stok modülü).
        partial void UcretsizFormYukle()
        {
            VeriServisleri.LoadFormU(this);
        }
    }
}
