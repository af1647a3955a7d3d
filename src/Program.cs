/*
 * Starts the Windows Forms accounting client and picks one of two startup paths from its
 * command-line arguments. With three or more arguments it switches to MySQL/online mode and opens
 * the login form directly with the supplied user name, password and company code. Otherwise it
 * allows only one running instance, repairs an unreadable user settings file and records the
 * assembly version. It then checks this machine's Ethernet and Wi-Fi MAC addresses against an
 * encrypted list stored beside the executable before it opens the Access login form. An assembly
 * resolver that loads embedded .dll resources is registered first, and the Turkish culture is
 * applied before either path runs.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
namespace Csharp_Elnovan_Muhasebe
{
    static class Program
    {
        

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern int FreeConsole();

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern int AllocConsole();
        [DllImport("kernel32", SetLastError = true)]
        private static extern bool AttachConsole(int dwProcessId);

        /// <summary>
        /// Passing -1 to AttachConsole attaches to the console of the parent process.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1;

        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Registered before anything else, so any later assembly load that fails on disk falls
            // back to the embedded resources.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
           

            // LINQ Contains on the array, so only an argument exactly equal to this text sets the
            // flag.
            if (args.Contains("configYedekle"))
            {
                VeriServisleri.denemeMi = true;
            }
            UpdateRegionSettings();

            // The arguments are read in fixed order: user name, password, company code. Extra
            // arguments are ignored. This path skips the single-instance check and the MAC check.
            if (args.Length >= 3)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                VeriServisleri.veritabaniTuru = VeritabaniTuru.Mysql;
                VeriServisleri.ProgramTuru = ProgramTuru.Online;

                AnaForm.WebBrowserHelper.FixBrowserVersion();
                var kullaniciAdi = args[0];
                var sifre = args[1];
                var sirketKodu = args[2];

                // Cleared only in memory, since Save is not called on this path.
                Csharp_Elnovan_Muhasebe.Properties.Settings.Default.BeniHatirla = false;
                // Returning here keeps the offline startup from running after the online login
                // form closes.
                Application.Run(new KullaniciGirisifrm(kullaniciAdi, sifre, sirketKodu));
                return;
            }



            string uygulamaAdi = Process.GetCurrentProcess().ProcessName;

            // The limit applies only when the process name is exactly this string. For example,
            // with two copies running under that name the count is 2, which is greater than 1, so
            // the second copy shows the warning.
            if (Process.GetProcesses().Count(p => p.ProcessName == uygulamaAdi) > 1 && uygulamaAdi == "Elnovan Muhasebe")
            {
                MessageBox.Show("Uygulamadan aynı anda bir tane açabilirsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // No message loop is running yet, and the else branch is skipped, so Main simply
                // returns.
                Application.Exit();

            }
            else
            {

                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                try
                {
                    // Reading any setting forces the user configuration file to load. A malformed
                    // file throws a ConfigurationException here.
                    var ayar = Properties.Settings.Default.BeniHatirla.ToString();
                }
                catch (ConfigurationException e)
                {
                    // The inner exception is cast to ConfigurationException to get the path of the
                    // bad file. Deleting that file and reloading returns the settings to their
                    // defaults.
                    var dosyaYolu = ((ConfigurationException)e.InnerException).Filename;
                    File.Delete(dosyaYolu);

                    Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Reload();
                    MessageBox.Show("Elnovan beklenmeyen bir sistem hatası buldu.\n\nElnovan yapılandırma sistemini tekrar düzenledi.\n\nProgram ayarlarınızı yeniden yapılandırınız.", "Elnovan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Restart();
                }

                versiyonDuzelt();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // With the DEBUG setting, the process uses the console it was started from, or
                // creates one, so that Console.WriteLine output is visible.
                if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.DEBUG)
                {
                    if (!AttachConsole(ATTACH_PARENT_PROCESS)) AllocConsole();
                    Console.WriteLine("---Hata Ayıklama Modu---");
                }



               
                string programTuru = Process.GetCurrentProcess().ProcessName;

                // Only under a debugger, a dialog may replace the process name with a chosen
                // program type. A null choice keeps the process name.
                if (Debugger.IsAttached)
                {
                    var debug = new Debugfrm();
                    debug.ShowDialog();
                    if (debug.programtur != null)
                        programTuru = debug.programtur;
                }

                // The offline path always sets Access and Ucretsiz here.
                VeriServisleri.veritabaniTuru = VeritabaniTuru.Access;
                VeriServisleri.ProgramTuru = ProgramTuru.Ucretsiz;

                // Each address ends with '*', so two adapters give "AAA*BBB*", and splitting that
                // later leaves a trailing empty entry.
                string netterMacAdresleri = "";

                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Only Ethernet and Wi-Fi adapters count. Loopback, tunnel and other adapter
                    // types are left out.
                    if ((ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet || ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211))
                    {
                        netterMacAdresleri += ni.GetPhysicalAddress().ToString() + "*";
                    }
                }

                bool izin = false;
                // Despite its extension, this file holds the encrypted MAC list as text and is not
                // loaded as an assembly.
                string win81dll = Application.StartupPath + "\\win81.dll";
                // The literal is parsed under the tr-TR culture set earlier, so its day is read
                // before its month.
                DateTime derleme = Convert.ToDateTime("03.07.2018 23:55:55");

                // For a missing file, GetLastWriteTime returns a fixed early time, so the test
                // passes, and File.Delete does not throw on a missing file.
                if (File.GetLastWriteTime(win81dll) < derleme)
                {
                    File.Delete(win81dll);
                }

                // With no file, the current machine registers itself: its MACs are encrypted and
                // written, and access is granted.
                if (!File.Exists(win81dll))
                {

                    var dosya = new StreamWriter(win81dll);
                    dosya.WriteLine(VeriServisleri.Sifrele(netterMacAdresleri));
                    dosya.Flush();
                    dosya.Close();
                    izin = true;
                }
                else
                {
                    StreamReader dosya = new StreamReader(win81dll);

                    var izinliMacler = dosya.ReadLine();
                    // That literal first line is stored unencrypted. Any other line is decrypted
                    // with Coz before comparison.
                    if (izinliMacler != "Elnovan")
                        izinliMacler = VeriServisleri.Coz(izinliMacler);
                    dosya.Close();

                    var macler = netterMacAdresleri.Split('*');

                    if (izinliMacler != "Elnovan")
                    {
                        var izinliler = izinliMacler.Split('*');

                        // Access is granted when any current MAC equals any stored MAC. Empty
                        // entries from the trailing '*' are skipped. The break leaves only the
                        // inner loop, but izin stays true once set.
                        foreach (var mac in macler)
                        {
                            foreach (var izinli in izinliler)
                            {
                                if (mac != "" && izinli != "")
                                    if (mac == izinli)
                                    {
                                        izin = true;
                                        break;
                                    }
                            }
                        }
                    }

                    else
                    {
                        // When the file holds the literal marker, it is replaced with this
                        // machine's encrypted MACs, which binds the file to the first machine that
                        // reads it.
                        var dosyaa = new StreamWriter(win81dll);
                        dosyaa.WriteLine(VeriServisleri.Sifrele(netterMacAdresleri));
                        dosyaa.Flush();
                        dosyaa.Close();
                        izin = true;
                    }

                }

                // When access is denied, only the message is shown and Main returns without
                // opening a form.
                if (!izin)
                {
                    MessageBox.Show("Bu özellik standart sürümde yoktur. Yetki alabilmek için müşteri hizmetimizi arayınız. (0000 555 00 00)", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {

                



                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql && VeriServisleri.ProgramTuru == ProgramTuru.Online)
                    {
                        
                        AnaForm.WebBrowserHelper.FixBrowserVersion();
                        Application.Run(new KullaniciGirisifrm());
                    }
                    else
                    {

                        AnaForm.WebBrowserHelper.FixBrowserVersion();
                        Application.Run(new KullaniciGirisiAccessfrm());
                    }

                    // Runs after the login form's message loop ends and releases any console
                    // attached or allocated in debug mode.
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT) FreeConsole();
                }
            }

        }



        /// <summary>
        /// Passed to EnumCeviri.HataCek by the unhandled-exception handler.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "Program.cs" };

        static Assembly ExecutingAssembly = Assembly.GetExecutingAssembly();
        /// <summary>
        /// Static initializers run before Main, so the list of embedded .dll resource names is
        /// ready when the resolver first fires.
        /// </summary>
        static string[] EmbeddedLibraries = ExecutingAssembly.GetManifestResourceNames().Where(x => x.EndsWith(".dll")).ToArray();
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string assemblyName = new AssemblyName(args.Name).Name + ".dll";
            string fullResourceName = EmbeddedLibraries.FirstOrDefault(x => x.EndsWith(assemblyName));
            if (fullResourceName != null)
            {
                using (System.IO.Stream input = ExecutingAssembly.GetManifestResourceStream(fullResourceName))
                {
                    byte[] assemblyData = new byte[input.Length];
                    // The whole stream is read in one call into a buffer sized to its length, then
                    // loaded from bytes.
                    input.Read(assemblyData, 0, assemblyData.Length);

                    return Assembly.Load(assemblyData);
                }
            }
            // Returning null lets the runtime report the load failure as usual.
            return null;
        }


        /// <summary>
        /// Compares the web service URL stored in the exe.config file with the compiled default
        /// value. When they differ, it rewrites the file and reloads the settings. Nothing happens
        /// if the config file is absent.
        /// </summary>
        public static void configGuncelle()
        {
            var uygulamaAdi = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            if (System.IO.File.Exists(Application.StartupPath + @"\" +  uygulamaAdi + ".exe.config"))
            {
                var configUrl = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Properties["Elnovan_Online_Ön_Muhasebe_EFaturaApiWS_ElnovanEfaturaApi"].DefaultValue.ToString();

                XmlDocument doc = new XmlDocument();
                // With a null XmlResolver, no external resources referenced by the XML are
                // fetched.
                doc.XmlResolver = null;
                doc.Load(Application.StartupPath + @"\" + uygulamaAdi + ".exe.config");

                // The chain expects an applicationSettings element whose first child section holds
                // setting elements, each with a name attribute.
                var ayarDugumu = doc.GetElementsByTagName("configuration")[0].ChildNodes.Cast<XmlNode>().
                    Where(x => x.Name == "applicationSettings").
                    Select(x => x).FirstOrDefault().ChildNodes[0].ChildNodes.Cast<XmlNode>().
                    Where(x => x.Attributes["name"].Value == "Elnovan_Online_Ön_Muhasebe_EFaturaApiWS_ElnovanEfaturaApi").
                    FirstOrDefault();

                if (ayarDugumu != null)
                {
                    // InnerText is the text of the setting's value child. On a mismatch, the whole
                    // inner XML is replaced with a single value element.
                    if (ayarDugumu.InnerText != configUrl)
                    {
                        ayarDugumu.InnerXml = "<value>"+ configUrl+ "</value>" ;
                        doc.Save(Application.StartupPath  + @"\" + uygulamaAdi  +  ".exe.config");
                        // Reloads so the in-memory settings pick up the saved file.
                        Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Reload();
                    }
                }


            }
         }



        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var hata = (Exception)e.ExceptionObject;
            // HataCek receives the exception with logNesnesi, and the message of the exception it
            // returns is shown.
            MessageBox.Show("İşlenmemiş hata oluştu detay: \n" + EnumCeviri.HataCek(hata, logNesnesi).Message);
        }


        /// <summary>
        /// Stores the assembly version in the user settings. Save runs only when the stored version
        /// differs, so once per new version.
        /// </summary>
        public static void versiyonDuzelt()
        {

            var versiyon = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Versiyon != versiyon)
            {
                Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Versiyon = versiyon;
                Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Save();
            }

        }


        /// <summary>Program Türkçe bölge ayarlarıyla (sayı, tarih biçimi) çalışır.</summary>
        public static void UpdateRegionSettings()
        {
            // DefaultThreadCurrentCulture covers threads created later, and the current thread
            // already exists, so it is set separately. The UI culture is left unchanged.
            var kultur = new System.Globalization.CultureInfo("tr-TR");
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = kultur;
            System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
        }

    }
}
