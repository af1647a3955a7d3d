/*
 * Plain data holder for a banka record, with settable properties and no logic; id defaults to 0
 * and every string field defaults to null.
 */
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class banka
    {
        public int id { get; set; }
        public string banka_adi { get; set; }
        public string banka_sube { get; set; }
        public string hesap_no { get; set; }
        public string sube_no { get; set; }
        public string iban { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public string AcquirerId { get; set; }

    }
}
