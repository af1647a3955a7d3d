/*
 * Lists e-despatch (irsaliye) records on one form: draft and sent sales despatches come from
 * FATURA table queries limited to the user's branch, and incoming ones come from a remote API
 * client built from stored credentials. The constructor fills faturaDurum, which maps
 * DespatchStatus values to display labels. On load, the combo boxes and start dates get their
 * defaults before the draft and sent grids are queried. The sent-grid filter is built as SQL text
 * from the search controls. The lock helpers disable the whole tab control during long calls and
 * pump messages so the change shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        private System.ComponentModel.IContainer components = null;
        SenaryoEnum eFaturaTaslakSenaryo;
        public string[] taslakGuid;

        public EIrsaliyefrm()
        {
            InitializeComponent();
            // Only the incoming grid uses this map. A status missing from it falls back to the
            // service's own StatusName text.
            faturaDurum = new Dictionary<DespatchStatus, string>()
            {
                { DespatchStatus.Preparing, "Taslak" },
                { DespatchStatus.Queued, "Kuyrukta" },
                { DespatchStatus.Processing, "İşlemde" },
                { DespatchStatus.SentToGib, "GİBe Gönderildi" },
                { DespatchStatus.WaitingForAprovement, "Onay Bekliyor" },
                { DespatchStatus.Approved, "Onaylandı" },
                { DespatchStatus.PartialApproved, "Kısmi Onaylandı" },
                { DespatchStatus.Declined, "Reddedildi" },
                { DespatchStatus.Canceled, "İptal Edildi" },
                { DespatchStatus.Error, "Hata" }
            };
        }

        private void EIrsaliyefrm_Load(object sender, EventArgs e)
        {
            // Index 0 is set before the grids load, so each combo already has Text when
            // GidenAraCumlesiHazirla reads it. This throws if a combo has no items.
            foreach (var cb in new[] { cbTaslakFaturaDurumu, cbTaslakSenaryaTuru, cbTaslakFaturaTipi, cbGidenFaturaDurumu, cbGidenFaturaTipi })
                cb.SelectedIndex = 0;
            // All three start pickers are set to one month before today. The end pickers keep
            // their designer values.
            dtpTaslakilkFaturaTarihi.Value = dtpGidenilkFaturaTarihi.Value = dtpGelenilkTarih.Value = DateTime.Today.AddMonths(-1);
            // An empty string adds no extra conditions, so the grid shows every draft for the
            // branch.
            DgvTaslakGuncelle("");
            DgvGidenFaturalarGuncelle();
            // Colouring reads the eFaturaDurum column of the bound rows, so it must run after
            // DgvGidenFaturalarGuncelle.
            EFaturafrm.DgvRenklendir(dgvGidenIrsaliyeler, "eFaturaDurum");
        }

        /// <summary>İstemciyi kullanıcının e-irsaliye API bilgileri ve entegrasyon ayarlarıyla kurar.</summary>
        public ElnovanEirsaliyeApi CreateElnovanApiClient()
        {
            // A new client is built on every call, so each request picks up the current stored
            // credentials.
            ElnovanEirsaliyeApi client = new ElnovanEirsaliyeApi();
            // NesneDonustur converts the EFaturaApiWS.Authentication value into this namespace's
            // Authentication type. The same happens for KullaniciBilgileri below.
            client.AuthenticationValue = EnumCeviri.NesneDonustur<Authentication, EFaturaApiWS.Authentication>(VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EIrsaliye));
            client.KullaniciBilgileriValue = EnumCeviri.NesneDonustur<KullaniciBilgileri, EFaturaApiWS.KullaniciBilgileri>(VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EIrsaliye));
            return client;
        }

        /// <summary>Şubenin taslak satış irsaliyeleri, verilen ek koşullarla.</summary>
        public void DgvTaslakGuncelle(string ara)
        {
            // ara is inserted verbatim before ORDER BY, so callers must pass complete clauses that
            // start with "and". The LIKE pattern matches any FATURA_TURU ending in SATIŞ
            // İRSALİYESİ.
            dgvTaslaklar.DataSource = VeriServisleri.goster("select * from FATURA where FATURA_TURU like '%SATIŞ İRSALİYESİ' and eFaturaDurum = 'Taslak' and subeAdi = '" + SqlMetinKacis(VeriServisleri.kullanici_subeAdi) + "' " + ara + " order by EVRAK_NO desc", false).Tables["tablo"];
            // The Contains check stops a second Seç column from appearing when the grid is
            // refreshed.
            SecSutunuEkle(dgvTaslaklar);
            lblTaslakSayisi.Text = "Taslak İrsaliye Sayısı : " + dgvTaslaklar.Rows.Count;
        }

        /// <summary>Şubenin gönderilmiş satış irsaliyeleri (taslak ve normal olmayanlar).</summary>
        public void DgvGidenFaturalarGuncelle()
        {
            // Drafts and rows with the Normal scenario are excluded. Passing true adds the date
            // range.
            dgvGidenIrsaliyeler.DataSource = VeriServisleri.goster("select * from FATURA where FATURA_TURU like '%SATIŞ İRSALİYESİ' and subeAdi = '" + SqlMetinKacis(VeriServisleri.kullanici_subeAdi) + "' and eFaturaDurum <> 'Taslak' and eFaturaSenaryo <> 'Normal' " + GidenAraCumlesiHazirla(true) + " order by EVRAK_NO desc", false).Tables["tablo"];
            SecSutunuEkle(dgvGidenIrsaliyeler);
            lblGidenSayisi.Text = "Giden İrsaliye Sayısı : " + dgvGidenIrsaliyeler.Rows.Count;
        }

        /// <summary>
        /// Each clause starts with "and" and ends with a space, so they chain safely. With no
        /// filters the result is empty, or just the date range when tarihli is true. Example: ETTN
        /// "abc" with status "Onaylandı" gives "and (eFaturaNo = 'abc') and (eFaturaDurum =
        /// 'Onaylandı') ". The ETTN box is matched against eFaturaNo and the GIB number box against
        /// EVRAK_NO.
        /// </summary>
        string GidenAraCumlesiHazirla(bool tarihli)
        {
            string sorgu = "";
            if (txtGidenETTN.Text != "")
                sorgu += "and (eFaturaNo = '" + SqlMetinKacis(txtGidenETTN.Text) + "') ";
            if (txtGidenAliciUnvan.Text != "")
                sorgu += "and (UNVAN LIKE '%" + SqlMetinKacis(txtGidenAliciUnvan.Text) + "%') ";
            if (txtGidenAliciVKNTCKO.Text != "")
                sorgu += "and (VN LIKE '%" + SqlMetinKacis(txtGidenAliciVKNTCKO.Text) + "%') ";
            if (txtGidenGIBFaturaNo.Text != "")
                sorgu += "and (EVRAK_NO = '" + SqlMetinKacis(txtGidenGIBFaturaNo.Text) + "') ";
            if (tarihli)
                sorgu += "and FAT_TARIH between '" + VeriServisleri.tarihFormatla(dtpGidenilkFaturaTarihi.Value, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(dtpGidensonFaturaTarihi.Value, "bit", false) + "' ";
            // "Hepsi" and empty text both mean no status filter. The type combo below works the
            // same way.
            if (cbGidenFaturaDurumu.Text != "Hepsi" && cbGidenFaturaDurumu.Text != "")
                sorgu += "and (eFaturaDurum = '" + SqlMetinKacis(cbGidenFaturaDurumu.Text) + "') ";
            if (cbGidenFaturaTipi.Text != "Hepsi" && cbGidenFaturaTipi.Text != "")
                sorgu += "and (eFaturaTipi = '" + SqlMetinKacis(cbGidenFaturaTipi.Text) + "') ";
            return sorgu;
        }

        /// <summary>Servisteki gelen e-irsaliyeler; her satırın Tag'inde listedeki öğe durur.</summary>
        private void btnGelenAra_Click(object sender, EventArgs e)
        {
            try
            {
                GelenObjeKitleCoz(true, false);
                // The day after the chosen end date is passed. Picking the same day for start and
                // end therefore asks for that whole day.
                var sonuc = CreateElnovanApiClient().gelenEirsaliyeListele(dtpGelenilkTarih.Value.Date, dtpGelensonTarih.Value.Date.AddDays(1));
                if (!sonuc.basariliMi)
                {
                    // On failure the grid keeps its previous contents.
                    GelenObjeKitleCoz(false, false);
                    MessageBox.Show(sonuc.mesaj);
                    return;
                }
                // The DataSource is cleared first because a data-bound DataGridView rejects
                // Rows.Add.
                dgvGelenIrsaliyeler.DataSource = null;
                dgvGelenIrsaliyeler.Columns.Clear();
                dgvGelenIrsaliyeler.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                // Values below are placed by position, not by header. InvoiceId receives
                // DespatchNumber, TypeName receives ProfileId, and InvoidceStatusName receives the
                // status label.
                foreach (var sutun in new[] { "InvoiceId", "DespatchId", "TargetTitle", "TargetTcknVkn", "ExecutionDate", "TypeName", "InvoidceStatusName" })
                    dgvGelenIrsaliyeler.Columns.Add(sutun, sutun);
                // A null Tveri leaves the grid empty and sets the count to 0.
                foreach (var irsaliye in sonuc.Tveri ?? new InboxDespatchListItem[0])
                {
                    int i = dgvGelenIrsaliyeler.Rows.Add(false, irsaliye.DespatchNumber, irsaliye.DespatchId, irsaliye.TargetTitle, irsaliye.TargetTcknVkn, irsaliye.ExecutionDate.ToShortDateString(), irsaliye.ProfileId,
                        faturaDurum.ContainsKey(irsaliye.StatusEnum) ? faturaDurum[irsaliye.StatusEnum] : irsaliye.StatusName);
                    // The Tag keeps the whole list item, so later actions can read fields that are
                    // not shown.
                    dgvGelenIrsaliyeler.Rows[i].Tag = irsaliye;
                }
                lblGelenSayisi.Text = "Gelen İrsaliye Sayısı : " + dgvGelenIrsaliyeler.Rows.Count;
                GelenObjeKitleCoz(false, false);
            }
            catch (Exception ex)
            {
                // The tab control is unlocked here too, so a failed call never leaves the form
                // disabled.
                GelenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This is static so the draft and sent grids share it. Column 0 puts the checkbox first.
        /// </summary>
        static void SecSutunuEkle(DataGridView dgv)
        {
            if (!dgv.Columns.Contains("Sec"))
                dgv.Columns.Insert(0, VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
        }

        void taslakObjeKitleCoz(bool kitle)
        {
            tbcEirsaliye.Enabled = !kitle;
            // DoEvents lets the disabled state repaint before the blocking work starts.
            Application.DoEvents();
        }

        void GidenObjeKitleCoz(bool kitle, bool cokluIslem = false)
        {
            tbcEirsaliye.Enabled = !kitle;
            // The progress bar and label are only shown or hidden for multi-item work. Otherwise
            // their visibility is left unchanged.
            if (cokluIslem)
            {
                pbGiden.Visible = kitle;
                lblGidenMail.Visible = kitle;
            }
            Application.DoEvents();
        }

        void GelenObjeKitleCoz(bool kitle, bool cokluIslem)
        {
            // cokluIslem has no effect here.
            tbcEirsaliye.Enabled = !kitle;
            Application.DoEvents();
        }

        void ExceleAktar(DataGridView dgv, string dosyaAdi, ProgressBar pb)
        {
            // This delegates to EFaturafrm.ExceleAktar with the same grid, file name and progress
            // bar.
            EFaturafrm.ExceleAktar(dgv, dosyaAdi, pb);
        }
    }
}
