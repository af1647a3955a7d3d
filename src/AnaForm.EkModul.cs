/*
 * Handlers on the main form that gate add-on modules behind a licence string, then start each
 * module either as a separate executable through Process.Start or as a single-instance form found
 * by name in Application.OpenForms. The licence string and flags, the credentials, the connection
 * data, the period and the user details all come from static fields on VeriServisleri, so every
 * handler depends on those being filled before it runs. Two longer routines copy product data
 * returned by E_TicaretServisleri into stok_eticaret page by page, and read a UTS token for the
 * user's branch. A BackgroundWorker waits for VeriServisleri.cariKartNo to be set, opens a
 * customer account form with it, reconnects JetelWsClient, and restarts itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Sanal_Santral.WSClient;
using Csharp_Elnovan_Muhasebe.Uretim;
using Csharp_Elnovan_Muhasebe.UTSClass;
using Csharp_Elnovan_Muhasebe.E_Ticaret;
using Csharp_Elnovan_Muhasebe.E_TicaretClass;
using Ionic.Zip;
using KullaniciKontrolKütüphane;
using LiveCharts;
using LiveCharts.Wpf;
using Newtonsoft.Json;
using PCPOSOKC;
using RestSharp;
using static System.Windows.Forms.Application;
using EntegraClass = Csharp_Elnovan_Muhasebe.E_TicaretClass.EntegraClass;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Checks licence code "004" and starts the Excel transfer executable; the executable is
        /// located by relative file name, so it resolves against the process's working directory.
        /// </summary>
        private void btnExcelAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                var lisansGecerlimi = false;
                // A module counts as licensed only when the licence string contains "004=1" and
                // elnovandogrumu is true. If the string holds neither "004=1" nor "004=0", the
                // flag keeps its default of false, so a missing marker is treated as unlicensed.
                if (VeriServisleri.elnovanEkModulLisans.Contains("004=1") && VeriServisleri.elnovandogrumu)
                {
                    lisansGecerlimi = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("004=0"))
                {
                    lisansGecerlimi = false;
                }

                if (lisansGecerlimi)
                {
                    // With UseShellExecute false the file is started directly as a program rather
                    // than opened through the shell, and a missing file surfaces as an exception
                    // caught below.
                    var ProcessStartInfo = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = false,
                        FileName = "Elnovan Excel Aktarım.exe"
                    };
                    Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
            catch (Exception ex)
            {
                // Any failure inside the try, whether a missing licence field or a failed start,
                // ends here, with the message returned by EnumCeviri.HataCek appended to a fixed
                // text.
                MessageBox.Show(@"Elnovan Excel Aktarim programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız " + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Stock counting module: it uses the same licence gate as the Excel handler, keyed on code
        /// "002".
        /// </summary>
        private void btnStokSayim_Click(object sender, EventArgs e)
        {
            try
            {
                var lisansGecerlimi = false;
                // Same three-state test: "002=1" together with elnovandogrumu allows the start,
                // while an absent code and "002=0" both leave the flag false.
                if (VeriServisleri.elnovanEkModulLisans.Contains("002=1") && VeriServisleri.elnovandogrumu)
                {
                    lisansGecerlimi = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("002=0"))
                {
                    lisansGecerlimi = false;
                }

                if (lisansGecerlimi)
                {
                    var ProcessStartInfo = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = false,
                        FileName = "Elnovan Stok Sayım.exe"
                    };
                    Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Elnovan Stok Sayım programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız " + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Stock risk limit module, gated on licence code "003" in the same way as the handlers
        /// above.
        /// </summary>
        private void btnStokRiskLimit_Click(object sender, EventArgs e)
        {
            try
            {
                var lisansGecerlimi = false;
                if (VeriServisleri.elnovanEkModulLisans.Contains("003=1") && VeriServisleri.elnovandogrumu)
                {
                    lisansGecerlimi = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("003=0"))
                {
                    lisansGecerlimi = false;
                }

                if (lisansGecerlimi)
                {
                    var ProcessStartInfo = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = false,
                        FileName = "Elnovan Stok Risk Limiti Takip.exe"
                    };
                    Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Elnovan Stok Risk Limiti Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız " + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Due date tracking module, gated on licence code "009"; unlike the first three launchers
        /// it also sets a hidden window style.
        /// </summary>
        private void btnVadeTakip_Click(object sender, EventArgs e)
        {
            try
            {
                var lisansGecerlimi = false;
                if (VeriServisleri.elnovanEkModulLisans.Contains("009=1") && VeriServisleri.elnovandogrumu)
                {
                    lisansGecerlimi = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("009=0"))
                {
                    lisansGecerlimi = false;
                }

                if (lisansGecerlimi)
                {
                    // The start information carries no arguments, so the launched program receives
                    // no session data from this form.
                    var ProcessStartInfo = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = false,
                        FileName = "Vade Takip.exe",
                        WindowStyle = ProcessWindowStyle.Hidden,
                    };
                    Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Vade Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız" + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Agenda module, gated on licence code "005".
        /// </summary>
        private void btnAjanda_Click(object sender, EventArgs e)
        {
            try
            {
                var lisansGecerlimi = false;
                if (VeriServisleri.elnovanEkModulLisans.Contains("005=1") && VeriServisleri.elnovandogrumu)
                {
                    lisansGecerlimi = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("005=0"))
                {
                    lisansGecerlimi = false;
                }

                if (lisansGecerlimi)
                {
                    var ProcessStartInfo = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = false,
                        FileName = "Ajanda.exe",
                        WindowStyle = ProcessWindowStyle.Hidden,
                    };
                    Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Ajanda programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız" + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Starts the marketplace integration executable without consulting the licence string at
        /// all; only a start failure produces a message.
        /// </summary>
        private void btnN11_Click(object sender, EventArgs e)
        {
            try
            {
                var ProcessStartInfo = new ProcessStartInfo()
                {
                    CreateNoWindow = false,
                    UseShellExecute = false,
                    FileName = "Elnovan N11 Entegrasyon.exe",
                    WindowStyle = ProcessWindowStyle.Hidden,
                };
                Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("N11 programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız" + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "N11 Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only shows an informational message; no module is started.
        /// </summary>
        private void btnHepsiBurada_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hepsiburada entegrasyonu için müşteri hizmetlerimizi arayınız.", "Hepsiburada Entegrasyon", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Starts the virtual POS executable with a long positional argument list built from the
        /// stored credentials and the session.
        /// </summary>
        private void btnETahsilat_Click(object sender, EventArgs e)
        {
            try
            {
                var ProcessStartInfo = new ProcessStartInfo()
                {
                    CreateNoWindow = false,
                    UseShellExecute = false,
                    FileName = "Elnovan Sanal Pos.exe"
                };
                // All five credential fields must be non-null and non-empty; if even one is blank,
                // the else branch below offers the settings page and returns without starting
                // anything.
                if (VeriServisleri.mokaapianahtar != null && VeriServisleri.mokaapianahtar != "" && VeriServisleri.mokaapisifre != null &&
                    VeriServisleri.mokaapisifre != "" && VeriServisleri.mokadealercode != null && VeriServisleri.mokadealercode != "" &&
                    VeriServisleri.mokaelnovanapiid != null && VeriServisleri.mokaelnovanapiid != "" && VeriServisleri.mokaelnovanapisifre != null &&
                    VeriServisleri.mokaelnovanapisifre != "")
                {
                    // The two database branches send different values in the same positions: the
                    // MySQL branch sends paramPosGUID, banka_cari_id and the branch label, while
                    // the other sends satisSecilenCariId and repeats mokaelnovanapiid in the last
                    // slot. The MySQL branch also rebuilds the connection string for the period
                    // database, for example Database "muh" with Donem "_P1" gives "muh_P1". The
                    // branch label is read through AnaForm's control tree, so renaming
                    // gbKullaniciBilgileri or lblSube makes this line throw into the catch.
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        // Each value is quoted by KomutArgumani, so a space in a name or credential
                        // stays inside its own argument. Spaces in the connection string still become
                        // '^', and the order of the values here is the contract with the launched
                        // program.
                        ProcessStartInfo.Arguments = KomutArgumani(VeriServisleri.mokaapianahtar) + " " + KomutArgumani(VeriServisleri.mokaapisifre) + " " + KomutArgumani(VeriServisleri.mokadealercode) + " " + KomutArgumani(VeriServisleri.mokaelnovanapiid) + " " + KomutArgumani(VeriServisleri.mokaelnovanapisifre) + " " + KomutArgumani(VeriServisleri.paramPosGUID) + " " + KomutArgumani(VeriServisleri.Donem.Replace("_", "")) + " " + KomutArgumani(VeriServisleri.banka_cari_id) + " 0 " + KomutArgumani(("Server = " + VeriServisleri.Server + "; Port = " + VeriServisleri.Port + "; Database = " + VeriServisleri.Database + "_" + VeriServisleri.Donem.Replace("_", "") + "; Uid = " + VeriServisleri.VKullanici + "; Pwd = " + VeriServisleri.VSifre + "; Encrypt = false; AllowUserVariables = True; UseCompression = True; Character Set = latin5; Convert Zero Datetime = True").Replace(' ', '^')) + " " + KomutArgumani(VeriServisleri.kullanici_kullanici) + " " + KomutArgumani(VeriServisleri.Vno) + " " + KomutArgumani(Application.OpenForms["AnaForm"].Controls["gbKullaniciBilgileri"].Controls["lblSube"].Text) + " MokaAnaForm";
                    }
                    else
                    {
                        // Falls back to vergi_no only when Vno is null, and writes the value back
                        // to the shared field, so later readers also see it.
                        if (VeriServisleri.Vno == null)
                            VeriServisleri.Vno = VeriServisleri.vergi_no;
                        // Substring(1, Length - 1) drops only the first character of the period,
                        // e.g. "_P1" becomes "P1", whereas the MySQL branch removes every
                        // underscore; an empty Donem makes Substring throw.
                        ProcessStartInfo.Arguments = KomutArgumani(VeriServisleri.mokaapianahtar) + " " + KomutArgumani(VeriServisleri.mokaapisifre) + " " + KomutArgumani(VeriServisleri.mokadealercode) + " " + KomutArgumani(VeriServisleri.mokaelnovanapiid) + " " + KomutArgumani(VeriServisleri.mokaelnovanapisifre) + " " + KomutArgumani(VeriServisleri.Donem.Substring(1, VeriServisleri.Donem.Length - 1)) + " " + KomutArgumani(VeriServisleri.satisSecilenCariId) + " 0 " + KomutArgumani(VeriServisleri.baglanti.ConnectionString.Replace(" ", "^")) + " " + KomutArgumani(VeriServisleri.kullanici_kullanici) + " " + KomutArgumani(VeriServisleri.Vno) + " " + KomutArgumani(VeriServisleri.mokaelnovanapiid) + " " + "MokaAnaForm";
                    }

                }
                else
                {
                    // PerformClick on the settings menu item runs that item's own Click handler,
                    // which opens the settings page; the return stops execution whether or not the
                    // user accepts.
                    if (MessageBox.Show("Sanal Pos için gerekli ayarları yapmanız gerekmektedir. Ayarları yaptıktan sonra tekrar Sanal Pos modülünü açınız. Ayar sayfasına yönlendirilmek ister misiniz ?", "Ayarlar Eksik", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        aPIAyarlarıToolStripMenuItem.PerformClick();
                    return;
                }
                // Reached only after one of the two argument branches has run, because the
                // missing-settings path returns first.
                Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"MOKA programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız" + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnGittiGidiyor_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Gittigidiyor entegrasyonu için müşteri hizmetlerimizi arayınız.", "Gittigidiyor Entegrasyon", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Staff tracking module: the same "005" code as the agenda, but a Premium program type
        /// also passes the gate regardless of the licence string or elnovandogrumu.
        /// </summary>
        private void btnPersonelTakip_Click(object sender, EventArgs e)
        {
            try
            {

                var lisansGecerlimi = false;
                if ((VeriServisleri.elnovanEkModulLisans.Contains("005=1") && VeriServisleri.elnovandogrumu) || VeriServisleri.ProgramTuru == ProgramTuru.Premium)
                {
                    lisansGecerlimi = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("005=0"))
                {
                    lisansGecerlimi = false;
                }

                if (lisansGecerlimi)
                {
                    // The arguments are a single unquoted string of period (underscores removed),
                    // Vno, user name and password, joined by "|"; their order is what the launched
                    // program receives.
                    var ProcessStartInfo = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = false,
                        FileName = "Elnovan Personel Takip.exe",
                        WindowStyle = ProcessWindowStyle.Hidden,
                        Arguments = VeriServisleri.Donem.Replace("_", "") + "|" + VeriServisleri.Vno + "|" + VeriServisleri.kullanici_kullanici + "|" + VeriServisleri.kullanici_sifre
                    };
                    Process P = System.Diagnostics.Process.Start(ProcessStartInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }




            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Personel Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız" + "\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// No try/catch here, so an exception while the form is being constructed or shown
        /// propagates out of the click handler.
        /// </summary>
        private void btnUretimModulu_Click(object sender, EventArgs e)
        {
            var lisansGecerlimi = false;
            if (VeriServisleri.elnovanEkModulLisans.Contains("012=1") && VeriServisleri.elnovandogrumu)
            {
                lisansGecerlimi = true;
            }
            else if (VeriServisleri.elnovanEkModulLisans.Contains("012=0"))
            {
                lisansGecerlimi = false;
            }

            if (lisansGecerlimi)
            {
                // The Application.OpenForms lookup matches on the form's Name, so this check only
                // finds an existing instance if that Name is "UretimGirisfrm"; otherwise a new
                // instance opens on every click.
                if (Application.OpenForms["UretimGirisfrm"] == null)
                {
                    UretimGirisfrm UretimGirisfrm = new UretimGirisfrm();
                    UretimGirisfrm.Show();
                    UretimGirisfrm.BringToFront();
                }
                else
                {
                    Application.OpenForms["UretimGirisfrm"].Show();
                    Application.OpenForms["UretimGirisfrm"].BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }

        private void btnSorgula_Click(object sender, EventArgs e)
        {
            FiyatSorgula();
        }

        /// <summary>
        /// Refreshes the dashboard summaries without closing other forms, but only when the
        /// "AnafrmGenelDurum" setting allows it.
        /// </summary>
        private void pcbUpdate_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean accepts "True"/"False" strings, ignoring case; any other text
            // throws a FormatException, and nothing in this handler catches it.
            if (Convert.ToBoolean(VeriServisleri.AyarGetir("AnafrmGenelDurum").AyarDeger))
            {
                //verilen butona bastığınız zaman her formu kapatmadan bu kodlar çalışacaktır.
                gunlukOdemeSekilleriDoldur();
                gunlukFaturaOdemeTuru();
                haftalikkasagiriscikis();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Bu işlem için yetkiniz bulunmamaktadır.", "Yetki Dışı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void üTSAyarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The same open-or-reuse pattern as the other settings forms: create a new form if
            // none is registered under the name, otherwise re-show and raise the existing one.
            if (Application.OpenForms["UTSAyarfrm"] == null)
            {
                UTSForm.UTSAyarfrm uTSAyarfrm = new UTSForm.UTSAyarfrm();
                uTSAyarfrm.Show();
                uTSAyarfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["UTSAyarfrm"].Show();
                Application.OpenForms["UTSAyarfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Loads the first utsayar row for the current user's branch and stores its token in
        /// UTSServisleri.systemToken; when no row matches, the token is left as it was.
        /// </summary>
        public async Task UTSBilgileriGetir()
        {
            DataTable dtUtsAyar = new DataTable();
            // A null branch name becomes an empty string, and backslashes and single quotes are
            // doubled so that the value stays inside the SQL string literal.
            dtUtsAyar = VeriServisleri.goster("select * from utsayar where subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'", false).Tables[0];
            if (dtUtsAyar.Rows.Count > 0)
            {
                UTSServisleri.systemToken = dtUtsAyar.Rows[0]["token"].ToString();
            }
        }

        /// <summary>
        /// Pages through the products returned by GetProductsEntegra and overwrites the stored JSON
        /// of each stok_eticaret row whose product id matches a returned product.
        /// </summary>
        public void EntegraUrunGuncelle()
        {
            var devam = true;

            var sayfa = 1;

            // Only rows whose entegrasyonTur is 'Entegra' take part; the selected Id and
            // urun_bilgi columns are referred to by name in the loop below.
            DataTable eticaretproduct = VeriServisleri.goster("select Id,urun_bilgi from stok_eticaret where entegrasyonTur = 'Entegra'", false).Tables[0];

            // The added column becomes index 2, which is what ItemArray[2] refers to in the loop;
            // it exists only in this in-memory table and is never written to the database.
            eticaretproduct.Columns.Add("EsletiMi");

            Sonuc sonuc = new Sonuc();

            while (devam)
            {
                // When no row is unmatched, the flag is cleared, but the current iteration still
                // fetches and processes one more page before the loop ends.
                if (eticaretproduct.Rows.Cast<DataRow>().Where(x => !EnumCeviri.ToBoolean(x.ItemArray[2])).ToList().Count < 1)
                {
                    devam = false;
                }


                // Requests the current page, starting at 1; the loop's main stop condition is an
                // empty or null product list, which returns from the method immediately.
                sonuc = E_TicaretServisleri.GetProductsEntegra(sayfa);


                //eğer entegrada ürün yoksa işlemi durduruyoruz.
                if (((EntegraClass.EntegraProduct)sonuc.Response).porductList == null || ((EntegraClass.EntegraProduct)sonuc.Response).porductList.Count < 1)
                {
                    devam = false;
                    return;
                }

                //işlem doğruysa ve giriş yaptığımız eticaret tantinde eşlenmemiş bir ürün varsa
                //bu kod elnovan veritabanındaki sitede olan ürünlerimizi json halinde stok değeri id değeri farklı olan jsonun verilerini günceller.
                if (sonuc.Result && eticaretproduct.Rows.Cast<DataRow>().Where(x => !EnumCeviri.ToBoolean(x.ItemArray[2])).ToList().Count > 0)
                {
                    //burda teker teker eşleme yapıyoruz
                    for (int i = 0; i < eticaretproduct.Rows.Count; i++)
                    {
                        //bu kod db deki json arrayi nesneye çeviriyor
                        EntegraClass.PorductList eticaretbilgi = JsonConvert.DeserializeObject<EntegraClass.PorductList>(eticaretproduct.Rows[i]["urun_bilgi"].ToString());

                        //entegradan gelen yeni verilerle eşlemeye başlıyor
                        var modifiporductlist = ((EntegraClass.EntegraProduct)sonuc.Response).porductList.Where(x => x.id == eticaretbilgi.id).ToList();

                        // Only the first product with a matching id is written; a row with no
                        // match on this page keeps its old JSON and is checked again against the
                        // next page.
                        if (modifiporductlist.Count > 0)
                        {
                            // The JSON has backslashes and quotes doubled for the SQL literal; the
                            // row Id is appended without quotes, so it must be numeric.
                            VeriServisleri.calistir("update stok_eticaret set urun_bilgi = '" + EnumCeviri.ToJson(modifiporductlist[0]).Replace("\\", "\\\\").Replace("'", "''") + "' where Id = " + eticaretproduct.Rows[i]["Id"]?.ToString(), "", false, true);
                            // The loop visits every row on every page, including those already
                            // marked, so a product id that appears again on a later page is
                            // written again.
                            eticaretproduct.Rows[i]["EsletiMi"] = true;
                        }


                    }
                }

                // Advances to the next page, e.g. 1, 2, 3…, until a page comes back empty or
                // nothing is left unmatched.
                sayfa++;

            }

        }

        /// <summary>
        /// Turns on the e-commerce invoice timer when eticaretayarlar has at least one row; it
        /// never turns the timer off.
        /// </summary>
        public void ETicaretAyarlariAl()
        {
            try
            {
                List<ETicaretAyarlar> eticaretAyarlar = new List<ETicaretAyarlar>();

                eticaretAyarlar = new List<ETicaretAyarlar>(VeriServisleri.goster<ETicaretAyarlar>("select * from eticaretayarlar", null));

                // An empty table leaves tmrEticaretFatIsl in whatever state it already had.
                if (eticaretAyarlar.Count > 0)
                {
                    tmrEticaretFatIsl.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // On failure, VeriServisleri.trTR is called before the message, which is prefixed
                // with "1000".
                VeriServisleri.trTR();
                MessageBox.Show("1000" + EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }
        }

        /// <summary>
        /// Routes to the login form while E_TicaretServisleri.ApiCode is null, empty or whitespace,
        /// and to the main e-commerce form once it holds a value.
        /// </summary>
        private void btnETicaret_Click(object sender, EventArgs e)
        {
            // Routes by ApiCode value only; the same button leads to a different form once a code
            // has been stored.
            if (string.IsNullOrWhiteSpace(E_TicaretServisleri.ApiCode))
            {
                if (Application.OpenForms["ETicaretGirisifrm"] == null)
                {
                    ETicaret.ETicaretGirisifrm uTSAyarfrm = new ETicaret.ETicaretGirisifrm();
                    uTSAyarfrm.Show();
                    uTSAyarfrm.BringToFront();
                }
                else
                {
                    Application.OpenForms["ETicaretGirisifrm"].Show();
                    Application.OpenForms["ETicaretGirisifrm"].BringToFront();
                }
            }
            else
            {
                if (Application.OpenForms["ETicaretAnafrm"] == null)
                {
                    // A newly created main form is shown without BringToFront, unlike the
                    // existing-instance branch below.
                    ETicaretAnafrm uTSAyarfrm = new ETicaretAnafrm();
                    uTSAyarfrm.Show();
                }
                else
                {
                    Application.OpenForms["ETicaretAnafrm"].Show();
                    Application.OpenForms["ETicaretAnafrm"].BringToFront();
                }
            }

        }

        /// <summary>
        /// Opens or raises the e-commerce settings form by name, using the same open-or-reuse
        /// pattern.
        /// </summary>
        private void eTicaretAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["ETicaretAyalarifrm"] == null)
            {
                ETicaretAyalarifrm uTSAyarfrm = new ETicaretAyalarifrm();
                uTSAyarfrm.Show();
                uTSAyarfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["ETicaretAyalarifrm"].Show();
                Application.OpenForms["ETicaretAyalarifrm"].BringToFront();
            }
        }

        /// <summary>
        /// Opens a fixed messaging URL with the program registered as the handler for the http
        /// command in the registry.
        /// </summary>
        private void label17_Click(object sender, EventArgs e)
        {
            try
            {
                string s = @"http\shell\open\command";
                Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(s, false);
                // Takes the text between the first pair of double quotes in the registered
                // command, e.g. "\"C:\\app\\b.exe\" \"%1\"" gives C:\app\b.exe; an unquoted
                // command leaves no index 1 and throws into the catch, as does a missing key.
                string v = ((string)k.GetValue(null, null)).Split('"')[1];
                // The URL is passed as the only argument to that executable, bypassing the shell's
                // own association handling.
                Process.Start(v, "https://api.whatsapp.com/send?phone=905550000000");
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread and returns only once cariKartNo is non-empty; the field is
        /// checked repeatedly with no pause between checks.
        /// </summary>
        private void bgwJettel_DoWork(object sender, DoWorkEventArgs e)
        {
            // Nothing else ends this loop, and the worker does not check CancellationPending, so
            // it runs until the field is set.
            while (true)
            {
                if (!string.IsNullOrEmpty(VeriServisleri.cariKartNo))
                {
                    break;
                }
            }

        }

        /// <summary>
        /// Runs after DoWork finishes, once a number has arrived: it opens a customer accounts form
        /// for that number, then re-arms the cycle.
        /// </summary>
        private void bgwJettel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CariHesaplarfrm cariHesaplarfrm = new CariHesaplarfrm();
            cariHesaplarfrm._cariTelefon = VeriServisleri.cariKartNo;
            // The field must be cleared before the worker restarts; otherwise the next DoWork
            // would see the old number, return at once, and open another form.
            VeriServisleri.cariKartNo = "";

            cariHesaplarfrm.Show();
            // Reconnects the websocket using the link, phone number and API code from
            // VeriServisleri before waiting for the next number.
            JetelWsClient.ConnectAsync("wss://" + VeriServisleri.link + "/?user=" + VeriServisleri.telefonNo + "&apicode=" + VeriServisleri.apiCode);
            // Restarting from the completed handler is what keeps the wait running continuously
            // after the first number.
            bgwJettel.RunWorkerAsync();
        }

        /// <summary>
        /// Opens or raises the virtual switchboard settings form by name.
        /// </summary>
        private void sanalSantralAyarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SanalSantralAyarfrm"] == null)
            {
                SanalSantralAyarfrm sanalSantralAyarfrm = new SanalSantralAyarfrm();
                sanalSantralAyarfrm.Show();
                sanalSantralAyarfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["SanalSantralAyarfrm"].Show();
                Application.OpenForms["SanalSantralAyarfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Manual reconnect: opens the websocket again and starts the waiting worker if it is not
        /// already running.
        /// </summary>
        private void btnBaglantiYenile_Click(object sender, EventArgs e)
        {
            JetelWsClient.ConnectAsync("wss://" + VeriServisleri.link + "/?user=" + VeriServisleri.telefonNo + "&apicode=" + VeriServisleri.apiCode);
            // RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException, so the
            // worker is only started when idle; the reconnect above runs in either case.
            if (!bgwJettel.IsBusy)
            {
                bgwJettel.RunWorkerAsync();
            }
        }
    }
}
