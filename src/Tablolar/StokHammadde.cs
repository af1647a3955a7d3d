/*
 * A plain data record pairing two stock ids with a fractional quantity and a text note.
 */
namespace Csharp_Elnovan_Muhasebe.Tablolar
{
    public class StokHammadde
    {
        public int id { get; set; }
        public int stok_id { get; set; }
        public int stokhammadde_id { get; set; }
        public double adet { get; set; }
        public string aciklama { get; set; }

    }
}
