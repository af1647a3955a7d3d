/*
 * Plain data holder for one gider_isl entry, with settable properties and no logic.
 */
using System;
using System.Runtime.CompilerServices;

namespace Csharp_Elnovan_Muhasebe
{
    public class gider_isl
    {
        public int id { get; set; }
        public int gider_id { get; set; }
        public string tip { get; set; }
        public double tutar { get; set; }
        public string aciklama { get; set; }
        public DateTime tarih { get; set; }
        public string evrak_no { get; set; }
        public string odeme_sekli { get; set; }
        /// <summary>
        /// odeme_durumu is a plain string, and kasa_id and banka_isl_id are ints that read 0 when
        /// unset.
        /// </summary>
        public string odeme_durumu { get; set; }
        public int kasa_id { get; set; }
        public int banka_isl_id { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }
}
