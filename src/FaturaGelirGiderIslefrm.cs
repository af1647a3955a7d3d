/*
 * On load the form fills the name list with the branch's gider rows and pre-fills amount,
 * description and date from the fatura row whose ID is VeriServisleri.fatura_id. The caller must
 * set tip and odemeSekli before Show, because Load reads tip for the title and the click handler
 * writes both into gider_isl. A click validates the name and amount, finds or creates the gider
 * row, inserts one gider_isl row and closes the form. Any close resets
 * VeriServisleri.faturaGelirGiderMi.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Fatura listesinde seçili faturayı (VeriServisleri.fatura_id) gelir ("GİRİŞ") ya da gider ("ÇIKIŞ") olarak gider_isl'e işler.
    /// Listede olmayan bir gelir/gider adı yazılırsa gider tanımı da eklenir.
    /// </summary>
    public partial class FaturaGelirGiderIslefrm : Form
    {
        /// <summary>"GİRİŞ" gelir, "ÇIKIŞ" gider.</summary>
        public string tip = "ÇIKIŞ";
        /// <summary>Faturanın ödeme şekli; gider_isl.odeme_sekli'ne yazılır.</summary>
        public string odemeSekli = "";
        /// <summary>
        /// Set from the invoice's EVRAK_NO on load and copied to gider_isl.evrak_no; it stays empty
        /// if no invoice row was found.
        /// </summary>
        string evrakNo = "";
        /// <summary>
        /// Handed to HataCek in the click handler's catch block.
        /// </summary>
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "FaturaGelirGiderIslefrm.cs" };

        public FaturaGelirGiderIslefrm()
        {
            InitializeComponent();
        }

        private void FaturaGelirGiderIslefrm_Load(object sender, EventArgs e)
        {
            // Only the exact value "GİRİŞ" counts as income; any other tip gets the expense title.
            Text = tip == "GİRİŞ" ? "Fatura Gelir İşle" : "Fatura Gider İşle";
            cbGider.DisplayMember = "giderAdi";
            cbGider.ValueMember = "id";
            // The list only offers names, because the click handler reads cbGider.Text rather than
            // SelectedValue, so a newly typed name is accepted too.
            cbGider.DataSource = VeriServisleri.gosterTablo("select id, giderAdi from gider where subeAdi like ?sube? order by giderAdi", new { sube = VeriServisleri.kullanici_subeAdi });
            var fatura = VeriServisleri.gosterTablo("select GTOPLAM, EVRAK_NO, FAT_TARIH, UNVAN from fatura where ID = ?id?", new { id = VeriServisleri.fatura_id });
            // With no matching invoice the fields keep their designer state: empty text and the
            // picker's default date.
            if (fatura.Rows.Count > 0)
            {
                // The total is shown as text and parsed back with double.TryParse on click, so it
                // must round-trip in the current culture.
                txtTutar.Text = fatura.Rows[0]["GTOPLAM"].ToString();
                evrakNo = fatura.Rows[0]["EVRAK_NO"].ToString();
                txtAciklama.Text = fatura.Rows[0]["UNVAN"] + " - " + evrakNo;
                // Convert.ToDateTime would throw on DBNull, so a missing date leaves the picker
                // unchanged.
                if (fatura.Rows[0]["FAT_TARIH"] != DBNull.Value)
                    dtpTarih.Value = Convert.ToDateTime(fatura.Rows[0]["FAT_TARIH"]);
            }
        }

        private void btnGiderIsle_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbGider.Text.Trim() == "")
                {
                    MessageBox.Show("Lütfen gelir/gider adını seçiniz ya da yazınız.", "Gelir / Gider", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Rejects text that is not a number and any value of zero or less, so "0" and "-5"
                // both show the warning.
                if (!double.TryParse(txtTutar.Text, out double tutar) || tutar <= 0)
                {
                    MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Matches the trimmed name exactly within the user's branch; if several rows
                // match, the first row's id is used.
                var gider = VeriServisleri.gosterTablo("select id from gider where giderAdi = ?giderAdi? and subeAdi like ?sube?", new { giderAdi = cbGider.Text.Trim(), sube = VeriServisleri.kullanici_subeAdi });
                int giderId;
                if (gider.Rows.Count > 0)
                    giderId = Convert.ToInt32(gider.Rows[0]["id"]);
                else
                {
                    // The new definition's type follows tip: GİRİŞ gives GELİR, anything else
                    // gives GİDER.
                    VeriServisleri.calistir("insert into gider(giderAdi,giderTuru,kullaniciAdi,subeAdi) values (?giderAdi?,?giderTuru?,?kullaniciAdi?,?subeAdi?)",
                        new gider { giderAdi = cbGider.Text.Trim(), giderTuru = tip == "GİRİŞ" ? "GELİR" : "GİDER", kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
                    // Read straight after the insert so that it refers to the gider row just
                    // added.
                    giderId = VeriServisleri.sonKayitId;
                }
                // Always recorded as ÖDENDİ. The form closes after success, so each opening writes
                // at most one row.
                VeriServisleri.calistir("insert into gider_isl(gider_id,tip,tutar,aciklama,tarih,evrak_no,odeme_sekli,odeme_durumu,kullaniciAdi,subeAdi) values (?gider_id?,?tip?,?tutar?,?aciklama?,?tarih?,?evrak_no?,?odeme_sekli?,?odeme_durumu?,?kullaniciAdi?,?subeAdi?)",
                    new gider_isl { gider_id = giderId, tip = tip, tutar = tutar, aciklama = txtAciklama.Text, tarih = dtpTarih.Value, evrak_no = evrakNo, odeme_sekli = odemeSekli, odeme_durumu = "ÖDENDİ", kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
                MessageBox.Show((tip == "GİRİŞ" ? "Gelir" : "Gider") + " işlendi.", "Gelir / Gider", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                // The form stays open after an error, so the user can correct the input and click
                // again.
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        private void FaturaGelirGiderIslefrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether or not anything was recorded, so the flag never
            // outlives the form.
            VeriServisleri.faturaGelirGiderMi = false;
        }
    }
}
