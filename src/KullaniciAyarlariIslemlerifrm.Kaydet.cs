/*
 * Saves the user edited in this form. It validates the input, writes the form's settings into the
 * shared settings list and serializes that list to JSON. It then inserts a new users row with
 * every ucAyar permission as a column, or updates an existing one. When the program is not local,
 * it sends the credentials to the KullaniciIslemleri web page, trying three server addresses in
 * turn. It reads the Cevap element of the reply. Finally it refreshes the parent form's user grid,
 * makes sure a users_yetki row exists, reloads the logged-in user's permissions if they edited
 * themselves, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using PCPOSOKC;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;
using Dapper;
using LiveCharts;
using LiveCharts.Wpf;
using System.Net.Http.Headers;
using System.Xml;
using System.Security.Cryptography;
using System.Management;
using Microsoft.Win32;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Hides the title-bar buttons while the save is running.
            ControlBox = false;

            // Empty fields get the defaults 0 and 100 written back into the boxes, so those values
            // are what gets saved.
            if (txtSatisFrmMaxIskonto.Text == "")
            {
                txtSatisFrmMaxIskonto.Text = "0";
            }
            if (txtFaturaIlkAcilisLimit.Text == "")
            {
                txtFaturaIlkAcilisLimit.Text = "100";
            }
          
            // If the current tax number is one of the demo numbers, the save stops before anything
            // is written.
            foreach (string o in VeriServisleri.demoverginumarasi)
            {
                if (o==VeriServisleri.Vno)
                {
                    
                MessageBox.Show("Demo hesapta kullanıcı yetkilerini değiştiremezsiniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // A space anywhere in the user name or password rejects the save; fully blank values
            // are caught by the IsNullOrWhiteSpace check below.
            if (txtKullaniciAdi.Text.Contains(" ")|| txtSifre.Text.Contains(" "))
            {
                MessageBox.Show("Kullanıcı adınız veya şifreniz boşluk içeremez", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
            try {
                    #region Boş Değer Kontrol

                    if (!String.IsNullOrWhiteSpace(txtKullaniciAdi.Text) && !String.IsNullOrWhiteSpace(txtSifre.Text))
                    {
                        string cbsub="";
                        // "Tüm Şubeler" is stored as "%", the LIKE wildcard that branch filters
                        // such as the cash box query match against.
                        if (cbSubeler.Text== "Tüm Şubeler")
                        {
                            cbsub = "%";
                        }
                        else
                        {
                            cbsub = cbSubeler.Text;
                        }
                        // enGB is called before the SQL is built, and trTR is called on the ways
                        // out of this method below.
                        VeriServisleri.enGB();

                        string sql="";

                        if (VeriServisleri.kullaniciAyarDuzenleMi== "Yeni")
                        {
                            // The progress bar runs 0 to 100 on this path and is moved to 30, 70
                            // and 100 as the steps finish.
                            pbKullaniciIslemIlerle.Minimum = 0;
                            pbKullaniciIslemIlerle.Maximum = 100;
                            pbKullaniciIslemIlerle.Value = 30;




                            // Each FirstOrDefault returns null for a name missing from the list,
                            // and the assignment then throws; the outer catch shows that error.
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger = (txtSatisFrmMaxIskonto.Text.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "FaturafrmdgvFaturalarIlkAcilisLimit").FirstOrDefault().AyarDeger = (txtFaturaIlkAcilisLimit.Text.ToString());



                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger = (chkSatisSonFiyatGoster.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger = (chkSatisMustahsilStopajGenelToplamDus.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger = (chkHizliSatisProgramKurCek.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "AlisFiyatiGorme").FirstOrDefault().AyarDeger = (ucAyar141.AyarDeger.ToString());
                            // The check boxes map to setting names by position in the form, not by
                            // number; for example, checkBox19 is UretimfrmUrunSil and checkBox18
                            // is UretimfrmHammaddeDurumu.
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmUrunOlustur").FirstOrDefault().AyarDeger = (checkBox16.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmUretimYap").FirstOrDefault().AyarDeger = (checkBox17.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmUrunSil").FirstOrDefault().AyarDeger = (checkBox19.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeDurumu").FirstOrDefault().AyarDeger = (checkBox18.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmRapor").FirstOrDefault().AyarDeger = (checkBox20.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeEkle").FirstOrDefault().AyarDeger = (checkBox21.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeDuzenle").FirstOrDefault().AyarDeger = (checkBox22.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeSil").FirstOrDefault().AyarDeger = (checkBox23.AyarDeger.ToString());

                            jsonVeri = "";
                            // This sets the field, not a local, because insertGetir puts the
                            // field's value into programAyarListe.
                            jsonVeri = JsonConvert.SerializeObject(VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle, Newtonsoft.Json.Formatting.Indented);
                            sql = insertGetir();
                            pbKullaniciIslemIlerle.Value = 70;


                            // kul_id takes the id of the row just inserted so the cleanup and
                            // users_yetki steps below can use it.
                            VeriServisleri.calistir(sql, "", false, true);
                            kul_id = VeriServisleri.sonKayitId;


                          

                            // The remote sign-up runs only when the program is not local and the
                            // database is not Access.
                            if (!(Properties.Settings.Default.LocalMi) && VeriServisleri.veritabaniTuru != VeritabaniTuru.Access)
                            {
                                string xmldosyasiKullaniciIslemleri = "";
                                using (var client = new WebClient())
                                {
                                    try
                                    {

                                        // The same request goes to ServerYolu, then ServerYolu3,
                                        // then ServerYolu2. Each attempt swallows its own
                                        // exception, and the next one runs only while the reply is
                                        // still empty. Query values are escaped with
                                        // Uri.EscapeDataString.
                                        xmldosyasiKullaniciIslemleri = client.DownloadString(Properties.Settings.Default.ServerYolu + "/KullaniciIslemleri.aspx?vno=" + Uri.EscapeDataString(VeriServisleri.Vno) + "&kulad=" + Uri.EscapeDataString(txtKullaniciAdi.Text) + "&sifre=" + Uri.EscapeDataString(txtSifre.Text) + "&islem=yeni_kayit");

                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {

                                        if (string.IsNullOrEmpty(xmldosyasiKullaniciIslemleri))
                                        {
                                            xmldosyasiKullaniciIslemleri = client.DownloadString(Properties.Settings.Default.ServerYolu3 + "/KullaniciIslemleri.aspx?vno=" + Uri.EscapeDataString(VeriServisleri.Vno) + "&kulad=" + Uri.EscapeDataString(txtKullaniciAdi.Text) + "&sifre=" + Uri.EscapeDataString(txtSifre.Text) + "&islem=yeni_kayit");
                                        }

                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {

                                        if (string.IsNullOrEmpty(xmldosyasiKullaniciIslemleri))
                                        {
                                            xmldosyasiKullaniciIslemleri = client.DownloadString(Properties.Settings.Default.ServerYolu2 + "/KullaniciIslemleri.aspx?vno=" + Uri.EscapeDataString(VeriServisleri.Vno) + "&kulad=" + Uri.EscapeDataString(txtKullaniciAdi.Text) + "&sifre=" + Uri.EscapeDataString(txtSifre.Text) + "&islem=yeni_kayit");
                                        }

                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // When all three servers fail, the users row just inserted is
                                    // deleted again, so the local user is not kept.
                                    if (string.IsNullOrEmpty(xmldosyasiKullaniciIslemleri))
                                    {
                                        VeriServisleri.calistir("delete from users where id = " + kul_id, "", false, true);
                                        MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }
                                }

                                XmlTextReader xmlcozumKullaniciIslemleri = new XmlTextReader(new StringReader(xmldosyasiKullaniciIslemleri));
                                // A null XmlResolver stops the reader from fetching external DTDs
                                // or entities named in the reply.
                                xmlcozumKullaniciIslemleri.XmlResolver = null;

                                try
                                {
                                    // Every element is scanned and the text of each Cevap element
                                    // is stored, so the last one wins. The value is not otherwise
                                    // checked here.
                                    while (xmlcozumKullaniciIslemleri.Read())
                                    {
                                        if (xmlcozumKullaniciIslemleri.NodeType == XmlNodeType.Element)
                                        {

                                            string Dugumadi = xmlcozumKullaniciIslemleri.Name;

                                            switch (Dugumadi)
                                            {

                                                case "Cevap":
                                                    VeriServisleri.WebServisCevap = (xmlcozumKullaniciIslemleri.ReadString()).ToString();
                                                    break;


                                            }
                                        }
                                    }
                                    xmlcozumKullaniciIslemleri.Close();

                                }
                                catch (Exception hata)
                                {
                                    // A parse error is shown, but the method goes on to refresh
                                    // the grid and close the form.
                                    VeriServisleri.trTR();
                                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                                }

                                pbKullaniciIslemIlerle.Value = 100;
                                VeriServisleri.trTR();
                            }

                        }
                        else if (VeriServisleri.kullaniciAyarDuzenleMi == "Düzenle")
                        {
                            // The edit path writes the same settings as the insert path before
                            // serializing.
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger = (txtSatisFrmMaxIskonto.Text.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "FaturafrmdgvFaturalarIlkAcilisLimit").FirstOrDefault().AyarDeger = (txtFaturaIlkAcilisLimit.Text.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger = (chkSatisSonFiyatGoster.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger = (chkSatisMustahsilStopajGenelToplamDus.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger = (chkHizliSatisProgramKurCek.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger = (chkHizliSatisProgramKurCek.Checked.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "AlisFiyatiGorme").FirstOrDefault().AyarDeger = (ucAyar141.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmUrunOlustur").FirstOrDefault().AyarDeger = (checkBox16.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmUretimYap").FirstOrDefault().AyarDeger = (checkBox17.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmUrunSil").FirstOrDefault().AyarDeger = (checkBox19.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeDurumu").FirstOrDefault().AyarDeger = (checkBox18.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmRapor").FirstOrDefault().AyarDeger = (checkBox20.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeEkle").FirstOrDefault().AyarDeger = (checkBox21.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeDuzenle").FirstOrDefault().AyarDeger = (checkBox22.AyarDeger.ToString());
                            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "UretimfrmHammaddeSil").FirstOrDefault().AyarDeger = (checkBox23.AyarDeger.ToString());
                            // This local hides the jsonVeri field, so the new JSON is used only in
                            // the update statement below.
                            string jsonVeri = "";
                            jsonVeri = JsonConvert.SerializeObject(VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle, Newtonsoft.Json.Formatting.Indented);

                            List<string> sqlStr = updateGetir();

                            // SqlMetni escapes the text values. The numeric id is appended as it
                            // is.
                            sqlStr.Add("update users set programAyarListe = '" + SqlMetni(jsonVeri) + "'  where id = " + VeriServisleri.kullanici_id_KullaniciAyar);
                            sqlStr.Add("update users set subeAdi = '" + SqlMetni(cbsub) + "' where id = " + VeriServisleri.kullanici_id_KullaniciAyar);
                            pbKullaniciIslemIlerle.Minimum = 0;
                            // The bar's maximum equals the number of statements handed to
                            // CokluCalistir together with the bar.
                            pbKullaniciIslemIlerle.Maximum = sqlStr.Count();
                            VeriServisleri.CokluCalistir(sqlStr.ToArray(), pbKullaniciIslemIlerle);
                            kul_id = VeriServisleri.kullanici_id_KullaniciAyar;
                            // Unlike the insert path, the edit is sent to the servers only for
                            // MySQL. The old user name and password come from the *_KullaniciAyar
                            // values and the new ones from the text boxes.
                            if (!(Properties.Settings.Default.LocalMi) && VeriServisleri.veritabaniTuru == VeritabaniTuru.MySql)
                            {
                                string xmldosyasiKullaniciIslemleri = "";
                                using (var client = new WebClient())
                                {
                                    try
                                    {

                                        // The same three-server fallback as the insert path: each
                                        // address is tried only while the reply is still empty.
                                        xmldosyasiKullaniciIslemleri = client.DownloadString(Properties.Settings.Default.ServerYolu + "KullaniciIslemleri.aspx?vno=" + Uri.EscapeDataString(VeriServisleri.Vno) + "&kulad=" + Uri.EscapeDataString(VeriServisleri.kullanici_kullanici_KullaniciAyar) + "&sifre=" + Uri.EscapeDataString(VeriServisleri.kullanici_sifre_KullaniciAyar) + "&islem=duzenle&yeni_kulad=" + Uri.EscapeDataString(txtKullaniciAdi.Text) + "&yeni_sifre=" + Uri.EscapeDataString(txtSifre.Text));

                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        if (string.IsNullOrEmpty(xmldosyasiKullaniciIslemleri))
                                        {
                                            xmldosyasiKullaniciIslemleri = client.DownloadString(Properties.Settings.Default.ServerYolu3 + "KullaniciIslemleri.aspx?vno=" + Uri.EscapeDataString(VeriServisleri.Vno) + "&kulad=" + Uri.EscapeDataString(VeriServisleri.kullanici_kullanici_KullaniciAyar) + "&sifre=" + Uri.EscapeDataString(VeriServisleri.kullanici_sifre_KullaniciAyar) + "&islem=duzenle&yeni_kulad=" + Uri.EscapeDataString(txtKullaniciAdi.Text) + "&yeni_sifre=" + Uri.EscapeDataString(txtSifre.Text));
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {

                                        if (string.IsNullOrEmpty(xmldosyasiKullaniciIslemleri))
                                        {
                                            xmldosyasiKullaniciIslemleri = client.DownloadString(Properties.Settings.Default.ServerYolu2 + "KullaniciIslemleri.aspx?vno=" + Uri.EscapeDataString(VeriServisleri.Vno) + "&kulad=" + Uri.EscapeDataString(VeriServisleri.kullanici_kullanici_KullaniciAyar) + "&sifre=" + Uri.EscapeDataString(VeriServisleri.kullanici_sifre_KullaniciAyar) + "&islem=duzenle&yeni_kulad=" + Uri.EscapeDataString(txtKullaniciAdi.Text) + "&yeni_sifre=" + Uri.EscapeDataString(txtSifre.Text));
                                        }

                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // The local update has already run by this point, and
                                    // returning here leaves it in place.
                                    if (string.IsNullOrEmpty(xmldosyasiKullaniciIslemleri))
                                    {
                                        MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }


                                }
                                XmlTextReader xmlcozumKullaniciIslemleri = new XmlTextReader(new StringReader(xmldosyasiKullaniciIslemleri));
                                xmlcozumKullaniciIslemleri.XmlResolver = null;

                                try
                                {
                                    // As on the insert path, only the last Cevap element's text is
                                    // kept in WebServisCevap.
                                    while (xmlcozumKullaniciIslemleri.Read())
                                    {
                                        if (xmlcozumKullaniciIslemleri.NodeType == XmlNodeType.Element)
                                        {

                                            string Dugumadi = xmlcozumKullaniciIslemleri.Name;

                                            switch (Dugumadi)
                                            {

                                                case "Cevap":
                                                    VeriServisleri.WebServisCevap = (xmlcozumKullaniciIslemleri.ReadString()).ToString();
                                                    break;


                                            }
                                        }
                                    }
                                    xmlcozumKullaniciIslemleri.Close();

                                }
                                catch (Exception hata)
                                {
                                    VeriServisleri.trTR();
                                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                                }

                                VeriServisleri.trTR();
                            }

                        }
                        else
                        {
                            // When the mode is neither "Yeni" nor "Düzenle", nothing is written,
                            // but the refresh and close below still run.
                            VeriServisleri.trTR();
                        }

                        VeriServisleri.trTR();
                        DataSet ds = new DataSet();
                        // The parent list is reloaded with the branch filter in
                        // KullaniciSubeAdiGiris, "%" by default, and goster's table "tablo" is
                        // bound to it.
                        ds = VeriServisleri.goster("select * from users where subeAdi like '" + SqlMetni(KullaniciSubeAdiGiris) + "'");
                        DataGridView dgv = new DataGridView();
                        // This cast needs the KullaniciAyarlarifrm form to be open; if it is not,
                        // the lookup gives null and the outer catch reports the exception.
                        dgv = (DataGridView)Application.OpenForms["KullaniciAyarlarifrm"].Controls["dgvKullaniciler"];
                        dgv.DataSource = ds.Tables["tablo"];
                        // The users_yetki row is ensured for kul_id. In the fall-through mode that
                        // is whatever value the field already held.
                        FormYetkilendirmeKaydet(this, kul_id);
                        // Permissions are reloaded only when the edited user is the logged-in
                        // user, so their own permission table matches the save.
                        if(VeriServisleri.kullanici_kullanici_KullaniciAyar== VeriServisleri.kullanici_kullanici)
                        VeriServisleri.KullaniciYetkiler = VeriServisleri.goster("SELECT * FROM users_yetki LEFT JOIN users ON users.id=users_yetki.kullanici_id where users.kullanici='" + SqlMetni(VeriServisleri.kullanici_kullanici_KullaniciAyar) + "'");
                        #region Yetkiler

                        // The parent form is told that the changes take effect after a restart,
                        // and then this form closes.
                        Application.OpenForms["KullaniciAyarlarifrm"].Controls["label1"].Text = "DİKKAT!: Değişiklikler program yeniden başlatıldığında aktif olacaktır.";
                        Close();

                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("Kullanıcı adı ve şifre boş geçilemez.", "Boş Alan Hatası", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    #endregion

                }
                catch (Exception hata)
                {
                    VeriServisleri.trTR();
                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                }
            }
        }
        /// <summary>
        /// Walks the ten permission panels two control levels down and collects every control whose
        /// type name is "ucAyar". Each control's AyarAdi becomes a column name and its AyarDeger a
        /// quoted value. For example, A=True and B=False give "A, B" and "'True', 'False'" once the
        /// trailing ", " is cut.
        /// </summary>
        public string insertGetir()
        {
            string sqlSutunlar = "";
            string sqlDegerler = "";


            List<FlowLayoutPanel> flpAyarTumListesi = new List<FlowLayoutPanel>() { flpBankaYetkiler, flpCekYetkiler, flpEFaturaYetkiler, flpFaturaYetkiler, flpKasaYetkiler, flpStokYetkiler, flpTaksitYetkiler, flpTeklifYetkiler, flpYetkiler, flpGelirGider };



            flpAyarTumListesi.SelectMany(x => x.Controls.Cast<Control>().SelectMany(y => y.Controls.Cast<Control>().Where(z => z.GetType().Name == "ucAyar").Cast<ucAyar>())).ToList().ForEach(x =>
            {
                ucAyar uc = (ucAyar)x;
                sqlSutunlar += uc.AyarAdi + ", ";
                sqlDegerler += "'" + uc.AyarDeger + "', ";
            });


            // If no ucAyar is found, LastIndexOf returns -1 and Remove throws
            // ArgumentOutOfRangeException.
            sqlSutunlar = sqlSutunlar.Remove(sqlSutunlar.LastIndexOf(","));
            sqlDegerler = sqlDegerler.Remove(sqlDegerler.LastIndexOf(","));


            string cbsub = "";
            if (cbSubeler.Text == "Tüm Şubeler")
            {
                cbsub = "%";
            }
            else
            {
                cbsub = cbSubeler.Text;
            }
            // The values follow the column order: user name, password, the permission values,
            // branch, settings JSON, then yonetim as "True" or "False" from bool.ToString.
            string sql = "insert into users(kullanici,sifre," + sqlSutunlar + ",subeAdi,programAyarListe,yonetim) values('" + SqlMetni(txtKullaniciAdi.Text) + "', '" + SqlMetni(txtSifre.Text) + "', " + sqlDegerler + ", '" + SqlMetni(cbsub) + "', '" + SqlMetni(jsonVeri) + "','" + chbYonetim.Checked.ToString() + "')";

            return sql;
        }

        /// <summary>
        /// Makes text usable inside a single-quoted SQL literal. Null becomes an empty string. For
        /// MySQL each backslash is doubled first, then every quote is doubled. For example, O'B\x
        /// becomes O''B\\x under MySQL and O''B\x otherwise.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null)
            {
                return "";
            }
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.MySql)
            {
                deger = deger.Replace("\\", "\\\\");
            }
            return deger.Replace("'", "''");
        }
    }
}
