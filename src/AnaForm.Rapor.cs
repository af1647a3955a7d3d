/*
 * Menu, shortcut-key and label handlers on the main form that open report and settings windows and
 * run a few direct queries. Most report items follow one pattern: if no form of that name is in
 * Application.OpenForms, they write the shared static report state (RaporServisleri.RaporTuru,
 * DizaynMi, VeriServisleri.RaporSubeHangiTablo, aramaBilgisi), create and show the common date
 * picker RaporTarihSec, and then reach into its control tree by control name to hide, relabel or
 * refill controls for that report. If a form of that name is already open, most handlers only show
 * it and bring it to the front. Two drop-down handlers disable menu items from the first row of
 * the user's permission table. A text box runs a stock balance lookup across branches and
 * warehouses into a grid.
 */
using Ionic.Zip;
using KullaniciKontrolKütüphane;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        #region Kar Zarar Raporu

        /// <summary>
        /// Opens the date picker for the profit and loss report and hides the card, sorting,
        /// balance filter and warehouse label controls, leaving mainly the date range.
        /// </summary>
        private void karZararAnaliziToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Single-instance check by form name: an existing picker is reused rather than a
            // second one created.
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                // The shared report state is written before the picker is constructed and shown,
                // so it is in place from the moment the form exists.
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "KarZararRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                // These lookups go through Application.OpenForms, which lists the picker only
                // after Show has run above; moving them before Show would make the lookup return
                // null and throw.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"]).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["lblDepo"]).Visible = false;
                RaporTarihvb.BringToFront();
            }
            else
            {
                // The already open picker is shown as it is, so it keeps the report type and
                // layout it was opened with, even if that was another report.
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Kar Zarar Raporu

        #region Gün Sonu Raporu

        /// <summary>
        /// Opens the picker for the end-of-day report: the end date and its label are hidden and
        /// the prompt is changed so only one day is chosen.
        /// </summary>
        private void günSonuRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "GunSonuRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                // Hiding the end-date picker turns the range picker into a single-day picker; the
                // report then depends on the start date alone.
                Application.OpenForms["RaporTarihSec"].Controls["panel2"].Controls["lblSontarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel2"].Controls["dtpsonTarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekTarih"].Text = "Gün sonu raporu almak istediğiniz günü seçiniz.";
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"] as RadioButton).Visible = false;
                RaporTarihvb.BringToFront();
            }
            else
            {
                // Unlike the other report items, this one re-applies the end-of-day report and its
                // single-day layout to an already open picker.
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "GunSonuRapor";
                RaporServisleri.DizaynMi = "Hayir";
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel2"].Controls["lblSontarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel2"].Controls["dtpsonTarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekTarih"].Text = "Gün sonu raporu almak istediğiniz günü seçiniz.";
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Gün Sonu Raporu

        #region Satış Yap Grafiki

        /// <summary>
        /// Opens the sales chart form, clearing the shared search text and setting the report type
        /// to "normal" first.
        /// </summary>
        private void satışGrafiğiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.RaporTuru = "normal";
                RaporServisleri.DizaynMi = "Hayir";
                SatisYapRaporfrm SRapor = new SatisYapRaporfrm();
                SRapor.Show();
                SRapor.BringToFront();
            }
            else
            {
                Application.OpenForms["SatisYapRaporfrm"].Show();
                Application.OpenForms["SatisYapRaporfrm"].BringToFront();
            }
        }

        #endregion Satış Yap Grafiki

        #region Satış Raporu

        /// <summary>
        /// Opens the picker for the invoice sales report, swapping the card combo for the invoice
        /// type combo and refilling the sort options.
        /// </summary>
        private void satışRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "FaturaRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                // The card label is reused as the caption for the invoice type combo made visible
                // just below.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Fatura Türü";
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbFaturaTuru"].Visible = true;
                ComboBox cbSiralama = new ComboBox();
                cbSiralama = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"];
                // The sort combo's items are replaced with two options; SelectedIndex 0 makes
                // sorting by invoice title the default.
                cbSiralama.Items.Clear();
                cbSiralama.Items.Add("Fatura Unvanına Göre");
                cbSiralama.Items.Add("Fatura Tarihine Göre");
                cbSiralama.SelectedIndex = 0;
                RaporTarihvb.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Satış Raporu

        /// <summary>
        /// Maps function keys F1 to F12 to the main module buttons; each case clicks the inner
        /// button exposed by the custom button control's btn member, so the key runs the same
        /// handler as a mouse click. Other keys fall through the switch unchanged.
        /// </summary>
        private void AnaForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnCariHesaplar.btn.PerformClick();
                    break;

                case Keys.F2:
                    btnStokKartlari.btn.PerformClick();
                    break;

                case Keys.F3:
                    btnTaksitTakip.btn.PerformClick();
                    break;

                case Keys.F4:
                    btnSatisYap.btn.PerformClick();
                    break;

                case Keys.F5:
                    btnFaturalar.btn.PerformClick();
                    break;

                case Keys.F6:
                    btnKasalar.btn.PerformClick();
                    break;

                case Keys.F7:
                    btnHizliSatisYap.btn.PerformClick();
                    break;

                case Keys.F8:
                    btnTeklifSiparis.btn.PerformClick();
                    break;

                case Keys.F9:
                    btnBanka.btn.PerformClick();
                    break;

                case Keys.F10:
                    btnCekSenet.btn.PerformClick();
                    break;

                case Keys.F11:
                    btnGiderler.btn.PerformClick();
                    break;

                case Keys.F12:
                    btnEFatura.btn.PerformClick();
                    break;
            }
        }

        #region Cari Raporlar

        /// <summary>
        /// Runs the customer balance report directly, without the picker, over a fixed range from
        /// 2000-01-01 to 2999-01-01 that is meant to include all dated records.
        /// </summary>
        private void cariBakiyeRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The pickers are never shown; they only carry the two boundary dates into
                // CariRapor, which takes DateTimePicker arguments.
                DateTimePicker dtpBaslangic = new DateTimePicker();
                dtpBaslangic.Value = Convert.ToDateTime("2000-01-01");
                DateTimePicker dtpBitis = new DateTimePicker();
                dtpBitis.Value = Convert.ToDateTime("2999-01-01");
                // Search text, table name, debit/credit filter and the zero-balance flag are all
                // cleared so this report is not narrowed by values left from an earlier report.
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "";
                VeriServisleri.bakiyeDurumuBorcAlacak = "";
                RaporServisleri.sıfırBakiyeGoster = "";
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.CariRapor(dtpBaslangic, dtpBitis);
            }
            catch (Exception error)
            {
                // On any failure the locale helper is called, then the exception is passed with
                // the form's log object to HataCek and the resulting message is shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(error, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the picker for the customer account statement on the cari_isl table, hiding the
        /// card selector.
        /// </summary>
        private void cariHesapEkstresiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                RaporServisleri.RaporTuru = "CariEkstreRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                // With the card label and combo hidden, the report button is moved up to (97, 170)
                // to sit in the freed space.
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new Point(97, 170);
                RaporTarihvb.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Same picker layout as the account statement, with the report type set to the customer
        /// transaction report instead.
        /// </summary>
        private void cariİşlemRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                RaporServisleri.RaporTuru = "CariIslRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new Point(97, 170);
                RaporTarihvb.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Cari Raporlar

        #region Lebel Bölümleri

        /// <summary>
        /// Opens the update check form, passing this main form and false to its constructor, or
        /// brings an open one forward.
        /// </summary>
        private void güncellemeKontrolEtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["GuncellemeKontrolEtfrm"] == null)
            {
                GuncellemeKontrolEtfrm git = new GuncellemeKontrolEtfrm(this, false);
                git.Show();
                git.BringToFront();
            }
            else
            {
                Application.OpenForms["GuncellemeKontrolEtfrm"].Show();
                Application.OpenForms["GuncellemeKontrolEtfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Opens a web page in the browser registered for http: the default value of
        /// HKEY_CLASSES_ROOT\http\shell\open\command is read and the first quoted part is taken as
        /// the program path.
        /// </summary>
        private void lblSiteyeYönlen_Click(object sender, EventArgs e)
        {
            try
            {
                string key = @"http\shell\open\command";
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
                // For a value shaped like "C:\path\browser.exe" -- "%1", Split('"') gives an empty
                // string, then the path, then the rest, so index 1 is the executable; an unquoted
                // value or a missing key throws and ends in the catch below.
                string programPath = (registryKey.GetValue(null, null) as string).Split('"')[1];
                Process.Start(programPath, "http://www.product-site.example");
            }
            catch (Exception error)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(error, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same registry-based browser launch as the label handler above, opening a different web
        /// address.
        /// </summary>
        private void pcbElnovan_Click(object sender, EventArgs e)
        {
            try
            {
                string key = @"http\shell\open\command";
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
                string programPath = (registryKey.GetValue(null, null) as string).Split('"')[1];
                Process.Start(programPath, "http://www.vendor-site.example");
            }
            catch (Exception error)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(error, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Runs each time the cash menu opens and disables the new cash entry and exit items that
        /// the user's permission row forbids.
        /// </summary>
        private void kasaToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Only the exact text "False" disables an item; any other cell value leaves it as it
            // was, and nothing here sets an item back to enabled. The permission table must have
            // at least one row or this indexing throws.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnGirisyap"].ToString() == "False")
            {
                yeniKasaGirişiToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnCikisyap"].ToString() == "False")
            {
                yeniKasaÇıkışıToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Runs each time the invoice menu opens and disables new sales invoice, new purchase
        /// invoice and return items from the permission row, by the same "False" text test as the
        /// cash menu.
        /// </summary>
        private void faturaVeİrsaliyeToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"].ToString() == "False")
            {
                yeniSatışFaturasıToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"].ToString() == "False")
            {
                yeniAlışFaturasıToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"].ToString() == "False")
            {
                iadeGirToolStripMenuItem.Enabled = false;
            }
        }

        #endregion Lebel Bölümleri


        #region Stok Fiyat Listesi Raporu

        /// <summary>
        /// Runs the stock price list report directly, with the design flag set to "Hayir" first.
        /// </summary>
        private void stokFiyatListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.StokFiyatListesi();
        }

        #endregion Stok Fiyat Listesi Raporu

        #region Depo Raporu

        /// <summary>
        /// Opens the picker for the warehouse stock movement report and fills the card combo with
        /// the warehouses of the user's branch.
        /// </summary>
        private void depoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "DepoStokHareketleriRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                RaporTarihvb.BringToFront();
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"] as RadioButton).Visible = false;
                ComboBox cbDepo = new ComboBox();
                // The existing card combo is reused as the warehouse selector; its items are
                // cleared before the data source is bound.
                cbDepo = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"];
                cbDepo.Items.Clear();
                DataSet dataSet = new DataSet();
                // The branch name is escaped and embedded in the query; a null branch name becomes
                // an empty string. goster returns a DataSet whose result table is read by the name
                // "tablo".
                dataSet = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "' order by id asc", false);
                cbDepo.DataSource = dataSet.Tables["tablo"];
                // The combo shows the depo column while the bound rows also carry the id column.
                cbDepo.DisplayMember = "depo";
                // SelectedIndex = 0 is set only when the branch has a warehouse row.
                if (cbDepo.Items.Count > 0) cbDepo.SelectedIndex = 0;
                // The card label is reworded to ask for a warehouse, matching the combo's new
                // contents.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Listelemek istediğiniz depoyu seçiniz";
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Depo Raporu

        #region Depo Aktarım Raporu

        /// <summary>
        /// Opens the picker for the warehouse transfer report on stok_isl, hiding the card and
        /// sorting controls so only the dates are asked for.
        /// </summary>
        private void depoAktarımRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "DepoAktarimStokRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                RaporTarihvb.BringToFront();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"] as RadioButton).Visible = false;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Depo Aktarım Raporu

        #region Banka Raporlar

        /// <summary>
        /// Opens the picker for the bank report on banka_isl, hiding the sorting, balance filter
        /// and warehouse controls.
        /// </summary>
        private void bankaRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "banka_isl";
                RaporServisleri.RaporTuru = "BankaRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec RaporTarihvb = new RaporTarihSec();
                RaporTarihvb.Show();
                RaporTarihvb.BringToFront();
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"] as Label).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"] as RadioButton).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"]).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["cbDepo"]).Visible = false;
                (Application.OpenForms["RaporTarihSec"].Controls["lblDepo"]).Visible = false;
                // The shared transfer search value is cleared after the picker is set up, so the
                // report starts without a carried-over filter.
                VeriServisleri.aramaBilgisiAktarici = "";
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion Banka Raporlar

        #region Çek Senet Raporlar

        /// <summary>
        /// Opens the cheque and note report form after clearing the shared search text and the
        /// design flag.
        /// </summary>
        private void çekSenetRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CekRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.DizaynMi = "Hayir";
                CekRaporfrm REVB = new CekRaporfrm();
                REVB.Show();
                REVB.BringToFront();
            }
            else
            {
                Application.OpenForms["CekRaporfrm"].Show();
                Application.OpenForms["CekRaporfrm"].BringToFront();
            }
        }

        #endregion Çek Senet Raporlar

        #region Şube Kayıt Gir

        /// <summary>
        /// Opens the branch definition form, or brings an open one forward.
        /// </summary>
        private void şubeTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SubeTanimlafrm"] == null)
            {
                SubeTanimlafrm yeniSubeKayit = new SubeTanimlafrm();
                yeniSubeKayit.Show();
                Application.OpenForms["SubeTanimlafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["SubeTanimlafrm"].Show();
                Application.OpenForms["SubeTanimlafrm"].BringToFront();
            }
        }

        #endregion Şube Kayıt Gir

        #region Kanıcı Hesap Bilgileri

        /// <summary>
        /// Opens the user account details form, or brings an open one forward.
        /// </summary>
        private void hesapBilgilerimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["HesapBilgilerimfrm"] == null)
            {
                HesapBilgilerimfrm huFRM = new HesapBilgilerimfrm();
                huFRM.Show();
                Application.OpenForms["HesapBilgilerimfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["HesapBilgilerimfrm"].Show();
                Application.OpenForms["HesapBilgilerimfrm"].BringToFront();
            }
        }

        #endregion KanıcıHesap Bilgileri

        #region Şube Seçimi

        /// <summary>
        /// Opens the branch selection form, or brings an open one forward.
        /// </summary>
        private void şubeSeçimiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SubeSecimfrm"] == null)
            {
                SubeSecimfrm BFRM = new SubeSecimfrm();
                BFRM.Show();
                Application.OpenForms["SubeSecimfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["SubeSecimfrm"].Show();
                Application.OpenForms["SubeSecimfrm"].BringToFront();
            }
        }

        #endregion Şube Seçimi

        #region Şubelerin Bakiyesi

        /// <summary>
        /// On Enter, looks up stock balances per branch and warehouse for the typed barcode, code
        /// or name and shows them in the grid.
        /// </summary>
        private void txtSubeBakiyeSorgula_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Line breaks are removed from the typed text before it is escaped and
                    // embedded in the query.
                    txtSubeBakiyeSorgula.Text = txtSubeBakiyeSorgula.Text.Replace("\r\n", "");
                    string aranan = MySqlHelper.EscapeString(txtSubeBakiyeSorgula.Text ?? "");
                    // T1 sums GİRİŞ quantities as positive and ÇIKIŞ quantities as negative per
                    // stock, branch and warehouse, replacing commas with dots so comma-decimal
                    // text sums as numbers; T2 adds them into one balance and joins the warehouse
                    // name. Example: entries 10 and 2,5 and an exit of 4 give 12.5 and -4, so
                    // bakiye is 8.5. The right join keeps matching stock items with no movement,
                    // with empty balance columns. A match is an exact barcode, an exact code, or a
                    // name containing the text.
                    string sql = @"select stok.ad,T2.* from (select T1.subeAdi, T1.stok_id, sum(adet) as bakiye, depo from (select subeAdi, depo_id, stok_id, tur, SUM(REPLACE(adet, ',', '.')) as adet from stok_isl where  tur = 'GİRİŞ' group by stok_id, subeAdi,depo_id union select subeAdi, depo_id, stok_id, tur, (0 -SUM(REPLACE(adet, ',', '.'))) as adet from stok_isl where tur = 'ÇIKIŞ' group by stok_id, subeAdi, depo_id) T1 left join stok_depo on stok_depo.id = T1.depo_id group by T1.stok_id, T1.subeAdi, T1.depo_id) T2 right join stok on T2.stok_id = stok.id where stok.BARKOD = '" + aranan + "' or stok.kod='" + aranan + "' or stok.ad like '%" + aranan + "%' order by subeAdi desc";

                    DataSet ds = new DataSet();
                    ds = VeriServisleri.goster(sql, false);
                    dgvSubeBakiyeSorgula.DataSource = ds.Tables["tablo"];
                    // Column names here must match the aliases in the query; a missing column
                    // throws and ends in the catch, which shows the product not found message.
                    dgvSubeBakiyeSorgula.Columns["stok_id"].Visible = false;
                    dgvSubeBakiyeSorgula.RowHeadersVisible = false;
                    dgvSubeBakiyeSorgula.Columns["ad"].Width = 200;
                    dgvSubeBakiyeSorgula.Columns["bakiye"].Width = 70;
                    dgvSubeBakiyeSorgula.Columns["subeAdi"].Width = 70;
                    dgvSubeBakiyeSorgula.Columns["depo"].Width = 70;
                    dgvSubeBakiyeSorgula.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // The "N" format shows the balance with digit grouping and the culture's
                    // default number of decimals.
                    dgvSubeBakiyeSorgula.Columns["bakiye"].DefaultCellStyle.Format = "N";
                    dgvSubeBakiyeSorgula.Columns["ad"].HeaderText = "Stok Adı";
                    dgvSubeBakiyeSorgula.Columns["subeAdi"].HeaderText = "Şube";
                    dgvSubeBakiyeSorgula.Columns["bakiye"].HeaderText = "Bakiye";
                    dgvSubeBakiyeSorgula.Columns["depo"].HeaderText = "Depo";
                    e.Handled = false;
                    base.OnKeyDown(e);
                }
                catch
                {
                    // Any failure in the lookup or the grid setup shows this same not-found
                    // message.
                    MessageBox.Show("Ürün bulunamadı!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The search box is cleared after both a successful and a failed lookup.
                txtSubeBakiyeSorgula.Clear();
            }
        }

        #endregion Şubelerin Bakiyesi

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            UInt32 myFileSize;
            byte[] rawData;
            FileStream fs;
            String selectCmd = "SELECT FileName, FileSize, Filee FROM rapordosyalari";
            IDataReader myReader = VeriServisleri.DataReaderDondur(selectCmd);
            while (myReader.Read())
            {
                myFileSize = (UInt32)myReader.GetInt32(myReader.GetOrdinal("FileSize"));
                rawData = new byte[myFileSize];
                myReader.GetBytes(myReader.GetOrdinal("Filee"), 0, rawData, 0, (Int32)myFileSize);
                fs = new System.IO.FileStream("C:\\newfile.png", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(rawData, 0, (Int32)myFileSize);
                fs.Close();
                MessageBox.Show("File successfully written to disk!", "Success!",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region Taksit Raporu Gelişmiş

        /// <summary>
        /// Opens the advanced installment report form on the taksit table, with its installment
        /// type combo disabled before the form is shown.
        /// </summary>
        private void taksitRaporGelişmişToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TaksitRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "taksit";
                RaporServisleri.DizaynMi = "Hayir";
                TaksitRaporfrm tarapFrom = new TaksitRaporfrm();
                tarapFrom.cbListelenecekTaksitTuru.Enabled = false;
                tarapFrom.Show();
                tarapFrom.BringToFront();
            }
            else
            {
                Application.OpenForms["TaksitRaporfrm"].Show();
                Application.OpenForms["TaksitRaporfrm"].BringToFront();
            }
        }

        #endregion Taksit Raporu Gelişmiş

        #region Kur Bilgileri

        /// <summary>
        /// Opens the exchange rate settings form, or brings an open one forward; any error is
        /// passed to HataCek and its message shown.
        /// </summary>
        private void kurBilgisiAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["KurBilgilerifrm"] == null)
                {
                    KurBilgilerifrm KURGIT = new KurBilgilerifrm();
                    KURGIT.Show();
                    KURGIT.BringToFront();
                }
                else
                {
                    Application.OpenForms["KurBilgilerifrm"].Show();
                    Application.OpenForms["KurBilgilerifrm"].BringToFront();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(EnumCeviri.HataCek(error, logNesnesi).Message);
            }
        }

        #endregion Kur Bilgileri

        #region Kullanıcı Satış Raporu

        /// <summary>
        /// Opens the user sales report form as a modal dialog after setting the shared report
        /// state.
        /// </summary>
        private void kullanıcıSatışRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisKullaniciRaporufrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "KullaniciSatisRaporu";
                RaporServisleri.DizaynMi = "Hayir";
                SatisKullaniciRaporufrm kbntktFrom = new SatisKullaniciRaporufrm();
                // ShowDialog blocks until the dialog closes, so the BringToFront call after it
                // runs only once the form has been closed.
                kbntktFrom.ShowDialog();
                kbntktFrom.BringToFront();
            }
            else
            {
                Application.OpenForms["SatisKullaniciRaporufrm"].ShowDialog();
                Application.OpenForms["SatisKullaniciRaporufrm"].BringToFront();
            }
        }

        #endregion Kullanıcı Satış Raporu
    }
}
