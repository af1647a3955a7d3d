/*
 * Settings holder for efaturaayari, with settable properties and no logic. Unlike the other
 * classes here, it carries subeAdi without kullaniciAdi. GelenStokKaydet is its only bool and
 * defaults to false, and unset strings read null.
 */
using Csharp_Elnovan_Muhasebe.Class;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class efaturaayari
    {
        public int id { get; set; }
        public string kullanici { get; set; }
        public string sifre { get; set; }
        public string Servisurl { get; set; }
        public string xsltEfatura { get; set; }
        public string xsltEarsiv { get; set; }
        public bool GelenStokKaydet { get; set; }
        public string EFaturaSeriBaslik { get; set; }
        public string EArsivSeriBaslik { get; set; }
        public string SeciliGBEtiketi { get; set; }
        public string subeAdi { get; set; }
        public string entegrasyonTur { get; set; }
        public string IrsaliyeServisurl { get; set; }
    }
}
