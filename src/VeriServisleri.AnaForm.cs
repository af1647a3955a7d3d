/*
 * Reads exchange rates from kurbilgileri into static fields, runs a list of SQL commands while
 * advancing a progress bar, and points the shared MySQL connections at a period database.
 * KurlariAl fills the rate fields that other code reads. DonemBaglantisiKur has to run after Donem
 * changes, or later queries still use the old database.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>Kur Bilgileri'nde tutulan dolar, euro ve sterlin kurlarını okur.</summary>
        public static void KurlariAl()
        {
            foreach (DataRow satir in gosterTablo("select paraBirimi, alis, satis from kurbilgileri").Rows)
            {
                // ToUpper makes the currency match ignore case. Codes other than the three below
                // are skipped, and a field with no matching row keeps its earlier value.
                switch (satir["paraBirimi"].ToString().ToUpper())
                {
                    case "USD": dolarAlis = satir["alis"].ToString(); dolarSatis = satir["satis"].ToString(); break;
                    case "EUR": euroAlis = satir["alis"].ToString(); euroSatis = satir["satis"].ToString(); break;
                    // Only the sell rate is read for GBP.
                    case "GBP": poundSatis = satir["satis"].ToString(); break;
                }
            }
        }

        /// <summary>Komutları sırayla çalıştırır, her birinde çubuğu bir ilerletir.</summary>
        public static void CokluCalistir(string[] sqller, System.Windows.Forms.ProgressBar ilerleme)
        {
            foreach (var sql in sqller)
            {
                calistir(sql, "", false, true);
                // Raising Value past Maximum would throw, so the bar stops at full while the
                // remaining commands still run.
                if (ilerleme.Value < ilerleme.Maximum)
                    ilerleme.Value++;
            }
        }

        /// <summary>Bağlantıları seçili dönemin veritabanına (Database_yıl) yeniden kurar; sunucu ve hesap aynı kalır.</summary>
        public static void DonemBaglantisiKur()
        {
            // Underscores are removed from Donem: Database "muh" with Donem "1_2" gives
            // "Database=muh_12". Server, port and account stay the same.
            var cumle = "Server=" + Server + ";Port=" + Port + ";Database=" + Database + "_" + Donem.Replace("_", "") + ";Uid=" + VKullanici + ";Pwd=" + VSifre + ";SslMode=Preferred;AllowUserVariables=True;UseCompression=True;Character Set=latin5;Convert Zero Datetime=True";
            // All three connections get the same string, so any of them reaches the period
            // database.
            baglanti = new MySqlConnection(cumle);
            baglanti2 = new MySqlConnection(cumle);
            vtBaglanti = new MySqlConnection(cumle);
        }
    }
}
