/*
 * A user name and password pair, both strings that are null until set.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class Giris
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    
}
