/*
 * One product image: an int Order and a Url, with Base64 and ApiCode typed object so either may
 * hold any value or null.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class ProductImage
    {
        public int Order { get; set; }
        public string Url { get; set; }
        public object Base64 { get; set; }
        public object ApiCode { get; set; }
    }
}
