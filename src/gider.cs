/*
 * Plain data holder for a gider record, with settable properties and no logic; id defaults to 0
 * and the string fields to null.
 */
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class gider
    {
        public int id { get; set; }
        public string giderAdi { get; set; }
        public string giderKategori { get; set; }
        public string giderKodu { get; set; }
        public string giderAciklama { get; set; }
        public string giderTuru { get; set; }
        public string AboneNo { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }

    }
}
