/*
 * Builds the combobox items offered as e-invoice stock units by turning each name-to-code pair of
 * SatisYapfrm.BirimTipi into a ComboboxItem, in the dictionary's enumeration order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>E-faturada kullanılabilen stok birimleri (SatisYapfrm.BirimTipi: birim adı → birim kodu).</summary>
        public static class EFaturaStokBirimleri
        {
            public static List<SatisYapUrunEklefrm.ComboboxItem> GetComboBoxItemList()
            {
                return SatisYapfrm.BirimTipi.Select(x => new SatisYapUrunEklefrm.ComboboxItem(x.Key, x.Value, 0)).ToList();
            }
        }
    }
}
