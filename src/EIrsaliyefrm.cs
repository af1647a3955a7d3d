/*
 * Handles the outgoing and draft e-despatch grids: searching, printing, editing, deleting,
 * exporting, and downloading documents as PDF or XML through the ElnovanEirsaliyeApi service, plus
 * mailing a saved PDF. Button handlers read the current or ticked grid rows and call
 * GidenObjeKitleCoz or taslakObjeKitleCoz with true before their work and false after it,
 * including in the catch blocks. They report exceptions through EnumCeviri.HataCek in a message
 * box. Every download calls client.eIrsaliyeYazdir with a Pdf or Xml file type and writes the
 * returned bytes under the document's eFaturaNo. Draft filters are built as an SQL fragment of
 * "and" clauses, with text values passed through SqlMetinKacis.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Rectangle = System.Drawing.Rectangle;
using System.IO;
using System.Diagnostics;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Shows the current outgoing row as a PDF, falling back to row 0 when no row is current.
        /// It fetches with the Giden direction, the draft flag off and the eFaturaGidenSenaryo
        /// field as scenario. DoEvents lets pending UI messages run after the true call and before
        /// the blocking service request.
        /// </summary>
        private void btnGidenYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true);
                    Application.DoEvents();
                    int indeks = dgvGidenIrsaliyeler.CurrentRow == null ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                    string eFaturaNo = dgvGidenIrsaliyeler.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
                    EFaturaYazdir(eFaturaNo, eFaturaGidenSenaryo, true, false, false);
                    GidenObjeKitleCoz(false);
                }
            }
            catch (IOException)
            {
                // File.Create in EFaturaYazdir can throw IOException when the target PDF is still
                // held open. The folder clean-up there ignores its own failure and leaves the old
                // file in place, so the error surfaces here.
                GidenObjeKitleCoz(false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Downloads one document as PDF into a hidden ElnovanEFatura folder under the user's temp
        /// path, named by eFaturaID, and opens it when Goruntule is true. Example: ID ABC123 gives
        /// &lt;temp&gt;\ElnovanEFatura\ABC123.pdf, since Path.GetTempPath ends with a separator. On
        /// a failed service result the service message is shown and no file is written, but the
        /// path is still returned.
        /// </summary>
        public string EFaturaYazdir(string eFaturaID, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum senaryo, bool Goruntule, bool gelenMi, bool taslakMi)
        {
            string temp = Path.GetTempPath() + "ElnovanEFatura";
            string TempFolderFile = temp + "\\" + eFaturaID + ".pdf";
            try
            {
                // On each call an existing folder is deleted recursively and recreated hidden, so
                // earlier PDFs written there are removed. ReadOnly is cleared on the folder first
                // so the attribute does not block Delete. Any exception in this block is ignored
                // and the download continues.
                if (!Directory.Exists(temp))
                {
                    DirectoryInfo di = Directory.CreateDirectory(temp);
                    di.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                }
                else
                {
                    DirectoryInfo di = new DirectoryInfo(temp);
                    di.Attributes = di.Attributes & ~FileAttributes.ReadOnly;
                    di.Delete(true);
                    DirectoryInfo niceDirectory = Directory.CreateDirectory(temp);
                    niceDirectory.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                }
            }
            catch (Exception) { }

            ElnovanEirsaliyeApi client = CreateElnovanApiClient();
            // gelenMi selects the Gelen or Giden direction and taslakMi the draft flag; every
            // download method in this class uses the same mapping.
            SonucOfDespatchesDataResponse resultData = client.eIrsaliyeYazdir(eFaturaID, senaryo, gelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Pdf, taslakMi);
            if (resultData.basariliMi)
            {
                using (FileStream fs = File.Create(TempFolderFile))
                {
                    // This method writes the veri field cast to byte[], while the other download
                    // methods read Tveri.Value.Items[0].Data.
                    fs.Write((byte[])resultData.veri, 0, ((byte[])resultData.veri).Length);
                    fs.Flush();
                }

                if (Goruntule) { Process.Start(TempFolderFile); }
            }
            else { MessageBox.Show(resultData.mesaj); }
            // The path is built before any work, so the caller receives the same string whether or
            // not the file was written.
            return TempFolderFile;
        }
        /// <summary>
        /// Runs when an outgoing row becomes current. It copies the row's eFaturaNo, ID, scenario
        /// type, type, scenario and status cells into static VeriServisleri fields, then sets two
        /// buttons from them. A null cell throws on ToString and a non-numeric ID throws in
        /// Convert.ToInt32; either way the catch shows the message and fields after the failing
        /// line keep their previous values.
        /// </summary>
        private void dgvGidenIrsaliyeler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.eIrsaliyeGidenID = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaNo"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenIcınLocalID = Convert.ToInt32(dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.eIrsaliyeGidenSenaryoTipi = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenTipi = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaTipi"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenSenaryo = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaSenaryo"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenDurum = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaDurum"].Value.ToString();

                // Cancel is enabled only for the exact text "E-Arşiv", and resend for every status
                // except exactly "Onaylandı", so both checks depend on exact spelling and case.
                if (VeriServisleri.eIrsaliyeGidenSenaryo == "E-Arşiv") btnGidenIptalEt.Enabled = true;
                else btnGidenIptalEt.Enabled = false;

                if (VeriServisleri.eIrsaliyeGidenDurum != "Onaylandı") btnGidenTekrarGonder.Enabled = true;
                else btnGidenTekrarGonder.Enabled = false;

            }
            catch (Exception err)
            {
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling backslashes and single
        /// quotes; null becomes an empty string. Example: a'b becomes a''b, and a\b becomes a\\b.
        /// </summary>
        static string SqlMetinKacis(string deger)
        {
            return deger == null ? "" : deger.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the optional filter part of a draft query as a run of "and (...)" clauses, so it
        /// must be appended after a WHERE clause that already has a condition. Empty text boxes and
        /// combo boxes set to "Hepsi" add nothing, so with every filter empty and tarihli false the
        /// result is "". Example: title ABC, status Onaylandı, the rest empty and tarihli false
        /// give "and (UNVAN LIKE '%ABC%') and (eFaturaDurum = 'Onaylandı') ".
        /// </summary>
        string TaslakAraCumlesiHazirla(bool tarihli)
        {
            DateTime ilkTarih = dtpTaslakilkFaturaTarihi.Value;
            DateTime sonTarih = dtpTaslaksonFaturaTarihi.Value;
            // Both dates go through VeriServisleri.tarihFormatla, with "bas" and "bit"
            // respectively, before being placed in the BETWEEN clause, so the clause depends on
            // that helper's output.
            string ilkTarhString = VeriServisleri.tarihFormatla(ilkTarih, "bas", false);
            string sonTarhString = VeriServisleri.tarihFormatla(sonTarih, "bit", false);
            string eFaturaNo_ = "";
            string aliciUnvan = "";
            string aliciVkn = "";
            string gibNo = "";
            string tarih = "";
            string eFatDurum = "";
            string senaryo = "";
            string faturaTipi = "";

            // ETTN and GIB number must match exactly, while title and tax number match as
            // substrings through LIKE with wildcards on both sides.
            if (txtTaslakETTN.Text != "")
            {
                eFaturaNo_ = "and (eFaturaNo = '" + SqlMetinKacis(txtTaslakETTN.Text) + "') ";
            }
            if (txtTaslakAliciUnvan.Text != "")
            {
                aliciUnvan = "and (UNVAN LIKE '%" + SqlMetinKacis(txtTaslakAliciUnvan.Text) + "%') ";
            }
            if (txtTaslakAliciVKNTCKO.Text != "")
            {
                aliciVkn = "and (VN LIKE '%" + SqlMetinKacis(txtTaslakAliciVKNTCKO.Text) + "%') ";
            }
            if (txtTaslakGIBFaturaNo.Text != "")
            {
                gibNo = "and (EVRAK_NO = '" + SqlMetinKacis(txtTaslakGIBFaturaNo.Text) + "') ";
            }
            // The search button passes true and the report button false, so the report filters on
            // the other fields only.
            if (tarihli == true)
            {
                tarih = "and FAT_TARIH between '" + ilkTarhString + "' and '" + sonTarhString + "'";
            }
            if (cbTaslakFaturaDurumu.Text != "Hepsi")
            {
                eFatDurum = "and (eFaturaDurum = '" + SqlMetinKacis(cbTaslakFaturaDurumu.Text) + "') ";
            }
            if (cbTaslakSenaryaTuru.Text != "Hepsi")
            {
                senaryo = "and (eFaturaSenaryo = '" + SqlMetinKacis(cbTaslakSenaryaTuru.Text) + "') ";
            }
            if (cbTaslakFaturaTipi.Text != "Hepsi")
            {
                faturaTipi = "and (eFaturaTipi = '" + SqlMetinKacis(cbTaslakFaturaTipi.Text) + "') ";
            }

            string sonuc = eFaturaNo_ + aliciUnvan + aliciVkn + gibNo + tarih + eFatDurum + senaryo + faturaTipi;
            return sonuc;
        }
        /// <summary>
        /// Passes the filter fragment, date range included, to DgvTaslakGuncelle between the true
        /// and false taslakObjeKitleCoz calls.
        /// </summary>
        private void btnTaslakAra_Click(object sender, EventArgs e)
        {
            try
            {
                taslakObjeKitleCoz(true);
                DgvTaslakGuncelle(TaslakAraCumlesiHazirla(true));
                taslakObjeKitleCoz(false);
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reloads the outgoing grid; unlike the draft search, no filter string is passed.
        /// </summary>
        private void btnGidenAra_Click(object sender, EventArgs e)
        {
            try
            {
                GidenObjeKitleCoz(true);
                DgvGidenFaturalarGuncelle();
                GidenObjeKitleCoz(false);
            }
            catch (Exception err)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fetches one document as XML and decodes the bytes of the first returned item as UTF-8. A
        /// failed result returns an empty string without showing the service message.
        /// </summary>
        public string TaslakXmlDataGetir(string eFaturaID, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEirsaliyeApi client = CreateElnovanApiClient();
            SonucOfDespatchesDataResponse resultData = client.eIrsaliyeYazdir(eFaturaID, senaryo, gelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Xml, taslakMi);
            if (resultData.basariliMi)
            {
                string veriStr = System.Text.Encoding.UTF8.GetString(resultData.Tveri.Value.Items[0].Data);
                return veriStr;
            }
            return "";
        }
        /// <summary>
        /// Logs the action, then renders the current draft from its XML using the xsltEfatura
        /// setting stored for EntegrasyonTur.EIrsaliye. When an EFaturaPdfGosterfrm window is
        /// already open, that window is shown modally instead of rendering again.
        /// </summary>
        private void btnTaslakYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count == 0) return;
                if (Application.OpenForms["EFaturaPdfGosterfrm"] == null)
                {
                    taslakObjeKitleCoz(true);
                    Application.DoEvents();
                    int indeks = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                    VeriServisleri.EfaturaLogKaydet(dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString(), "Yazdır", "", "eFatura-Taslak");
                    // The scenario comes from the eFaturaTaslakSenaryo field, not from the row,
                    // with the Giden direction and the draft flag set.
                    string xmlData = TaslakXmlDataGetir(dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString(), eFaturaTaslakSenaryo, false, true);
                    string ayarDosyasi = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye].xsltEfatura;
                    VeriServisleri.EFaturaTaslakGoruntule(xmlData, ayarDosyasi, true, "Eİrsaliye");
                    taslakObjeKitleCoz(false);
                }
                else
                {
                    Application.OpenForms["EFaturaPdfGosterfrm"].ShowDialog();
                    Application.OpenForms["EFaturaPdfGosterfrm"].BringToFront();
                }
            }
            catch (IOException)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After confirmation, loads the draft's FATURA header and FAT_ISL lines by the row's local
        /// ID and hands both to Faturafrm.FaturaSatisYapDoldur in "FATURA DÜZELT" mode. The ID is
        /// also stored in VeriServisleri.fatura_id.
        /// </summary>
        private void btnTaslakDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    DialogResult enqCevabi = MessageBox.Show("Taslak irsaliyeyi düzenlemek istiyor musunuz.\n\nDikkat! İrsaliye senaryonuzu tekrar seçmeniz gerekmektedir.", "Taslak Düzelt", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (enqCevabi == DialogResult.OK)
                    {
                        taslakObjeKitleCoz(true);
                        Application.DoEvents();
                        int indeks = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                        string eFaturaNo = dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
                        string fatID = dgvTaslaklar.Rows[indeks].Cells["ID"].Value.ToString();
                        string faturaTuru = dgvTaslaklar.Rows[indeks].Cells["FATURA_TURU"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(eFaturaNo, "Düzenle", "", "eIrsaliye-Taslak");
                        // taslakGuid is replaced by a one-element array holding only this
                        // eFaturaNo.
                        taslakGuid = new string[] { eFaturaNo };

                        System.Data.DataSet dsFatura = new System.Data.DataSet();
                        System.Data.DataSet dsFat_Isl = new System.Data.DataSet();
                        // düzenlenecek taslak faturayı ekranda doldurma ------
                        string cumle_fatura = "select * from FATURA where ID = " + Convert.ToInt32(fatID);
                        // Convert.ToInt32 runs before concatenation, so a non-numeric ID cell
                        // throws FormatException, which the catch reports, and no query runs.
                        dsFatura = VeriServisleri.goster(cumle_fatura, false);
                        string cumle_fat_isl = "select * from FAT_ISL where FAT_ID = " + Convert.ToInt32(fatID);
                        dsFat_Isl = VeriServisleri.goster(cumle_fat_isl, false);

                        VeriServisleri.fatura_id = Convert.ToInt32(fatID);
                        Faturafrm.FaturaSatisYapDoldur(faturaTuru, "hayır", "hayır", "FATURA DÜZELT", dsFatura, dsFat_Isl, null, "");
                        taslakObjeKitleCoz(false);

                    }
                }
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After confirmation, deletes the current draft's FATURA row from the local database,
        /// matched by eFaturaNo and the user's subeAdi. It then removes the grid row at the same
        /// index instead of reloading the grid.
        /// </summary>
        private void btnTaslakSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    DialogResult enqCevabi = MessageBox.Show("Taslak faturayı silmek istiyor musunuz", "Taslak Fatura Sil", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (enqCevabi == DialogResult.OK)
                    {
                        taslakObjeKitleCoz(true);
                        Application.DoEvents();
                        ElnovanEirsaliyeApi client = CreateElnovanApiClient();
                        int indeks = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                        string eFatNo = dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
                        int fatID = Convert.ToInt32(dgvTaslaklar.Rows[indeks].Cells["id"].Value.ToString());
                        VeriServisleri.EfaturaLogKaydet(eFatNo, "Sil", "", "eFatura-Taslak");
                        string[] eFatNolar = new string[] { eFatNo };

                        // Every FATURA row sharing this eFaturaNo and subeAdi is deleted, while
                        // rows with the same eFaturaNo under another subeAdi remain.
                        VeriServisleri.calistir("delete from FATURA where eFaturaNo = '" + SqlMetinKacis(eFatNo) + "' and subeAdi = '" + SqlMetinKacis(VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                        dgvTaslaklar.Rows.RemoveAt(indeks);
                        MessageBox.Show("Taslak fatura başarıyla silindi.");
                        taslakObjeKitleCoz(false);
                    }
                }
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the draft report with a WHERE clause fixed to status "Taslak", type "SATIŞ
        /// İRSALİYESİ" and the user's subeAdi, followed by the search filters without the date
        /// range. ShowDialog blocks until the report closes, so the false call runs only
        /// afterwards. There is no try block here, so exceptions propagate out of the handler.
        /// </summary>
        private void btnTaslakRapor_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                taslakObjeKitleCoz(true);
                Application.DoEvents();
                EFaturaRaporufrm efaturaBilgileriForim = new EFaturaRaporufrm(" where eFaturaDurum = 'Taslak' and fatura_turu = 'SATIŞ İRSALİYESİ' and subeAdi = '" + SqlMetinKacis(VeriServisleri.kullanici_subeAdi) + "' " + TaslakAraCumlesiHazirla(false));
                efaturaBilgileriForim.ShowDialog();
                efaturaBilgileriForim.BringToFront();
                taslakObjeKitleCoz(false);
            }
            else
            {
                // An already open report is restored to a normal window state and shown modally.
                Application.OpenForms["EFaturaRaporufrm"].WindowState = FormWindowState.Normal;
                Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
                Application.OpenForms["EFaturaRaporufrm"].BringToFront();
            }
        }
        /// <summary>
        /// Saves several documents as PDF into one folder. The folder is asked for once, then each
        /// item is fetched and written as &lt;eFaturaID&gt;.pdf, replacing any file of that name.
        /// Items with a failed result are skipped without a message, and an exception from the
        /// service or file system ends the loop, leaving earlier files written.
        /// </summary>
        public void PdfEfaturaCokluIndir(PdfEfaturaCokluIndirme[] hangilerini)
        {
            ElnovanEirsaliyeApi client = CreateElnovanApiClient();
            FolderBrowserDialog folderBrowserDlg1 = new FolderBrowserDialog();
            folderBrowserDlg1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            folderBrowserDlg1.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
            if (folderBrowserDlg1.ShowDialog() != DialogResult.OK) return;

            // Cancelling the dialog returns above, so no file is written.
            if (folderBrowserDlg1.SelectedPath.Length > 1)
            {
                string faturalarinKaydedilecegiKlasor = folderBrowserDlg1.SelectedPath;
                foreach (var item in hangilerini)
                {
                    // DoEvents before each item lets the UI process messages during a long batch.
                    Application.DoEvents();
                    SonucOfDespatchesDataResponse resultData = client.eIrsaliyeYazdir(item.eFaturaID,
                        item.Senaryo, item.GelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden,
                        Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Pdf, item.TaslakMi);
                    if (resultData.basariliMi)
                    {
                        using (FileStream fs = File.Create(faturalarinKaydedilecegiKlasor + "\\" + item.eFaturaID + ".pdf"))
                        {
                            fs.Write(resultData.Tveri.Value.Items[0].Data, 0, resultData.Tveri.Value.Items[0].Data.Length);
                            fs.Flush(); // Write any buffered data to the underlying stream.
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the batch version, this fetches the document first and shows the folder dialog
        /// only when the service succeeds; a failed result ends silently.
        /// </summary>
        public void PdfEfaturaIndir(string eFaturaID, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEirsaliyeApi client = CreateElnovanApiClient();
            SonucOfDespatchesDataResponse resultData = client.eIrsaliyeYazdir(eFaturaID, senaryo, gelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Pdf, taslakMi);
            if (resultData.basariliMi)
            {
                FolderBrowserDialog folderBrowserDlg1 = new FolderBrowserDialog();
                folderBrowserDlg1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                folderBrowserDlg1.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (folderBrowserDlg1.ShowDialog() != DialogResult.OK) return;

                if (folderBrowserDlg1.SelectedPath.Length > 1)
                {
                    string faturalarinKaydedilecegiKlasor = folderBrowserDlg1.SelectedPath;
                    // File.Create overwrites any existing <eFaturaID>.pdf in the chosen folder.
                    using (FileStream fs = File.Create(faturalarinKaydedilecegiKlasor + "\\" + eFaturaID + ".pdf"))
                    {
                        fs.Write(resultData.Tveri.Value.Items[0].Data, 0, resultData.Tveri.Value.Items[0].Data.Length);
                        fs.Flush(); // Write any buffered data to the underlying stream.
                    }
                }

            }
        }
        /// <summary>
        /// Builds download requests from rows whose Sec cell EnumCeviri.ToBoolean reads as true.
        /// Each request is a Giden draft, with its scenario parsed from eFaturaSenaryoTipi by
        /// ToEnum.
        /// </summary>
        private void btnTaslakPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    PdfEfaturaCokluIndirme[] hangilerininIndireceksin = (from x in dgvTaslaklar.Rows.Cast<DataGridViewRow>()
                                                                        where EnumCeviri.ToBoolean(x.Cells["Sec"].Value) == true
                                                                        select new PdfEfaturaCokluIndirme
                                                                        {
                                                                            // ToArray runs the whole query before any download,
                                                                            // so a null eFaturaNo or eFaturaSenaryoTipi cell in
                                                                            // a ticked row aborts the click with nothing
                                                                            // written.
                                                                            eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                                                                            GelenMi = false,
                                                                            TaslakMi = true,
                                                                            Senaryo = x.Cells["eFaturaSenaryoTipi"].Value.ToString().ToEnum<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum>()
                                                                        }).ToArray();
                    // Batch mode starts when at least one row is ticked. With none ticked, the
                    // current row is used.
                    if (hangilerininIndireceksin.Length > 0)
                    {
                        taslakObjeKitleCoz(true);
                        // Batch mode returns right after the false call, so the single-row path
                        // below never runs in the same click.
                        PdfEfaturaCokluIndir(hangilerininIndireceksin);
                        taslakObjeKitleCoz(false);
                        return;
                    }

                    taslakObjeKitleCoz(true);
                    Application.DoEvents();
                    int indeks = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                    string eFaturaNo = dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
                    // The single-row path takes its scenario from the eFaturaTaslakSenaryo field,
                    // not from the row's eFaturaSenaryoTipi used in batch mode.
                    PdfEfaturaIndir(eFaturaNo, eFaturaTaslakSenaryo, false, true);
                    taslakObjeKitleCoz(false);
                }
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// XML counterpart of PdfEfaturaIndir. It fetches first, asks for a folder only on success,
        /// and writes &lt;eFaturaID&gt;.xml, overwriting any existing file.
        /// </summary>
        public void XmlEfaturaIndir(string eFaturaID, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEirsaliyeApi client = CreateElnovanApiClient();
            SonucOfDespatchesDataResponse resultData = client.eIrsaliyeYazdir(eFaturaID, senaryo, gelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Xml, taslakMi);
            if (resultData.basariliMi)
            {
                FolderBrowserDialog folderBrowserDlg1 = new FolderBrowserDialog();
                folderBrowserDlg1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                folderBrowserDlg1.Description = "Xml olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (folderBrowserDlg1.ShowDialog() != DialogResult.OK) return;

                if (folderBrowserDlg1.SelectedPath.Length > 1)
                {
                    string faturalarinKaydedilecegiKlasor = folderBrowserDlg1.SelectedPath;
                    using (FileStream fs = File.Create(faturalarinKaydedilecegiKlasor + "\\" + eFaturaID + ".xml"))
                    {
                        fs.Write(resultData.Tveri.Value.Items[0].Data, 0, resultData.Tveri.Value.Items[0].Data.Length);
                        fs.Flush();
                    }
                }

            }
        }
        /// <summary>
        /// XML counterpart of PdfEfaturaCokluIndir, with the same folder-first order, silent
        /// skipping of failed items and DoEvents per item.
        /// </summary>
        public void XmlEfaturaIndirCoklu(XMLEfaturaCokluIndirme[] xmlFaturalar)
        {
            ElnovanEirsaliyeApi client = CreateElnovanApiClient();
            FolderBrowserDialog folderBrowserDlg1 = new FolderBrowserDialog();
            folderBrowserDlg1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            folderBrowserDlg1.Description = "Xml olarak fatura dosyasının kaydedileceği klasörü seçiniz";
            if (folderBrowserDlg1.ShowDialog() != DialogResult.OK) return;

            if (folderBrowserDlg1.SelectedPath.Length > 1)
            {
                string faturalarinKaydedilecegiKlasor = folderBrowserDlg1.SelectedPath;
                foreach (var item in xmlFaturalar)
                {
                    Application.DoEvents();
                    SonucOfDespatchesDataResponse resultData = client.eIrsaliyeYazdir(item.eFaturaID,
                        item.Senaryo, item.GelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden,
                        Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Xml, item.TaslakMi);
                    if (resultData.basariliMi)
                    {
                        using (FileStream fs = File.Create(faturalarinKaydedilecegiKlasor + "\\" + item.eFaturaID + ".xml"))
                        {
                            fs.Write(resultData.Tveri.Value.Items[0].Data, 0, resultData.Tveri.Value.Items[0].Data.Length);
                            fs.Flush(); // Write any buffered data to the underlying stream.
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same Sec-based selection and batch or single split as the PDF button, ending in
        /// XmlEfaturaIndirCoklu or XmlEfaturaIndir.
        /// </summary>
        private void btnTaslakXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    XMLEfaturaCokluIndirme[] hangilerininIndireceksin = (from x in dgvTaslaklar.Rows.Cast<DataGridViewRow>()
                                                                        where EnumCeviri.ToBoolean(x.Cells["Sec"].Value) == true
                                                                        select new XMLEfaturaCokluIndirme
                                                                        {
                                                                            eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                                                                            GelenMi = false,
                                                                            TaslakMi = true,
                                                                            Senaryo = x.Cells["eFaturaSenaryoTipi"].Value.ToString().ToEnum<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum>()
                                                                        }).ToArray();

                    // Same rule as the PDF button: any ticked row means batch mode,
                    // otherwise the current row is used.
                    if (hangilerininIndireceksin.Length > 0)
                    {
                        taslakObjeKitleCoz(true);
                        XmlEfaturaIndirCoklu(hangilerininIndireceksin);
                        taslakObjeKitleCoz(false);
                        return;
                    }

                    taslakObjeKitleCoz(true);
                    Application.DoEvents();
                    int indeks = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                    string eFaturaNo = dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
                    // As in the PDF path, the single download takes its scenario from
                    // eFaturaTaslakSenaryo.
                    XmlEfaturaIndir(eFaturaNo, eFaturaTaslakSenaryo, false, true);
                    taslakObjeKitleCoz(false);
                }
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Exports the draft grid through ExceleAktar under the name "TaslakE-İrsaliye", passing
        /// pbTaslak; nothing happens when the grid is empty.
        /// </summary>
        private void btnTaslakExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvTaslaklar.Rows.Count > 0)
            {
                taslakObjeKitleCoz(true);
                ExceleAktar(dgvTaslaklar, "TaslakE-İrsaliye", pbTaslak);
                taslakObjeKitleCoz(false);
            }
        }
        private void btnGidenIptalEt_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Mails the PDF at pdfEfaturaYolu and returns whether sending succeeded. When
        /// MailSunucuDegeri is false, the MailGonder overload taking the file path is used and its
        /// result is returned directly. Otherwise the file is read, Base64-encoded and sent with
        /// company and document details through the EmailGonderimBilgi overload. A file read error
        /// is not caught here and reaches the caller.
        /// </summary>
        internal static bool GidenFaturaMailGonder(string gonderilecekMailAdresi, string konu, string icerik, string pdfEfaturaYolu, MailGonderEIrsaliyeBilgileri Faturabilgiler)
        {
            if (VeriServisleri.MailAyari.MailSunucuDegeri == false)
                return VeriServisleri.MailGonder(gonderilecekMailAdresi, konu, icerik, pdfEfaturaYolu);
            else
            {
                string ek = "";
                byte[] EkByte = File.ReadAllBytes(pdfEfaturaYolu);
                ek = Convert.ToBase64String(EkByte).ToString();

                Csharp_Elnovan_Muhasebe.DaldatiaSmtp.EmailGonderimBilgi emailBilgi = new DaldatiaSmtp.EmailGonderimBilgi
                {
                    AliciMail = gonderilecekMailAdresi,
                    Ek = ek,
                    GondericiMailTuru = "E-Irsaliye",
                    ElnovanMusFirmaAdi = VeriServisleri.FirmaBilgileri.gondericiUnvan,
                    ElnovanMusFirmaAdres = VeriServisleri.FirmaBilgileri.gondericiSirketAdres,
                    ElnovanMusFirmaEmail = VeriServisleri.FirmaBilgileri.gondericiMail,
                    ElnovanMusFirmaTelefon = VeriServisleri.FirmaBilgileri.gondericiTelefon,
                    ElnovanMusFirmaYetkili = VeriServisleri.FirmaBilgileri.gondericiAdSoyad,
                    EkAd = Faturabilgiler.EVRAK_NO + ".pdf",
                    RaporAdi = Faturabilgiler.eFaturaSenaryoTipi,
                    RaporAdiBaslik = Faturabilgiler.eFaturaSenaryoTipi,
                    CariYetkili = Faturabilgiler.UNVAN,
                    Faturano = Faturabilgiler.eFaturaNo,
                    Faturatarih = Faturabilgiler.FAT_TARIH,
                    Faturatipi = Faturabilgiler.eFaturaTipi,
                    OzellestirmeNo = "",
                    Senaryo = Faturabilgiler.eFaturaSenaryoTipi,
                    Serino = Faturabilgiler.EVRAK_NO,
                    Tarih = Faturabilgiler.FAT_TARIH,
                    Tutar = Faturabilgiler.GTOPLAM
                };

                string mailDurumu = VeriServisleri.MailGonder(emailBilgi);
                // Success is judged by text: a returned status containing "Hatali" counts as
                // failure, and anything else as success.
                if (mailDurumu.Contains("Hatali") == false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
