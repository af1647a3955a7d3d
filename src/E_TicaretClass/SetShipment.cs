/*
 * Request carrying shipment data for an order: company name and id, tracking code, branch and
 * campaign number, addressed by API code, store, integration and order ids.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class SetShipment
    {
        public string ApiCode { get; set; }
        public int StoreId { get; set; }
        public int IntegrationId { get; set; }
        public int IntegrationOrderCode { get; set; }
        public string ShipmentCompany { get; set; }
        public string ShipmentTrackingCode { get; set; }
        public string ShipmentBranch { get; set; }
        public string CampaignNumber { get; set; }
        /// <summary>
        /// A long, while the other ids here are int.
        /// </summary>
        public long ShipmentCompanyId { get; set; }
        public int OrderDetailId { get; set; }
        /// <summary>
        /// Defaults to false unless set.
        /// </summary>
        public bool SendShipmentInformation { get; set; }
    }
}
