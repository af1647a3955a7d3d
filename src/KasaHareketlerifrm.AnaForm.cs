namespace Csharp_Elnovan_Muhasebe
{
    public partial class KasaHareketlerifrm
    {
        partial void AnaSayfaGuncelle()
        {
            if (anaForm != null)
                anaForm.GenelAnalizBilgiGoster();
        }
    }
}
