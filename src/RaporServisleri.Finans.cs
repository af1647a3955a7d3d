/*
 * Builds FastReport financial reports from SQL in the MySQL dialect and opens them. Each public
 * method runs its queries through VeriServisleri.goster and registers the resulting tables or
 * lists under the data source names its .frx template uses. It then sets the İlkTarih and SonTarih
 * parameters and passes the report to EnumCeviri.Show or to the designer. The shared static
 * DizaynMi field makes that choice for every method, so callers set it before calling. Date ranges
 * are widened to whole days, from 00:00:00 to 23:59:59. Filters come from arguments, from the open
 * GiderRaporlafrm form, or from the user's branch in VeriServisleri.kullanici_subeAdi.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class RaporServisleri
    {

        public static LogNesnesi logNesnesi = new LogNesnesi()
        { ClassAdi = "RaporServisleri.cs" };

        #region Tanımlamalar
        public static string sqlStokIsl = "";
        public static string topluStokKosul = "";
        public static string faturaKosul = "";

        /// <summary>
        /// Raporların dizayn üzerinden açılıp, açılmayacağını tespit eder
        /// </summary>
        public static string DizaynMi = "Hayir";

        /// <summary>
        /// Liste ekranı üzerindeki girilen aramanın durumunu belirtir. İşlem yapan kartlar için kullanılır. Genelde makbuzlar ve cari hareketletirinde faydalanılır.
        /// </summary>
        public static string SecilenMi = "Hepsi";

        /// <summary>
        /// Fatura Türü
        /// </summary>
        public static string FaturaTuru = "Hepsi";

        /// <summary>
        /// Fatura Listeleme Ekranında Teklif veya Sipariş türünün seçilmesi
        /// </summary>
        public static string TeklifSiparisTuru = "Hepsi";

        /// <summary>
        /// Fatura Listeleme Ekranında Teklif veya Sipariş durumunun seçilmesi
        /// Açık mı, Proje Aşamasında mı yoksa Kapalı mı
        /// </summary>
        public static string TeklifSiparisDurumu = "Hepsi";

        /// <summary>
        /// Ürün rapor işlemi yapılırken seçilen radiobutonu belirtir. 
        /// 1 tane ürünün seçilip seçilmemesine göre ürün raporu ve grup raporu alabilmeli. 
        /// Varsayılan olarak Ürün Seçilmiş gözükür.
        /// </summary>
        public static string UrunGrupRaporTuru = "Ürün";
        public static string AramaBilgisiAlt = "";

        #endregion


        /// <summary>
        /// Fills the multi-page FinansRapor template for the range picked in the two
        /// DateTimePickers. Most sections are limited to the 'Merkez' branch by a literal in the
        /// SQL, not by the user's branch. Every query's first table is registered under a fixed
        /// name, and that name must match a data source in FinansRapor.frx or the band stays empty.
        /// </summary>
        public static void FirmaFinansalRapor(DateTimePicker ilk, DateTimePicker son)
        {
            Report raporum = new Report();
            DateTime tarihbas1 = ilk.Value;
            DateTime tarihbit1 = son.Value;

            // The time part is fixed text in the format string, so the picker's clock time is
            // ignored. The start string always ends at 00:00:00 and the end string at 23:59:59.
            // Replace turns any "." in the formatted text into "/".
            string tarihbas = string.Format("{0:yyyy-MM-dd 00:00:00}", tarihbas1).Replace(".", "/");
            string tarihbit = string.Format("{0:yyyy-MM-dd 23:59:59}", tarihbit1).Replace(".", "/");

            EnumCeviri.Load(raporum, Application.StartupPath + "\\Rapor\\FinansRapor.frx", "FinansRapor");

            DataSet potanslar = new DataSet();
            // Totals kasa movements per tip inside the range, with the highest tip value first.
            // ifnull turns an empty sum into 0 before rounding to two decimals.
            string sorgu = "select tip as Tip, round(ifnull(sum(tutar), 0), 2) as Tutar from kasalar_isl where kasalar_isl.subeAdi = 'Merkez' and cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "' group by tip order by tip desc limit 0, 1000000 ;";
            potanslar = VeriServisleri.goster(sorgu, false);
            raporum.RegisterData(potanslar.Tables[0], "Sayfa1KasaOzeti");

            DataSet caris = new DataSet();
            string sorgu1 = "select tip as Tip, round(ifnull(sum(tutar), 0), 2) as Tutar from banka_isl where banka_isl.subeAdi = 'Merkez' and cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "' group by tip order by tip desc limit 0, 1000000 ;";
            caris = VeriServisleri.goster(sorgu1, false);
            raporum.RegisterData(caris.Tables[0], "Sayfa1BankaDurumu");

            DataSet carib = new DataSet();
            // Gives one KASA BAKİYE row holding inflow minus outflow. A tip matching 'G_R%' counts
            // as inflow, since _ matches any single character, and every other tip counts as
            // outflow. For example, 'GİRİŞ(+)' 500 and 'ÇIKIŞ(-)' 120 give 380.
            string sorgu6 = "select 'KASA BAKİYE' as Tip, round(ifnull(sum(case when tip like 'G_R%' then tutar else 0 end - case when tip not like 'G_R%' then tutar else 0 end), 0), 2) as Tutar from kasalar_isl where kasalar_isl.subeAdi = 'Merkez' and cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "' limit 0, 1000000 ;";
            carib = VeriServisleri.goster(sorgu6, false);
            raporum.RegisterData(carib.Tables[0], "Sayfa1KasaBakiye");

            DataSet faturab = new DataSet();
            // Uses the same inflow and outflow split as the kasa balance above, but over
            // banka_isl, and gives a single BANKA BAKİYE row.
            string sorgu7 = "select 'BANKA BAKİYE' as Tip, round(ifnull(sum(case when tip like 'G_R%' then tutar else 0 end - case when tip not like 'G_R%' then tutar else 0 end), 0), 2) as Tutar from banka_isl where cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "' limit 0, 1000000 ;";
            faturab = VeriServisleri.goster(sorgu7, false);
            raporum.RegisterData(faturab.Tables[0], "Sayfa1BankaBakiye");

            DataSet stokb = new DataSet();
            // Groups invoices by a label made of fatura_turu with Odeme_Sekli in brackets, and
            // sums gtoplam for each label.
            string sorgu8 = "select concat(fatura.fatura_turu, ' (', fatura.Odeme_Sekli, ')') as Fatura_Sekli, " +
"round(ifnull(sum(fatura.gtoplam), 0), 2) as Tutar from fatura where fatura.subeAdi = 'Merkez' and cast(fatura.FAT_TARIH as date) between '" + tarihbas + "' and '" + tarihbit + "' group by concat(fatura.fatura_turu, ' (', fatura.Odeme_Sekli, ')') limit 0, 1000000 ;";
            stokb = VeriServisleri.goster(sorgu8, false);
            raporum.RegisterData(stokb.Tables[0], "Sayfa1FaturaDetayi");

            DataSet kasab = new DataSet();
            // Sums cheques by a label made of cek_turu with cek_durumu in brackets, sorted by that
            // label. The sum has no ifnull, so an empty range returns no rows.
            string sorgu11 = "select concat(cek_turu, ' (', cek_durumu, ')') as cek_tipi, sum(tutar) as tutar from cek where cek.subeAdi = 'Merkez' and cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "' group by concat(cek_turu, ' (', cek_durumu, ')') order by concat(cek_turu, ' (', cek_durumu, ')') asc limit 0, 1000000 ;";
            kasab = VeriServisleri.goster(sorgu11, false);
            raporum.RegisterData(kasab.Tables[0], "Sayfa2Cekler");

            DataSet cekb = new DataSet();
            // Sums per fatura_turu the invoice totals plus line-level discount, VAT and line
            // totals. The derived table first sums fat_isl per fat_id, so each invoice joins to at
            // most one row and its gtoplam is not multiplied by its line count. Invoices without
            // lines keep their gtoplam, and their line sums are null.
            string sorgu12 = "select fatura.fatura_turu as Fatura_Turu, round(ifnull(sum(fatura.gtoplam), 0), 2) as Tutar, round(sum(fi.iskonto_tutar), 2) as iskonto_tutar, round(sum(fi.kdv_tutar), 2) as kdv_tutar, round(sum(fi.topfiyat), 2) topfiyat from fatura left outer join (select fat_isl.fat_id, sum(fat_isl.iskonto_tutar) as iskonto_tutar, sum(fat_isl.kdv_tutar) as kdv_tutar, sum(fat_isl.TOPFIYAT) as topfiyat from fat_isl group by fat_isl.fat_id) fi on fi.fat_id = fatura.id where fatura.subeAdi = 'Merkez' and cast(fatura.FAT_TARIH as date) between '" + tarihbas + "' and '" + tarihbit + "' group by Fatura_Turu limit 0, 1000000; ";
            cekb = VeriServisleri.goster(sorgu12, false);
            raporum.RegisterData(cekb.Tables[0], "Sayfa1FaturaTablosu");

            DataSet firma = new DataSet();
            // Supplies the header row: company title, the fixed word Rapor and today's date from
            // the database server, formatted day.month.year.
            string sorgu2 = "select sirket_unvan, 'Rapor' AS rapor, DATE_FORMAT(now(), '%d.%m.%Y') as bugun from firma;";
            firma = VeriServisleri.goster(sorgu2, false);
            raporum.RegisterData(firma.Tables[0], "RaporBasliklari");

            DataSet verevem = new DataSet();
            // A four-part union over instalments whose due date falls in the range. taksitturu 1
            // gives ÖDENEN labels and taksitturu 2 gives ALINAN labels, each split by the trimmed
            // cari group. Parts marked Bekliyor sum kalan and parts marked Ödendi sum tahsilat.
            string sorgu9 = "select concat('ÖDENEN; ', trim(cari_kart.grup), ' (Bekliyor)') as Durum, round(sum(taksit_isl.kalan), 2) as Tutar from taksit_isl, taksit, cari_kart where taksit_isl.subeAdi = 'Merkez' and taksit_isl.taksit_id = taksit.id and taksit_isl.cari_id = cari_kart.id and taksit.taksitturu = 1 and cast(taksit_isl.vade_tarihi as date) between '" + tarihbas + "' and '" + tarihbit + "' group by concat('ÖDENEN; ', trim(cari_kart.grup), ' (Bekliyor)') union select concat('ÖDENEN; ', trim(cari_kart.grup), ' (Ödendi)') as Durum, round(sum(taksit_isl.tahsilat), 2) as Tutar from taksit_isl, taksit, cari_kart where taksit_isl.subeAdi = 'Merkez' and taksit_isl.taksit_id = taksit.id and taksit_isl.cari_id = cari_kart.id and taksit.taksitturu = 1 and cast(taksit_isl.vade_tarihi as date) between '" + tarihbas + "' and '" + tarihbit + "' group by concat('ÖDENEN; ', trim(cari_kart.grup), ' (Bekliyor)') union select concat('ALINAN; ', trim(cari_kart.grup), ' (Bekliyor)') as Durum, round(sum(taksit_isl.kalan), 2) as Tutar from taksit_isl, taksit, cari_kart where taksit_isl.subeAdi = 'Merkez' and taksit_isl.taksit_id = taksit.id and taksit_isl.cari_id = cari_kart.id and taksit.taksitturu = 2 and cast(taksit_isl.vade_tarihi as date) between '" + tarihbas + "' and '" + tarihbit + "' group by concat('ALINAN; ', trim(cari_kart.grup), ' (Bekliyor)') union select concat('ALINAN; ', trim(cari_kart.grup), ' (Ödendi)') as Durum, round(sum(taksit_isl.tahsilat), 2) as Tutar from taksit_isl, taksit, cari_kart where taksit_isl.subeAdi = 'Merkez' and taksit_isl.taksit_id = taksit.id and taksit_isl.cari_id = cari_kart.id and taksit.taksitturu = 2 and cast(taksit_isl.vade_tarihi as date) between '" + tarihbas + "' and '" + tarihbit + "' group by concat('ALINAN; ', trim(cari_kart.grup), ' (Bekliyor)');";
            verevem = VeriServisleri.goster(sorgu9, false);
            raporum.RegisterData(verevem.Tables[0], "Sayfa2Taksitler");

            DataSet alvev = new DataSet();
            // The union with dual adds a 'GİDER' row with amount 0 only when the branch has no
            // gider_isl rows in the range, so the expenses band always gets at least one row.
            string sorgu10 = "select tip, sum(tutar) as tutar from gider_isl where gider_isl.subeAdi = 'Merkez' and cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "' group by tip union select 'GİDER' as tip, 0 as Tutar from dual where not exists(select 1 from gider_isl where gider_isl.subeAdi = 'Merkez' and cast(tarih as date) between '" + tarihbas + "' and '" + tarihbit + "'); ";
            alvev = VeriServisleri.goster(sorgu10, false);
            raporum.RegisterData(alvev.Tables[0], "Sayfa2Giderler");

            DataSet bnl = new DataSet();
            // Gives each bank account's running balance up to the end of the range, with no lower
            // date bound. GİRİŞ counts as +1 times the amount, ÇIKIŞ as -1 and other tips as 0.
            // Blank or '0' IBAN, account and branch fields become empty strings. having Bakiye <>
            // 0 hides accounts that net to zero. The where clause tests banka_isl.tarih, so
            // accounts with no movements drop out.
            string sorgu3 = @"select trim(banka.subeAdi) as subeAdi, 
                        trim(banka.banka_adi) as banka_adi, 
                        case when trim(ifnull(banka.iban, '')) in ('', '0') then '' else trim(ifnull(banka.iban, '')) end as iban, 
                        case when trim(ifnull(banka.hesap_no, '')) in ('', '0') then '' else trim(ifnull(banka.hesap_no, '')) end as hesap_no, 
                        case when trim(ifnull(banka.banka_sube, '')) in ('', '0') then '' else trim(ifnull(banka.banka_sube, '')) end as banka_sube, 
                        round(sum(case banka_isl.tip when 'GİRİŞ' then + 1 when 'ÇIKIŞ' then - 1 else 0 end * banka_isl.tutar), 2) as Bakiye 
                        from banka left outer join banka_isl on banka.id = banka_isl.banka_id where
                        banka.subeAdi = 'Merkez' and banka_isl.tarih <= '" + tarihbit + @"' group by trim(banka.subeAdi), trim(banka.banka_adi), banka.iban, banka.hesap_no, banka.banka_sube having Bakiye <> 0 /*union
                        select 'TOPLAM' as subeAdi, '', '', '', '', round(sum(case banka_isl.tip when 'GİRİŞ' then + 1 when 'ÇIKIŞ' then - 1 else 0 end * banka_isl.tutar), 2) as Bakiye from
                        banka left outer join banka_isl on banka.id = banka_isl.banka_id where banka.subeAdi = 'Merkez' and banka_isl.tarih <= '" + tarihbit + "'*/ order by case 'subeAdi' when 'TOPLAM' then 2 else 1 end asc, subeAdi asc, banka_adi asc, iban asc, hesap_no asc, banka_sube asc; ";
            bnl = VeriServisleri.goster(sorgu3, false);
            raporum.RegisterData(bnl.Tables[0], "Sayfa3BankaHesap");

            DataSet knl = new DataSet();
            // Same running balance for cash boxes, using the tips 'GİRİŞ(+)' and 'ÇIKIŞ(-)'. There
            // is no branch condition, so boxes of every branch are listed with their subeAdi, and
            // zero balances are hidden.
            string sorgu4 = @" select trim(kasalar.subeAdi) as subeAdi,
                         trim(kasalar.kasaAdi) as kasaAdi,
                         round(sum(case kasalar_isl.tip when 'GİRİŞ(+)' then + 1 when 'ÇIKIŞ(-)' then - 1 else 0 end * kasalar_isl.tutar), 2) as Bakiye
                        from kasalar left outer join kasalar_isl on kasalar.id = kasalar_isl.kasalar_id 
                         where kasalar_isl.tarih <= '" + tarihbit + @"'
                        group by trim(kasalar.subeAdi), trim(kasalar.kasaAdi) having Bakiye<> 0 /*union
                        select 'TOPLAM' as subeAdi, '' as kasaAdi, round(sum(case kasalar_isl.tip when 'GİRİŞ(+)' then + 1 when 'ÇIKIŞ(-)' then - 1 else 0 end * kasalar_isl.tutar), 2) as Bakiye
                        from kasalar left outer join kasalar_isl on kasalar.id = kasalar_isl.kasalar_id where kasalar_isl.tarih <= '" + tarihbit + @"'*/
                        order by case 'subeAdi' when 'TOPLAM' then 2 else 1 end asc, subeAdi asc, kasaAdi asc; ";
            knl = VeriServisleri.goster(sorgu4, false);
            raporum.RegisterData(knl.Tables[0], "Sayfa5KasaHesap");

            DataSet subeler = new DataSet();
            // Registers all branches ordered by id for the template's own use.
            string subelersorgu = "SELECT id, subeAdi from subeler order by id asc;";
            subeler = VeriServisleri.goster(subelersorgu, false);
            raporum.RegisterData(subeler.Tables[0], "Subeler");

            DataSet bilanco = new DataSet();
            // Builds balance-sheet rows ordered by Sira from 10 to 50. For KASA and BANKA a net
            // surplus goes to Aktif and a net deficit goes to Pasif as a positive number: Giris
            // 1000 and Cikis 300 give Aktif 700 and Pasif 0. Cheques whose cek_turu matches
            // 'M__TER%' are Alinan and the rest are Verilen. The stock row sums invoice line
            // totals per stok_isl tur and fat_id and appears only when net stock is above 0. Per
            // invoice, alinan minus maliyet feeds KAR when positive and ZARAR when negative. For
            // İADE the sign flips: alinan 150 and maliyet 100 give ZARAR 50.
            string sorgu5 = @"select 10 as Sira, 
