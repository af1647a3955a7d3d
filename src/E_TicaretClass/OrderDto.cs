/*
 * Bundles a list of orders with three counters for total, not-invoiced and unread orders, each 0
 * until set.
 */
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
   public class OrderDTO
    {
        public int TotalOrderCount { get; set; }
        public int TotalNotInvoicedCount { get; set; }
        public int TotalUnreadCount { get; set; }
        public List<Order> Orders { get; set; }
    }
}
