/*
 * Plain data holders for picture uploads, brands and categories; brands and categories are each an
 * int Id and a Name.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
    public class MyAddPicture
    {
        public string ProductCode { get; set; }
        public string Name { get; set; }
        public string Filename { get; set; }
        public string Supplier { get; set; }
        public string Supplier_id { get; set; }
        public string Variation_productCode { get; set; }
        /// <summary>
        /// Not initialized, so Pictures is null until a caller assigns a list.
        /// </summary>
        public List<MyPicture> Pictures { get; set; }
    }

    public class MyBrand
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class MyCategory
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
