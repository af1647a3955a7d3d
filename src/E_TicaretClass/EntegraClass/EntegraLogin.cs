/*
 * Carries login credentials and the refresh and access tokens in one object; any field left unset
 * stays null.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass
{
   public class EntegraLogin
    {
        public string email { get; set; }
        public string password { get; set; }
        public string refresh { get; set; }
        public string access { get; set; }
    }
}
