/*
 * Lists the statuses known for one store and integration; each ListingStatus pairs a code and
 * description with an int Erp value and an API code.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class ListingStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int Erp { get; set; }
        public string ApiCode { get; set; }
    }

    public class OrderListingStatus
    {
        public string ApiCode { get; set; }
        public int IntegrationId { get; set; }
        public int StoreId { get; set; }
        public List<ListingStatus> ListingStatuses { get; set; }
    }
}
