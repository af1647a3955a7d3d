/*
 * Holds static lookup data and a small tax record type for the sales form SatisYapfrm. A shared
 * dictionary turns Turkish unit names into short unit codes such as C62 or KGM. A private nested
 * class carries one tax entry: its rate, code, name, amount and any exemption. Both static fields
 * are built once, when the class is first used, and every instance of the form shares them.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Diagnostics.Eventing;
using System.Security.Cryptography.X509Certificates;
using Csharp_Elnovan_Muhasebe;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        /// <summary>
        /// One log object shared by every SatisYapfrm instance. Its ClassAdi is fixed when the
        /// field is initialised and is not changed in this part.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SatisYapfrm.cs" };


        /// <summary>
        /// Maps unit names, used as keys, to unit codes, used as values. For example,
        /// BirimTipi["Adet"] gives "C62" and BirimTipi["Kg"] gives "KGM". Lookups use the default
        /// ordinal, case-sensitive comparer, so "kg" or a key with extra spaces will not match
        /// "Kg". The indexer throws KeyNotFoundException on a missing name, so TryGetValue is the
        /// way to test a name that may not be listed. The initializer calls Add for each pair, so
        /// keys must stay unique. A repeated key makes Add throw inside the static initializer, and
        /// then the first use of the class fails with a TypeInitializationException.
        /// </summary>
        public  static  Dictionary<string, string> BirimTipi = new Dictionary<string, string> {
                

                    { "Ton", "26" },
                    {"Kutu","BX"},
                    {"Litre","LTR"},
                    {"Adet","C62"},
                    {"Kg","KGM"},
                    {"Kj","KJO"},
                    {"G","GRM"},
                    {"mg","MGM"},
                    {"Net Ton","NT"},
                    {"Gross Ton","GT"},
                    {"M","MTR"},
                    {"MM","MMT"},
                    {"Km","KTM"},
                    {"Ml","MLT"},
                    {"Mm3","MMQ"},
                    {"Cl","CLT"},
                    {"Cm2","CMK"},
                    {"Cm3","CMQ"},
                    {"Cm","CMT"},
                    {"M2","MTK"},
                    {"M3","MTQ"},
                    {"Gün","DAY"},
                    {"Ay","MON"},
                    {"Paket","PA"},
                    {"KWH","KWH"},
                    {"Yıl","ANN"},
                    {"Saat","HUR"},
                    {"Dakika","D61"},
                    {"Saniye","D62"},
                    {"Ton Baş.Taşıma Kap.","CCT"},
                    {"Brüt Kalori","D30"},
                    {"1000 Lt","D40"},
                    {"Kg.M2","B32"},
                    {"Çift","PR"},
                    {"1000 M3","R9"},
                    {"Set","SET"},
                    {"1000 Adet","T3"},
                    {"Fıssıle İzotop Gramı","GFI"},
                    {"100 Adet","CEN"},
                    {"Azotun Kilogramı","KNI"},
                    {"Metil Aminlerin Kilogramı","KMA"},
                    {"Hidrojen Peroksit Kilogramı","KHY"},
                    {"Difosfor Pentaoksit Kilogramı","KFO"},
                    {"Kilogram-Adet","3I"},
                    {"Kurutulmuş Net Ağırlıklı Kilogramı","MND"},
                    {"Kilogram Potasyum Hidroksit","KPH"},
                    {"%90 Kuru Ürün Kilogramı","KSD"},
                    {"Sodyum Hidroksit Kilogramı","KSH"},
                    {"Uranyum Kilogramı","KUR"},
                    {"Terawatt Saat","D32"},
                    {"Gigawatt Saat","GWH"},
                    {"Megawatt Saat (1000 kW.h)","MWH"},
                    {"Kilowatt","KWT"},
                    {"Saf Alkol Litresi","LPA"},
                    {"Desimetre Kare","DMK"},
                    {"Desimetre","DMT"},
                    {"Hücre Adedi","NCL"},
                    {"Karat","CTM"},
                    {"Standart Metreküp","SM3"},
                    {"Asorti","AS"},
                    {"Ayak","FOT"},
                    {"Bant","D92"},
                    {"Bar","BAR"},
                    {"Beher","EA"},
                    {"Bidon","2W"},
                    {"Bobin","4A"},
                    {"Brüt","GRO"},
                    {"Brüt Kg","E4"},
                    {"Brüt Varil","GD"},
                    {"Byte","AD"},
                    {"Cgm","CGM"},
                    {"Çile","HA"},
                    {"Çubuk","RD"},
                    {"Çuval","SA"},
                    {"Demet","D79"},
                    {"Denye","A49"},
                    {"Disk","DC"},
                    {"Dk.","MIN"},
                    {"Dlt.","DLT"},
                    {"Düzine","DPC"},
                    {"Faz","5H"},
                    {"Fıçı","Z3"},
                    {"Fırça","BH"},
                    {"Gal.","A76"},
                    {"Galon","GB"},
                    {"Gross Galon","GN"},
                    {"Grup","10"},
                    {"Halka","RG"},
                    {"İnç","INH"},
                    {"Kap","4B"},
                    {"Kasa/Sandık","Z2"},
                    {"Kaset","D66"},
                    {"Kilobyte","2P"},
                    {"Kişi","IE"},
                    {"Klt.","K6"},
                    {"Km²","KMK"},
                    {"Koli","AB"},
                    {"Konteyner","CH"},
                    {"Kova","BJ"},
                    {"Kupa","CU"},
                    {"Kütük","B5"},
                    {"KVM","B55"},
                    {"Makara","RL"},
                    {"Megawatt","MAW"},
                    {"Miliinç","77"},
                    {"Palet","D97"},
                    {"Pano","BD"},
                    {"Plaka","PG"},
                    {"Rulo","RO"},
                    {"Sayfa","ST"},
                    {"Sepet","BK"},
                    {"Silindir","CY"},
                    {"Şişe","BO"},
                    {"Tabaka","LR"},
                    {"Teneke","TN"},
                    {"Top","AA"},
                    {"Torba/Poşet","BG"},
                    {"Tüp","TU"},
                    {"Varil","BLD"},
                    {"Zarf","EV"}




                };




        /// <summary>
        /// A plain data holder for one tax applied to a sale. Because it is private and nested,
        /// only code inside SatisYapfrm can create or read it.
        /// </summary>
        private class Vergiler
        {
            /// <summary>
            /// Tax rate, stored as a double like Tutari. Nothing here ties Oran to Tutari, so code
            /// that sets one must keep the other consistent.
            /// </summary>
            public double Oran { get; set; }
            public string Kodu { get; set; }
            public string Adi { get; set; }
            public double Tutari { get; set; }
            /// <summary>
            /// Exemption name and code, kept as a separate pair from Adi and Kodu. Both are null
            /// until set.
            /// </summary>
            public string MuafiyetAdi { get; set; }
            public string MuafiyetKodu { get; set; }
        }
    }
}
