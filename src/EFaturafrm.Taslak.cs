using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Draft-invoice buttons, joined to this form's print/download methods with their draft flag, as EIrsaliyefrm joins its own.</summary>
    public partial class EFaturafrm : Form
    {
        private void btnTaslakYazdir_Click(object sender, EventArgs e)
        {
            ListedenYazdir(dgvTaslaklar, eFaturaTaslakSenaryo, true, taslakObjeKitleCoz);
        }

        private void btnTaslakPDFIndir_Click(object sender, EventArgs e)
        {
            ListedenIndir(dgvTaslaklar, eFaturaTaslakSenaryo, true, true, taslakObjeKitleCoz);
        }

        private void btnTaslakXmlIndir_Click(object sender, EventArgs e)
        {
            ListedenIndir(dgvTaslaklar, eFaturaTaslakSenaryo, true, false, taslakObjeKitleCoz);
        }
    }
}
