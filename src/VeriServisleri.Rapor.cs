using System;
using System.Data;
using Dapper;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>?ad? yer tutuculu SELECT'i prm'in özellikleriyle çalıştırır, sonucu "tablo" adlı DataTable olarak verir.</summary>
        public static DataTable gosterTablo(string sql, object prm = null)
        {
            var baglan = (MySqlConnection)baglanti;
            if (baglan.State == ConnectionState.Open)
                baglan.Close();
            var tablo = new DataTable("tablo");
            using (var okuyucu = baglan.ExecuteReader(ParametreliSql(sql), prm))
                tablo.Load(okuyucu);
            baglan.Close();
            return tablo;
        }

        /// <summary>Carinin bakiyesini (borç - alacak) fatura_son_bakiye'ye, yönünü faturaCariAlacakBorc'a yazar.</summary>
        public static void cariBakiyeHesapla(int cariId)
        {
            var tablo = gosterTablo("select ifnull(sum(borc),0) - ifnull(sum(alacak),0) as bakiye from cari_isl where cari_id = ?cariId?", new { cariId });
            var bakiye = Math.Round(Convert.ToDouble(tablo.Rows[0]["bakiye"]), 2);
            fatura_son_bakiye = bakiye.ToString();
            faturaCariAlacakBorc = bakiye > 0 ? "Borçlu" : bakiye < 0 ? "Alacaklı" : "";
        }
    }
}
