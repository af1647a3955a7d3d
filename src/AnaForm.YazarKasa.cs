/*
 * Handles menu and button clicks on the main form: it opens child forms, starts companion
 * executables, starts the quick-sale screen and talks to the card terminal. Most child forms are
 * found through Application.OpenForms by name, so an open instance is shown again instead of a
 * second one being made. Several launchers check a key in VeriServisleri.elnovanEkModulLisans
 * before starting their program. Terminal work uses the EI object, which VerifoneCalistir creates;
 * the connection methods and the background worker all call through it, so VerifoneCalistir has to
 * run before any of them. The worker copies the response tag into gelenIslem and uses
 * islemTamamlandiMi to show when a request has finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using System.Net.Http;
using PCPOSOKC;
using System.Security.Cryptography;
using System.Web.Services;
using System.Web.UI;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Management;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using RestSharp;
using System.ServiceModel.Channels;
using FastReport;
using System.ServiceModel;
using System.Runtime.InteropServices.ComTypes;
using System.Xml.Serialization;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Application.OpenForms is indexed by each form's Name, so this check only works while the
        /// form's Name matches "TevkifatOranAyarifrm". When it matches, an open window is shown
        /// again and brought forward, and no duplicate is created.
        /// </summary>
        private void tevkifatOranAyarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["TevkifatOranAyarifrm"] == null)
                {
                    TevkifatOranAyarifrm tevkifat = new TevkifatOranAyarifrm();
                    tevkifat.Show();
                    tevkifat.BringToFront();
                }
                else
                {
                    Application.OpenForms["TevkifatOranAyarifrm"].Show();
                    Application.OpenForms["TevkifatOranAyarifrm"].BringToFront();
                }

            }
            catch (Exception hata)
            {

                // The exception goes to EnumCeviri.HataCek together with logNesnesi, and the
                // Message of the returned object is shown to the user. Every handler in this file
                // reports errors this way.
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void vadeTakipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool kontrol = false;
                // Access needs both the license entry and elnovandogrumu. The "=0" branch leaves
                // kontrol false, the same as when neither entry is present.
                if (VeriServisleri.elnovanEkModulLisans.Contains("009=1") && VeriServisleri.elnovandogrumu == true)
                {
                    kontrol = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("009=0"))
                {
                    kontrol = false;
                }

                if (kontrol == true)
                {
                    // FileName is a relative name and UseShellExecute is false, so the executable
                    // is found by the normal process-start search and not by a fixed path. If it
                    // is not found, Process.Start throws and the catch below shows the message.
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    startInfo.FileName = "Vade Takip.exe";
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Process p = Process.Start(startInfo);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır." + "\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Vade Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }

        }

        private void ajandaToolStripMenuItem_Click(object sender, EventArgs e)
        {


            try
            {
                bool kontrol = false;
                // Uses the same rule as the 009 check in the vadeTakip handler, but with key 005.
                // Unless "005=1" is present and elnovandogrumu is true, kontrol stays false and
                // the license message is shown.
                if (VeriServisleri.elnovanEkModulLisans.Contains("005=1") && VeriServisleri.elnovandogrumu == true)
                {
                    kontrol = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("005=0"))
                {
                    kontrol = false;
                }

                if (kontrol == true)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    startInfo.FileName = "Ajanda.exe";
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Process p = Process.Start(startInfo);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır." + "\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ajanda programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }


        }


        /// <summary>
        /// The quick-sale form opens only after VeriServisleri.drPublicHizliAyar has been loaded;
        /// when it is null, the user is sent to the settings form. When the terminal setting
        /// VrfnYazarKasaAktif is on and satisYapabilirMi is false, a modal connection dialog runs
        /// first. When the setting is off, the form opens directly.
        /// </summary>
        private void btnHizliSatisYap_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.drPublicHizliAyar != null)
            {
                if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.VrfnYazarKasaAktif == true)
                {
                    // When satisYapabilirMi is already true, the connection dialog is skipped and
                    // control goes to the last inner branch.
                    if (satisYapabilirMi == false)
                    {
                        //Açık olan VerifoneOtomatikBaglanti forrmu halihazırda bir tane var mı ? 
                        if (Application.OpenForms["VerifoneOtomatikBaglanti"] == null)
                        {
                            VerifoneOtomatikBaglanti OtomatikBaglanti = new VerifoneOtomatikBaglanti();
                            // A modal form closed without an explicit DialogResult returns Cancel,
                            // so this check in effect means the dialog was closed. Whether the
                            // sale may go ahead is read from its tumIslemlerBasarili flag.
                            if (OtomatikBaglanti.ShowDialog() == DialogResult.Cancel)
                            {
                                if (OtomatikBaglanti.tumIslemlerBasarili == true)
                                {
                                    HizliSatisYapfrm hizli = new HizliSatisYapfrm();
                                    // The two shared VeriServisleri values are reset to "hayır"
                                    // and empty before the form is shown. Each branch that shows a
                                    // new sale form sets the same pair.
                                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                                    VeriServisleri.FaturaDuzeltMi = "";
                                    hizli.Show();
                                    // The customer-facing second window opens only when
                                    // IkinciEkranAktifMi is set, no instance is open yet and more
                                    // than one screen is attached. With a single monitor it is
                                    // skipped without a message.
                                    if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.IkinciEkranAktifMi == true)
                                    {
                                        //Açık olan form halihazırda bir tane var mı ? 
                                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                        {
                                            HizliSatisYapIkinciEkran hizliIkinciEkran = new HizliSatisYapIkinciEkran();
                                            Screen[] screen = Screen.AllScreens;
                                            if (Screen.AllScreens.Length > 1)
                                            {
                                                // Manual start position lets Location take effect.
                                                // The window is placed on the working area of the
                                                // screen that VeriServisleri.GetSecondaryScreen
                                                // returns and sized to fill it, so on a 1920x1040
                                                // working area it gets exactly that size. Show(this)
                                                // makes this form its owner, so it is minimized and
                                                // closed along with the main form.
                                                hizliIkinciEkran.StartPosition = FormStartPosition.Manual;
                                                Screen ScreenIkinci = VeriServisleri.GetSecondaryScreen();
                                                hizliIkinciEkran.Location = ScreenIkinci.WorkingArea.Location;
                                                hizliIkinciEkran.Size = new Size(ScreenIkinci.WorkingArea.Width, ScreenIkinci.WorkingArea.Height);
                                                hizliIkinciEkran.Show(this);
                                            }

                                        }

                                    }
                                    hizli.BringToFront();
                                }
                            }
                        }
                        else
                        {
                            // Uses the instance that is already open instead of creating a new
                            // one. From here on it follows the same steps as the branch above.
                            VerifoneOtomatikBaglanti OtomatikBaglanti = (VerifoneOtomatikBaglanti)Application.OpenForms["VerifoneOtomatikBaglanti"];
                            if (OtomatikBaglanti.ShowDialog() == DialogResult.Cancel)
                            {
                                if (OtomatikBaglanti.tumIslemlerBasarili == true)
                                {
                                    HizliSatisYapfrm hizli = new HizliSatisYapfrm();
                                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                                    VeriServisleri.FaturaDuzeltMi = "";
                                    hizli.Show();
                                    if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.IkinciEkranAktifMi == true)
                                    {
                                        //Açık olan form halihazırda bir tane var mı ? 
                                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                        {
                                            HizliSatisYapIkinciEkran hizliIkinciEkran = new HizliSatisYapIkinciEkran();
                                            Screen[] screen = Screen.AllScreens;
                                            if (Screen.AllScreens.Length > 1)
                                            {
                                                hizliIkinciEkran.StartPosition = FormStartPosition.Manual;
                                                Screen ScreenIkinci = VeriServisleri.GetSecondaryScreen();
                                                hizliIkinciEkran.Location = ScreenIkinci.WorkingArea.Location;
                                                hizliIkinciEkran.Size = new Size(ScreenIkinci.WorkingArea.Width, ScreenIkinci.WorkingArea.Height);
                                                hizliIkinciEkran.Show(this);
                                            }

                                        }

                                    }
                                    hizli.BringToFront();
                                }
                            }
                        }
                    }
                    else
                    {

                        // The sale form is shown only when no HizliSatisYapfrm is open, but the
                        // second-screen step below runs either way.
                        HizliSatisYapfrm hizli = new HizliSatisYapfrm();
                        if (Application.OpenForms["HizliSatisYapfrm"] == null)
                        {
                            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                            VeriServisleri.FaturaDuzeltMi = "";
                            hizli.Show();
                        }
                        if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.IkinciEkranAktifMi == true)
                        {

                            //Açık olan form halihazırda bir tane var mı ? 
                            if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                            {
                                HizliSatisYapIkinciEkran hizliIkinciEkran = new HizliSatisYapIkinciEkran();
                                Screen[] screen = Screen.AllScreens;
                                if (Screen.AllScreens.Length > 1)
                                {
                                    hizliIkinciEkran.StartPosition = FormStartPosition.Manual;
                                    Screen ScreenIkinci = VeriServisleri.GetSecondaryScreen();
                                    hizliIkinciEkran.Location = ScreenIkinci.WorkingArea.Location;
                                    hizliIkinciEkran.Size = new Size(ScreenIkinci.WorkingArea.Width, ScreenIkinci.WorkingArea.Height);
                                    hizliIkinciEkran.Show(this);
                                }

                            }

                        }
                        hizli.BringToFront();
                    }
                }
                else
                {
                    HizliSatisYapfrm hizli = new HizliSatisYapfrm();
                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                    VeriServisleri.FaturaDuzeltMi = "";
                    hizli.Show();
                    if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.IkinciEkranAktifMi == true)
                    {
                        //Açık olan form halihazırda bir tane var mı ? 
                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                        {
                            HizliSatisYapIkinciEkran hizliIkinciEkran = new HizliSatisYapIkinciEkran();
                            Screen[] screen = Screen.AllScreens;
                            if (Screen.AllScreens.Length > 1)
                            {
                                hizliIkinciEkran.StartPosition = FormStartPosition.Manual;
                                Screen ScreenIkinci = VeriServisleri.GetSecondaryScreen();
                                hizliIkinciEkran.Location = ScreenIkinci.WorkingArea.Location;
                                hizliIkinciEkran.Size = new Size(ScreenIkinci.WorkingArea.Width, ScreenIkinci.WorkingArea.Height);
                                hizliIkinciEkran.Show(this);
                            }

                        }
                    }
                    hizli.BringToFront();
                }
            }
            else
            {
                // The user is told why, and the settings form is then opened or brought forward
                // using the same single-instance pattern.
                MessageBox.Show("Hızlı Satış için gerekli ayarları yapmanız gerekmektedir. Ayarları yaptıktan sonra tekrar Hızlı Satış modülünü açınız. Ayar sayfasına yönlendiriliyorsunuz.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                {
                    HizliSatisAyarfrm hizliAyar = new HizliSatisAyarfrm();
                    hizliAyar.Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["HizliSatisAyarfrm"].Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
            }

        }

        private void hızlıSatışPanelAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so access is granted when the license holds "011=1", or
            // when both HizliSatisAktif and LocalMi are true. With no 011 key, HizliSatisAktif
            // true and LocalMi false, the information message is shown.
            if (VeriServisleri.elnovanEkModulLisans.Contains("011=1") || Csharp_Elnovan_Muhasebe.Properties.Settings.Default.HizliSatisAktif == true && Csharp_Elnovan_Muhasebe.Properties.Settings.Default.LocalMi == true)
            {
                if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                {
                    HizliSatisAyarfrm hizliAyar = new HizliSatisAyarfrm();
                    hizliAyar.Show();
                    // The lookup by name right after Show works because Show adds the form to
                    // Application.OpenForms.
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["HizliSatisAyarfrm"].Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Hızlı Satış modülü aktif değil. Aktif etmek için lütfen müşteri hizmetlerimizi arayınız.", "Hızlı Satış Modülü Aktif Değil", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void verifoneMX915AyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click makes a new settings form; there is no OpenForms check here, so repeated
            // clicks open several windows.
            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.VrfnYazarKasaAktif == true)
            {
                VerifoneMx915frm verifoneAyar = new VerifoneMx915frm();
                verifoneAyar.Show();
            }
            else
            {
                MessageBox.Show("Hızlı Satış modülü için Verifone Mx915 yazar kasa aktif değil. Aktif etmek için lütfen müşteri hizmetlerimizi arayınız.", "Verifone Mx915 Yazarkasa Modülü Aktif Değil", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void n11EntegratörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No license key is checked here; the program is started whenever the menu item is
            // clicked.
            try
            {
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.FileName = "Elnovan N11 Entegrasyon.exe";
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                Process p = Process.Start(startInfo);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("N11 programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "N11 Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }

        private void hepsiburadaEntegratörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows an information message; nothing is started.
            System.Windows.Forms.MessageBox.Show("Hepsiburada entegrasyonu için müşteri hizmetlerimizi arayınız.", "Hepsiburada Entegrasyon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void gittigidiyorEntegratörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Gittigidiyor entegrasyonu için müşteri hizmetlerimizi arayınız.", "Gittigidiyor Entegrasyon", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs on the worker thread. It sends the request tag and request memory held in
        /// Verifone.Parametre.TranParams through EI, and the call writes its reply into rspMem by
        /// reference. EI must already exist from VerifoneCalistir.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            islemTamamlandiMi = false;
            EI.SendCmd2ECR(Verifone.Parametre.TranParams.ReqTag, Verifone.Parametre.TranParams.reqMem, ref Verifone.Parametre.TranParams.rspMem);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns. It copies the reply's ResponsedTag into gelenIslem first
            // and only then sets islemTamamlandiMi, so code that waits for the flag reads the new
            // value.
            gelenIslem = Verifone.Parametre.TranParams.rspMem.ResponsedTag.ToString();
            islemTamamlandiMi = true;
            backgroundWorker1.Dispose();
        }
        /// <summary>
        /// Starts one terminal request in the background. While the worker is busy, a call does
        /// nothing, and the request is not queued.
        /// </summary>
        public void RunWorkAsync()
        {
            Tags reqbilgi = Verifone.Parametre.TranParams.ReqTag;
            if (backgroundWorker1.IsBusy == true)
            {
            }
            else
            {
                // The flag is cleared here, before the worker thread starts, so code that checks
                // islemTamamlandiMi right after this call does not see the true value left by the
                // previous request.
                islemTamamlandiMi = false;
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Creates EI and sets its device identity only when VrfnYazarKasaAktif is on; otherwise EI
        /// keeps its current value. It returns true in every case, including after an error has
        /// been shown.
        /// </summary>
        public bool VerifoneCalistir()
        {
            try
            {
                if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.VrfnYazarKasaAktif == true)
                {
                    EI = new EcrInterface();
                    EI.SetDeviceInfo("VERIFONE", "EXTDEVICEDLL", "000201");
                    // A failure to turn on logging is swallowed, so the terminal object is still
                    // usable without logs.
                    try
                    {
                        EI.SetLogStat(true, "Logs");
                    }
                    catch { }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Elnovan Verifone programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
            return true;
        }


        /// <summary>
        /// Opens the serial link to the terminal on the port that Verifone.CihazBilgiler.ComPort
        /// gives after Baslat. The result means only that no exception was thrown; the value
        /// COMM_Open returns is stored in loc and not used further. If EI is null, the call throws
        /// and the method returns false.
        /// </summary>
        public bool UsbBaglanti()
        {

            try
            {
                // Fixed default sale settings are filled in only when SatisMod is still null, so
                // values set later are kept on later calls.
                if (SatisBilgiler.SatisMod == null)
                {
                    SatisBilgiler.SatisMod = "02";
                    SatisBilgiler.DokumanTip = "00";
                    SatisBilgiler.KasiyerMod = "02";
                    SatisBilgiler.KurIndex = "00";
                    SatisBilgiler.TaksitSayisi = "2";
                    SatisBilgiler.IslemTip = null;
                }

                Verifone.CihazBilgiler.Baslat();
                string tarih = DateTime.Now.ToShortDateString();
                CommMedia cm = new CommMedia();
                cm.strSerialPort = Verifone.CihazBilgiler.ComPort;
                int loc = EI.COMM_Open(COMMTYPE.SERIALPORT, cm);
                Application.DoEvents();
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a network link to the terminal using IpAdres and ServerPort from
        /// Verifone.CihazBilgiler. Any open link is closed first, so calling this again reconnects.
        /// </summary>
        public bool EthernetBaglanti()
        {

            int loc = 0;
            CommMedia cm = new CommMedia();
            cm.strServerAddr = Verifone.CihazBilgiler.IpAdres;
            // This conversion runs outside the try. A port that is not numeric or is out of Int32
            // range throws to the caller instead of returning false; a null value becomes 0.
            cm.iServerPort = Convert.ToInt32(Verifone.CihazBilgiler.ServerPort);
            try
            {
                EI.COMM_Close();
                loc = EI.COMM_Open(COMMTYPE.NETPORT, cm);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Opens the form where the values that the sanal pos launcher checks are entered, or
        /// brings it forward if it is open. The launcher below calls this through PerformClick.
        /// </summary>
        private void aPIAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["MokaAyarlar"] == null)
            {
                MokaAyarlar moka = new MokaAyarlar();
                moka.Show();
                Application.OpenForms["MokaAyarlar"].BringToFront();
            }
            else
            {
                Application.OpenForms["MokaAyarlar"].Show();
                Application.OpenForms["MokaAyarlar"].BringToFront();
            }
        }


        /// <summary>
        /// Starts the external sanal pos program and passes it credentials, period and connection
        /// details as positional command-line arguments. All five API values must be non-null and
        /// non-empty; otherwise the user may jump to the settings form and nothing starts.
        /// </summary>
        private void mokaSanalPosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.FileName = "Elnovan Sanal Pos.exe";
                if (VeriServisleri.mokaapianahtar != null && VeriServisleri.mokaapianahtar != "" && VeriServisleri.mokaapisifre != null && VeriServisleri.mokaapisifre != "" && VeriServisleri.mokadealercode != null && VeriServisleri.mokadealercode != "" && VeriServisleri.mokaelnovanapiid != null && VeriServisleri.mokaelnovanapiid != "" && VeriServisleri.mokaelnovanapisifre != null && VeriServisleri.mokaelnovanapisifre != "")
                {
                    // The two branches build different argument lists. The MySQL one adds
                    // paramPosGUID and banka_cari_id, builds a connection string with database
                    // Database + "_" + period (for example "muh" and "_X1" give "muh_X1"), and
                    // ends with the branch label and sanalTahsilatEntegrator. The other passes
                    // satisSecilenCariId and the current connection string, and repeats
                    // mokaelnovanapiid in the branch slot.
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        // Each value is quoted by KomutArgumani, so a space in a name or credential
                        // stays inside its own argument. Spaces inside the connection string still
                        // become '^'. The other program reads its arguments by position, so the
                        // order here must not change.
                        startInfo.Arguments = KomutArgumani(VeriServisleri.mokaapianahtar) + " " + KomutArgumani(VeriServisleri.mokaapisifre) + " " + KomutArgumani(VeriServisleri.mokadealercode) + " " + KomutArgumani(VeriServisleri.mokaelnovanapiid) + " " + KomutArgumani(VeriServisleri.mokaelnovanapisifre) + " " + KomutArgumani(VeriServisleri.paramPosGUID) + " " + KomutArgumani(VeriServisleri.Donem.Replace("_", "")) + " " + KomutArgumani(VeriServisleri.banka_cari_id.ToString()) + " 0 " + KomutArgumani(("Server = " + VeriServisleri.Server + "; Port = " + VeriServisleri.Port + "; Database = " + VeriServisleri.Database + "_" + VeriServisleri.Donem.Replace("_", "") + "; Uid = " + VeriServisleri.VKullanici + "; Pwd = " + VeriServisleri.VSifre + "; Encrypt = false; AllowUserVariables = True; UseCompression = True; Character Set = latin5; Convert Zero Datetime = True").Replace(' ', '^')) + " " + KomutArgumani(VeriServisleri.kullanici_kullanici) + " " + KomutArgumani(VeriServisleri.Vno) + " " + KomutArgumani(System.Windows.Forms.Application.OpenForms["AnaForm"].Controls["gbKullaniciBilgileri"].Controls["lblSube"].Text) + " MokaAnaForm  " + KomutArgumani(VeriServisleri.sanalTahsilatEntegrator) + "  ";
                    }
                    else
                    {
                        // In this branch, Vno is filled from vergi_no when empty, and that change
                        // stays in the shared VeriServisleri field.
                        if (VeriServisleri.Vno == null) VeriServisleri.Vno = VeriServisleri.vergi_no;
                        // Substring(1, ...) drops the first character whatever it is: "_X1" gives
                        // "X1", the same as Replace, but "X_1" gives "_1" where Replace would give
                        // "X1". An empty Donem makes Substring throw, and the catch below reports
                        // it.
                        startInfo.Arguments = KomutArgumani(VeriServisleri.mokaapianahtar) + " " + KomutArgumani(VeriServisleri.mokaapisifre) + " " + KomutArgumani(VeriServisleri.mokadealercode) + " " + KomutArgumani(VeriServisleri.mokaelnovanapiid) + " " + KomutArgumani(VeriServisleri.mokaelnovanapisifre) + " " + KomutArgumani(VeriServisleri.Donem.Substring(1, VeriServisleri.Donem.Length - 1)) + " " + KomutArgumani(VeriServisleri.satisSecilenCariId.ToString()) + " 0 " + KomutArgumani(VeriServisleri.baglanti.ConnectionString.Replace(" ", "^")) + " " + KomutArgumani(VeriServisleri.kullanici_kullanici) + " " + KomutArgumani(VeriServisleri.Vno) + " " + KomutArgumani(VeriServisleri.mokaelnovanapiid) + " MokaAnaForm";
                    }
                }
                else
                {
                    if (MessageBox.Show("Sanal Pos için gerekli ayarları yapmanız gerekmektedir. Ayarları yaptıktan sonra tekrar Sanal Pos modülünü açınız. Ayar sayfasına yönlendirilmek ister misiniz ?", "Ayarlar Eksik", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) aPIAyarlarıToolStripMenuItem.PerformClick();
                    return;
                }
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;
                Process p = Process.Start(startInfo);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Sanal Pos programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Uses the same 005 license key as the Ajanda menu item, so both programs are licensed
        /// together.
        /// </summary>
        private void personelTakpToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                bool kontrol = false;
                if (VeriServisleri.elnovanEkModulLisans.Contains("005=1") && VeriServisleri.elnovandogrumu == true)
                {
                    kontrol = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("005=0"))
                {
                    kontrol = false;
                }

                if (kontrol == true)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    startInfo.FileName = "Elnovan Personel Takip.exe";
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // The four values are joined with '|' into one unquoted string; a space in any
                    // of them splits the command line into more than one argument for the started
                    // program.
                    startInfo.Arguments = VeriServisleri.Donem.Replace("_", "") + "|" + VeriServisleri.Vno + "|" + VeriServisleri.kullanici_kullanici + "|" + VeriServisleri.kullanici_sifre;
                    Process p = Process.Start(startInfo);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır." + "\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Personel Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        #region ÇALIŞANLAR

        /// <summary>
        /// The dialog is modal and opens only when no instance is open; if one is already open, the
        /// click does nothing.
        /// </summary>
        private void btnPrimTanimla_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["primPersonelAyarlarfrm"] == null)
            {
                primPersonelAyarlarfrm prim = new primPersonelAyarlarfrm();
                prim.ShowDialog();
            }
        }

        #endregion

        private void cbKullaniciIslem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvKullaniciIslemleri_DoubleClick(object sender, EventArgs e)
        {

        }

        private void stokPaketGrupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokPaketGrup"] == null)
            {
                StokPaketGrup paket = new StokPaketGrup();
                paket.Show();
                Application.OpenForms["StokPaketGrup"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokPaketGrup"].Show();
                Application.OpenForms["StokPaketGrup"].BringToFront();
            }
        }

        private void cbKullaniciIslem_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void aLIŞSATIŞPANELAYARLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new settings dialog is created and shown modally on every click, with no
            // single-instance check.
            SatisyapAyarFrm ayarlar = new SatisyapAyarFrm();
            ayarlar.ShowDialog();
        }

        private void EfaturaMukellefiMisiniz_Click(object sender, EventArgs e)
        {
            try
            {

                // The server's database list comes from "show databases" with an empty database
                // name. Each database in the list is then queried on its own for sales totals and
                // company details.
                DataSet dsSql = new DataSet();
                dsSql = VeriServisleri.gosterFirmaOlustur("show databases", VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, "");

                string caribakiye = "";
                string caribakiye2 = "";
                string caribakiye3 = "";
                decimal caribakiyedec = 0;
                decimal caribakiyedec2 = 0;
                decimal caribakiyedec3 = 0;
                decimal caribakiyedec4 = 0;
                string cepTelefonNumarasi = "YOK";
                string sirket_unvani = "YOK";

                // The loop starts at index 1, so the first database in the list is not queried.
                for (int i = 1; i < dsSql.Tables[0].Rows.Count; i++)
                {
                    string dbb = dsSql.Tables[0].Rows[i][0].ToString();
                    try
                    {
                        // LIKE with '%' on both sides matches the year text anywhere in FAT_TARIH.
                        // SUM returns NULL when no row matches, which shows up as an empty string
                        // and is skipped instead of being converted.
                        string db3 = "select sum(GTOPLAM) as ToplamBakiye from FATURA" + " where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2017%'";
                        DataTable dtS3 = VeriServisleri.gosterFirmaOlustur(db3, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbb).Tables[0];
                        // Each year pattern adds into its own accumulator across all databases;
                        // for example, 100 in one database and 50 in another for the same pattern
                        // give 150.
                        if (dtS3.Rows[0]["ToplamBakiye"].ToString() != "") caribakiyedec = caribakiyedec + Convert.ToDecimal(dtS3.Rows[0]["ToplamBakiye"].ToString());
                        db3 = "select sum(GTOPLAM) as ToplamBakiye from FATURA" + " where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2018%'";
                        dtS3 = VeriServisleri.gosterFirmaOlustur(db3, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbb).Tables[0];
                        if (dtS3.Rows[0]["ToplamBakiye"].ToString() != "") caribakiyedec2 = caribakiyedec2 + Convert.ToDecimal(dtS3.Rows[0]["ToplamBakiye"].ToString());
                        db3 = "select sum(GTOPLAM) as ToplamBakiye from FATURA" + " where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2019%'";
                        dtS3 = VeriServisleri.gosterFirmaOlustur(db3, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbb).Tables[0];
                        if (dtS3.Rows[0]["ToplamBakiye"].ToString() != "") caribakiyedec3 = caribakiyedec3 + Convert.ToDecimal(dtS3.Rows[0]["ToplamBakiye"].ToString());
                        db3 = "select sum(GTOPLAM) as ToplamBakiye from FATURA" + " where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2020%'";
                        dtS3 = VeriServisleri.gosterFirmaOlustur(db3, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbb).Tables[0];
                        if (dtS3.Rows[0]["ToplamBakiye"].ToString() != "") caribakiyedec4 = caribakiyedec4 + Convert.ToDecimal(dtS3.Rows[0]["ToplamBakiye"].ToString());
                        db3 = "select cep from firma";
                        dtS3 = VeriServisleri.gosterFirmaOlustur(db3, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbb).Tables[0];
                        // A non-empty phone number or title from a later database overwrites an
                        // earlier one, so the last database that has a value wins; if none do,
                        // "YOK" remains.
                        if (dtS3.Rows.Count > 0) if (dtS3.Rows[0]["cep"].ToString() != "") cepTelefonNumarasi = dtS3.Rows[0]["cep"].ToString();
                        db3 = "select sirket_unvan from firma";
                        dtS3 = VeriServisleri.gosterFirmaOlustur(db3, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbb).Tables[0];
                        if (dtS3.Rows.Count > 0) if (dtS3.Rows[0]["sirket_unvan"].ToString() != "") sirket_unvani = dtS3.Rows[0]["sirket_unvan"].ToString();

                    }
                    catch { }
                }
                // The joined string holds three totals, then the phone and the title, so arr has
                // five entries in that order.
                caribakiye = caribakiyedec.ToString();
                caribakiye2 = caribakiyedec2.ToString();
                caribakiye3 = caribakiyedec3.ToString();
                string cariBakiyeTotal = caribakiye + "|" + caribakiye2 + "|" + caribakiye3 + "|" + cepTelefonNumarasi + "|" + sirket_unvani;
                string[] arr = cariBakiyeTotal.Split('|');

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("E-Fatura kontrolü bir hatadan dolayı yapılamıyor.\n Lütfen Müşteri Hizmetlerimizi Arayınız.0000 000 00 00 \n\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }

        private void eğitimVideolarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from starting the web address, such as no program being registered to
            // open it, is reported through HataCek.
            try
            {
                System.Diagnostics.Process.Start("https://www.egitim-videolari.example/egitimVideolari.aspx");
                
            }
            catch (Exception hata)
            {

                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }





        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lays out two buttons by this.Width, the outer form width, even though the event is
        /// ClientSizeChanged. The checks run in order and later ones override earlier ones. At
        /// 1400, both buttons line up 10 pixels after their left neighbour. At 1200, btnEFatura
        /// lines up and btnHizliSatisYap goes to (437,81). At exactly 1169 the fixed (581,81) wins,
        /// and at exactly 1324 btnHizliSatisYap ends at (437,81).
        /// </summary>
        private void AnaForm_ClientSizeChanged(object sender, EventArgs e)
        {
            if (this.Width >= 1324)
            {

                // btnHizliSatisYap is placed from btnEFatura's new position, so btnEFatura must be
                // moved first.
                btnEFatura.Location = new Point((btnTeklifSiparis.Width + btnTeklifSiparis.Left) + 10, btnTeklifSiparis.Top);
                btnHizliSatisYap.Location = new Point((btnEFatura.Width + btnEFatura.Left) + 10, btnEFatura.Top);
            }
            if (this.Width >= 1169)
            {
                btnEFatura.Location = new Point((btnTeklifSiparis.Width + btnTeklifSiparis.Left) + 10, btnTeklifSiparis.Top);
            }
            if (this.Width <= 1169)
            {
                btnEFatura.Location = new Point(581, 81);
            }
            if (this.Width <= 1324)
            {
                btnHizliSatisYap.Location = new Point(437, 81);
            }
        }
    }
}
