/*
 * Fills the e-invoice form with stored settings, company data and SMS sender titles, and talks to
 * the remote e-invoice API on the form's behalf. Most API calls use a client from
 * CreateElnovanApiClient, which reads only stored credentials; gbAdresiSunucudanYenile builds its
 * own client and falls back to the form's text boxes when stored values are empty. Downloads ask
 * for a folder and write the returned bytes to one file per invoice ID. Printing writes a PDF to a
 * hidden temp folder that is emptied on every call. Errors surface as a red tooltip, a message box
 * or a label, and some are silently ignored.
 */
namespace Csharp_Elnovan_Muhasebe
{
    using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
    using Csharp_Elnovan_Muhasebe.EfaturaUyumsoft;
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using IndikatorCozumleyici;
    using static Csharp_Elnovan_Muhasebe.VeriServisleri;
    using EntegrasyonTur = Csharp_Elnovan_Muhasebe.VeriServisleri.EntegrasyonTur;

    public partial class EFaturafrm : Form
    {
        /// <summary>
        /// Reloads the GB label combo for the given tax number from the server and restores the
        /// saved selection when the server still lists it. Any exception ends in the error tooltip,
        /// so the combo may be left as it was before the call.
        /// </summary>
        public void gbAdresiSunucudanYenile(string vergino)
        {
            try
            {
                AutHeader autheader = null;
                // The AutHeader is attached only for a MySQL database; for any other database type
                // the client goes out with a null header.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    autheader = VeriServisleri.AutHeaderDondur();
                }

                Authentication auth = VeriServisleri.AuthenticationDondur(EntegrasyonTur.EFatura);
                // Stored credentials win; the API text boxes are used only when no stored user
                // name exists, so unsaved edits to those boxes are ignored once a user is saved.
                if (string.IsNullOrEmpty(auth.Kullanici))
                {
                    auth.Kullanici = txtApiKullanici.Text;
                    auth.Sifre = txtApiSifre.Text;
                    auth.ApiTur = cbApiTur.Text;
                }

                Csharp_Elnovan_Muhasebe.EFaturaApiWS.ElnovanEfaturaApi client = new Csharp_Elnovan_Muhasebe.EFaturaApiWS.ElnovanEfaturaApi();
                client.AutHeaderValue = autheader;
                client.AuthenticationValue = auth;
                client.KullaniciBilgileriValue = VeriServisleri.kullaniciBilgileriDondur(EntegrasyonTur.EFatura);
                // Same fallback for the e-invoice account: the three text boxes fill in only when
                // the stored user name is empty.
                if (string.IsNullOrEmpty(client.KullaniciBilgileriValue.kullanici))
                {
                    client.KullaniciBilgileriValue.kullanici = txtEfaturaKullanıcı.Text;
                    client.KullaniciBilgileriValue.sifre = txtEfaturaSifre.Text;
                    client.KullaniciBilgileriValue.servisUrl = txtEfaturaServisURL.Text;
                }
                Console.WriteLine("GB etiketi kontrol ediliyor...");

                var sonuc = client.eFaturaEtiketSorgula(vergino, "GB");
                Console.WriteLine(sonuc.basariliMi + " " + sonuc.mesaj);

                // On failure the message goes into the tooltip on pbHata and that icon is shown;
                // on success the icon is hidden, clearing any earlier error.
                if (!sonuc.basariliMi)
                {
                    tooltiple(pbHata, sonuc.mesaj);
                }
                else
                { pbHata.Visible = false; }
                // The list is cleared on both paths, so a failed query leaves the combo empty
                // rather than showing stale labels.
                cbGBEtiketleri.Items.Clear();

                if (sonuc.basariliMi)
                    cbGBEtiketleri.Items.AddRange((string[])sonuc.veri);

                // If the saved label is not among the returned ones, nothing is selected.
                if (cbGBEtiketleri.Items.Contains(VeriServisleri.EFaturaAyariDic[EntegrasyonTur.EFatura].SeciliGBEtiketi))
                    cbGBEtiketleri.SelectedItem = VeriServisleri.EFaturaAyariDic[EntegrasyonTur.EFatura].SeciliGBEtiketi;
            }
            catch (Exception hata) { tooltiple(pbHata, hata.Message); }
        }
        /// <summary>
        /// Shows an error tooltip on the given control and makes that control visible. RemoveAll
        /// first drops every tooltip this ToolTip holds, so only the newest message remains on any
        /// control.
        /// </summary>
        public void tooltiple(Control control, string mesaj)
        {

            ttGBHatasi.RemoveAll();
            ttGBHatasi.ToolTipIcon = ToolTipIcon.Error;
            ttGBHatasi.BackColor = Color.Red;
            ttGBHatasi.ForeColor = Color.White;
            ttGBHatasi.ToolTipTitle = "Hata Oluştu";
            ttGBHatasi.SetToolTip(control, mesaj);
            control.Visible = true;
        }
        /// <summary>
        /// Loads the sender's company details into the form from the firma row of the current
        /// user's branch, falling back to the cached company data when the lookup fails.
        /// </summary>
        private void firmaBilgileriAl()
        {

            try
            {
                DataTable dt = new DataTable();
                // A null branch name becomes an empty string and single quotes are doubled inside
                // the literal; for example O'Neil becomes O''Neil. The second argument false is
                // passed to goster as is.
                dt = VeriServisleri.goster("select * from firma where subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", false).Tables[0];

                // Only the first row is read. With no matching row Rows[0] throws and control
                // moves to the catch block.
                txtGondericiUnvan.Text = dt.Rows[0]["sirket_unvan"].ToString();
                txtGondericiVkn.Text = dt.Rows[0]["vergi_no"].ToString();
                txtGondericiMersisNo.Text = dt.Rows[0]["mersisNo"].ToString();
                txtGondericiTicaretSicilNo.Text = dt.Rows[0]["ticaretSicilNo"].ToString();
                txtGondericiVergiDairesi.Text = dt.Rows[0]["vergi_dairesi"].ToString();
                txtGondericiCaddeSokak.Text = dt.Rows[0]["caddeSokakBulvar"].ToString();
                txtGondericiKapiNo.Text = dt.Rows[0]["kapiNo"].ToString();
                txtGondericiBinaNo.Text = dt.Rows[0]["binaNo"].ToString();
                txtGondericiMail.Text = dt.Rows[0]["email"].ToString();
                txtGondericiTelefon.Text = dt.Rows[0]["sabit_tel"].ToString();
                txtGondericiIlce.Text = dt.Rows[0]["ilce"].ToString();
                txtGondericiIl.Text = dt.Rows[0]["sehir"].ToString();
                txtGondericiUlke.Text = dt.Rows[0]["ulke"].ToString();
                richTextBox1.Text = dt.Rows[0]["sirket_adres"].ToString();
                txtGondericiAdSoyad.Text = dt.Rows[0]["ad_soyad"].ToString();
                txtGondericiWebSite.Text = dt.Rows[0]["web_sitesi"].ToString();
                // The shared tax number is updated only on this database path; the fallback below
                // leaves it untouched.
                VeriServisleri.vergi_no = dt.Rows[0]["vergi_no"].ToString();
            }
            catch
            {
                txtGondericiUnvan.Text = VeriServisleri.FirmaBilgileri.gondericiUnvan;
                txtGondericiVkn.Text = VeriServisleri.FirmaBilgileri.gondericiVkn;
                txtGondericiMersisNo.Text = VeriServisleri.FirmaBilgileri.gondericimersisNo;
                txtGondericiTicaretSicilNo.Text = VeriServisleri.FirmaBilgileri.gondericiticaretSicilNo;
                txtGondericiVergiDairesi.Text = VeriServisleri.FirmaBilgileri.gondericiVergiDairesi;
                txtGondericiCaddeSokak.Text = VeriServisleri.FirmaBilgileri.gondericiCaddeSokak;
                txtGondericiKapiNo.Text = VeriServisleri.FirmaBilgileri.gondericiKapiNo;
                txtGondericiBinaNo.Text = VeriServisleri.FirmaBilgileri.gondericiBinaNo;
                txtGondericiMail.Text = VeriServisleri.FirmaBilgileri.gondericiMail;
                txtGondericiTelefon.Text = VeriServisleri.FirmaBilgileri.gondericiTelefon;
                txtGondericiIlce.Text = VeriServisleri.FirmaBilgileri.gondericiIlce;
                txtGondericiIl.Text = VeriServisleri.FirmaBilgileri.gondericiIl;
                txtGondericiUlke.Text = VeriServisleri.FirmaBilgileri.gondericiUlke;
                richTextBox1.Text = VeriServisleri.FirmaBilgileri.gondericiSirketAdres;
                txtGondericiAdSoyad.Text = VeriServisleri.FirmaBilgileri.gondericiAdSoyad;
                txtGondericiWebSite.Text = VeriServisleri.FirmaBilgileri.gondericiWebSite;
            }

        }

