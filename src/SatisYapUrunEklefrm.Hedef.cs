using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        /// <summary>
        /// The form whose dgvSatisUrun receives the line: the open SatisYapfrm, or, when no sales
        /// screen is open, the quote/order entry TeklifSiparisOlustur, whose grid carries the
        /// sales grid's column names. The quote form has no e-invoice boxes; the dialog reads them
        /// only from an open SatisYapfrm.
        /// </summary>
        static Form HedefForm => Application.OpenForms["SatisYapfrm"] ?? Application.OpenForms["TeklifSiparisOlustur"];
    }
}
