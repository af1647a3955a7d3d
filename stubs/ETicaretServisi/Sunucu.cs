// Stand-in for the store back ends the e-commerce module calls (the ElnovanEticaret proxy under /eticaret/, Entegra under /entegra/, StockMount under /stockmount/api/): one HTTP server on 127.0.0.1 that keeps the store's account, stores, product sources, products and orders in a JSON file and answers from them.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ETicaretServisi
{
    public class Sunucu
    {
        /// <summary>Products are kept in Entegra's shape; StockMount's names for the same fields.</summary>
        static readonly string[,] StockMountAlanlari = { { "Code", "productCode" }, { "Name", "name" }, { "Barcode", "barcode" }, { "Brand", "brand" }, { "Category", "group" }, { "Description", "description" }, { "Price", "price1WithVAT" }, { "Quantity", "quantity" }, { "TaxRate", "kdv_id" } };

        readonly HttpListener dinleyici = new HttpListener();
        readonly string dosya;
        readonly JObject veri;
        readonly HashSet<string> anahtarlar = new HashSet<string>();
        readonly object kilit = new object();
        public int SayfaBoyutu = 20;

        /// <summary>adres: e.g. http://127.0.0.1:8090/ ; dosya: the JSON file the store is kept in.</summary>
        public Sunucu(string adres, string dosya)
        {
            this.dosya = dosya;
            veri = JObject.Parse(File.ReadAllText(dosya));
            foreach (var ad in new[] { "stores", "sources", "products", "orders" })
                if (veri[ad] == null)
                    veri[ad] = new JArray();
            dinleyici.Prefixes.Add(adres);
        }

        public JObject Veri { get { lock (kilit) return (JObject)veri.DeepClone(); } }

        public void Baslat()
        {
            dinleyici.Start();
            new Thread(() =>
            {
                while (dinleyici.IsListening)
                {
                    HttpListenerContext istek;
                    try { istek = dinleyici.GetContext(); }
                    catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Cevapla(istek));
                }
            }) { IsBackground = true }.Start();
        }

        public void Durdur()
        {
            dinleyici.Stop();
        }

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8090";
            string dosya = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "eticaret-magaza.json");
            if (!File.Exists(dosya))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "magaza.json"), dosya);
            new Sunucu("http://127.0.0.1:" + port + "/", dosya).Baslat();
            Console.WriteLine("E-ticaret stand-in: http://127.0.0.1:" + port + "/ (eticaret/, entegra/, stockmount/api/), data " + dosya);
            Thread.Sleep(Timeout.Infinite);
        }

        void Cevapla(HttpListenerContext c)
        {
            int durum = 200;
            object cevap;
            try
            {
                string govde = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                JObject istek = govde.Trim().StartsWith("{") ? JObject.Parse(govde) : new JObject();
                string yol = c.Request.Url.AbsolutePath.Trim('/');
                lock (kilit)
                {
                    if (yol.StartsWith("eticaret/"))
                        cevap = Elnovan(yol.Substring(9), istek, c.Request.Headers["Authorization"], ref durum);
                    else if (yol.StartsWith("entegra/"))
                        cevap = Entegra(yol.Substring(8), c.Request.HttpMethod, istek, c.Request.Headers["Authorization"], ref durum);
                    else if (yol.StartsWith("stockmount/api/"))
                        cevap = StockMount(yol.Substring(15), istek);
                    else
                    {
                        durum = 404;
                        cevap = new { message = "Bilinmeyen adres: " + yol };
                    }
                    File.WriteAllText(dosya, veri.ToString());
                }
            }
            catch (Exception ex)
            {
                durum = 500;
                cevap = new { message = ex.Message };
            }
            byte[] cikti = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(cevap));
            c.Response.StatusCode = durum;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.OutputStream.Write(cikti, 0, cikti.Length);
            c.Response.Close();
        }

        JArray Urunler { get { return (JArray)veri["products"]; } }

        string Anahtar(string eposta, string sifre)
        {
            if (eposta != (string)veri["kullanici"] || sifre != (string)veri["sifre"])
                return null;
            string anahtar = Guid.NewGuid().ToString("N");
            anahtarlar.Add(anahtar);
            return anahtar;
        }

        static List<JToken> Sayfa(JArray liste, int sayfa, int boyut)
        {
            return liste.Skip((Math.Max(sayfa, 1) - 1) * boyut).Take(boyut).ToList();
        }

        JObject UrunBul(string id, string kod)
        {
            return Urunler.OfType<JObject>().FirstOrDefault(u => (!string.IsNullOrEmpty(id) && id != "0" && (string)u["id"] == id) || (string.IsNullOrEmpty(id) || id == "0") && !string.IsNullOrEmpty(kod) && (string)u["productCode"] == kod);
        }

        /// <summary>Adds a product in Entegra's shape with the next id and today's dates.</summary>
        JObject UrunEkle(JObject urun)
        {
            int id = (int?)veri["sonId"] ?? 0;
            veri["sonId"] = ++id;
            urun["id"] = id.ToString();
            urun["date_add"] = urun["date_change"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Urunler.Add(urun);
            return urun;
        }

        /// <summary>Copies every given non-null field onto the product, as text.</summary>
        static void Guncelle(JObject urun, JObject alanlar)
        {
            foreach (var alan in alanlar.Properties().Where(p => p.Name != "id" && p.Value.Type != JTokenType.Null))
                urun[alan.Name] = alan.Value.ToString();
            urun["date_change"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        object Elnovan(string yol, JObject istek, string yetki, ref int durum)
        {
            if (yol == "api/token/SetToken")
            {
                string anahtar = Anahtar((string)istek["Email"], (string)istek["Password"]);
                if (anahtar == null)
                    return new { success = false, message = "Kullanıcı adı veya şifre hatalı", code = "401" };
                return new { success = true, message = "", code = "200", data = new { refresh = anahtar, access = anahtar } };
            }
            if (yetki == null || !anahtarlar.Contains(yetki))
            {
                durum = 401;
                return new { success = false, message = "Unauthorized" };
            }
            string islem = yol.Substring(yol.LastIndexOf('/') + 1);
            int sayfa = (int?)istek["Page"] ?? 1;
            JObject urun = UrunBul((string)istek["id"], (string)istek["productCode"]);
            switch (islem)
            {
                case "GetProducts":
                    return new { success = true, message = "", data = Sayfa(Urunler, sayfa, SayfaBoyutu) };
                case "GetOrder":
                    return new { success = true, message = "", data = Sayfa((JArray)veri["orders"], sayfa, SayfaBoyutu) };
                case "AddProduct":
                    istek.Remove("id");
                    return new { success = true, message = "", data = (int)UrunEkle(JObject.FromObject(istek.Properties().ToDictionary(p => p.Name, p => p.Value.Type == JTokenType.Null ? null : p.Value.ToString())))["id"] };
                case "UpdateProduct":
                case "UpdateProductQuantity":
                    if (urun == null)
                        return new { success = false, message = "Ürün bulunamadı" };
                    Guncelle(urun, islem == "UpdateProduct" ? istek : new JObject { ["quantity"] = istek["quantity"] });
                    return new { success = true, message = "" };
                case "DeleteProduct":
                    if (urun == null)
                        return new { success = false, message = "Ürün bulunamadı" };
                    urun.Remove();
                    return new { success = true, message = "" };
                case "UpdateOrder":
                    var siparis = veri["orders"].OfType<JObject>().FirstOrDefault(s => (string)s["OrderId"] == (string)istek["OrderId"]);
                    if (siparis == null)
                        return new { success = false, message = "Sipariş bulunamadı" };
                    siparis.Replace(istek);
                    return new { success = true, message = "" };
            }
            durum = 404;
            return new { success = false, message = "Bilinmeyen işlem: " + islem };
        }

        object Entegra(string yol, string metot, JObject istek, string yetki, ref int durum)
        {
            if (yol == "api/user/token/obtain")
            {
                string anahtar = Anahtar((string)istek["email"], (string)istek["password"]);
                durum = anahtar == null ? 401 : 201;
                return new { refresh = anahtar, access = anahtar };
            }
            if (yetki == null || !yetki.StartsWith("JWT ") || !anahtarlar.Contains(yetki.Substring(4)))
            {
                durum = 401;
                return new { detail = "Unauthorized" };
            }
            if (yol.StartsWith("product/page="))
                return new { porductList = Sayfa(Urunler, int.Parse(yol.Substring(13)), SayfaBoyutu) };
            if (yol == "product" && metot == "POST")
            {
                var eklenen = new List<JObject>();
                foreach (JObject u in istek["list"])
                    eklenen.Add(UrunEkle(new JObject
                    {
                        ["productCode"] = (string)u["productCode"], ["name"] = (string)u["productName"], ["barcode"] = (string)u["barcode"],
                        ["brand"] = (string)u["brand"], ["description"] = (string)u["description"], ["price1WithVAT"] = (string)u["price1"],
                        ["quantity"] = (string)u["quantity"], ["kdv_id"] = (string)u["kdv_id"], ["currencyType"] = (string)u["currencyType"],
                        ["status"] = (string)u["status"], ["group"] = (string)u["group"]
                    }));
                return new { porductList = eklenen };
            }
            if (yol == "product" && metot == "PATCH")
            {
                var degisen = new List<JObject>();
                foreach (JObject u in istek["list"])
                {
                    JObject urun = UrunBul((string)u["id"], (string)u["productCode"]);
                    if (urun == null)
                    {
                        durum = 404;
                        return new { detail = "Ürün bulunamadı: " + ((string)u["productCode"] ?? (string)u["id"]) };
                    }
                    Guncelle(urun, u);
                    degisen.Add(urun);
                }
                return new { porductList = degisen };
            }
            durum = 404;
            return new { detail = "Bilinmeyen adres: " + yol };
        }

        /// <summary>A stored product in StockMount's shape.</summary>
        static JObject StockMountUrun(JObject u)
        {
            var p = new JObject { ["ProductId"] = (int)u["id"], ["CreationTime"] = (string)u["date_add"] };
            for (int i = 0; i < StockMountAlanlari.GetLength(0); i++)
                if (!string.IsNullOrEmpty((string)u[StockMountAlanlari[i, 1]]))
                    p[StockMountAlanlari[i, 0]] = u[StockMountAlanlari[i, 1]];
            return p;
        }

        static JObject EntegraAlanlari(JObject p)
        {
            var u = new JObject();
            for (int i = 0; i < StockMountAlanlari.GetLength(0); i++)
                if (p[StockMountAlanlari[i, 0]] != null && p[StockMountAlanlari[i, 0]].Type != JTokenType.Null)
                    u[StockMountAlanlari[i, 1]] = p[StockMountAlanlari[i, 0]].ToString();
            return u;
        }

        object StockMount(string yol, JObject istek)
        {
            if (yol == "user/dologin")
            {
                string anahtar = Anahtar((string)istek["UserName"], (string)istek["Password"]);
                return anahtar == null ? new { Result = false, Response = (object)null, ErrorMessage = "Kullanıcı adı veya şifre hatalı" } : new { Result = true, Response = (object)new { ApiCode = anahtar }, ErrorMessage = (string)null };
            }
            if (!anahtarlar.Contains((string)istek["ApiCode"] ?? ""))
                return new { Result = false, ErrorMessage = "ApiCode geçersiz" };
            JObject urun = UrunBul((string)istek["ProductId"], null);
            switch (yol)
            {
                case "Integration/GetStore":
                    return new { Result = true, Response = veri["stores"] };
                case "Product/GetProductSources":
                    return new { Result = true, Response = veri["sources"] };
                case "Product/GetProducts":
                    return new { Result = true, Response = new { Products = Urunler.OfType<JObject>().Select(StockMountUrun), TotalProductCount = Urunler.Count, FilteredProductCount = Urunler.Count } };
                case "Product/AddProduct":
                    return new { Result = true, Response = (int)UrunEkle(EntegraAlanlari(istek))["id"] };
                case "Product/UpdateProduct":
                case "Product/UpdateProductQuantity":
                case "Product/DeleteProduct":
                    if (urun == null)
                        return new { Result = false, ErrorMessage = "Ürün bulunamadı" };
                    if (yol == "Product/DeleteProduct")
                    {
                        urun.Remove();
                        return new { Result = true };
                    }
                    Guncelle(urun, yol == "Product/UpdateProduct" ? EntegraAlanlari(istek) : new JObject { ["quantity"] = istek["Quantity"] });
                    return new { Result = true, Response = yol == "Product/UpdateProduct" ? (object)(int)urun["id"] : StockMountUrun(urun) };
            }
            return new { Result = false, ErrorMessage = "Bilinmeyen işlem: " + yol };
        }
    }
}
