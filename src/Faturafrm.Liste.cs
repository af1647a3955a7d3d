/*
 * Shows the branch's invoices newest first and keeps the selected row's id, type and payment
 * method in shared VeriServisleri fields that every button handler reads. Handlers first check
 * SecimVarMi for a valid row. Those that open a sales screen also check SatisEkraniAcikMi, so only
 * one SatisYapfrm is open at a time. Editing and waybill merging load the header and line rows
 * with FaturaOku and pass them to FaturaSatisYapDoldur, which sets the shared flags, opens
 * SatisYapfrm and fills it. Delete and cancel call VeriServisleri and then reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Fatura listesi: şubenin faturaları; seçili satır VeriServisleri.fatura_id olur. Yeni, düzelt,
    /// sil, iptal, yazdır, irsaliye ve dönüştürme işleri SatisYapfrm üzerinden yapılır.
    /// </summary>
    public partial class Faturafrm : Form
    {
        /// <summary>
        /// Holds -1 when no row is selected. DgvGuncelle resets it, and SecimVarMi checks it
        /// against the current row count.
        /// </summary>
        public int satirNo = -1;
        public string odemeSekli = "";

        // Başka ekranlara giden işler (Faturafrm.Gider.cs, Faturafrm.UTS.cs).
        partial void GelirGiderIsleAc();
        partial void UTSKayitlariAc();

        public Faturafrm()
        {
            InitializeComponent();
        }

        private void Faturafrm_Load(object sender, EventArgs e)
        {
            DgvGuncelle();
        }

        public void DgvGuncelle()
        {
            // A null branch name becomes "%", so the LIKE matches every branch. Sorting by ID
            // descending puts the newest invoice in row 0, which is then selected.
            dgvFaturalar.DataSource = VeriServisleri.gosterTablo("select ID, EVRAK_NO, FATURA_TURU, FAT_TARIH, UNVAN, VN, odeme_sekli, TOPLAM, KDV, GTOPLAM, odenen, eFaturaNo, eFaturaDurum, IrsaliyeFaturalandi, aciklama " +
                "from FATURA where subeAdi like ?sube? order by ID desc", new { sube = VeriServisleri.kullanici_subeAdi ?? "%" });
            // Reset before reselecting so that an empty grid leaves no selection.
            // VeriServisleri.fatura_id keeps its old value in that case, but SecimVarMi stops the
            // handlers.
            satirNo = -1;
            if (dgvFaturalar.Rows.Count > 0)
                SatirSec(0);
        }

        /// <summary>
        /// Copies the row's ID, type and payment method into shared state that the print, delete,
        /// cancel and edit handlers read. A null cell in FATURA_TURU or odeme_sekli would throw on
        /// ToString.
        /// </summary>
        void SatirSec(int satir)
        {
            satirNo = satir;
            var r = dgvFaturalar.Rows[satir];
            VeriServisleri.fatura_id = EnumCeviri.TryToInt(r.Cells["ID"].Value);
            VeriServisleri.faturaTuru = r.Cells["FATURA_TURU"].Value.ToString();
            odemeSekli = r.Cells["odeme_sekli"].Value.ToString();
            VeriServisleri.faturaGelirGiderOdemeSekli = odemeSekli;
        }

        private void dgvFaturalar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                SatirSec(e.RowIndex);
        }

        private void dgvFaturalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            SatirSec(e.RowIndex);
            // Reuses the edit button's handler, so a double-click passes through the same
            // selection, open-screen and cancelled-invoice checks.
            btnFaturaDuzelt.PerformClick();
        }

        bool SecimVarMi()
        {
            // The upper bound also rejects a stale index left after the grid has shrunk.
            if (satirNo >= 0 && satirNo < dgvFaturalar.Rows.Count)
                return true;
            MessageBox.Show("Lütfen bir fatura seçiniz.", "Fatura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        static bool SatisEkraniAcikMi()
        {
            // Looks the form up by its Name. A true result means "blocked": the user has already
            // been warned.
            if (Application.OpenForms["SatisYapfrm"] == null)
                return false;
            MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra bu işlemi kullanabilirsiniz.", "Fatura", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        /// <summary>Yeni (boş) bir SatisYapfrm'u verilen türde açar.</summary>
        public static SatisYapfrm YeniFaturaAc(string faturaTuru)
        {
            // Clears the edit and merge flags that FaturaSatisYapDoldur may have left, before the
            // new screen is created.
            VeriServisleri.faturaTuru = faturaTuru;
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
            VeriServisleri.teklifSiparisFaturalandırMi = "hayır";
            VeriServisleri.FaturaDuzeltMi = "";
            SatisYapfrm fatura = new SatisYapfrm();
            fatura.Show();
            fatura.BringToFront();
            fatura.txtBarkod.Focus();
            return fatura;
        }

        private void btnYeniSatisFaturasi_Click(object sender, EventArgs e)
        {
            if (!SatisEkraniAcikMi()) YeniFaturaAc("SATIŞ FATURASI");
        }

        private void btnYeniAlisFaturasi_Click(object sender, EventArgs e)
        {
            if (!SatisEkraniAcikMi()) YeniFaturaAc("ALIŞ FATURASI");
        }

        private void btnYeniIrsaliye_Click(object sender, EventArgs e)
        {
            if (!SatisEkraniAcikMi()) YeniFaturaAc("SATIŞ İRSALİYESİ");
        }

        private void btnAlisIrsaliyesi_Click(object sender, EventArgs e)
        {
            if (!SatisEkraniAcikMi()) YeniFaturaAc("ALIŞ İRSALİYESİ");
        }

        static DataSet FaturaOku(string tablo, string kolon, int id, string sira = "")
        {
            DataSet ds = new DataSet();
            // Table, column and sort clause are joined into the SQL text, and only id is passed as
            // a parameter. For example, ("FAT_ISL","FAT_ID",42,"order by ID asc") gives "select *
            // from FAT_ISL where FAT_ID = ?id? order by ID asc".
            ds.Tables.Add(VeriServisleri.gosterTablo("select * from " + tablo + " where " + kolon + " = ?id? " + sira, new { id }));
            return ds;
        }

        private void btnFaturaDuzelt_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi() || SatisEkraniAcikMi())
                return;
            // An invoice is refused if either its type or its e-invoice status is İPTAL.
            if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "İPTAL" || dgvFaturalar.Rows[satirNo].Cells["eFaturaDurum"].Value.ToString() == "İPTAL")
            {
                MessageBox.Show("İptal faturaları düzenlenemez.", "Fatura Düzelt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DSFatura = FaturaOku("FATURA", "ID", VeriServisleri.fatura_id);
            DSFatIsl = FaturaOku("FAT_ISL", "FAT_ID", VeriServisleri.fatura_id, "order by ID asc");
            string tur = DSFatura.Tables[0].Rows[0]["FATURA_TURU"].ToString();
            // Both "MÜSTAHSİL DÜZELT" and "FATURA DÜZELT" contain "DÜZELT". FaturaSatisYapDoldur
            // therefore marks the current id for deletion and copies the number, dates and time.
            FaturaSatisYapDoldur(tur, "hayır", "hayır", tur == "MÜSTAHSİL" ? "MÜSTAHSİL DÜZELT" : "FATURA DÜZELT", DSFatura, DSFatIsl, null, "");
        }

        private void btnFaturaSil_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            var r = dgvFaturalar.Rows[satirNo];
            if (MessageBox.Show(r.Cells["EVRAK_NO"].Value + " numaralı " + r.Cells["FATURA_TURU"].Value + " silinsin mi?", "Fatura Sil", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            VeriServisleri.faturaSil(VeriServisleri.fatura_id, r.Cells["FATURA_TURU"].Value.ToString());
            DgvGuncelle();
        }

        private void btnFaturaIptalEt_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            var r = dgvFaturalar.Rows[satirNo];
            if (MessageBox.Show(r.Cells["EVRAK_NO"].Value + " numaralı " + r.Cells["FATURA_TURU"].Value + " iptal edilsin mi?", "Fatura İptal", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            VeriServisleri.faturaIptalEt(VeriServisleri.fatura_id, r.Cells["FATURA_TURU"].Value.ToString());
            DgvGuncelle();
        }

        private void btnFaturaBas_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            // Reads the invoice's CARI_ID with IstenilenBilgiVer and recalculates that account's
            // balance before the print job.
            VeriServisleri.cariBakiyeHesapla(EnumCeviri.TryToInt(VeriServisleri.IstenilenBilgiVer("FATURA", "ID", "CARI_ID", VeriServisleri.fatura_id.ToString(), " = ")));
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.Fatura(VeriServisleri.fatura_id, "TL", Properties.Settings.Default.TanimlananFaturaYazici, 1);
        }

        private void btnMakbuzBas_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            VeriServisleri.cariBakiyeHesapla(EnumCeviri.TryToInt(VeriServisleri.IstenilenBilgiVer("FATURA", "ID", "CARI_ID", VeriServisleri.fatura_id.ToString(), " = ")));
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.SatisMakbuzu(VeriServisleri.fatura_id, Properties.Settings.Default.TanimlananMakbuzYazici, 1);
        }

        private void btnIrsaliyeYazdir_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi())
                return;
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.Irsaliye(VeriServisleri.fatura_id.ToString());
        }

        private void btnRaporAl_Click(object sender, EventArgs e)
        {
            VeriServisleri.RaporSubeHangiTablo = "FATURA";
            VeriServisleri.aramaBilgisi = "";
            RaporServisleri.RaporTuru = "FaturaRapor";
            RaporServisleri.DizaynMi = "Hayir";
            // Reuses an already open date picker instead of opening a second one. The report
            // settings above are set before it is shown.
            RaporTarihSec frmRaporTarih = (RaporTarihSec)Application.OpenForms["RaporTarihSec"] ?? new RaporTarihSec();
            frmRaporTarih.Show();
            frmRaporTarih.BringToFront();
        }

        /// <summary>Seçili (faturalanmamış) irsaliyeleri tek faturada birleştirir; kayıtta irsaliyeler faturalandı işaretlenir.</summary>
        private void btnIrsaliyeFaturalandir_Click(object sender, EventArgs e)
        {
            if (!SecimVarMi() || SatisEkraniAcikMi())
                return;
            // Keeps only the selected rows whose type contains "İRSALİYESİ", in grid order. The
            // first of them supplies the header of the new invoice.
            var satirlar = dgvFaturalar.SelectedRows.Cast<DataGridViewRow>().Where(x => x.Cells["FATURA_TURU"].Value.ToString().Contains("İRSALİYESİ")).OrderBy(x => x.Index).ToList();
            // Refuses an empty pick, a mix of sales and purchase waybills, or any waybill whose
            // IrsaliyeFaturalandi is 1. Each of these cases shows the same warning.
            if (satirlar.Count == 0 || satirlar.Select(x => x.Cells["FATURA_TURU"].Value.ToString()).Distinct().Count() > 1 || satirlar.Any(x => EnumCeviri.TryToInt(x.Cells["IrsaliyeFaturalandi"].Value) == 1))
            {
                MessageBox.Show("Faturalandırılmamış, aynı türde irsaliye(ler) seçiniz.", "İrsaliye Faturalandır", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<int> idler = satirlar.Select(x => EnumCeviri.TryToInt(x.Cells["ID"].Value)).ToList();
            DSFatura = FaturaOku("FATURA", "ID", idler[0]);
            DSFatIsl = new DataSet();
            // The ids are ints, so the join gives a plain list. For ids 12 and 15 the query is
            // "FAT_ID in (12,15) order by FAT_ID, ID", which groups the lines by waybill.
            DSFatIsl.Tables.Add(VeriServisleri.gosterTablo("select * from FAT_ISL where FAT_ID in (" + string.Join(",", idler) + ") order by FAT_ID, ID", new { }));
            // ALIŞ İRSALİYESİ becomes ALIŞ FATURASI, and every other waybill type becomes SATIŞ
            // FATURASI.
            string tur = satirlar[0].Cells["FATURA_TURU"].Value.ToString() == "ALIŞ İRSALİYESİ" ? "ALIŞ FATURASI" : "SATIŞ FATURASI";
            // Set to 0 so the new screen's fatura_kodlarFaturaID and silinecekDuzenlenenfaturaID
            // are both 0 and no waybill record is tied to it.
            VeriServisleri.fatura_id = 0;
            FaturaSatisYapDoldur(tur, "Evet", "hayır", "", DSFatura, DSFatIsl, null, "");
            // SatisEkraniAcikMi ensured no other sales screen was open, so the name lookup finds
            // the one that FaturaSatisYapDoldur just opened.
            SatisYapfrm fatura = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            fatura.secilenIrsaliyeID = string.Join(",", idler);
            // Overwrites the waybill number copied from the first header with every selected
            // number. For example, A1 and A2 become "A1,A2".
            fatura.txtIrsaliyeNo.Text = string.Join(",", satirlar.Select(x => x.Cells["EVRAK_NO"].Value.ToString()));
            fatura.txtFaturaNo.Text = "";
        }

        /// <summary>
        /// Kayıtlı bir faturayı (dsFatura/dsFatIsl) yeni bir SatisYapfrm'a doldurup açar. faturaDuzeltMi
        /// "FATURA DÜZELT" ise kayıtta eski fatura (VeriServisleri.fatura_id) silinir.
        /// </summary>
        public static void FaturaSatisYapDoldur(string faturaTuru, string irsaliyeFaturalandirMi, string teklifSiparisFaturalandirMi, string faturaDuzeltMi, DataSet dsFatura, DataSet dsFatIsl, InvoiceType invoice = null, string efaturaDurumu = "")
        {
            // The shared flags and DataSets are assigned before the SatisYapfrm is created.
            VeriServisleri.faturaTuru = faturaTuru;
            VeriServisleri.IrsaliyeFaturalandırMi = irsaliyeFaturalandirMi;
            VeriServisleri.teklifSiparisFaturalandırMi = teklifSiparisFaturalandirMi;
            VeriServisleri.FaturaDuzeltMi = faturaDuzeltMi;
            DSFatura = dsFatura;
            DSFatIsl = dsFatIsl;
            SatisYapfrm fatura = new SatisYapfrm();
            // Reads VeriServisleri.fatura_id at call time, so callers must set it first: the
            // selected invoice when editing, 0 when merging.
            fatura.silinecekDuzenlenenfaturaID = faturaDuzeltMi.Contains("DÜZELT") ? VeriServisleri.fatura_id : 0;
            fatura.fatura_kodlarFaturaID = VeriServisleri.fatura_id;
            fatura.Show();
            fatura.BringToFront();

            DataRow f = dsFatura.Tables[0].Rows[0];
            int cariId = EnumCeviri.TryToInt(f["CARI_ID"]);
            // The account is loaded only when CARI_ID is positive and still exists in cari_kart.
            // The stored title and address fields below are copied in either case.
            if (cariId > 0 && VeriServisleri.gosterTablo("select id from cari_kart where id = ?id?", new { id = cariId }).Rows.Count > 0)
                SatisYapCariArafrm.SatisYapfrmCariDoldur(fatura, cariId);
            VeriServisleri.satisSecilenCariId = cariId;
            fatura.txtUnvan.Text = f["UNVAN"].ToString();
            fatura.txtAdres.Text = f["ADRES"].ToString();
            fatura.txtVD.Text = f["VD"].ToString();
            fatura.txtVN.Text = f["VN"].ToString();
            fatura.txtIL.Text = f["IL"].ToString();
            fatura.txtIlce.Text = f["ILCE"].ToString();
            fatura.txtYetkili.Text = f["YETKILI"].ToString();
            fatura.txtAciklama.Text = f["aciklama"].ToString();
            fatura.txtSiparisNo.Text = f["SiparisNo"].ToString();
            fatura.txtIrsaliyeNo.Text = f["IrsaliyeNo"].ToString();
            fatura.txtDokumanNo.Text = f["DokumanNo"].ToString();
            fatura.txtFtraOzelAlan1.Text = f["OzelAlan1"].ToString();
            fatura.txtFtraOzelAlan2.Text = f["OzelAlan2"].ToString();
            fatura.cbOdemeSekli.Text = f["odeme_sekli"].ToString();
            // Only edits keep the original number, dates and time. Merges and other calls leave
            // the new screen's own values.
            if (faturaDuzeltMi.Contains("DÜZELT"))
            {
                fatura.txtFaturaNo.Text = f["EVRAK_NO"].ToString();
                // The pattern match skips DBNull dates, which leaves the picker unchanged.
                if (f["FAT_TARIH"] is DateTime tarih) fatura.txtFaturaTarih.Value = tarih;
                if (f["SEVK_TARIH"] is DateTime sevk) fatura.txtFaturaSevkTarih.Value = sevk;
                fatura.txtFaturaSaat.Text = f["SAAT"].ToString();
            }
            // The withholding rate is applied only when it matches one of the combo's items.
            // Otherwise the combo keeps its own value.
            if (fatura.cbTevkifatOran.Items.Contains(f["tevkifat_oran"].ToString()))
                fatura.cbTevkifatOran.Text = f["tevkifat_oran"].ToString();

            dgvSatisUrunDoldur(invoice, fatura);
            fatura.txtBilgiGirisleri();
        }
    }
}
