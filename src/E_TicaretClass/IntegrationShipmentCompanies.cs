/*
 * Wraps a list of shipment companies in its companies property, null until set.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
    public class IntegrationShipmentCompanies
    {
        public List<IntegrationShipmentCompany> companies { get; set; }
    }
}
