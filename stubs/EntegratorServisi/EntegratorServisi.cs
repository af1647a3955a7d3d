// Stands in for the e-invoice / e-despatch integrator web service (ElnovanEfaturaApi, ElnovanEirsaliyeApi) on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EntegratorServisi
{
    /// <summary>A document the stand-in holds: sent by the program (Giden) or waiting for it (Gelen).</summary>
    public class Belge
    {
        public string Tur, Yon, Ettn, No, Senaryo, Tip, Durum, AliciVkn, AliciUnvan, GondericiVkn, GondericiUnvan, Birim;
        public bool Taslak, YeniMi = true;
        public DateTime Tarih;
        public decimal Tutar;
        public string Icerik;
        public List<string> Log = new List<string>();
        public List<Satir> Satirlar = new List<Satir>();
    }

    public class Satir
    {
        public string Ad, Birim;
        public decimal Miktar, KabulEdilen;
    }

    public class Entegrator
    {
        static readonly XNamespace T = "http://tempuri.org/";
        readonly string dizin;
        readonly object kilit = new object();
        List<Belge> belgeler;
        HttpListener dinleyici;

        public Entegrator(string dizin)
        {
            this.dizin = dizin;
            Directory.CreateDirectory(dizin);
            belgeler = File.Exists(BelgeDosyasi) ? (List<Belge>)new XmlSerializer(typeof(List<Belge>)).Deserialize(new StringReader(File.ReadAllText(BelgeDosyasi))) : new List<Belge>();
        }

        string BelgeDosyasi => Path.Combine(dizin, "belgeler.xml");

        public List<Belge> Belgeler { get { lock (kilit) return belgeler.ToList(); } }

        void Kaydet()
        {
            var sw = new StringWriter();
            new XmlSerializer(typeof(List<Belge>)).Serialize(sw, belgeler);
            File.WriteAllText(BelgeDosyasi, sw.ToString());
        }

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
            string cevap;
            try
            {
                var istek = XDocument.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
                var govde = istek.Root.Element(soap + "Body").Elements().First();
                var basliklar = istek.Root.Element(soap + "Header");
                string icerik;
                lock (kilit)
                {
                    icerik = Islem(govde.Name.LocalName, govde, basliklar);
                    Kaydet();
                }
                cevap = Zarf("<" + govde.Name.LocalName + "Response xmlns=\"http://tempuri.org/\"><" + govde.Name.LocalName + "Result>" + icerik + "</" + govde.Name.LocalName + "Result></" + govde.Name.LocalName + "Response>");
            }
            catch (Exception hata)
            {
                ctx.Response.StatusCode = 500;
                cevap = Zarf("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Kac(hata.Message) + "</faultstring></soap:Fault>");
            }
            var bayt = Encoding.UTF8.GetBytes(cevap);
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bayt.Length;
            ctx.Response.OutputStream.Write(bayt, 0, bayt.Length);
            ctx.Response.Close();
        }

        static string Zarf(string govde)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + govde + "</soap:Body></soap:Envelope>";
        }

        static string Kac(string s) { return System.Security.SecurityElement.Escape(s ?? ""); }

        static string E(string ad, object deger) { return deger == null ? "" : "<" + ad + ">" + Kac(Convert.ToString(deger, CultureInfo.InvariantCulture)) + "</" + ad + ">"; }

        static string Sonuc(bool basarili, string mesaj, string ekler = "") { return E("basariliMi", basarili ? "true" : "false") + E("mesaj", mesaj) + ekler + E("fisNo", 0); }

        static string Veri(string xsdTur, string deger) { return "<veri xsi:type=\"xsd:" + xsdTur + "\">" + deger + "</veri>"; }

        static string P(XElement govde, string ad) { return (string)govde.Element(T + ad) ?? ""; }

        IEnumerable<string[]> Mukellefler()
        {
            var dosya = Path.Combine(dizin, "mukellefler.txt");
            return File.Exists(dosya) ? File.ReadAllLines(dosya).Where(x => x.Contains(";")).Select(x => x.Split(';')) : new string[0][];
        }

        /// <summary>Gelen irsaliye dosyasındaki satırları (Ettn;No;Vkn;Unvan;yyyy-MM-dd;Profil;Ad|Miktar|Birim...) deposuna katar.</summary>
        void GelenleriOku()
        {
            var dosya = Path.Combine(dizin, "gelen-irsaliyeler.txt");
            if (!File.Exists(dosya))
                return;
            foreach (var p in File.ReadAllLines(dosya).Where(x => x.Contains(";")).Select(x => x.Split(';')))
            {
                if (belgeler.Any(x => x.Ettn == p[0]))
                    continue;
                var belge = new Belge { Tur = "EIrsaliye", Yon = "Gelen", Ettn = p[0], No = p[1], GondericiVkn = p[2], GondericiUnvan = p[3], Tarih = DateTime.Parse(p[4], CultureInfo.InvariantCulture), Senaryo = p[5], Tip = "SEVK", Durum = "WaitingForAprovement" };
                belge.Satirlar = p.Skip(6).Select(x => x.Split('|')).Select(x => new Satir { Ad = x[0], Miktar = decimal.Parse(x[1], CultureInfo.InvariantCulture), Birim = x[2] }).ToList();
                belge.Log.Add(DateTime.Now + " Gelen irsaliye alındı.");
                belgeler.Add(belge);
            }
        }

        Belge Bul(string id) { return belgeler.LastOrDefault(x => x.Ettn == id || x.No == id); }

        string Islem(string ad, XElement g, XElement basliklar)
        {
            switch (ad)
            {
                case "eFaturaEtiketSorgula":
                    {
                        var m = Mukellefler().FirstOrDefault(x => x[0] == P(g, "vergiNo"));
                        if (m == null)
                            return Sonuc(false, P(g, "vergiNo") + " kayıtlı e-fatura kullanıcısı değil.");
                        var etiketler = (m.Length > 2 ? m[2] : "").Split(',').Where(x => x != "");
                        return Sonuc(true, "", "<veri xsi:type=\"ArrayOfString\">" + string.Concat(etiketler.Select(x => E("string", x))) + "</veri>");
                    }
                case "eFaturaMukellefKontrolEt":
                    {
                        bool var = Mukellefler().Any(x => x[0] == P(g, "vergiNo"));
                        return Sonuc(true, "", Veri("boolean", var ? "true" : "false"));
                    }
                case "gidenEfaturaGonder":
                case "gidenEirsaliyeGonder":
                case "gidenEirsaliyeYenidenGonder":
                case "gidenEfaturaYenidenGonder":
                    {
                        var f = g.Element(T + "fatura");
                        var irsaliye = ad.Contains("Eirsaliye");
                        var seri = (string)basliklar?.Descendants(T + "EFaturaSeriBaslik").FirstOrDefault();
                        if (string.IsNullOrEmpty(seri)) seri = irsaliye ? "IRS" : "EFT";
                        var taslak = P(g, "taslakMi") == "true";
                        var sira = belgeler.Count(x => x.Yon == "Giden" && x.No != null && x.No.StartsWith(seri + DateTime.Now.Year)) + 1;
                        var belge = new Belge
                        {
                            Tur = irsaliye ? "EIrsaliye" : "EFatura", Yon = "Giden", Ettn = Guid.NewGuid().ToString().ToUpper(), No = seri + DateTime.Now.Year + sira.ToString("000000000"),
                            Senaryo = (string)f.Element(T + "eFaturaSenaryoTipi") ?? "", Tip = (string)f.Element(T + "eFaturaTipi") ?? "", AliciVkn = (string)f.Element(T + "VN") ?? "",
                            AliciUnvan = (string)f.Element(T + "UNVAN") ?? "", GondericiVkn = (string)g.Element(T + "firma")?.Element(T + "gondericiVkn") ?? "",
                            GondericiUnvan = (string)g.Element(T + "firma")?.Element(T + "gondericiUnvan") ?? "", Tarih = DateTime.Now, Taslak = taslak,
                            Tutar = decimal.TryParse((string)f.Element(T + "GTOPLAM"), NumberStyles.Any, CultureInfo.InvariantCulture, out var t) ? t : 0,
                            Durum = taslak ? "Draft" : "Queued", Icerik = f.ToString()
                        };
                        belge.Satirlar = f.Element(T + "faturaIslems")?.Elements().Select(x => new Satir { Ad = (string)x.Element(T + "AD"), Birim = (string)x.Element(T + "birim"), Miktar = decimal.TryParse((string)x.Element(T + "MIKTAR"), NumberStyles.Any, CultureInfo.InvariantCulture, out var mk) ? mk : 0 }).ToList() ?? new List<Satir>();
                        belge.Log.Add(DateTime.Now + (taslak ? " Taslak olarak alındı." : " Gönderim kuyruğuna alındı."));
                        belgeler.Add(belge);
                        return Sonuc(true, belge.No + " numarası ile alındı.", E("efaturaNo", belge.Ettn) + E("efaturaId", belge.No) + E("efaturaSenaryo", belge.Senaryo));
                    }
                case "gidenEirsaliyeTekrarGonder":
                case "gidenEfaturaTekrarGonder":
                    {
                        var id = P(g, "irsaliyeId") + P(g, "faturaId");
                        var belge = Bul(id);
                        if (belge == null)
                            return Sonuc(false, "Belge bulunamadı: " + id);
                        belge.Ettn = Guid.NewGuid().ToString().ToUpper();
                        belge.Durum = "Queued";
                        belge.Log.Add(DateTime.Now + " Yeniden gönderim kuyruğuna alındı (" + belge.Ettn + ").");
                        return Sonuc(true, "Belge yeniden kuyruğa alındı.", E("efaturaNo", belge.Ettn) + E("efaturaId", belge.No));
                    }
                case "iptalEtGidenEfatura":
                    {
                        var belge = Bul(P(g, "faturaId"));
                        if (belge == null)
                            return Sonuc(false, "Belge bulunamadı: " + P(g, "faturaId"));
                        if (belge.Durum != "Draft" && belge.Durum != "Error")
                            return Sonuc(false, "Yalnız taslak veya hatalı belge iptal edilebilir.");
                        belge.Durum = "Canceled";
                        belge.Log.Add(DateTime.Now + " İptal edildi.");
                        return Sonuc(true, "İptal edildi.");
                    }
                case "eFaturaYazdir":
                case "eIrsaliyeYazdir":
                    {
                        var id = P(g, ad == "eFaturaYazdir" ? "faturaId" : "irsaliyeId");
                        var belge = Bul(id);
                        if (belge == null)
                            return Sonuc(false, "Belge bulunamadı: " + id);
                        var tur = P(g, "dosyaTuru");
                        if (tur == "Log")
                            return Sonuc(true, "", Veri("string", Kac(string.Join("\n", belge.Log))));
                        var veri = tur == "Xml" ? Encoding.UTF8.GetBytes(BelgeXml(belge)) : Pdf.Olustur(PdfSatirlari(belge));
                        var b64 = Convert.ToBase64String(veri);
                        var tveri = ad == "eFaturaYazdir" ? "<Tveri><Value>" + E("InvoiceId", belge.Ettn) + E("Data", b64) + "</Value></Tveri>"
                            : "<Tveri><Value><Items><DespatchData>" + E("DespatchId", belge.Ettn) + E("Data", b64) + "</DespatchData></Items></Value></Tveri>";
                        return Sonuc(true, "", Veri("base64Binary", b64) + tveri);
                    }
                case "durumGidenEirsaliyeSorgula":
                    {
                        var sb = new StringBuilder("<Tveri>");
                        foreach (var ettn in g.Descendants(T + "ettn").Select(x => x.Value))
                        {
                            var belge = Bul(ettn);
                            if (belge == null)
                                continue;
                            Ilerlet(belge);
                            sb.Append("<OutboxDespatchListItem>" + ListeOgesi(belge) + "</OutboxDespatchListItem>");
                        }
                        return Sonuc(true, "", sb + "</Tveri>");
                    }
                case "gelenEirsaliyeListele":
                    {
                        GelenleriOku();
                        DateTime bas = DateTime.Parse(P(g, "baslangic"), CultureInfo.InvariantCulture), bit = DateTime.Parse(P(g, "bitis"), CultureInfo.InvariantCulture);
                        var gelenler = belgeler.Where(x => x.Tur == "EIrsaliye" && x.Yon == "Gelen" && x.Tarih >= bas && x.Tarih < bit);
                        return Sonuc(true, "", "<Tveri>" + string.Concat(gelenler.Select(x => "<InboxDespatchListItem>" + ListeOgesi(x) + E("IsNew", x.YeniMi ? "true" : "false") + "</InboxDespatchListItem>")) + "</Tveri>");
                    }
                case "gelenGidenIrsaliyelerDetay":
                    {
                        GelenleriOku();
                        var belge = Bul(P(g, "irsaliyeId"));
                        if (belge == null)
                            return Sonuc(false, "Belge bulunamadı: " + P(g, "irsaliyeId"));
                        return Sonuc(true, "", "<Tveri><DespatchAdviceType>" + Ubl(belge) + "</DespatchAdviceType></Tveri>");
                    }
                case "gelenEirsaliyeKismiOnayla":
                    {
                        var onay = g.Element(T + "onayRed");
                        var belge = Bul((string)onay.Element(T + "eIrsaliyeNo"));
                        if (belge == null || belge.Yon != "Gelen")
                            return Sonuc(false, "Gelen irsaliye bulunamadı.");
                        if (belge.Durum != "WaitingForAprovement")
                            return Sonuc(false, "İrsaliye daha önce yanıtlandı.");
                        var satirlar = onay.Element(T + "Satirlar")?.Elements().ToList() ?? new List<XElement>();
                        for (int i = 0; i < satirlar.Count && i < belge.Satirlar.Count; i++)
                            belge.Satirlar[i].KabulEdilen = P(g, "tamaminiReddet") == "true" ? 0 : decimal.Parse((string)satirlar[i].Element(T + "KabulEdilenMiktar"), CultureInfo.InvariantCulture);
                        belge.Durum = belge.Satirlar.All(x => x.KabulEdilen == x.Miktar) ? "Approved" : belge.Satirlar.All(x => x.KabulEdilen == 0) ? "Declined" : "PartialApproved";
                        belge.Log.Add(DateTime.Now + " İrsaliye yanıtı: " + belge.Durum);
                        return Sonuc(true, "İrsaliye yanıtı gönderildi.");
                    }
                case "gelenIrsaliyeOkunduIsaretle":
                    {
                        var belge = Bul(P(g, "irsaliyeId"));
                        if (belge == null)
                            return Sonuc(false, "Belge bulunamadı.");
                        belge.YeniMi = false;
                        return Sonuc(true, "Okundu olarak işaretlendi.");
                    }
            }
            throw new InvalidOperationException("Bilinmeyen işlem: " + ad);
        }

        /// <summary>Kuyruktaki belge bir sorguda işlenir: alıcı mükellef listesindeyse onaylanır, değilse hataya düşer.</summary>
        void Ilerlet(Belge belge)
        {
            if (belge.Durum != "Queued")
                return;
            bool kayitli = Mukellefler().Any(x => x[0] == belge.AliciVkn);
            belge.Durum = kayitli ? "Approved" : "Error";
            belge.Log.Add(DateTime.Now + (kayitli ? " Alıcı tarafından onaylandı." : " Hata: alıcı " + belge.AliciVkn + " kayıtlı kullanıcı değil."));
        }

        static string ListeOgesi(Belge b)
        {
            return E("DespatchId", b.Ettn) + E("DespatchNumber", b.Yon == "Gelen" ? b.No : b.Ettn) + E("StatusEnum", b.Durum) + E("StatusName", b.Durum) + E("TypeName", b.Tip) + E("ProfileId", b.Senaryo)
                + E("TargetTitle", b.Yon == "Gelen" ? b.GondericiUnvan : b.AliciUnvan) + E("TargetTcknVkn", b.Yon == "Gelen" ? b.GondericiVkn : b.AliciVkn)
                + E("CreateDateUtc", b.Tarih.ToString("s")) + E("ExecutionDate", b.Tarih.ToString("s"));
        }

        static string Ubl(Belge b)
        {
            var s = new StringBuilder();
            s.Append(E("UUID", b.Ettn) + E("ID", b.No) + E("ProfileID", b.Senaryo) + E("DespatchAdviceTypeCode", b.Tip) + E("IssueDate", b.Tarih.ToString("yyyy-MM-dd")) + E("IssueTime", b.Tarih.ToString("HH:mm:ss")));
            s.Append("<OrderReference>" + E("ID", b.No) + E("IssueDate", b.Tarih.ToString("yyyy-MM-dd")) + "</OrderReference>");
            s.Append("<DespatchSupplierParty><Party><PartyIdentification><ID schemeID=\"VKN\">" + Kac(b.GondericiVkn) + "</ID></PartyIdentification><PartyName>" + E("Name", b.GondericiUnvan)
                + "</PartyName><PostalAddress>" + E("StreetName", "") + E("CitySubdivisionName", "") + E("CityName", "") + "</PostalAddress><PartyTaxScheme><TaxScheme>" + E("Name", "")
                + "</TaxScheme></PartyTaxScheme><Contact>" + E("ElectronicMail", "") + "</Contact><Person>" + E("FirstName", "") + "</Person></Party></DespatchSupplierParty>");
            for (int i = 0; i < b.Satirlar.Count; i++)
                s.Append("<DespatchLine>" + E("ID", i + 1) + "<DeliveredQuantity unitCode=\"" + Kac(b.Satirlar[i].Birim) + "\">" + b.Satirlar[i].Miktar.ToString(CultureInfo.InvariantCulture) + "</DeliveredQuantity><Item>" + E("Name", b.Satirlar[i].Ad) + "</Item></DespatchLine>");
            return s.ToString();
        }

        static string BelgeXml(Belge b)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><" + (b.Tur == "EFatura" ? "Invoice" : "DespatchAdvice") + " xmlns=\"http://tempuri.org/\">" + Ubl(b) + E("PayableAmount", b.Tutar) + "</" + (b.Tur == "EFatura" ? "Invoice" : "DespatchAdvice") + ">";
        }

        static IEnumerable<string> PdfSatirlari(Belge b)
        {
            yield return (b.Tur == "EFatura" ? "e-Fatura " : "e-Irsaliye ") + b.No;
            yield return "ETTN: " + b.Ettn;
            yield return "Tarih: " + b.Tarih.ToString("dd.MM.yyyy HH:mm");
            yield return "Gonderici: " + b.GondericiUnvan + " (" + b.GondericiVkn + ")";
            yield return "Alici: " + b.AliciUnvan + " (" + b.AliciVkn + ")";
            yield return "Senaryo: " + b.Senaryo + "  Tip: " + b.Tip + "  Durum: " + b.Durum;
            foreach (var s in b.Satirlar)
                yield return "  " + s.Ad + "  " + s.Miktar.ToString(CultureInfo.InvariantCulture) + " " + s.Birim;
            yield return "Toplam: " + b.Tutar.ToString("N2", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Tek sayfalık, satır satır metin içeren en küçük PDF.</summary>
    public static class Pdf
    {
        public static byte[] Olustur(IEnumerable<string> satirlar)
        {
            var metin = new StringBuilder("BT /F1 11 Tf 50 800 Td 14 TL\n");
            foreach (var s in satirlar)
                metin.Append("(" + new string(s.Select(c => c > 126 ? '?' : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
            metin.Append("ET");
            var nesneler = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + metin.Length + " >>\nstream\n" + metin + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var konumlar = new List<int>();
            for (int i = 0; i < nesneler.Length; i++)
            {
                konumlar.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + nesneler[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (nesneler.Length + 1) + "\n0000000000 65535 f \n");
            foreach (var k in konumlar)
                pdf.Append(k.ToString("0000000000") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (nesneler.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
