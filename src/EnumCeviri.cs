using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using FastReport;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tür dönüşümleri, hata yakalama ve rapor yükleme/gösterme yardımcıları.
    /// </summary>
    public static class EnumCeviri
    {
        static string Metin(object deger)
        {
            return deger == null || deger == DBNull.Value ? "" : deger.ToString().Trim();
        }

        public static double ToDouble(object deger)
        {
            var metin = Metin(deger);
            return metin == "" ? 0 : Convert.ToDouble(metin);
        }

        public static double TryToDouble(object deger)
        {
            double sonuc;
            return double.TryParse(Metin(deger), NumberStyles.Any, CultureInfo.CurrentCulture, out sonuc) ? sonuc : 0;
        }

        public static decimal ToDecimal(object deger)
        {
            var metin = Metin(deger);
            return metin == "" ? 0 : Convert.ToDecimal(metin);
        }

        public static decimal TryToDecimal(object deger)
        {
            decimal sonuc;
            return decimal.TryParse(Metin(deger), NumberStyles.Any, CultureInfo.CurrentCulture, out sonuc) ? sonuc : 0;
        }

        /// <summary>Veya: değer listedekilerden birine eşit mi; Ve: hepsine eşit mi.</summary>
        public static bool Contains(string deger, ContainsVeVeya secenek, params string[] degerler)
        {
            return secenek == ContainsVeVeya.Veya ? degerler.Any(x => x == deger) : degerler.All(x => x == deger);
        }

        public static decimal TryToDecimal(object deger, out bool basarili)
        {
            decimal sonuc;
            basarili = decimal.TryParse(Metin(deger), NumberStyles.Any, CultureInfo.CurrentCulture, out sonuc);
            return sonuc;
        }

        public static int ToInt(this object deger)
        {
            var metin = Metin(deger);
            return metin == "" ? 0 : Convert.ToInt32(metin);
        }

        public static int TryToInt(this object deger)
        {
            int sonuc;
            return int.TryParse(Metin(deger), out sonuc) ? sonuc : 0;
        }

        public static string TryToString(object deger)
        {
            return deger == null || deger == DBNull.Value ? "" : deger.ToString();
        }

        public static string TryToString(object deger, string varsayilan)
        {
            return deger == null || deger == DBNull.Value ? varsayilan : deger.ToString();
        }

        public static bool ToBoolean(this object deger)
        {
            var metin = Metin(deger);
            return metin == "1" || metin.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public static T ToEnum<T>(this string deger)
        {
            return (T)Enum.Parse(typeof(T), deger, true);
        }

        /// <summary>Veya: değerlerden biri varsa, Ve: hepsi varsa true.</summary>
        public static bool Contains<T>(IEnumerable<T> liste, ContainsVeVeya secenek, params T[] degerler)
        {
            return secenek == ContainsVeVeya.Veya ? degerler.Any(liste.Contains) : degerler.All(liste.Contains);
        }

        /// <summary>Null gelen nesnenin yerine boş bir örnek verir.</summary>
        public static T NullsamTuret<T>(T nesne)
        {
            if (nesne != null)
                return nesne;
            if (typeof(T).IsArray)
                return (T)(object)Array.CreateInstance(typeof(T).GetElementType(), 0);
            return Activator.CreateInstance<T>();
        }

        /// <summary>Null gelen dizinin yerine boş dizi verir.</summary>
        public static T[] NullsamTuret<T>(T[] dizi)
        {
            return dizi ?? new T[0];
        }

        /// <summary>Aynı adlı özellikleri JSON üzerinden bir türden ötekine taşır.</summary>
        public static THedef NesneDonustur<THedef, TKaynak>(TKaynak kaynak)
        {
            return JsonConvert.DeserializeObject<THedef>(JsonConvert.SerializeObject(kaynak));
        }

        public static TKey KeyGetir<TKey, TValue>(Dictionary<TKey, TValue> sozluk, TValue deger)
        {
            return sozluk.FirstOrDefault(x => EqualityComparer<TValue>.Default.Equals(x.Value, deger)).Key;
        }

        public static string ToJson(this object nesne)
        {
            return JsonConvert.SerializeObject(nesne);
        }

        /// <summary>
        /// Hatayı konsola ve hata dosyasına yazar, gösterilecek hatayı döndürür.
        /// </summary>
        public static Exception HataCek(this Exception hata, LogNesnesi logNesnesi)
        {
            var ic = hata;
            while (ic.InnerException != null)
                ic = ic.InnerException;
            var kaynak = logNesnesi != null ? logNesnesi.ClassAdi : "";
            try
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), "ElnovanHata.log"), DateTime.Now + " " + kaynak + ": " + hata + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            Console.WriteLine(kaynak + ": " + hata);
            return ic;
        }

        /// <summary>Rapor tasarımını yükler; dosya yoksa boş tasarımla devam edilir (tasarımcı onu o yola kaydeder).</summary>
        public static void Load(Report rapor, string dosyaYolu, string raporAdi)
        {
            rapor.Load(dosyaYolu);
        }

        public static void Show(Report rapor, int kopya)
        {
            rapor.Prepare();
            rapor.Show();
        }
    }
}
