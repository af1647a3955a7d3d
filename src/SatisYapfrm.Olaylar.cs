/*
 * Event handlers for the sales form. Most of them update form state, pick a tab of tcEkAlanlar
 * while setting its heading label, or filter input. One handler toggles a semi-transparent shadow
 * form together with a centred shipping-details form. HammaddeSatisYap writes a fat_hammadde_isl
 * row for a sold stock item and then one linked row for each raw material listed for it in
 * stok_hammadde. Reads go through VeriServisleri.goster and writes through
 * VeriServisleri.calistir; each insert's SQL text is built between enGB and trTR calls, and
 * sonKayitId is read straight after the parent insert.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        private void wbs300x250_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        private void picbStokResim_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice, not when code sets
        /// the selection, so tevkifatGuncelle runs only for user changes.
        /// </summary>
        private void cbTevkifatOran_SelectionChangeCommitted(object sender, EventArgs e)
        {

            tevkifatGuncelle();
        }



        private void txtVN_Enter(object sender, EventArgs e)
        {
        }

        private void cbSatisKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            KasaAdi = cbSatisKasa.Text;
            // While the combo box is being data-bound, SelectedValue can still be the bound
            // DataRowView, whose ToString is the type name; parsing that with ToInt32 would throw,
            // so KasaId keeps its previous value until a real id arrives.
            if (cbSatisKasa.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                KasaId = System.Convert.ToInt32(cbSatisKasa.SelectedValue.ToString());
            }

        }

        private void btnSevkBilgileri_Click(object sender, EventArgs e)
        {
            // Forms are found by Name in Application.OpenForms; once created, both forms are shown
            // and hidden together rather than rebuilt.
            if (Application.OpenForms["SatisYapSevkBilgilerifrm"] != null)
            {
                if (Application.OpenForms["SatisYapSevkBilgilerifrm"].Visible)
                {
                    Application.OpenForms["SatisYapSevkBilgilerifrm"].Visible = false;
                    Application.OpenForms["frmGolge"].Visible = false;
                }
                else
                {
                    {
                        Application.OpenForms["SatisYapSevkBilgilerifrm"].Visible = true;
                        Application.OpenForms["frmGolge"].Visible = true;
                    }
                }

            }
            else
            {
                // First open: a borderless black form at 55% opacity, owned by this form and sized
                // to its client area, dims the sales form behind the dialog.
                Form frmGolge = new Form();
                frmGolge.Name = "frmGolge";
                frmGolge.FormBorderStyle = FormBorderStyle.None;
                frmGolge.StartPosition = FormStartPosition.Manual;
                frmGolge.Owner = this;
                frmGolge.BackColor = Color.Black;
                frmGolge.Opacity = 0.55;
                frmGolge.ShowInTaskbar = false;
                // This Move handler keeps the shadow aligned with the client area; handlers are
                // added again each time this branch runs.
                Move += (p1, p2) =>
                {
                    frmGolge.Size = this.ClientSize;
                    frmGolge.Left = this.Left + 8;
                    // Height minus ClientRectangle.Height is the title bar plus borders; e.g.
                    // Height 600 and client height 561 give 39, so Top lands 32 pixels below this
                    // form's Top.
                    frmGolge.Top = this.Top + (this.Height - this.ClientRectangle.Height) - 7;
                };
                frmGolge.Size = this.ClientSize;
                frmGolge.Left = this.Left + 8;
                frmGolge.Top = this.Top + (this.Height - this.ClientRectangle.Height) - 7;
                frmGolge.Show();

                // The shipping form is owned by the shadow form, so it stays above the shadow and
                // is closed along with it.
                SatisYapSevkBilgilerifrm frmSevkBilgileri = new SatisYapSevkBilgilerifrm();
                frmSevkBilgileri.FormBorderStyle = FormBorderStyle.None;
                frmSevkBilgileri.StartPosition = FormStartPosition.Manual;
                frmSevkBilgileri.Owner = frmGolge;
                frmSevkBilgileri.ShowInTaskbar = false;
                Move += (p1, p2) =>
                {
                    // Centred on this form: Top 100, Height 600 and dialog height 400 give Top
                    // 200.
                    frmSevkBilgileri.Top = this.Top + (this.Height - frmSevkBilgileri.Height) / 2;
                    frmSevkBilgileri.Left = this.Left + (this.Width - frmSevkBilgileri.Width) / 2;
                };
                frmSevkBilgileri.Top = this.Top + (this.Height - frmSevkBilgileri.Height) / 2;
                frmSevkBilgileri.Left = this.Left + (this.Width - frmSevkBilgileri.Width) / 2;
                frmSevkBilgileri.Show();
            }


        }

        private void dgvOzelKodlar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Records the raw-material use for one sale line: arg_id is the sold stock id, fat_id the
        /// invoice, miktar the quantity sold, birimFiyat the unit price.
        /// </summary>
        private void HammaddeSatisYap(int arg_id, int fat_id, double miktar, double birimFiyat)
        {

            // Doubles single quotes and turns null into an empty string, so text values can sit
            // inside the quoted SQL literals built below.
            Func<string, string> metin = s => (s ?? "").Replace("'", "''");
            // dtHammadde holds the recipe rows of the sold item; dtDepoUrun holds the item's own
            // stok row, and Rows[0] of it is read without a count check.
            DataTable dtHammadde = VeriServisleri.goster("select * from stok_hammadde where stok_id =" + arg_id, false).Tables[0];
            DataTable dtDepoUrun = VeriServisleri.goster("select * from stok  where id = " + arg_id, false).Tables[0];
            // An item with no recipe rows writes nothing at all.
            if (dtHammadde.Rows.Count > 0)
            {
                // Line total, e.g. unit price 12.5 × quantity 4 = 50.
                double sFiyat = System.Convert.ToDouble(birimFiyat) * System.Convert.ToDouble(miktar);
                DateTime bugun = DateTime.Now;
                String tarih = string.Format("{0:yyyy-MM-dd}", bugun).Replace(".", "/");
                VeriServisleri.enGB();
                // Barcode, code and name come from the VeriServisleri.satisYapUrun_* values, so
                // these must already describe the current item; group, unit and purchase price
                // come from its stok row.
                string sql = "INSERT INTO fat_hammadde_isl(stok_id, fat_id, tarih, barkod, stok_kodu, stok_grup, ad, miktar, birim, a_fiyat, s_fiyat, fatura_unvan, kullaniciAdi, subeAdi) VALUES (" + arg_id + ", " + fat_id + ",'" + tarih + "', '" + metin(VeriServisleri.satisYapUrun_Barkod) + "', '" + metin(VeriServisleri.satisYapUrun_Urun_Kodu) + "', '" + metin(dtDepoUrun.Rows[0]["grup"].ToString()) + "', '" + metin(VeriServisleri.satisYapUrun_Ad) + "', " + miktar + ", '" + metin(dtDepoUrun.Rows[0]["birim"].ToString()) + "', " + dtDepoUrun.Rows[0]["a_fiyat"].ToString() + ", " + sFiyat + ", '" + metin(txtUnvan.Text) + "','" + metin(VeriServisleri.kullanici_kullanici) + "', '" + metin(VeriServisleri.kullanici_subeAdi) + "' )";
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                {

                    // The Access variant differs only in replacing commas with dots in the
                    // purchase price and the total.
                    sql = "INSERT INTO fat_hammadde_isl(stok_id, fat_id, tarih, barkod, stok_kodu, stok_grup, ad, miktar, birim, a_fiyat, s_fiyat, fatura_unvan, kullaniciAdi, subeAdi) VALUES (" + arg_id + ", " + fat_id + ",'" + tarih + "', '" + metin(VeriServisleri.satisYapUrun_Barkod) + "', '" + metin(VeriServisleri.satisYapUrun_Urun_Kodu) + "', '" + metin(dtDepoUrun.Rows[0]["grup"].ToString()) + "', '" + metin(VeriServisleri.satisYapUrun_Ad) + "', " + miktar + ", '" + metin(dtDepoUrun.Rows[0]["birim"].ToString()) + "', " + dtDepoUrun.Rows[0]["a_fiyat"].ToString().Replace(",", ".") + ", " + sFiyat.ToString().Replace(",", ".") + ", '" + metin(txtUnvan.Text) + "','" + metin(VeriServisleri.kullanici_kullanici) + "', '" + metin(VeriServisleri.kullanici_subeAdi) + "' )";
                }
                VeriServisleri.calistir(sql, "", false, true);

                VeriServisleri.trTR();
                // Read right after the parent insert and before any other insert, so the child
                // rows below can store the parent row's id in fat_hammadde_isl_id.
                int fat_hammaddeIsleri_id = VeriServisleri.sonKayitId;

                // This first lookup is overwritten in the loop before it is used.
                DataTable dtDepoHammadde = VeriServisleri.goster("select * from stok  where id =" + arg_id, false).Tables[0];
                for (int i = 0; i < dtHammadde.Rows.Count; i++)
                {
                    // Each recipe row's stokhammadde_id is looked up in stok to get that raw
                    // material's barcode, code, group, name, unit and prices.
                    dtDepoHammadde = VeriServisleri.goster("select * from stok  where id =" + dtHammadde.Rows[i]["stokhammadde_id"].ToString(), false).Tables[0];
                    // Raw material used = per-unit amount × quantity sold; e.g. adet 0.25 and
                    // miktar 4 give 1.
                    double hammaddeMikatri = Convert.ToDouble(dtHammadde.Rows[i]["adet"]) * miktar;
                    VeriServisleri.enGB();
                    // A recipe row that points back to the sold item itself is skipped, so the
                    // item is not written as its own ingredient; trTR is still called on every
                    // pass.
                    if (arg_id != EnumCeviri.TryToInt(dtHammadde.Rows[i]["stokhammadde_id"].ToString()))
                    {
                        // Both stok_id and stok_hammadde_id receive the raw material id, the
                        // quantity goes in as a quoted string, and prices are the raw material's
                        // stok prices, not the sale price.
                        sql = "INSERT INTO fat_hammadde_isl (stok_id, stok_hammadde_id, fat_id, fat_hammadde_isl_id,tarih, barkod, stok_kodu, stok_grup, ad, miktar, birim, a_fiyat, s_fiyat, fatura_unvan, kullaniciAdi, subeAdi) values (" + EnumCeviri.TryToInt(dtHammadde.Rows[i]["stokhammadde_id"].ToString()) + ", " + dtHammadde.Rows[i]["stokhammadde_id"] + " , " + fat_id + ", " + fat_hammaddeIsleri_id + ",'" + tarih + "', '" + metin(dtDepoHammadde.Rows[0]["BARKOD"].ToString()) + "', '" + metin(dtDepoHammadde.Rows[0]["kod"].ToString()) + "', '" + metin(dtDepoHammadde.Rows[0]["grup"].ToString()) + "', '" + metin(dtDepoHammadde.Rows[0]["ad"].ToString()) + "', '" + hammaddeMikatri.ToString() + "', '" + metin(dtDepoHammadde.Rows[0]["birim"].ToString()) + "', " + dtDepoHammadde.Rows[0]["a_fiyat"].ToString()  + ", " + dtDepoHammadde.Rows[0]["s_fiyat"].ToString()  + ", '" + metin(txtUnvan.Text) + "', '" + metin(VeriServisleri.kullanici_kullanici) + "', '" + metin(VeriServisleri.kullanici_subeAdi) + "')";
                        if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                        {
                            // Access variant: commas in both prices are replaced with dots.
                            sql = "INSERT INTO fat_hammadde_isl (stok_id, stok_hammadde_id, fat_id, fat_hammadde_isl_id,tarih, barkod, stok_kodu, stok_grup, ad, miktar, birim, a_fiyat, s_fiyat, fatura_unvan, kullaniciAdi, subeAdi) values (" + EnumCeviri.TryToInt(dtHammadde.Rows[i]["stokhammadde_id"].ToString()) + ", " + dtHammadde.Rows[i]["stokhammadde_id"] + " , " + fat_id + ", " + fat_hammaddeIsleri_id + ",'" + tarih + "', '" + metin(dtDepoHammadde.Rows[0]["BARKOD"].ToString()) + "', '" + metin(dtDepoHammadde.Rows[0]["kod"].ToString()) + "', '" + metin(dtDepoHammadde.Rows[0]["grup"].ToString()) + "', '" + metin(dtDepoHammadde.Rows[0]["ad"].ToString()) + "', '" + hammaddeMikatri.ToString() + "', '" + metin(dtDepoHammadde.Rows[0]["birim"].ToString()) + "', " + dtDepoHammadde.Rows[0]["a_fiyat"].ToString().Replace(",", ".") + ", " + dtDepoHammadde.Rows[0]["s_fiyat"].ToString().Replace(",", ".") + ", '" + metin(txtUnvan.Text) + "', '" + metin(VeriServisleri.kullanici_kullanici) + "', '" + metin(VeriServisleri.kullanici_subeAdi) + "')";
                        }
                        VeriServisleri.calistir(sql, "", false, true);
                    }
                    VeriServisleri.trTR();
                }
            }

        }

        private void txtOdemeYapacakVKN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through; this filters typed keys
            // only, not pasted text.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void btnDigerİslemler_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {

                // The menu opens at the button's bottom-left corner: (0, Height) in button
                // coordinates is converted to screen coordinates for ContextMenuStrip.Show.
                Button btnDigerİslemler = (Button)sender;
                Point position = new Point(0, btnDigerİslemler.Height);
                position = btnDigerİslemler.PointToScreen(position);
                ctmsDigerIslemler.Show(position);
            }
            catch (Exception ex1)
            {
                // The message shown is that of the exception returned by EnumCeviri.HataCek.
                MessageBox.Show(EnumCeviri.HataCek(ex1, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void faturaEkAlanlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab indices used by these menu items: 0 invoice info, 1 description, 2 extra fields,
            // 3 special codes, 4 SGK fields.
            lblDigerIslemBaslik.Text = "Fatura Ek Alanlar";
            tcEkAlanlar.SelectedIndex = 2;
        }

        private void faturaOzelKodlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblDigerIslemBaslik.Text = "Fatura Özel Kodlar";
            tcEkAlanlar.SelectedIndex = 3;
        }

        private void sgkEkAlanlarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lblDigerIslemBaslik.Text = "SGK Ek Alanlar";
            tcEkAlanlar.SelectedIndex = 4;
        }

        private void btnDigerİslemler_Click(object sender, EventArgs e)
        {

        }

        private void faturaBilgilerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblDigerIslemBaslik.Text = "Fatura Bilgileri";
            tcEkAlanlar.SelectedIndex = 0;
        }

        private void dgvSatisUrun_Resize(object sender, EventArgs e)
        {
            try
            {
                // The Ad column takes the width left after 514 pixels; e.g. a 900-pixel grid gives
                // 386. A negative result such as a 500-pixel grid's -14, or a missing column,
                // throws, and the empty catch drops it.
                dgvSatisUrun.Columns["Ad"].Width = dgvSatisUrun.Width - 514;
            }
            catch { }
        }

        private void chkETicaretAktif_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box asks for e-commerce login; unchecking does nothing here.
            if (chkETicaretAktif.Checked)
            {
                ETicaretGirisiIste();
            }
        }

        private void chkUTSVermeBildirimi_CheckedChanged(object sender, EventArgs e)
        {
            // With no ÜTS system token, the user is offered the ÜTS settings page; the box stays
            // checked whatever they choose.
            if (chkUTSVermeBildirimi.Checked == true && string.IsNullOrEmpty(UTSClass.UTSServisleri.systemToken))
            {
                DialogResult DR = MessageBox.Show("ÜTS kullanabilmek için ayarlarınızı tamamlamanız gerekmektedir. ÜTS ayar sayfası açılsın mı?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (DR == DialogResult.OK)
                {
                    UTSAyarAc();
                }
            }
            // The two notification types are exclusive: the other box is unchecked, so the latest
            // choice wins. Its CheckedChanged then runs with at most one box checked, so the
            // handlers do not loop.
            if (chkUTSVermeBildirimi.Checked && chkTuketiciyeVermeBildirimi.Checked)
            {
                MessageBox.Show("ÜTS işlemlerine devam edebilmek için Verme Bildirimi ve Tüketiciye Verme Bildiriminden aynı anda sadece bir tanesini seçebilirsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                chkTuketiciyeVermeBildirimi.Checked = false;
            }
        }

        private void chkTuketiciyeVermeBildirimi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUTSVermeBildirimi.Checked == true && string.IsNullOrEmpty(UTSClass.UTSServisleri.systemToken))
            {
                DialogResult DR = MessageBox.Show("ÜTS kullanabilmek için ayarlarınızı tamamlamanız gerekmektedir. ÜTS ayar sayfası açılsın mı?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (DR == DialogResult.OK)
                {
                    UTSAyarAc();
                }
            }
            if (chkUTSVermeBildirimi.Checked && chkTuketiciyeVermeBildirimi.Checked)
            {
                MessageBox.Show("ÜTS işlemlerine devam edebilmek için Verme Bildirimi ve Tüketiciye Verme Bildiriminden aynı anda sadece bir tanesini seçebilirsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Mirrors the previous handler: the box not just changed is cleared.
                chkUTSVermeBildirimi.Checked = false;
            }
        }

        private void faturaAciklamatoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lblDigerIslemBaslik.Text = "Fatura Açıklama";
            tcEkAlanlar.SelectedIndex = 1;
        }

        private void txtAciklama_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are removed on every change; setting Text raises TextChanged again,
            // but the second pass finds no quotes and stops.
            txtAciklama.Text = txtAciklama.Text.Replace("'", "");
        }

        private void txtFtraOzelAlan1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click shows the field's full text, which may not fit in the box.
            MessageBox.Show(txtFtraOzelAlan1.Text);
        }

        private void txtFtraOzelAlan2_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(txtFtraOzelAlan2.Text);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
