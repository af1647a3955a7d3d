/*
 * Gives StokKartlarifrm one static LogNesnesi, shared by every instance, whose ClassAdi names this
 * class.
 */
using System.Windows.Forms;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "StokKartlarifrm.cs" };
    }
}
