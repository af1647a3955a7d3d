/*
 * Runs the e-commerce tab of the stock card form. Checking the e-commerce box, or leaving the
 * source combo without a session, offers the online-store login; after a login the tab's combos
 * are filled from the store service. ETicaretSekmesiTemizle resets the tab for each new row, and
 * ETicaretBilgiDoldur rebuilds cbDurum from fixed items and cbKaynak from the stores that
 * GetStores returns. E_TicaretServisleri.ApiCode is the shared state: it is empty when no one is
 * logged in, and every path checks it before calling the service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    // The e-commerce tab (E_TicaretServisleri, E_TicaretClass, ETicaretGirisifrm, SatisYapUrunEklefrm.ComboboxItem).
    public partial class StokKartlarifrm : Form
    {
        /// <summary>
        /// Must run only once per form instance, because each += adds the handler again and it
        /// would then fire once per attachment.
        /// </summary>
        partial void ETicaretOlaylariniBagla()
        {
            this.chEticaret.CheckedChanged += new System.EventHandler(this.chkETicaretMi_CheckedChanged);
            this.cbKaynak.MouseLeave += new System.EventHandler(this.cbKaynak_MouseLeave);
        }

        partial void ETicaretSekmesiTemizle()
        {
            // With an e-commerce API code present, the e-commerce tab is cleared for each new
            // row: text boxes are emptied, combo boxes go to their first item, and pictures
            // are removed. This keeps the previous item's data from carrying over.
            if (E_TicaretServisleri.ApiCode != "")
            {
                // Unchecking raises CheckedChanged, but chkETicaretMi_CheckedChanged acts only
                // when the box is checked, so no login prompt appears here.
                chEticaret.Checked = false;
                // Only the direct children of tpETicaret are visited, so controls inside nested
                // containers keep their values.
                foreach (Control cnt in tpETicaret.Controls)
                {
                    if (cnt is TextBox)
                    {
                        cnt.Text = "";
                    }
                    else if (cnt is ComboBox)
                    {
                        // Setting SelectedIndex to 0 on an empty combo would throw
                        // ArgumentOutOfRangeException, so empty combos are skipped.
                        if (((ComboBox)cnt).Items.Count > 0)
                        {
                            ((ComboBox)cnt).SelectedIndex = 0;
                        }
                    }
                    else if (cnt is PictureBox)
                    {
                        ((PictureBox)cnt).Image = null;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing first keeps repeated calls, after each login and from MouseLeave, from adding
        /// duplicate items.
        /// </summary>
        private void ETicaretBilgiDoldur()
        {
            cbKaynak.Items.Clear();
            cbDurum.Items.Clear();
            // Each item's Kodu equals its index, so the index 0 chosen by ETicaretSekmesiTemizle
            // selects Değişmemiş (0).
            cbDurum.Items.Add(new SatisYapUrunEklefrm.ComboboxItem { Adi = "Değişmemiş", Kodu = 0 });
            cbDurum.Items.Add(new SatisYapUrunEklefrm.ComboboxItem { Adi = "Yeni", Kodu = 1 });
            cbDurum.Items.Add(new SatisYapUrunEklefrm.ComboboxItem { Adi = "Değişmiş", Kodu = 2 });
            cbDurum.Items.Add(new SatisYapUrunEklefrm.ComboboxItem { Adi = "Silinmiş", Kodu = 3 });
            cbDurum.Items.Add(new SatisYapUrunEklefrm.ComboboxItem { Adi = "Yeniden Eklenmiş", Kodu = 4 });
            cbDurum.DisplayMember = "adi";
            cbDurum.ValueMember = "kodu";

            E_TicaretClass.Sonuc sonuc = new E_TicaretClass.Sonuc();
            E_TicaretClass.Stores stores = new E_TicaretClass.Stores { ApiCode = E_TicaretServisleri.ApiCode };
            // When Result is false, cbKaynak stays empty, and cbKaynak_MouseLeave then tries the
            // load again the next time the pointer leaves it.
            sonuc = E_TicaretServisleri.GetStores(stores);
            if (sonuc.Result == true)
            {
                List<E_TicaretClass.Stores> tempStores = (List<E_TicaretClass.Stores>)sonuc.Response;
                for (int i = 0; i < tempStores.Count; i++)
                {
                    // Each store becomes one item: its integration name is shown, its integration
                    // id goes in Kodu, and its store id goes in Oran.
                    cbKaynak.Items.Add(new SatisYapUrunEklefrm.ComboboxItem { Adi = tempStores[i].IntegrationName, Kodu = tempStores[i].IntegrationId, Oran = tempStores[i].StoreId }); // Oran = store id
                }
                cbKaynak.DisplayMember = "Adi";
                // Because ValueMember is Oran, SelectedValue returns the store id, not the
                // integration id.
                cbKaynak.ValueMember = "Oran";
            }
        }
        private void chkETicaretMi_CheckedChanged(object sender, EventArgs e)
        {
            if (chEticaret.Checked)
            {
                // An empty ApiCode means there is no online-store session yet, so the login is
                // offered before the store data is loaded.
                if (E_TicaretServisleri.ApiCode == "")
                {
                    // If the user declines, the box stays checked but the store lists stay
                    // unfilled.
                    DialogResult dr = MessageBox.Show("Stok ekleyebilmeniz için giriş yapmalısınız. Giriş ekranı açılsın mı? ", "Giriş Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        ETicaret.ETicaretGirisifrm eGiris = new ETicaret.ETicaretGirisifrm();
                        eGiris.ShowDialog();
                        eGiris.Close();
                        // The store lists are filled after the login dialog closes.
                        ETicaretBilgiDoldur();
                    }
                }
            }

        }
        /// <summary>
        /// Works as a lazy loader: without a session it offers the login, and with a session it
        /// fills the lists only when they are still empty.
        /// </summary>
        private void cbKaynak_MouseLeave(object sender, EventArgs e)
        {
            if (E_TicaretServisleri.ApiCode == "")
            {
                DialogResult dr = MessageBox.Show("Giriş yapmadan durumlar listelenemez. Giriş ekranı açılsın mı? ", "Giriş Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    ETicaret.ETicaretGirisifrm eGiris = new ETicaret.ETicaretGirisifrm();
                    eGiris.ShowDialog();
                    eGiris.Close();
                    ETicaretBilgiDoldur();
                }
            }
            else if (cbKaynak.Items.Count == 0)
            {
                // Covers a session that exists while the list is empty, for example after an
                // earlier GetStores call failed.
                ETicaretBilgiDoldur();
            }
        }
    }
}
