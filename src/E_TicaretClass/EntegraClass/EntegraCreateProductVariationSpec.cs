/*
 * Shapes a product creation request: EntegraCreateProduct wraps product entries with price, stock,
 * tax id, brand, pictures and variations, and each variation carries its own specs and picture
 * URLs.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass
{
   public class EntegraCreateProductVariationSpec
    {
        /// <summary>
        /// Typed object, so a spec value can be a string, a number or any other value, unlike
        /// VariationSpec where it is a string.
        /// </summary>
        public object value { get; set; }
        public string name { get; set; }
    }
    public class EntegraCreateProductVariationPicture
    {
        public string url { get; set; }
    }
    public class Variation
    {
        public string barcode { get; set; }
        public string productCode { get; set; }
        public int quantity { get; set; }
        public List<EntegraCreateProductVariationSpec> variation_specs { get; set; }
        public List<EntegraCreateProductVariationPicture> variation_pictures { get; set; }
    }
    /// <summary>
    /// List with no type argument is this class, while List&lt;T&gt; with one resolves to the
    /// generic collection, so List&lt;List&gt; is a collection of these entries.
    /// </summary>
    public class List
    {
        public string barcode { get; set; }
        public int status { get; set; }
        public string group { get; set; }
        public string productCode { get; set; }
        public string productName { get; set; }
        public double price1 { get; set; }
        public int quantity { get; set; }
        public int kdv_id { get; set; }
        public string currencyType { get; set; }
        public string description { get; set; }
        public string brand { get; set; }
        public List<Picture> product_pictures { get; set; }
        public List<Variation> variations { get; set; }
    }

    public class EntegraCreateProduct
    {
        public List<List> list { get; set; }
    }
}
