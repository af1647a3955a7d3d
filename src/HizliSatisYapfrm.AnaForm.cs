using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        // Ana pencereye (AnaForm) giden işler: genel analiz ve yazarkasa işçisi (RunWorkAsync, gelenIslem, islemTamamlandiMi).
        partial void AnaFormBilgiGuncelle()
        {
            AnaForm af = (AnaForm)Application.OpenForms["AnaForm"];
            af.GenelAnalizBilgiGoster();
        }

        partial void YazarKasaKomutGonder()
        {
            frmAna.RunWorkAsync();
        }

        partial void YazarKasaDurumuAl(ref string gelenIslem, ref bool islemTamamlandiMi)
        {
            gelenIslem = frmAna.gelenIslem;
            islemTamamlandiMi = frmAna.islemTamamlandiMi;
        }
    }
}
