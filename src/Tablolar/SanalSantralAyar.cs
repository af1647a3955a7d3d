/*
 * A plain settings record: a numeric id plus link, telefonNo and apiCode strings.
 */
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe.Tablolar
{
    public class SanalSantralAyar
    {
        public int id { get; set; }
        public string link { get; set; }
        public string telefonNo { get; set; }
        public string apiCode { get; set; }
    }
}
