/*
 * Prepares request messages for a payment terminal through the PCPOSOKC library. Each public
 * method writes a request tag and fresh request and response member objects into the static
 * Parametre.TranParams, fills the request fields, and returns true, or false when an exception is
 * caught; nothing is transmitted here. Because that state is shared, each call overwrites the
 * previous request, so a prepared request must be consumed before the next method runs. A sale
 * follows a fixed order: FisBaslangıcYap_MX915 opens the receipt, FaturaEkle_MX915 loads up to 40
 * invoice lines into UrunlerListesi, FaturaBas_MX915 copies them into a batch request and stores
 * the amount due in gelenMiktar, and the payment methods then format that amount.
 * OdemelerVeritabanEkle records the resulting payments as PosIslemDetay rows and returns their
 * ids.
 */
using PCPOSOKC;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe.Verifone
{
     public class Verifone_MX915
    {
        /// <summary>
        /// Data access object behind every database call here; the invoice reads and deletions pass
        /// the current device's id, IP address and COM port from CihazBilgiler.
        /// </summary>
        private VeriYonetimi v = new VeriYonetimi();
        public string[] ConfigCurrencies;
        private Parametre.TranParams TranPrms;
        /// <summary>
        /// Line items collected by FaturaEkle_MX915 and read by FaturaBas_MX915. It lives on the
        /// instance, so both calls must use the same object, and it never holds more than 40
        /// entries.
        /// </summary>
        List<Urunler> UrunlerListesi = new List<Urunler>();
        /// <summary>
        /// Static, so all instances share it. It is the installment count that
        /// KrediKartOdemeYap_MX915 uses when no count is passed or when this value is above 1, and
        /// it starts at 1.
        /// </summary>
        public static int TaksitTutarGelenKredi = 1;

        /// <summary>
        /// Amount due, as read by FaturaBas_MX915. The payment and completion methods format it
        /// when no explicit amount is given. It stays null until FaturaBas_MX915 succeeds, so a
        /// payment call without an explicit amount made before then throws on the null and returns
        /// false.
        /// </summary>
        public string gelenMiktar;

        public bool EslestirmeIslemleri_MX915()
        {
            try
            {
                // Only sets the match-event tag with empty request and response members; this
                // request carries no other fields.
                Parametre.TranParams.ReqTag = Tags.MATCH_EVENT;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //kasiyer giriş işlemi
        public bool KasiyerGiris_MX915()
        {
            try
            {
                // Cashier login request. The id and password come from the static CihazBilgiler
                // values, so those must be set before this call.
                Parametre.TranParams.ReqTag = Tags.CASHIER_OPERATION;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.CashierId = CihazBilgiler.KasiyerAd;
                Parametre.TranParams.reqMem.CashierPwd = CihazBilgiler.KasiyerSifre;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //Sat işlem modu
        public bool ModSatisDegis_MX915(string modTip)
        {
            try
            {
                // Mode-change request carrying the given mode code plus the cashier credentials
                // from CihazBilgiler.
                Parametre.TranParams.ReqTag = Tags.ECR_MODE_CHANGE;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.EcrMode = modTip;
                Parametre.TranParams.reqMem.CashierId = CihazBilgiler.KasiyerAd;
                Parametre.TranParams.reqMem.CashierPwd = CihazBilgiler.KasiyerSifre;

                // The success entry is logged as soon as the request is filled, not after the
                // terminal answers, since nothing is sent here; the catch logs the failure text
                // instead.
                VeriServisleri.LogKaydet("Verifone satış modu değişti. Mod = " + modTip + " Kasiyer = " + CihazBilgiler.KasiyerAd, "", true);
                return true;

            }
            catch (Exception ex)
            {
                VeriServisleri.LogKaydet("Verifone satış modu değişmedi. Mod = " + modTip + " Kasiyer = " + CihazBilgiler.KasiyerAd, "", true);
                return false;
            }
        }

        //çift okutma iptal işlem
        public bool CiftOkutmaIptal()
        {
            // Configuration request with a zero mask, which the X16 format writes as sixteen '0'
            // characters, together with a fixed logo name. Unlike the other methods there is no
            // try/catch, so any exception reaches the caller instead of turning into false.
            ulong passConfMask = 0;
            Parametre.TranParams.ReqTag = Tags.ECR_CONFIGURE;
            Parametre.TranParams.reqMem = new PCPOSOKC.Members();
            Parametre.TranParams.rspMem = new PCPOSOKC.Members();
            Parametre.TranParams.reqMem.EcrConfig = String.Format("{0:X16}", passConfMask);
            Parametre.TranParams.reqMem.LogoName = "ELNOVAN";
            return true;
        }

        public bool ZraporAl_MX915()
        {
            try
            {
                // Report request. The report type is the constant written with the x3 format,
                // meaning lowercase hexadecimal padded to at least three digits.
                Parametre.TranParams.ReqTag = Tags.REPORT_DEMAND;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.ReportType = String.Format("{0:x3}", 2097152); // Z Raporu
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //fiş başlangıç işlem
        public bool FisBaslangıcYap_MX915()
        {
            try
            {
                // Opens a sale receipt. The document type comes from SatisBilgiler, the extra copy
                // count from CihazBilgiler, and the text alignment is fixed at "00".
                Parametre.TranParams.ReqTag = Tags.SALE_INIT;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.DocumentType = SatisBilgiler.DokumanTip;
                Parametre.TranParams.reqMem.AddCopyCnt = CihazBilgiler.KopyaSayisi;
                Parametre.TranParams.reqMem.TextAlignment = "00";

                // Only document types 02, 03 and 04 get the Irsaliye value and a bill serial
                // number. The serial number is EVRAK_NO of the first invoice record returned for
                // this device.
                if (Parametre.TranParams.reqMem.DocumentType == "02" || Parametre.TranParams.reqMem.DocumentType == "03" || Parametre.TranParams.reqMem.DocumentType == "04")
                {
                    Parametre.TranParams.reqMem.Irsaliye = CihazBilgiler.IrsaliyeTip;
                    if (Parametre.TranParams.reqMem.DocumentType == "02" || Parametre.TranParams.reqMem.DocumentType == "03" || Parametre.TranParams.reqMem.DocumentType == "04")
                        Parametre.TranParams.reqMem.BillSerialNo = v.FaturaFaturaIslemGetir(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort)[0].EVRAK_NO;
                }
                // Tckn and Vkn are both set from VN of the first record, and each line queries the
                // database again. If the query returns no records, indexing [0] throws and the
                // method returns false.
                Parametre.TranParams.reqMem.Tckn = v.FaturaFaturaIslemGetir(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort)[0].VN;
                Parametre.TranParams.reqMem.Vkn = v.FaturaFaturaIslemGetir(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort)[0].VN;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //faturaya ürün ekleme işlemi
        public bool FaturaEkle_MX915()
        {
            try
            {
                // The list is rebuilt from scratch on each call, so items from an earlier invoice
                // never carry over.
                UrunlerListesi = new List<Urunler>();
                // Walks every invoice record for this device and every line in its FaturaIslem
                // collection, turning each line into a batch item.
                foreach (var item in v.FaturaFaturaIslemGetir(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort))
                {
                    foreach (var subitem in item.FaturaIslem)
                    {
                        // Every text field starts as an empty string, so Rate, UnitCode, TranId
                        // and FreeText, which nothing below fills, are copied as empty strings
                        // rather than nulls.
                        PCPOSOKC.BatchTranItem reqMem;
                        reqMem = new PCPOSOKC.BatchTranItem();

                        reqMem.Quantity = "";
                        reqMem.UnitPrice = "";
                        reqMem.Barcode = "";
                        reqMem.Rate = "";
                        reqMem.TaxRate = "";
                        reqMem.UnitCode = "";
                        reqMem.ItemName = "";
                        reqMem.Amount = "";
                        reqMem.TranId = "";
                        reqMem.FreeText = "";
                        reqMem.ProcessType = "A1";
                        // ProcessType was just set to A1, so this block always runs.
                        if (reqMem.ProcessType != "AA")
                        {
                            // DepartId defaults to 00. It changes below only for the tax rates 18,
                            // 8, 1 and 0, or for the POSET001 product code.
                            reqMem.DepartId = "00";
                            reqMem.CollId = "00";
                            reqMem.Quantity = subitem.MIKTAR.ToString(); // Adet
                            // The unit price is derived from the line total gtopfiyat. Under a
                            // comma-decimal culture, 12,50 formats as "12,50", the comma is
                            // stripped to give "1250", and padding gives "000000001250". That
                            // value is then multiplied by 10 and divided by MIKTAR: for MIKTAR 1
                            // the result is 12500, formatted "12500,00", stripped to "1250000" and
                            // padded to "000001250000". A MIKTAR of zero throws, and the whole
                            // method returns false.
                            var bedel = float.Parse(subitem.gtopfiyat.ToString());
                            string UnitPriceBedel = bedel.ToString("###0.00").Replace(",", "");
                            UnitPriceBedel = UnitPriceBedel.PadLeft(12, '0'); // Toplam Fiyat
                            UnitPriceBedel = (Convert.ToDecimal(UnitPriceBedel) * 10 / Convert.ToDecimal(subitem.MIKTAR)).ToString("###0.00").Replace(",", "");
                            UnitPriceBedel = UnitPriceBedel.PadLeft(12, '0'); // Birim Fiyat
                            reqMem.UnitPrice = UnitPriceBedel;
                            // Barcodes shorter than 13 characters are left-padded with zeros;
                            // longer ones are kept as they are.
                            reqMem.Barcode = subitem.BARKOD.PadLeft(13, '0'); // Barkod
                            // The tax rate is padded to four digits, so 18 becomes "0018" and maps
                            // to department 00, 8 maps to 01, 1 to 02 and 0 to 03. Any other rate
                            // keeps the default 00.
                            reqMem.TaxRate = subitem.kdv_oran.ToString().PadLeft(4, '0'); // Kdv Tipi
                            if (reqMem.TaxRate == "0018") reqMem.DepartId = "00";
                            else if (reqMem.TaxRate == "0008") reqMem.DepartId = "01";
                            else if (reqMem.TaxRate == "0001") reqMem.DepartId = "02";
                            else if (reqMem.TaxRate == "0000") reqMem.DepartId = "03";

                            // Items with the product code POSET001 always go to department 04,
                            // overriding the tax-rate mapping.
                            if (subitem.URUN_KODU == "POSET001")
                            {
                                reqMem.DepartId = "04";
                            }

                            // Names longer than 19 characters are cut to their first 15; names of
                            // 16 to 19 characters pass unchanged.
                            if (subitem.AD.Length > 19)
                            {
                                reqMem.ItemName = subitem.AD.Substring(0, 15);
                            }
                            else
                            {
                                reqMem.ItemName = subitem.AD; // Malzeme Adı
                            }
                            #region TOP FİYAT ELSE
                            // A total with a comma past the first position is parsed and
                            // reformatted with two decimals and the separator removed, so 7,5
                            // becomes "750" and then "000000000750". A whole number just gets "00"
                            // appended, so 7 becomes "000000000700". Both branches give a
                            // 12-character amount in hundredths.
                            if (subitem.TOPFIYAT.ToString().IndexOf(",") > 0)
                            {
                                float TopFiyat = float.Parse(subitem.TOPFIYAT.ToString());
                                string TopFiyatt = TopFiyat.ToString("###0.00").Replace(",", "");
                                reqMem.Amount = TopFiyatt.PadLeft(12, '0');// Toplam Fiyat
                            }
                            else
                            {
                                reqMem.Amount = (subitem.TOPFIYAT.ToString() + "00").PadLeft(12, '0');// Toplam Fiyat
                            }
                            #endregion

                        }
                        // Only the first 40 lines are kept, matching the 40-slot array in
                        // FaturaBas_MX915; later lines are dropped without an error. ID numbers
                        // the kept lines from 1.
                        if (UrunlerListesi.Count < 40)
                        {
                            Urunler urn = new Urunler();
                            urn.ID = UrunlerListesi.Count + 1;
                            urn.Amount = reqMem.Amount;
                            urn.Barcode = reqMem.Barcode;
                            urn.CollId = reqMem.CollId;
                            urn.DepartId = reqMem.DepartId;
                            urn.FreeText = reqMem.FreeText;
                            urn.ItemName = reqMem.ItemName;
                            urn.ProcessType = reqMem.ProcessType;
                            urn.Quantity = reqMem.Quantity;
                            urn.Rate = reqMem.Rate;
                            urn.TaxRate = reqMem.TaxRate;
                            urn.TranId = reqMem.TranId;
                            urn.UnitCode = reqMem.UnitCode;
                            urn.UnitPrice = reqMem.UnitPrice;
                            if (UrunlerListesi == null)
                            {
                                UrunlerListesi = new List<Urunler>();
                            }
                            UrunlerListesi.Add(urn);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //fatura yazdırma işlem
        public bool FaturaBas_MX915()
        {
            try
            {
                // Builds the item batch from UrunlerListesi, so FaturaEkle_MX915 must have run on
                // this instance first. The array always has 40 slots, and BatchItemCnt tells how
                // many are filled.
                Parametre.TranParams.ReqTag = Tags.SALE_SEND_ITEM_BATCH;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.BatchTranItems = new PCPOSOKC.BatchTranItem[40];
                // Copies at most 40 items. With 3 items, slots 0 to 2 are filled and BatchItemCnt
                // is "3".
                int ff = UrunlerListesi.Count > 40 ? 40 : UrunlerListesi.Count;
                for (int i = 0; i < ff; i++)
                {
                    Parametre.TranParams.reqMem.BatchTranItems[i].ProcessType = UrunlerListesi[i].ProcessType;
                    Parametre.TranParams.reqMem.BatchTranItems[i].DepartId = UrunlerListesi[i].DepartId;
                    Parametre.TranParams.reqMem.BatchTranItems[i].CollId = UrunlerListesi[i].CollId;
                    Parametre.TranParams.reqMem.BatchTranItems[i].Quantity = UrunlerListesi[i].Quantity;
                    Parametre.TranParams.reqMem.BatchTranItems[i].UnitPrice = UrunlerListesi[i].UnitPrice;
                    Parametre.TranParams.reqMem.BatchTranItems[i].Barcode = UrunlerListesi[i].Barcode;
                    Parametre.TranParams.reqMem.BatchTranItems[i].Rate = UrunlerListesi[i].Rate;
                    Parametre.TranParams.reqMem.BatchTranItems[i].TaxRate = UrunlerListesi[i].TaxRate;
                    Parametre.TranParams.reqMem.BatchTranItems[i].UnitCode = UrunlerListesi[i].UnitCode;
                    Parametre.TranParams.reqMem.BatchTranItems[i].ItemName = UrunlerListesi[i].ItemName;
                    Parametre.TranParams.reqMem.BatchTranItems[i].Amount = UrunlerListesi[i].Amount;
                    Parametre.TranParams.reqMem.BatchTranItems[i].TranId = UrunlerListesi[i].TranId;
                    Parametre.TranParams.reqMem.BatchTranItems[i].FreeText = UrunlerListesi[i].FreeText;

                }
                Parametre.TranParams.reqMem.BatchItemCnt = ff.ToString();

                // Once the batch is prepared, the amount due is read from the database. It is kept
                // both in gelenMiktar for the payment methods and in the static
                // VeriServisleri.gelenMiktarCokluSatis.
                gelenMiktar = v.GelenMiktarVer(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                VeriServisleri.gelenMiktarCokluSatis = gelenMiktar;
                // The invoice is removed only after the amount is read. FaturaSil returns the
                // invoice id, which FaturaIslemSil then uses to remove its lines. The method
                // returns true whatever FaturaIslemSil returns.
                int faturaId = v.FaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                bool sonuc = v.FaturaIslemSil(faturaId, CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //ödeme yapma işlem
        public bool PesinOdemeYap_MX915(string CokluOdemedenGelenMiktar = "")
        {
            try
            {
                // Payment request with payment type "01". AcikHesapOdemeYap_MX915 and
                // KrediKartOdemeYap_MX915 build the same request with "18" and "02".
                Parametre.TranParams.ReqTag = Tags.PAYMENT_TRAN;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.PaymentType = "01";
                // Terminal Transaction Type
                if (SatisBilgiler.IslemTip != null)
                {
                    // The value "--" means no process type. It also clears the shared
                    // SatisBilgiler.IslemTip, so later payment calls send none until it is set
                    // again. A null IslemTip leaves ProcessType unset.
                    if (SatisBilgiler.IslemTip.Equals("--"))
                    {
                        SatisBilgiler.IslemTip = null;
                        Parametre.TranParams.reqMem.ProcessType = null;
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.ProcessType = SatisBilgiler.IslemTip;
                    }
                }
                // CurrIndex is taken from SatisBilgiler.KurIndex without change.
                Parametre.TranParams.reqMem.CurrIndex = SatisBilgiler.KurIndex;
                // Amount
                if (string.IsNullOrEmpty(CokluOdemedenGelenMiktar))
                {
                    // A non-empty CokluOdemedenGelenMiktar takes precedence; otherwise gelenMiktar
                    // from FaturaBas_MX915 is used. Either way the amount becomes 12 digits in
                    // hundredths: "45,9" becomes "4590" and then "000000004590", while "45" gets
                    // "00" appended and becomes "000000004500".
                    if (gelenMiktar.ToString().IndexOf(",") > 0)
                    {
                        float MMiktar = float.Parse(gelenMiktar.ToString());
                        string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                        Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.Amount = (gelenMiktar + "00").PadLeft(12, '0');
                    }
                }
                else
                {
                    // The same formatting is applied to the passed amount. Text that is not a
                    // number makes float.Parse throw, and the method returns false.
                    if (CokluOdemedenGelenMiktar.IndexOf(",") > 0)
                    {
                        float MMiktar = float.Parse(CokluOdemedenGelenMiktar);
                        string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                        Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.Amount = (CokluOdemedenGelenMiktar + "00").PadLeft(12, '0');
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //açık hesap ile ödeme yapma işlem
        public bool AcikHesapOdemeYap_MX915(string CokluOdemedenGelenMiktar = "")
        {
            try
            {
                // Same request as PesinOdemeYap_MX915 except for payment type "18". Process type,
                // currency index and amount follow the same rules.
                Parametre.TranParams.ReqTag = Tags.PAYMENT_TRAN;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.PaymentType = "18";
                // Terminal Transaction Type
                if (SatisBilgiler.IslemTip != null)
                {
                    // As in the other payment methods, "--" also resets the shared
                    // SatisBilgiler.IslemTip to null.
                    if (SatisBilgiler.IslemTip.Equals("--"))
                    {
                        SatisBilgiler.IslemTip = null;
                        Parametre.TranParams.reqMem.ProcessType = null;
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.ProcessType = SatisBilgiler.IslemTip;
                    }
                }
                Parametre.TranParams.reqMem.CurrIndex = SatisBilgiler.KurIndex;
                // Amount
                if (string.IsNullOrEmpty(CokluOdemedenGelenMiktar))
                {
                    // Uses the passed amount if it is non-empty, else gelenMiktar, padded to 12
                    // digits in hundredths.
                    if (gelenMiktar.ToString().IndexOf(",") > 0)
                    {
                        float MMiktar = float.Parse(gelenMiktar.ToString());
                        string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                        Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.Amount = (gelenMiktar + "00").PadLeft(12, '0');
                    }
                }
                else
                {
                    if (CokluOdemedenGelenMiktar.IndexOf(",") > 0)
                    {
                        float MMiktar = float.Parse(CokluOdemedenGelenMiktar);
                        string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                        Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.Amount = (CokluOdemedenGelenMiktar + "00").PadLeft(12, '0');
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //kredi kartı ile ödeme yapma işlem
        public bool KrediKartOdemeYap_MX915(string TaksitSayisiGelen = "", string CokluOdemedenGelenMiktar = "")
        {
            try
            {
                #region KREDİ KART
                // Payment type "02". Process type, currency and amount are handled exactly as in
                // PesinOdemeYap_MX915, and an installment count is added only when the process
                // type is "02".
                Parametre.TranParams.ReqTag = Tags.PAYMENT_TRAN;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.PaymentType = "02";
                // Terminal Transaction Type
                if (SatisBilgiler.IslemTip != null)
                {
                    if (SatisBilgiler.IslemTip.Equals("--"))
                    {
                        SatisBilgiler.IslemTip = null;
                        Parametre.TranParams.reqMem.ProcessType = null;
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.ProcessType = SatisBilgiler.IslemTip;
                    }
                }
                Parametre.TranParams.reqMem.CurrIndex = SatisBilgiler.KurIndex;
                // Amount
                if (string.IsNullOrEmpty(CokluOdemedenGelenMiktar))
                {
                    if (gelenMiktar.ToString().IndexOf(",") > 0)
                    {
                        float MMiktar = float.Parse(gelenMiktar.ToString());
                        string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                        Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.Amount = (gelenMiktar + "00").PadLeft(12, '0');
                    }
                }
                else
                {
                    if (CokluOdemedenGelenMiktar.IndexOf(",") > 0)
                    {
                        float MMiktar = float.Parse(CokluOdemedenGelenMiktar);
                        string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                        Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.Amount = (CokluOdemedenGelenMiktar + "00").PadLeft(12, '0');
                    }
                }
                // The static TaksitTutarGelenKredi is used when no count is passed or when it is
                // above 1, and it is also stored in SatisBilgiler.TaksitSayisi. With the default 1
                // and no argument the count is "01"; with TaksitTutarGelenKredi at 3 it is "03"
                // whatever was passed. Otherwise the passed text is padded to two digits, so "6"
                // gives "06".
                if (Parametre.TranParams.reqMem.ProcessType == "02")
                {
                    if (string.IsNullOrEmpty(TaksitSayisiGelen) || TaksitTutarGelenKredi > 1)
                    {
                        SatisBilgiler.TaksitSayisi = TaksitTutarGelenKredi.ToString();
                        if (SatisBilgiler.TaksitSayisi != null)
                        {
                            Parametre.TranParams.reqMem.InstallmentCnt =
                                SatisBilgiler.TaksitSayisi.PadLeft(2, '0');
                        }
                    }
                    else
                    {
                        Parametre.TranParams.reqMem.InstallmentCnt = TaksitSayisiGelen.PadLeft(2, '0');
                    }

                }

                #endregion
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a PAYMENT_CONTINUE request. The installment count is padded to four digits, so 6
        /// gives "0006". Zero or a negative count falls back to SatisBilgiler.TaksitSayisi, and a
        /// null there makes the call return false. The amount always comes from gelenMiktar with
        /// the same hundredths formatting, since there is no override parameter. TranAction and
        /// InternalErrNum are both sent as "0".
        /// </summary>
        public bool KrediKartTamamla_MX915(int TaksitSayisi)
        {
            try
            {
                #region KREDİ KART TAMAMLA-TaksitSayisi
                Parametre.TranParams.ReqTag = Tags.PAYMENT_CONTINUE;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                if (TaksitSayisi > 0)
                {
                    Parametre.TranParams.reqMem.InstallmentCnt = TaksitSayisi.ToString().PadLeft(4, '0');
                }
                else
                {
                    Parametre.TranParams.reqMem.InstallmentCnt = SatisBilgiler.TaksitSayisi.PadLeft(4, '0');
                }
                if (gelenMiktar.ToString().IndexOf(",") > 0)
                {
                    float MMiktar = float.Parse(gelenMiktar.ToString());
                    string MMiktarr = MMiktar.ToString("###0.00").Replace(",", "");
                    Parametre.TranParams.reqMem.Amount = MMiktarr.PadLeft(12, '0');
                }
                else
                {
                    Parametre.TranParams.reqMem.Amount = (gelenMiktar + "00").PadLeft(12, '0');
                }
                Parametre.TranParams.reqMem.TranAction = "0";
                Parametre.TranParams.reqMem.InternalErrNum = "0"; // InternalErrNum
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //fiş sonlandırma işlem
        public bool FisSonlandir_MX915(string metin = "")
        {
            try
            {
                // Sale-end request. With the default empty text, FreeText stays unset. A null
                // metin throws on Length, and the method returns false.
                Parametre.TranParams.ReqTag = Tags.SALE_END;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();

                if (metin.Length > 0)
                {
                    // When text is given, FreeText holds the text itself followed by the
                    // hexadecimal form of its ISO-8859-9 bytes.
                    Parametre.TranParams.reqMem.FreeText = metin;
                    byte[] tmp = PCPOSOKC.Utils.GetByteArrayISO_8859_9(metin);
                    Parametre.TranParams.reqMem.FreeText += PCPOSOKC.Utils.ByteArrayToHexString(tmp, tmp.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //fiş iptal işlem
        public bool FisIptal_MX915()
        {
            try
            {
                // Sale-cancel request with fixed process type "A7" and collection id "00"; it
                // carries nothing from the current sale.
                Parametre.TranParams.ReqTag = Tags.SALE_CANCEL;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                Parametre.TranParams.reqMem.ProcessType = "A7";
                Parametre.TranParams.reqMem.CollectionId = "00";
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //sql metin değeri kaçırma
        private static string SqlMetin(object deger)
        {
            // Escapes a value for a single-quoted SQL literal. Null becomes an empty string, and
            // each backslash and each single quote is doubled, so it's becomes it''s and a\b
            // becomes a\\b.
            if (deger == null)
            {
                return "";
            }
            return deger.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        //veritabanına ödemeleri ekleme
        public string OdemelerVeritabanEkle(List<OdemeKayit> odemelerim, string satisMod, int faturaid)
        {
            try
            {
                // Writes one PosIslemDetay row per card payment and, depending on satisMod, rows
                // for the 'Nakit' and 'Açık Hesap' totals, all linked to faturaid; it then returns
                // the new row ids. Any exception shows its message in a message box and returns an
                // empty string, and rows inserted before the failure stay written.
                decimal nakit; nakit = 0;
                decimal acikhesap; acikhesap = 0;
                List<int> lstIds = new List<int>();
                foreach (OdemeKayit item in odemelerim)
                {
                    // A payment counts as a card row only when both TerminalId and CardNum are
                    // non-empty. A null in either throws and ends the whole method through the
                    // catch.
                    if (item.TerminalId.Length > 0 && item.CardNum.Length > 0)
                    {
                        // The insert text goes to SonKayitGetir, whose integer result is collected
                        // in lstIds. Every text value passes through SqlMetin, while the device id
                        // and faturaid are inserted as numbers.
                        lstIds.Add(v.SonKayitGetir("insert into PosIslemDetay (PosMakineBilgiler_Id,TerminalId,TranDate,TranTime,StanNum,ReferenceNumber,ProcessType,ResponceCode,InstallmentCnt,IssuerId,MerchanId,CardNum,CardType,AcquirerId,Amonth,BatchNum,AuthCode,OdemeTuru,fat_Id,subeAdi ) Values ( " + CihazBilgiler.Id.ToString() + ",'" + SqlMetin(item.TerminalId) + "','" + SqlMetin(item.TranDate) + "','" + SqlMetin(item.TranTime) + "','" + SqlMetin(item.StanNum) + "','" + SqlMetin(item.ReferenceNumber) + "','" + SqlMetin(item.ProcessType) + "','" + SqlMetin(item.ResponceCode) + "','" + SqlMetin(item.InstallmentCnt) + "','" + SqlMetin(item.IssuerId) + "','" + SqlMetin(item.MerchanId) + "','" + SqlMetin(item.CardNum) + "','" + SqlMetin(item.CardType) + "','" + SqlMetin(item.AcquirerId) + "','" + SqlMetin(item.Amonth) + "','" + SqlMetin(item.BatchNum) + "','" + SqlMetin(item.AuthCode) + "','Kredi Kartı'," + faturaid.ToString() + ",'" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "')"));
                        // zNumber and receiptNumber are cleared after each card row, so any
                        // 'Nakit' or 'Açık Hesap' row written later in the same call stores them
                        // empty.
                        VeriServisleri.zNumber = "";
                        VeriServisleri.receiptNumber = "";

                    }

                }
                // Mode "02" reads the totals from the grid of the open VerifoneCokcuOdemeSayfafrm
                // form. If that form is not open, frm is null and the call ends in the catch.
                if (satisMod == "02")
                {
                    DataGridView dgv = new DataGridView();

                    VerifoneCokcuOdemeSayfafrm frm = (VerifoneCokcuOdemeSayfafrm)Application.OpenForms["VerifoneCokcuOdemeSayfafrm"];
                    foreach (DataGridViewRow item in frm.grdOdemeIslemleri.Rows)
                    {
                        // Rows are summed by their OdemeTip cell: 'Nakit' amounts go into nakit
                        // and 'Açık Hesap' amounts into acikhesap, and other types are ignored. An
                        // empty OdemeTip cell throws.
                        if (item.Cells["OdemeTip"].Value.Equals("Nakit"))
                        {
                            nakit += Convert.ToDecimal(item.Cells["Tutar"].Value);
                        }
                        else if (item.Cells["OdemeTip"].Value.Equals("Açık Hesap"))
                        {
                            acikhesap += Convert.ToDecimal(item.Cells["Tutar"].Value);
                        }
                    }
                    // At most one row per type is added, and only for a positive total. Under a
                    // comma-decimal culture the decimal is written with its comma removed and
                    // left-padded to 12 characters, so 125,50 becomes "000000012550". Only the
                    // 'Nakit' row also stores in AcquirerId the VarsayilanKasa_id setting,
                    // converted by EnumCeviri.TryToInt.
                    if (nakit > 0)
                    {
                        lstIds.Add(v.SonKayitGetir("insert into PosIslemDetay (PosMakineBilgiler_Id,Amonth,OdemeTuru,fat_Id,subeAdi, zNumber, receiptNumber,AcquirerId) Values ( " + CihazBilgiler.Id.ToString() + ",'" + nakit.ToString().Replace(",", "").PadLeft(12, '0') + "','Nakit'," + faturaid.ToString() + ", '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "', '" + SqlMetin(VeriServisleri.zNumber) + "', '" + SqlMetin(VeriServisleri.receiptNumber) + "','" + EnumCeviri.TryToInt(VeriServisleri.drPublicHizliAyar["VarsayilanKasa_id"].ToString()).ToString() + "')"));
                    }
                    if (acikhesap > 0)
                    {
                        lstIds.Add(v.SonKayitGetir("insert into PosIslemDetay (PosMakineBilgiler_Id,Amonth,OdemeTuru,fat_Id,subeAdi, zNumber, receiptNumber) Values ( " + CihazBilgiler.Id.ToString() + ",'" + acikhesap.ToString().Replace(",", "").PadLeft(12, '0') + "','Açık Hesap'," + faturaid.ToString() + ", '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "', '" + SqlMetin(VeriServisleri.zNumber) + "', '" + SqlMetin(VeriServisleri.receiptNumber) + "')"));
                    }
                }
                else if (satisMod == "00")
                {

                    // Mode "00" writes a single 'Nakit' row from the first payment's Amonth, and
                    // mode "03" writes a single 'Açık Hesap' row. An empty list throws on [0] and
                    // ends in the catch. Other modes add no such row.
                    if (Convert.ToDecimal(odemelerim[0].Amonth) > 0)
                    {
                        lstIds.Add(v.SonKayitGetir("insert into PosIslemDetay (PosMakineBilgiler_Id,Amonth,OdemeTuru,fat_Id,subeAdi, zNumber, receiptNumber,AcquirerId) Values ( " + CihazBilgiler.Id.ToString() + ",'" + SqlMetin(odemelerim[0].Amonth.ToString().Replace(",", "").PadLeft(12, '0')) + "','Nakit'," + faturaid.ToString() + ", '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "', '" + SqlMetin(VeriServisleri.zNumber) + "', '" + SqlMetin(VeriServisleri.receiptNumber) + "','" + EnumCeviri.TryToInt(VeriServisleri.drPublicHizliAyar["VarsayilanKasa_id"].ToString()).ToString() + "')"));
                    }
                }
                else if (satisMod == "03")
                {
                    if (Convert.ToDecimal(odemelerim[0].Amonth) > 0)
                    {
                        lstIds.Add(v.SonKayitGetir("insert into PosIslemDetay (PosMakineBilgiler_Id,Amonth,OdemeTuru,fat_Id,subeAdi, zNumber, receiptNumber) Values ( " + CihazBilgiler.Id.ToString() + ",'" + SqlMetin(odemelerim[0].Amonth.ToString().Replace(",", "").PadLeft(12, '0')) + "','Açık Hesap'," + faturaid.ToString() + ", '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "', '" + SqlMetin(VeriServisleri.zNumber) + "', '" + SqlMetin(VeriServisleri.receiptNumber) + "')"));
                    }
                }
                // The ids are joined with commas and the trailing comma is removed, so ids 12 and
                // 13 give "12,13", and no inserts give an empty string.
                string PosIslemDetayIds = "";
                for (int i = 0; i < lstIds.Count; i++)
                {
                    PosIslemDetayIds += lstIds[i].ToString() + ",";
                }
                if (PosIslemDetayIds.Length > 0)
                {
                    PosIslemDetayIds = PosIslemDetayIds.Substring(0, PosIslemDetayIds.Length - 1);
                }
                return PosIslemDetayIds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        //ping atma
        public bool PingAt()
        {
            try
            {
                // Ping request with empty members; like the other methods, it only prepares the
                // shared request.
                Parametre.TranParams.ReqTag = Tags.PING;
                Parametre.TranParams.reqMem = new PCPOSOKC.Members();
                Parametre.TranParams.rspMem = new PCPOSOKC.Members();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
