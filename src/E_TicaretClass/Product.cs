using System;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    /// <summary>
    /// One StockMount product. ProductId is declared first: the product list reads it as Cells[1], after the
    /// EslestirildiMi column; the other names are the grid columns the list formats.
    /// </summary>
    public class Product
    {
        public int ProductId { get; set; }
        public string ApiCode { get; set; }
        public int ProductSourceId { get; set; }
        public int CurrencyId { get; set; }
        public int StoreId { get; set; }
        public string Code { get; set; }
        public string Code2 { get; set; }
        public string Barcode { get; set; }
        public string Name { get; set; }
        public string Subtitle { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public string Brand { get; set; }
        public decimal TaxRate { get; set; }
        public string Model { get; set; }
        public string Category { get; set; }
        public decimal MarketPrice { get; set; }
        public decimal Price2 { get; set; }
        public decimal Price3 { get; set; }
        public decimal Price4 { get; set; }
        public decimal Price5 { get; set; }
        public decimal Volume { get; set; }
        public decimal Height { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Weight { get; set; }
        public string Url { get; set; }
        public string Image { get; set; }
        public bool UpdateProductByCode { get; set; }
        public bool SetProductQuantityFromVariants { get; set; }
        public int DispatchPeriod { get; set; }
        public bool UpdateProductDescription { get; set; }
        public string Mpn { get; set; }
        public int Status { get; set; }
        public DateTime CreationTime { get; set; }
    }
}