'KASA' as Aktif, round(ifnull(kasa.Aktif, 0), 2) as Aktif_Tutar, 
'KASA' as Pasif, round(ifnull(kasa.Pasif, 0), 2) as Pasif_Tutar 
from(select case when kisl.Giris >= kisl.Cikis then kisl.Giris - kisl.Cikis else 0 end as Aktif, case when kisl.Cikis >= kisl.Giris then kisl.Cikis - kisl.Giris else 0 end as Pasif 
from(select sum(case when tip like 'G_R%' THEN tutar else 0 end) as Giris, sum(case when tip not like 'G_R%' THEN tutar else 0 end) as Cikis 
from kasalar_isl where cast(kasalar_isl.tarih as date) between '" + tarihbas + @"' and '" + tarihbit + @"') as kisl limit 0, 1000000) as kasa 
union 
select 20 as Sira, 
'BANKA' as Aktif, round(ifnull(banka.Aktif, 0), 2) as Aktif_Tutar, 
'BANKA' as Pasif, round(ifnull(banka.Pasif, 0), 2) as Pasif_Tutar 
from(select case when bisl.Giris >= bisl.Cikis then bisl.Giris - bisl.Cikis else 0 end as Aktif, case when bisl.Cikis >= bisl.Giris then bisl.Cikis - bisl.Giris else 0 end as Pasif 
from(select sum(case when tip like 'G_R%' then tutar else 0 end) as Giris, sum(case when not tip like 'G_R%' then tutar else 0 end) as Cikis 
from banka_isl where cast(banka_isl.tarih as date) between '" + tarihbas + @"' and '" + tarihbit + @"') as bisl limit 0, 1000000) as banka 
union 
select 30 as Sira, 
'ALINAN ÇEK VE SENET' as Aktif, round(ifnull(ceksenet.Alinan, 0), 2) as Aktif_Tutar, 
'VERİLEN ÇEK VE SENET' as Pasif, round(ifnull(ceksenet.Verilen, 0), 2) as Pasif_Tutar 
from(select cisl.Alinan, cisl.Verilen 
from(select sum(case when cek_turu like 'M__TER%' then tutar end) as Alinan, sum(case when cek_turu not like 'M__TER%' then tutar end) as Verilen from cek where cast(cek.tarih as date) between '" + tarihbas + @"' and '" + tarihbit + @"') as cisl) as ceksenet union 
select 40 as Sira, 
'STOK MALİYET' as Aktif, round(ifnull(stoklar.Aktif, 0), 2) as Aktif_Tutar, 
'' as Pasif, 0 as Pasif_Tutar from(select case when sisl.Giris >= sisl.Cikis then sisl.Giris - sisl.Cikis else 0 end as Aktif, case when sisl.Cikis >= sisl.Giris then sisl.Cikis - sisl.Giris else 0 end as Pasif 
from(select sum(case sis.tur when 'GİRİŞ' then topfiyat else 0 end) as Giris, sum(case sis.tur when 'ÇIKIŞ' then topfiyat else 0 end) as Cikis 
from(select stok_isl.tur, stok_isl.fat_id, fisl.topfiyat 
from stok_isl left outer join(select fat_isl.fat_id, sum(fat_isl.topfiyat) as topfiyat from fat_isl group by fat_isl.fat_id) as fisl on fisl.fat_id = stok_isl.fat_id 
where cast(stok_isl.tarih as date) between '" + tarihbas + @"' and '" + tarihbit + @"' group by stok_isl.tur, stok_isl.fat_id) as sis) as sisl) as stoklar 
where ifnull(stoklar.Aktif, 0) > 0 union 
select 50 as Sira, 
'KAR' as Aktif, round(ifnull(karzarar.Kar, 0), 2) as Aktif_Tutar, 
'ZARAR' as Pasif, round(ifnull(karzarar.Zarar, 0), 2) as Pasif_Tutar 
from(select sum(fat1.kar) as kar, sum(fat1.zarar) as zarar, sum(fat1.kar - fat1.zarar) as net_kar 
from fatura left outer join(select fat.id as id, case when(case fat.fatura_turu when 'İADE' then (fat.alinan*-1)+fat.maliyet else fat.alinan-fat.maliyet end) > 0 then case fat.fatura_turu when 'İADE' then (fat.alinan*-1)+fat.maliyet else fat.alinan-fat.maliyet end else 0 end as kar, 
case when(case fat.fatura_turu when 'İADE' then (fat.alinan*-1)+fat.maliyet else fat.alinan-fat.maliyet end) < 0 then case fat.fatura_turu when 'İADE' then (fat.alinan*-1)+fat.maliyet else fat.alinan-fat.maliyet end * -1 else 0 end as zarar 
from fatura fat) as fat1 on fatura.id = fat1.id 
where cast(fatura.fat_tarih as date) between '" + tarihbas + @"' and '" + tarihbit + @"') AS karzarar order by Sira asc; ";
            bilanco = VeriServisleri.goster(sorgu5, false);
            raporum.RegisterData(bilanco.Tables[0], "Sayfa4GenelBakiye");


            // The parameters use the pickers' original dates as short date strings in the current
            // culture, not the padded SQL strings.
            raporum.SetParameterValue("İlkTarih", tarihbas1.ToShortDateString());
            raporum.SetParameterValue("SonTarih", tarihbit1.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(raporum, 0);
            }
            else if (DizaynMi == "Evet")
            {
                raporum.Design();
            }
        }


        /// <summary>
        /// Fills GiderDetayliRapor with expense cards and their movements. The card list sets which
        /// movements are read, so both queries must use the same branch. odemeDurum and
        /// cmbOdemeListeSekli add a filter only when they differ from "Hepsi".
        /// </summary>
        public static void GiderDetayliRapor(DateTime tarihbas, DateTime tarihbit, string odemeDurum,
            string cmbKartListelemeSekli, string cmbOdemeListeSekli)
        {
            string kosul = "", kosulIsl = "";
            // The extra SQL fragments are read from GiderRaporlafrm only while that form is open,
            // and a null fragment becomes empty. Both are appended straight after a condition, so
            // each must be empty or begin with a connector such as " and ".
            if (Application.OpenForms["GiderRaporlafrm"] != null)
            {
                kosul = (((GiderRaporlafrm)Application.OpenForms["GiderRaporlafrm"]).kosul ?? "");
                kosulIsl = (((GiderRaporlafrm)Application.OpenForms["GiderRaporlafrm"]).kosulIsl ?? "");
            }

            string gider_sorgu = @"select * from gider where subeAdi = ?subeAdi? " + kosul;
            // Choosing this option replaces the whole card query, so the form's kosul is dropped
            // and only the card with VeriServisleri.gider_id in the user's branch is listed.
            if (cmbKartListelemeSekli == "Sadece seçili kartı listele")
                gider_sorgu = @"select * from gider where subeAdi = ?subeAdi? and id=" + VeriServisleri.gider_id.ToString(); ;

            // The ?subeAdi? placeholder is matched to the subeAdi property of the anonymous object
            // passed with the query.
            List<gider> giderList = VeriServisleri.goster<gider>(gider_sorgu, new { subeAdi = VeriServisleri.kullanici_subeAdi }).ToList();

            // Formats the date as dd.MM.yyyy with a fixed time and parses it back with the tr-TR
            // culture, so a clock time of 14:20 becomes 00:00:00 here and 23:59:59 on the next
            // line. This makes BETWEEN cover both end days in full.
            tarihbas = Convert.ToDateTime(tarihbas.ToString("dd.MM.yyyy 00:00:00"), System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));
            tarihbit = Convert.ToDateTime(tarihbit.ToString("dd.MM.yyyy 23:59:59"), System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));

            // Joins the card ids into the IN list, for example ids 3 and 7 give "3,7".
            // DefaultIfEmpty(0) gives "0" when no cards match, so the SQL never has an empty IN
            // ().
            string inClause = string.Join<int>(",", giderList.Select(x => x.id).DefaultIfEmpty(0));

            string sorgu = @"SELECT * FROM gider_isl WHERE subeAdi=?subeAdi? AND (tarih BETWEEN ?bas? AND ?bit?) AND gider_id IN (" + inClause + ")";
            string odemeSekliSorgu = "", odemeDurumSorgu = "";
            if (cmbOdemeListeSekli != "Hepsi")
                odemeSekliSorgu += " and odeme_sekli = ?odeme_sekli?";
            if (odemeDurum != "Hepsi")
                odemeDurumSorgu += " and odeme_durumu = ?odeme_durumu?";

            // The fragments are added in this order: form condition, payment-method filter, then
            // payment-state filter.
            sorgu += kosulIsl + odemeSekliSorgu + odemeDurumSorgu;

            // odeme_durumu and odeme_sekli are always passed, even when their placeholders were
            // not added to the query.
            List<gider_isl> giderIslList = VeriServisleri.goster<gider_isl>(sorgu, new
            {
                subeAdi = VeriServisleri.kullanici_subeAdi,
                bas = tarihbas,
                bit = tarihbit,
                odeme_durumu = odemeDurum,
                odeme_sekli = cmbOdemeListeSekli
            }).ToList();

            Report raporum = new Report();
            EnumCeviri.Load(raporum, Application.StartupPath + "\\Rapor\\GiderDetayliRapor.frx", "GiderDetayliRapor");
            // Both lists are registered as objects, so the template's gider and gider_isl sources
            // take their fields from the gider and gider_isl classes.
            raporum.RegisterData(giderList, "gider");
            raporum.RegisterData(giderIslList, "gider_isl");
            raporum.SetParameterValue("İlkTarih", tarihbas.ToShortDateString());
            raporum.SetParameterValue("SonTarih", tarihbit.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(raporum, 0);
            }
            else if (DizaynMi == "Evet")
            {
                raporum.Design();
            }
        }


        /// <summary>
        /// Lists the branch's expense cards with their GİRİŞ and ÇIKIŞ totals and a balance. Any
        /// tip other than GİRİŞ is subtracted from the balance. The inner join leaves out cards
        /// that have no gider_isl rows. kosul is appended after the branch condition, so it must be
        /// empty or start with a connector.
        /// </summary>
        public static void GiderRaporu(string kosul)
        {
            DataTable tblMaster = VeriServisleri.goster("SELECT * FROM gider INNER JOIN(SELECT gider.id AS tid, " +
                "SUM(IF(gider_isl.tip = 'GİRİŞ', gider_isl.tutar, 0)) AS giris, " +
                "SUM(IF(gider_isl.tip = 'ÇIKIŞ', gider_isl.tutar, 0)) AS cikis, " +
                "SUM(IF(gider_isl.tip = 'GİRİŞ', gider_isl.tutar, gider_isl.tutar * -1)) AS bakiye FROM gider " +
                "INNER JOIN gider_isl ON gider.id = gider_isl.gider_id " +
                "GROUP BY gider.id) AS tgider ON tgider.tid = gider.id where gider.subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' " + kosul, false).Tables[0];

            Report raporum = new Report();
            EnumCeviri.Load(raporum, Application.StartupPath + "\\Rapor\\GiderRapor.frx", "GiderRapor");
            raporum.RegisterData(tblMaster, "gider");


            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(raporum, 0);
            }
            else if (DizaynMi == "Evet")
            {
                raporum.Design();
            }
        }


        /// <summary>
        /// Builds one combined table of cash and bank movements for the range, each row grouped by
        /// payment type, payment place, operation type and operation place. Four queries each cover
        /// one source, and their filters keep a movement from being counted in two of them.
        /// </summary>
        public static void GenelBakiyeRaporu(DateTime tarihbas, DateTime tarihbit)
        {
            tarihbas = Convert.ToDateTime(tarihbas.ToString("dd.MM.yyyy 00:00:00"), System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));
            tarihbit = Convert.ToDateTime(tarihbit.ToString("dd.MM.yyyy 23:59:59"), System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));

            // These strings go straight into the SQL below, after the start and end were widened
            // to whole days.
            string baslangicTarihi = VeriServisleri.tarihFormatla(tarihbas, "bas", false);
            string bitisTarihi = VeriServisleri.tarihFormatla(tarihbit, "bit", false);

            //ödeme türü, ödeme yeri, işlem türü, işlem yeri, alacak, borç bu sırayla seçiliyor
            DataTable tblKasalar = VeriServisleri.goster("SELECT 'KASA' AS ODEMETUR, kasalar.kasaAdi AS ODEMEYER, IF(cek_id > 0, 'ÇEK/SENET', IF(fatura_id > 0, 'FATURA', IF(kasalar_isl.banka_isl_id > 0, 'BANKAYAVİRMAN', 'GİRİŞ/ÇIKIŞ'))) AS ISLEMTUR, '' AS ISLEMYER, SUM(IF(tip = 'GİRİŞ(+)', tutar, 0)) AS GIRIS, SUM(IF(tip = 'ÇIKIŞ(-)', tutar, 0)) AS CIKIS FROM kasalar_isl INNER JOIN kasalar ON kasalar.id = kasalar_isl.kasalar_id WHERE (tarih BETWEEN '" + baslangicTarihi + "' AND '" + bitisTarihi + "') AND ((cari_isl_id = 0 OR ISNULL(cari_isl_id)) OR (cari_isl_id > 0 AND fatura_id > 0)) AND (taksit_id = 0 OR ISNULL(taksit_id)) AND (taksit_isl_id = 0 OR ISNULL(taksit_isl_id)) GROUP BY ISLEMTUR, kasalar_id;", false).Tables[0];
            // Bank rows use the same cheque, then invoice, then transfer order. A row counts as
            // KASAYAVİRMAN when a kasa movement points back to it. Bank rows referenced by
            // gider_isl are left out because tblGelirGider counts them. Instalment rows are left
            // out too.
            DataTable tblBankalar = VeriServisleri.goster("SELECT 'BANKA' AS ODEMETUR, banka.banka_adi AS ODEMEYER, IF(banka_isl.cek_id > 0, 'ÇEK/SENET', IF(fat_id > 0, 'FATURA', IF(!ISNULL(banka_isl.satirKodu) AND !ISNULL(kasalar_isl.id), 'KASAYAVİRMAN', 'GİRİŞ/ÇIKIŞ'))) AS ISLEMTUR, '' AS ISLEMYER, SUM(IF(banka_isl.tip = 'GİRİŞ', banka_isl.tutar, 0)) AS giris, SUM(IF(banka_isl.tip = 'ÇIKIŞ', banka_isl.tutar, 0)) AS cikis FROM banka_isl INNER JOIN banka ON banka.id = banka_isl.banka_id LEFT JOIN kasalar_isl ON kasalar_isl.banka_isl_id = banka_isl.id WHERE (banka_isl.tarih BETWEEN '" + baslangicTarihi + "' AND '" + bitisTarihi + "') AND (banka_isl.taksit_id = 0 OR ISNULL(banka_isl.taksit_id)) AND (banka_isl.taksit_isl_id = 0 OR ISNULL(banka_isl.taksit_isl_id)) AND banka_isl.id NOT IN (SELECT banka_isl_id FROM gider_isl WHERE banka_isl_id > 0) GROUP BY ISLEMTUR, banka_id;", false).Tables[0];
            // Paid gider_isl rows only. Nakit maps to KASA, Havale and Kredi Kartı map to BANKA,
            // and anything else shows as 'HATA'. The place is the kasa name when kasa_id > 0 and
            // otherwise the bank name, and the operation place is the expense name.
            DataTable tblGelirGider = VeriServisleri.goster("SELECT IF(odeme_sekli = 'Nakit', 'KASA', IF(odeme_sekli = 'Havale', 'BANKA', IF(odeme_sekli = 'Kredi Kartı', 'BANKA', 'HATA'))) AS ODEMETUR, IF(gider_isl.kasa_id > 0, kasalar_isl.ad, banka_isl.ad) AS ODEMEYER, 'GELİR/GİDER' AS ISLEMTUR, gider.giderAdi AS ISLEMYER, SUM(IF(tip = 'GİRİŞ', tutar, 0)) AS GIRIS, SUM(IF(tip = 'ÇIKIŞ', tutar, 0)) AS CIKIS FROM gider_isl INNER JOIN gider ON gider.id = gider_isl.gider_id LEFT JOIN (SELECT kasalar.kasaAdi AS ad, kasalar_isl.id AS id FROM kasalar_isl INNER JOIN kasalar ON kasalar.id = kasalar_isl.kasalar_id) AS kasalar_isl ON kasalar_isl.id = gider_isl.kasa_id LEFT JOIN (SELECT banka.banka_adi AS ad, banka_isl.id AS id FROM banka_isl INNER JOIN banka ON banka.id = banka_isl.banka_id) AS banka_isl ON banka_isl.id = gider_isl.banka_isl_id  WHERE (tarih between '" + baslangicTarihi + "' and '" + bitisTarihi + "') and gider_isl.odeme_durumu = 'Ödendi' GROUP BY ODEMEYER, ISLEMYER;", false).Tables[0];
            // Cari movements paid through a kasa or bank, without an invoice, and not paid by Açık
            // Hesap, Taksit or Çek. alacak is shown as inflow and borc as outflow, grouped by
            // payment place.
            DataTable tblCariler = VeriServisleri.goster("SELECT IF(odeme_sekli = 'Nakit', 'KASA', IF(odeme_sekli = 'Havale', 'BANKA', IF(odeme_sekli = 'Kredi Kartı', 'BANKA', 'HATA'))) AS ODEMETUR, IF(cari_isl.kasa_id > 0, kasalar_isl.ad, banka_isl.ad) AS ODEMEYER, 'CARİ' AS ISLEMTUR, '' AS ISLEMYER, SUM(alacak) AS GIRIS, SUM(borc) AS CIKIS FROM cari_isl LEFT JOIN (SELECT kasalar.kasaAdi AS ad, kasalar_isl.id AS id FROM kasalar_isl INNER JOIN kasalar ON kasalar.id = kasalar_isl.kasalar_id) AS kasalar_isl ON kasalar_isl.id = cari_isl.kasa_id LEFT JOIN (SELECT banka.banka_adi AS ad, banka_isl.id AS id FROM banka_isl INNER JOIN banka ON banka.id = banka_isl.banka_id) AS banka_isl ON banka_isl.id = cari_isl.banka_isl_id WHERE (tarih between '" + baslangicTarihi + "' and '" + bitisTarihi + "') and (kasa_id > 0 OR banka_isl_id > 0) AND (fat_id = 0 OR ISNULL(fat_id)) AND odeme_sekli != 'Açık Hesap' AND odeme_sekli != 'Taksit' AND odeme_sekli != 'Çek' GROUP BY ODEMEYER;", false).Tables[0];
            
            // The first Merge into the empty table takes its columns from the kasa rows. The bank,
            // gelir/gider and cari rows are then appended in that order.
            DataTable tblMerge = new DataTable();
            tblMerge.Merge(tblKasalar);
            tblMerge.Merge(tblBankalar);
            tblMerge.Merge(tblGelirGider);
            tblMerge.Merge(tblCariler);

            Report raporum = new Report();
            EnumCeviri.Load(raporum, Application.StartupPath + "\\Rapor\\GenelBakiyeRapor.frx", "GenelBakiyeRapor");
            raporum.RegisterData(tblMerge, "bakiyeler");
            raporum.SetParameterValue("İlkTarih", tarihbas.ToShortDateString());
            raporum.SetParameterValue("SonTarih", tarihbit.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(raporum, 0);
            }
            else if (DizaynMi == "Evet")
            {
                raporum.Design();
            }
        }

        /// <summary>
        /// Fills Lot_Hareketleri with the branch's stock, lot and stock movement tables plus the
        /// invoices for the range. stok and stoklot are not limited by date. Only stok_isl and
        /// fatura are limited to the range.
        /// </summary>
        public static void LotIslemRaporu(DateTimePicker ilk, DateTimePicker son)
        {
            Report raporum = new Report();
            DateTime tarihbas1 = ilk.Value;
            DateTime tarihbit1 = son.Value;

            string tarihbas = VeriServisleri.tarihFormatla(tarihbas1, "bas", false);
            string tarihbit = VeriServisleri.tarihFormatla(tarihbit1, "bit", false);

            //stok
            DataTable stok = VeriServisleri.goster("select * from stok where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            //stoklot
            DataTable stoklot = VeriServisleri.goster("select * from stoklot where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            //stok_isl
            DataTable stok_isl = VeriServisleri.goster("select * from stok_isl where (stok_isl.tarih between '" + tarihbas + "' and '" + tarihbit + "') and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            //fatura
            DataTable fatura = VeriServisleri.goster("SELECT fatura.* FROM fatura WHERE fatura.ID IN( SELECT t1.fat_id FROM ( SELECT stok_isl.*FROM stok_isl LEFT JOIN fatura ON stok_isl.fat_id = fatura.ID ) t1) and (fatura.FAT_TARIH between '" + tarihbas + "' and '" + tarihbit + "') and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            //firma
            DataSet firma = new DataSet();
            // Reads every firma row for the header, with no branch or date filter.
            string sorgu2 = "select * from firma";
            firma = VeriServisleri.goster(sorgu2, false);

            EnumCeviri.Load(raporum, Application.StartupPath + "\\Rapor\\Lot_Hareketleri.frx", "Lot_Hareketleri");
            // The four data tables go through DecimalToDouble before registration, while Firma is
            // registered as read.
            raporum.RegisterData(DecimalToDouble(stok), "stok");
            raporum.RegisterData(DecimalToDouble(stoklot), "stoklot");
            raporum.RegisterData(DecimalToDouble(stok_isl), "stok_isl");
            raporum.RegisterData(DecimalToDouble(fatura), "fatura");
            raporum.RegisterData(firma.Tables[0], "Firma");
            raporum.SetParameterValue("İlkTarih", tarihbas1.ToShortDateString());
            raporum.SetParameterValue("SonTarih", tarihbit1.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(raporum, 0);
            }
            else if (DizaynMi == "Evet")
            {
                raporum.Design();
            }
        }

        public static bool islemYapanCarileriGoster = false;
    }
}
