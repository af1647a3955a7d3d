/*
 * Sends notification requests to a remote REST service and records each reply in the utslog table.
 * The three public methods each build an anonymous JSON body and pass a fixed relative path and an
 * operation label to BildirimServisiCagir. BildirimServisiCagir posts the body with the static
 * systemToken as a header, deserializes the reply into UTSSonuc, and inserts a log row whose
 * values are escaped by Kacis. Any failure while deserializing or logging yields a UTSSonuc with
 * SNC "basarisiz" and no messages.
 */
using MySql.Data.MySqlClient;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.UTSClass
{
    /// <summary>
    /// One message entry of a service reply; the MET of the first entry is what gets logged as the
    /// result.
    /// </summary>
    public class UTSMesaj
    {
        public string KOD { get; set; }
        public string MET { get; set; }
        public List<object> MPA { get; set; }
        public string TIP { get; set; }
    }
    class UTSServisleri
    {

        private const string URL = "https://utsuygulama.saglik.gov.tr/";
        private const string URLtest = "http://utstest.saglik.gov.tr";
        /// <summary>
        /// Shared by every call: each request sends whatever value this holds at that moment in its
        /// utsToken header.
        /// </summary>
        public static string systemToken;

        public static UTSSonuc BildirimServisiCagir(string bildirimServisAdresi, object servisInput, string islemTur)
        {
            // ServicePointManager is process-wide, so this setting also applies to other outgoing
            // connections made after it.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // The base address comes from the application settings; only the relative path varies
            // per call.
            var client = new RestClient(Properties.Settings.Default.UTSServisAdresi);
            var request = new RestRequest(bildirimServisAdresi, Method.POST);
            request.AddHeader("Content-type", "application/json; charset=utf-8");
            request.AddHeader("utsToken", systemToken);
            request.AddJsonBody(servisInput);

            IRestResponse response = client.Execute(request);

            var deserializer = new RestSharp.Serialization.Json.JsonDeserializer();
            UTSSonuc dondurulecekDeger;
            try
            {
                var output = deserializer.Deserialize<UTSSonuc>(response);
                // If the reply has no MSJ list or the list is empty, MSJ[0] throws, so no log row
                // is written and the caller gets "basarisiz". A failed insert also ends in
                // "basarisiz", even when the service call itself went through.
                VeriServisleri.calistir("insert into utslog (IslemTur, UrunBilgiJson, Sonuc, Tarih, kullaniciAdi, subeAdi) values('" + Kacis(islemTur) + "', '" + Kacis(response.Content) + "', '" + Kacis(output.MSJ[0].MET) + "', '" + VeriServisleri.tarihFormatla(DateTime.Now, "bas", false) + "' , '" + Kacis(VeriServisleri.kullanici_kullanici) + "', '" + Kacis(VeriServisleri.kullanici_subeAdi) + "')", "", false, true);
                dondurulecekDeger = new UTSSonuc() { MSJ = output.MSJ, SNC = "basarili" };
            }
            catch
            {
                dondurulecekDeger = new UTSSonuc() { SNC = "basarisiz" };
            }
            return dondurulecekDeger;
        }

        public static UTSSonuc AlmaBildirimiYap(string urunNumarasi, string lotNumarasi, int adet)
        {
            UTSSonuc bildirimSonuc = UTSServisleri.BildirimServisiCagir("UTS/uh/rest/bildirim/alma/ekle", new { urunNumarasi, lotNumarasi, adet }, "AlmaBildirimi");
            return bildirimSonuc;
        }



        public static UTSSonuc VermeBildirimiYap(string urunNumarasi, string seriNumarasi, string belgeNumarasi, long kurumNumarasi, int adet)
        {
            UTSSonuc bildirimSonuc = BildirimServisiCagir("UTS/uh/rest/bildirim/verme/ekle", new { urunNumarasi, seriNumarasi, belgeNumarasi, kurumNumarasi, adet }, "VermeBildirimi");
            return bildirimSonuc;
        }

        public static UTSSonuc TuketiciVermeBildirimiYap(string urunNumarasi, string seriNumarasi, string islemTarihi)
        {
            UTSSonuc bildirimSonuc = BildirimServisiCagir("UTS/uh/rest/bildirim/tuketiciyeVerme/ekle", new { urunNumarasi, seriNumarasi, islemTarihi }, "TuketiciyeVermeBildirimi");
            return bildirimSonuc;
        }

        /// <summary>
        /// Null passes through unchanged; when concatenated into the SQL text it becomes an empty
        /// string, giving ''.
        /// </summary>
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
