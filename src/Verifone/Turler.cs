/*
 * Holds the shared state and data classes for talking to the cash register. CihazBilgiler.Baslat
 * loads the current user's register record for their branch into static fields.
 * Parametre.TranParams keeps one process-wide request tag and one request/response member set, so
 * only one command can be prepared at a time. The other classes carry data: Fatura and FaturaIslem
 * carry the receipt and its lines, Urunler carries the lines sent to the receipt, and OdemeKayit
 * carries the payment data that comes back.
 */
using System;
using System.Collections.Generic;
using PCPOSOKC;

namespace Csharp_Elnovan_Muhasebe.Verifone
{
    /// <summary>Yazarkasaya gönderilecek komutun etiketi, istek ve yanıt alanları (AnaForm'un işçisi gönderir).</summary>
    public class Parametre
    {
        public class TranParams
        {
            /// <summary>
            /// These are static and are created once, so every command reuses the same request and
            /// response objects unless a caller replaces them.
            /// </summary>
            public static Tags ReqTag;
            public static Members reqMem = new Members();
            public static Members rspMem = new Members();
        }
    }

    /// <summary>Kullanıcının şubedeki yazarkasa kaydı (PosMakineBilgileri).</summary>
    public static class CihazBilgiler
    {
        public static int Id;
        /// <summary>
        /// The string fields start empty, so they read "" rather than null if Baslat finds no
        /// record.
        /// </summary>
        public static string IpAdres = "", ComPort = "", KasiyerAd = "", KasiyerSifre = "", KopyaSayisi = "", IrsaliyeTip = "", ServerPort = "";

        /// <summary>
        /// Baslat must run after VeriServisleri.kullanici_id and kullanici_subeAdi are set, because
        /// it filters on both values.
        /// </summary>
        public static void Baslat()
        {
            // Each dynamic row is read through IDictionary so that columns can be looked up by
            // name. The limit 1 keeps at most one record when several match.
            var dr = (IDictionary<string, object>)System.Linq.Enumerable.FirstOrDefault(VeriServisleri.goster<dynamic>(
                "select * from PosMakineBilgileri where kullaniciId = ?kullaniciId? and subeAdi = ?subeAdi? limit 1",
                new { kullaniciId = VeriServisleri.kullanici_id, subeAdi = VeriServisleri.kullanici_subeAdi }));
            // When no record exists, every field keeps its previous value, whether that is the
            // initial empty string or data from an earlier call.
            if (dr == null)
                return;
            Id = Convert.ToInt32(dr["Id"]);
            // Convert.ToString turns a null column into an empty string. Id, however, needs a
            // numeric value for Convert.ToInt32.
            IpAdres = Convert.ToString(dr["IpAdres"]);
            ComPort = Convert.ToString(dr["ComPort"]);
            KasiyerAd = Convert.ToString(dr["KasiyerAd"]);
            KasiyerSifre = Convert.ToString(dr["KasiyerSifre"]);
            KopyaSayisi = Convert.ToString(dr["KopyaSayisi"]);
            IrsaliyeTip = Convert.ToString(dr["IrsaliyeTip"]);
            ServerPort = Convert.ToString(dr["ServerPort"]);
        }
    }

    /// <summary>Yazarkasanın döndürdüğü bir ödeme (PosIslemDetay satırı olur).</summary>
    public class OdemeKayit
    {
        /// <summary>
        /// Every field starts as "" so that a payment with missing fields still has no null values
        /// when it is stored.
        /// </summary>
        public string AcquirerId { get; set; } = "";
        public string Amonth { get; set; } = "";
        public string AuthCode { get; set; } = "";
        public string BatchNum { get; set; } = "";
        public string CardNum { get; set; } = "";
        public string CardType { get; set; } = "";
        public string InstallmentCnt { get; set; } = "";
        public string IssuerId { get; set; } = "";
        public string MerchanId { get; set; } = "";
        public string ProcessType { get; set; } = "";
        public string ReferenceNumber { get; set; } = "";
        public string ResponceCode { get; set; } = "";
        public string StanNum { get; set; } = "";
        public string TerminalId { get; set; } = "";
        public string TranDate { get; set; } = "";
        public string TranTime { get; set; } = "";
    }

    /// <summary>Fişe gönderilen bir satır.</summary>
    public class Urunler
    {
        public int ID { get; set; }
        public string Amount { get; set; }
        public string Barcode { get; set; }
        public string CollId { get; set; }
        public string DepartId { get; set; }
        public string FreeText { get; set; }
        public string ItemName { get; set; }
        public string ProcessType { get; set; }
        public string Quantity { get; set; }
        public string Rate { get; set; }
        public string TaxRate { get; set; }
        public string TranId { get; set; }
        public string UnitCode { get; set; }
        public string UnitPrice { get; set; }
    }

    /// <summary>TMP_FATURA satırı (yazarkasaya gidecek fiş).</summary>
    public class Fatura
    {
        public int Id { get; set; }
        public string Makine_Id { get; set; }
        public string Makine_Ip { get; set; }
        public string EVRAK_NO { get; set; }
        public string VN { get; set; }
        /// <summary>
        /// This list is not created here, so it is null until a caller assigns it.
        /// </summary>
        public List<FaturaIslem> FaturaIslem { get; set; }
    }

    /// <summary>TMP_FAT_ISL satırı.</summary>
    public class FaturaIslem
    {
        public int Id { get; set; }
        public string MIKTAR { get; set; }
        public string gtopfiyat { get; set; }
        public string TOPFIYAT { get; set; }
        public string kdv_oran { get; set; }
        public string BARKOD { get; set; }
        public string URUN_KODU { get; set; }
        public string AD { get; set; }
    }
}

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Yazarkasa satışının modları (AnaForm.UsbBaglanti ilk değerleri verir).</summary>
    public static class SatisBilgiler
    {
        /// <summary>
        /// These are static fields with no defaults, so they stay null until some code assigns
        /// them.
        /// </summary>
        public static string SatisMod, TaksitSayisi, DokumanTip, KasiyerMod, IrsaliyeTip, KurIndex, IslemTip;
    }
}
