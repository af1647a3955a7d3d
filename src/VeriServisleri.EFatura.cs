/*
 * Builds the pieces the e-invoice and e-dispatch screens need before calling the EFaturaApiWS
 * service. These are the AutHeader and Authentication objects, the sender company data from the
 * firma table, a Fatura built from a DataSet, and the per-integration KullaniciBilgileri. Most
 * values come from static session fields and are reread from the database on each property access
 * rather than cached. kullaniciBilgileriDondur depends on EFaturaAyariDic, which
 * eFaturaAyarBilgileriAl fills, so the service settings are empty until that has run. The rest
 * renders a draft XML through XSLT into a preview form and sends mail over SMTP, using the
 * EpostaSunucu and EpostaPort settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// E-fatura / e-irsaliye ekranlarının ortak servis üyeleri: servis başlıkları, firma ve fatura nesneleri, posta.
    /// </summary>
    partial class VeriServisleri
    {
        /// <summary>
        /// Row shape for the apibilgileri query in ApiBilgileriList. Its property names are exactly
        /// the selected column names, and entegrasyontur holds an EntegrasyonTur name as text,
        /// which AuthenticationDondur compares with ToString().
        /// </summary>
        public class ApiBilgi
        {
            public string entegrasyontur { get; set; }
            public string kullanici { get; set; }
            public string sifre { get; set; }
            public string apitur { get; set; }
        }

        public class MailAyar
        {
            public bool MailSunucuDegeri { get; set; }
        }

        /// <summary>Seçili entegrasyonun API türü (ekranlar doldurur).</summary>
        public static ApiBilgi ApiBilgileri = new ApiBilgi();

        /// <summary>Kullanıcının şubesine kayıtlı API kullanıcıları (apibilgileri tablosu).</summary>
        public static List<ApiBilgi> ApiBilgileriList
        {
            // The query runs on every read, with no caching, so each access costs a database round
            // trip. ?subeAdi? is filled from the anonymous object, which limits the rows to the
            // logged-in user's branch.
            get { return goster<ApiBilgi>("select entegrasyontur, kullanici, sifre, apitur from apibilgileri where subeAdi = ?subeAdi?", new { subeAdi = kullanici_subeAdi }).ToList(); }
        }

        /// <summary>Posta kutusu değeri false iken ekli dosya SMTP ile gider; true iken ek, EmailGonderimBilgi ile gönderilir.</summary>
        public static MailAyar MailAyari = new MailAyar();

        /// <summary>
        /// Backing field for OztekcellWebServis; it stays null until the property is first read.
        /// </summary>
        static OztekWebServis.OztekSmsWebService oztekcellWebServis;

        public static OztekWebServis.OztekSmsWebService OztekcellWebServis
        {
            // Creates the SMS web service proxy on first access and returns that same instance on
            // every later access.
            get { return oztekcellWebServis ?? (oztekcellWebServis = new OztekWebServis.OztekSmsWebService()); }
        }

        /// <summary>Kullanıcının şubesinin firma bilgileri (gönderici); okunamazsa boş.</summary>
        public static EFaturaApiWS.FirmaBilgileri FirmaBilgileri
        {
            get
            {
                // Rereads the firma table on every access. Any exception, including an empty table
                // where firmaDondur reads Rows[0], yields a default-constructed FirmaBilgileri
                // instead. A null branch name is queried as an empty string.
                try { return firmaDondur(gosterTablo("select * from firma where subeAdi = ?sube?", new { sube = kullanici_subeAdi ?? "" })); }
                catch { return new EFaturaApiWS.FirmaBilgileri(); }
            }
        }

        public static AutHeader AutHeaderDondur()
        {
            // The header carries the logged-in user's program credentials, and the database name
            // is sent as FirmaKodu.
            return new AutHeader { Kullanici = kullanici_kullanici, Sifre = kullanici_sifre, FirmaKodu = Database };
        }

        public static Authentication AuthenticationDondur(EntegrasyonTur entegrasyonTur)
        {
            // Picks the first apibilgileri row whose entegrasyontur text equals the enum name.
            // With no match a blank ApiBilgi is used, so the result has empty credentials rather
            // than the call throwing; each call queries the table again.
            var api = ApiBilgileriList.FirstOrDefault(x => x.entegrasyontur == entegrasyonTur.ToString()) ?? new ApiBilgi();
            return new Authentication { Kullanici = api.kullanici, Sifre = api.sifre, ApiTur = api.apitur };
        }

        public static KullaniciBilgileri kullaniciBilgileriDondur(EntegrasyonTur entegrasyonTur)
        {
            // The enum is converted through its integer value, so the local EntegrasyonTur and the
            // service's EntegrasyonTur must keep the same numeric members. Database connection
            // details always come from the static session fields.
            var bilgi = new KullaniciBilgileri
            {
                vtBilgiler = new VeritabaniKullaniciBilgileri { Server = Server, Port = Port, Database = Database, VKullanici = VKullanici, VSifre = VSifre },
                entegrasyonTur = (EFaturaApiWS.EntegrasyonTur)(int)entegrasyonTur
            };
            EfaturaAyari ayar;
            // If EFaturaAyariDic is null or lacks this integration, only vtBilgiler and
            // entegrasyonTur are set. The credential, URL, XSLT, series and label fields then stay
            // at their defaults.
            if (EFaturaAyariDic != null && EFaturaAyariDic.TryGetValue(entegrasyonTur, out ayar))
            {
                bilgi.kullanici = ayar.kullanici;
                bilgi.sifre = ayar.sifre;
                bilgi.servisUrl = ayar.servisUrl;
                bilgi.xsltEfatura = ayar.xsltEfatura;
                bilgi.xsltEarsiv = ayar.xsltEarsiv;
                bilgi.GelenStokKaydet = ayar.GelenStokKaydet;
                bilgi.EFaturaSeriBaslik = ayar.EFaturaSeriBaslik;
                bilgi.EArsivSeriBaslik = ayar.EArsivSeriBaslik;
                bilgi.SeciliGBEtiketi = ayar.SeciliGBEtiketi;
            }
            return bilgi;
        }

        /// <summary>Satırın aynı adlı sütunlarını nesnenin aynı adlı özelliklerine yazar.</summary>
        static T SatirdanNesne<T>(DataRow satir) where T : new()
        {
            var nesne = new T();
            // Only writable properties that have a column of the same name are touched; all others
            // keep their constructor values.
            foreach (var ozellik in typeof(T).GetProperties().Where(x => x.CanWrite && satir.Table.Columns.Contains(x.Name)))
            {
                var deger = satir[ozellik.Name];
                // DBNull leaves the property at its default instead of failing the conversion.
                if (deger == DBNull.Value)
                    continue;
                // For Nullable<T> properties the underlying type is the conversion target, so an
                // int? property receives an int.
                var tur = Nullable.GetUnderlyingType(ozellik.PropertyType) ?? ozellik.PropertyType;
                try
                {
                    // Properties of other types, such as enums, arrays or classes, are skipped
                    // silently. A failed conversion is swallowed and leaves the default: the text
                    // "abc" in a column mapped to an int property leaves that property at 0.
                    if (tur == typeof(string)) ozellik.SetValue(nesne, deger.ToString());
                    else if (tur == typeof(bool)) ozellik.SetValue(nesne, EnumCeviri.ToBoolean(deger));
                    else if (tur.IsPrimitive || tur == typeof(decimal) || tur == typeof(DateTime)) ozellik.SetValue(nesne, Convert.ChangeType(deger, tur));
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            return nesne;
        }

        /// <summary>FATURA ve FAT_ISL tablolarını taşıyan veri setinden servise gidecek faturayı kurar.</summary>
        public static Fatura faturaDondur(DataSet ds)
        {
            // Only the first FATURA row is used. An empty table throws on Rows[0], and a missing
            // table name makes Tables["FATURA"] null.
            var fatura = SatirdanNesne<Fatura>(ds.Tables["FATURA"].Rows[0]);
            // Every FAT_ISL row becomes one FaturaIslem, kept in row order; an empty table gives
            // an empty array.
            fatura.faturaIslems = ds.Tables["FAT_ISL"].Rows.Cast<DataRow>().Select(SatirdanNesne<FaturaIslem>).ToArray();
            return fatura;
        }

        /// <summary>firma tablosunun ilk satırından gönderici bilgileri.</summary>
        public static EFaturaApiWS.FirmaBilgileri firmaDondur(DataTable firma)
        {
            // Only the first row counts. An empty table or a missing column throws, which the
            // FirmaBilgileri getter turns into an empty result.
            var r = firma.Rows[0];
            return new EFaturaApiWS.FirmaBilgileri
            {
                gondericiUnvan = r["sirket_unvan"].ToString(), gondericiVkn = r["vergi_no"].ToString(), gondericimersisNo = r["mersisNo"].ToString(),
                gondericiticaretSicilNo = r["ticaretSicilNo"].ToString(), gondericiVergiDairesi = r["vergi_dairesi"].ToString(),
                gondericiCaddeSokak = r["caddeSokakBulvar"].ToString(), gondericiKapiNo = r["kapiNo"].ToString(), gondericiBinaNo = r["binaNo"].ToString(),
                gondericiMail = r["email"].ToString(), gondericiTelefon = r["sabit_tel"].ToString(), gondericiIlce = r["ilce"].ToString(),
                gondericiIl = r["sehir"].ToString(), gondericiUlke = r["ulke"].ToString(), gondericiSirketAdres = r["sirket_adres"].ToString(),
                gondericiAdSoyad = r["ad_soyad"].ToString(), gondericiWebSite = r["web_sitesi"].ToString()
            };
        }

        /// <summary>Taslağın XML'ini XSLT ile HTML'e çevirip EFaturaPdfGosterfrm'de gösterir.</summary>
        public static void EFaturaTaslakGoruntule(string xml, string xslt, bool goster, string baslik)
        {
            // The stylesheet is compiled from the string on every call; invalid XSLT throws from
            // Load before any form is created.
            var donusum = new XslCompiledTransform();
            using (var okuyucu = XmlReader.Create(new StringReader(xslt)))
                donusum.Load(okuyucu);
            var html = new StringWriter();
            using (var belge = XmlReader.Create(new StringReader(xml)))
                donusum.Transform(belge, null, html);
            // The form is built from the HTML even when goster is false, but it is shown modally
            // only when goster is true.
            var form = new EFaturaPdfGosterfrm(baslik, html.ToString());
            if (goster)
                form.ShowDialog();
        }

        /// <summary>Izgaraya eklenecek düzenlenebilir onay kutusu sütunu.</summary>
        public static DataGridViewColumn dgvChecboxEkle(string ad, string baslik)
        {
            // Setting FalseValue and TrueValue makes the cell value a bool, so callers can cast it
            // directly.
            return new DataGridViewCheckBoxColumn { Name = ad, HeaderText = baslik, FalseValue = false, TrueValue = true, Width = 40 };
        }

        public static bool mailKontrolu(string mail)
        {
            try { return !string.IsNullOrWhiteSpace(mail) && new MailAddress(mail).Address == mail.Trim(); }
            catch (FormatException) { return false; }
        }

        static SmtpClient SmtpIstemcisi()
        {
            // A fresh client is built per message from the EpostaSunucu and EpostaPort settings;
            // no credentials or SSL are set here.
            return new SmtpClient(Properties.Settings.Default.EpostaSunucu, Properties.Settings.Default.EpostaPort);
        }

        /// <summary>Ekli dosyayı (varsa) firmanın adresinden gönderir.</summary>
        public static bool MailGonder(string alici, string konu, string icerik, string ekYolu)
        {
            try
            {
                var gonderen = FirmaBilgileri.gondericiMail;
                // Uses the company mail when it passes mailKontrolu, otherwise the EpostaGonderen
                // setting. FirmaBilgileri is read twice here, and each read queries the database.
                var mesaj = new MailMessage(new MailAddress(mailKontrolu(gonderen) ? gonderen : Properties.Settings.Default.EpostaGonderen, FirmaBilgileri.gondericiUnvan), new MailAddress(alici))
                { Subject = konu, Body = icerik, IsBodyHtml = true, BodyEncoding = Encoding.UTF8 };
                // The attachment is opened from the path; a missing file raises an
                // IOException-derived error, which the handler below catches.
                if (!string.IsNullOrEmpty(ekYolu))
                    mesaj.Attachments.Add(new Attachment(ekYolu));
                using (var smtp = SmtpIstemcisi())
                    smtp.Send(mesaj);
                return true;
            }
            catch (Exception hata) when (hata is SmtpException || hata is FormatException || hata is IOException)
            {
                // The user sees the error text in a message box, and the caller gets false.
                MessageBox.Show(hata.Message, "Mail Gönderme Hatasi");
                return false;
            }
        }

        /// <summary>E-belgeyi firma bilgileriyle gönderir; sonuç metninde "Hatali" geçerse gönderilememiştir.</summary>
        public static string MailGonder(DaldatiaSmtp.EmailGonderimBilgi bilgi)
        {
            try
            {
                // Same sender rule as the path-based overload: the firm's address when it is
                // valid, else the EpostaGonderen setting, shown with the firm name.
                var mesaj = new MailMessage(new MailAddress(mailKontrolu(bilgi.ElnovanMusFirmaEmail) ? bilgi.ElnovanMusFirmaEmail : Properties.Settings.Default.EpostaGonderen, bilgi.ElnovanMusFirmaAdi), new MailAddress(bilgi.AliciMail))
                {
                    // The subject and HTML body are assembled from EmailGonderimBilgi fields; null
                    // fields concatenate as empty text.
                    Subject = bilgi.RaporAdiBaslik + " " + bilgi.Serino,
                    Body = "Sayın " + bilgi.CariYetkili + ",<br>" + bilgi.Tarih + " tarihli " + bilgi.Serino + " numaralı " + bilgi.GondericiMailTuru + " ektedir. Tutar: " + bilgi.Tutar
                        + "<br>" + bilgi.ElnovanMusFirmaAdi + " " + bilgi.ElnovanMusFirmaAdres + " " + bilgi.ElnovanMusFirmaTelefon,
                    IsBodyHtml = true,
                    BodyEncoding = Encoding.UTF8
                };
                // Ek holds the file as base64. Invalid base64 throws FormatException, which
                // becomes a "Hatali: " result instead of a send.
                if (!string.IsNullOrEmpty(bilgi.Ek))
                    mesaj.Attachments.Add(new Attachment(new MemoryStream(Convert.FromBase64String(bilgi.Ek)), bilgi.EkAd));
                using (var smtp = SmtpIstemcisi())
                    smtp.Send(mesaj);
                return "Gonderildi";
            }
            catch (Exception hata) when (hata is SmtpException || hata is FormatException)
            {
                // Exception types other than SMTP and format errors are not caught here and reach
                // the caller.
                return "Hatali: " + hata.Message;
            }
        }
    }

    namespace DaldatiaSmtp
    {
        /// <summary>
        /// Carries the data for an e-document mail. MailGonder reads only the recipient,
        /// attachment, firm, title, serial, date, amount, contact and mail-type fields.
        /// </summary>
        public class EmailGonderimBilgi
        {
            public string AliciMail { get; set; }
            public string Ek { get; set; }
            public string EkAd { get; set; }
            public string GondericiMailTuru { get; set; }
            public string ElnovanMusFirmaAdi { get; set; }
            public string ElnovanMusFirmaAdres { get; set; }
            public string ElnovanMusFirmaEmail { get; set; }
            public string ElnovanMusFirmaTelefon { get; set; }
            public string ElnovanMusFirmaYetkili { get; set; }
            public string RaporAdi { get; set; }
            public string RaporAdiBaslik { get; set; }
            public string CariYetkili { get; set; }
            public string Faturano { get; set; }
            public string Faturatarih { get; set; }
            public string Faturatipi { get; set; }
            public string OzellestirmeNo { get; set; }
            public string Senaryo { get; set; }
            public string Serino { get; set; }
            public string Tarih { get; set; }
            public string Tutar { get; set; }
        }
    }
}
