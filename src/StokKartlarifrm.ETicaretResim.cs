/*
 * Adds e-commerce image links to the current stock card and displays them in up to five picture
 * slots, plus a few small menu and text-box handlers and the form's disposal. The form fields
 * sayac and listResimYolu carry image state between clicks: sayac counts added links and selects
 * the next slot. Each accepted link is written to the grid, to the stok table through
 * VeriServisleri.calistir, and to the quick-sale buttons before the slot is filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {


        private void btnETicaretResimEkle_Click(object sender, EventArgs e)
        {
            string _resimYolu = "";
            // Slots are numbered 0 to 4, so once five links have been added (sayac is 5) the
            // method returns before any dialog opens.
            if (sayac > 4)
            {
                MessageBox.Show("Resim hakkınız dolmuştur");
                return;
            }
            try
            {

                // With no current row, index 0 is used, so the link goes into the first row's
                // resimYolu cell.
                int selectedIndex = dgvStoklar.CurrentRow == null ? 0 : dgvStoklar.CurrentRow.Index;
                MesajKutusu msj = new MesajKutusu("Link", "", "Cari İşlem Link", "Tamam", "İptal", true);
                DialogResult result = msj.ShowDialog();
                if (result == DialogResult.OK)
                {
                    _resimYolu = msj.txtOut.Text;
                    // A link is accepted if it is longer than one character and contains "htt"
                    // anywhere. Otherwise an information message is shown and sayac stays
                    // unchanged.
                    if (_resimYolu.Length > 1 && _resimYolu.Contains("htt"))
                    {
                        dgvStoklar.Rows[selectedIndex].Cells["resimYolu"].Value = _resimYolu;
                        // Backslashes and single quotes are doubled before the link is placed in
                        // the SQL literal (a'b becomes a''b). The row updated is chosen by
                        // VeriServisleri.stok_id, not by selectedIndex.
                        string sql = "update stok set resimYolu ='" + _resimYolu.Replace("\\", "\\\\").Replace("'", "''") + "' where id = " + VeriServisleri.stok_id.ToString();
                        picbStokResim.ImageLocation = _resimYolu;
                        picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                        VeriServisleri.calistir(sql, "", false, true);
                        VeriServisleri.StokGuncelleHizliSatisButonGuncelle(VeriServisleri.stok_id);
                        // The list is recreated on every add, so afterwards it holds just the link
                        // added this time.
                        listResimYolu = new List<string>();
                        // sayac picks the slot: 0 fills picbStokResim1 and sets the main picture
                        // again, and 1 to 4 fill picbStokResim2 to picbStokResim5.
                        if (sayac == 0)
                        {
                            picbStokResim1.ImageLocation = _resimYolu;
                            picbStokResim1.SizeMode = PictureBoxSizeMode.StretchImage;
                            listResimYolu.Add(_resimYolu);
                            picbStokResim.ImageLocation = _resimYolu;
                            picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        if (sayac == 1)
                        {
                            picbStokResim2.ImageLocation = _resimYolu;
                            picbStokResim2.SizeMode = PictureBoxSizeMode.StretchImage;
                            listResimYolu.Add(_resimYolu);
                        }
                        if (sayac == 2)
                        {
                            picbStokResim3.ImageLocation = _resimYolu;
                            picbStokResim3.SizeMode = PictureBoxSizeMode.StretchImage;
                            listResimYolu.Add(_resimYolu);
                        }
                        if (sayac == 3)
                        {
                            picbStokResim4.ImageLocation = _resimYolu;
                            picbStokResim4.SizeMode = PictureBoxSizeMode.StretchImage;
                            listResimYolu.Add(_resimYolu);
                        }
                        if (sayac == 4)
                        {
                            picbStokResim5.ImageLocation = _resimYolu;
                            picbStokResim5.SizeMode = PictureBoxSizeMode.StretchImage;
                            listResimYolu.Add(_resimYolu);
                        }
                        // sayac is incremented only after a link is accepted, so a cancelled or
                        // rejected dialog uses no slot.
                        sayac++;
                        VeriServisleri.stok_resimYolu = _resimYolu;
                    }
                    else
                        MessageBox.Show("Link yolunu lütfen kontrol ediniz ve http veya https ile başladığından emin olunuz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog, grid or database are passed with logNesnesi to
                // EnumCeviri.HataCek, and the returned message is shown.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// An already open StokFiyatlarfrm, found by name in Application.OpenForms, is shown and
        /// brought forward instead of a second one being created.
        /// </summary>
        private void stokFiyatlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokFiyatlarfrm"] == null)
            {
                StokFiyatlarfrm frm = new StokFiyatlarfrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["StokFiyatlarfrm"].Show();
                Application.OpenForms["StokFiyatlarfrm"].BringToFront();
            }
        }

        /// <summary>
        /// This handler and the three below each show their special-code box's whole text in a
        /// message box.
        /// </summary>
        private void txtOzelKod1_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(txtOzelKod1.Text);
        }

        private void txtOzelKod2_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(txtOzelKod2.Text);
        }

        private void txtOzelKod3_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(txtOzelKod3.Text);
        }

        private void txtOzelKod4_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show(txtOzelKod4.Text);
        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true, and base
        /// disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
