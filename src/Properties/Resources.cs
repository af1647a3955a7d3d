/*
 * Static resources, given as read-only properties: blank images for the program's icons and a
 * fixed HTML e-mail body with #name# tokens.
 */
using System.Drawing;

namespace Csharp_Elnovan_Muhasebe.Properties
{
    /// <summary>
    /// Programın kullandığı kaynaklar. Görseller boş yer tutuculardır (özgün görseller depoda yok).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every call creates a new 16x16 Bitmap, so each image property returns a separate
        /// instance on every access and never a shared one.
        /// </summary>
        static Bitmap Bos()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap Satis { get { return Bos(); } }
        internal static Bitmap SatisHizli { get { return Bos(); } }
        internal static Bitmap Taksit { get { return Bos(); } }
        internal static Bitmap TeklifBolumu { get { return Bos(); } }
        internal static Bitmap TicimaxLogo { get { return Bos(); } }
        internal static Bitmap birmobilLogo1 { get { return Bos(); } }
        internal static Bitmap ceksenet { get { return Bos(); } }
        internal static Bitmap creditcard { get { return Bos(); } }
        internal static Bitmap e_fatura { get { return Bos(); } }
        internal static Bitmap faturalarlistesi { get { return Bos(); } }
        internal static Bitmap gelirgider { get { return Bos(); } }
        internal static Bitmap ideasoftLogo { get { return Bos(); } }
        internal static Bitmap kasalar { get { return Bos(); } }
        internal static Bitmap kolayEticLogo1 { get { return Bos(); } }
        internal static Bitmap musteriler { get { return Bos(); } }
        internal static Bitmap tikyesil100px { get { return Bos(); } }
        internal static Bitmap urunler { get { return Bos(); } }

        /// <summary>E-posta gövdesi şablonu (HTML).</summary>
        internal static string MailBody
        {
            // Tokens such as #firmaAdi#, #evrakNo# and #tutar# are delimited by '#' on both sides,
            // and the same literal is returned on every get.
            get { return "<html><body><p>Sayın #firmaAdi#,</p><p>#faturaTarihi# tarihli #evrakNo# numaralı #eFaturaSenaryo# / #eFaturaTipi# (#eFaturaSenaryoTipi#) belgeniz ektedir. Tutar: #tutar#</p></body></html>"; }
        }
    }
}
