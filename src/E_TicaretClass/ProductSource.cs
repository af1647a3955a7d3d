/*
 * ProductSources holds one source with an int id, a name and an object-typed ApiCode, and
 * ProductSource holds a list of them.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class ProductSources
    {
        public int ProductSourceId { get; set; }
        public string Name { get; set; }
        public object ApiCode { get; set; }
    }

    public class ProductSource
    {
        public List<ProductSources> ProductSources { get; set; }
    }
}
