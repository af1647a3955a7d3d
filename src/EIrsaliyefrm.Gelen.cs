/*
 * Handles the despatch-note screen's buttons: a status check for outgoing notes, plus viewing,
 * accepting, rejecting, logging and downloading incoming ones. Each handler reads the selected
 * grid row, calls the API client returned by CreateElnovanApiClient, and reads or writes the
 * FATURA table through VeriServisleri. The incoming grid comes in two shapes. Rows loaded from the
 * service have an InvoiceId column and carry an InboxDespatchListItem in their Tag, while rows
 * read from the local table have an eFaturaNo column, so most handlers branch on which column
 * exists. Work is bracketed by calls to GidenObjeKitleCoz or GelenObjeKitleCoz with true before
 * and false after, and SQL text is built by concatenation with most values passed through
 * SqlMetin.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RestSharp;
using RestSharp.Authenticators;
using System.IO;
using System.IO.Compression;
using System.Dynamic;
using RestSharp.Serializers;
using Ionic.Zip;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Scenario passed to EFaturaYazdir when the outgoing note is rendered as the mail
        /// attachment.
        /// </summary>
        SenaryoEnum eFaturaGidenSenaryo;
        /// <summary>
        /// Scenario passed to the print, PDF, XML and log calls for incoming notes.
        /// </summary>
        SenaryoEnum eFaturaGelenSenaryo;
        DataGridView dgvGidenIrsaliyeler;
        DataGridView dgvGelenIrsaliyeler;
        CheckBox chbOnaylananFaturalariGonder;
        /// <summary>
        /// Maps a service DespatchStatus to the status text stored in FATURA.eFaturaDurum and
        /// compared against strings such as "Onaylandı", "Reddedildi" and "Hata" in the status
        /// check.
        /// </summary>
        public Dictionary<DespatchStatus, string> faturaDurum;

        #region Giden İrsaliye
        /// <summary>
        /// Queries the service for the current status of listed outgoing notes and writes each
        /// result back to FATURA. It cancels rejected or failed ones locally and can mail approved
        /// ones before refreshing and recolouring the grid.
        /// </summary>
        private void btnGidenIrsaliyeDurumKontrol_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    // The matching call with false is made at the early return, after a successful
                    // refresh, at the end of the try block and in the catch, so the controls are
                    // released on every path.
                    GidenObjeKitleCoz(true, false);
                    List<OutboxDespatchListItem> giden = new List<OutboxDespatchListItem>();
                    DurumSorgulaListe liste = new DurumSorgulaListe();
                    DataSet dt = new DataSet();
                    dt = VeriServisleri.goster("select * from FATURA where eFaturaSenaryo <> 'Normal' and eFaturaDurum <> 'Onaylandı' and (EfaturaDurum <> '' and EfaturaDurum <> 'Taslak') and FATURA_TURU like '%SATIŞ İRSALİYESİ' and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", false);


                    // Only grid rows whose status is neither approved nor draft are sent; the
                    // eFaturaNo cell holds the ID the service expects as ettn.
                    var ettns = dgvGidenIrsaliyeler.Rows.Cast<DataGridViewRow>()
                        .Where(x => x.Cells["eFaturaDurum"].Value.ToString() != "Onaylandı" &&
                        x.Cells["eFaturaDurum"].Value.ToString() != "Taslak"
                        )
                        .Select(x => new Ettn()
                        {
                            ettn = x.Cells["eFaturaNo"].Value.ToString()
                        }
                        )
                        .ToList();

                    liste.ettns = ettns.ToArray();

                    // With nothing left to query, the method returns without calling the service.
                    if (liste.ettns.Count() < 1)
                    {
                        GidenObjeKitleCoz(false, false);
                        return;
                    }

                    try
                    {
                        ElnovanEirsaliyeApi client = CreateElnovanApiClient();

                        SonucOfListOfOutboxDespatchListItem response = client.durumGidenEirsaliyeSorgula(liste, false);

                        if (response.basariliMi && response.Tveri != null)
                        {
                            // Each returned item is handled on its own, and the local row is
                            // matched by DespatchId against eFaturaNo within the user's branch.
                            foreach (var item in response.Tveri)
                            {
                                // Draft is mapped to Preparing before the lookup, so a draft on
                                // the service side is stored with the Preparing text. The lookup
                                // throws if the status has no entry in faturaDurum, and the outer
                                // catch then shows the message.
                                var durum = faturaDurum[(item.StatusEnum == DespatchStatus.Draft ? DespatchStatus.Preparing : item.StatusEnum)].ToString();
                                VeriServisleri.calistir("update FATURA set eFaturaDurum = '" + durum + "' where eFaturaNo = '" + SqlMetin(item.DespatchId) + "' and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                                if (durum == "Reddedildi" || durum == "Hata")
                                {
                                    // A rejected or failed note is cancelled locally as a sales
                                    // despatch, using the FATURA ID looked up by the note's
                                    // DespatchId.
                                    VeriServisleri.faturaIptalEt(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "eFaturaNo", "ID", item.DespatchId.ToString()), "SATIŞ İRSALİYESİ");
                                }
                                else if (durum == "Onaylandı" && chbOnaylananFaturalariGonder.Checked)
                                {
                                    try
                                    {
                                        DataTable dt2 = new DataTable();
                                        // This lookup and the update after the mail use
                                        // DespatchId, like the status update above. It has to
                                        // match eFaturaNo for the mail to
                                        // find the row and mark it as sent.
                                        dt2 = VeriServisleri.goster("select * from FATURA where efaturaNo = '" + SqlMetin(item.DespatchId) + "'", false).Tables[0];
                                        if (dt2.Rows.Count > 0)
                                        {
                                            String mailBody = mailBodyDuzenle(dt2.Rows[0]["UNVAN"].ToString(), dt2.Rows[0]["FAT_TARIH"].ToString(), dt2.Rows[0]["EVRAK_NO"].ToString(), dt2.Rows[0]["GTOPLAM"].ToString(), dt2.Rows[0]["eFaturaSenaryo"].ToString(), dt2.Rows[0]["eFaturaTipi"].ToString(), dt2.Rows[0]["eFaturaSenaryoTipi"].ToString());
                                            // EFaturaYazdir renders the outgoing note and its
                                            // result is passed as the mail attachment. The row is
                                            // flagged as mailed only when GidenFaturaMailGonder
                                            // returns true, so a failed send can be retried on a
                                            // later check.
                                            if (GidenFaturaMailGonder(dt2.Rows[0]["CARI_MAIL"].ToString(), "E-Fatura / E-Arşiv. Fatura No: " + dt2.Rows[0]["EVRAK_NO"].ToString(), mailBody, EFaturaYazdir(item.DespatchId.ToString(), eFaturaGidenSenaryo, false, false, false)))
                                            {
                                                VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = '" + SqlMetin(item.DespatchId) + "'", "", false, true);
                                            }
                                        }

                                    }
                                    catch (Exception k)
                                    {
                                        // The catch sits inside the loop, so a mail failure for
                                        // one item is reported and the remaining items are still
                                        // updated.
                                        MessageBox.Show("Mail otomatik olarak gönderilemedi.\n" + EnumCeviri.HataCek(k, logNesnesi).Message);
                                    }
                                }
                            }
                            // The grid is reloaded only after all status updates are written, so
                            // the recolouring by eFaturaDurum sees the new values.
                            DgvGidenFaturalarGuncelle();
                            EFaturafrm.DgvRenklendir(dgvGidenIrsaliyeler, "eFaturaDurum");
                            GidenObjeKitleCoz(false, false);
                        }
                        else
                        {
                            // On a failed or empty response the service message is shown and
                            // nothing in FATURA changes.
                            MessageBox.Show(response.mesaj);
                        }
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message);
                    }
                }
                GidenObjeKitleCoz(false, false);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Gelen E-Irsaliye
        /// <summary>
        /// Shows the selected incoming note. For a service row it first fetches the detail and logs
        /// the attempt before and after; for a local row it renders from the stored eFaturaNo and
        /// logs that the local view succeeded.
        /// </summary>
        private void btnGelenOkunduIsaretle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        // With no current row the first row (index 0) is used; the same fallback
                        // appears in every handler below.
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;

                        GelenObjeKitleCoz(true, false);
                        // DoEvents lets the form process pending messages so the control change is
                        // painted before the blocking service call.
                        Application.DoEvents();

                        ElnovanEirsaliyeApi client = CreateElnovanApiClient();

                        DespatchAdviceType irsaliye = new DespatchAdviceType();

                        InboxDespatchListItem fatura = (InboxDespatchListItem)(dgvGelenIrsaliyeler.Rows[secilen].Tag);

                        // The detail call must succeed before anything is rendered; on failure a
                        // failure log entry is written and the service message is shown.
                        var verim = client.gelenGidenIrsaliyelerDetay(fatura.DespatchId, GidenGelenEnum.GelenFatura);

                        VeriServisleri.EfaturaLogKaydet(fatura.DespatchId.ToString(), "Gelen-Görüntüle", "", "E-Fatura", "");

                        if (verim.basariliMi)
                        {
                            // Only the first element of Tveri is taken; the detail call returns
                            // the note for a single DespatchId.
                            irsaliye = verim.Tveri[0];

                            EFaturaYazdir(fatura.DespatchId, eFaturaGelenSenaryo, true, true, false);

                            VeriServisleri.EfaturaLogKaydet(fatura.DespatchId.ToString(), "Gelen-Görüntüle", "İşlem Başarılı", "E-Fatura", "");

                            if (dgvGelenIrsaliyeler.Rows[secilen].Cells["InvoidceStatusName"].Value.ToString() == "Onaylandı")
                            {
                                string evraknumara = dgvGelenIrsaliyeler.Rows[secilen].Cells["InvoiceId"].Value.ToString();
                                DataSet dtsFaturaOnay = new DataSet();
                                dtsFaturaOnay = VeriServisleri.goster("select * from FATURA where EVRAK_NO = '" + SqlMetin(evraknumara) + "' and eFaturaDurum = 'Onaylandı'", false);
                                if (dgvGelenIrsaliyeler.Rows[secilen].Cells["InvoidceStatusName"].Value.ToString() == "Onaylandı" && dtsFaturaOnay.Tables[0].Rows.Count < 1)
                                {
                                }
                            }
                        }
                        else
                        {
                            VeriServisleri.EfaturaLogKaydet(fatura.DespatchId.ToString(), "Gelen-Görüntüle", "İşlem Başarısız", "E-Fatura", "");

                            MessageBox.Show(verim.mesaj);
                        }

                        GelenObjeKitleCoz(false, false);
                    }
                    else if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string uuid = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(uuid, "Gelen-Görüntüle", "", "E-Fatura", "");
                        EFaturaYazdir(uuid, eFaturaGelenSenaryo, true, true, false);
                        VeriServisleri.EfaturaLogKaydet(uuid, "Gelen-Görüntüle", "Localden Görüntülenme Başarılı", "E-Fatura", "");

                        GelenObjeKitleCoz(false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Accepts an incoming note line by line and saves it as a purchase despatch. The steps run
        /// in order: fetch detail, let the user set accepted amounts, send the partial acceptance,
        /// mark the note read, and only then write the local record. A failure at any remote step
        /// stops before the local save, but steps already sent to the service stay sent.
        /// </summary>
        private void btnGelenIrsaliyeIceriKaydet_Click(object sender, EventArgs e)
        {
            if (dgvGelenIrsaliyeler.Rows.Count > 0)
            {
                if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                {
                    int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;

                    GelenObjeKitleCoz(true, false);
                    Application.DoEvents();

                    ElnovanEirsaliyeApi client = CreateElnovanApiClient();

                    DespatchAdviceType irsaliye = new DespatchAdviceType();

                    InboxDespatchListItem fatura = (InboxDespatchListItem)(dgvGelenIrsaliyeler.Rows[secilen].Tag);

                    var verim = client.gelenGidenIrsaliyelerDetay(fatura.DespatchId, GidenGelenEnum.GelenFatura);

                    if (verim.basariliMi)
                    {
                        irsaliye = verim.Tveri[0];

                        // One approval line is built per DespatchLine, copying the delivered
                        // quantity, line ID, item name and unit code. The same object goes to the
                        // dialog and is read again afterwards.
                        EIrsaliyeOnayRed irsaliyeOnayRed = new EIrsaliyeOnayRed()
                        {
                            eIrsaliyeNo = fatura.DespatchId,
                            Evrak_No = fatura.DespatchNumber,
                            Satirlar = irsaliye.DespatchLine.Select(x => new EIrsaliyeOnayRedSatir()
                            {

                                GonderilenMiktar = x.DeliveredQuantity.Value,
                                SatirId = x.ID.Value,
                                UrunAdi = x.Item.Name.Value,
                                Birim = x.DeliveredQuantity.unitCode,

                            }).ToArray()
                        };

                        EIrsaliyeOnaylafrm frm = new EIrsaliyeOnaylafrm(irsaliyeOnayRed);
                        // Anything other than OK, such as closing the dialog, aborts before any
                        // call to the service.
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            GelenObjeKitleCoz(false, false);
                            return;
                        }

                        // The false flag sends this as an acceptance; the reject handler sends the
                        // same call with true.
                        var sonucOnay = client.gelenEirsaliyeKismiOnayla(irsaliyeOnayRed, false);

                        if (!sonucOnay.basariliMi)
                        {
                            MessageBox.Show(sonucOnay.mesaj);
                            GelenObjeKitleCoz(false, false);
                            return;
                        }

                        Sonuc sonuc = client.gelenIrsaliyeOkunduIsaretle(fatura.DespatchId);
                        if (sonuc.basariliMi == false)
                        {
                            // At this point the acceptance has already been sent, so only the read
                            // mark and the local record are skipped.
                            MessageBox.Show("Okundu olarak işaretlenirken bir hata oluştu. İrsaliye kaydedilmeyecektir. Hata detay: " + sonuc.mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            GelenObjeKitleCoz(false, false);
                            return;
                        }

                        // "Onaylandı" only when every line's accepted amount equals its sent
                        // amount. For example, lines with sent/accepted 10/10 and 4/4 give
                        // "Onaylandı", while 10/10 and 4/2 give "Kısmi Onaylandı".
                        var onayDurum = irsaliyeOnayRed.Satirlar.Where(x => x.GonderilenMiktar == x.KabulEdilenMiktar).ToList().Count() == irsaliyeOnayRed.Satirlar.Length ? "Onaylandı" : "Kısmi Onaylandı";

                        // When every line has its whole sent amount in KabulEdilmeyenMiktar, the
                        // status is set to "Kısmi Onaylandı", which overrides the result above.
                        if (irsaliyeOnayRed.Satirlar.Where(x => x.GonderilenMiktar == x.KabulEdilmeyenMiktar).ToList().Count() == irsaliyeOnayRed.Satirlar.Length)
                        {
                            onayDurum = "Kısmi Onaylandı";
                        }

                        // A purchase despatch with the same document number (irsaliye.ID) stops
                        // the save and shows a message, so pressing the button twice does not
                        // create two records.
                        if (VeriServisleri.goster("select * from fatura where fatura_turu = 'ALIŞ İRSALİYESİ' and EVRAK_NO = '" + SqlMetin(irsaliye.ID.Value) + "'", false).Tables[0].Rows.Count == 0)
                        {
                            Faturafrm.IrsaliyeSatisYapDoldur(irsaliye, irsaliyeOnayRed);

                            // The e-despatch columns are written only when IrsaliyeSatisYapDoldur
                            // leaves a non-zero sonfaturaid, and that ID selects the row to
                            // update.
                            if (Faturafrm.sonfaturaid != 0)
                            {
                                VeriServisleri.calistir("update FATURA set eFaturaNo = '" + SqlMetin(irsaliye.UUID.Value) + "', eFaturaSenaryo = 'E-Irsaliye', eFaturaTipi = '" + SqlMetin(irsaliye.DespatchAdviceTypeCode.Value) + "', eFaturaDurum = '" + onayDurum + "', eFaturaSenaryoTipi = '" + SqlMetin(irsaliye.ProfileID.Value) + "' where ID = " + Faturafrm.sonfaturaid.ToString(), "", false, true);
                                // A light green background (RGB 198, 255, 193) marks the grid row
                                // as saved.
                                dgvGelenIrsaliyeler.Rows[secilen].DefaultCellStyle.BackColor = Color.FromArgb(198, 255, 193);
                            }
                        }
                        else
                        {
                            MessageBox.Show(irsaliye.ID.Value + " evrak numaralı fatura daha önce kayıt edildi!");
                        }
                    }
                }

                // Reached when the grid has no InvoiceId column, after a duplicate is found, or
                // after a successful save; early returns above release the controls themselves.
                GelenObjeKitleCoz(false, false);
            }
        }

        private void btnGelenOnayla_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// After confirmation this handler writes a log entry, keyed by DespatchNumber, sends the
        /// rejection of the whole despatch and lists the incoming despatches again. Only rows that
        /// come from the service carry the list item in their Tag.
        /// </summary>
        private void btnGelenReddet_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    DialogResult sonuc = DialogResult.None;

                    sonuc = MessageBox.Show("İrsaliyeyi reddetmek istiyor musunuz", "E-İrsaliye Reddetme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (sonuc == DialogResult.OK)
                    {
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        ElnovanEirsaliyeApi client = CreateElnovanApiClient();

                        // The Tag cast needs a row loaded from the service, since local rows carry
                        // no InboxDespatchListItem.
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;

                        InboxDespatchListItem eIrsaliye = (InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilen].Tag;
                        VeriServisleri.EfaturaLogKaydet(eIrsaliye.DespatchNumber.ToString(), "Gelen-Reddet", "", "E-İrsaliye", "");

                        // Passing true with no Satirlar sends a rejection of the whole note rather
                        // than line amounts.
                        var cevap = client.gelenEirsaliyeKismiOnayla(new EIrsaliyeOnayRed { eIrsaliyeNo = eIrsaliye.DespatchId, Evrak_No = eIrsaliye.DespatchNumber }, true);

                        // Controls are released before the result is shown. On success, the
                        // incoming search handler runs again so the grid shows the new state.
                        GelenObjeKitleCoz(false, false);
                        if (!cevap.basariliMi)
                            MessageBox.Show(cevap.mesaj);
                        else
                            btnGelenAra_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the service's log for one incoming note by asking eIrsaliyeYazdir for the Log
        /// file type, then shows the returned veri as text in a message box.
        /// </summary>
        void GelenFaturalarLog(string eFaturaID)
        {
            try
            {
                ElnovanEirsaliyeApi client = CreateElnovanApiClient();
                try
                {
                    var response = client.eIrsaliyeYazdir(eFaturaID, eFaturaGelenSenaryo, GidenGelenEnum.GelenFatura, DosyaTuruEnum.Log, false);
                    MessageBox.Show(response.veri.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hata, Durum bilgisi alınamadı");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGelenLogKayitlari_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    // Both branches are checked separately. A grid has only one of the two ID
                    // columns, so one branch runs.
                    if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        GelenObjeKitleCoz(true, false); Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string uuid = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        GelenFaturalarLog(uuid);
                        GelenObjeKitleCoz(false, false);
                    }
                    // This branch makes no GelenObjeKitleCoz calls, unlike the local branch above.
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        InboxDespatchListItem fatura = (InboxDespatchListItem)(dgvGelenIrsaliyeler.Rows[secilen].Tag);
                        GelenFaturalarLog(fatura.DespatchId);
                    }
                }
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads PDFs of incoming notes, in bulk for rows ticked in the Sec column or singly
        /// for the current row.
        /// </summary>
        private void btnGelenPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    // Column names depend on the grid shape: local rows keep the ID in eFaturaNo
                    // and the scenario in eFaturaSenaryoTipi, while service rows use DespatchId
                    // and TypeName.
                    string eFaturaIDSutunu =  dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo") ? "eFaturaNo" : "DespatchId";
                    string eFaturaSenaryoTipiSutun = dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo") ? "eFaturaSenaryoTipi" : "TypeName";
                    // Selected rows are read from the Sec check box, with null counting as
                    // unchecked. Each row's ID is read from the ETTN column of its grid shape.
                    PdfEfaturaCokluIndirme[] collectionList = dgvGelenIrsaliyeler.Rows.Cast<DataGridViewRow>().Where(x => (x.Cells["Sec"].Value != null ? (bool)x.Cells["Sec"].Value : false)).Select(x => new PdfEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells[eFaturaIDSutunu].Value.ToString(),
                        GelenMi = true,
                        TaslakMi = false,
                        Senaryo = (SenaryoEnum)(x.Cells[eFaturaSenaryoTipiSutun].Value != null ? EnumCeviri.ToEnum<SenaryoEnum>(x.Cells[eFaturaSenaryoTipiSutun].Value.ToString()) : 0),
                    }).ToArray();

                    // Bulk download is used when any row is selected. With no selected row, the
                    // current row is downloaded instead. The bulk path locks the outgoing
                    // controls, not the incoming ones.
                    if (collectionList.Length > 0)
                    {
                        GidenObjeKitleCoz(true, false);
                        PdfEfaturaCokluIndir(collectionList);
                        GidenObjeKitleCoz(false, false);
                        return;
                    }


                    // Single download for a local row, taking the ID from the eFaturaNo cell.
                    if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string uuid = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        PdfEfaturaIndir(uuid,eFaturaGelenSenaryo, true, false);
                        GelenObjeKitleCoz(false, false);
                    }


                    // Single download for a service row, taking the ID from the Tag's DespatchId.
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        InboxDespatchListItem fatura = (InboxDespatchListItem)(dgvGelenIrsaliyeler.Rows[secilen].Tag);
                        PdfEfaturaIndir(fatura.DespatchId, eFaturaGelenSenaryo, true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads XML of incoming notes. Bulk download of ticked rows is offered only for the
        /// local grid shape, while service rows always download the current row alone.
        /// </summary>
        private void btnGelenXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {

                    if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {

                        // EnumCeviri.ToBoolean reads the selection here. Entries are built with
                        // GelenMi set to true, as the rows are received notes.
                        XMLEfaturaCokluIndirme[] document = dgvGelenIrsaliyeler.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).Select(x => new XMLEfaturaCokluIndirme
                        {
                            eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                            GelenMi = true,
                            TaslakMi = false,
                            Senaryo=EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString()) 
                        }).ToArray();

                        // With at least one ticked row, only the bulk download runs and the method
                        // returns before the single-row path.
                        if (document.Length > 0)
                        {
                            GelenObjeKitleCoz(true, false);
                            XmlEfaturaIndirCoklu(document);
                            GelenObjeKitleCoz(false, false);
                            return;

                        }
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string uuid = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        XmlEfaturaIndir(uuid, eFaturaGelenSenaryo, true,false);
                        GelenObjeKitleCoz(false, false);
                    }



                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        InboxDespatchListItem fatura = (InboxDespatchListItem)(dgvGelenIrsaliyeler.Rows[secilen].Tag);
                        XmlEfaturaIndir(fatura.DespatchId, eFaturaGelenSenaryo, true,false);
                    }
                }
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints or opens the current incoming note through EFaturaYazdir for either grid shape.
        /// </summary>
        private void btnGelenYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    GelenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                    // This reads the eFaturaNo cell for local rows and the DespatchId of the
                    // Tag for rows loaded from the service.
                    string uuid = dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo") ? dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString() : ((InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilen].Tag).DespatchId;
                    EFaturaYazdir(uuid, eFaturaGelenSenaryo, true, true, false);
                    GelenObjeKitleCoz(false, false);
                }
            }
            catch (IOException)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void btnSematronKontrol_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns any value into text for SQL literals: null gives an empty string, and other values
        /// are escaped by MySqlHelper.EscapeString. For example, O'Neil becomes O\'Neil, so the
        /// quote does not end the literal the callers wrap it in.
        /// </summary>
        static string SqlMetin(object deger)
        {
            return deger == null ? "" : MySqlHelper.EscapeString(deger.ToString());
        }
    }
}
