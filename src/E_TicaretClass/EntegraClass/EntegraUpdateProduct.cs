/*
 * Request shapes for product updates: full updates with or without a brand field, and stock-only
 * updates keyed by product code and barcode, each wrapped in a list property.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass
{
    public class EntegraUpdateProduct
    {
        public int id { get; set; }
        public string barcode { get; set; }
        public string brand { get; set; }
        public string group { get; set; }
        public string productCode { get; set; }
        public string currencyType { get; set; }
        public string description { get; set; }
        /// <summary>
        /// quantity is a string here, while UpdateQuantity below holds it as an int.
        /// </summary>
        public string quantity { get; set; }


    }
    public class EntegraUpdateProductList
    {
        public List<EntegraUpdateProduct> list { get; set; }
    }

    /// <summary>
    /// Same fields as EntegraUpdateProduct but with no brand member, so an object built from it
    /// carries no brand value at all rather than a null one.
    /// </summary>
    public class EntegraUpdateProductNoBrand
    {
        public int id { get; set; }
        public string barcode { get; set; }
        public string group { get; set; }
        public string productCode { get; set; }
        public string currencyType { get; set; }
        public string description { get; set; }
        public string quantity { get; set; }
    }

    public class EntegraUpdateProductListNoBrand
    {
        public List<EntegraUpdateProductNoBrand> list { get; set; }
    }

    public class UpdateQuantity
    {
        public int quantity { get; set; }
        public string productCode { get; set; }
        public string barcode { get; set; }
    }

    public class EntegraProductUpdateQuantity
    {
        public List<UpdateQuantity> list { get; set; }
    }
}
