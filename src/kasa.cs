/*
 * Plain data holder for one kasa entry, with settable properties and no logic. tutar is a double
 * and tarih a DateTime. Apart from id, every field ending in _id is a string, so an unset one
 * reads null rather than 0.
 */
using System;

namespace Csharp_Elnovan_Muhasebe
{
    public class kasa
    {
        public int id { get; set; }
        public string tip { get; set; }
        public DateTime tarih { get; set; }
        public double tutar { get; set; }
        public string cari_isl_id { get; set; }
        public string aciklama { get; set; }
        public string fatura_id { get; set; }
        public string cek_id { get; set; }
        public string taksit_id { get; set; }
        public string taksit_isl_id { get; set; }
        public string evrak_no { get; set; }
        public string banka_isl_id { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public string satirKodu { get; set; }
        public string kasaIslemResimYolu { get; set; }
    }
}
