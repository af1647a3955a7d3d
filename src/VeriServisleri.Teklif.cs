/*
 * Copies a quote/order header and all its lines into new records, with a new type and process
 * status. Both the header and each line are read as full rows, and teklifSiparisDegerleri turns
 * each into a column-to-value map without the ID column. satirEkle then inserts the map as a new
 * row. The header must be inserted first, because its new ID becomes the TEKSIP_ID of every copied
 * line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>Teklif/sipariş satırının türü ve işlem durumu dışındaki her kolonuyla yeni bir kayıt yazar; satırlarını da kopyalar. Yeni ID'yi döndürür.</summary>
        public static int teklifSiparisKopyala(int teklifSiparisId, string yeniTur, string islemDurum)
        {
            // If no header has this ID, Rows[0] throws before anything is written.
            DataRow baslikSatiri = gosterTablo("select * from teklifsiparis where ID = ?id?", new { id = teklifSiparisId }).Rows[0];
            var degerler = teklifSiparisDegerleri(baslikSatiri, "ID");
            degerler["TEKSIP_TURU"] = yeniTur;
            degerler["islem_durum"] = islemDurum;
            // The copy starts with donusen_fatura_id 0 rather than inheriting the source's value.
            degerler["donusen_fatura_id"] = 0;
            int yeniId = (int)satirEkle("teklifsiparis", degerler);

            // Ordering by ID inserts the copied lines in the same order as the source lines.
            foreach (DataRow satir in gosterTablo("select * from teklifsiparis_isl where TEKSIP_ID = ?id? order by ID", new { id = teklifSiparisId }).Rows)
            {
                var satirDegerleri = teklifSiparisDegerleri(satir, "ID");
                // Re-points each copied line from the source header to the new one.
                satirDegerleri["TEKSIP_ID"] = yeniId;
                satirEkle("teklifsiparis_isl", satirDegerleri);
            }
            return yeniId;
        }

        static Dictionary<string, object> teklifSiparisDegerleri(DataRow satir, string haric)
        {
            // Builds the map from the row's own columns, leaving out the haric column and turning
            // DBNull into null. For example, columns ID, A and B with B null give {A: value, B:
            // null}.
            return satir.Table.Columns.Cast<DataColumn>().Where(x => x.ColumnName != haric).ToDictionary(x => x.ColumnName, x => satir[x] == DBNull.Value ? null : satir[x]);
        }

        /// <summary>Sözlükteki kolonlarla tabloya bir satır ekler, yeni id'yi döndürür.</summary>
        public static long satirEkle(string tablo, IDictionary<string, object> degerler)
        {
            // Uses the same key order for the column list and the placeholder list, so the keys A
            // and B produce "insert into t (A,B) values (?A?,?B?)". The map is then passed to
            // calistir to bind those placeholders.
            return calistir("insert into " + tablo + " (" + string.Join(",", degerler.Keys) + ") values (" + string.Join(",", degerler.Keys.Select(x => "?" + x + "?")) + ")", degerler);
        }
    }
}
