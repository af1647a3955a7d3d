/*
 * Reads and clears the temporary invoice tables TMP_FATURA and TMP_FAT_ISL for one device. A
 * device is matched by machine IP and ID together, or by COM port alone. Queries go through Liste,
 * which runs the SQL through VeriServisleri.goster and maps the first result table onto objects
 * with ConvertToList, matching column names to property names. FaturaFaturaIslemGetir loads
 * invoices and then the lines of each invoice, while FaturaSil and FaturaIslemSil delete them.
 * Calistir, SonKayitGetir and Liste swallow exceptions and close the shared connection afterwards;
 * the fetch and delete methods rethrow.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Csharp_Elnovan_Muhasebe.Verifone
{
    public class VeriYonetimi
    {
        /// <summary>
        /// Holds the same object as VeriServisleri.baglanti, so closing it here closes the
        /// connection that other code shares.
        /// </summary>
        IDbConnection conn = VeriServisleri.baglanti;
        MySqlDataAdapter adaptor;

        /// <summary>
        /// Overwritten by each query, so one instance should not run queries from several threads
        /// at once.
        /// </summary>
        DataTable verikumesi;

        public bool Calistir(string sorgu)
        {
            try
            {
                VeriServisleri.calistir(sorgu, "", false, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns -1 both on failure and when the result is not a boxed int, because the cast then
        /// throws.
        /// </summary>
        public int SonKayitGetir(string sorgu)
        {
            int sonuc = 0;
            try
            {
                sonuc = (int)VeriServisleri.calistir(sorgu, "", false, true);
                return sonuc;
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns an empty list on exceptions, but null when ConvertToList fails, which is why
        /// callers check for null.
        /// </summary>
        public List<T> Liste<T>(string commandText)
        {
            var tempList = new List<T>();

            try
            {
                verikumesi = VeriServisleri.goster(commandText, false).Tables[0];
                tempList = ConvertToList<T>(verikumesi);

            }
            catch (Exception)
            {

                return tempList;
            }
            finally
            {
                conn.Close();
            }
            return tempList;
        }
        public List<Fatura> FaturaFaturaIslemGetir(string makineId, string makineIp, string comPort)
        {
            List<Fatura> dtF = new List<Fatura>();
            try
            {
                // The filter matches rows with the same IP and ID pair, or any row with the same
                // COM port.
                dtF = Liste<Fatura>("SELECT * FROM  TMP_FATURA WHERE (Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "') or ComPort = '" + Kacis(comPort) + "'");

                if (dtF != null)
                {
                    // Issues one extra query per invoice to fill its line list.
                    for (int i = 0; i < dtF.Count; i++)
                    {
                        dtF[i].FaturaIslem = Liste<FaturaIslem>("SELECT * FROM  TMP_FAT_ISL WHERE FAT_ID=" + dtF[i].Id.ToString() + " AND ((Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "') or ComPort = '" + Kacis(comPort) + "')");
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
            return dtF;
        }

        public int FaturaSil(string makineId, string makineIp, string comPort)
        {
            int y = 0;
            List<Fatura> dtaF = new List<Fatura>();
            try
            {
                // Only Id is selected, so the other properties of these objects keep their
                // defaults.
                dtaF = Liste<Fatura>("select Id from TMP_FATURA WHERE (Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "') OR ComPort= '" + Kacis(comPort) + "'");
                if (dtaF != null && dtaF.Count > 0)
                {
                    VeriServisleri.calistir("DELETE FROM TMP_FATURA WHERE (Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "' ) OR ComPort= '" + Kacis(comPort) + "'", "", false, true);
                    // Returns the Id of the first matched invoice, not a count of deleted rows;
                    // for example, if invoices 7 and 9 match, all matching rows are deleted and 7
                    // is returned. Returns 0 when nothing matched.
                    y = Convert.ToInt32(dtaF[0].Id);
                    return y;
                }

            }
            catch (Exception)
            {

                throw;
            }

            return y;

        }

        public void TumunuSil(string makineId, string makineIp)
        {
            try
            {
            }
            catch (Exception)
            {


            }

        }

        public bool FaturaIslemSil(int Idd, string makineId, string makineIp, string comPort)
        {
            bool result = true;
            List<FaturaIslem> dtaFI = new List<FaturaIslem>();
            try
            {
                dtaFI = Liste<FaturaIslem>("select Id from TMP_FAT_ISL WHERE FAT_ID IN(" + Idd.ToString() + ") AND ((Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "') OR ComPort= '" + Kacis(comPort) + "')");
                // An empty list is still non-null, so the delete runs whenever the mapping
                // succeeded; false is returned only when Liste gave null.
                if (dtaFI != null)
                {
                    int y = (int)VeriServisleri.calistir("DELETE FROM TMP_FAT_ISL WHERE FAT_ID IN(" + Idd.ToString() + ") AND ((Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "') OR ComPort= '" + Kacis(comPort) + "')", "", false, true);
                    return result;
                }


                result = false;

            }
            catch (Exception)
            {

                throw;
            }
            return result;
        }

        public string GelenMiktarVer(string makineId, string makineIp, string comPort)
        {
            // SUM over no rows yields NULL, and DBNull converts to an empty string, so a device
            // with no invoices gets "0".
            string miktar = VeriServisleri.goster("Select sum(GTOPLAM)  from TMP_FATURA WHERE (Makine_Ip='" + Kacis(makineIp) + "' AND Makine_Id='" + Kacis(makineId) + "' ) OR comPort = '" + Kacis(comPort) + "' limit 1", false).Tables[0].Rows[0][0].ToString();
            if (miktar.Length > 0)
            {
                return miktar;
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Unlike Liste, this does not close the shared connection.
        /// </summary>
        public List<Fatura> FaturaNesneGetir(string sorgu)
        {
            try
            {
                verikumesi = VeriServisleri.goster(sorgu, false).Tables[0];
                return ConvertToList<Fatura>(verikumesi);
            }
            catch (Exception)
            {
                return new List<Fatura>();
            }
        }

        public List<FaturaIslem> FaturaIslemNesneGetir(string sorgu)
        {
            try
            {
                verikumesi = VeriServisleri.goster(sorgu, false).Tables[0];
                return ConvertToList<FaturaIslem>(verikumesi);
            }
            catch (Exception)
            {
                return new List<FaturaIslem>();
            }
        }
        /// <summary>
        /// Creates one T per row with its parameterless constructor and sets only the properties
        /// that have a column of the same name. DBNull becomes null, and other values are converted
        /// with Convert.ChangeType; for example, a long 5 in an Id column becomes 5 in an int
        /// property. Any exception discards the whole table and returns null.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            try
            {
                var columnNames = dt.Columns.Cast<DataColumn>()
                    .Select(c => c.ColumnName)
                    .ToList();
                var properties = typeof(T).GetProperties();
                return dt.AsEnumerable().Select(row =>
                {
                    var objt = Activator.CreateInstance<T>();
                    foreach (var pro in properties)
                    {
                        if (columnNames.Contains(pro.Name))
                        {
                            PropertyInfo pI = objt.GetType().GetProperty(pro.Name);
                            pro.SetValue(objt, row[pro.Name] == DBNull.Value ? null : Convert.ChangeType(row[pro.Name], pI.PropertyType));
                        }
                    }
                    return objt;
                }).ToList();
            }
            catch (Exception)
            {

                return null;
            }

        }

        private static string Kacis(string deger)
        {
            if (deger == null)
            {
                return null;
            }
            return MySqlHelper.EscapeString(deger);
        }
    }
}
