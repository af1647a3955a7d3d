/*
 * Holds one product record with every value typed as string, so prices, stock quantity and dates
 * arrive as text and must be parsed wherever a number or date is needed.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass
{
    /// <summary>
    /// One Entegra product of EntegraProduct.porductList, all text. id is declared first: the product list reads
    /// it as Cells[1]; the names are the JSON keys and the grid columns the list formats.
    /// </summary>
    public class PorductList
    {
        public string id { get; set; }
        public string productCode { get; set; }
        public string status { get; set; }
        public string product_type { get; set; }
        public string send_api { get; set; }
        public string group { get; set; }
        /// <summary>
        /// Eight numbered price levels, each with VAT included, sit side by side as separate text
        /// values rather than a list.
        /// </summary>
        public string price1WithVAT { get; set; }
        public string price2WithVAT { get; set; }
        public string price3WithVAT { get; set; }
        public string price4WithVAT { get; set; }
        public string price5WithVAT { get; set; }
        public string price6WithVAT { get; set; }
        public string price7WithVAT { get; set; }
        public string price8WithVAT { get; set; }
        public string n11_priceWithVAT { get; set; }
        public string hb_priceWithVAT { get; set; }
        public string gg_buyNowPriceWithVAT { get; set; }
        public string supplier { get; set; }
        public string description { get; set; }
        public string barcode { get; set; }
        public string name { get; set; }
        public string brand { get; set; }
        /// <summary>
        /// Quantity is text as well, so summing or comparing stock first needs a parse, which an
        /// empty or non-numeric value would fail.
        /// </summary>
        public string quantity { get; set; }
        public string currencyType { get; set; }
        public string kdv_id { get; set; }
        /// <summary>
        /// Both dates stay in whatever text format the source sent.
        /// </summary>
        public string date_change { get; set; }
        public string date_add { get; set; }
        public string alan1 { get; set; }
        public string alan2 { get; set; }
        public string alan3 { get; set; }
        public string alan4 { get; set; }
        public string alan5 { get; set; }
    }
}
