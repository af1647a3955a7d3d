/*
 * Connects the sale form to the e-commerce module. ETicaretSiparisiYukle fills the form from an
 * order: it selects or creates the customer by tax number, adds each mapped product by barcode,
 * and overwrites price and VAT from the order. It stores the order in myOrder, and together with
 * chkETicaretAktif that gates the order-related hooks. ETicaretSiparisEsle and ETicaretStokEsle
 * read VeriServisleri.sonKayitId and the satisYapUrun_* values, so they expect those to describe
 * the record just written. ETicaretSiparisleriniGuncelle asks an open e-commerce main window to
 * fetch orders again, and ETicaretGirisiIste offers a login when no API code is held.
 */
using System;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        // E-ticaret bağlantıları: e-ticaret modülü (E_TicaretServisleri, ETicaretAnafrm, MyOrder).
        MyOrder myOrder;

        /// <summary>E-ticaret siparişini faturaya alır: cari, siparişin vergi numarasıyla cari kartlardan seçilir (yoksa e-faturadaki
        /// gibi kaydı sorulur); her sipariş satırı, stok_eticaret'te ürün koduyla eşleşen stok kartından barkodla eklenir
        /// (paket satırlarındaki gibi miktar barkodMiktar'dan), fiyatı ve KDV'si siparişten.</summary>
        internal void ETicaretSiparisiYukle(MyOrder siparis)
        {
            // Set before the customer is chosen, so the later hooks treat the sale as an order
            // even if the customer prompt is cancelled.
            myOrder = siparis;
            chkETicaretAktif.Checked = true;
            // If the user declines to create a customer, this returns without choosing one, and
            // the lines below are still added.
            ETicaretSiparisCarisiSec(siparis);
            foreach (MyOrderLine satir in siparis.OrderLines)
            {
                // Matching uses the trimmed product code within the current integration type; if
                // several stock cards match, only the first row's barcode is used.
                System.Data.DataTable stok = VeriServisleri.gosterTablo("select stok.BARKOD from stok_eticaret join stok on stok.id = stok_eticaret.stok_id where stok_eticaret.entegrasyonTur = ?tur? and trim(stok_eticaret.product_code) = ?kod?", new { tur = E_TicaretServisleri.entegrasyonTur.ToString(), kod = (satir.ProductCode ?? "").Trim() });
                // An unmatched line is skipped with a warning, and the rest of the order is still
                // loaded.
                if (stok.Rows.Count == 0)
                {
                    MessageBox.Show(satir.ProductCode + " " + satir.ProductName + " ürünü bir stok kartıyla eşleştirilmemiş.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                barkodMiktar = Convert.ToDouble(satir.Quantity);
                // Stays true for the whole loop and is reset only after all lines are added.
                PaketGrupGeliyorsa = true;
                int satirSayisi = dgvSatisUrun.Rows.Count;
                dgvUrunEkle(barkodMiktar, stok.Rows[0]["BARKOD"].ToString());
                // A higher row count shows that dgvUrunEkle appended a new row; if it added
                // nothing, no price is overwritten.
                if (dgvSatisUrun.Rows.Count > satirSayisi)
                {
                    // The order's net unit price and VAT rate replace the stock card's.
                    DataGridViewRow r = dgvSatisUrun.Rows[dgvSatisUrun.Rows.Count - 1];
                    // Price is treated as VAT-exclusive: Price 100, Quantity 2, TaxRate 18 gives
                    // toplam 200, kdvToplam 36 and G.Toplam 236.
                    double fiyat = Convert.ToDouble(satir.Price), toplam = fiyat * barkodMiktar, kdvToplam = toplam * Convert.ToDouble(satir.TaxRate) / 100;
                    r.Cells["Br.Fiyat"].Value = fiyat;
                    r.Cells["Kdv"].Value = Convert.ToDouble(satir.TaxRate);
                    r.Cells["KdvDurumu"].Value = "Kdv Haric";
                    r.Cells["Otv"].Value = 0;
                    r.Cells["OtvToplam"].Value = "0";
                    // Toplam and G.Toplam use "N" formatting, which groups digits and rounds to
                    // two decimals by culture, while KdvToplam is stored unformatted.
                    r.Cells["Toplam"].Value = toplam.ToString("N");
                    r.Cells["KdvToplam"].Value = kdvToplam.ToString();
                    r.Cells["G.Toplam"].Value = (toplam + kdvToplam).ToString("N");
                }
            }
            PaketGrupGeliyorsa = false;
            txtBilgiGirisleri();
        }

        /// <summary>Siparişin carisi, e-faturadan gelen faturadaki gibi vergi numarasıyla bulunur; bulunamazsa kaydı sorulur
        /// ve cari ekleme ekranı siparişin fatura bilgileriyle açılır.</summary>
        void ETicaretSiparisCarisiSec(MyOrder siparis)
        {
            // A null tax number becomes empty, and the query excludes empty vergi_no, so such an
            // order never matches and always leads to the prompt.
            string vergiNo = (siparis.TaxNumber ?? "").Trim();
            // The search is limited to the current user's branch (subeAdi).
            string sorgu = "select id from cari_kart where vergi_no = ?vergiNo? and vergi_no <> '' and subeAdi = ?subeAdi?";
            System.Data.DataTable cari = VeriServisleri.gosterTablo(sorgu, new { vergiNo, subeAdi = VeriServisleri.kullanici_subeAdi });
            if (cari.Rows.Count == 0)
            {
                DialogResult uyariSonuc = MessageBox.Show("Cari kartlarınızda vergi numarası '" + vergiNo + "' olan cari bulunmamaktadır. Cariyi kaydetmek ister misiniz ?", "Cari Bulunamadı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (uyariSonuc != DialogResult.OK)
                    return;
                // Puts the customer form in the same mode used for customers coming from e-fatura.
                VeriServisleri.cariKaydetDuzenleMi = "Efaturadan";
                CariHesapCariEklefrm cfrm = new CariHesapCariEklefrm();
                // The title falls back from Company to InvoiceFullname, then Fullname; phone and
                // mobile prefer the invoice contact details.
                cfrm.txtUnvan.Text = string.IsNullOrWhiteSpace(siparis.Company) ? (siparis.InvoiceFullname ?? siparis.Fullname) : siparis.Company;
                cfrm.txtYetkili.Text = siparis.Fullname;
                cfrm.txtVergiDairesi.Text = siparis.TaxOffice;
                cfrm.txtVergiNo.Text = vergiNo;
                cfrm.txtTelefon.Text = siparis.InvoiceTel ?? siparis.Phone;
                cfrm.txtCep.Text = siparis.InvoiceGsm ?? siparis.MobilePhone;
                cfrm.txtMail.Text = siparis.Email;
                cfrm.txtIl.Text = siparis.InvoiceCity;
                cfrm.txtIlce.Text = siparis.InvoiceDistrict;
                cfrm.txtAdres.Text = siparis.InvoiceAddress;
                // Without the control box, the dialog can be closed only through its own buttons.
                cfrm.ControlBox = false;
                if (cfrm.ShowDialog() != DialogResult.OK)
                    return;
                // The new card's id is read back from VeriServisleri.secilencari after the dialog
                // returns OK.
                cari = VeriServisleri.gosterTablo("select id from cari_kart where id = ?id?", new { id = VeriServisleri.secilencari });
            }
            SatisYapCariArafrm.SatisYapfrmCariDoldur(this, Convert.ToInt32(cari.Rows[0]["id"]));
        }

        partial void ETicaretSiparisleriniGuncelle()
        {
            #region ETicaret Sipariş Alma
            if (chkETicaretAktif.Checked && myOrder != null)
            {
                // The order list is refreshed only for payments other than credit card or bank
                // transfer.
                if (Application.OpenForms["ETicaretAnafrm"] != null && (cbOdemeSekli.Text != "Kredi Kartı" && cbOdemeSekli.Text != "Havale"))
                {
                    E_Ticaret.ETicaretAnafrm info1 = (E_Ticaret.ETicaretAnafrm)Application.OpenForms["ETicaretAnafrm"];
                    // PerformClick runs that window's fetch handler as if its button were pressed.
                    info1.btnSiparisGetir.PerformClick();
                }
            }
            #endregion
        }

        partial void ETicaretSiparisEsle()
        {
            #region E-Ticaret Siparişini Eşleme

            if (chkETicaretAktif.Checked && myOrder != null)
            {
                // Links the last saved record id to the order id in fatura_etic.
                string Hstr = "INSERT INTO fatura_etic (faturaId,eticSiparisId) VALUES (" + VeriServisleri.sonKayitId + "," + myOrder.OrderId + ");";
                VeriServisleri.calistir(Hstr, "", false, true);
            }
            #endregion
        }

        partial void ETicaretStokEsle()
        {
            // sonKayitId is taken as the id of the FAT_ISL row just written, and is stored as
            // fat_isl_id.
            int satisStoklarID = VeriServisleri.sonKayitId;

            string Hstr = "";
            if (!string.IsNullOrWhiteSpace(E_TicaretServisleri.entegrasyonTur.ToString()))
            {
                // Inserts one 'Beklemede' row per stok_eticaret mapping of the sold stock for the
                // current integration type. The not-exists check stops a second row for the same
                // line, stock and type, and the quantity's decimal comma becomes a dot, so 1,5 is
                // written as 1.5.
                Hstr = "insert into fat_isl_etic (faturaId, fat_isl_id, stok_id, product_id, product_code, urun_miktar, entegrasyon_tur, durum) select " + VeriServisleri.satisYapUrun_FaturaId.ToString() + ", " + satisStoklarID.ToString() + ", stok_eticaret.stok_id, Trim(stok_eticaret.product_id), Trim(stok_eticaret.product_code), " + VeriServisleri.satisYapUrun_Miktar.ToString().Replace(",", ".") + ", '" + E_TicaretServisleri.entegrasyonTur.ToString() + "', 'Beklemede' from stok_eticaret where stok_eticaret.entegrasyonTur = '" + E_TicaretServisleri.entegrasyonTur.ToString() + "' and stok_eticaret.stok_id = " + VeriServisleri.satisYapUrun_Stok_id.ToString().Trim() + " and not exists (select * from fat_isl_etic where fat_isl_id = " + satisStoklarID.ToString() + " and stok_id = " + VeriServisleri.satisYapUrun_Stok_id.ToString() + " and entegrasyon_tur = '" + E_TicaretServisleri.entegrasyonTur.ToString() + "'); ";
                VeriServisleri.calistir(Hstr, "", false, true);
                VeriServisleri.trTR();
            }
        }

        partial void ETicaretGirisiIste()
        {
            // An empty ApiCode is treated as not logged in to the e-commerce service.
            if (E_TicaretServisleri.ApiCode == "")
            {
                DialogResult DR = MessageBox.Show("Satış yapabilmeniz için giriş yapmalısınız. Giriş ekranı açılsın mı? ", "Giriş Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (DR == DialogResult.OK)
                {
                    ETicaret.ETicaretGirisifrm fETicaretGiris = new ETicaret.ETicaretGirisifrm();
                    fETicaretGiris.ShowDialog();
                }
            }
        }
    }
}
