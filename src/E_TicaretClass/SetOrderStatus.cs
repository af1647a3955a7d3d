/*
 * Request to set one order detail's status, addressed by API code, store id, integration id and
 * order detail id; Status is an int.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class SetOrderStatus
    {
        public string ApiCode { get; set; }
        public int StoreId { get; set; }
        public int IntegrationId { get; set; }
        public int IntegrationOrderDetailId { get; set; }
        public int Status { get; set; }
    }
}
