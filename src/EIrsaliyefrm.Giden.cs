/*
 * Handles the actions on the outgoing documents listed in dgvGidenIrsaliyeler: mailing them,
 * resending them to the provider, copying them back into the invoice form, showing provider logs,
 * opening a report, and downloading PDF or XML. Most handlers act on the grid's current row, or on
 * row 0 when there is none; the bulk actions act on every row whose Sec cell is checked. Values
 * are read from named cells such as eFaturaNo, EVRAK_NO and CARI_MAIL. To mail a document,
 * mailBodyDuzenle fills a text template, EFaturaYazdir produces the PDF to attach, and
 * GidenFaturaMailGonder sends both; a successful send is then recorded in the FATURA table and in
 * the grid. SQL is built by string concatenation, with text values passed through SqlMetniKacir
 * and filtered by VeriServisleri.kullanici_subeAdi. Long operations run between
 * GidenObjeKitleCoz(true) and GidenObjeKitleCoz(false), with Application.DoEvents so the form can
 * repaint.
 */
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Ionic.Zip;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal built by
        /// concatenation; for example O'Neil becomes O''Neil. Null is returned as null, which
        /// concatenates as an empty string.
        /// </summary>
        private static string SqlMetniKacir(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Sends one HTML mail with the file at pdfEfaturaYolu attached. The sender, credentials,
        /// host, port and SSL setting are read from the form's e-mail controls on every call.
        /// Returns false when the address is an empty string, or when an SmtpException occurs,
        /// after showing it. Other exceptions, such as a non-numeric port text or a missing
        /// attachment file, are not caught here and reach the caller.
        /// </summary>
        private bool GidenFaturaMailGonder(string gonderilecekMailAdresi, string konu, string icerik, string pdfEfaturaYolu)
        {
            bool mesaj = true;
            try
            {
                // Only the empty string counts as no address; any other value goes to To.Add as it
                // is.
                if (gonderilecekMailAdresi != "")
                {
                    MailMessage mesajGonder = new MailMessage();
                    mesajGonder.From = new MailAddress(txtEmailKullaniciAdi.Text, txtEmailGorunenAd.Text);

                    mesajGonder.To.Add(gonderilecekMailAdresi);
                    mesajGonder.Subject = konu;
                    mesajGonder.Body = icerik;
                    mesajGonder.IsBodyHtml = true;
                    mesajGonder.BodyEncoding = Encoding.UTF8;

                    mesajGonder.Attachments.Add(new Attachment(pdfEfaturaYolu));

                    SmtpClient gonderici = new SmtpClient();
                    gonderici.Credentials = new NetworkCredential(txtEmailKullaniciAdi.Text, txtEmailSifre.Text);
                    // Convert.ToInt32 throws FormatException for non-numeric port text, and this
                    // method's catch does not handle that exception.
                    gonderici.Port = Convert.ToInt32(txtEmailPort.Text);
                    gonderici.Host = txtEmailEmailSunucusu.Text;
                    gonderici.EnableSsl = chbSSL.Checked;
                    gonderici.Send(mesajGonder);
                }
                else
                {
                    mesaj = false;
                }
            }
            catch (SmtpException ex)
            {
                mesaj = false;
                MessageBox.Show(ex.Message, "Mail Gönderme Hatasi");
            }

            return mesaj;
        }
        /// <summary>
        /// Builds the mail body from MailBody.txt in the application's startup folder. If the file
        /// is missing, it is first created from the embedded MailBody resource, so edits to the
        /// file on disk take effect without rebuilding. Each #name# placeholder is replaced
        /// wherever it occurs, and placeholders absent from the template are ignored.
        /// </summary>
        internal static string mailBodyDuzenle(string firmaAdi, string faturaTarihi, string evrakNo, string tutar, string eFaturaSenaryo, string eFaturaTipi, string eFaturaSenaryoTipi)
        {
            string mailBodyPath = Application.StartupPath + "\\MailBody.txt";
            if (!File.Exists(mailBodyPath))
            {
                File.WriteAllText(mailBodyPath, Csharp_Elnovan_Muhasebe.Properties.Resources.MailBody);
            }
            string mailBody = File.ReadAllText(mailBodyPath);

            mailBody = mailBody.Replace("#firmaAdi#", firmaAdi);
            mailBody = mailBody.Replace("#faturaTarihi#", faturaTarihi);
            mailBody = mailBody.Replace("#evrakNo#", evrakNo);
            mailBody = mailBody.Replace("#tutar#", tutar);

            // #eFaturaSenaryo# is replaced before #eFaturaSenaryoTipi# without harm: the longer
            // token continues with Tipi# and so never contains #eFaturaSenaryo# with its closing
            // #.
            mailBody = mailBody.Replace("#eFaturaSenaryo#", eFaturaSenaryo);
            mailBody = mailBody.Replace("#eFaturaTipi#", eFaturaTipi);
            mailBody = mailBody.Replace("#eFaturaSenaryoTipi#", eFaturaSenaryoTipi);

            return mailBody;
        }
        /// <summary>
        /// Mails either the current row alone or every checked row. If no row is checked, the list
        /// is set to null and the single-row dialog runs, where the user can edit the address. If
        /// any row is checked, the bulk loop runs and uses each row's CARI_MAIL without asking. Any
        /// exception escaping either path lands in the outer catch, which calls
        /// GidenObjeKitleCoz(false) and shows the error.
        /// </summary>
        private void btnGidenEmailGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    ArrayList mailGonderilecekFaturalar = new ArrayList();
                    string gonderilecekMailAdresi = "";

                    #region forCheck
                    // Stores row indexes, not rows; the bulk loop later reads cells through these
                    // indexes, so the grid must keep its order while mailing runs.
                    foreach (DataGridViewRow dr in dgvGidenIrsaliyeler.Rows)
                    {
                        if ((dr.Cells["Sec"].Value != null) && (bool)dr.Cells["Sec"].Value)
                        {
                            mailGonderilecekFaturalar.Add(dr.Index);
                        }
                    }
                    #endregion

                    if (mailGonderilecekFaturalar != null && mailGonderilecekFaturalar.Count > 0)
                    {
                        gonderilecekMailAdresi = "Toplam " + mailGonderilecekFaturalar.Count.ToString() + " adet fatura seçili. ";
                    }
                    else
                    {
                        // Setting the list to null is what sends control into the single-row
                        // branch below.
                        mailGonderilecekFaturalar = null;
                    }

                    if (mailGonderilecekFaturalar == null)
                    {
                        // Falls back to row 0 when no row is current; the Rows.Count check above
                        // guarantees that row exists.
                        int secilenIndeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                        string efaturaNo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaNo"].Value.ToString();

                        gonderilecekMailAdresi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["CARI_MAIL"].Value.ToString();

                        string firmaAdi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["UNVAN"].Value.ToString();
                        string FAT_TARIH = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["FAT_TARIH"].Value.ToString();
                        string EVRAK_NO = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["EVRAK_NO"].Value.ToString();
                        string GTOPLAM = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["GTOPLAM"].Value.ToString();
                        string eFatSenaryo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaSenaryo"].Value.ToString();
                        string eFatTipi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaTipi"].Value.ToString();
                        string eFatSenTipi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaSenaryoTipi"].Value.ToString();
                        Csharp_Elnovan_Muhasebe.EIrsaliyefrm.MailGonderEIrsaliyeBilgileri mailbilgileri = new EIrsaliyefrm.MailGonderEIrsaliyeBilgileri
                        {
                            eFaturaNo = efaturaNo,
                            eFaturaSenaryoTipi = eFatSenTipi,
                            eFaturaTipi = eFatTipi,
                            EVRAK_NO = EVRAK_NO,
                            FAT_TARIH = FAT_TARIH,
                            GTOPLAM = GTOPLAM,
                            UNVAN = firmaAdi
                        };

                        string messages = "Faturayı mail olarak göndermek istiyor musunuz.\nGönderilecek mail adresi: " + gonderilecekMailAdresi;
                        // The cell is compared through its string form, so the prompt changes to
                        // the already-sent warning only when the value prints as True.
                        if (dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaMailGonderildiMi"].Value.ToString() == "True")
                        {
                            messages = "Seçilen fatura daha önce mail olarak gönderilmiş. Tekrar göndermek istiyor musunuz.\nGönderilecek mail adresi: " + gonderilecekMailAdresi;
                        }

                        Csharp_Elnovan_Muhasebe.MesajKutusu epostaSorgula = new Csharp_Elnovan_Muhasebe.MesajKutusu(messages, gonderilecekMailAdresi, "E-Fatura Mail Gönder", "Tamam", "İptal", true);
                        DialogResult epostaSorgulaSonuc = epostaSorgula.ShowDialog();
                        if (epostaSorgulaSonuc == DialogResult.OK)
                        {
                            // The address the user confirmed or edited in the dialog replaces the
                            // CARI_MAIL value and must pass VeriServisleri.mailKontrolu before
                            // anything is sent.
                            gonderilecekMailAdresi = epostaSorgula.txtOut.Text;
                            if (!Csharp_Elnovan_Muhasebe.VeriServisleri.mailKontrolu(gonderilecekMailAdresi))
                            {
                                MessageBox.Show("Geçerli bir mail adresi bulunamadı. Mail gönderilemedi.", "Yanlış Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // Paired with GidenObjeKitleCoz(false) after the send; DoEvents lets
                            // the form repaint before the blocking PDF and SMTP work.
                            GidenObjeKitleCoz(true);
                            Application.DoEvents();

                            string mailBody = mailBodyDuzenle(firmaAdi, FAT_TARIH, EVRAK_NO, GTOPLAM, eFatSenaryo, eFatTipi, eFatSenTipi);
                            // The returned path becomes the attachment; the PDF is produced with
                            // the form's eFaturaGidenSenaryo, not with the row's scenario cells.
                            string pdfEfaturaYolu = EFaturaYazdir(efaturaNo, this.eFaturaGidenSenaryo, false, false, false);

                            if (GidenFaturaMailGonder(gonderilecekMailAdresi, "E-Irsaliye Faturanız. Irsaliye No: " + EVRAK_NO, mailBody, pdfEfaturaYolu, mailbilgileri))
                            {
                                try
                                {
                                    // Marks the document as mailed in the database and then in the
                                    // grid cell, so the next attempt shows the already-sent
                                    // prompt. A failure here gets its own message because the mail
                                    // has already been sent.
                                    Csharp_Elnovan_Muhasebe.VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = '" + SqlMetniKacir(efaturaNo) + "' and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                                    dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaMailGonderildiMi"].Value = true;
                                }
                                catch (Exception ex) { MessageBox.Show("Maili gönderilen faturanın güncellemesi yapılamadı.\nHata sebebi: " + EnumCeviri.HataCek(ex, logNesnesi).Message); }
                            }

                            GidenObjeKitleCoz(false);
                        }
                    }
                    else if (mailGonderilecekFaturalar.Count > 0)
                    {
                        // The progress bar runs from 0 to Count - 1 and takes the loop index
                        // directly; with 3 checked rows, Maximum is 2 and Value goes 0, 1, 2.
                        pbGiden.Maximum = mailGonderilecekFaturalar.Count - 1;
                        string mesajlar = "Faturayı mail olarak göndermek istiyor musunuz.\nToplam gönderilecek mail sayısı: " + mailGonderilecekFaturalar.Count.ToString();
                        DialogResult epostaSorgulaSonuc = MessageBox.Show(mesajlar, "E-Arşiv Mail Gönder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (epostaSorgulaSonuc == DialogResult.OK)
                        {
                            GidenObjeKitleCoz(true, true);
                            Application.DoEvents();
                            for (int mailSayisi = 0; mailSayisi < mailGonderilecekFaturalar.Count; mailSayisi++)
                            {
                                pbGiden.Value = mailSayisi;
                                lblGidenMail.Text = "Toplam İşlem :" + mailGonderilecekFaturalar.Count.ToString() + " , İşlem Sırası :" + (mailSayisi + 1).ToString();
                                Application.DoEvents();

                                int secilenIndeks = Convert.ToInt32(mailGonderilecekFaturalar[mailSayisi].ToString());

                                // A row already marked as mailed is skipped unless the
                                // EfaturaMailGonderimToplu setting converts to true; if it does,
                                // the row is sent again.
                                if (dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaMailGonderildiMi"].Value.ToString() == "True"
                                    && !Convert.ToBoolean(VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger))
                                {
                                    continue;
                                }

                                // Only rows whose eFaturaDurum text is exactly Onaylandı are
                                // mailed; any other status is skipped without a message.
                                if (dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaDurum"].Value.ToString() != "Onaylandı")
                                {
                                    continue;
                                }

                                string efaturaNo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaNo"].Value.ToString();
                                string carimail = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["CARI_MAIL"].Value.ToString();
                                Regex gecerlilik = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
                                if (!gecerlilik.IsMatch(carimail))
                                {
                                    continue;
                                }

                                string firmaAdi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["UNVAN"].Value.ToString();
                                string FAT_TARIH = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["FAT_TARIH"].Value.ToString();
                                string EVRAK_NO = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["EVRAK_NO"].Value.ToString();
                                string GTOPLAM = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["GTOPLAM"].Value.ToString();
                                string eFatSenaryo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaSenaryo"].Value.ToString();
                                string eFatTipi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaTipi"].Value.ToString();
                                string eFatSenTipi = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaSenaryoTipi"].Value.ToString();

                                string mailBody = mailBodyDuzenle(firmaAdi, FAT_TARIH, EVRAK_NO, GTOPLAM, eFatSenaryo, eFatTipi, eFatSenTipi);
                                string pdfEfaturaYolu = EFaturaYazdir(efaturaNo, this.eFaturaGidenSenaryo, false, false, false);

                                // Unlike the single-row path, the subject carries the e-document
                                // number, and the address has passed only the regex above, not
                                // mailKontrolu.
                                if (GidenFaturaMailGonder(carimail, "E-Arşiv Faturanız. Fatura No: " + efaturaNo, mailBody, pdfEfaturaYolu))
                                {
                                    try
                                    {
                                        // On success the row is marked as mailed in the database
                                        // and its status cell is coloured green; errors in this
                                        // step are ignored so the loop goes on to the next row.
                                        Csharp_Elnovan_Muhasebe.VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = '" + SqlMetniKacir(efaturaNo) + "' and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                                        dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaDurum"].Style.BackColor = Color.FromArgb(102, 204, 00);
                                    }
                                    catch (Exception) { }
                                }
                            }

                            // Rows that were skipped are not reported; the user sees only the
                            // progress label and bar.
                            GidenObjeKitleCoz(false, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Mail gönderiminde hata oluştu.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the resend context menu just below the button, or above it when the menu's height
        /// would run past the bottom of the primary screen's working area.
        /// </summary>
        private void btnGidenTekrarGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    if (btnGidenTekrarGonder.PointToScreen(new Point(btnGidenTekrarGonder.Left, btnGidenTekrarGonder.Bottom)).Y + cmsGidenTekrarGonder.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        cmsGidenTekrarGonder.Show(btnGidenTekrarGonder, new Point(0, -cmsGidenTekrarGonder.Size.Height));
                    }
                    else
                    {
                        cmsGidenTekrarGonder.Show(btnGidenTekrarGonder, new Point(0, btnGidenTekrarGonder.Height));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the current row's document back into the invoice form under the same EVRAK_NO. The
        /// steps run in this order: log the attempt, set the status to Hata, look up the ID, load
        /// the FATURA and FAT_ISL rows, set VeriServisleri.fatura_id, fill the form, log success,
        /// and remove the row from the grid. If any step throws, the steps after it do not run: the
        /// row stays in the grid, but any status change already written is kept.
        /// </summary>
        private void aynıIDİleTaslakaKoplamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    DialogResult mesaj = MessageBox.Show("Giden faturayı aynı numara ile göndermek istiyor musunuz", "Giden Faturayı Aynı Numara İle Tekrar Gönder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (mesaj == DialogResult.OK)
                    {
                        int secilenIndeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;

                        string FATURA_NO = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["EVRAK_NO"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(FATURA_NO, "Tekrar", "", "eFatura-Giden", "");

                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Hata' where EVRAK_NO = '" + SqlMetniKacir(FATURA_NO) + "' and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                        // The ID is looked up by EVRAK_NO; both selects below then filter by this
                        // ID and by the user's subeAdi.
                        int fatId = Convert.ToInt32(Csharp_Elnovan_Muhasebe.VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "EVRAK_NO", "ID", FATURA_NO));

                        DataSet fatSet = new DataSet();
                        DataSet fatIslSet = new DataSet();

                        string komut = "select * from FATURA where ID = " + fatId.ToString() + " and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'";
                        fatSet = VeriServisleri.goster(komut);

                        komut = "select * from FAT_ISL where FAT_ID = " + fatId.ToString() + " and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'";
                        fatIslSet = VeriServisleri.goster(komut);

                        // Set before FaturaSatisYapDoldur runs, so that call sees this field
                        // already pointing at the reloaded record.
                        VeriServisleri.fatura_id = Convert.ToInt32(fatId);

                        Faturafrm.FaturaSatisYapDoldur("SATIŞ İRSALİYESİ", "hayır", "hayır", "", fatSet, fatIslSet);

                        VeriServisleri.EfaturaLogKaydet(FATURA_NO, "Tekrar-Aynı-Id-Başarılı", "", "eFatura-Giden", "");

                        // The row is removed by index only after the form has been filled; the
                        // grid is not reloaded.
                        dgvGidenIrsaliyeler.Rows.RemoveAt(secilenIndeks);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs the same sequence as the same-number copy, except that the loaded header's EVRAK_NO
        /// is blanked and the form is filled in FATURA DÜZELT mode.
        /// </summary>
        private void yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    DialogResult mesaj = MessageBox.Show("Giden faturayı yeni numara ile göndermek istiyor musunuz", "Giden Faturayı Yeni Numara İle Tekrar Gönder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (mesaj == DialogResult.OK)
                    {
                        int secilenIndeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;

                        string FATURA_NO = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["EVRAK_NO"].Value.ToString();

                        VeriServisleri.EfaturaLogKaydet(FATURA_NO, "Tekrar", "", "eFatura-Giden", "");

                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Hata' where EVRAK_NO = '" + SqlMetniKacir(FATURA_NO) + "' and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                        int fatId = Convert.ToInt32(Csharp_Elnovan_Muhasebe.VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "EVRAK_NO", "ID", FATURA_NO));

                        DataSet fatSet = new DataSet();
                        DataSet fatIslSet = new DataSet();

                        string komut = "select * from FATURA where ID = " + fatId.ToString() + " and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'";
                        fatSet = VeriServisleri.goster(komut);

                        komut = "select * from FAT_ISL where FAT_ID = " + fatId.ToString() + " and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'";
                        fatIslSet = VeriServisleri.goster(komut);

                        VeriServisleri.fatura_id = Convert.ToInt32(fatId);

                        // Only the in-memory DataSet is changed; the database row keeps its
                        // EVRAK_NO. Rows[0] throws when the select returned no row, and the catch
                        // then reports the error.
                        fatSet.Tables[0].Rows[0]["EVRAK_NO"] = "";
                        Faturafrm.FaturaSatisYapDoldur("SATIŞ İRSALİYESİ", "hayır", "hayır", "FATURA DÜZELT", fatSet, fatIslSet);

                        VeriServisleri.EfaturaLogKaydet(FATURA_NO, "Tekrar-Yeni-Id-Başarılı", "", "eFatura-Giden", "");

                        dgvGidenIrsaliyeler.Rows.RemoveAt(secilenIndeks);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks the provider to send the current row's document again. When the client's ApiTur is
        /// Hizlibilisim, the full document is rebuilt from the FATURA, FAT_ISL and firma tables and
        /// passed to gidenEirsaliyeYenidenGonder. Otherwise only the number and the grid ID go to
        /// gidenEirsaliyeTekrarGonder. On success the stored number is replaced by the one the
        /// provider returns, and the status is set to Kuyrukta.
        /// </summary>
        private void tekrarGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Console.WriteLine("tekrarGönder başlıyor...");
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    try
                    {
                        int selectedIndex = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                        string efaturaNo = dgvGidenIrsaliyeler.Rows[selectedIndex].Cells["eFaturaNo"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(efaturaNo, "Tekrar", "", "eFatura-Giden", "");
                        Console.WriteLine("efaturaNo: " + efaturaNo);

                        var efatura = this.CreateElnovanApiClient();

                        // Keeps the document's number from before the resend; the success log is
                        // written under this old number.
                        string FatId = efaturaNo;
                        int id = EnumCeviri.ToInt(dgvGidenIrsaliyeler.Rows[selectedIndex].Cells["ID"].Value.ToString());
                        Console.WriteLine("id: " + id.ToString());

                        Sonuc son = null;
                        if (efatura.AuthenticationValue.ApiTur == "Hizlibilisim")
                        {
                            #region ne lazım fatura table olarak    _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _ _
                            // Tables[0] is copied so the table can be added to the new DataSet
                            // below; a DataTable can belong to only one DataSet at a time.
                            DataTable tbl = VeriServisleri.goster("select * from FATURA where ID = " + dgvGidenIrsaliyeler.Rows[selectedIndex].Cells["ID"].Value.ToString()).Tables[0].Copy(); tbl.TableName = "FATURA";
                            DataTable isl = VeriServisleri.goster("select * from FAT_ISL where FAT_ID = " + dgvGidenIrsaliyeler.Rows[selectedIndex].Cells["ID"].Value.ToString()).Tables[0].Copy(); isl.TableName = "FAT_ISL";
                            DataTable tblFirma = VeriServisleri.goster("select * from firma").Tables[0].Copy();
                            DataSet ds = new DataSet();

                            ds.Tables.Add(tbl);
                            ds.Tables.Add(isl);

                            // faturaDondur and firmaDondur return EFaturaApiWS objects, which
                            // NesneDonustur maps to the EIrsaliyeApiWS types this client expects.
                            // The firma table is converted on its own and is never added to ds.
                            var fat = EnumCeviri.NesneDonustur<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.Fatura, Csharp_Elnovan_Muhasebe.EFaturaApiWS.Fatura>(VeriServisleri.faturaDondur(ds));
                            var frm = EnumCeviri.NesneDonustur<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.FirmaBilgileri, Csharp_Elnovan_Muhasebe.EFaturaApiWS.FirmaBilgileri>(VeriServisleri.firmaDondur(tblFirma));
                            fat.eFaturaMi = true;
                            #endregion
                            Console.WriteLine("gidenEfaturaYenidenGonder başlıyor...");

                            son = efatura.gidenEirsaliyeYenidenGonder(fat, frm, false);
                        }
                        else
                        {
                            Console.WriteLine("gidenEfaturaTekrarGonder başlıyor...");
                            son = efatura.gidenEirsaliyeTekrarGonder(efaturaNo, "", false, id, "");
                        }

                        if (son.basariliMi)
                        {
                            Console.WriteLine(son.basariliMi.ToString() + " " + son.mesaj);
                            VeriServisleri.EfaturaLogKaydet(FatId, "Tekrar-Başarılı", "", "eFatura-Giden", "");
                            // The update matches rows by the old number and writes son.efaturaNo,
                            // so the grid row's eFaturaNo differs from the database value until
                            // the grid is reloaded.
                            VeriServisleri.calistir("update FATURA set eFaturaNo = '" + SqlMetniKacir(son.efaturaNo) + "', eFaturaDurum = 'Kuyrukta' where eFaturaNo = '" + SqlMetniKacir(efaturaNo) + "' and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                            MessageBox.Show(son.mesaj);
                        }
                        else
                        {
                            MessageBox.Show("Hata Oluştu: " + son.mesaj);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors inside the resend show only the raw exception text; the outer
                        // HataCek handler covers failures that occur before this block starts.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requests the document's log through eIrsaliyeYazdir with DosyaTuruEnum.Log and shows
        /// sonuc.veri as text in a message box; errors are shown in message boxes as well. Every
        /// path returns null, and the caller ignores the result.
        /// </summary>
        private DespatchStatusWithLogResponse GidenFaturalarLog(string eFaturaID)
        {
            try
            {
                var eirsaliye = this.CreateElnovanApiClient();
                try
                {
                    SonucOfDespatchesDataResponse sonuc = eirsaliye.eIrsaliyeYazdir(eFaturaID, eFaturaGidenSenaryo, GidenGelenEnum.GidenFatura, DosyaTuruEnum.Log, false);
                    MessageBox.Show(sonuc.veri.ToString());

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hata, Durum bilgisi alınamadı");
                }
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        /// <summary>
        /// Shows the provider log for the current row, or row 0 if none is current, with
        /// GidenObjeKitleCoz(true) in effect during the request.
        /// </summary>
        private void btnGidenLogKayitlari_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true);
                    Application.DoEvents();

                    int secilenIndeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                    string efaturaNo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaNo"].Value.ToString();

                    GidenFaturalarLog(efaturaNo);
                    GidenObjeKitleCoz(false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the report form with a WHERE clause that keeps rows whose FATURA_TURU ends in
        /// SATIŞ İRSALİYESİ, whose subeAdi is the user's and whose status is not Taslak, followed
        /// by whatever GidenAraCumlesiHazirla(false) adds.
        /// </summary>
        private void btnGidenRapor_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                GidenObjeKitleCoz(true);
                Application.DoEvents();
                EFaturaRaporufrm frm = new EFaturaRaporufrm(" where FATURA_TURU like '%SATIŞ İRSALİYESİ' and subeAdi = '" + SqlMetniKacir(Csharp_Elnovan_Muhasebe.VeriServisleri.kullanici_subeAdi) + "' and eFaturaDurum <> 'Taslak' " + GidenAraCumlesiHazirla(false));
                // ShowDialog blocks until the report form closes, so GidenObjeKitleCoz(false) runs
                // only afterwards.
                frm.ShowDialog();
                frm.BringToFront();
                GidenObjeKitleCoz(false);
            }
            else
            {
                Application.OpenForms["EFaturaRaporufrm"].WindowState = FormWindowState.Normal;
                Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
                Application.OpenForms["EFaturaRaporufrm"].BringToFront();
            }
        }
        private void btnGidenPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    // Any checked row leads to a bulk download. With no checked row, the current
                    // row is downloaded.
                    PdfEfaturaCokluIndirme[] fatPDFList = dgvGidenIrsaliyeler.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["Sec"].Value != null && (bool)x.Cells["Sec"].Value).Select(x => new PdfEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = false,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray();
                    if (fatPDFList.Length > 0)
                    {
                        GidenObjeKitleCoz(true);
                        PdfEfaturaCokluIndir(fatPDFList.ToArray());
                        GidenObjeKitleCoz(false);
                        return;
                    }
                    GidenObjeKitleCoz(true);
                    Application.DoEvents();
                    // The single-row download uses the form's eFaturaGidenSenaryo, while the bulk
                    // list above takes each row's scenario from its eFaturaSenaryoTipi cell via
                    // EnumCeviri.ToEnum.
                    int secilenIndeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                    string efaturaNo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaNo"].Value.ToString();

                    PdfEfaturaIndir(efaturaNo, this.eFaturaGidenSenaryo, false, false);
                    GidenObjeKitleCoz(false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnGidenXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    // Here the Sec cell goes through EnumCeviri.ToBoolean, whereas the PDF handler
                    // checks for null and then casts.
                    XMLEfaturaCokluIndirme[] efaturaXml = dgvGidenIrsaliyeler.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).Select(x => new XMLEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = false,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray();
                    // Same rule as the PDF download: a bulk download for any checked row,
                    // otherwise the current row.
                    if (efaturaXml.Length > 0)
                    {
                        GidenObjeKitleCoz(true);
                        XmlEfaturaIndirCoklu(efaturaXml.ToArray());
                        GidenObjeKitleCoz(false);
                        return;
                    }
                    GidenObjeKitleCoz(true);
                    Application.DoEvents();
                    // The current row, or row 0 when none is current, is downloaded with the
                    // form's eFaturaGidenSenaryo rather than the row's scenario cell.
                    int secilenIndeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                    string efaturaNo = dgvGidenIrsaliyeler.Rows[secilenIndeks].Cells["eFaturaNo"].Value.ToString();
                    XmlEfaturaIndir(efaturaNo, this.eFaturaGidenSenaryo, false, false);
                    GidenObjeKitleCoz(false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
