/*
 * Builds FastReport reports for sales by user, quotes and orders, e-invoices, BA/BS and general
 * reconciliation forms, and production cost, each method following the same steps in the same
 * order. A method first turns its arguments and the shared static state of VeriServisleri and this
 * class into MySQL text. It runs each query through VeriServisleri.goster and keeps Tables[0] of
 * each result. It then loads a .frx template from the Rapor folder beside the executable with
 * EnumCeviri.Load, registers the tables under the names the template uses, and sets parameters.
 * Finally the class-level DizaynMi decides the outcome: "Hayir" shows the report through
 * EnumCeviri.Show, "Evet" opens the designer, and any other value shows nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;

namespace Csharp_Elnovan_Muhasebe
{
    partial class RaporServisleri
    {
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString before it is placed between single quotes
        /// in query text, so a value containing a quote keeps it as data instead of ending the
        /// literal; null is returned unchanged and then concatenates as an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null)
                return deger;
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        public static void kullaniciSatisRaporu(DateTimePicker ilk, DateTimePicker son,string kullaniciAdi)
        {


            Report rapor = new Report();//fast report tanımlaması
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            // Both bounds go through VeriServisleri.tarihFormatla, the start with "bas" and the
            // end with "bit"; the BETWEEN clauses compare these formatted strings, while the raw
            // DateTime values are kept for the printed parameters.
            string ilkTarih = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string sonTarih = VeriServisleri.tarihFormatla(sontarih, "bit", false);



            string FaturaSorgu = "";
            string Fat_islSorgu = "";
            DataSet dsFatura = new DataSet();
            DataSet dsFat_isl = new DataSet();
            // Selects invoices whose type contains SATIŞ FATURASI anywhere in the text, dated
            // within the range, belonging to the current user's branch and recorded by the given
            // user.
            FaturaSorgu = "select * from FATURA where FATURA_TURU like '%SATIŞ FATURASI%'  and (FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "') and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA.kullaniciAdi = '" + SqlMetin(kullaniciAdi) + "'";
            // In design mode the logged-in user from VeriServisleri.kullanici_kullanici replaces
            // the kullaniciAdi argument, so the designer previews the current user's own sales.
            if(DizaynMi == "Evet")
                FaturaSorgu = "select * from FATURA where FATURA_TURU like '%SATIŞ FATURASI%'  and (FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "') and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA.kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "'";

            // Line items are picked through FAT_ID of invoices that meet the same type, date and
            // user conditions; the left join keeps lines without a warehouse and leaves depo null
            // for them.
            Fat_islSorgu = "select FAT_ISL.*,stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID in (select ID from fatura where FATURA_TURU like '%SATIŞ FATURASI%' and FATURA.FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "'  and FATURA.kullaniciAdi = '" + SqlMetin(kullaniciAdi) + "')";
            if(DizaynMi =="Evet")
                Fat_islSorgu = "select FAT_ISL.*,stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID in (select ID from fatura where FATURA_TURU like '%SATIŞ FATURASI%' and FATURA.FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "' and FATURA.kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "')";

            dsFatura = VeriServisleri.goster(FaturaSorgu, false);
            dsFat_isl = VeriServisleri.goster(Fat_islSorgu, false);

            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);

            //verileri raporumuza ekliyoruz

            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\KullaniciSatisRaporu.frx", "KullaniciSatisRaporu");

            // Invoice and line tables pass through DecimalToDouble before registration, while the
            // firma table is registered as returned; the names Fatura, Fat_isl and Firma must
            // match the data sources inside KullaniciSatisRaporu.frx.
            rapor.RegisterData(DecimalToDouble(dsFatura.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(dsFat_isl.Tables[0]), "Fat_isl");
            rapor.RegisterData(dsFirma.Tables[0],"Firma");
            // The template receives the dates as short date strings in the current culture, not as
            // the database-formatted bounds.
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());


            // DizaynMi chooses between viewing and designing; a value other than Hayir or Evet
            // leaves the loaded report unshown.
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
        /// Prints or previews one quote or order from its header row, its lines, its customer card
        /// and the first firma row. Header and lines are limited to the user's branch, while the
        /// card is found only through the record's CARI_ID. The wording, balance, e-mail, exchange
        /// rates and direct-print flag all come from static fields of VeriServisleri, which the
        /// caller must set before this call.
        /// </summary>
        public static void TeklifSiparis(int teklifSiparisID)
        {

            Report rapor = new Report();//fast report tanımlaması
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            DataSet ds3 = new DataSet();

            string teksip = "select * from teklifsiparis where ID = " + teklifSiparisID.ToString() + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(teksip, false);

            string teksipIsl = "select * from teklifsiparis_isl where TEKSIP_ID = " + teklifSiparisID.ToString() + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(teksipIsl, false);

            // The card is found through the record's own CARI_ID, so an ID with no matching record
            // yields an empty Cari_Kart table.
            string cari = "select * from cari_kart where id=(Select CARI_ID from teklifsiparis where ID = " + teklifSiparisID.ToString() + ")";
            ds2 = VeriServisleri.goster(cari, false);

            // limit 1 makes Firma a single row, unlike the other reports here, which register the
            // whole firma table.
            string sirket = "select * from firma limit 1";
            ds3 = VeriServisleri.goster(sirket, false);

            // Maps the record kind to the word printed in the document: VERİLEN TEKLİF gives
            // teklifimiz and ALINAN SİPARİŞ gives siparişiniz. A kind matching none of the four
            // leaves the parameter empty.
            string teksipTuru ="";
            if(VeriServisleri.teklifSiparisTuru == "VERİLEN TEKLİF")
            {
                teksipTuru = "teklifimiz";
            }
            if (VeriServisleri.teklifSiparisTuru == "ALINAN TEKLİF")
            {
                teksipTuru = "teklifiniz";
            }
            if (VeriServisleri.teklifSiparisTuru == "VERİLEN SİPARİŞ")
            {
                teksipTuru = "siparişimiz";
            }
            if (VeriServisleri.teklifSiparisTuru == "ALINAN SİPARİŞ")
            {
                teksipTuru = "siparişiniz";
            }


            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\TeklifSiparis.frx", "TeklifSiparis");
            
            // Cari_Kart and Firma are registered as returned, while the header and line tables
            // pass through DecimalToDouble.
            rapor.RegisterData(ds2.Tables[0], "Cari_Kart");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "teklifsiparis");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "teklifsiparis_isl");
            rapor.RegisterData(ds3.Tables[0], "Firma");
            // The balance and its debit/credit state are not computed here; they are the values
            // VeriServisleri holds from the calling screen.
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("tekSipHangiTur", teksipTuru);
            // The e-mail is looked up by VeriServisleri.teklifSiparis_cari_id rather than read
            // from the Cari_Kart row loaded above, so both ids have to refer to the same card.
            rapor.SetParameterValue("Email", VeriServisleri.IstenilenBilgiVer("cari_kart","id","mail", VeriServisleri.teklifSiparis_cari_id.ToString()," = "));
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);

            if (DizaynMi == "Hayir")
            {
                // teklifSiparisBasDirek is a one-shot flag. It is cleared in both branches, so the
                // next call previews again unless the caller sets Evet anew. In design mode the
                // flag is left as it is.
                if (VeriServisleri.teklifSiparisBasDirek == "Evet")
                {

                    VeriServisleri.teklifSiparisBasDirek = "";
                    // Prepare builds the pages first, because PrintPrepared prints only an already
                    // prepared report; with ShowDialog false the job goes straight to the printer
                    // saved in the TanimlananFaturaYazici setting.
                    rapor.Prepare();
                    rapor.PrintSettings.ShowDialog = false;
                    
                    rapor.PrintSettings.Printer = Properties.Settings.Default.TanimlananFaturaYazici;
                    
                    
                    rapor.PrintPrepared();

                }
                else
                {
                    VeriServisleri.teklifSiparisBasDirek = "";
                    EnumCeviri.Show(rapor, 0);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists quotes and orders in a date range, filtered by the class-level TeklifSiparisTuru
        /// and TeklifSiparisDurumu and by the branch, search and sort fragments held in
        /// VeriServisleri.
        /// </summary>
        public static void TeklifSiparisRapor(DateTimePicker ilk, DateTimePicker son)
        {


            Report rapor = new Report();//fast report tanımlaması
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string ilkTarih = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string sonTarih = VeriServisleri.tarihFormatla(sontarih, "bit", false);



            string TeklifSiparisSorgu = "";
            string TeksipislSorgu = "";
            DataSet dsTeklifSiparis = new DataSet();
            DataSet dsTeksipIsl = new DataSet();
            string hangiTuruTS = "";
            string hangiDurumTS = "";
            // Each type fragment ends with and, so it can sit directly before the date condition;
            // Hepsi, and any value not listed, adds no type condition.
            if (TeklifSiparisTuru == "Hepsi")
            {
                hangiTuruTS = "";
            }
            else if (TeklifSiparisTuru == "Verilen Teklif")
            {
                hangiTuruTS = "TEKSIP_TURU = 'VERİLEN TEKLİF' and";
            }
            else if (TeklifSiparisTuru == "Alınan Teklif")
            {
                hangiTuruTS = "TEKSIP_TURU = 'ALINAN TEKLİF' and";
            }
            else if (TeklifSiparisTuru == "Verilen Sipariş")
            {
                hangiTuruTS = "TEKSIP_TURU = 'VERİLEN SİPARİŞ' and";
            }
            else if (TeklifSiparisTuru == "Alınan Sipariş")
            {
                hangiTuruTS = "TEKSIP_TURU = 'ALINAN SİPARİŞ' and";
            }

            if (TeklifSiparisDurumu == "Hepsi")
            {
                hangiDurumTS = "";
            }
            else
            {
                // Any status other than Hepsi becomes an escaped equality condition, which also
                // ends with and.
                hangiDurumTS = " teksip_durum = '" + SqlMetin(TeklifSiparisDurumu) + "' and";
            }

            // The resulting shape is where ((<type><status> TEKSIP_TARIH between a and b)
            // <RaporSubeSartlari>) followed by aramaBilgisi, siralamaTuru and siralamaSekli.
            // RaporSubeSartlari and aramaBilgisi must therefore start with their own connective
            // such as and, and the two sort fragments must form a complete ordering clause. For
            // Verilen Teklif with Hepsi, the inner part reads TEKSIP_TURU = 'VERİLEN TEKLİF' and
            // TEKSIP_TARIH between ...
            TeklifSiparisSorgu = "select * from teklifsiparis where ((" + hangiTuruTS + hangiDurumTS + " TEKSIP_TARIH between '" + ilkTarih + "' and '" + sonTarih + "') " + VeriServisleri.RaporSubeSartlari + " )  " + VeriServisleri.aramaBilgisi + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli;

            // Line rows are chosen by TEKSIP_ID from the same header filter without the sorting.
            // The branch fragment is appended again with its table name rewritten to
            // teklifsiparis_isl, so it applies to the line table's own columns.
            TeksipislSorgu = "select teklifsiparis_isl.*,stok_depo.depo from teklifsiparis_isl left join stok_depo on teklifsiparis_isl.depo_id = stok_depo.id where TEKSIP_ID in (select ID from teklifsiparis where (" + hangiTuruTS + hangiDurumTS + " TEKSIP_TARIH between '" + ilkTarih + "' and '" + sonTarih + "' " + VeriServisleri.RaporSubeSartlari + ") " + VeriServisleri.aramaBilgisi + ") "+ VeriServisleri.RaporSubeSartlari.Replace("teklifsiparis","teklifsiparis_isl");





            dsTeklifSiparis = VeriServisleri.goster(TeklifSiparisSorgu, false);
            dsTeksipIsl = VeriServisleri.goster(TeksipislSorgu, false);

            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);

            //verileri raporumuza ekliyoruz

            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\TeklifSiparisRapor.frx", "TeklifSiparisRapor");

            rapor.RegisterData(dsTeklifSiparis.Tables[0], "TeklifSiparis");
            rapor.RegisterData(dsTeksipIsl.Tables[0], "TeklifSiparis_isl");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());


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
        /// The whole filter arrives in sorguSarti and is appended right after the table name fatura
        /// in both queries. It must therefore begin with a space and also be valid inside the IN
        /// subquery of the line query. ilk and son only feed the printed parameters.
        /// </summary>
        public static void EFaturaRapor(string sorguSarti, DateTimePicker ilk, DateTimePicker son)
        {

            Report rapor = new Report();//fast report tanımlaması
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string ilkTarih = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string sonTarih = VeriServisleri.tarihFormatla(sontarih, "bit", false);



            string FaturaSorgu = "";
            string Fat_islSorgu = "";
            DataSet dsFatura = new DataSet();
            DataSet dsFat_isl = new DataSet();
            FaturaSorgu = "select * from fatura" + sorguSarti;

            Fat_islSorgu = "select FAT_ISL.*,stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID in (select ID from fatura"+sorguSarti+")";

            dsFatura = VeriServisleri.goster(FaturaSorgu, false);
            dsFat_isl = VeriServisleri.goster(Fat_islSorgu, false);


            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);



            //verileri raporumuza ekliyoruz

            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\EFatura_Rapor.frx", "EFatura_Rapor");

            rapor.RegisterData(dsFatura.Tables[0], "Fatura");
            rapor.RegisterData(dsFat_isl.Tables[0], "Fat_isl");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            // Here the parameters get the database-formatted strings from tarihFormatla, whereas
            // the other reports pass ToShortDateString values.
            rapor.SetParameterValue("İlkTarih", ilkTarih);
            rapor.SetParameterValue("SonTarih", sonTarih);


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
        /// Builds the BA or BS reconciliation form for one month from a per-card summary of
        /// purchase or sales invoices plus the invoices themselves. When not in design mode and no
        /// card has a matching invoice, it shows a message box and returns false. Otherwise it
        /// returns true after showing or designing the report.
        /// </summary>
        public static bool CariBABSFormu(int ay, string BaBs, int cariId,string hangiAy, string hangiYil,string CariKartSec)
        {
            Report rapor = new Report();//fast report tanımlaması

            // ay is zero-based: ay = 0 means month 1, so lastDay is 31 and the bounds are parsed
            // from 01.1.<hangiYil> and 31.1.<hangiYil> in day.month.year order under tr-TR. An ay
            // outside 0 to 11 makes DaysInMonth throw, and a non-numeric hangiYil makes
            // Convert.ToInt32 throw.
            int lastDay = DateTime.DaysInMonth(Convert.ToInt32(hangiYil), (ay+1));

            DateTime ilk_tarih = Convert.ToDateTime("01."+(ay+1)+"."+hangiYil, System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));

            DateTime son_tarih = Convert.ToDateTime(lastDay+"."+(ay+1)+"."+hangiYil, System.Globalization.CultureInfo.GetCultureInfo("tr-TR"));


            string ilkTarih = VeriServisleri.tarihFormatla(ilk_tarih, "bas", false);
            string sonTarih = VeriServisleri.tarihFormatla(son_tarih, "bit", false);


            string sqlSartBABS = "";
            // Only the exact title BA Bildirim Mutabakat Formu selects purchase invoices; every
            // other title, including the BS form, selects sales invoices.
            if (BaBs == "BA Bildirim Mutabakat Formu")
                sqlSartBABS = "ALIŞ FATURASI";
            else
                sqlSartBABS = "SATIŞ FATURASI";

            // The default query covers the single cariId. That month's invoices of the chosen type
            // are grouped per CARI_ID with their count, highest ID, and sums of GTOPLAM, KDV and
            // tevkifat_tutar, then inner-joined to the card, so a card with no such invoice gives
            // no row. KdvHaricToplam is the total minus VAT plus withholding, e.g. 1180 − 180 + 0
            // = 1000.
            string cariBABS = "select cari_kart.*,f.*,(f.GtoplamHepsi-f.KdvtoplamHepsi+tevkifatToplamHepsi) as KdvHaricToplam from cari_kart inner join (SELECT MAX(ID) as fatid, Count(ID) AS Adet, Sum(GTOPLAM) AS GtoplamHepsi, Sum(KDV) AS KdvtoplamHepsi,sum(tevkifat_tutar) as tevkifatToplamHepsi, FATURA.CARI_ID FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + sqlSartBABS + "' and CARI_ID in (" + cariId.ToString() + ") and FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "' GROUP BY FATURA.CARI_ID) f on cari_kart.id = f.CARI_ID";

            

            // The detail rows registered as Fatura come from this query, which uses the same type,
            // card and month conditions.
            string firmaBABS = "SELECT * FROM FATURA where fatura_turu = '" + sqlSartBABS + "' and CARI_ID in (" + cariId.ToString() + ") and FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "'";



            // This option takes the cards matching the current search fragment
            // aramaBilgisiAktarici, which follows where 1=1 and so must begin with and. Both
            // option texts must match the caller's strings exactly; otherwise the single-card
            // queries above stay in use.
            if (CariKartSec == "Şuan listede olan kartları listele")
            {
                cariBABS = "select cari_kart.*,f.*,(f.GtoplamHepsi-f.KdvtoplamHepsi+tevkifatToplamHepsi) as KdvHaricToplam from cari_kart inner join (SELECT MAX(ID) as fatid, Count(ID) AS Adet, Sum(GTOPLAM) AS GtoplamHepsi, Sum(KDV) AS KdvtoplamHepsi,sum(tevkifat_tutar) as tevkifatToplamHepsi, FATURA.CARI_ID FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + sqlSartBABS + "' and CARI_ID in (select id from cari_kart where 1=1 " + VeriServisleri.aramaBilgisiAktarici + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "') and FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "' GROUP BY FATURA.CARI_ID) f on cari_kart.id = f.CARI_ID";

                firmaBABS = "SELECT * FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + sqlSartBABS + "' and CARI_ID in (select id from cari_kart where 1=1 " + VeriServisleri.aramaBilgisiAktarici + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "') and FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "'";
            }
            else if (CariKartSec == "Hepsini listele")
            {
                // Hepsini listele covers every card of the user's branch, with no search fragment.
                cariBABS = "select cari_kart.*,f.*,(f.GtoplamHepsi-f.KdvtoplamHepsi+tevkifatToplamHepsi) as KdvHaricToplam from cari_kart inner join (SELECT MAX(ID) as fatid, Count(ID) AS Adet, Sum(GTOPLAM) AS GtoplamHepsi, Sum(KDV) AS KdvtoplamHepsi,sum(tevkifat_tutar) as tevkifatToplamHepsi, FATURA.CARI_ID FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + sqlSartBABS + "' and CARI_ID in (select id from cari_kart where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "') and FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "' GROUP BY FATURA.CARI_ID) f on cari_kart.id = f.CARI_ID";
                firmaBABS = "SELECT * FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + sqlSartBABS + "' and CARI_ID in (select id from cari_kart where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "') and FAT_TARIH between '" + ilkTarih + "' and '" + sonTarih + "'";
            }



            DataSet dsBABS = new DataSet();
            dsBABS = VeriServisleri.goster(cariBABS, false);

            // In design mode an empty summary does not stop the method, so the template can still
            // be opened without data.
            if(dsBABS.Tables[0].Rows.Count <= 0 && DizaynMi=="Hayir")
            {
                MessageBox.Show("Listelemek istediğiniz kartlarda seçili tarihte '" + sqlSartBABS + "' bulunmamaktadır.", "BA/BS Mutabakat Formu",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return false;
            }

            DataTable firmaBABSDataTable = new DataTable();
            firmaBABSDataTable = VeriServisleri.goster(firmaBABS, false).Tables[0];



            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);



            //verileri raporumuza ekliyoruz

            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\CariBaBsFormu.frx", "CariBaBsFormu");

            rapor.RegisterData(dsBABS.Tables[0], "BaBs");
            // The summary becomes the BaBs source and the individual invoices the Fatura source.
            rapor.RegisterData(firmaBABSDataTable, "Fatura");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            // Başlık repeats the selected form title and Dönem the month text supplied by the
            // caller; the printed dates are the computed month bounds.
            rapor.SetParameterValue("Başlık", BaBs);
            rapor.SetParameterValue("İlkTarih", ilk_tarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son_tarih.ToShortDateString());
            rapor.SetParameterValue("Dönem", hangiAy);


            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
            return true;

        }

        /// <summary>
        /// Prints a general reconciliation form from data the caller has already prepared. The
        /// cariMutabakat table, the card title and the balance go straight to the template, and
        /// only the firma table is read here.
        /// </summary>
        public static void CariGenelMutabakatFormu(DateTime son, int cariId, string unvan, decimal bakiye,DataTable cariMutabakat)
        {
            Report rapor = new Report();//fast report tanımlaması


            string sonTarih = string.Format("{0:yyyy-MM-dd}",son).Replace(".","/");


            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);

            //verileri raporumuza ekliyoruz

            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\CariGenelMutabakatFormu.frx", "CariGenelMutabakatFormu");

            rapor.RegisterData(cariMutabakat, "CariMutabakat");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("Unvan", unvan);
            rapor.SetParameterValue("SonTarih", son.ToShortDateString());
            rapor.SetParameterValue("SonBakiye", bakiye);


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
        /// Reports production entries in fat_hammadde_isl within a date range, optionally for one
        /// stock item, with cost and profit per produced item and grand totals passed as
        /// parameters.
        /// </summary>
        public static void UretimRapor(DateTimePicker ilk, DateTimePicker son,int stokId=0)
        {
            Report rapor = new Report();//fast report tanımlaması
            DateTime sontarih = son.Value;
            DateTime ilktarih = ilk.Value;
            string ilkTarih = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string sonTarih = VeriServisleri.tarihFormatla(sontarih, "bit", false);


            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);


            string stokSql = "";
            // A stokId of 0 or less adds no condition; a positive one adds and stok_id = n after
            // the date range.
            if (stokId > 0)
            {stokSql = "and stok_id = "+stokId.ToString();}

            // 1. TABLO
            // üretim yapılan stok
            string sqlUretim = "SELECT *, " +
                               "(IF(ISNULL((SELECT SUM(a_fiyat*miktar) " +
                               "FROM fat_hammadde_isl WHERE fat_hammadde_isl_id = f1.id)), 0, (SELECT SUM(a_fiyat*miktar) " +
                               "FROM fat_hammadde_isl WHERE fat_hammadde_isl_id = f1.id))) AS ToplamMaliyet, (s_fiyat-(IF(ISNULL((SELECT SUM(a_fiyat*miktar)  FROM fat_hammadde_isl WHERE fat_hammadde_isl_id = f1.id)), 0, (SELECT SUM(a_fiyat*miktar)  FROM fat_hammadde_isl WHERE fat_hammadde_isl_id = f1.id)))) as Kar" +
                               "\r\nFROM fat_hammadde_isl AS f1 " +
                               "WHERE f1.fat_hammadde_isl_id = 0 and tarih  between '" + ilkTarih + "' and '" + sonTarih + "' "+ stokSql;

            // 2. TABLO
            //hammadde listesi
            string sqlHammadde = "SELECT * FROM fat_hammadde_isl WHERE fat_hammadde_isl_id != 0";
            // table2 holds every raw-material row with its a_fiyat × miktar as HammaddeMaliyet,
            // without the date or stokId conditions used for table1.
            sqlHammadde = "SELECT *, a_fiyat*miktar AS HammaddeMaliyet FROM fat_hammadde_isl WHERE fat_hammadde_isl_id > 0";

            // table1 holds produced items, which are rows with fat_hammadde_isl_id = 0 in the
            // range. Raw materials are rows whose fat_hammadde_isl_id points to a produced item's
            // id. ToplamMaliyet sums a_fiyat × miktar over them, or is 0 when there are none, and
            // Kar is s_fiyat minus that. E.g. s_fiyat 100 with materials 3 × 10 and 2 × 15 gives
            // ToplamMaliyet 60 and Kar 40.
            DataTable table1 = VeriServisleri.goster(sqlUretim, false).Tables[0];

            DataTable table2 = VeriServisleri.goster(sqlHammadde, false).Tables[0];


            int idx = table1.Columns.IndexOf("s_fiyat");

            var s_fiyatSutunu = from x in table1.Rows.Cast<DataRow>()
                         let internalArray = x.ItemArray
                     select Convert.ToDouble(internalArray[idx]);


            double gToplamFiyat = s_fiyatSutunu.Sum();


            int idx1 = table1.Columns.IndexOf("ToplamMaliyet");

            var ToplamMaliyetSutunu = from x in table1.Rows.Cast<DataRow>()
                                let internalArray = x.ItemArray
                                select Convert.ToDouble(internalArray[idx1]);

            double gToplamMaliyet = gToplamMaliyet = ToplamMaliyetSutunu.Sum();

            // The total profit equals the sum of the Kar column, since each Kar is that row's
            // s_fiyat minus its ToplamMaliyet.
            var gToplamKar = gToplamFiyat - gToplamMaliyet;


            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\UretimRapor.frx", "UretimRaporFormu");

            rapor.RegisterData(table1, "Stok");
            rapor.RegisterData(table2, "Hammadde");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            // The row counts of both tables go to the template as the item and raw-material
            // counts.
            rapor.SetParameterValue("UrunAdeti", table1.Rows.Count);
            rapor.SetParameterValue("HammaddeAdeti", table2.Rows.Count);
            rapor.SetParameterValue("gToplamFiyat", gToplamFiyat);
            rapor.SetParameterValue("gToplamMaliyet", gToplamMaliyet);
            rapor.SetParameterValue("kar", gToplamKar);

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
        /// Reports the current cost of products from their recipes in stok_hammadde, priced with
        /// the present a_fiyat of each raw-material stock card rather than with recorded production
        /// entries.
        /// </summary>
        public static void UretimMaliyetRapor(int stokId=0)
        {
            Report rapor = new Report();

            DataSet dsFirma = new DataSet();
            string sqlSorguFirma = "select * from firma";
            dsFirma = VeriServisleri.goster(sqlSorguFirma, false);


            string stokReceteSql = "";
            // A positive stokId limits the summary to that product; the recipe line table built
            // below is not limited by it.
            if (stokId > 0)
            {stokReceteSql = " and stok.id = " + stokId.ToString();}

            //üretimde kullanılan stokları ve maliyetlerini geitiren sql kodum
            string sqlUretimToplamlari = "SELECT " +
                                            "stok.id, " +
                                            "stok.ad, " +
                                            "stok.kod, " +
                                            "stok.grup, " +
                                            "stok.a_fiyat, " +
                                            "stok.s_fiyat, " +
                                            "stok.kdv_oran, " +
                                            "stok.kdv_dahil, " +
                                            "stok.otv_oran, " +
                                            "stok.otv_dahil, " +
                                            "stok.birim, " +
                                            "stok.barkod, " +
                                          "SUM(t1.ToplamMaliyet) AS Maliyet " +
                                         "FROM(" +
                                           " SELECT " +
                                             "f1.stok_id as f1_stok_id,  (" +
                                              "SELECT  SUM(a_fiyat * adet) FROM stok WHERE id = f1.stokhammadde_id" +
                                           ") AS ToplamMaliyet " +
                                        " FROM " +
                                            "stok_hammadde AS f1 " +
                                        ") t1 ,stok " +
                                        "WHERE stok.id = t1.f1_stok_id "+stokReceteSql+" GROUP BY stok.id, " +
                                            "stok.ad, " +
                                            "stok.kod, " +
                                            "stok.grup, " +
                                            "stok.a_fiyat, " +
                                            "stok.s_fiyat, " +
                                            "stok.kdv_oran, " +
                                            "stok.kdv_dahil, " +
                                            "stok.otv_oran, " +
                                            "stok.otv_dahil, " +
                                            "stok.birim, " +
                                            "stok.barkod;";

            // Each recipe row contributes the raw-material card's a_fiyat × adet, and the rows are
            // summed per finished stock card into Maliyet. The comma join with the WHERE on
            // stok.id keeps only products that have recipe rows.
            DataSet dsUretim = VeriServisleri.goster(sqlUretimToplamlari, false);

            // The totals read columns by position: index 5 is s_fiyat and index 12 is Maliyet in
            // the select list above, so reordering or inserting columns before them changes what
            // is summed.
            double gToplamFiyat = dsUretim.Tables[0].Rows.Cast<DataRow>().Sum(x=> EnumCeviri.TryToDouble( x.ItemArray[5]));//toplamı hesaplar
            double gToplamMaliyet = dsUretim.Tables[0].Rows.Cast<DataRow>().Sum(x => EnumCeviri.TryToDouble(x.ItemArray[12]));//toplmamı hesaplar

            // Joins every recipe line to its raw-material stock card, with Maliyet as a_fiyat ×
            // adet; the nested selects restrict stok_id to products that appear in stok_hammadde.
            string sqlUretimStoklari = "SELECT *, a_fiyat * adet AS Maliyet FROM stok_hammadde INNER JOIN stok ON stok.id = stok_hammadde.stokhammadde_id WHERE stok_hammadde.stok_id IN (SELECT t1.id FROM(SELECT * FROM stok WHERE stok.id IN (SELECT stok_id FROM stok_hammadde GROUP BY stok_id)) t1 )";

            DataSet dsUretimStoklari = VeriServisleri.goster(sqlUretimStoklari, false);

            
            EnumCeviri.Load(rapor, System.Windows.Forms.Application.StartupPath + "\\Rapor\\UretimGuncelMaliyetRaporFormu.frx", "UretimGuncelMaliyetRaporFormu");

            rapor.RegisterData(dsUretim.Tables[0], "Stok");
            rapor.RegisterData(dsUretimStoklari.Tables[0], "UretimRaporFormu");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            // ToplamUrun counts the products that have a recipe, and ToplamHammadde counts the
            // recipe lines.
            rapor.SetParameterValue("ToplamUrun", dsUretim.Tables[0].Rows.Count);
            rapor.SetParameterValue("ToplamSatisFiyati", gToplamFiyat);
            rapor.SetParameterValue("ToplamMaliyet", gToplamMaliyet);
            rapor.SetParameterValue("ToplamHammadde", dsUretimStoklari.Tables[0].Rows.Count);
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
