/*
 * Builds, rewrites and runs SQL text against either a MySQL server or an Access file, switching on
 * veritabaniTuru at almost every step. Queries are reshaped for keyset paging by SQLSayfali from
 * the shared SayfalamaAyarlari, or translated from MySQL-style syntax into Jet syntax by
 * sqlDuzeltAccess and sqlDuzeltAccessCalistir before they run. calistir runs a statement on the
 * shared baglanti connection and stores the new row id in the shared sonKayitId field. It then
 * calls LogKaydet, which writes that same sonKayitId into an audit row of kullanici_islemler, so
 * the id must be set before logging. Most MySQL paths first check for a network unless
 * Settings.Default.LocalMi is set, and close and reopen their connection on each call. Date
 * formatting, amounts in Turkish words, e-mail checks, mail sending and thread-culture switches
 * complete the shared helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Properties;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    internal partial class VeriServisleri
    {
        /// <summary>
        /// Flattens JSON into a table. The first array found anywhere under the root object becomes
        /// the rows, and only the scalar properties of each object element become columns, so
        /// nested objects and arrays are dropped. For {"d":[{"a":1,"b":{"x":2}}]} the result has
        /// one row with a single column a. JObject.Parse needs an object at the root, and First
        /// throws InvalidOperationException when no array exists.
        /// </summary>
        public static DataTable ConvertJsonToDataTable(string json)
        {
            JObject objs = JObject.Parse(json);
            // Descendants walks in document order, so an array nested inside an earlier property
            // is chosen over a later top-level one.
            JToken token = objs.Descendants().Where(x => x is JArray).First();
            JArray ja = new JArray();
            foreach (JObject jo in token.Children<JObject>())
            {
                JObject jsonOut = new JObject();
                foreach (JProperty jp in jo.Properties())
                {
                    // Only JValue properties are copied, because a JObject or JArray value would
                    // not map to a single DataTable cell.
                    if (jp.Value is JValue)
                    {
                        jsonOut.Add(jp.Name, jp.Value);
                    }
                }
                ja.Add(jsonOut);
            }
            var ret = JsonConvert.DeserializeObject<DataTable>(ja.ToString());
            return ret;
        }

        /// <summary>
        /// Reduces a select to its id column. The text between the first "select" and the first
        /// "from", both searched in lower case, is treated as the column list. In "select ad, soyad
        /// from cari" the list " ad, soyad " is swapped for " id ", giving "select id from cari".
        /// </summary>
        public static string SQLTumIdGetir(string sql)
        {
            int selectIndex = sql.ToLower().IndexOf("select") + 6;
            int fromIndex = sql.ToLower().IndexOf("from") - selectIndex;
            string secili = sql.Substring(selectIndex, fromIndex);
            string token = "id";

            // An alias.* entry makes the token the alias plus ".id". For the list " c.*" the last
            // space before ".*" is at 0, so the token is " c.id".
            if (secili.Contains(".*"))
            {
                int virgulSonkonumu = secili.Substring(0, secili.IndexOf(".*")).LastIndexOf(",");
                if (virgulSonkonumu == -1)
                    virgulSonkonumu = secili.Substring(0, secili.IndexOf(".*")).LastIndexOf(" ");

                token = (secili.Substring(virgulSonkonumu, secili.IndexOf(".*"))) + ".id";
            }

            string ret = "";
            // A bare * is replaced in place: the token goes in before the first "*", and that "*"
            // is then removed, so "select * from stok" becomes "select id from stok".
            if (secili.Trim() == "*")
            {
                ret = sql;
                ret = ret.Insert(ret.IndexOf("*"), token);
                ret = ret.Remove(ret.IndexOf("*"), 1);
            }
            else
            {
                // String.Replace changes every occurrence of the column-list text in the whole
                // statement, not only the one after select.
                ret = sql.Replace(secili, " " + token + " ");
            }
            return ret;
        }

        /// <summary>
        /// One-shot keyset paging driven by SayfalamaAyarlari. sayfala is cleared at once, so only
        /// the next built query is paged. index is the boundary id. ileriMi chooses id &gt; index
        /// with ascending order for forward paging, or id &lt; index with descending order for
        /// backward paging. boyut is the page size, applied with limit on MySQL and top on Access.
        /// </summary>
        public static string SQLSayfali(string sql)
        {
            if (!SayfalamaAyarlari.sayfala)
                return sql;
            else
                SayfalamaAyarlari.sayfala = false;

            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
            {
                string kosul = ">";
                if (!SayfalamaAyarlari.ileriMi) kosul = "<";
                if (sql.ToLower().Contains("where"))
                {
                    // The condition goes right after the last "where", so "where x=1" becomes
                    // "where id > 100 and x=1". LastIndexOf targets the final where when
                    // subqueries also have one.
                    sql = sql.Insert(sql.ToLower().LastIndexOf("where") + 5, " id " + kosul + " " + SayfalamaAyarlari.index.ToString() + " and");
                }
                else
                {
                    if (sql.ToLower().Contains("order"))
                    {
                        // With no where but an order clause, the condition must go before that
                        // clause. The -1 places it ahead of the space preceding "order".
                        sql = sql.Insert(sql.ToLower().LastIndexOf("order") - 1, " where id " + kosul + " " + SayfalamaAyarlari.index.ToString() + " ");
                    }
                    else
                    {
                        sql = sql + " where id " + kosul + " " + SayfalamaAyarlari.index.ToString() + " ";
                    }
                }
                if (!SayfalamaAyarlari.ileriMi)
                {
                    if (sql.ToLower().Contains("order"))
                    {
                        // LastIndexOf("order by") + 9 lands just after "order by " (eight
                        // characters plus one space), which makes id the first sort key: "order by
                        // ad" becomes "order by id desc,ad".
                        sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id desc,");
                    }
                    else
                    {
                        sql += "order by id desc";
                    }
                }
                else
                {
                    if (sql.ToLower().Contains("order"))
                    {
                        sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id asc,");
                    }
                    else
                    {
                        sql += "order by id asc";
                    }
                }
                // Paging forward with index 100 and boyut 50, "select * from cari" becomes "select
                // * from cari where id > 100 order by id asc limit 50".
                return sql + " limit " + SayfalamaAyarlari.boyut;
            }
            else
            {
                string kosul = ">";
                if (!SayfalamaAyarlari.ileriMi) kosul = "<";
                if (sql.ToLower().Contains("where"))
                {
                    sql = sql.Insert(sql.ToLower().LastIndexOf("where"), " id " + kosul + " " + SayfalamaAyarlari.index.ToString() + " ");
                }
                else
                {
                    if (sql.ToLower().Contains("order"))
                    {
                        sql = sql.Insert(sql.ToLower().LastIndexOf("order") - 1, " where id " + kosul + " " + SayfalamaAyarlari.index.ToString() + " ");
                    }
                    else
                    {
                        sql = sql + " where id " + kosul + " " + SayfalamaAyarlari.index.ToString() + " ";
                    }
                }

                if (!SayfalamaAyarlari.ileriMi)
                {
                    if (sql.ToLower().Contains("order"))
                    {
                        sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id desc,");
                    }
                    else
                    {
                        sql += "order by id desc";
                    }
                }
                else
                {
                    if (sql.ToLower().Contains("order"))
                    {
                        sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id asc,");
                    }
                    else
                    {
                        sql += "order by id asc";
                    }
                }
                // TOP goes right after the first "select " (six letters plus a space), as in
                // "select top 50 * from cari ...".
                return sql.Insert(sql.ToLower().IndexOf("select") + 7, "top " + SayfalamaAyarlari.boyut + " ");
            }
        }

        /// <summary>
        /// Page-number paging with nested TOP queries. The inner query takes the first
        /// sayfaSayisi*sayfaBoyutu keys in ascending order. The middle query keeps the last
        /// sayfaBoyutu of those by reversing the order, and the outer query returns the full rows
        /// for that key set in ascending order. OrderBy names the key column. With sayfaBoyutu 20
        /// and sayfaSayisi 3 the inner top is 60 and rows 41-60 are returned; with only 50 rows the
        /// same page returns rows 31-50.
        /// </summary>
        public static string sayfaliSQLOlustur(string sutunlar, string tabloAdi, string kosul, string OrderBy, int sayfaBoyutu, int sayfaSayisi)
        {
            StringBuilder sqlSb = new StringBuilder();

            sqlSb.Append("select {0} from {1}");
            sqlSb.Append(" where {3} in (");
            sqlSb.Append("select top {4} sub.{3}");
            sqlSb.Append("    from (");
            sqlSb.Append("          select top {5} tab.{3}");
            sqlSb.Append("          from {1} tab");
            sqlSb.Append("          where {2}");
            sqlSb.Append("          order by tab.{3}");
            sqlSb.Append("    ) sub");
            sqlSb.Append("    order by sub.{3} desc");
            sqlSb.Append(")");
            sqlSb.Append("order by {3}");

            return string.Format(sqlSb.ToString(), sutunlar, tabloAdi, kosul, OrderBy, sayfaBoyutu, sayfaSayisi * sayfaBoyutu);
        }

        /// <summary>
        /// Fill opens the given connection if it is closed and returns it to that state. Afterwards
        /// the shared baglanti connection is closed as well.
        /// </summary>
        public static DataTable gosterConnectionli(string sql, OleDbConnection conn)
        {
            OleDbDataAdapter adapter;

            adapter = new OleDbDataAdapter(sql, conn);
            DataTable table = new DataTable();
            adapter.Fill(table);
            baglanti.Close();
            return table;
        }

        /// <summary>
        /// Rewrites MySQL-flavoured query text into Jet syntax by plain text substitution, so only
        /// the exact spellings listed here are handled. The adet comma-to-dot REPLACE wrapper is
        /// removed in five spacing and case variants. IF becomes IIF, quotes around #date# literals
        /// are stripped, LIMIT becomes TOP, union becomes UNION ALL, and CAST becomes CDbl.
        /// </summary>
        public static string sqlDuzeltAccess(string sql)
        {
            sql = sql.Replace("REPLACE(adet, ',', '.')", "adet");
            sql = sql.Replace("replace(adet, ',', '.')", "adet");
            sql = sql.Replace("replace( adet, ',', '.')", "adet");
            sql = sql.Replace("REPLACE( adet, ',', '.')", "adet");
            sql = sql.Replace("replace( adet,',','.')", "adet");
            // Without this guard an existing "IIF(" would become "IIIF(", because it contains
            // "IF(".
            if (!sql.ToUpper().Contains("IIF"))
                sql = sql.Replace("IF(", "IIF(");
            sql = sql.Replace("ID > 0", "1=1");

            // Each pass re-runs Regex.Match on the current text and fixes the first quoted '#…#'
            // literal still present, because removing the quotes shifts later positions. The outer
            // Matches collection only decides how many passes run.
            foreach (Match match in Regex.Matches(sql, @"'#\d+[/]\d+[/]\d+#'"))
            {
                Match tarih = Regex.Match(sql, @"'#\d+[/]\d+[/]\d+#'");
                int karakterSayisi = tarih.Length;
                string aradanCikacakSeyler = tarih.Value.Trim('\'');
                sql = sql.Remove(tarih.Index, karakterSayisi);
                sql = sql.Insert(tarih.Index, aradanCikacakSeyler);
            }

            // The same unquoting for literals that also carry an h:m:s time part.
            foreach (Match match in Regex.Matches(sql, @"'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#'"))
            {
                Match tarih = Regex.Match(sql, @"'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#'");
                int karakterSayisi = tarih.Length;
                string aradanCikacakSeyler = tarih.Value.Trim('\'');
                sql = sql.Remove(tarih.Index, karakterSayisi);
                sql = sql.Insert(tarih.Index, aradanCikacakSeyler);
            }
            // LIMIT 100 is handled before LIMIT 1, because "LIMIT 1" is also found inside "LIMIT
            // 100"; once the 100 form is removed, the next check no longer sees it. TOP is
            // inserted at index 6, right after a leading six-letter "select".
            if (sql.Contains("LIMIT 100") || sql.Contains("limit 100"))
            {
                sql = sql.Replace("LIMIT 100", "");
                sql = sql.Replace("limit 100", "");
                sql = sql.Insert(6, " TOP 100 ");
            }
            if (sql.Contains("LIMIT 1") || sql.Contains("limit 1") || sql.Contains("Limit 1"))
            {
                sql = sql.Replace("LIMIT 1", "");
                sql = sql.Replace("limit 1", "");
                sql = sql.Replace("Limit 1", "");
                sql = sql.Insert(6, " TOP 1 ");
            }


            // Any union is widened to UNION ALL unless "union all" already appears somewhere. When
            // both cases occur, only the lower-case form is replaced.
            if (!sql.ToLower().Contains("union all"))
            {
                if (sql.Contains("union"))
                {
                    sql = sql.Replace("union", "UNION ALL");
                }
                else if (sql.Contains("UNION"))
                {
                    sql = sql.Replace("UNION", "UNION ALL");
                }
            }

            //Gelir ozeti denenirken bu probleme rast geldik, neden format kullandıgımız bilinmiyor, ama bu sorgu access'te sorun cikartiyordu.
            sql = sql.Replace("FORMAT(s_fiyat,2)", "FORMAT(s_fiyat,'#,##0.00')");
            sql = sql.Replace("FORMAT(a_fiyat,2)", "FORMAT(a_fiyat,'#,##0.00')");
            // Together with the "as UNSIGNED" removal below, "CAST(x as UNSIGNED)" becomes "CDbl(x
            // )".
            sql = sql.Replace("CAST(", "CDbl(");
            sql = sql.Replace("cast(", "CDbl(");
            sql = sql.Replace("as UNSIGNED", "");
            sql = sql.Replace("as unsigned", "");
            return sql;
        }



        /// <summary>
        /// The same Jet rewriting, applied to statements run through calistir. Compared with
        /// sqlDuzeltAccess it omits the IF to IIF change, the mixed-case "Limit 1" and four of the
        /// five REPLACE(adet ...) spellings.
        /// </summary>
        public static string sqlDuzeltAccessCalistir(string sql)
        {
            sql = sql.Replace("REPLACE(adet, ',', '.')", "adet");
            sql = sql.Replace("ID > 0", "1=1");

            foreach (Match match in Regex.Matches(sql, @"'#\d+[/]\d+[/]\d+#'"))
            {
                Match tarih = Regex.Match(sql, @"'#\d+[/]\d+[/]\d+#'");
                int karakterSayisi = tarih.Length;
                string aradanCikacakSeyler = tarih.Value.Trim('\'');
                sql = sql.Remove(tarih.Index, karakterSayisi);
                sql = sql.Insert(tarih.Index, aradanCikacakSeyler);
            }

            foreach (Match match in Regex.Matches(sql, @"'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#'"))
            {
                Match tarih = Regex.Match(sql, @"'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#'");
                int karakterSayisi = tarih.Length;
                string aradanCikacakSeyler = tarih.Value.Trim('\'');
                sql = sql.Remove(tarih.Index, karakterSayisi);
                sql = sql.Insert(tarih.Index, aradanCikacakSeyler);
            }

            // As above, LIMIT 100 must be rewritten before LIMIT 1.
            if (sql.Contains("LIMIT 100") || sql.Contains("limit 100"))
            {
                sql = sql.Replace("LIMIT 100", "");
                sql = sql.Replace("limit 100", "");
                sql = sql.Insert(6, " TOP 100 ");
            }
            if (sql.Contains("LIMIT 1") || sql.Contains("limit 1"))
            {
                sql = sql.Replace("LIMIT 1", "");
                sql = sql.Replace("limit 1", "");
                sql = sql.Insert(6, " TOP 1 ");
            }

            if (!sql.ToLower().Contains("union all"))
            {
                if (sql.Contains("union"))
                {
                    sql = sql.Replace("union", "UNION ALL");
                }
                else if (sql.Contains("UNION"))
                {
                    sql = sql.Replace("UNION", "UNION ALL");
                }
            }

            //Gelir ozeti denenirken bu probleme rast geldik, neden format kullandıgımız bilinmiyor, ama bu sorgu access'te sorun cikartiyordu.
            sql = sql.Replace("FORMAT(s_fiyat,2)", "FORMAT(s_fiyat,'#,##0.00')");
            sql = sql.Replace("FORMAT(a_fiyat,2)", "FORMAT(a_fiyat,'#,##0.00')");
            sql = sql.Replace("CAST(", "CDbl(");
            sql = sql.Replace("cast(", "CDbl(");

            sql = sql.Replace("as UNSIGNED", "");
            sql = sql.Replace("as unsigned", "");
            return sql;
        }

        /// <summary>
        /// MySQL and e-invoice dates use yyyy-MM-dd, and Access dates use #...# literals. basbit
        /// "bas" and "bit" pin the time to 00:00:00 and 23:59:59, so a range between them covers
        /// both whole days. Any other value gives the date alone.
        /// </summary>
        public static string tarihFormatla(DateTime dt, string basbit = "", bool EfaturaTarihi = false)
        {
            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql || EfaturaTarihi)
            {
                if (basbit == "bas")
                {
                    return string.Format("{0:yyyy-MM-dd 00:00:00}", dt).Replace(".", "/") ?? "";
                }
                else if (basbit == "bit")
                {
                    return string.Format("{0:yyyy-MM-dd 23:59:59}", dt).Replace(".", "/") ?? "";
                }
                else
                {
                    return string.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/") ?? "";
                }
            }
            else
            {
                if (basbit == "bas")
                {
                    // In a .NET format string "/" is the culture's date separator, so under tr-TR
                    // it prints "."; Replace(".", "/") puts the slashes back for Jet.
                    return "#" + string.Format("{0:MM/dd/yyyy 00:00:00}", dt).Replace(".", "/") + "#";
                }
                else if (basbit == "bit")
                {
                    return "#" + string.Format("{0:MM/dd/yyyy 23:59:59}", dt).Replace(".", "/") + "#";
                }
                else
                {
                    return "#" + string.Format("{0:dd/MM/yyyy}", dt).Replace(".", "/") + "#";
                }
            }
        }

        /// <summary>
        /// Firma olusturma asamasinda databaseye sorgu gonderiyoruz bu mudahaleden dolayi yeniden gosterlerimizi baglayacagiz.
        /// </summary>
        public static DataSet gosterFirmaOlustur(string sql, string server, string port, string kullanici, string sifre, string database = "")
        {
            // An open connection is closed first so that its ConnectionString can be replaced
            // before reopening.
            if (baglantiFirmaOlustur.State.ToString() == "Open")
            {
                baglantiFirmaOlustur.Close();
            }
            // database defaults to "", which is not null, so calls that omit it still put an empty
            // "Database=" into the string. Only an explicit null leaves the key out.
            if (database != null)
            {
                baglantiFirmaOlustur.ConnectionString = "Server=" + server + ";Port=" + port + "; Database=" + database + "; Uid=" + kullanici + "; Pwd=" + sifre + ";SslMode=Preferred; AllowUserVariables=True; UseCompression=True; Character Set=latin5;Convert Zero Datetime=True";
            }
            else
            {
                baglantiFirmaOlustur.ConnectionString = "Server=" + server + ";Port=" + port + "; Uid=" + kullanici + "; Pwd=" + sifre + ";SslMode=Preferred; AllowUserVariables=True; UseCompression=True; Character Set=latin5;Convert Zero Datetime=True";
            }

            DataSet ds = new DataSet();
            // With no network and outside a local setup, the user is told and the main form is
            // closed; the DataSet is then returned empty.
            if (!NetworkInterface.GetIsNetworkAvailable() && !Settings.Default.LocalMi)
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                baglantiFirmaOlustur.Open();
                MySqlDataAdapter mda = new MySqlDataAdapter(sql, baglantiFirmaOlustur);
                mda.Fill(ds, "tablo");
                baglantiFirmaOlustur.Close();
            }

            return ds;
        }

        /// <summary>
        /// Runs a query on the caller's MySQL connection into a DataSet table named "tablo". The
        /// connection is closed and reopened so that each call starts fresh.
        /// </summary>
        public static DataSet goster(string sql, MySqlConnection baglanti1)
        {
            DataSet ds = new DataSet();
            if (!NetworkInterface.GetIsNetworkAvailable() && !Settings.Default.LocalMi)
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (baglanti1.State.ToString() == "Open")
                {
                    baglanti1.Close();
                }
                baglanti1.Open();
                MySqlDataAdapter mda = new MySqlDataAdapter(sql, baglanti1);
                // CommandTimeout is in seconds, so 5000 allows about 83 minutes.
                mda.SelectCommand.CommandTimeout = 5000;
                mda.Fill(ds, "tablo");
                baglanti1.Close();
            }

            return ds;
        }

        public static bool isEmail(string email)
        {
            return Regex.IsMatch(email, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);
        }
        
        /// <summary>
        /// Satislari kaydederken kullanilir.
        /// </summary>
        /// <param name="faturaIsl"></param>
        public static void calistirCommit(List<string> faturaIsl)
        {
            // Runs the statements in list order inside one transaction on the shared baglanti,
            // opening it only if it is closed. It commits only after all statements succeed. A
            // MySqlException rolls the transaction back and is shown to the user. The connection
            // is not closed here.
            MySqlTransaction sqlTransaction = null;
            try
            {
                if (baglanti.State == ConnectionState.Closed)
                    baglanti.Open();
                sqlTransaction = (MySqlTransaction)baglanti.BeginTransaction();
                MySqlCommand mySqlCommand = new MySqlCommand();
                mySqlCommand.Connection = (MySqlConnection)baglanti;
                mySqlCommand.Transaction = sqlTransaction;

                foreach (var item in faturaIsl)
                {
                    // One command object is reused and only its text changes, so every statement
                    // stays in the same transaction.
                    mySqlCommand.CommandText = item;
                    mySqlCommand.ExecuteNonQuery();
                }

                sqlTransaction.Commit();
            }
            catch (MySqlException ex)
            {
                try
                {
                    // A failing rollback is reported on its own, before the original error.
                    sqlTransaction.Rollback();
                }
                catch (MySqlException ex1)
                {
                    MessageBox.Show(ex1.ToString());
                }
                MessageBox.Show(ex.ToString());
            }
        }
        

        
        /// <summary>
        /// Master database icin kullandik.
        /// </summary>
        public static long calistir(string sql, string kriterNo = "", bool guncelleMiSql = false, bool logKaydet = true)
        {
            // On MySQL, returns the id of the last inserted row, or 0 when the network check
            // fails. On Access, returns @@Identity. Both branches set the shared sonKayitId before
            // LogKaydet reads it.
            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
            {
                long sonKayitIdBuTablonun = 0;
                if (!NetworkInterface.GetIsNetworkAvailable() && !Settings.Default.LocalMi)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {
                    MySqlCommand komut = new MySqlCommand(sql, (MySqlConnection)baglanti);
                    if (komut.Connection.State == ConnectionState.Open)
                    {
                        komut.Connection.Close();
                    }
                    komut.Connection.Open();
                    komut.ExecuteNonQuery();
                    // sonKayitId is an int, so Convert.ToInt32 throws OverflowException for ids
                    // above Int32.MaxValue, while the long return value keeps the full id.
                    sonKayitId = Convert.ToInt32(komut.LastInsertedId);
                    sonKayitIdBuTablonun = komut.LastInsertedId;
                    komut.Connection.Close();

                    LogKaydet(sql, kriterNo, logKaydet);
                }
                return sonKayitIdBuTablonun;
            }
            else
            {
                if (Settings.Default.DEBUGDB)
                    Console.WriteLine(sql);
                // guncelleMiSql true skips the Jet rewrite for text already written in Access
                // syntax. With DEBUGDB set, the statement is printed both before and after the
                // rewrite.
                if (!guncelleMiSql)
                    sql = sqlDuzeltAccessCalistir(sql);

                if (Settings.Default.DEBUGDB)
                    Console.WriteLine(sql);
                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }
                OleDbCommand komut = new OleDbCommand(sql, (OleDbConnection)baglanti);
                komut.Connection.Open();
                komut.ExecuteNonQuery();
                // @@Identity is tracked per connection, so it is read on the same still-open
                // connection before Close.
                komut.CommandText = "Select @@Identity";
                sonKayitId = (int)komut.ExecuteScalar();
                baglanti.Close();

                LogKaydet(sql, kriterNo, logKaydet);

                return sonKayitId;
            }
        }

        /// <summary>
        /// Writes one coloured line such as "AnaForm{ Kaydet: tamam }": the sender's type name,
        /// then the routine name and message in braces. sender must not be null, and the console is
        /// left in white.
        /// </summary>
        public static void ConsolaBas(object sender, string yordamAdi, string mesaj)
        {
            Console.ForegroundColor = ConsoleColor.DarkGreen;
            Console.Write($"{sender.GetType().Name}");
            Console.ForegroundColor = ConsoleColor.White;
            Console.Write("{ ");
            Console.ForegroundColor = ConsoleColor.DarkBlue;
            Console.Write(yordamAdi);
            Console.ForegroundColor = ConsoleColor.White;
            Console.Write($": {mesaj} " + "}");
            Console.WriteLine();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal. null becomes empty, MySQL uses
        /// MySqlHelper.EscapeString, and Access doubles single quotes, so it's becomes it''s.
        /// </summary>
        private static string sqlDegerKacir(string deger)
        {
            if (deger == null)
                return "";
            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
                return MySqlHelper.EscapeString(deger);
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Writes an audit row for a statement. The first six characters give the verb, and the
        /// word after the leading keyword gives the table. For "update stok set ad='x'" the verb is
        /// "update" and the table is "stok".
        /// </summary>
        public static void LogKaydet(string sql, string kriterNo, bool kaydet = true)
        {
            if (!kaydet)
            {
                //31.07.19 tarihli guncelleme geregi, logkaydet kapatilabilir pc performans kulanimi icin
                return;
            }
            //Logları kaydet
            int baslangic = 0, bitis = 0;
            // Every handled keyword (select, insert, update, delete) is six letters long, so this
            // captures the verb exactly. Statements shorter than six characters throw
            // ArgumentOutOfRangeException.
            var secilenIslem = sql.Substring(0, 6);
            // Prefixes are matched case-sensitively at position 0. Any other statement keeps
            // baslangic at 0, and the table is read from the very start.
            if (sql.IndexOf("select * from ") == 0)
            {
                baslangic = "select * from ".Length;
            }
            if (sql.IndexOf("delete from ") == 0)
            {
                baslangic = "delete from ".Length;
            }
            else if (sql.IndexOf("insert into ") == 0)
            {
                baslangic = "insert into ".Length;
            }
            else if (sql.IndexOf("update ") == 0)
            {
                baslangic = "update ".Length;
            }

            // The table name ends at whichever of the next space or "(" comes first, so "insert
            // into stok(ad) values ..." yields "stok".
            if (sql.IndexOf("(", baslangic) == -1)
            {
                //Parantez olmamasi durumu
                bitis = sql.IndexOf(" ", baslangic);
            }
            else
            {
                //Parantez olma durumu

                if (sql.IndexOf(" ", baslangic) < sql.IndexOf("(", baslangic))
                {
                    //boşluk ile parantezden önce geliyor ise
                    bitis = sql.IndexOf(" ", baslangic);
                }
                else
                {
                    //parantez paralamaktan once geliyor ise 
                    bitis = sql.IndexOf("(", baslangic);
                }
            }

            var tablo = sql.Substring(baslangic, bitis - baslangic);
            // Round-tripping through the short date string drops the time of day, leaving
            // midnight, before tarihFormatla formats the date for the active database.
            var dt = System.Convert.ToDateTime(DateTime.Now.ToShortDateString());
            string tarih = VeriServisleri.tarihFormatla(dt);
            // sonKayitId here is whatever the last calistir stored. Quotes in the logged statement
            // are turned into dashes before escaping.
            string sorgu = "insert into kullanici_islemler (kullanici,tarih,saat,bolum,islem,sorgu,sube,islemId,kriterNo,Modem,MacAdres) values ('" + sqlDegerKacir(kullanici_kullanici) + "','" + tarih + "','" + DateTime.Now.ToShortTimeString() + "','" + sqlDegerKacir(tablo) + "','" + sqlDegerKacir(secilenIslem) + "','" + sqlDegerKacir(sql.Replace("'", "-")) + "','" + sqlDegerKacir(kullanici_subeAdi) + "','" + sonKayitId + "','" + sqlDegerKacir(kriterNo) + "','" + sqlDegerKacir(VeriServisleri.ModemIp) + "','" + sqlDegerKacir(MacAdresi) + "')";

            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
            {
                MySqlCommand komut2 = new MySqlCommand(sorgu, (MySqlConnection)baglanti);
                if (komut2.Connection.State.ToString() == "Open")
                {
                    komut2.Connection.Close();
                }
                komut2.Connection.Open();
                komut2.ExecuteNonQuery();
                komut2.Connection.Close();
            }
            else
            {
                // On Access, tarihFormatla returns a #...# literal that sits inside quotes here.
                // Removing the inner # stores the date as quoted text.
                sorgu = sorgu.Replace("'#", "'").Replace("#'", "'");
                OleDbCommand komut = new OleDbCommand(sorgu, (OleDbConnection)baglanti);
                if (komut.Connection.State.ToString() == "Open")
                {
                    komut.Connection.Close();
                }
                komut.Connection.Open();
                komut.ExecuteNonQuery();
                komut.Connection.Close();
            }
        }
        /// <summary>
        /// Shows, in one message box, the class name of hangiform (empty when null), the function
        /// name, the exception message and the stack trace.
        /// </summary>
        public static void HataLogla(Exception ex, string mesaj, object hangiform, string hangifonksiyon = "")
        {
            string formAdi = hangiform != null ? hangiform.GetType().Name : "";
            string hata = string.Format("HataDetay::\nClass:{0},\nFonksiyon:{1},\nHataMesaj:{2},\nStackTrace:{3}", formAdi, hangifonksiyon, ex.Message, ex.StackTrace);
            MessageBox.Show(hata, "Hata Mesajı");
        }

        /// <summary>
        /// Always formats the date as yyyy-MM-dd, whatever the database. Because it runs through
        /// calistir with the default logKaydet true, each call also makes LogKaydet add a second
        /// kullanici_islemler row describing this insert.
        /// </summary>
        public static void EfaturaLogKaydet(string kriterNo = "", string islemTuru = "", string sorgu = "", string bolum = "", string sonId = "")
        {
            DateTime dt = System.Convert.ToDateTime(DateTime.Now.ToShortDateString());
            string tarih = string.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/");
            string sorgu2 = "insert into kullanici_islemler (kullanici,tarih,saat,islem,sorgu,bolum,sube,islemId,kriterNo) values ('" + sqlDegerKacir(kullanici_kullanici) + "','" + tarih + "','" + DateTime.Now.ToShortTimeString() + "','" + sqlDegerKacir(islemTuru) + "','" + sqlDegerKacir(sorgu) + "','" + sqlDegerKacir(bolum) + "','" + sqlDegerKacir(kullanici_subeAdi) + "','" + sqlDegerKacir(sonId) + "','" + sqlDegerKacir(kriterNo) + "')";
            VeriServisleri.calistir(sorgu2);
        }

        /// <summary>
        /// Returns a reader still open on the shared baglanti2. The caller must close it, and the
        /// next call closes baglanti2 first, which ends any reader still in use. MySQL reuses the
        /// existing connection. Access rewrites the text with sqlDuzeltAccess and builds a new Jet
        /// 4.0 connection to the data file for the current Donem under the application folder.
        /// </summary>
        public static IDataReader DataReaderDondur(string sql)
        {
            //Mysql için olanıdır.
            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
            {

                if (!NetworkInterface.GetIsNetworkAvailable() && !Settings.Default.LocalMi)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                if (baglanti2.State.ToString() == "Open")
                {
                    baglanti2.Close();
                }
                baglanti2.Open();
                MySqlCommand komut = new MySqlCommand(sql, (MySqlConnection)baglanti2);
                MySqlDataReader reader = komut.ExecuteReader();
                return reader;
            }
            else
            {
                sql = sqlDuzeltAccess(sql);
                baglanti2 = new OleDbConnection("Provider=Microsoft.Jet.oledb.4.0;Data Source=" + Application.StartupPath + "\\data" + Donem + ".bll;Jet OLEDB:Database Password=ACCESS_DB_PASSWORD;");
                if (baglanti2.State.ToString() == "Open")
                {
                    baglanti2.Close();
                }
                OleDbCommand komut = new OleDbCommand(sql, (OleDbConnection)baglanti2);
                baglanti2.Open();
                OleDbDataReader okuyucu = komut.ExecuteReader();
                return okuyucu;
            }
        }

        // Otomatik bildirimde kullanılıyor
        public static void MailGonder(string url, string mail, string icerik)
        {
            // Sends an HTML, UTF-8 e-mail with a fixed subject to one address through SMTP on port
            // 587 without SSL. An SmtpException is shown to the user. Other exceptions, such as a
            // malformed address rejected by To.Add, reach the caller.
            MailMessage yeni = new MailMessage();
            yeni.From = new MailAddress("dogrulama@mail.example", "Destek Ekibi");
            yeni.To.Add(mail);
            yeni.Subject = "Email Doğrulama";
            yeni.Body = icerik;
            yeni.IsBodyHtml = true;
            yeni.BodyEncoding = System.Text.Encoding.UTF8;

            SmtpClient smtp = new SmtpClient();
            smtp.Credentials = new NetworkCredential("dogrulama@mail.example", "SMTP_PASSWORD");
            smtp.Port = 587;
            smtp.Host = "mail.example";
            smtp.EnableSsl = false;
            object userState = yeni;
            try
            {
                smtp.Send(yeni);
            }
            catch (SmtpException exp)
            {
                MessageBox.Show(exp.Message, "Mail Gönderme Hatasi");
            }
        }


        public static string parabirimicevir(string txt)
        {
            // Parses with the current culture and formats with "N", which gives two decimals and
            // group separators: under tr-TR "1234,5" becomes "1.234,50".
            txt = double.Parse(txt).ToString("N");
            return txt;
        }

        /// <summary>
        /// Writes an amount in Turkish words with no spaces between them; for example, 1250.75 with
        /// "TL" and "Kr" gives "BinİkiYüzElli TL YetmişBeş Kr". A zero lira part omits the lira
        /// words and their symbol, and a zero kuruş part omits the kuruş words and their symbol.
        /// </summary>
        public static string yaziyaCevir(string tutar, string paraSimgesi, string KurusSimgesi)
        {
            decimal dTutar = Convert.ToDecimal(tutar);
            // F2 rounds to two decimals using the culture's separator. Turning "." into "," lets
            // the split below work under both en-GB and tr-TR.
            string Yazi = dTutar.ToString("F2").Replace('.', ',');
            string lira = Yazi.Substring(0, Yazi.IndexOf(','));
            string kurus = Yazi.Substring(Yazi.IndexOf(',') + 1, 2);
            string Sonuc = "";
            string[] Birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
            string[] Onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
            string[] Binler = { "Katrilyon", "Trilyon", "Milyar", "Milyon", "Bin", "" };
            int Grup = 6;
            // Padding to 18 digits gives six groups of three that line up with Binler, from
            // Katrilyon down to the unnamed units group. 1250 ends as the groups 001 and 250 after
            // four all-zero groups.
            lira = lira.PadLeft(Grup * 3, '0');
            for (int i = 0; i < Grup * 3; i += 3)
            {
                string Grupyazi = "";
                if (lira.Substring(i, 1) != "0")
                    Grupyazi += Birler[Convert.ToInt32(lira.Substring(i, 1))] + "Yüz";
                // 100 is read as "Yüz", not "BirYüz".
                if (Grupyazi == "BirYüz")
                    Grupyazi = "Yüz";
                Grupyazi += Onlar[Convert.ToInt32(lira.Substring(i + 1, 1))];
                Grupyazi += Birler[Convert.ToInt32(lira.Substring(i + 2, 1))];
                if (Grupyazi != "")
                    Grupyazi += Binler[i / 3];
                // Only a lone 1 in the thousands group is shortened, so 1000 reads "Bin" while
                // 1000000 keeps "BirMilyon".
                if (Grupyazi == "BirBin")
                    Grupyazi = "Bin";
                Sonuc += Grupyazi;
            }
            if (Sonuc != "")
                Sonuc += " " + paraSimgesi + " ";


            // Grup is reused to hold the length before the kuruş words, so the kuruş symbol is
            // added only when kuruş words were appended.
            Grup = Sonuc.Length;
            if (kurus.Substring(0, 1) != "0")
                Sonuc += Onlar[Convert.ToInt32(kurus.Substring(0, 1))];

            if (kurus.Substring(1, 1) != "0")
                Sonuc += Birler[Convert.ToInt32(kurus.Substring(1, 1))];


            if (Sonuc.Length > Grup)
                Sonuc = Sonuc + " " + KurusSimgesi;
            return Sonuc;
        }

        /// <summary>
        /// Switches the current thread's culture, but only in MySQL mode; in Access mode it does
        /// nothing. en-GB formats decimals with "." and tr-TR with ",", which affects every later
        /// ToString and Parse on this thread.
        /// </summary>
        public static void enGB()
        {
            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-GB");
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Restores Turkish formatting, again only in MySQL mode.
        /// </summary>
        public static void trTR()
        {
            if (veritabaniTuru == VeriServisleri.VeritabaniTuru.Mysql)
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("tr-TR");
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
