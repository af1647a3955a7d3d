/*
 * Produces invoice, cash box, stock transfer, sales chart, profit-and-loss, day-end and receipt
 * reports with FastReport. Each method formats the chosen dates with tarihFormatla and splices
 * them as quoted text, together with shared VeriServisleri fragments such as RaporSubeSartlari,
 * aramaBilgisi and the sort fields, into SQL. It runs the queries through goster and registers
 * each first table under the name its .frx template expects. The methods open the report
 * themselves rather than through RaporuAc: Hayir goes to EnumCeviri.Show, Evet opens the designer
 * and any other value leaves it unopened. Static fields such as stok_id, kasalar_id and
 * cari_isl_id must be set before the methods that read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace Csharp_Elnovan_Muhasebe
{
    partial class RaporServisleri
    {
        public static void DepoAktarimStokRapor(System.Windows.Forms.DateTimePicker ilk, System.Windows.Forms.DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk.Value;
            DateTime sonTarih = son.Value;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);

            string siralamaSekli = "";

            // Hepsi lists every transfer in the range, while Seçilen lists only those of
            // VeriServisleri.stok_id. A transfer is a movement whose hedefdepo_id is not 0, and
            // the target depot's name comes from a subquery on stok_depo.
            if (SecilenMi == "Hepsi")
            {
                // The branch fragment is appended three times, with stok_isl rewritten to stok and
                // then to stok_depo, so each joined table meets the same branch condition. This
                // relies on the fragment naming stok_isl and starting with and.
                siralamaSekli = "select stok.*,stok_isl.adet,stok_isl.tur,stok_depo.depo,stok_isl.satirkodu,stok_isl.tarih, "
                + "(select depo from stok_depo where id = stok_isl.hedefdepo_id) as hedefDepo "
                + "from (stok inner join stok_isl on stok_isl.stok_id = stok.id) inner join stok_depo on stok_depo.id = stok_isl.depo_id "
                + "where (stok_isl.tarih between '" + ilkTarih2 + "' and '" + sonTarih2 + "') "
                + "and (stok_isl.hedefdepo_id <> 0) "
                + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + " " // alias for stok
                + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok_depo") + " " //alias for stok_depo
                + VeriServisleri.RaporSubeSartlari + " order by stok.ad asc";
            }
            else if (SecilenMi == "Seçilen")
            {
                // This is the same query with the stock id as the first condition. stok_id is read
                // from shared state, so it must be set before the call.
                siralamaSekli = "select stok.*,stok_isl.adet,stok_isl.tur,stok_depo.depo,stok_isl.satirkodu,stok_isl.tarih, "
               + "(select depo from stok_depo where id = stok_isl.hedefdepo_id) as hedefDepo "
               + "from (stok inner join stok_isl on stok_isl.stok_id = stok.id) inner join stok_depo on stok_depo.id = stok_isl.depo_id "
               + "where (stok.id = " + VeriServisleri.stok_id.ToString() + ") "
               + "and (stok_isl.tarih between '" + ilkTarih2 + "' and '" + sonTarih2 + "') "
               + "and (stok_isl.hedefdepo_id <> 0) "
               + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + " " // alias for stok
               + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok_depo") + " " //alias for stok_depo
               + VeriServisleri.RaporSubeSartlari + " order by stok.ad asc";
            }

            DataSet dsStokRapor = new DataSet();
            dsStokRapor = VeriServisleri.goster(siralamaSekli, false);


            DataSet dsKasaKalan = new DataSet();

            // The remaining cash is all GİRİŞ(+) minus all ÇIKIŞ(-) amounts over every cash box,
            // with no date or branch filter. IF(ISNULL(...)) turns an empty sum into 0, e.g. 500
            // in and nothing out give 500.
            string siralamaSeklikasa = "select (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)')),0,(select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)'))) - (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)')),0,(select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)'))) as KalanBakiye from dual";
            dsKasaKalan = VeriServisleri.goster(siralamaSeklikasa, false);




            DataSet dsFirma = new DataSet();
            string siralamaSeklifirma = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSeklifirma, false);

            // The path is built inline rather than through RaporYolu, but it points to the same
            // Rapor folder.
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\DepoAktarimRapor.frx", "DepoAktarimRapor");

            rapor.RegisterData(dsStokRapor.Tables[0], "stokTopluRapor");
            rapor.RegisterData(dsKasaKalan.Tables[0], "KasaKalan");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// Lists the invoices and their lines in the range, filtered by type, shared search text,
        /// branch and faturaKosul, plus the lot rows of the stocks on those lines.
        /// </summary>
        public static void FaturaRapor(System.Windows.Forms.DateTimePicker ilk, System.Windows.Forms.DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk.Value;
            DateTime sonTarih = son.Value;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);

            string cmbFaturaSekli = "";
            string fatTuruSorgu = "";
            string FaturaFatId2 = "";
            DataSet dsFatura = new DataSet();
            DataSet dsFatura_Isl = new DataSet();

            // FaturaTuru is a class-level setting. Each choice becomes a condition ending in and
            // so it can sit before the date test, e.g. Satış gives FATURA_TURU = 'SATIŞ FATURASI'
            // and (FAT_TARIH between ...). Hepsi and any unlisted value add no type filter.
            if (FaturaTuru == "Hepsi")
            {
                fatTuruSorgu = "";
            }
            else if (FaturaTuru == "Satış")
            {
                fatTuruSorgu = "FATURA_TURU = 'SATIŞ FATURASI' and";
            }
            else if (FaturaTuru == "Alış")
            {
                fatTuruSorgu = "FATURA_TURU = 'ALIŞ FATURASI' and";
            }
            else if (FaturaTuru == "Satış İrsaliyesi")
            {
                // The sales dispatch choice also matches rows typed simply İRSALİYE.
                fatTuruSorgu = "(FATURA_TURU = 'SATIŞ İRSALİYESİ' OR FATURA_TURU = 'İRSALİYE') and";
            }
            else if (FaturaTuru == "Alış İrsaliyesi")
            {
                fatTuruSorgu = "FATURA_TURU = 'ALIŞ İRSALİYESİ' and";
            }
            else if (FaturaTuru == "Satış Faturası İadesi")
            {
                fatTuruSorgu = "FATURA_TURU = 'SATIŞ FATURASI İADESİ' and";
            }
            else if (FaturaTuru == "Alış Faturası İadesi")
            {
                fatTuruSorgu = "FATURA_TURU = 'ALIŞ FATURASI İADESİ' and";
            }
            else if (FaturaTuru == "Müstahsil")
            {
                // The like matches every type that contains MÜSTAHSİL.
                fatTuruSorgu = "FATURA_TURU like '%MÜSTAHSİL%' and";
            }

            // The inner join drops invoices that have no matching cari_kart row. faturaKosul,
            // aramaBilgisi and RaporSubeSartlari are appended in that order and must each start
            // with and; the shared sort column and direction close the query.
            cmbFaturaSekli = "select * from FATURA  INNER JOIN cari_kart ON FATURA.CARI_ID=cari_kart.id where " + fatTuruSorgu + " (FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "') "
                + faturaKosul + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari +
                " " + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli;

            string sTuru = "";
            if (fatTuruSorgu != "")
            {
                sTuru = fatTuruSorgu;
            }

            // Lines are chosen by invoice id through a subquery that repeats the type, date,
            // search and branch conditions, so they match the invoices above. The branch fragment
            // is applied again to FAT_ISL by renaming FATURA to FAT_ISL, and the stock join adds
            // grup for the template.
            FaturaFatId2 = "select FAT_ISL.*,stok_depo.depo, stok.grup from ( FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id ) " +
                "left join stok on FAT_ISL.STOK_ID = stok.id where FAT_ID in (select ID from FATURA where (" + sTuru + " FATURA.FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "')" + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari + ") " + VeriServisleri.RaporSubeSartlari.Replace("FATURA", "FAT_ISL");

            dsFatura = VeriServisleri.goster(cmbFaturaSekli, false);
            dsFatura_Isl = VeriServisleri.goster(FaturaFatId2, false);

            DataTable stokBilgisi = new DataTable();
            // Lot rows are read for every stock that appears on those lines. This subquery repeats
            // the type, date and branch conditions but not the search text.
            stokBilgisi = VeriServisleri.goster("SELECT * FROM stoklot WHERE stok_id IN ( SELECT FAT_ISL.STOK_ID FROM(FAT_ISL LEFT JOIN stok_depo ON FAT_ISL.depo_id = stok_depo.id) LEFT JOIN stok ON FAT_ISL.STOK_ID =  stok.id WHERE FAT_ID IN(SELECT ID FROM FATURA WHERE(" + sTuru + " FATURA.FAT_TARIH BETWEEN '" + ilkTarih2 + "' AND '" + sonTarih2 + "') " + VeriServisleri.RaporSubeSartlari + ")" + VeriServisleri.RaporSubeSartlari.Replace("FATURA", "FAT_ISL") + ")", false).Tables[0];

            DataSet dsFirma = new DataSet();
            string siralamaSekli2 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli2, false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Fatura_Rapor.frx", "Fatura_Rapor");

            rapor.RegisterData(DecimalToDouble(dsFatura.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(dsFatura_Isl.Tables[0]), "Fat_isl");
            rapor.RegisterData(DecimalToDouble(stokBilgisi), "StokLot");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");

            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// FaturaTuru is a parameter here, hiding the class-level FaturaTuru, and it is rewritten
        /// into a SQL condition. RaporTuru normal sums per product, while grup sums a single stock
        /// group.
        /// </summary>
        public static void SatisGrafigiRapor(System.Windows.Forms.DateTimePicker ilk, System.Windows.Forms.DateTimePicker son, string RaporTuru,string FaturaTuru,string grup)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk.Value;
            DateTime sonTarih = son.Value;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);

            DataSet dataset = new DataSet();

            string SqlCumle = "";

            // These values are upper case and differ from FaturaRapor's. İADE matches every return
            // type through like, while İRSALİYE matches only the exact type.
            if (FaturaTuru == "HEPSİ")
            {
                FaturaTuru = "";
            }
            else if (FaturaTuru == "SATIŞ FATURASI")
            {
                FaturaTuru = "FATURA_TURU = 'SATIŞ FATURASI' and";
            }
            else if (FaturaTuru == "ALIŞ FATURASI")
            {
                FaturaTuru = "FATURA_TURU = 'ALIŞ FATURASI' and";
            }
            else if (FaturaTuru == "İRSALİYE")
            {
                FaturaTuru = "FATURA_TURU = 'İRSALİYE' and";
            }
            else if (FaturaTuru == "İADE")
            {
                FaturaTuru = "FATURA_TURU like '%İADE%' and";
            }
            else if (FaturaTuru == "MÜSTAHSİL")
            {
                FaturaTuru = "FATURA_TURU like '%MÜSTAHSİL%' and";
            }

            if (RaporTuru == "normal")
            {


                // The database types differ in how they turn the text MIKTAR into a number. The
                // MySQL branch replaces the decimal comma with a dot inside sum, and the other
                // branch uses cdbl.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    // Rows are grouped by name, barcode and product code, so the same product
                    // under two names gives two rows.
                    SqlCumle = "select FAT_ISL.BARKOD,FAT_ISL.AD,FAT_ISL.URUN_KODU, sum(REPLACE(FAT_ISL.MIKTAR, ',', '.')) as miktar,sum(FAT_ISL.TOPFIYAT) as TopFiyat " +
                    "from FAT_ISL inner join fatura On FAT_ISL.FAT_ID=FATURA.ID where " + FaturaTuru + " (FATURA.FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "') "
                    + VeriServisleri.RaporSubeSartlari +" group by FAT_ISL.AD,FAT_ISL.BARKOD,FAT_ISL.URUN_KODU";

                    EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\SatisGrafikRaporu.frx", "SatisGrafikRaporu");
                }
                else
                {
                    SqlCumle = "select FAT_ISL.BARKOD,FAT_ISL.AD,FAT_ISL.URUN_KODU, sum(cdbl(FAT_ISL.MIKTAR)) as miktar,sum(FAT_ISL.TOPFIYAT) as TopFiyat " +
                    "from FAT_ISL inner join fatura On FAT_ISL.FAT_ID=FATURA.ID where " + FaturaTuru + " (FATURA.FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "') "
                    + VeriServisleri.RaporSubeSartlari + " group by FAT_ISL.AD,FAT_ISL.BARKOD,FAT_ISL.URUN_KODU";

                    EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\SatisGrafikRaporu.frx", "SatisGrafikRaporu");
                }

              
            }
            else if (RaporTuru == "grup")
            {
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    // OrtFiyat is total price over total quantity, e.g. 150 over 10 gives 15; in
                    // MySQL a zero quantity total yields NULL. The group name has its backslashes
                    // and quotes escaped before being embedded, and the branch fragment is
                    // rewritten from FAT_ISL to FATURA.
                    SqlCumle = "select grup,sum(REPLACE(MIKTAR, ',', '.')) as miktar1 ,sum(TOPFIYAT) as TopFiyat1 , (sum(TOPFIYAT)/sum(REPLACE(MIKTAR, ',', '.'))) as OrtFiyat from ((FAT_ISL " +
                    "inner join stok on cast(FAT_ISL.STOK_ID as unsigned) = stok.id) inner join FATURA " +
                    "on FAT_ISL.FAT_ID = FATURA.ID) where " + FaturaTuru + " FATURA.FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "'" +
                    "and stok.grup = '" + (grup ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'" + VeriServisleri.RaporSubeSartlari.Replace("FAT_ISL", "FATURA") + " group by stok.grup";
                }
                else
                {
                    // Only single quotes are doubled in this variant.
                    SqlCumle = "select grup,sum(cdbl(MIKTAR)) as miktar1 ,sum(TOPFIYAT) as TopFiyat1 , (sum(TOPFIYAT)/sum(cdbl(MIKTAR))) as OrtFiyat from ((FAT_ISL " +
                    "inner join stok on cast(FAT_ISL.STOK_ID as unsigned) = stok.id) inner join FATURA " +
                    "on FAT_ISL.FAT_ID = FATURA.ID) where " + FaturaTuru + " FATURA.FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "'" +
                    "and stok.grup = '" + (grup ?? "").Replace("'", "''") + "'" + VeriServisleri.RaporSubeSartlari.Replace("FAT_ISL", "FATURA") + " group by stok.grup";
                }

                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\SatisGrafikRaporuStokGruplu.frx", "SatisGrafikRaporuStokGruplu");
            }

            dataset = VeriServisleri.goster(SqlCumle, false);

            DataSet dsFirma = new DataSet();
            string siralamaSekli2 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli2, false);

            rapor.RegisterData(dataset.Tables[0], "SatisGrafik");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());
            // The branch names come from shared state and are shown as a parameter.
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        public static void KasaRapor(string sqlCumlesi,System.Windows.Forms.DateTimePicker ilk, System.Windows.Forms.DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk.Value;
            DateTime sonTarih = son.Value;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);
            DataSet dataset = new DataSet();
            // By default the query returns every cash movement in the range with its cari name and
            // group. A cari_isl_id of null or '-' is mapped to 0 before the cast, so such rows
            // find no cari_isl and keep null cari columns; the right joins keep every cash
            // movement either way.
            string siralamaSekli = "SELECT " +
    "kasalar_isl.*, cari_kart.fatura_unvan,cari_kart.grup " +
    "FROM " +
    "(cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.tarih between '" +
    ilkTarih2 + "' and '" + sonTarih2 + "') " + VeriServisleri.RaporSubeSartlari;

            // A non-empty sqlCumlesi replaces the whole default query, so the dates then only
            // label the report.
            if (sqlCumlesi != "")
                siralamaSekli = sqlCumlesi;

            dataset = VeriServisleri.goster(siralamaSekli, false);

            DataSet dataset2 = new DataSet();
            // The remaining cash is the branch-filtered GİRİŞ(+) total minus the ÇIKIŞ(-) total,
            // with no date filter. It is computed once per kasalar_isl row of the branch and group
            // by collapses the copies, e.g. 20 rows all yielding 300 give one row of 300. A branch
            // with no movements gives no row.
            string siralamaSekli2 = "select KalanBakiye from (select (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)' " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)' " + VeriServisleri.RaporSubeSartlari + "))) - (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)' " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)' " + VeriServisleri.RaporSubeSartlari + "))) as KalanBakiye from kasalar_isl where 1=1 " + VeriServisleri.RaporSubeSartlari + ") as t1 group by KalanBakiye";
            dataset2 = VeriServisleri.goster(siralamaSekli2, false);


            DataSet dsFirma = new DataSet();
            string siralamaSekli3 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli3, false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaRaporu.frx", "KasaRaporu");

            rapor.RegisterData(DecimalToDouble(dataset.Tables[0]), "KasaRaporu");
            rapor.RegisterData(DecimalToDouble(dataset2.Tables[0]), "KasaRaporuKalan");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// A null or empty kasaidleri means all cash boxes; ilk and son arrive as DateTime values,
        /// not pickers.
        /// </summary>
        public static void KasaBakiye(List<int> kasaidleri,DateTime ilk,DateTime son)
        {


            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk;
            DateTime sonTarih = son;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);

            string wherevar = "";
            if (kasaidleri != null)
            {
                if (kasaidleri.Count > 0)
                {
                    // The ids are joined into an in list, e.g. 1, 4 and 7 give where kasalar.id in
                    // (1,4,7).
                    wherevar = "where kasalar.id in (" + string.Join(",",kasaidleri) + ")";
                }
            }
            // The date range sits in the inner join condition, so a cash box without movements in
            // the range gets no row at all. bakiye adds GİRİŞ(+) and subtracts every other type,
            // e.g. giris 400 and cikis 150 give 250.
            DataTable dataTable = VeriServisleri.goster("select * from kasalar inner join (SELECT kasalar.id as tid, SUM(IF(kasalar_isl.tip = 'GİRİŞ(+)',kasalar_isl.tutar,0)) AS giris, SUM(IF(kasalar_isl.tip = 'ÇIKIŞ(-)',kasalar_isl.tutar,0)) AS cikis, SUM(IF(kasalar_isl.tip = 'GİRİŞ(+)',kasalar_isl.tutar,kasalar_isl.tutar*-1)) AS bakiye FROM kasalar INNER JOIN kasalar_isl ON kasalar_isl.kasalar_id = kasalar.id and kasalar_isl.tarih between '" + ilkTarih2 + "' and '" + sonTarih2 + "' " + wherevar + " group by kasalar.id) as tkasa on tkasa.tid = kasalar.id", false).Tables[0];



            DataSet dsFirma = new DataSet();
            string siralamaSekli3 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli3, false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaBakiyeRaporu.frx", "KasaBakiyeRaporu");

            rapor.RegisterData(DecimalToDouble(dataTable), "KasaBakiye");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// Registers the cash boxes with their balances and their movements for the KasaIslemRaporu
        /// template.
        /// </summary>
        public static void KasaIslemRaporu(List<int> kasaidleri, DateTime ilk, DateTime son)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk;
            DateTime sonTarih = son;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);

            string wherevar = "";
            string wherevar2 = "";
            if (kasaidleri != null)
            {
                if (kasaidleri.Count > 0)
                {
                    // wherevar restricts the box list, and wherevar2 restricts movements to those
                    // boxes and to the date range. With no ids both stay empty, so movements are
                    // then not limited by date.
                    wherevar = "where kasalar.id in (" + string.Join(",", kasaidleri) + ")";
                    wherevar2 = "and kasalar_isl.kasalar_id in (" + string.Join(",", kasaidleri) + ") and (kasalar_isl.tarih between '" + ilkTarih2 + "' and '" + sonTarih2 + "')";
                }
            }

            // Each box's bakiye covers all its movements regardless of date; a box with none gets
            // null, since sum over no rows is null.
            DataTable dataTable = VeriServisleri.goster("select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar "+wherevar, false).Tables[0];

            // Movements are limited to the user's branch by like on subeAdi and listed newest
            // first. The cari join works as in KasaRapor, and kasalar_isl.unvan is kept as unvan2
            // beside the cari's fatura_unvan.
            string siralamaSekli = "SELECT kasalar_isl.id,kasalar_isl.kasalar_id,kasalar_isl.tip,kasalar_isl.tarih,kasalar_isl.tutar,kasalar_isl.cari_id,kasalar_isl.cari_isl_id,kasalar_isl.aciklama  ,kasalar_isl.fatura_id,kasalar_isl.cek_id,kasalar_isl.taksit_id,kasalar_isl.taksit_isl_id,kasalar_isl.evrak_no,kasalar_isl.banka_isl_id,kasalar_isl.subeAdi,kasalar_isl.kullaniciAdi,kasalar_isl.kasaIslemResimYolu,kasalar_isl.kasa_isl_id, cari_kart.id as cari_id, cari_kart.grup as cari_grup , cari_kart.fatura_unvan as unvan,kasalar_isl.unvan as unvan2 FROM (cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.id>0 " + wherevar2 + ") and kasalar_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by kasalar_isl.tarih desc,kasalar_isl.id desc";
            DataTable kasalar_isl = VeriServisleri.goster(siralamaSekli, false).Tables[0];

            DataSet dsFirma = VeriServisleri.goster("select * from firma", false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaIslemRaporu.frx", "KasaIslemRaporu");

            rapor.RegisterData(DecimalToDouble(dataTable), "kasalar");
            rapor.RegisterData(DecimalToDouble(kasalar_isl), "kasalar_isl");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// Fills the same KasaIslemRaporu template, but takes its filters from the open
        /// KasaRaporlafrm form, a type choice and a single-card option, and always applies the date
        /// range.
        /// </summary>
        public static void KasaIslemRaporu1(DateTime ilk,DateTime son,string cmbKartListelemeSekli,string tip)
        {
            string kosul = "";
            string kosul2 = "";
            
            string kosulIsl = "";
            
            


            // Extra conditions come from KasaRaporlafrm when it is open, with null read as empty.
            // kasalar.id in kosul becomes kasalar_id because the movement query does not join
            // kasalar.
            if (Application.OpenForms["KasaRaporlafrm"] != null)
            {
                kosul = ((KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"]).kosul ?? "";
                kosulIsl = ((KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"]).kosulIsl ?? "";
                kosul2 = ((KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"]).kosul2 ?? "";
                    kosul = kosul.Replace("kasalar.id", "kasalar_id");
            }

            // Any tip other than Hepsi replaces the form's kosulIsl with a like filter on the
            // type, after doubling backslashes and quotes. E.g. tip GİRİŞ matches GİRİŞ(+).
            if (tip != "Hepsi")
            {
                kosulIsl = " and kasalar_isl.tip like '%"+(tip ?? "").Replace("\\", "\\\\").Replace("'", "''")+"%'";
            }

            // Cash boxes of the user's branch are matched exactly here, with all-time balances,
            // while the movement query below matches the branch with like.
            string siralamaSekli12 = "select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar where subeAdi = '"+VeriServisleri.kullanici_subeAdi+"'";
            string kosulIslKartli = "";
            // This option narrows both the box list and the movements to
            // VeriServisleri.kasalar_id.
            if (cmbKartListelemeSekli == "Sadece seçili kartı listele")
            {
                siralamaSekli12 = "select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' and id="+VeriServisleri.kasalar_id.ToString()+"";
                kosulIslKartli = "  and kasalar_isl.kasalar_id in (" + VeriServisleri.kasalar_id.ToString() + ") ";
            }

            DataTable kasadata = new DataTable();
            kasadata = VeriServisleri.goster(siralamaSekli12, false).Tables[0];

            string ilkTarih2 = VeriServisleri.tarihFormatla(ilk, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(son, "bit", false);
            // After the kasalar_isl.id>0 group and the date range, the branch test is followed by
            // kosulIsl, kosul2 and kosul in that order. Each of these fragments must start with
            // and.
            string siralamaSekli = "SELECT kasalar_isl.id,kasalar_isl.kasalar_id,kasalar_isl.tip,kasalar_isl.tarih,kasalar_isl.tutar,kasalar_isl.cari_id,kasalar_isl.cari_isl_id,kasalar_isl.aciklama  ,kasalar_isl.fatura_id,kasalar_isl.cek_id,kasalar_isl.taksit_id,kasalar_isl.taksit_isl_id,kasalar_isl.evrak_no,kasalar_isl.banka_isl_id,kasalar_isl.subeAdi,kasalar_isl.kullaniciAdi,kasalar_isl.kasaIslemResimYolu,kasalar_isl.kasa_isl_id, cari_kart.id as cari_id, cari_kart.grup as cari_grup , cari_kart.fatura_unvan as unvan,kasalar_isl.unvan as unvan2 FROM (cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.id>0 " + kosulIslKartli + ") AND (kasalar_isl.tarih BETWEEN '" + ilkTarih2 + "' AND '" + sonTarih2 + "') and kasalar_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' "+kosulIsl+kosul2+" " + kosul +" order by kasalar_isl.tarih desc,kasalar_isl.id desc";
            DataTable kasalar_isl = VeriServisleri.goster(siralamaSekli, false).Tables[0];

            DataSet dsFirma = VeriServisleri.goster("select * from firma", false);

            FastReport.Report rapor = new FastReport.Report();

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaIslemRaporu.frx", "KasaIslemRaporu");

            rapor.RegisterData(DecimalToDouble(kasadata), "kasalar");
            rapor.RegisterData(DecimalToDouble(kasalar_isl), "kasalar_isl");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            // Unlike the other reports, the formatted range bounds are passed as İlkTarih and
            // SonTarih instead of short date strings.
            rapor.SetParameterValue("İlkTarih", ilkTarih2);
            rapor.SetParameterValue("SonTarih", sonTarih2);

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        public static void KarZararRapor(System.Windows.Forms.DateTimePicker ilk, System.Windows.Forms.DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk.Value;
            DateTime sonTarih = son.Value;
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(sonTarih, "bit", false);

            DataSet dsFaturaSatisKar = new DataSet();
            DataSet dsFaturaIslIadeKar = new DataSet();
            // Selects sales invoices and returns of any kind in the range, excluding cancelled
            // types. The line query repeats the same conditions through an invoice id subquery, so
            // lines and invoices match. The branch fragment sits inside the date parentheses and
            // must start with and.
            string kar_zarar_faturaKarHesabi = "select * from FATURA where ((FATURA_TURU LIKE '%SATIŞ FATURASI%') Or (FATURA_TURU LIKE '%İADE%')) and (FATURA_TURU NOT LIKE '%İPTAL%') and ((FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "') " + VeriServisleri.RaporSubeSartlari + ")";
            string kar_zarar_faturaISLLari = "select * from FAT_ISL where FAT_ID in (select ID from FATURA where ((FATURA_TURU LIKE '%SATIŞ FATURASI%') Or (FATURA_TURU LIKE '%İADE%')) and (FATURA_TURU NOT LIKE '%İPTAL%') and ((FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "') " + VeriServisleri.RaporSubeSartlari + "))";
            dsFaturaSatisKar = VeriServisleri.goster(kar_zarar_faturaKarHesabi, false);
            dsFaturaIslIadeKar = VeriServisleri.goster(kar_zarar_faturaISLLari, false);

            DataSet dsFirma = new DataSet();
            string siralamaSekli2 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli2, false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KarZarar.frx", "KarZarar");

            rapor.RegisterData(DecimalToDouble(dsFaturaSatisKar.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(dsFaturaIslIadeKar.Tables[0]), "Fatura_Isl");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");

            rapor.SetParameterValue("İlkTarih", ilkTarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sonTarih.ToShortDateString());

            // A null branch list is stored back into the shared field as empty text, so it stays
            // empty for later reports as well.
            if (VeriServisleri.SubeAdilari == null) VeriServisleri.SubeAdilari = "";
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        public static void GunSonuRapor(System.Windows.Forms.DateTimePicker ilk)
        {
            FastReport.Report rapor = new FastReport.Report();

            DateTime ilkTarih = ilk.Value;
            // Both range bounds are derived from the single picked date.
            string ilkTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarih2 = VeriServisleri.tarihFormatla(ilkTarih, "bit", false);


            DataSet dataset = new DataSet();
            // Returns one row per payment method and invoice type, with the invoice count and the
            // GTOPLAM total. count(odeme_sekli) skips nulls, so invoices without a payment method
            // show adet 0 in their group.
            string siralamaSekli = "select FATURA.FATURA_TURU, FATURA.odeme_sekli,count(odeme_sekli) as adet,sum(FATURA.GTOPLAM) as toplam from FATURA where (FAT_TARIH between '" + ilkTarih2 + "' and '" + sonTarih2 + "') " + VeriServisleri.RaporSubeSartlari + " group by FATURA.odeme_sekli,FATURA.FATURA_TURU";
            dataset = VeriServisleri.goster(siralamaSekli, false);


            DataSet dsFirma = new DataSet();
            string siralamaSekli2 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli2, false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\GunSonu.frx", "GunSonu");

            rapor.RegisterData(DecimalToDouble(dataset.Tables[0]), "Fatura");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            // The picked DateTime itself is passed rather than a date string.
            rapor.SetParameterValue("GunSonuTarih", ilk.Value);
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        public static void TahsilatOdemeMakbuz(string MakbuzTuru, string yaziIle, string bakiye, string alacakborc)
        {
            FastReport.Report rapor = new FastReport.Report();

            DataSet dataset = new DataSet();
            // Reads the single cari_isl row given by VeriServisleri.cari_isl_id, with its cari
            // card, limited to the user's branch. The caller must set that id first and supplies
            // the amount in words, the balance and the debit/credit wording ready-made.
            string siralamaSekli = "select cari_isl.*,cari_kart.* from cari_isl inner join cari_kart on cari_isl.cari_id = cari_kart.id where cari_isl.id =" + VeriServisleri.cari_isl_id.ToString() + " and cari_isl.subeAdi like '"+VeriServisleri.kullanici_subeAdi+"'";
            dataset = VeriServisleri.goster(siralamaSekli, false);

            DataSet dsFirma = new DataSet();
            string siralamaSekli2 = "select * from firma";
            dsFirma = VeriServisleri.goster(siralamaSekli2, false);

            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TahsilatOdemeMakbuz.frx", "TahsilatOdemeMakbuz");

            rapor.RegisterData(DecimalToDouble(dataset.Tables[0]), "Cari_MakbuzRap");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("MakbuzTuru", MakbuzTuru);
            rapor.SetParameterValue("YaziIle", yaziIle);
            rapor.SetParameterValue("Bakiye", bakiye);
            rapor.SetParameterValue("AlacakBorc", alacakborc);

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
    }
}
