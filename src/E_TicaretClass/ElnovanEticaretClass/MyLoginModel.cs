namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
    /// <summary>
    /// Sign-in body of api/token/SetToken; Type is the integration name.
    /// </summary>
    public class MyLoginModel
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RedirectUri { get; set; }
        public string StoreName { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// A store product as the ElnovanEticaret routes send it: the product list binds it in the same grid and
    /// casts its rows to PorductList, so it is that shape.
    /// </summary>
    public class MyProduct : EntegraClass.PorductList
    {
    }

    /// <summary>
    /// One line of MyOrder.OrderLines.
    /// </summary>
    public class MyOrderLine
    {
        public string ProductId { get; set; }
        public string ProductCode { get; set; }
        public string Barcode { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal TaxRate { get; set; }
    }
}