        /// <summary>
        /// Copies the stored SMS account into the form and, when any of number, user name or
        /// password is non-blank, asks the SMS web service for the sender titles and lists the
        /// approved ones.
        /// </summary>
        private void smsBilgileriAl()
        {
            txtSmsKullaniciNo.Text = VeriServisleri.oztekcellKullaniciNo;
            txtSmsKullaniciAdi.Text = VeriServisleri.oztekcellKullaniciAdi;
            txtSmsKullaniciSifre.Text = VeriServisleri.oztekcellKullaniciSifre;
            rtxtSmsLink.Text = VeriServisleri.oztekcellSmsLink;
            if (!string.IsNullOrWhiteSpace(VeriServisleri.oztekcellKullaniciNo) || !string.IsNullOrWhiteSpace(VeriServisleri.oztekcellKullaniciAdi) || !string.IsNullOrWhiteSpace(VeriServisleri.oztekcellKullaniciSifre))
            {
                string oSonuc = VeriServisleri.OztekcellWebServis.OrjinatorSorgula(VeriServisleri.oztekcellKullaniciNo, VeriServisleri.oztekcellKullaniciAdi, VeriServisleri.oztekcellKullaniciSifre, "");
                // A not-found reply leaves the title combo unchanged; every other reply, including
                // other error texts, goes through the parsing below.
                if (oSonuc == "HATA:Kullanici bulunamadi")
                {
                }
                else
                {
                    string OrjinatorParse = oSonuc;
                    string[] OrjinatorSplit = new string[] { "<br>" };
                    // The reply is split on "<br>" after prefixing "br>". For
                    // "1:Onaylandi:A<br>1:Onaylandi:B<br>" this gives "br>1:Onaylandi:A",
                    // "1:Onaylandi:B" and "".
                    OrjinatorParse = "br>" + OrjinatorParse;
                    string[] OrjinatorListelePars1 = OrjinatorParse.Split(OrjinatorSplit, StringSplitOptions.None);
                    string[] OrjinatorListelePars2;

                    // The loop stops before the last segment, which is the empty tail in the
                    // example above, so any text after the final "<br>" is never examined.
                    for (int i = 0; i < OrjinatorListelePars1.Length - 1; i++)
                    {
                        if (OrjinatorListelePars1[i].IndexOf("1:Onaylandi:") >= 0)
                        {
                            // Splitting a matching segment on ':' puts the title at index 2;
                            // "1:Onaylandi:B" yields B, and the "br>" prefix on the first segment
                            // does not shift that index.
                            OrjinatorListelePars2 = OrjinatorListelePars1[i].Split(':');
                            cmbSmsBaslik.Items.Add(OrjinatorListelePars2[2]);
                        }
                    }
                    // The saved title is put back only when it is non-empty and at least one
                    // approved title was listed.
                    if (VeriServisleri.oztekcellSmsBaslik != "")
                        if (cmbSmsBaslik.Items.Count > 0)
                            cmbSmsBaslik.Text = VeriServisleri.oztekcellSmsBaslik;

                    // An empty saved title prompts the user to choose a sender title; this runs
                    // only after a reply other than the not-found text.
                    if (VeriServisleri.oztekcellSmsBaslik == "")
                        MessageBox.Show(" Bağlantı Kuruldu \n Orjinator Seçiniz", "Sms Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Fills the e-invoice settings boxes from the stored EFatura entry and returns its user
        /// name, or null when no such entry exists.
        /// </summary>
        private string eFaturaAyarBilgileriAl()
        {
            // The lookup goes through EnumCeviri.NullsamTuret before ContainsKey; when this is
            // false no box is touched.
            if (EnumCeviri.NullsamTuret(VeriServisleri.EFaturaAyariDic).ContainsKey(EntegrasyonTur.EFatura))
            {
                EfaturaAyari ayar = VeriServisleri.EFaturaAyariDic[EntegrasyonTur.EFatura];
                txtEfaturaKullanıcı.Text = ayar.kullanici;
                txtEfaturaSifre.Text = ayar.sifre;
                txtEfaturaServisURL.Text = ayar.servisUrl;
                cbGelenEfaturaStokIsle.Checked = ayar.GelenStokKaydet;
                txtEFaturaSeri.Text = ayar.EFaturaSeriBaslik;
                txtEArsivSeri.Text = ayar.EArsivSeriBaslik;
                // The bulk mail flag comes from the separately stored EfaturaMailGonderimToplu
                // setting, not from the EFatura entry.
                cbTopluMailGonder.Checked = Convert.ToBoolean(VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger);
                if (ayar.SeciliGBEtiketi != null)
                {
                    // The saved GB label is shown as the only item and selected, so it is visible
                    // before gbAdresiSunucudanYenile replaces the list with the server's labels.
                    cbGBEtiketleri.Items.Add(ayar.SeciliGBEtiketi);
                    cbGBEtiketleri.SelectedIndex = 0;
                }
                return ayar.kullanici;
            }
            return null;
        }

        /// <summary>
        /// Copies the first stored API account whose integration type text equals the EFatura enum
        /// name into the API boxes. With no match, the form and the shared ApiBilgileri stay
        /// unchanged.
        /// </summary>
        public void elnovanApiBilgileriAl()
        {
            var data = VeriServisleri.ApiBilgileriList.Where(x => x.entegrasyontur == EntegrasyonTur.EFatura.ToString()).FirstOrDefault();
            if(data != null)
            {
                txtApiKullanici.Text = data.kullanici;
                txtApiSifre.Text = data.sifre;
                cbApiTur.SelectedItem = data.apitur;
                // The API type is also written to the shared ApiBilgileri, so other code reading
                // it sees this choice.
                VeriServisleri.ApiBilgileri.apitur = data.apitur;
            }
            
        }

        /// <summary>
        /// Builds the document references attached to an outgoing invoice: always one entry
        /// embedding the stored XSLT, plus three SGK entries when faturaTipi is SGK. All entries
        /// share one ID object and one issue date object taken from the current time.
        /// </summary>
        public static DocumentReferenceType[] GetXsltDocument(bool eFaturaMi, string faturaTipi = "", string ilaveFaturaTipi = "", string[] dtt = null, string FaturaSenaryoTipi = "")
        {
            // The single placeholder element is replaced at res[0] below; the array exists so
            // Array.Resize can grow it for SGK.
            DocumentReferenceType[] res = new DocumentReferenceType[]
              {
                  new DocumentReferenceType()
              };

            IDType idtype = new IDType() { Value = Guid.Empty.ToString() };
            IDType idUID = idtype;
            IssueDateType issueDate = new IssueDateType() { Value = DateTime.Now };
            string Mystr = "";

            // The e-invoice XSLT is used for e-invoices and for the IHRACAT scenario; every other
            // case uses the e-archive XSLT.
            if (eFaturaMi || FaturaSenaryoTipi == "IHRACAT")
            {
                Mystr = EFaturaAyariDic[EntegrasyonTur.EFatura].xsltEfatura;
            }
            else
            {
                Mystr = EFaturaAyariDic[EntegrasyonTur.EFatura].xsltEarsiv;
            }

            // The XSLT text is embedded as UTF-8 bytes under the fixed file name customxslt.xslt.
            res[0] =
            new DocumentReferenceType()
            {
                ID = idUID,
                IssueDate = issueDate,
                DocumentType = new DocumentTypeType() { Value = "xls" },
                Attachment = new AttachmentType()
                {
                    EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType()
                    {
                        filename = "customxslt.xslt",
                        encodingCode = "Base64",
                        mimeCode = "application/xml",
                        format = "",
                        characterSetCode = "UTF-8",
                        Value = Encoding.UTF8.GetBytes(Mystr)
                    }
                }
            };

            if (faturaTipi == "SGK")
            {
                // SGK needs dtt with at least three values; a null or shorter dtt throws at the
                // dtt index reads below.
                Array.Resize(ref res, 4);
                DocumentDescriptionType[] myType = new DocumentDescriptionType[] { new DocumentDescriptionType()
                {

                } };

                DocumentDescriptionType a = new DocumentDescriptionType();
                DocumentDescriptionType b = new DocumentDescriptionType();
                DocumentDescriptionType c = new DocumentDescriptionType();
                DocumentTypeType type0 = new DocumentTypeType() { Value = dtt[0] };
                DocumentTypeType type1 = new DocumentTypeType() { Value = dtt[1] };
                DocumentTypeType type2 = new DocumentTypeType() { Value = dtt[2] };
                // The subtype picks the three descriptions. ABONELİK and MAL_HIZMET blank the
                // first two; DIGER blanks only the first and leaves b and c unset; any other value
                // leaves all three unset.
                switch (ilaveFaturaTipi)
                {
                    case "SAGLIK_ECZ":
                        a.Value = "Eczane Sicil Numarası";
                        b.Value = "Eczane Adı";
                        c.Value = "Döküman No";
                        break;
                    case "SAGLIK_HAS":
                        a.Value = "Sağlık Tesisi Kodu";
                        b.Value = "Sağlık Tesisi Adı";
                        c.Value = "Kapatma No";
                        break;
                    case "SAGLIK_OPT":
                        a.Value = "Optisyenlik Müessesesi Tesis Kodu";
                        b.Value = "Optisyenlik Müessesesi Adı";
                        c.Value = "Evrak No (evrakId)";
                        break;
                    case "SAGLIK_MED":
                        a.Value = "Satış Merkezi Kodu";
                        b.Value = "Satış Merkezi Adı";
                        c.Value = "Evrak No (evrakId)";
                        break;
                    case "ABONELİK":
                        a.Value = "";
                        b.Value = "";
                        c.Value = "Abone No";
                        break;
                    case "MAL_HIZMET":
                        a.Value = "";
                        b.Value = "";
                        c.Value = "Harcama Referans No (harcamaId)";
                        break;
                    case "DIGER":
                        a.Value = "";
                        break;
                    default:
                        break;
                }
                // The empty description built with myType is replaced here, so each SGK entry
                // carries exactly one description.
                myType[0] = a;
                // Entry order is fixed: code with dtt[0], name with dtt[1], file number with
                // dtt[2]. For SAGLIK_ECZ and dtt of X, Y, Z the first SGK entry has type X and
                // description "Eczane Sicil Numarası".
                res[1] = new DocumentReferenceType()
                {
                    ID = idUID,
                    IssueDate = issueDate,
                    DocumentTypeCode = new DocumentTypeCodeType() { Value = "MUKELLEF_KODU" },
                    DocumentType = type0,
                    DocumentDescription = myType
                };

                myType = new DocumentDescriptionType[] { b };
                res[2] = new DocumentReferenceType()
                {
                    ID = idUID,
                    IssueDate = issueDate,
                    DocumentTypeCode = new DocumentTypeCodeType() { Value = "MUKELLEF_ADI" },
                    DocumentType = type1,
                    DocumentDescription = myType
                };

                myType = new DocumentDescriptionType[] { c };
                res[3] = new DocumentReferenceType()
                {
                    ID = idUID,
                    IssueDate = issueDate,
                    DocumentTypeCode = new DocumentTypeCodeType() { Value = "DOSYA_NO" },
                    DocumentType = type2,
                    DocumentDescription = myType
                };
            }
            return res;
        }
        /// <summary>
        /// Builds an IntegrationClient from the BasicHttpBinding_IIntegration endpoint
        /// configuration, pointed at the service URL in the form, with the user name and password
        /// typed there. That endpoint name must exist in the application configuration.
        /// </summary>
        public EfaturaUyumsoft.IntegrationClient MukellefCreateClient()
        {
            IntegrationClient client =
               new IntegrationClient("BasicHttpBinding_IIntegration", txtEfaturaServisURL.Text);
            client.ClientCredentials.UserName.UserName = txtEfaturaKullanıcı.Text;
            client.ClientCredentials.UserName.Password = txtEfaturaSifre.Text;

            return client;
        }
        /// <summary>
        /// Builds the API client from stored values only: the AutHeader is always set, and no form
        /// text is used as a fallback, unlike gbAdresiSunucudanYenile.
        /// </summary>
        public static ElnovanEfaturaApi CreateElnovanApiClient()
        {
            AutHeader autheader = VeriServisleri.AutHeaderDondur();

            Authentication auth = VeriServisleri.AuthenticationDondur(EntegrasyonTur.EFatura);


            ElnovanEfaturaApi client = new ElnovanEfaturaApi();
            client.AutHeaderValue = autheader;
            client.AuthenticationValue = auth;
            client.KullaniciBilgileriValue = VeriServisleri.kullaniciBilgileriDondur(EntegrasyonTur.EFatura);

            return client;
        }
        /// <summary>
        /// Downloads one invoice as XML and saves it as the invoice ID plus .xml in a folder the
        /// user picks. The service is called before the dialog, and a failed response writes
        /// nothing and shows no message.
        /// </summary>
        public void XmlEfaturaIndir(string eFaturaID, SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEfaturaApi client = CreateElnovanApiClient();

            ////fatura xml dosyası indirme

            SonucOfInvoiceDataResponse res = client.eFaturaYazdir(eFaturaID, senaryo, (gelenMi ? GidenGelenEnum.Gelen : EFaturaApiWS.GidenGelenEnum.Giden), DosyaTuruEnum.Xml, taslakMi);

            if (res.basariliMi)
            {
                FolderBrowserDialog fol1 = new FolderBrowserDialog();
                fol1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fol1.Description = "Xml olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (fol1.ShowDialog() != DialogResult.OK) return;
                // A cancelled dialog writes nothing. The length check only skips an empty path.
                if (fol1.SelectedPath.Length > 1)
                {
                    string dosyaYolu = fol1.SelectedPath;
                    // File.Create overwrites an existing file of the same name; the bytes come
                    // from Tveri.Value.Data.
                    using (FileStream fs = File.Create(dosyaYolu + "\\" + eFaturaID + ".xml"))
                    {
                        fs.Write(res.Tveri.Value.Data, 0, res.Tveri.Value.Data.Length);
                        fs.Flush();
                    }

                }
            }



        }

        /// <summary>
        /// Asks for a folder once, then downloads each listed invoice as XML in turn. Invoices
        /// whose response fails are skipped without notice.
        /// </summary>
        public void XmlEfaturaIndirCoklu(XMLEfaturaCokluIndirme[] xmlFaturalar)
        {
            ElnovanEfaturaApi client = CreateElnovanApiClient();

            ////fatura xml dosyası indirme
            FolderBrowserDialog fol1 = new FolderBrowserDialog();
            fol1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fol1.Description = "Xml olarak fatura dosyasının kaydedileceği klasörü seçiniz";
            if (fol1.ShowDialog() != DialogResult.OK) return;
            if (fol1.SelectedPath.Length > 1)
            {
                string dosyaYolu = fol1.SelectedPath;

                foreach (var item in xmlFaturalar)
                {
                    // DoEvents lets the window repaint between the sequential service calls;
                    // repeated IDs in the list overwrite the same file.
                    Application.DoEvents();
                    SonucOfInvoiceDataResponse res = client.eFaturaYazdir(item.eFaturaID, item.Senaryo, (item.GelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden), DosyaTuruEnum.Xml, item.TaslakMi);
                    if (res.basariliMi)
                    {
                        using (FileStream fs = File.Create(dosyaYolu + "\\" + item.eFaturaID + ".xml"))
                        {
                            fs.Write(res.Tveri.Value.Data, 0, res.Tveri.Value.Data.Length);
                            fs.Flush();
                        }
                    }
                }


            }

        }

        /// <summary>
        /// Single PDF download: the same flow as XmlEfaturaIndir with the Pdf file type and a .pdf
        /// name.
        /// </summary>
        public void PdfEfaturaIndir(string eFaturaID, SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEfaturaApi client = CreateElnovanApiClient();
            // PDF is requested for drafts as well, so the bytes match the .pdf
            // extension.
            SonucOfInvoiceDataResponse res = client.eFaturaYazdir(eFaturaID, senaryo, (gelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden), DosyaTuruEnum.Pdf, taslakMi);

            // Only a successful response opens the folder dialog; on failure the method returns
            // without a message.
            if (res.basariliMi)
            {
                FolderBrowserDialog fol = new FolderBrowserDialog();
                fol.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fol.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (fol.ShowDialog() != DialogResult.OK) return;
                if (fol.SelectedPath.Length > 1)
                {
                    string dosyaYolu = fol.SelectedPath;
                    using (FileStream fs = File.Create(dosyaYolu + "\\" + eFaturaID + ".pdf"))
                    {
                        fs.Write(res.Tveri.Value.Data, 0, res.Tveri.Value.Data.Length);
                        fs.Flush();
                    }
                }

            }
        }

        /// <summary>
        /// Bulk PDF download: one folder choice, then one service call and one file per entry,
        /// skipping failed responses silently.
        /// </summary>
        public void PdfEfaturaCokluIndir(PdfEfaturaCokluIndirme[] hangilerini)
        {
            ElnovanEfaturaApi client = CreateElnovanApiClient();

            //pdf faturaları toplu kaydeden folder browser dialog
            FolderBrowserDialog fol = new FolderBrowserDialog();
            fol.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fol.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
            if (fol.ShowDialog() != DialogResult.OK) return;
            if (fol.SelectedPath.Length > 1)
            {
                string dosyaYolu = fol.SelectedPath;
                foreach (var item in hangilerini)
                {
                    // Keeps the UI responsive between calls; the loop runs on the UI thread.
                    Application.DoEvents();
                    SonucOfInvoiceDataResponse res = client.eFaturaYazdir(item.eFaturaID, item.Senaryo, (item.GelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden), DosyaTuruEnum.Pdf, item.TaslakMi);
                    if (res.basariliMi)
                    {
                        using (FileStream fs = File.Create(dosyaYolu + "\\" + item.eFaturaID + ".pdf"))
                        {
                            fs.Write(res.Tveri.Value.Data, 0, res.Tveri.Value.Data.Length);
                            fs.Flush();
                        }
                    }
                }
            }


        }


        /// <summary>
        /// Fetches one invoice as PDF into a hidden temp folder, optionally opens it, and returns
        /// the file path. The path is returned even when the request or the write failed, so the
        /// file may not exist.
        /// </summary>
        public string EFaturaYazdir(string eFaturaID, SenaryoEnum senaryo, bool Goruntule, bool gelenMi, bool taslakMi)
        {
            string location = Path.GetTempPath() + "ElnovanEFatura";
            string FilePath = location + "\\" + eFaturaID + ".pdf";
            try
            {
                // The temp folder is recreated hidden on every call; an existing one is first
                // cleared of ReadOnly and deleted with all contents, so earlier printed PDFs are
                // removed.
                if (!Directory.Exists(location))
                {
                    DirectoryInfo di = Directory.CreateDirectory(location);
                    di.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                }
                else
                {
                    DirectoryInfo dii = new DirectoryInfo(location);
                    dii.Attributes = dii.Attributes & ~FileAttributes.ReadOnly;
                    dii.Delete(true);
                    DirectoryInfo di = Directory.CreateDirectory(location);
                    di.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                }
            }
            catch (Exception)
            {

            }
            ElnovanEfaturaApi client = CreateElnovanApiClient();
            SonucOfInvoiceDataResponse eFaturaYazdirResponse = client.eFaturaYazdir(eFaturaID, senaryo, (gelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden), DosyaTuruEnum.Pdf, taslakMi);

            if (eFaturaYazdirResponse.basariliMi)
            {

                try
                {
                    using (FileStream fs = File.Create(FilePath))
                    {
                        // This path writes the veri payload cast to byte[], unlike the download
                        // methods, which read Tveri.Value.Data.
                        fs.Write((byte[])eFaturaYazdirResponse.veri, 0, ((byte[])eFaturaYazdirResponse.veri).Length);
                        fs.Flush();
                    }
                    if (Goruntule)
                    {
                        // Opens the saved file with Process.Start only after it was written; write
                        // or open errors are swallowed by the empty catch.
                        System.Diagnostics.Process.Start(FilePath);
                    }
                }
                catch
                {
                }


            }
            else
            {

                // A failed request shows the service message; no file is written.
                MessageBox.Show(eFaturaYazdirResponse.mesaj);

            }
            return FilePath;
        }

        /// <summary>
        /// Resets each filter combo to its first item; every one must contain at least one item or
        /// setting index 0 throws.
        /// </summary>
        private void comboboxSelectedIndexDuzenle()
        {
            cbTaslakFaturaDurumu.SelectedIndex = 0;
            cbTaslakSenaryaTuru.SelectedIndex = 0;
            cbTaslakFaturaTipi.SelectedIndex = 0;
            cbGidenFaturaDurumu.SelectedIndex = 0;
            cbGidenSenaryaTuru.SelectedIndex = 0;
            cbGidenFaturaTipi.SelectedIndex = 0;
            cbGelenFaturaDurumu.SelectedIndex = 0;
            cbGelenFaturaTipi.SelectedIndex = 0;
        }

        #region MenuButonlar
        /// <summary>
        /// The menu handlers switch tabs by index, so they depend on the tab page order: 0 for
        /// drafts, 3 for the taxpayer list, 4 for settings.
        /// </summary>
        private void tASLAKLArToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 0;
        }

        private void mÜKELLEFLİSTESİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 3;
        }

        private void firmaBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings pages are chosen in the inner tab control: 0 company data, 1 general, 2
            // e-mail.
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 0;
        }

        private void genelAyarlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 1;
        }

