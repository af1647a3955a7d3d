/*
 * Menu and button handlers on the main form that open child windows, apply per-user permission
 * flags to their controls, launch helper executables and open web pages in the default browser.
 * Window handlers look a form up in Application.OpenForms by name. They create and show it when it
 * is absent, and otherwise re-show and raise the one already open, so each window exists at most
 * once. Permission-aware handlers then read the first row of the first table in
 * VeriServisleri.kullaniciIzni, one column per control, and convert each value with
 * EnumCeviri.ToBoolean. Launchers build a ProcessStartInfo: two first unpack a password-protected
 * archive next to the application, and one passes database connection settings as quoted arguments
 * built by KomutArgumani. Errors go through EnumCeviri.HataCek with the form's logNesnesi, and the
 * returned message is shown in a message box.
 */
using Ionic.Zip;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Opens or raises the quote and order window after a permission check, then refreshes its
        /// buttons from the permission row. The refresh happens only while the window's grid holds
        /// fewer rows than VeriServisleri.TekSipHakDosya; at or above that count the buttons keep
        /// whatever state they already had. For example, with a limit of 50 and 50 rows in the
        /// grid, nothing is enabled or disabled here.
        /// </summary>
        private void btnTeklifSiparis_Click(object sender, EventArgs e)
        {
            // yetkiKontrol with this button's key gates the whole handler; when it returns false,
            // no window is opened or touched.
            if (!VeriServisleri.yetkiKontrol("teklif_btnTeklifSiparis")) return;
            // OpenForms is indexed by the form's Name, so this lookup and the ones below find the
            // window only while its Name equals this key; that match is what keeps a single
            // instance.
            if (Application.OpenForms["TeklifSiparisfrm"] == null)
            {
                TeklifSiparisfrm frmTeklifSiparis = new TeklifSiparisfrm();
                frmTeklifSiparis.Show();
                frmTeklifSiparis.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisfrm"].Show();
                Application.OpenForms["TeklifSiparisfrm"].BringToFront();
            }
            // After either branch the window is open, so this lookup returns it; the cast would
            // fail if a form of another type were registered under the same name.
            TeklifSiparisfrm frmteklifsiparis1 = (TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"];
            // RowCount is read after Show, which runs the Load step of a new window, so it counts
            // whatever the window has put into its grid by then.
            if (frmteklifsiparis1.dgvTeklifSiparis.RowCount < VeriServisleri.TekSipHakDosya)
            {
                // Each Enabled value comes from the column with the matching key in the first
                // permission row; Rows[0] throws if that table is empty, and the indexer throws if
                // a column is missing.
                frmteklifsiparis1.btnYeniVerilenSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenSiparis"]);
                frmteklifsiparis1.btnYeniAlinanTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanTeklif"]);
                frmteklifsiparis1.btnYeniVerilenTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenTeklif"]);
                frmteklifsiparis1.btnYeniAlinanSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanSiparis"]);
                frmteklifsiparis1.btnDuzeltTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnDuzeltTeklifSiparis"]);
                frmteklifsiparis1.btnSilTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnSilTeklifSiparis"]);
                frmteklifsiparis1.btnIptalEtTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnIptalEtTeklifSiparis"]);
                frmteklifsiparis1.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnRaporAl"]);
                frmteklifsiparis1.btnBasTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnBasTeklifSiparis"]);
                frmteklifsiparis1.btnAlinanTeklifVerilenSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanTeklifVerilenSipariseDonustur"]);
                frmteklifsiparis1.btnVerilenTeklifAlinanSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenTeklifAlinanSipariseDonustur"]);
                frmteklifsiparis1.btnAlinanSiparisIrsaliyeDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanSiparisIrsaliyeDonustur"]);
                frmteklifsiparis1.btnVerilenSiparisFaturaDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenSiparisFaturaDonustur"]);
                // The copy button is the only control here that is enabled unconditionally rather
                // than from a permission column.
                frmteklifsiparis1.btnTeklifSiparisKopyala.Enabled = true;
            }
        }

        /// <summary>
        /// Menu route to the same window with the same permission gate and single-instance logic.
        /// It applies the permission columns with no grid row-count check and leaves the copy
        /// button as it is.
        /// </summary>
        private void teklifSiparişKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!VeriServisleri.yetkiKontrol("teklif_btnTeklifSiparis")) return;
            if (Application.OpenForms["TeklifSiparisfrm"] == null)
            {
                TeklifSiparisfrm frmTeklifSiparis = new TeklifSiparisfrm();
                frmTeklifSiparis.Show();
                frmTeklifSiparis.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisfrm"].Show();
                Application.OpenForms["TeklifSiparisfrm"].BringToFront();
            }
            TeklifSiparisfrm frmteklifsiparis1 = (TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"];
            frmteklifsiparis1.btnYeniVerilenSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenSiparis"]);
            frmteklifsiparis1.btnYeniAlinanTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanTeklif"]);
            frmteklifsiparis1.btnYeniVerilenTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenTeklif"]);
            frmteklifsiparis1.btnYeniAlinanSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanSiparis"]);
            frmteklifsiparis1.btnDuzeltTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnDuzeltTeklifSiparis"]);
            frmteklifsiparis1.btnSilTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnSilTeklifSiparis"]);
            frmteklifsiparis1.btnIptalEtTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnIptalEtTeklifSiparis"]);
            frmteklifsiparis1.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnRaporAl"]);
            frmteklifsiparis1.btnBasTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnBasTeklifSiparis"]);
            frmteklifsiparis1.btnAlinanTeklifVerilenSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanTeklifVerilenSipariseDonustur"]);
            frmteklifsiparis1.btnVerilenTeklifAlinanSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenTeklifAlinanSipariseDonustur"]);
            frmteklifsiparis1.btnAlinanSiparisIrsaliyeDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanSiparisIrsaliyeDonustur"]);
            frmteklifsiparis1.btnVerilenSiparisFaturaDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenSiparisFaturaDonustur"]);
        }

        /// <summary>
        /// Opens the quote and order report window, or raises it if it is already open.
        /// </summary>
        private void raporAlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TeklifSiparisRaporfrm"] == null)
            {
                // DizaynMi is shared static state; it is set to "Hayir" only when a new report
                // window is about to be constructed, so a report that is already open is just
                // raised and keeps its state.
                RaporServisleri.DizaynMi = "Hayir";
                TeklifSiparisRaporfrm frmRaporTeklifSiparis = new TeklifSiparisRaporfrm();
                frmRaporTeklifSiparis.Show();
                frmRaporTeklifSiparis.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisRaporfrm"].Show();
                Application.OpenForms["TeklifSiparisRaporfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same single-instance pattern for the description definitions window, with no permission
        /// gate and no shared state set.
        /// </summary>
        private void teklifSiparişAçıklamaTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TeklifSiparisAciklamaTanimlamafrm"] == null)
            {
                TeklifSiparisAciklamaTanimlamafrm frmTeklifAciklamaTanimlama = new TeklifSiparisAciklamaTanimlamafrm();
                frmTeklifAciklamaTanimlama.Show();
                frmTeklifAciklamaTanimlama.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisAciklamaTanimlamafrm"].Show();
                Application.OpenForms["TeklifSiparisAciklamaTanimlamafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same single-instance pattern for the status definitions window.
        /// </summary>
        private void teklifSiparişDurumuTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TeklifDurumTanimlafrm"] == null)
            {
                TeklifDurumTanimlafrm frmTeklifDurumTanimlama = new TeklifDurumTanimlafrm();
                frmTeklifDurumTanimlama.Show();
                // The new window is raised through an OpenForms lookup rather than the local
                // variable; once Show has run, both refer to the same form.
                Application.OpenForms["TeklifDurumTanimlafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifDurumTanimlafrm"].Show();
                Application.OpenForms["TeklifDurumTanimlafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the sales report window as a single instance.
        /// </summary>
        private void satışGrafiğiOrtalamaFiyatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapRaporfrm"] == null)
            {
                // Three pieces of shared state are reset before the window is constructed: the
                // search text is cleared, the design flag is set to "Hayir" and the report type to
                // "grup". Raising an already open window leaves them untouched.
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.RaporTuru = "grup";
                SatisYapRaporfrm frmSatisYapRapor = new SatisYapRaporfrm();
                frmSatisYapRapor.Show();
                frmSatisYapRapor.BringToFront();
            }
            else
            {
                Application.OpenForms["SatisYapRaporfrm"].Show();
                Application.OpenForms["SatisYapRaporfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Clearing the shared search text is all this menu item does when it is clicked itself; it
        /// opens nothing.
        /// </summary>
        private void RaporlarStripMenuItem1_Click(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisi = "";
        }

        /// <summary>
        /// Same as the other route to the quote and order report, but it also clears the shared
        /// search text for a new window, and any exception while opening is reported instead of
        /// propagating.
        /// </summary>
        private void teklifVeSiparişRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["TeklifSiparisRaporfrm"] == null)
                {
                    VeriServisleri.aramaBilgisi = "";
                    RaporServisleri.DizaynMi = "Hayir";
                    TeklifSiparisRaporfrm frmTeklifSiparisRapor = new TeklifSiparisRaporfrm();
                    frmTeklifSiparisRapor.Show();
                    frmTeklifSiparisRapor.BringToFront();
                }
                else
                {
                    Application.OpenForms["TeklifSiparisRaporfrm"].Show();
                    Application.OpenForms["TeklifSiparisRaporfrm"].BringToFront();
                }
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show(EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }



        /// <summary>
        /// Starts a remote-support helper executable and returns without waiting for it to exit.
        /// </summary>
        private void alpemixDestekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.CreateNoWindow = false;
                // With UseShellExecute false, the bare file name is not joined to
                // Application.StartupPath; the operating system's executable search locates it. A
                // missing file throws into the catch, which names the program and suggests trying
                // another helper.
                processStartInfo.UseShellExecute = false;
                processStartInfo.FileName = "destekAlpemix.exe";
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process destek = Process.Start(processStartInfo);
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("Alpemix destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }

        }

        /// <summary>
        /// Same launch pattern for a different support helper, with its own failure message.
        /// </summary>
        private void teamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.CreateNoWindow = false;
                processStartInfo.UseShellExecute = false;
                processStartInfo.FileName = "destekTeamviewer.exe";
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process destek = Process.Start(processStartInfo);
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("TeamViewer destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same launch pattern for a third support helper.
        /// </summary>
        private void anyDeskDestekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.CreateNoWindow = false;
                processStartInfo.UseShellExecute = false;
                processStartInfo.FileName = "destekAnydesk.exe";
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process destek = Process.Start(processStartInfo);
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("AnyDesk destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Unpacks this helper from an archive if the archive is present, then starts it.
        /// </summary>
        private void ammyyDestekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Every entry of the archive in the startup folder is extracted into that same
                // folder with the archive password. Any failure in this block is ignored, so the
                // launch below still runs, for instance with a copy unpacked on an earlier click.
                try
                {
                    ZipFile zpFile = new ZipFile();
                    if (File.Exists(Application.StartupPath + "\\destekAmmyy.zip"))
                    {
                        // The using block disposes the archive once all entries have been
                        // extracted.
                        using (ZipFile zip = ZipFile.Read(Application.StartupPath + "\\destekAmmyy.zip"))
                        {
                            foreach (ZipEntry entry in zip)
                            {
                                entry.ExtractWithPassword(Application.StartupPath, "<zip-password>");
                            }
                        }
                    }
                }
                catch (Exception) { }

                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.CreateNoWindow = false;
                processStartInfo.UseShellExecute = false;
                processStartInfo.FileName = "destekAmmyy.exe";
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process destek = Process.Start(processStartInfo);
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("Ammyy destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Single-instance pattern for the period selection window.
        /// </summary>
        private void dönemSeçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["DonemSecfrm"] == null)
            {
                DonemSecfrm frmDonemSec = new DonemSecfrm();
                frmDonemSec.Show();
                frmDonemSec.BringToFront();
            }
            else
            {
                Application.OpenForms["DonemSecfrm"].Show();
                Application.OpenForms["DonemSecfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Unpacks the bulk messaging helper the same way as the support helper, then starts it
        /// with the current database connection passed on its command line.
        /// </summary>
        private void smsGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ZipFile zpFile = new ZipFile();
                    if (File.Exists(Application.StartupPath + "\\Elnovan_Toplu_Sms.zip"))
                    {
                        using (ZipFile zip = ZipFile.Read(Application.StartupPath + "\\Elnovan_Toplu_Sms.zip"))
                        {
                            foreach (ZipEntry entry in zip)
                            {
                                entry.ExtractWithPassword(Application.StartupPath, "<zip-password>");
                            }
                        }
                    }
                }
                catch (Exception) { }

                // The first three positional arguments are literal dashes.
                string userID = "-", pass = "-", ani = "-";
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.CreateNoWindow = false;
                processStartInfo.UseShellExecute = false;
                processStartInfo.FileName = "Elnovan_Toplu_Sms.exe";
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Arguments are positional and separated by spaces: the three dashes, then server,
                // port, database name, user and password. The database name is Database with Donem
                // appended, so "db" and "01" become "db01". KomutArgumani wraps each value so that
                // spaces and quotes inside it do not split or shift the arguments.
                processStartInfo.Arguments = userID + " " + pass + " " + ani + " " + KomutArgumani(VeriServisleri.Server) + " " + KomutArgumani(VeriServisleri.Port) + " " + KomutArgumani(VeriServisleri.Database + VeriServisleri.Donem) + " " + KomutArgumani(VeriServisleri.VKullanici) + " " + KomutArgumani(VeriServisleri.VSifre);
                Process anyDesk = Process.Start(processStartInfo);
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("Destek programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız.0000 000 00 00 \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Wraps a value in double quotes so that a program using the usual Windows command-line
        /// parsing reads it back as one unchanged argument. Backslashes are counted instead of
        /// copied. Before a quote they are doubled and one more is added to escape the quote.
        /// Before any other character they are written as they are. At the end they are doubled so
        /// they do not escape the closing quote.
        /// </summary>
        private static string KomutArgumani(object deger)
        {
            // Convert.ToString returns an empty string for null, which yields an empty quoted pair
            // that still holds its argument position.
            string metin = Convert.ToString(deger) ?? "";
            StringBuilder sonuc = new StringBuilder("\"");
            int tersBoluSayisi = 0;
            // Trace for the input a\"b: 'a' is copied; the backslash raises the count to 1; the
            // quote then gets 1*2+1 = 3 backslashes before it; 'b' is copied. The result is
            // "a\\\"b".
            foreach (char karakter in metin)
            {
                if (karakter == '\\')
                {
                    tersBoluSayisi++;
                    continue;
                }
                // The backslashes held back so far are written here, doubled plus one only when
                // the current character is a quote; the count then restarts at zero.
                sonuc.Append('\\', karakter == '"' ? tersBoluSayisi * 2 + 1 : tersBoluSayisi);
                tersBoluSayisi = 0;
                sonuc.Append(karakter);
            }
            // Trailing backslashes are doubled before the closing quote; for C:\dir\ the final
            // count of 1 becomes two, giving "C:\dir\\".
            sonuc.Append('\\', tersBoluSayisi * 2);
            sonuc.Append('"');
            return sonuc.ToString();
        }

        /// <summary>
        /// Starts the Excel import add-on only when the add-on license allows it; otherwise shows
        /// the license message.
        /// </summary>
        private void excelAktarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool ekModulAcik = false;
                // The add-on opens only if its flag reads "=1" and elnovandogrumu is true. The
                // else-if branch does not change the outcome, because ekModulAcik already starts
                // as false; a missing flag also ends in the license message.
                if (VeriServisleri.elnovanEkModulLisans.Contains("004=1") && VeriServisleri.elnovandogrumu == true)
                {
                    ekModulAcik = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("004=0"))
                {
                    ekModulAcik = false;
                }
                if (ekModulAcik == true)
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.CreateNoWindow = false;
                    processStartInfo.UseShellExecute = false;
                    processStartInfo.FileName = "Elnovan Excel Aktarım.exe";
                    Process ExcelImport = Process.Start(processStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("Elnovan Excel Aktarim programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Starts the stock count add-on under the same license rule as the Excel handler, with
        /// code "002".
        /// </summary>
        private void stokSayımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool ekModulAcik = false;
                // Only "002=1" together with elnovandogrumu being true opens the add-on; "002=0"
                // or a missing code leads to the license message.
                if (VeriServisleri.elnovanEkModulLisans.Contains("002=1") && VeriServisleri.elnovandogrumu == true)
                {
                    ekModulAcik = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("002=0"))
                {
                    ekModulAcik = false;
                }
                if (ekModulAcik == true)
                {

                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.CreateNoWindow = false;
                    processStartInfo.UseShellExecute = false;
                    processStartInfo.FileName = "Elnovan Stok Sayım.exe";
                    Process ExcelImport = Process.Start(processStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("Elnovan Stok Sayım programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Starts the stock risk limit add-on under the same license rule, with code "003".
        /// </summary>
        private void stokRiskLimitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool ekModulAcik = false;
                if (VeriServisleri.elnovanEkModulLisans.Contains("003=1") && VeriServisleri.elnovandogrumu == true)
                {
                    ekModulAcik = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("003=0"))
                {
                    ekModulAcik = false;
                }
                if (ekModulAcik == true)
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.CreateNoWindow = false;
                    processStartInfo.UseShellExecute = false;
                    processStartInfo.FileName = "Elnovan Stok Risk Limiti Takip.exe";
                    Process ExcelImport = Process.Start(processStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception HataYakala)
            {
                MessageBox.Show("Elnovan Stok Risk Limiti Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız \n" + EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens or raises the e-invoice window and then re-applies 36 permission columns to its
        /// menu items and buttons on every click, even when the window was already open. No
        /// permission gate comes before it.
        /// </summary>
        private void btnEFatura_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["EFaturafrm"] == null)
            {
                EFaturafrm frmEFatura = new EFaturafrm();
                frmEFatura.Show();
                frmEFatura.BringToFront();
            }
            else
            {
                Application.OpenForms["EFaturafrm"].Show();
                Application.OpenForms["EFaturafrm"].BringToFront();
            }
            // After either branch the window is open, so this lookup returns it for the permission
            // pass below.
            EFaturafrm frmefatura1 = (EFaturafrm)Application.OpenForms["EFaturafrm"];
            frmefatura1.tASLAKLArToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_tASLAKLArToolStripMenuItem"]);
            frmefatura1.onayBekleyenlerToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem"]);
            frmefatura1.faturaListesiToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem"]);
            frmefatura1.onayBekliyorToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekliyorToolStripMenuItem"]);
            frmefatura1.onayBekleyenlerToolStripMenuItem1.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem1"]);
            frmefatura1.faturaListesiToolStripMenuItem1.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem1"]);
            // Column keys do not always match control names. This item reads an ASCII-spelled
            // column, and the read-marking menu item below reads a button-style column, so
            // renaming a control or a column means changing both.
            frmefatura1.mÜKELLEFLİSTESİToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_muKELLEFLiSTESiToolStripMenuItem"]);
            frmefatura1.aYARLARToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_aYARLARToolStripMenuItem"]);
            frmefatura1.btnTaslakYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakYazdir"]);
            frmefatura1.btnTaslakFaturaOlustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakFaturaOlustur"]);
            frmefatura1.btnTaslakFaturalandir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakFaturalandir"]);
            frmefatura1.btnTaslakSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakSil"]);
            frmefatura1.btnTaslakDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakDuzenle"]);
            frmefatura1.btnTaslakRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakRapor"]);
            frmefatura1.btnTaslakPDFIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakPDFIndir"]);
            frmefatura1.btnTaslakXmlIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakXmlIndir"]);
            frmefatura1.btnTaslakExceleAktar.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakExceleAktar"]);
            frmefatura1.btnGidenYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenYazdir"]);
            frmefatura1.btnGidenIptalEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenIptalEt"]);
            frmefatura1.btnGidenEmailGonder.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenEmailGonder"]);
            frmefatura1.btnGidenTekrarGonder.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenTekrarGonder"]);
            frmefatura1.btnGidenLogKayitlari.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenLogKayitlari"]);
            frmefatura1.btnGidenRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenRapor"]);
            frmefatura1.btnGidenPDFIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenPDFIndir"]);
            frmefatura1.btnGidenXmlIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenXmlIndir"]);
            frmefatura1.btnGidenExceleAktar.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenExceleAktar"]);
            frmefatura1.btnGidenFaturaDurumKontrol.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenFaturaDurumKontrol"]);
            frmefatura1.okunduİşaretleToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenOkunduIsaretle"]);
            frmefatura1.btnGelenYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenYazdir"]);
            frmefatura1.btnGelenOnayla.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenOnayla"]);
            frmefatura1.btnGelenReddet.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenReddet"]);
            frmefatura1.btnGelenLogKayitlari.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenLogKayitlari"]);
            frmefatura1.btnGelenRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenRapor"]);
            frmefatura1.btnGelenPDFIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenPDFIndir"]);
            frmefatura1.btnGelenXmlIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenXmlIndir"]);
            frmefatura1.btnGelenExceleAktar.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenExceleAktar"]);

        }

        /// <summary>
        /// Opens a social page in the browser registered for http links.
        /// </summary>
        private void pctbFace_Click(object sender, EventArgs e)
        {
            try
            {
                // The default value under HKEY_CLASSES_ROOT\http\shell\open\command holds the
                // command line used for http links.
                string regPath = @"http\shell\open\command";
                Microsoft.Win32.RegistryKey RegPathKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regPath, false);
                // Splitting on double quotes and taking element 1 extracts the quoted executable
                // path. For "C:\B\b.exe" -url "%1", the pieces are "", C:\B\b.exe, " -url ", %1,
                // "", so element 1 is the path. A missing key gives a null reference, and an
                // unquoted command gives an out-of-range index; both end in the catch.
                string path = RegPathKey.GetValue(null, null).ToString().Split(new char[] { '\"' })[1];
                Process.Start(path, "https://www.facebook.com/exampleapp/");
            }
            catch (Exception HataYakala)
            {
                // VeriServisleri.trTR runs before the error text is built and shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }

        }

        /// <summary>
        /// Same browser lookup and launch as the previous handler, for a different page.
        /// </summary>
        private void pctbTwitter_Click(object sender, EventArgs e)
        {
            try
            {
                string regPath = @"http\shell\open\command";
                Microsoft.Win32.RegistryKey RegPathKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regPath, false);
                string path = RegPathKey.GetValue(null, null).ToString().Split(new char[] { '\"' })[1];
                Process.Start(path, "https://twitter.com/exampleapp");
            }
            catch (Exception HataYakala)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same browser lookup and launch, for a third page.
        /// </summary>
        private void pctbInstagram_Click(object sender, EventArgs e)
        {
            try
            {
                string regPath = @"http\shell\open\command";
                Microsoft.Win32.RegistryKey RegPathKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(regPath, false);
                string path = RegPathKey.GetValue(null, null).ToString().Split(new char[] { '\"' })[1];
                Process.Start(path, "https://www.instagram.com/exampleapp/");
            }
            catch (Exception HataYakala)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(HataYakala, logNesnesi).Message);
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }
    }
}
