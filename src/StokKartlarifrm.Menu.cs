/*
 * Menu, button, key and combo-box handlers for the stock card form. Most handlers read the current
 * stock and stock-transaction selection from static fields on VeriServisleri rather than from the
 * grids, and write results back into shared state, the database or the user's settings. Child
 * windows are kept to one instance by looking them up by name in Application.OpenForms before
 * creating a new one. The export handlers write scale files (DENSI.PLU and BilKur.txt, through
 * TxtYaz) and an Entegra XML product list into a folder the user picks. The depot combos build SQL
 * filter fragments that lblBilgileriHesapla and the transaction search then use.
 */
using Csharp_Elnovan_Muhasebe.Properties;
using Dapper;
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Newtonsoft.Json;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {
        #region Değişkenler

        #endregion
        #region Olaylar
        /// <summary>
        /// Opens the transaction editor for the selected stock transaction. Invoice-linked rows
        /// (stok_isl_fatId other than "0") and transfer rows (a satirkodu other than empty or "0")
        /// are refused with a message, so only plain movements reach the editor.
        /// </summary>
        private void düzeltF3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty transaction grid means nothing is selected, so the handler does nothing.
            if (dgvStokIslem.Rows.Count > 0)
            {
                if (VeriServisleri.stok_isl_fatId != "0")
                {
                    MessageBox.Show("Fatura işlemi olduğundan düzenleme yapılamaz.", "Fatura İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (VeriServisleri.stok_isl_satirkodu == "" || VeriServisleri.stok_isl_satirkodu == "0")
                    {
                        if (Application.OpenForms["StokKartIslemlerifrm"] == null)
                        {
                            // The shared mode flag is set to "Düzenle" in both branches before the
                            // form is shown, whether it is new or already open.
                            VeriServisleri.stokGirisCikisMi = "Düzenle";
                            StokKartIslemlerifrm StokKartIslem = new StokKartIslemlerifrm();
                            StokKartIslem.Show();
                        }
                        else
                        {
                            VeriServisleri.stokGirisCikisMi = "Düzenle";
                            // Reusing the open instance keeps one editor window; it is shown again
                            // in case it was hidden, then raised.
                            Application.OpenForms["StokKartIslemlerifrm"].Show();
                            Application.OpenForms["StokKartIslemlerifrm"].BringToFront();
                        }

                    }
                    else { MessageBox.Show("Aktarım işlemlerini düzenleyemezsiniz. Silip tekrar aktarım yapabilirsiniz.", "Aktarım Düzenleme", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }
        /// <summary>
        /// Opens the branch-to-branch transfer window for the selected stock, but only when it has
        /// a barcode. An empty stok_barkod stops the transfer with a message.
        /// </summary>
        private void şubedenAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvStokIslem.Rows.Count > 0)
            {
                if (VeriServisleri.stok_barkod != "")
                {
                    if (Application.OpenForms["StokSubelerArasiAktarimfrm"] == null)
                    {
                        StokSubelerArasiAktarimfrm StokSubeAktar = new StokSubelerArasiAktarimfrm();
                        StokSubeAktar.Show();
                    }
                    else
                    {
                        Application.OpenForms["StokSubelerArasiAktarimfrm"].Show();
                        Application.OpenForms["StokSubelerArasiAktarimfrm"].BringToFront();
                    }
                }
                else { MessageBox.Show("Barkodu olmayan ürünlerde şubeler arası aktarım yapamazsınız."); }
            }
        }
        /// <summary>
        /// Deletes the selected stock transaction after confirmation, then shows a five-second
        /// success notice and reloads the transaction grid.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStokIslem.Rows.Count > 0)
                {
                    // Invoice-linked movements are blocked before the confirmation dialog is
                    // shown, so the user is never asked to confirm a delete that cannot run.
                    if (VeriServisleri.stok_isl_fatId != "0")
                    {
                        MessageBox.Show("Fatura işlemi olduğundan silme işlemi yapılamaz.", "Fatura İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DialogResult drr = MessageBox.Show("İşlemi silmek istediğinizden emin misiniz?", "İşlemi Silme", System.Windows.Forms.MessageBoxButtons.OKCancel);
                    if (drr == DialogResult.OK)
                    {
                        // A plain movement (satirkodu empty or "0") is removed by its single id. A
                        // transfer row is removed by its satirkodu, which deletes every stok_isl
                        // row that shares that code.
                        if (VeriServisleri.stok_isl_satirkodu == "" || VeriServisleri.stok_isl_satirkodu == "0")
                        {
                            string sorgu = "delete from stok_isl where id = " + VeriServisleri.stok_isl_id;
                            VeriServisleri.calistir(sorgu, "", false, true);

                        }
                        else
                        {
                            string sorgu = "delete from stok_isl where satirkodu = '" + MySqlHelper.EscapeString(VeriServisleri.stok_isl_satirkodu ?? "") + "'";
                            VeriServisleri.calistir(sorgu, "", false, true);
                        }
                        Bildirimfrm.Goster("Stok işlemi silme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        dgvStokIslemGuncelle();

                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the Turkish culture is applied first, then the error text from
                // EnumCeviri.HataCek is shown; no success notice or grid refresh runs.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message);
            }

        }
        /// <summary>
        /// Prints stock labels for the rows the current filters select. The four search fragments
        /// (araBarkod, araKod, araGrup, araAd) are concatenated. If all are empty, the grid's own
        /// id condition is used alone; otherwise it is joined with " and ". For example, a barcode
        /// fragment plus grid condition C gives araBarkod + " and " + C.
        /// </summary>
        private void etiketBasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd;
            if (string.IsNullOrEmpty(VeriServisleri.aramaBilgisiAktarici))
            {
                VeriServisleri.aramaBilgisiAktarici = dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            else
            {
                VeriServisleri.aramaBilgisiAktarici += " and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            // The combined condition is copied into aramaBilgisi as well as aramaBilgisiAktarici
            // before the report call.
            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            if (dgvStoklar.Rows.Count > 0)
            {
                // DizaynMi is forced to "Hayir" before printing; btnEtiketBas_Click_1 builds the
                // same filter but leaves DizaynMi as it is.
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.StokEtiketi("");
            }
        }

        /// <summary>
        /// Renames the first custom-code caption. The prompt opens with the current label text; on
        /// OK the text is saved to Settings.stokOzelKod1 so it persists, and the label is updated.
        /// Cancel changes nothing.
        /// </summary>
        private void lblozelKod1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu ms = new MesajKutusu(lblozelKod1.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = ms.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Settings.Default.stokOzelKod1 = ms.txtOut.Text;
                Settings.Default.Save();
                lblozelKod1.Text = ms.txtOut.Text;
            }
        }
        /// <summary>
        /// Same rename flow as the first caption, stored in Settings.stokOzelKod3.
        /// </summary>
        private void lblozelKod3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu ms = new MesajKutusu(lblozelKod3.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = ms.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Settings.Default.stokOzelKod3 = ms.txtOut.Text;
                Settings.Default.Save();
                lblozelKod3.Text = ms.txtOut.Text;
            }
        }
        /// <summary>
        /// Same rename flow as the first caption, stored in Settings.stokOzelKod2.
        /// </summary>
        private void lblozelKod2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu ms = new MesajKutusu(lblozelKod2.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = ms.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Settings.Default.stokOzelKod2 = ms.txtOut.Text;
                Settings.Default.Save();
                lblozelKod2.Text = ms.txtOut.Text;
            }
        }
        /// <summary>
        /// Same rename flow as the first caption, stored in Settings.stokOzelKod4.
        /// </summary>
        private void lblozelKod4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu ms = new MesajKutusu(lblozelKod4.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = ms.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Settings.Default.stokOzelKod4 = ms.txtOut.Text;
                Settings.Default.Save();
                lblozelKod4.Text = ms.txtOut.Text;
            }
        }
        /// <summary>
        /// Keeps DepoId in step with the opening-balance depot combo.
        /// </summary>
        private void cbAcilisDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a DataSource is being bound, SelectedValue can still be the whole row object,
            // whose ToString is "System.Data.DataRowView". That case is skipped so Convert.ToInt32
            // only ever sees a depot id.
            if (cbAcilisDepo.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                DepoId = Convert.ToInt32(cbAcilisDepo.SelectedValue.ToString());
            }
        }
        /// <summary>
        /// Fills the opening-balance depot combo with the depots whose subeAdi contains the user's
        /// branch name. LIKE '%…%' makes this a substring match, so a branch named "A" also matches
        /// "AB".
        /// </summary>
        private void stokDepo(EventArgs e)
        {
            DataSet dsCari = new DataSet();
            dsCari = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '%" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "%'", false);
            // DataSource is assigned before DisplayMember and ValueMember; selection-change events
            // raised in between are absorbed by the DataRowView guard in
            // cbAcilisDepo_SelectedIndexChanged.
            cbAcilisDepo.DataSource = dsCari.Tables["tablo"];
            cbAcilisDepo.DisplayMember = "depo";
            cbAcilisDepo.ValueMember = "id";
            if (cbAcilisDepo.Items.Count > 0)
            {
                // The change handler is called by hand so DepoId is taken from the first depot
                // right after loading. With no rows, DepoId keeps its old value and the user is
                // told to define a depot.
                cbAcilisDepo_SelectedIndexChanged(cbAcilisDepo, e);
            }
            else { MessageBox.Show("Depo tanımalanız gerekmektedir"); }
        }
        /// <summary>
        /// Opens the lot entry dialog modally, only when a stock is selected (stok_id not 0) and
        /// the stock grid has rows.
        /// </summary>
        private void lotEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.stok_id != 0 && dgvStoklar.Rows.Count > 0)
            {
                StokLot stokLot = new StokLot();
                stokLot.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the depot transfer window as a single instance, only when the transaction grid has
        /// rows.
        /// </summary>
        private void depoAktarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dgvStokIslem.Rows.Count > 0)
            {
                if (Application.OpenForms["StokDepoAktarmafrm"] == null)
                {
                    StokDepoAktarmafrm StokDepoAktar = new StokDepoAktarmafrm();
                    StokDepoAktar.Show();
                }
                else
                {
                    Application.OpenForms["StokDepoAktarmafrm"].Show();
                    Application.OpenForms["StokDepoAktarmafrm"].BringToFront();
                }
            }


        }
        /// <summary>
        /// Runs the simple search on Enter. KeyData includes modifier keys, so Shift+Enter or
        /// Ctrl+Enter do not trigger it here; the grid search boxes compare KeyCode and accept
        /// those too.
        /// </summary>
        private void txtBasitArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dgvStokArama(true);
            }
        }

       
        /// <summary>
        /// Single clicks do nothing; renaming the caption is done on double-click.
        /// </summary>
        private void lblozelKod1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exports the stock grid to DENSI.PLU in a user-chosen folder as fixed-width scale lines.
        /// The database query only checks that some barcode starts with 27, 28 or 29; the lines
        /// themselves come from dgvStoklar rows.
        /// </summary>
        private void btnDensiPLU_Click(object sender, EventArgs e)
        {

            DataTable tablo;
            DataSet ds;
            try
            {
                ds = VeriServisleri.goster("select * from stok where BARKOD like '27%' or BARKOD like '28%' or BARKOD like '29%'", false);
                tablo = ds.Tables[0];
                string fiyat;
                string grupcari = "";
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                dialog.SelectedPath = saveFileDialog1.FileName;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    grupcari = dialog.SelectedPath;
                    // Any DENSI.PLU already in the folder is deleted first, so the export starts
                    // without an old file.
                    if (System.IO.File.Exists(grupcari + @"\DENSI.PLU"))
                    {
                        System.IO.File.Delete(grupcari + @"\DENSI.PLU");
                    }

                }
                // When no weighed-goods barcode exists, only a message is shown and nothing is
                // written.
                if (tablo.Rows.Count == 0)
                {
                    MessageBox.Show("Stoklarınız arasında gıda türünde bir barkod bulunamadı. Lütfen stok kartlarınızı düzenleyiniz.");
                }
                else
                {
                    for (int i = 0; i < dgvStoklar.Rows.Count; i++)
                    {
                        // Only rows whose barcode is exactly 7 characters long are exported; all
                        // others are skipped.
                        if (dgvStoklar.Rows[i].Cells["BARKOD"].Value.ToString().Length == 7)
                        {
                            string barcode = dgvStoklar.Rows[i].Cells["BARKOD"].Value.ToString().Substring(0, 7);
                            // The shelf field is always 4 characters: a value longer than 4 keeps
                            // its first 3 characters plus a space, and a shorter one is
                            // right-padded. For example, "A1" becomes "A1  " and "RAF12" becomes
                            // "RAF ".
                            string fileCode = VeriServisleri.Turkcelestir(dgvStoklar.Rows[i].Cells["stokRafi"].Value.ToString().Length > 4 ? (dgvStoklar.Rows[i].Cells["stokRafi"].Value.ToString().Substring(0, 3)) + " " : (dgvStoklar.Rows[i].Cells["stokRafi"].Value.ToString().PadRight(4,' ')));
                            // The group field is always 31 characters, by the same rule: over 31
                            // keeps 30 characters plus a space, otherwise it is right-padded to
                            // 31.
                            string group_Code = VeriServisleri.Turkcelestir(dgvStoklar.Rows[i].Cells["grup"].Value.ToString().Length >31? (dgvStoklar.Rows[i].Cells["grup"].Value.ToString().Substring(0, 30)) + " " : (dgvStoklar.Rows[i].Cells["grup"].Value.ToString().PadRight(31,' ')));
                            // The product name field is always 51 characters: over 51 keeps 50
                            // characters plus a space, otherwise it is right-padded to 51.
                            string Product = VeriServisleri.Turkcelestir(dgvStoklar.Rows[i].Cells["ad"].Value.ToString().Length >51? (dgvStoklar.Rows[i].Cells["ad"].Value.ToString().Substring(0, 50)) + " " : (dgvStoklar.Rows[i].Cells["ad"].Value.ToString().PadRight(51,' ')));
                            // A price containing a comma is parsed in the current culture,
                            // formatted with two decimals, and the comma is removed. For example,
                            // "12,5" becomes 12.5, then "12,50", then "1250", then "00001250".
                            if (dgvStoklar.Rows[i].Cells["s_fiyat"].Value.ToString().IndexOf(",") > 0)
                            {
                                float floatt = float.Parse(dgvStoklar.Rows[i].Cells["s_fiyat"].Value.ToString());
                                string dd = floatt.ToString("###0.00").Replace(",", "");
                                fiyat = dd.PadLeft(8,'0');
                            }
                            else
                            {
                                // A price without a comma is treated as whole units, and two zeros
                                // are appended for the cents. For example, "12" becomes "1200",
                                // then "00001200".
                                fiyat = (dgvStoklar.Rows[i].Cells["s_fiyat"].Value.ToString() + "00").PadLeft(8,'0');
                            }
                            // Each line is the shelf, barcode, name, price and group fields,
                            // separated by single spaces.
                            TxtYaz(fileCode + " " + barcode + " " + Product + " " + fiyat + " " + group_Code, grupcari,"Densi");
                        }
                    }
                }
            }
            catch (Exception)
            { MessageBox.Show("Plu dosyası oluşturulurken bir hata oluştu. Lütfen tekrar Plu dosyası alınız."); }
        }
        /// <summary>
        /// Sets the depot filters and recalculates the summary labels whenever the stock-list depot
        /// changes.
        /// </summary>
        private void cbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A real depot restricts both filters to stok_isl.depo_id. The value "0", and the
            // binding-time DataRowView value, fall through to the else branch.
            if (cbDepo.SelectedValue.ToString() != "System.Data.DataRowView" && cbDepo.SelectedValue.ToString() != "0")
            {
                seciliStokDepoId = Convert.ToInt32(cbDepo.SelectedValue.ToString());
                depoSorgu = " and stok_isl.depo_id = " + seciliStokDepoId.ToString();
                depoSorguStokIslem = " and stok_isl.depo_id = " + seciliStokDepoId.ToString();
                lblBilgileriHesapla();
            }
            else
            {
                // With no specific depot, the summary filter keeps rows whose satirKodu is null or
                // has no space, plus rows whose description mentions a branch transfer. The
                // transaction-grid filter is cleared.
                depoSorgu = " and (stok_isl.satirKodu NOT LIKE '% %' OR stok_isl.satirKodu IS NULL or stok_isl.aciklama LIKE '%Şubeler Arası Aktarım%') ";
                depoSorguStokIslem = "";
                lblBilgileriHesapla();
            }
            // The depot's display text, not its id, is saved as the default depot, and only once a
            // real row value is bound.
            if (cbDepo.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                Settings.Default.VarsayilanDepoStok = cbDepo.Text;
                Settings.Default.Save();
            }
        }
        private void btnDigerIslemler_Click(object sender, EventArgs e)
        {

        }
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }
        private void grparama_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Limits the purchase price box to digits, backspace (char 8) and a single comma. Once the
        /// text holds a comma, any further comma is rejected.
        /// </summary>
        private void txtAlis_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (txtAlis.Text.Contains(','))
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }

        }
        /// <summary>
        /// Same digit, backspace and single-comma input rule as the purchase price box, for the
        /// opening balance.
        /// </summary>
        private void txtStokAcilisBakiyesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtStokAcilisBakiyesi.Text.Contains(','))
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Same digit, backspace and single-comma input rule, for the ÖİV rate.
        /// </summary>
        private void txtOivOran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtOivOran.Text.Contains(','))
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Stores an image link for the selected stock. The link goes into the grid cell, the
        /// resimYolu column, the picture box, the shared stok_resimYolu field and the quick-sale
        /// buttons.
        /// </summary>
        private void btnStokLink_Click(object sender, EventArgs e)
        {
            if (dgvStoklar.Rows.Count > 0)
            {
                string text = "";
                try
                {
                    // Without a current row, the first grid row's cell is updated, while the
                    // database update uses VeriServisleri.stok_id.
                    int index = dgvStoklar.CurrentRow == null ? 0 : dgvStoklar.CurrentRow.Index;
                    MesajKutusu ms = new MesajKutusu("Link", "", "Cari İşlem Link", "Tamam", "İptal", true);
                    DialogResult r = ms.ShowDialog();
                    if (r == DialogResult.OK)
                    {
                        text = ms.txtOut.Text;
                        // Accepts any text longer than one character that contains "htt" somewhere
                        // in it; everything else gets the hint message and nothing is stored.
                        if (text.Length > 1 && text.Contains("htt"))
                        {
                            dgvStoklar.Rows[index].Cells["resimYolu"].Value = text;
                            string sorgu = "update stok set resimYolu ='" + MySqlHelper.EscapeString(text) + "' where id = " + VeriServisleri.stok_id;
                            // Setting ImageLocation makes the picture box load the image from the
                            // link.
                            picbStokResim.ImageLocation = text;
                            picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                            VeriServisleri.calistir(sorgu, "", false, true);
                            VeriServisleri.stok_resimYolu = text;
                            VeriServisleri.StokGuncelleHizliSatisButonGuncelle(VeriServisleri.stok_id);
                        }
                        else MessageBox.Show("Link yolunu lütfen kontrol ediniz ve http veya https ile başladığından emin olunuz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message);
                }
            }
        }

        /// <summary>
        /// Exports the stock grid to BilKur.txt as tab-separated scale lines, using the same
        /// 27/28/29 existence check and 7-character barcode rule as the DENSI.PLU export.
        /// </summary>
        private void btnGarneno_Click(object sender, EventArgs e)
        {

            DataTable tablo;
            DataSet ds;
            try
            {
                ds = VeriServisleri.goster("select * from stok where BARKOD like '27%' or BARKOD like '28%' or BARKOD like '29%'", false);
                tablo = ds.Tables[0];
                string fiyat;
                string grupcari = "";
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                dialog.SelectedPath = saveFileDialog1.FileName;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    grupcari = dialog.SelectedPath;
                    // Any BilKur.txt left from an earlier export is removed before new lines are
                    // written.
                    if (System.IO.File.Exists(grupcari + @"\BilKur.txt"))
                    {
                        System.IO.File.Delete(grupcari + @"\BilKur.txt");
                    }

                }
                if (tablo.Rows.Count == 0)
                {
                    MessageBox.Show("Stoklarınız arasında gıda türünde bir barkod bulunamadı. Lütfen stok kartlarınızı düzenleyiniz.");
                }
                else
                {
                    for (int i = 0; i < dgvStoklar.Rows.Count; i++)
                    {
                        if (dgvStoklar.Rows[i].Cells["BARKOD"].Value.ToString().Length == 7)
                        {
                            string barcode = dgvStoklar.Rows[i].Cells["BARKOD"].Value.ToString().Substring(0, 7);
                            // The product code is the stock id left-padded with zeros to at least
                            // 5 characters; for example, 42 becomes "00042".
                            string product_code = VeriServisleri.Turkcelestir(dgvStoklar.Rows[i].Cells["id"].Value.ToString().PadLeft(5, '0'));
                            string Product = VeriServisleri.Turkcelestir(dgvStoklar.Rows[i].Cells["ad"].Value.ToString());
                            // The price follows the PLU rules without zero padding: "12,5" becomes
                            // "1250" and "12" becomes "1200".
                            if (dgvStoklar.Rows[i].Cells["s_fiyat"].Value.ToString().IndexOf(",") > 0)
                            {
                                float floatt = float.Parse(dgvStoklar.Rows[i].Cells["s_fiyat"].Value.ToString());
                                string dd = floatt.ToString("###0.00").Replace(",", "");
                                fiyat = dd;
                            }
                            else
                            {
                                fiyat = dgvStoklar.Rows[i].Cells["s_fiyat"].Value.ToString() + "00";
                            }
                            // Fields are barcode, code, price and name, separated by tabs. The
                            // price is followed by two spaces before its tab, and the name is not
                            // padded.
                            TxtYaz(barcode + "\t" + product_code + "\t" + fiyat + "  \t" + Product,grupcari, "BilKur");
                        }
                    }
                }
            }
            catch (Exception)
            { MessageBox.Show("Plu dosyası oluşturulurken bir hata oluştu. Lütfen tekrar Plu dosyası alınız."); }

        }

        /// <summary>
        /// Enter in any stock-grid search box runs the grid search, passing false where the simple
        /// search box passes true.
        /// </summary>
        private void dgvStoklar_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvStokArama(false);
            }
        }
        /// <summary>
        /// Enter in a transaction-grid search box reruns the transaction search.
        /// </summary>
        private void dgvStokIslem_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvStokIslArama();
            }
        }
        /// <summary>
        /// Every change to a date box reruns the transaction search at once, with no Enter needed.
        /// </summary>
        private void dgvStokIslem_TarihKutulariValueChanged(object sender, EventArgs e)
        {
            dgvStokIslArama();
        }
        /// <summary>
        /// On leaving the sale price box, the value is reformatted with the "N" format:
        /// current-culture group separators and two decimals. Under tr-TR, "1234,5" becomes
        /// "1.234,50".
        /// </summary>
        private void txtSatis_Leave_1(object sender, EventArgs e)
        {
            if (txtSatis.Text != "")
                txtSatis.Text = Convert.ToDecimal(txtSatis.Text).ToString("N");
        }
        /// <summary>
        /// Same "N" reformatting for the purchase price box on leave.
        /// </summary>
        private void txtAlis_Leave_1(object sender, EventArgs e)
        {
            if (txtAlis.Text != "")
                txtAlis.Text = Convert.ToDecimal(txtAlis.Text).ToString("N");
        }
        /// <summary>
        /// Opens the form design window non-modally, with the stock grid as the only control it
        /// works on.
        /// </summary>
        private void btnStokdgvStoklar_Click(object sender, EventArgs e)
        {
            FormDizaynIslemFrm objGonder = new FormDizaynIslemFrm();
            objGonder.objeler = new List<Control>() { dgvStoklar };
            objGonder.Show();
        }
        /// <summary>
        /// Writes all stocks, with their current balances, to Entegra.xml in a chosen folder (C:\
        /// is preselected). If the file already exists and the user cancels the overwrite question,
        /// sil stays false and nothing is written.
        /// </summary>
        private void stokEntegraXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string kayitYeri = "";
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.SelectedPath = "C:\\";
                bool sil = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    {
                        kayitYeri = fd.SelectedPath;
                        if (File.Exists(kayitYeri + @"\Entegra.xml"))
                        {
                            if (MessageBox.Show("Xml mevcuttur silerek işleme devam etmek istiyormusunz.", "Entegra Xml", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                            {
                                File.Delete(kayitYeri + @"\Entegra.xml");
                                sil = true;
                            }
                        }
                        else { sil = true; }
                    }
                    if (sil == true)
                    {
                        string filename = kayitYeri + @"\Entegra.xml";
                        System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(filename, System.Text.Encoding.UTF8);
                        writer.Formatting = System.Xml.Formatting.Indented;

                        // The balance is the sum of GİRİŞ quantities minus the sum of ÇIKIŞ
                        // quantities per stock, with a missing side counted as 0, across all
                        // depots. For example, 10 in and 3 out gives 7. Rows are ordered by id,
                        // descending.
                        DataTable dt = VeriServisleri.goster("select stok.*,(IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)) as Bakiye from (stok left join (select sum(adet) as girisBakiye, stok_id from stok_isl where tur = 'GİRİŞ' group by stok_id) stok_islGiris on stok.id = stok_islGiris.stok_id) left join (select sum(adet) as cikisBakiye, stok_id from stok_isl where tur = 'ÇIKIŞ' group by stok_id) stok_islCikis on stok.id = stok_islCikis.stok_id order by id desc", false).Tables[0];
                        writer.WriteStartDocument();
                        writer.WriteStartElement("urunler");
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            writer.WriteStartElement("Urun");
                            string[] markaArray;
                            // Marka is the first space-separated word of the name ("Ülker
                            // Çikolata" gives "Ülker"). A name without a space gives "-".
                            if (dt.Rows[i]["ad"].ToString().Contains(" ")) markaArray = dt.Rows[i]["ad"].ToString().Split(' '); else markaArray = "- -".Split(' ');

                            writer.WriteElementString("Kod", dt.Rows[i]["kod"].ToString());
                            writer.WriteElementString("Baslik", dt.Rows[i]["ad"].ToString());
                            writer.WriteElementString("Marka", markaArray[0]);
                            writer.WriteElementString("barcode", dt.Rows[i]["BARKOD"].ToString());
                            writer.WriteElementString("Aciklama", dt.Rows[i]["stokRafi"].ToString());
                            // Durum is always "1", and the three category elements are written
                            // empty.
                            writer.WriteElementString("Durum", "1");
                            writer.WriteElementString("mainCategory", "");
                            writer.WriteElementString("category", "");
                            writer.WriteElementString("subcategory", "");
                            writer.WriteElementString("UrunID", dt.Rows[i]["id"].ToString());
                            writer.WriteElementString("Fiyat1", dt.Rows[i]["a_fiyat"].ToString());
                            writer.WriteElementString("Fiyat2", dt.Rows[i]["s_fiyat"].ToString());
                            writer.WriteElementString("Stok", dt.Rows[i]["Bakiye"].ToString());
                            writer.WriteElementString("KDV", dt.Rows[i]["kdv_oran"].ToString());
                            // The four custom-code columns are written as ImageName1 to
                            // ImageName4, and ImageName5 is always empty.
                            writer.WriteElementString("ImageName1", dt.Rows[i]["stokOzelKod1"].ToString());
                            writer.WriteElementString("ImageName2", dt.Rows[i]["stokOzelKod2"].ToString());
                            writer.WriteElementString("ImageName3", dt.Rows[i]["stokOzelKod3"].ToString());
                            writer.WriteElementString("ImageName4", dt.Rows[i]["stokOzelKod4"].ToString());
                            writer.WriteElementString("ImageName5", "");
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();

                        // Closing the writer finishes the urunler document before the confirmation
                        // is shown.
                        writer.Close();
                        MessageBox.Show("Xml kaydedilmiştir.", "Entegra Xml", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message);
            }

        }
        /// <summary>
        /// Builds the label filter exactly as etiketBasToolStripMenuItem_Click does and prints, but
        /// keeps whatever DizaynMi value is already set.
        /// </summary>
        private void btnEtiketBas_Click_1(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd;
            if (string.IsNullOrEmpty(VeriServisleri.aramaBilgisiAktarici))
            {
                VeriServisleri.aramaBilgisiAktarici = dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            else
            {
                VeriServisleri.aramaBilgisiAktarici += " and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            }

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            if (dgvStoklar.Rows.Count > 0)
            {
                RaporServisleri.StokEtiketi("");
            }
        }
        /// <summary>
        /// Brings an open lot-report date window to the front. Otherwise it opens one modally,
        /// which blocks this form until it closes.
        /// </summary>
        private void lotRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokLotTarihSecfrm"] != null)
            {
                Application.OpenForms["StokLotTarihSecfrm"].BringToFront();
            }
            else
            {
                StokLotTarihSecfrm stokLotTarih = new StokLotTarihSecfrm();
                stokLotTarih.ShowDialog();
            }
        }

        /// <summary>
        /// Drops the reports menu at the button's bottom-left corner. The point (0, Height) in
        /// button coordinates is converted to screen coordinates for ContextMenuStrip.Show.
        /// </summary>
        private void btnRaporlar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Button gonderen = (Button)sender;
                Point noktaReferans = new Point(0, gonderen.Height);

                noktaReferans = gonderen.PointToScreen(noktaReferans);
                ctmsStokRaporlar.Show(noktaReferans);

            }
            catch (Exception ex)
            {
                // Errors are logged through hataKaydet and then shown to the user.
                VeriServisleri.hataKaydet(ex);
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
