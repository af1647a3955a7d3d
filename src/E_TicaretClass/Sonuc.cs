namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    /// <summary>
    /// Envelope of every StockMount reply; Response arrives as loose JSON and is re-read into the concrete type.
    /// </summary>
    public class Sonuc
    {
        public bool Result { get; set; }
        public object Response { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// The signed-in StockMount user; ApiCode goes with every later request.
    /// </summary>
    public class Kullanici
    {
        public string ApiCode { get; set; }
    }

    /// <summary>
    /// The sales query of Integration/GetSales and one order of OrderDTO.Orders.
    /// </summary>
    public class Order
    {
        public string ApiCode { get; set; }
        public int StoreId { get; set; }
        public int IntegrationId { get; set; }
    }

    /// <summary>
    /// One carrier of an integration.
    /// </summary>
    public class IntegrationShipmentCompany
    {
        public string ApiCode { get; set; }
        public int IntegrationId { get; set; }
        public long ShipmentCompanyId { get; set; }
        public string ShipmentCompany { get; set; }
    }
}
