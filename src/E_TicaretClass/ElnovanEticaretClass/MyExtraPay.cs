/*
 * Holds two decimal extra charges for an order, cargo and service, both 0 until set.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
   public class MyExtraPay
    {
        public decimal CargoPrice { get; set; }
        public decimal ServicePrice { get; set; }
    }
}
