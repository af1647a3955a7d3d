/*
 * Computes a customer's balance into shared fields. It also provides gosterTablo, which runs a
 * parameterised SELECT and returns a DataTable.
 */
using System;
using System.Data;
using System.Data.Common;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>
        /// Carinin bakiyesini (borç - alacak) fatura_son_bakiye'ye, yönünü faturaCariAlacakBorc'a yazar.
        /// </summary>
        public static void cariBakiyeHesapla(int cariId)
        {
            // ifnull turns a missing sum into 0, so a customer with no rows gets a balance of 0
            // and an empty direction.
            var tablo = gosterTablo("select ifnull(sum(borc),0) - ifnull(sum(alacak),0) from cari_isl where cari_id = ?cariId?", new { cariId });
            double bakiye = Convert.ToDouble(tablo.Rows[0][0]);
            fatura_son_bakiye = bakiye.ToString();
            // Example: borc 150 and alacak 100 give 50 and "Borç". Borc 100 and alacak 150 give
            // -50 and "Alacak".
            faturaCariAlacakBorc = bakiye > 0 ? "Borç" : bakiye < 0 ? "Alacak" : "";
        }

        /// <summary>?ad? yer tutuculu SELECT'i parametrelerle çalıştırır, sonucu tablo olarak döndürür.</summary>
        public static DataTable gosterTablo(string sql, object prm = null)
        {
            var baglan = (DbConnection)baglanti;
            // An open shared connection is closed first. Dapper opens a closed connection for the
            // reader itself.
            if (baglan.State == ConnectionState.Open)
                baglan.Close();
            var tablo = new DataTable("tablo");
            using (var oku = baglan.ExecuteReader(ParametreliSql(sql), prm))
                tablo.Load(oku);
            baglan.Close();
            return tablo;
        }
    }
}