        private void emailAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 2;
        }
        #endregion
        #region ButtonEvents
        /// <summary>
        /// Checks whether the entered VKN is a registered taxpayer and reports it in a green or red
        /// label. Nothing happens when the box is empty or e-invoicing is not active.
        /// </summary>
        private void btnMukellefSorgula_Click(object sender, EventArgs e)
        {

            if (txtVKN.Text != string.Empty && eFaturaAktif)
            {
                // The label is cleared first, so an unsuccessful response leaves it blank without
                // any message.
                lblMukellefKontrolu.Text = string.Empty;
                // The client is built outside the try block, so exceptions while creating it are
                // not caught here.
                EFaturaApiWS.ElnovanEfaturaApi client = CreateElnovanApiClient();
                try
                {
                    EFaturaApiWS.SonucOfUserAliassesResponse sonuc = client.eFaturaMukellefKontrolEt(txtVKN.Text, false);
                    if (sonuc.basariliMi)
                    {
                        // The payload is cast to bool: true means registered, false means not
                        // registered.
                        if ((bool)sonuc.veri)
                        {
                            lblMukellefKontrolu.Text = "Girdiğiniz VKN kayıtlı mükelleftir.";
                            lblMukellefKontrolu.ForeColor = Color.Green;
                        }
                        else
                        {
                            lblMukellefKontrolu.Text = "Girdiğiniz VKN kayıtlı mükellef değildir.";
                            lblMukellefKontrolu.ForeColor = Color.Red;
                        }
                    }

                }
                catch (Exception hata)
                {
                    // Service or cast exceptions are shown in a message box and the label stays
                    // empty.
                    MessageBox.Show(hata.Message);
                }
            }
        }

        private void btnMukellefListele_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
