/*
 * Identifies one store by store id, integration id and API code, alongside the store and
 * integration names.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class Stores
    {
        public string ApiCode { get; set; }
        public int StoreId { get; set; }
        public int IntegrationId { get; set; }
        public string StoreName { get; set; }
        public string IntegrationName { get; set; }
    }
}
