namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm
    {
        static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SatisYapUrunEklefrm.cs" };

        // Stok modülüne giden iş (SatisYapUrunEklefrm.Stok.cs).
        partial void UcretsizFormYukle();

        /// <summary>Vergi, muafiyet, kap cinsi, teslim şartı ve birim seçim kutularının satırı: adı, kodu ve (varsa) oranı.</summary>
        public class ComboboxItem
        {
            public string Adi { get; set; }
            public object Kodu { get; set; }
            public object Oran { get; set; }

            public ComboboxItem()
            {
            }

            public ComboboxItem(string adi, object kodu, object oran)
            {
                Adi = adi;
                Kodu = kodu;
                Oran = oran;
            }

            public override string ToString() { return Adi; }
        }
    }
}
