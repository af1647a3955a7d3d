/*
 * Records one stock movement for the card in VeriServisleri.stok_id. The form can be shown again
 * after it loses focus. Load binds the warehouse list and calls Yukle; Activated calls Yukle again
 * only when the mode, stock id or movement id differs from the values saved at the last load. A
 * new selection is therefore picked up, while returning to the form with the same selection keeps
 * what the user typed. Kaydet checks the quantity and warehouse, writes through one parameter
 * object, asks an open StokKartlarifrm to recompute its totals and closes.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// One stock movement of the selected card (VeriServisleri.stok_id): "Giriş" and "Çıkış" add a
    /// GİRİŞ/ÇIKIŞ row to stok_isl, "Düzenle" changes the selected row (stok_isl_id). The mode is
    /// read from VeriServisleri.stokGirisCikisMi each time the form comes forward.
    /// </summary>
    public partial class StokKartIslemlerifrm : Form
    {
        /// <summary>
        /// These are copies of the VeriServisleri values as they were at the last Yukle; Activated
        /// compares against them.
        /// </summary>
        private string yuklenenMod;
        private int yuklenenStokId, yuklenenIslId;

        public StokKartIslemlerifrm()
        {
            InitializeComponent();
        }

        private void StokKartIslemlerifrm_Load(object sender, EventArgs e)
        {
            // ValueMember is id, so SelectedValue is the warehouse id later written as depo_id.
            cbDepo.DataSource = VeriServisleri.gosterTablo("select id,depo from stok_depo where subeAdi like ?sube?", new { sube = VeriServisleri.kullanici_subeAdi ?? "" });
            cbDepo.DisplayMember = "depo";
            cbDepo.ValueMember = "id";
            Yukle();
        }

        private void StokKartIslemlerifrm_Activated(object sender, EventArgs e)
        {
            // For example, if the card list switches from "Giriş" to "Düzenle" on another row, the
            // mode and movement id differ and the form is refilled.
            if (yuklenenMod != VeriServisleri.stokGirisCikisMi || yuklenenStokId != VeriServisleri.stok_id || yuklenenIslId != VeriServisleri.stok_isl_id)
                Yukle();
        }

        private void Yukle()
        {
            // The copies are taken before the controls are filled, so the next Activated compares
            // against this load.
            yuklenenMod = VeriServisleri.stokGirisCikisMi;
            yuklenenStokId = VeriServisleri.stok_id;
            yuklenenIslId = VeriServisleri.stok_isl_id;
            lblStok.Text = VeriServisleri.stok_adi;
            // In edit mode the fields come from the stok_isl_* values that VeriServisleri holds as
            // text.
            if (VeriServisleri.stokGirisCikisMi == "Düzenle")
            {
                Text = "Stok İşlemi Düzenle (" + VeriServisleri.stok_isl_tur + ")";
                txtMiktar.Text = VeriServisleri.stok_isl_adet;
                DateTime tarih;
                // If the stored date text does not parse, the current time is shown instead.
                dtpTarih.Value = DateTime.TryParse(VeriServisleri.stok_isl_tarih, out tarih) ? tarih : DateTime.Now;
                txtAciklama.Text = VeriServisleri.stok_isl_aciklama;
                // A depo id of "0" is treated as no warehouse and leaves the current selection as
                // it is; SelectedValue is set as an int to match the bound id column.
                if (cbDepo.Items.Count > 0 && VeriServisleri.stok_isl_depo_id != "0")
                    cbDepo.SelectedValue = Convert.ToInt32(VeriServisleri.stok_isl_depo_id);
            }
            else
            {
                // For example, the "Giriş" mode gives the title and the default description "Stok
                // Giriş"; the previous quantity is cleared.
                Text = "Stok " + VeriServisleri.stokGirisCikisMi;
                txtMiktar.Text = "";
                dtpTarih.Value = DateTime.Now;
                txtAciklama.Text = "Stok " + VeriServisleri.stokGirisCikisMi;
            }
            txtMiktar.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                double miktar;
                // Blank, non-numeric, zero or negative input is rejected; "0" and "-2" both show
                // the warning.
                if (!double.TryParse(txtMiktar.Text, out miktar) || miktar <= 0)
                {
                    MessageBox.Show("Lütfen geçerli bir miktar giriniz.", "Miktar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // This is null when the branch has no warehouse rows to bind.
                if (cbDepo.SelectedValue == null)
                {
                    MessageBox.Show("Depo tanımalanız gerekmektedir");
                    return;
                }
                // The update reads adet, tarih, aciklama, depo_id and id; the insert reads the
                // other properties. adet is written as the trimmed text, not the parsed number.
                // Any mode other than "Çıkış" maps tur to "GİRİŞ", but the update never sets tur,
                // so an edited movement keeps its type.
                var satir = new
                {
                    id = VeriServisleri.stok_isl_id,
                    stok_id = VeriServisleri.stok_id,
                    tur = VeriServisleri.stokGirisCikisMi == "Çıkış" ? "ÇIKIŞ" : "GİRİŞ",
                    adet = txtMiktar.Text.Trim(),
                    tarih = dtpTarih.Value,
                    aciklama = txtAciklama.Text,
                    depo_id = Convert.ToInt32(cbDepo.SelectedValue),
                    subeAdi = VeriServisleri.stok_subeAdi,
                    kullaniciAdi = VeriServisleri.kullanici_kullanici
                };
                // Edit changes the existing row found by stok_isl_id; the other modes add a row
                // with fat_id, hedefdepo_id and lot_id set to 0 and an empty satirkodu.
                if (VeriServisleri.stokGirisCikisMi == "Düzenle")
                    VeriServisleri.calistir("update stok_isl set adet = ?adet?, tarih = ?tarih?, aciklama = ?aciklama?, depo_id = ?depo_id? where id = ?id?", satir);
                else
                    VeriServisleri.calistir("insert into stok_isl(stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,hedefdepo_id,satirkodu,lot_id,subeAdi,kullaniciAdi) values(?stok_id?,?tur?,?adet?,?tarih?,?aciklama?,0,?depo_id?,0,'',0,?subeAdi?,?kullaniciAdi?)", satir);

                // The totals are recomputed only when the card list is open; the lookup by name
                // returns null otherwise.
                StokKartlarifrm stokKartlari = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
                if (stokKartlari != null)
                    stokKartlari.lblBilgileriHesapla();
                // The form closes only after a successful write; on an exception it stays open
                // with the typed values.
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, StokKartlarifrm.logNesnesi).Message);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
