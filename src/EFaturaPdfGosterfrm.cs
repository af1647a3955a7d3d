using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Bir e-belge taslağının XSLT ile oluşturulmuş görünümünü gösterir.
    /// </summary>
    public partial class EFaturaPdfGosterfrm : Form
    {
        public EFaturaPdfGosterfrm(string baslik, string html)
        {
            InitializeComponent();
            Text = baslik;
            wbGoruntu.DocumentText = html;
        }
    }
}
