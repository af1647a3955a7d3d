// Stands in for the Oztek SMS gateway web service (OztekSmsWebService, RPC/encoded SOAP) on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace EntegratorServisi
{
    /// <summary>
    /// Users come from sms-kullanicilar.txt (no;ad;sifre;BASLIK1,BASLIK2). New headers asked for are kept as
    /// waiting; sent messages are appended to sms-gonderilenler.txt.
    /// </summary>
    public class SmsGecidi
    {
        readonly string dizin;
        readonly object kilit = new object();
        HttpListener dinleyici;

        public SmsGecidi(string dizin) { this.dizin = dizin; Directory.CreateDirectory(dizin); }

        string KullaniciDosyasi => Path.Combine(dizin, "sms-kullanicilar.txt");

        public void Baslat(int port)
        {
            dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            dinleyici.Start();
            new Thread(() =>
            {
                while (dinleyici.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = dinleyici.GetContext(); } catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Isle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Durdur() { dinleyici?.Close(); }

        void Isle(HttpListenerContext ctx)
        {
            var istek = XDocument.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            var govde = istek.Root.Element(soap + "Body").Elements().First();
            var p = govde.Elements().ToDictionary(x => x.Name.LocalName, x => x.Value);
            string sonuc;
            lock (kilit)
                sonuc = Islem(govde.Name.LocalName, p);
            var cevap = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><soap:Body><ns1:"
                + govde.Name.LocalName + "Response xmlns:ns1=\"urn:" + govde.Name.LocalName + "\"><return xsi:type=\"xsd:string\">" + System.Security.SecurityElement.Escape(sonuc) + "</return></ns1:" + govde.Name.LocalName + "Response></soap:Body></soap:Envelope>";
            var bayt = Encoding.UTF8.GetBytes(cevap);
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(bayt, 0, bayt.Length);
            ctx.Response.Close();
        }

        string Islem(string ad, Dictionary<string, string> p)
        {
            var satirlar = File.Exists(KullaniciDosyasi) ? File.ReadAllLines(KullaniciDosyasi).ToList() : new List<string>();
            int i = satirlar.FindIndex(x => x.Split(';').Length >= 3 && x.Split(';')[0] == p["kullanicino"] && x.Split(';')[1] == p["kullaniciadi"] && x.Split(';')[2] == p["sifre"]);
            if (i < 0)
                return "HATA:Kullanici bulunamadi";
            var alanlar = satirlar[i].Split(';');
            var basliklar = (alanlar.Length > 3 ? alanlar[3] : "").Split(',').Where(x => x != "").ToList();
            var bekleyenler = (alanlar.Length > 4 ? alanlar[4] : "").Split(',').Where(x => x != "").ToList();
            switch (ad)
            {
                case "OrjinatorSorgula":
                    return string.Concat(basliklar.Select(x => "1:Onaylandi:" + x + "<br>")) + string.Concat(bekleyenler.Select(x => "0:Beklemede:" + x + "<br>"));
                case "OrjinatorGonder":
                    if (!basliklar.Contains(p["orjinator"]) && !bekleyenler.Contains(p["orjinator"]))
                        bekleyenler.Add(p["orjinator"]);
                    satirlar[i] = string.Join(";", alanlar.Take(3)) + ";" + string.Join(",", basliklar) + ";" + string.Join(",", bekleyenler);
                    File.WriteAllLines(KullaniciDosyasi, satirlar);
                    return "OK:Orjinator onaya gonderildi";
                case "TekSmsiBirdenCokNumarayaGonder":
                    if (!basliklar.Contains(p["orjinator"]))
                        return "HATA:Orjinator onayli degil";
                    var dosya = Path.Combine(dizin, "sms-gonderilenler.txt");
                    int no = File.Exists(dosya) ? File.ReadAllLines(dosya).Length + 1 : 1;
                    // No SMS is delivered here. The message is only stored, and its line number in
                    // the file is returned as the ID.
                    File.AppendAllLines(dosya, new[] { no + ";" + p["orjinator"] + ";" + p["numaralar"] + ";" + p["mesaj"] });
                    return "ID:" + no;
            }
            return "HATA:Desteklenmeyen islem";
        }
    }
}
