/*
 * Plain data holder for one banka_isl entry, with settable properties and no behaviour. Unset int
 * fields read 0 and unset strings read null, so a 0 in an id field such as cek_id or moka_id looks
 * the same as one never set.
 */
using Csharp_Elnovan_Muhasebe.Class;
using System;
using System.Runtime.CompilerServices;

namespace Csharp_Elnovan_Muhasebe
{
    public class banka_isl
    {
        public int id { get; set; }
        public int banka_id { get; set; }
        public string tip { get; set; }
        public double tutar { get; set; }
        public string aciklama { get; set; }
        public int cari_id { get; set; }
        public string unvan { get; set; }
        public DateTime tarih { get; set; }
        public string evrak_no { get; set; }
        public string odeme_sekli { get; set; }
        /// <summary>
        /// fat_id is a string, while the other id fields here are ints.
        /// </summary>
        public String fat_id { get; set; }
        public int cek_id { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public int moka_id { get; set; }
        public int taksit_id { get; set; }
        public int taksit_isl_id { get; set; }
        public string satirKodu { get; set; }
    }
}
