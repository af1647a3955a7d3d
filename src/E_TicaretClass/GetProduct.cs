/*
 * Holds products for an API code and product source, with a total count and a filtered count
 * beside the Products list, which is null until set.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class GetProduct
    {
        public string ApiCode { get; set; }
        public int ProductSourceId { get; set; }
        public int ProductId { get; set; }
        public int TotalProductCount { get; set; }
        public int FilteredProductCount { get; set; }
        public List<Product> Products { get; set; }
    }
}
