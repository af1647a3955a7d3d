/*
 * A row with integer Id and stok_id, both 0 by default, and string fields urun_bilgi,
 * entegrasyonTur, product_id and product_code that stay null until set.
 */
using Dapper;

namespace Csharp_Elnovan_Muhasebe.E_TicaretClass
{
   public class Stok_ETicaret
    {
        public int Id { get; set; } = 0;
        public int stok_id { get; set; } = 0;
        public string urun_bilgi { get; set; }
        /// <summary>
        /// A string here, unlike the enum-typed entegrasyonTur in ETicaretAyarlar.
        /// </summary>
        public string entegrasyonTur { get; set; }
        public string product_id { get; set; }
        public string product_code { get; set; }


    }
}
