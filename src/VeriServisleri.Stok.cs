using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Members the stock screens call (StokKartlarifrm and its dialogs).
    /// </summary>
    partial class VeriServisleri
    {
        /// <summary>
        /// Turkish letters become their plain Latin forms (ç→c, ğ→g, ı→i, İ→I, ö→o, ş→s, ü→u), for
        /// the scale PLU files, whose devices take only ASCII.
        /// </summary>
        public static string Turkcelestir(string metin)
        {
            if (metin == null) return metin;
            var sb = new StringBuilder(metin);
            string tr = "çÇğĞıİöÖşŞüÜ", en = "cCgGiIoOsSuU";
            for (int i = 0; i < tr.Length; i++)
                sb.Replace(tr[i], en[i]);
            return sb.ToString();
        }

        /// <summary>
        /// After a stock card's picture changes, an open quick-sale screen reloads its product
        /// buttons so they show the new picture.
        /// </summary>
        public static void StokGuncelleHizliSatisButonGuncelle(int stokId)
        {
            Form hizliSatis = Application.OpenForms["HizliSatisYapfrm"];
            if (hizliSatis != null)
                hizliSatis.GetType().GetMethod("ButonlariAyarla", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(hizliSatis, null);
        }

        /// <summary>Writes the error to the program's error log.</summary>
        public static void hataKaydet(Exception hata)
        {
            EnumCeviri.HataCek(hata, logNesnesi);
        }

        /// <summary>
        /// Free edition: the form's title says so.
        /// </summary>
        public static void LoadFormU(Form form)
        {
            if (!form.Text.EndsWith(" (Ücretsiz Sürüm)"))
                form.Text += " (Ücretsiz Sürüm)";
        }
    }
}
