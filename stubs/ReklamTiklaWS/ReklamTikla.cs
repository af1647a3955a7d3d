// Stand-in for the advertising web service client (ReklamTiklaWS): the main window only constructs it.
namespace Csharp_Elnovan_Muhasebe.ReklamTiklaWS
{
    public class ReklamTikla
    {
    }
}
