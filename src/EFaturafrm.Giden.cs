/*
 * Holds the outgoing-invoice tab's button and menu handlers. Most of them guard on a non-empty
 * grid and pick the current row through SeciliSatir. Each one locks the form around its work,
 * calls the form's print, download, status or mail helpers, and unlocks again, including in the
 * catch path. ListedenYazdir and ListedenIndir take the grid, scenario, draft flag and lock
 * callback as arguments, so the draft list can reuse them. The copy-to-draft and resend actions
 * write the invoice's new state to FATURA.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Outgoing-invoice buttons, joined to this form's print/download/status methods as EIrsaliyefrm joins its own; the print and download helpers also serve the draft list.</summary>
    public partial class EFaturafrm : Form
    {
        /// <summary>The list's current row, or its first row when none is current.</summary>
        private static DataGridViewRow SeciliSatir(DataGridView dgv)
        {
            // Throws when the grid has no rows, so every caller first checks Rows.Count > 0.
            return dgv.Rows[dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index];
        }

        private static string SeciliEFaturaNo(DataGridView dgv)
        {
            // Reads the row's eFaturaNo cell. This number is what the print, download and status
            // helpers take as the invoice key.
            return SeciliSatir(dgv).Cells["eFaturaNo"].Value.ToString();
        }

        /// <summary>Prints the list's current invoice (drafts or outgoing), with the list's lock helper around it.</summary>
        private void ListedenYazdir(DataGridView dgv, SenaryoEnum senaryo, bool taslakMi, Action<bool, bool> kitleCoz)
        {
            try
            {
                // With an empty grid nothing is locked or shown.
                if (dgv.Rows.Count > 0)
                {
                    kitleCoz(true, false);
                    // Lets the locked state repaint before the print call blocks the UI thread.
                    Application.DoEvents();
                    // The draft flag is passed through, so the same path prints a draft or a sent
                    // invoice.
                    EFaturaYazdir(SeciliEFaturaNo(dgv), senaryo, true, false, taslakMi);
                    kitleCoz(false, false);
                }
            }
            catch (IOException)
            {
                // Every failure path unlocks, so the form never stays disabled after an error.
                kitleCoz(false, false);
                // An IOException is taken to mean the target file is open elsewhere, and gets its
                // own message instead of the logged error.
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                kitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the list's checked invoices as PDF or XML in one multi-download when any is
        /// checked, otherwise the current one; kitleCoz is told whether it is a multi-download.
        /// </summary>
        private void ListedenIndir(DataGridView dgv, SenaryoEnum senaryo, bool taslakMi, bool pdf, Action<bool, bool> kitleCoz)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    // Rows whose Sec checkbox is ticked. Their count decides between a
                    // multi-download and a single one.
                    var secili = dgv.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).ToList();
                    bool coklu = secili.Count > 0;
                    // The multi flag goes to the lock callback. Each list decides for itself
                    // whether that changes how it locks.
                    kitleCoz(true, coklu);
                    Application.DoEvents();
                    // Each checked row carries its own scenario from eFaturaSenaryoTipi, so the
                    // senaryo argument is used only for the single-row case. GelenMi is always
                    // false because these lists hold sent or draft invoices.
                    if (coklu && pdf)
                        PdfEfaturaCokluIndir(secili.Select(x => new PdfEfaturaCokluIndirme { eFaturaID = x.Cells["eFaturaNo"].Value.ToString(), GelenMi = false, TaslakMi = taslakMi, Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString()) }).ToArray());
                    else if (coklu)
                        XmlEfaturaIndirCoklu(secili.Select(x => new XMLEfaturaCokluIndirme { eFaturaID = x.Cells["eFaturaNo"].Value.ToString(), GelenMi = false, TaslakMi = taslakMi, Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString()) }).ToArray());
                    else if (pdf)
                        PdfEfaturaIndir(SeciliEFaturaNo(dgv), senaryo, false, taslakMi);
                    else
                        XmlEfaturaIndir(SeciliEFaturaNo(dgv), senaryo, false, taslakMi);
                    // Unlocks with the same multi flag it was locked with.
                    kitleCoz(false, coklu);
                }
            }
            catch (Exception ex)
            {
                // Unlocks with false whatever the mode was.
                kitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The outgoing list locks the same way for one invoice or several.</summary>
        private void GidenKitleCoz(bool kitle, bool cokluIslem)
        {
            // cokluIslem is dropped, so GidenObjeKitleCoz always receives false here.
            GidenObjeKitleCoz(kitle, false);
        }

        private void btnGidenYazdir_Click(object sender, EventArgs e)
        {
            // The scenario comes from the form's eFaturaGidenSenaryo. The draft flag is false
            // because this is the sent list.
            ListedenYazdir(dgvGidenFaturalar, eFaturaGidenSenaryo, false, GidenKitleCoz);
        }

        private void btnGidenPDFIndir_Click(object sender, EventArgs e)
        {
            // pdf = true selects the PDF helpers. The XML button below passes false.
            ListedenIndir(dgvGidenFaturalar, eFaturaGidenSenaryo, false, true, GidenKitleCoz);
        }

        private void btnGidenXmlIndir_Click(object sender, EventArgs e)
        {
            ListedenIndir(dgvGidenFaturalar, eFaturaGidenSenaryo, false, false, GidenKitleCoz);
        }

        private void btnGidenFaturaDurumKontrol_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    // Same lock, DoEvents, work, unlock order as ListedenYazdir, with the catch
                    // unlocking too.
                    GidenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    // Queries the state of the current invoice by its eFaturaNo.
                    GidenFaturalarDurumu(SeciliEFaturaNo(dgvGidenFaturalar));
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The invoice's rows of the given tables (FATURA, FAT_ISL), as faturaDondur and FaturaSatisYapDoldur take them.</summary>
        private static DataSet FaturaSeti(int id, params string[] tablolar)
        {
            // Each table is copied and renamed. Callers can then look it up as ds.Tables["FATURA"]
            // and edit it without touching the table the query returned. For example,
            // FaturaSeti(42, "FATURA", "FAT_ISL") gives a FATURA table with the row whose ID is
            // 42, and a FAT_ISL table with the rows whose FAT_ID is 42, in ID order.
            DataSet ds = new DataSet();
            foreach (var tablo in tablolar)
            {
                // Only FATURA is filtered by ID. Every other name is treated as a line table keyed
                // by FAT_ID.
                DataTable dt = VeriServisleri.gosterTablo("select * from " + tablo + (tablo == "FATURA" ? " where ID = ?id?" : " where FAT_ID = ?id? order by ID"), new { id }).Copy();
                dt.TableName = tablo;
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Mails every checked row (only approved ones with a valid customer address, skipping those
        /// already mailed unless EfaturaMailGonderimToplu is on) or, with none checked, the current row
        /// to the address confirmed in MesajKutusu; the PDF comes from EFaturaYazdir and the mail goes
        /// through EIrsaliyefrm's helpers.
        /// </summary>
        private void btnGidenEmailGonder_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the catch unlocks in the same mode it locked.
            bool toplu = false;
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0)
                    return;
                var satirlar = dgvGidenFaturalar.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).ToList();
                // With checked rows the run is a bulk send. adres stays null, so each row later
                // uses its own CARI_MAIL.
                toplu = satirlar.Count > 0;
                string adres = null;
                if (toplu)
                {
                    // The bulk confirmation shows only the count. The rows are filtered later, so
                    // fewer mails than this number may go out.
                    if (MessageBox.Show("Faturayı mail olarak göndermek istiyor musunuz.\nToplam gönderilecek mail sayısı: " + satirlar.Count, "E-Fatura Mail Gönder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        return;
                }
                else
                {
                    // The single mode works on the current row. The user can edit the address
                    // before confirming, and the edited text is the one validated and used.
                    satirlar.Add(SeciliSatir(dgvGidenFaturalar));
                    adres = satirlar[0].Cells["CARI_MAIL"].Value.ToString();
                    // Warns when the row is already marked as mailed but still allows resending.
                    string mesaj = (EnumCeviri.ToBoolean(satirlar[0].Cells["eFaturaMailGonderildiMi"].Value) ? "Seçilen fatura daha önce mail olarak gönderilmiş. Tekrar göndermek istiyor musunuz." : "Faturayı mail olarak göndermek istiyor musunuz.") + "\nGönderilecek mail adresi: " + adres;
                    MesajKutusu epostaSorgula = new MesajKutusu(mesaj, adres, "E-Fatura Mail Gönder", "Tamam", "İptal", true);
                    if (epostaSorgula.ShowDialog() != DialogResult.OK)
                        return;
                    adres = epostaSorgula.txtOut.Text;
                    if (!VeriServisleri.mailKontrolu(adres))
                    {
                        MessageBox.Show("Geçerli bir mail adresi bulunamadı. Mail gönderilemedi.", "Yanlış Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The lock receives the bulk flag so GidenObjeKitleCoz can tell one mail from
                // many.
                GidenObjeKitleCoz(true, toplu);
                Application.DoEvents();
                foreach (DataGridViewRow satir in satirlar)
                {
                    // In the single mode the confirmed address overrides the row's CARI_MAIL.
                    string alici = adres ?? satir.Cells["CARI_MAIL"].Value.ToString();
                    // These skips apply only in bulk. A row is skipped if it was already mailed
                    // while the EfaturaMailGonderimToplu setting is false, if its state is not
                    // 'Onaylandı', or if its address fails mailKontrolu. The single mode sends
                    // regardless of state.
                    if (toplu && ((EnumCeviri.ToBoolean(satir.Cells["eFaturaMailGonderildiMi"].Value) && !Convert.ToBoolean(VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger))
                        || satir.Cells["eFaturaDurum"].Value.ToString() != "Onaylandı" || !VeriServisleri.mailKontrolu(alici)))
                        continue;
                    // Collects the row's invoice fields in EIrsaliyefrm's mail type, which both
                    // the body builder and the sender take.
                    var bilgi = new EIrsaliyefrm.MailGonderEIrsaliyeBilgileri
                    {
                        eFaturaNo = satir.Cells["eFaturaNo"].Value.ToString(), eFaturaSenaryoTipi = satir.Cells["eFaturaSenaryoTipi"].Value.ToString(), eFaturaTipi = satir.Cells["eFaturaTipi"].Value.ToString(),
                        EVRAK_NO = satir.Cells["EVRAK_NO"].Value.ToString(), FAT_TARIH = satir.Cells["FAT_TARIH"].Value.ToString(), GTOPLAM = satir.Cells["GTOPLAM"].Value.ToString(), UNVAN = satir.Cells["UNVAN"].Value.ToString()
                    };
                    string mailBody = EIrsaliyefrm.mailBodyDuzenle(bilgi.UNVAN, bilgi.FAT_TARIH, bilgi.EVRAK_NO, bilgi.GTOPLAM, satir.Cells["eFaturaSenaryo"].Value.ToString(), bilgi.eFaturaTipi, bilgi.eFaturaSenaryoTipi);
                    // With the print flags false, EFaturaYazdir produces the PDF and returns its
                    // path for the attachment. The scenario is parsed from the row, not from the
                    // form's selection.
                    string pdfEfaturaYolu = EFaturaYazdir(bilgi.eFaturaNo, EnumCeviri.ToEnum<SenaryoEnum>(bilgi.eFaturaSenaryoTipi), false, false, false);
                    // The flag is written only when the sender reports success, so failed rows
                    // stay unmarked and can be retried.
                    if (EIrsaliyefrm.GidenFaturaMailGonder(alici, "E-Fatura Faturanız. Fatura No: " + bilgi.EVRAK_NO, mailBody, pdfEfaturaYolu, bilgi))
                    {
                        // The update matches on eFaturaNo within the user's branch. The grid cell
                        // is also set so the row reflects the change without reloading.
                        VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = ?no? and subeAdi = ?sube?", new { no = bilgi.eFaturaNo, sube = VeriServisleri.kullanici_subeAdi });
                        satir.Cells["eFaturaMailGonderildiMi"].Value = true;
                    }
                }
                // A failing mail throws out of the loop. Rows already sent keep their flag, and
                // the catch unlocks.
                GidenObjeKitleCoz(false, toplu);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, toplu);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Mail gönderiminde hata oluştu.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the outgoing invoice to 'Hata' and opens it in the sales screen, keeping its number or,
        /// for the new-number copy, in correction mode with the number blanked; the row leaves the grid.
        /// </summary>
        private void GidenTaslagaKopyala(bool yeniNumara)
        {
            try
            {
                // kip feeds the prompt, the title and the success log entry, for example
                // "Tekrar-Yeni-Id-Başarılı".
                string kip = yeniNumara ? "Yeni" : "Aynı";
                // Short-circuit: the question is asked only when the grid has rows, which also
                // keeps SeciliSatir from indexing an empty grid.
                if (dgvGidenFaturalar.Rows.Count > 0 && MessageBox.Show("Giden faturayı " + kip.ToLower() + " numara ile göndermek istiyor musunuz", "Giden Faturayı " + kip + " Numara İle Tekrar Gönder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    DataGridViewRow satir = SeciliSatir(dgvGidenFaturalar);
                    string faturaNo = satir.Cells["EVRAK_NO"].Value.ToString();
                    int fatId = EnumCeviri.ToInt(satir.Cells["ID"].Value.ToString());
                    // Logs the attempt before any change. A second entry after the sales screen
                    // opens records success, so a failure in between leaves only the first.
                    VeriServisleri.EfaturaLogKaydet(faturaNo, "Tekrar", "", "eFatura-Giden", "");
                    // The state is changed in the database before the invoice is reloaded. The
                    // reloaded FATURA row therefore already carries 'Hata'.
                    VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Hata' where ID = ?fatId?", new { fatId });
                    DataSet ds = FaturaSeti(fatId, "FATURA");
                    // Sets the shared invoice id before the sales screen is filled.
                    VeriServisleri.fatura_id = fatId;
                    // Only the in-memory copy loses EVRAK_NO. The stored row keeps its number.
                    if (yeniNumara)
                        ds.Tables["FATURA"].Rows[0]["EVRAK_NO"] = "";
                    // With a new number the screen opens in "FATURA DÜZELT" mode, otherwise with
                    // an empty mode string. The lines are loaded in a separate set.
                    Faturafrm.FaturaSatisYapDoldur("SATIŞ FATURASI", "hayır", "hayır", yeniNumara ? "FATURA DÜZELT" : "", ds, FaturaSeti(fatId, "FAT_ISL"));
                    VeriServisleri.EfaturaLogKaydet(faturaNo, "Tekrar-" + kip + "-Id-Başarılı", "", "eFatura-Giden", "");
                    // Removes the row from the grid only. The FATURA row stays in the database.
                    dgvGidenFaturalar.Rows.RemoveAt(satir.Index);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aynıIDİleTaslakaKoplamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GidenTaslagaKopyala(false);
        }

        private void yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GidenTaslagaKopyala(true);
        }

        /// <summary>
        /// Resends the current outgoing invoice (Hizlibilisim: the whole invoice again; others: by its
        /// number) and stores the number the integrator returns, with state 'Kuyrukta'.
        /// </summary>
        private void tekrarGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    DataGridViewRow satir = SeciliSatir(dgvGidenFaturalar);
                    string efaturaNo = satir.Cells["eFaturaNo"].Value.ToString();
                    int id = EnumCeviri.ToInt(satir.Cells["ID"].Value.ToString());
                    // The attempt is logged before the integrator call, and success is logged
                    // separately.
                    VeriServisleri.EfaturaLogKaydet(efaturaNo, "Tekrar", "", "eFatura-Giden", "");
                    // The choice of call depends on the client's ApiTur.
                    ElnovanEfaturaApi client = CreateElnovanApiClient();
                    // For Hizlibilisim the invoice is rebuilt from its FATURA and FAT_ISL rows by
                    // faturaDondur and sent whole with the company details. Other integrators get
                    // the existing number and the row ID.
                    Sonuc son = client.AuthenticationValue.ApiTur == "Hizlibilisim"
                        ? client.gidenEfaturaYenidenGonder(VeriServisleri.faturaDondur(FaturaSeti(id, "FATURA", "FAT_ISL")), VeriServisleri.FirmaBilgileri, false)
                        : client.gidenEfaturaTekrarGonder(efaturaNo, "", false, id, "");
                    if (son.basariliMi)
                    {
                        VeriServisleri.EfaturaLogKaydet(efaturaNo, "Tekrar-Başarılı", "", "eFatura-Giden", "");
                        // The old number locates the row within the branch, and the integrator's
                        // new number replaces it, with state 'Kuyrukta'. The grid row is not
                        // updated here.
                        VeriServisleri.calistir("update FATURA set eFaturaNo = ?yeni?, eFaturaDurum = 'Kuyrukta' where eFaturaNo = ?eski? and subeAdi = ?sube?", new { yeni = son.efaturaNo, eski = efaturaNo, sube = VeriServisleri.kullanici_subeAdi });
                        MessageBox.Show(son.mesaj);
                    }
                    else
                    {
                        // A rejected resend changes nothing in the database. The integrator's
                        // message is shown.
                        MessageBox.Show("Hata Oluştu: " + son.mesaj);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenRapor_Click(object sender, EventArgs e)
        {
            GidenObjeKitleCoz(true, false);
            Application.DoEvents();
            // The report gets the filter as a where clause built from the sent-invoice conditions:
            // sales invoices in the user's branch that are not drafts, plus
            // GidenAraCumlesiHazirla(false).
            using (EFaturaRaporufrm rapor = new EFaturaRaporufrm(" where FATURA_TURU like '%SATIŞ FATURASI' and subeAdi = '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' and eFaturaDurum <> 'Taslak' " + GidenAraCumlesiHazirla(false)))
                rapor.ShowDialog();
            GidenObjeKitleCoz(false, false);
        }

        /// <summary>
        /// Exports only when the grid has rows. pbGiden shows the row progress while the form is
        /// locked.
        /// </summary>
        private void btnGidenExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvGidenFaturalar.Rows.Count > 0)
            {
                GidenObjeKitleCoz(true, false);
                ExceleAktar(dgvGidenFaturalar, "GidenE-Fatura", pbGiden);
                GidenObjeKitleCoz(false, false);
            }
        }
    }
}
