/*
 * Holds the refresh and access token strings, both null until assigned.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
   public class MyLoginToken
    {
        public string refresh { get; set; }
        public string access { get; set; }
    }
}
