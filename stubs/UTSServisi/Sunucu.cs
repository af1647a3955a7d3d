// Stand-in for the product-tracking (UTS) REST service (UTS/uh/rest/bildirim/{alma,verme,tuketiciyeVerme}/ekle): listens on 127.0.0.1, keeps each notice and answers it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace UTSServisi
{
    public class Bildirim
    {
        public int No;
        public string Tur, Token;
        public Dictionary<string, object> Icerik;
    }

    public class Sunucu
    {
        static readonly string[] Turler = { "alma", "verme", "tuketiciyeVerme" };
        static readonly Dictionary<string, string[]> Zorunlu = new Dictionary<string, string[]>
        {
            { "alma", new[] { "urunNumarasi", "lotNumarasi", "adet" } },
            { "verme", new[] { "urunNumarasi", "seriNumarasi", "belgeNumarasi", "kurumNumarasi", "adet" } },
            { "tuketiciyeVerme", new[] { "urunNumarasi", "seriNumarasi", "islemTarihi" } },
        };

        readonly HttpListener dinleyici = new HttpListener();
        readonly JavaScriptSerializer json = new JavaScriptSerializer();
        public readonly List<Bildirim> Bildirimler = new List<Bildirim>();

        /// <summary>adres: e.g. http://127.0.0.1:8087/</summary>
        public static Sunucu Baslat(string adres)
        {
            var s = new Sunucu();
            s.dinleyici.Prefixes.Add(adres);
            s.dinleyici.Start();
            new Thread(s.Dinle) { IsBackground = true }.Start();
            return s;
        }

        public void Durdur() => dinleyici.Close();

        void Dinle()
        {
            while (dinleyici.IsListening)
            {
                HttpListenerContext c;
                try { c = dinleyici.GetContext(); } catch { return; }
                try { Cevapla(c); } catch (Exception ex) { Yaz(c, 500, Mesaj("UTS-500", ex.Message, "HATA")); }
            }
        }

        void Cevapla(HttpListenerContext c)
        {
            var yol = c.Request.Url.AbsolutePath.Trim('/');
            if (c.Request.HttpMethod == "GET" && yol == "UTS/uh/rest/bildirim/sorgula")
            {
                lock (Bildirimler)
                    Yaz(c, 200, new Dictionary<string, object> { { "SNC", Bildirimler.Select(b => new Dictionary<string, object> { { "BID", b.No }, { "TUR", b.Tur }, { "ICERIK", b.Icerik } }).ToList() } });
                return;
            }
            var tur = Turler.FirstOrDefault(t => yol == "UTS/uh/rest/bildirim/" + t + "/ekle");
            if (c.Request.HttpMethod != "POST" || tur == null)
            {
                Yaz(c, 404, Mesaj("UTS-404", "Bilinmeyen servis: " + yol, "HATA"));
                return;
            }
            var token = c.Request.Headers["utsToken"];
            // Any non-empty utsToken is accepted and only stored, whereas the real UTS service
            // rejects tokens it did not issue.
            if (string.IsNullOrEmpty(token))
            {
                Yaz(c, 401, Mesaj("UTS-401", "utsToken başlığı eksik.", "HATA"));
                return;
            }
            string govde;
            using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) govde = r.ReadToEnd();
            var icerik = json.Deserialize<Dictionary<string, object>>(govde) ?? new Dictionary<string, object>();
            var eksik = Zorunlu[tur].Where(a => !icerik.ContainsKey(a) || string.IsNullOrEmpty(Convert.ToString(icerik[a]))).ToList();
            if (eksik.Count > 0)
            {
                Yaz(c, 400, Mesaj("UTS-400", "Eksik alan: " + string.Join(", ", eksik), "HATA"));
                return;
            }
            Bildirim b;
            lock (Bildirimler)
            {
                b = new Bildirim { No = Bildirimler.Count + 1, Tur = tur, Token = token, Icerik = icerik };
                Bildirimler.Add(b);
            }
            var cevap = Mesaj("UTS-000", b.No + " numaralı " + tur + " bildirimi kaydedildi: ürün " + icerik["urunNumarasi"], "BILGI");
            cevap["SNC"] = b.No.ToString();
            Yaz(c, 200, cevap);
        }

        static Dictionary<string, object> Mesaj(string kod, string metin, string tip) =>
            new Dictionary<string, object> { { "MSJ", new List<object> { new Dictionary<string, object> { { "KOD", kod }, { "MET", metin }, { "TIP", tip }, { "MPA", new List<object>() } } } } };

        void Yaz(HttpListenerContext c, int durum, object cevap)
        {
            var bayt = Encoding.UTF8.GetBytes(json.Serialize(cevap));
            c.Response.StatusCode = durum;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.OutputStream.Write(bayt, 0, bayt.Length);
            c.Response.Close();
        }

        static void Main(string[] args)
        {
            var adres = args.Length > 0 ? args[0] : "http://127.0.0.1:8087/";
            Baslat(adres);
            Console.WriteLine("UTS stand-in listening on " + adres);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
