/*
 * Keeps the report screen's controls in step with the report name chosen in cmbrapor, and routes
 * each button click to a report operation for that name. When the selection changes, a string
 * switch sets groupBox11 and five buttons on or off. Each button handler then reads cmbrapor.Text
 * again at click time and passes it to onizlemeraporgetir, duzenleraporgetir, mobilaktargetir,
 * orjinalindir or mobilindirrapor. The only state these handlers share is the combo's text and the
 * Enabled flags set here, so the selection handler has to run before the buttons reflect the
 * current choice. Dispose releases the form's component container and then the base form.
 */
using System;
using System.Data.Common;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.IO.Compression;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using KullaniciKontrolKütüphane;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class RaporTasarimfrm : Form
    {

        #region rapor tasarım ayarları

        

        /// <summary>
        /// Each case assigns all six controls, so nothing is left over from the previous selection.
        /// The cases follow three patterns: everything enabled; groupBox11 off with all five
        /// buttons on; or groupBox11 on with only btnOnizleme and btnTasarimDuzenle on (btnOrjindir
        /// is also on for one entry). A name that matches no case, including an empty text, falls
        /// to default and disables everything.
        /// </summary>
        private void cmbrapor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text is already a string, so ToString returns it unchanged. The value is the
            // selected item's display text, and it must match a case label exactly.
            string rapor = cmbrapor.Text.ToString();
            // A C# string switch compares whole strings with ordinal, case-sensitive equality.
            // "Fatura" and "Fatura Dolar" are separate cases, and a stray space or a different
            // letter case sends the name to default.
            switch (rapor)
            {
                // Fatura Dolar allows only preview and design editing: btnMobilindir, btnOrjindir
                // and btnMobilYukle stay off, so their handlers cannot be clicked for this name.
                case "Fatura Dolar":
                    groupBox11.Enabled = true;
                    // All six assignments are repeated in every case rather than set once before
                    // the switch. Dropping one from a case would leave that control in whatever
                    // state the previous selection gave it.
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                // Same pattern as Fatura Dolar: groupBox11 on, with only preview and design
                // editing available.
                case "Fatura Euro":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                // Fully enabled. Most summary-style entries below (bank, cari, cheque, stock
                // movement, cash and sales reports) use this same all-on pattern.
                case "Banka Raporu(Detaylı)":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Banka Bakiye Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                // groupBox11 off while all five buttons stay on. Disabling a GroupBox also
                // disables every control inside it, whatever their own Enabled values. The same
                // pattern is used for Cari Mutabakat Formu, Fatura, Müstahsil, İrsaliye, Kargo
                // Fişi, Satış Makbuzu, the Stok Etiket and price list entries, Tahsilat/Ödeme
                // Makbuzu and Teklif Sipariş.
                case "Bilgi Fişi":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Cari BA/BS Formu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Cari Ekstre Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Cari İşlem Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Cari Mutabakat Formu":
                    // Same settings as Bilgi Fişi: groupBox11 off, all five buttons on.
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;

                    break;
                case "Cari Rapor":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Çek Bordrosu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Çek Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                // Plain "Fatura" enables the mobile and original buttons and turns groupBox11 off,
                // the opposite of the Fatura Dolar and Fatura Euro cases in both respects.
                case "Fatura":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;

                    break;
                case "Müstahsil":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;

                    break;
                case "Fatura Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                // Fully enabled, like Fatura Raporu above. Exact matching keeps it separate from
                // the "Fatura" case.
                case "E-Fatura Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Gün Sonu Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "İrsaliye":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Kar Zarar Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Kargo Fişi":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Kasa Bakiye Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Kasa İşlem Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Satış Grafiği Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Satış Makbuzu":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                // The only entry where btnOrjindir is on while btnMobilindir and btnMobilYukle are
                // off. Preview and design editing stay available.
                case "Satış Raporu Kullanıcı Bazlı":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = false;
                    break;
                case "Stok Depo Aktarım Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Depo Hareket Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                // Both stock label entries disable groupBox11 but keep every button, the same as
                // the document-type entries.
                case "Stok Etiket":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Etiket Paket Grup":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Fiyat Listesi":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Çoklu Fiyat Listesi":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Hareketleri Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Hareketleri Satış Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Toplu Grup Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Toplu Satış Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Stok Toplu Ürün Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Tahsilat/Ödeme Makbuzu":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;

                // Fully enabled, the same as Teklif Sipariş Raporu below. Teklif Sipariş, without
                // "Raporu", turns groupBox11 off instead.
                case "Taksit Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Teklif Sipariş":
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                case "Teklif Sipariş Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = true;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = true;
                    btnMobilYukle.Enabled = true;
                    break;
                // This case and the four after it (Gider Raporu, Stok Lot Raporu, Üretim Raporu,
                // Üretim Maliyet Raporu) repeat the Fatura Dolar pattern: preview and design
                // editing only.
                case "Gider Detaylı Rapor":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                case "Gider Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                case "Stok Lot Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                case "Üretim Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                case "Üretim Maliyet Raporu":
                    groupBox11.Enabled = true;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = true;
                    btnTasarimDuzenle.Enabled = true;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
                // Reached for any text not listed above, for example when nothing is selected yet.
                // Everything is disabled, so after this handler runs none of the buttons can be
                // clicked for an unlisted name.
                default:
                    groupBox11.Enabled = false;
                    btnMobilindir.Enabled = false;
                    btnOnizleme.Enabled = false;
                    btnTasarimDuzenle.Enabled = false;
                    btnOrjindir.Enabled = false;
                    btnMobilYukle.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// The name passed is the combo text at click time, not a value saved when the selection
        /// changed. If the text changes without SelectedIndexChanged firing, onizlemeraporgetir can
        /// receive a name different from the one the Enabled states were set for.
        /// </summary>
        private void btnOnizleme_Click(object sender, EventArgs e)
        {
            onizlemeraporgetir(cmbrapor.Text.ToString());
        }
        /// <summary>
        /// Passes the current combo text to duzenleraporgetir. This button is enabled for every
        /// listed name and disabled only through the default case.
        /// </summary>
        private void btnTasarimDuzenle_Click(object sender, EventArgs e)
        {
            duzenleraporgetir(cmbrapor.Text.ToString());
        }
        /// <summary>
        /// Passes the current combo text to mobilaktargetir. The button is off for Fatura Dolar,
        /// Fatura Euro, Satış Raporu Kullanıcı Bazlı and the last five cases of the switch, so only
        /// the remaining listed names reach this call through a click.
        /// </summary>
        private void btnMobilYukle_Click(object sender, EventArgs e)
        {
            mobilaktargetir(cmbrapor.Text.ToString());
        }

        // Eski Rapor ve Değişkenlerinin atıldığı methotlar...
        private void btnBankaRaporMobilAktar_Click(object sender, EventArgs e)
        {
        }
        private void btnEFaturaRaporMobilAktar_Click(object sender, EventArgs e)
        {
        }
        private void btnBaBsDizaynMobilAktar_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Passes the current combo text to orjinalindir. The button is on for every listed name
        /// except Fatura Dolar, Fatura Euro and the last five cases of the switch.
        /// </summary>
        private void btnOrjindir_Click(object sender, EventArgs e)
        {
            orjinalindir(cmbrapor.Text.ToString());
        }
        /// <summary>
        /// Passes the current combo text to mobilindirrapor. This button is enabled under the same
        /// conditions as btnMobilYukle, so the two are always on or off together after a selection
        /// change.
        /// </summary>
        private void btnMobilindir_Click(object sender, EventArgs e)
        {
            mobilindirrapor(cmbrapor.Text.ToString());
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the form's non-visual components and may be null. It is disposed
            // only when disposing is true, meaning the call came from Dispose() rather than a
            // finalizer, because other managed objects must not be touched during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whether or not components existed. It lets the Form base class release
            // its child controls and window handle.
            base.Dispose(disposing);
        }

   }
}
