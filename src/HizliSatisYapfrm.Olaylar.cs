/*
 * Event handlers for HizliSatisYapfrm tie together keyboard shortcuts, an on-screen keypad, the
 * item grid dgvSatisUrun, the quantity box txtMiktar and the payment boxes. A quantity change
 * comes from typing, the btnAzalt/btnArttir buttons or entering a grid row, and it always reaches
 * txtMiktar_TextChanged. That handler writes the value into a grid row with dgvBilgiGuncelle,
 * recomputes totals with txtBilgiGirisleri and change with txtVerilenPara_TextChanged, then pushes
 * everything to the HizliSatisYapIkinciEkran form through IkinciEkranDoldur. The shared field
 * seciliTextbox picks the box the keypad writes into, and rowIndex lets a row-enter event steer
 * that update to the entered row. Other handlers open a new sale page, guard closing while items
 * remain, and restrict several boxes to digits with at most one comma.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Data;
using Csharp_Elnovan_Muhasebe.Properties;
using Ionic.Zip;
using System.Drawing;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Each function key runs the same handler as its button through PerformClick, so key and
        /// button cannot drift apart. F6 only raises the temTeraziOkuma flag, F11 and F12 just move
        /// focus, and keys not listed fall to default and do nothing. Any exception thrown by the
        /// called handlers ends up in the message box below instead of leaving the key event.
        /// </summary>
        private void HizliSatisYapfrm_KeyDown(object sender, KeyEventArgs e)
        {
            
            try
            {

                switch (e.KeyCode)
                {
                    case Keys.F1:
                        btnCariSec.PerformClick();
                        break;
                    case Keys.F2:
                        btnStokBul.PerformClick();
                        break;
                    case Keys.F3:
                        btnUrunDuzenle.PerformClick();
                        break;
                    case Keys.F4:
                        btnNakitOdeme.PerformClick();

                        break;
                    case Keys.F5:
                        btnCokluOdeme.PerformClick();
                        break;

                    case Keys.F6:
                        temTeraziOkuma = true;


                        break;
                    case Keys.F7:
                        btnTaksitdeme.PerformClick();
                        break;
                    case Keys.F8:
                        btnYeniSayfa.PerformClick();
                        break;
                    case Keys.F9:
                        btnTekCekimOdeme.PerformClick();
                        break;
                    case Keys.F10:
                        btnVeresiyeAcikOdeme.PerformClick();
                        break;
                    case Keys.F11:
                        lblVerilenTutar.Focus();
                        break;
                    case Keys.F12:
                        txtBarkod.Focus();
                        break;
                    case Keys.Escape:
                        // SatisTemizle runs first so that IkinciEkranDoldur sends the emptied grid
                        // and totals rather than the old sale.
                        SatisTemizle();
                        IkinciEkranDoldur();
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Shared handler for the keypad buttons, where the button's Tag picks the action. "S"
        /// drops the last character of seciliTextbox (for example "125" becomes "12"). "E" acts as
        /// Return but only while the barcode box is the target, and "C" empties the target. Any
        /// other Tag text is appended. With seciliTextbox null, no text changes and only the focus
        /// reset at the end has effect.
        /// </summary>
        private  void btnSayiBasma_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Tag.Equals("S"))
            {
                if (seciliTextbox != null)
                {
                    if (seciliTextbox.Text.Length > 0)
                    {
                        seciliTextbox.Text = seciliTextbox.Text.Substring(0, seciliTextbox.Text.Length - 1);
                    }
                }
            }
            else if (b.Tag.Equals("E"))
            {
                if (seciliTextbox == txtBarkod)
                {
                    KeyEventArgs eer = new KeyEventArgs(Keys.Return);
                    // Calling txtBarkod_KeyDown directly with a Return key reuses the barcode
                    // entry logic without a real keystroke.
                    txtBarkod_KeyDown(sender, eer);
                }

            }
            else if (b.Tag.Equals("C"))
            {
                if (seciliTextbox != null)
                {
                    seciliTextbox.Text = string.Empty;
                }
            }
            else if(!b.Tag.Equals("S") && !b.Tag.Equals("E") && !b.Tag.Equals("C"))
            {
                if (seciliTextbox != null)
                {

                    seciliTextbox.Text += b.Tag.ToString();
                }
                
            }

            // Focus returns to the barcode box after every press, with the caret at the end of its
            // text. seciliTextbox is not reset here, so later keypad presses keep writing into the
            // box chosen before.
            this.ActiveControl = txtBarkod;

            txtBarkod.SelectionStart = txtBarkod.Text.Length;

        }


        private void txtBarkod_Click(object sender, EventArgs e)
        {
            seciliTextbox = txtBarkod;
        }

        /// <summary>
        /// Any change to the barcode text, including one typed or scanned, makes it the keypad
        /// target again.
        /// </summary>
        private void txtBarkod_TextChanged(object sender, EventArgs e)
        {
            seciliTextbox = txtBarkod;
        }

        private void txtYetkili_Click(object sender, EventArgs e)
        {
        }

        private void txtUnvan_Click(object sender, EventArgs e)
        {
            seciliTextbox = txtUnvan;
        }

        private void txtVerilenPara_Click(object sender, EventArgs e)
        {

            // Clicking the paid-amount box targets lblVerilenTutar, so keypad digits land in that
            // box.
            seciliTextbox = lblVerilenTutar;

        }

        private void tabHizli_DoubleClick(object sender, EventArgs e)
        {
            TabControl gelenTab = (TabControl)sender;
            HizliSatisTabIsimAyarfrm yeniAyarDuzenle = new HizliSatisTabIsimAyarfrm();


            // ShowDialog blocks this form until the tab settings dialog is closed.
            yeniAyarDuzenle.ShowDialog();
        }

        private void tabHizli_TabIndexChanged(object sender, EventArgs e)
        {
            TabPage selectTabPage = (TabPage)sender;

        }

        private void txtVerilenPara_Leave(object sender, EventArgs e)
        {

            if (string.IsNullOrWhiteSpace(lblVerilenTutar.Text))
            {
                float x = float.Parse("0");
            }
        }
        #region Urunlerrr

        private void tabHizli_SelectedIndexChanged(object sender, EventArgs e)
        {

        }




        private void dgvSatisUrun_DoubleClick_1(object sender, EventArgs e)
        {
            // The null check stops a double click on empty grid space from opening the edit dialog
            // with no row.
            if (dgvSatisUrun.CurrentRow != null)
            {
                btnUrunDuzenle.PerformClick();
            }

        }







        /// <summary>
        /// Accepts digits, backspace (char 8) and one comma. Once the text holds a comma, further
        /// commas are rejected, so after "2," a "5" is accepted but another "," is not. Every other
        /// key is dropped by setting Handled.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtMiktar.Text.Contains(","))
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
        /// Lowers the quantity by one with a floor of zero. For example "3" becomes "2", and under
        /// a comma-decimal culture "0,5" becomes "0" rather than "-0,5".
        /// </summary>
        private void btnAzalt_Click(object sender, EventArgs e)
        {
            try
            {

                // Writing txtMiktar.Text raises txtMiktar_TextChanged at once. For zero that
                // handler calls btnUrunSil_Click, so the empty zero branch below leaves the
                // removal to it.
                if (Convert.ToDecimal(txtMiktar.Text) - 1 < 0) txtMiktar.Text = "0"; else txtMiktar.Text = (Convert.ToDecimal(txtMiktar.Text) - 1).ToString();




                if (Convert.ToDecimal(txtMiktar.Text) == 0)
                {

                }
                else
                {
                    // For a non-zero result, the current row is updated here directly, followed by
                    // totals, change, the second screen and focus back to the barcode box. If no
                    // row is current, CurrentRow.Index throws and the catch shows the message.
                    dgvBilgiGuncelle(dgvSatisUrun.CurrentRow.Index, Convert.ToDouble(txtMiktar.Text), false);
                    txtBilgiGirisleri();
                    txtVerilenPara_TextChanged(sender, e);
                    IkinciEkranDoldur();
                    txtBarkod.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnArttir_Click(object sender, EventArgs e)
        {
            try
            {

                // Adds one, so "2" becomes "3". Text that does not convert to decimal throws and
                // is reported by the catch block, leaving the grid untouched.
                txtMiktar.Text = (Convert.ToDecimal(txtMiktar.Text) + 1).ToString();

                dgvBilgiGuncelle(dgvSatisUrun.CurrentRow.Index, Convert.ToDouble(txtMiktar.Text), false);
                txtBilgiGirisleri();
                txtVerilenPara_TextChanged(sender, e);
                IkinciEkranDoldur();
                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Loads the entered row's MIKTAR cell into txtMiktar, but only when the grid has rows and
        /// that cell holds a value.
        /// </summary>
        private void dgvSatisUrun_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (dgvSatisUrun.Rows.Count > 0)
                {
                    if (dgvSatisUrun.Rows[e.RowIndex].Cells["MIKTAR"].Value != null)
                    {


                        // rowIndex holds the row the user entered while txtMiktar changes and
                        // raises its own update.
                        rowIndex = e.RowIndex;

                        txtMiktar.Text = dgvSatisUrun.Rows[e.RowIndex].Cells["MIKTAR"].Value.ToString();
                        // Resetting to -1 right after the assignment means only the update raised
                        // by that assignment uses the entered row; later edits go back to
                        // CurrentRow in txtMiktar_TextChanged.
                        rowIndex = -1;
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The quantity controls are enabled only while the grid has at least one row, so the
        /// plus/minus buttons and typing cannot act on an empty grid. RowsRemoved below applies the
        /// same rule after deletions.
        /// </summary>
        private void dgvSatisUrun_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                if (dgvSatisUrun.Rows.Count == 0)
                {

                    btnAzalt.Enabled = false;
                    btnArttir.Enabled = false;
                    txtMiktar.Enabled = false;

                }
                else
                {

                    btnAzalt.Enabled = true;
                    txtMiktar.Enabled = true;
                    btnArttir.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvSatisUrun_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                if (dgvSatisUrun.Rows.Count == 0)
                {

                    btnAzalt.Enabled = false;

                    txtMiktar.Enabled = false;

                    btnArttir.Enabled = false;
                }
                else
                {
                    btnAzalt.Enabled = true;
                    txtMiktar.Enabled = true;
                    btnArttir.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        #region Yeni Sayfa İşlemleri
        /// <summary>
        /// Central quantity handler. Empty text returns at once, so clearing the box while typing
        /// leaves the row alone, and zero removes the item through btnUrunSil_Click. Otherwise the
        /// quantity goes into the row chosen below, then totals, change and the second screen are
        /// recomputed in that order, because each step reads the result of the one before.
        /// </summary>
        private void txtMiktar_TextChanged(object sender, EventArgs e)
        {

            try
            {
                if (string.IsNullOrEmpty(txtMiktar.Text)) return;




                if (dgvSatisUrun.Rows.Count > 0)
                {
                    // Convert.ToDecimal parses with the current culture, so "1,5" means one and a
                    // half only under a comma-decimal culture. Text such as a lone "," fails to
                    // parse and lands in the catch.
                    if (Convert.ToDecimal(txtMiktar.Text) == 0)
                    {
                        btnUrunSil_Click(sender, e);
                    }
                    else
                    {
                        int cr;
                        // With no current row the method stops here, even when rowIndex was set by
                        // RowEnter.
                        if (dgvSatisUrun.CurrentRow == null) return;
                        // With several rows, a rowIndex set by dgvSatisUrun_RowEnter wins over
                        // CurrentRow. For example, with three rows, rowIndex 2 and current row 0,
                        // row 2 is updated; with rowIndex -1, row 0 is updated. With a single row
                        // the index is always 0.
                        if (dgvSatisUrun.Rows.Count > 1)
                        {
                            cr = rowIndex >= 0 ? rowIndex : dgvSatisUrun.CurrentRow.Index;
                        }
                        else
                        {
                            cr = dgvSatisUrun.Rows.Count - 1;
                        }
                        dgvBilgiGuncelle(cr, Convert.ToDouble(txtMiktar.Text), false);
                        txtBilgiGirisleri();
                        txtVerilenPara_TextChanged(sender, e);
                        IkinciEkranDoldur();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a new HizliSatisYapfrm sale page. If VeriServisleri.drPublicHizliAyar is null, it
        /// shows a warning and brings up HizliSatisAyarfrm instead. When VrfnYazarKasaAktif is set
        /// and satisYapabilirMi is false, a connection dialog is shown modally first, and the page
        /// opens only if that dialog closes with Cancel and its tumIslemlerBasarili flag is true.
        /// Every path that opens a page runs the same steps: set the flags, show the page,
        /// optionally place the second screen, bring the page to the front.
        /// </summary>
        private void btnYeniSayfa_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.drPublicHizliAyar != null)
            {
                if (Settings.Default.VrfnYazarKasaAktif)
                {

                    if (!satisYapabilirMi)
                    {



                        // The OpenForms lookup avoids creating a second dialog; an instance that
                        // is already open is reused in the else branch below.
                        if (Application.OpenForms["VerifoneOtomatikBaglanti"] == null)
                        {
                            VerifoneOtomatikBaglanti ekran = new VerifoneOtomatikBaglanti();
                            if (ekran.ShowDialog() == DialogResult.Cancel)
                            {
                                // Only a Cancel result together with tumIslemlerBasarili opens a
                                // new page; any other outcome leaves the current page as it is.
                                if (ekran.tumIslemlerBasarili)
                                {
                                    HizliSatisYapfrm ekran2 = new HizliSatisYapfrm();
                                    // These static VeriServisleri values are set before
                                    // ekran2.Show(), so they already hold "hayır" and an empty
                                    // string when the new page is shown.
                                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                                    VeriServisleri.FaturaDuzeltMi = "";
                                    ekran2.Show();
                                    // The second screen is created only when it is enabled, not
                                    // already open and more than one monitor exists. It fills the
                                    // secondary screen's working area and, through Show(this), is
                                    // owned by this form rather than by ekran2.
                                    if (Settings.Default.IkinciEkranAktifMi)
                                    {
                                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                        {
                                            HizliSatisYapIkinciEkran s = new HizliSatisYapIkinciEkran();
                                            Screen[] sc;

                                            sc = Screen.AllScreens;
                                            if (Screen.AllScreens.Length > 1)
                                            {
                                                s.StartPosition = FormStartPosition.Manual;
                                                Screen secondaryScreen = VeriServisleri.GetSecondaryScreen();
                                                s.Location = secondaryScreen.WorkingArea.Location;
                                                s.Size = new System.Drawing.Size(secondaryScreen.WorkingArea.Width, secondaryScreen.WorkingArea.Height);
                                                s.Show(this);
                                            }
                                        }
                                    }
                                    // BringToFront puts the new sale page above the other open
                                    // forms once any second screen has been set up.
                                    ekran2.BringToFront();
                                }

                            }
                        }
                        else
                        {
                            VerifoneOtomatikBaglanti openedForm = (VerifoneOtomatikBaglanti)Application.OpenForms["VerifoneOtomatikBaglanti"];
                            if (openedForm.ShowDialog() == DialogResult.Cancel)
                            {
                                if (openedForm.tumIslemlerBasarili)
                                {
                                    HizliSatisYapfrm ekran2 = new HizliSatisYapfrm();
                                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                                    VeriServisleri.FaturaDuzeltMi = "";
                                    ekran2.Show();
                                    if (Settings.Default.IkinciEkranAktifMi)
                                    {
                                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                        {
                                            HizliSatisYapIkinciEkran s = new HizliSatisYapIkinciEkran();
                                            Screen[] sc;

                                            sc = Screen.AllScreens;
                                            if (Screen.AllScreens.Length > 1)
                                            {
                                                s.StartPosition = FormStartPosition.Manual;
                                                Screen secondaryScreen = VeriServisleri.GetSecondaryScreen();
                                                s.Location = secondaryScreen.WorkingArea.Location;
                                                s.Size = new System.Drawing.Size(secondaryScreen.WorkingArea.Width, secondaryScreen.WorkingArea.Height);
                                                s.Show(this);
                                            }
                                        }
                                    }
                                    ekran2.BringToFront();
                                }
                            }
                        }




                    }
                    else
                    {
                        // When satisYapabilirMi is already true, no connection dialog is needed
                        // and the page opens directly with the same steps.
                        HizliSatisYapfrm ekran2 = new HizliSatisYapfrm();
                        VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                        VeriServisleri.FaturaDuzeltMi = "";
                        ekran2.Show();
                        if (Settings.Default.IkinciEkranAktifMi)
                        {
                            if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                            {
                                HizliSatisYapIkinciEkran s = new HizliSatisYapIkinciEkran();
                                Screen[] sc;

                                sc = Screen.AllScreens;
                                if (Screen.AllScreens.Length > 1)
                                {
                                    s.StartPosition = FormStartPosition.Manual;
                                    Screen secondaryScreen = VeriServisleri.GetSecondaryScreen();
                                    s.Location = secondaryScreen.WorkingArea.Location;
                                    s.Size = new System.Drawing.Size(secondaryScreen.WorkingArea.Width, secondaryScreen.WorkingArea.Height);
                                    s.Show(this);
                                }
                            }
                        }
                        ekran2.BringToFront();
                    }

                }
                else
                {
                    // With VrfnYazarKasaAktif off, the page opens directly in the same way.
                    HizliSatisYapfrm ekran2 = new HizliSatisYapfrm();
                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                    VeriServisleri.FaturaDuzeltMi = "";
                    ekran2.Show();
                    if (Settings.Default.IkinciEkranAktifMi)
                    {
                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                        {
                            HizliSatisYapIkinciEkran s = new HizliSatisYapIkinciEkran();
                            Screen[] sc;

                            sc = Screen.AllScreens;
                            if (Screen.AllScreens.Length > 1)
                            {
                                s.StartPosition = FormStartPosition.Manual;
                                Screen secondaryScreen = VeriServisleri.GetSecondaryScreen();
                                s.Location = secondaryScreen.WorkingArea.Location;
                                s.Size = new System.Drawing.Size(secondaryScreen.WorkingArea.Width, secondaryScreen.WorkingArea.Height);
                                s.Show(this);
                            }
                        }
                    }
                    ekran2.BringToFront();
                }
            }
            else
            {

                MessageBox.Show("Hızlı Satış için gerekli ayarları yapmanız gerekmektedir. Ayarları yaptıktan sonra tekrar Hızlı Satış modülünü açınız. Ayar sayfasına yönlendiriliyorsunuz.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // HizliSatisAyarfrm is looked up in OpenForms, so an already open instance is
                // shown and raised instead of a second one being created.
                if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                {
                    HizliSatisAyarfrm actıPleaseee = new HizliSatisAyarfrm();
                    actıPleaseee.Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();

                }
                else
                {
                    Application.OpenForms["HizliSatisAyarfrm"].Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
            }

        }




        /// <summary>
        /// Builds one string from seven SatisBilgiler values, each wrapped in '#' and separated by
        /// commas, in the fixed order SatisMod, TaksitSayisi, DokumanTip, KasiyerMod, IrsaliyeTip,
        /// KurIndex, IslemTip. For example, values 1, 3, 2, 0, 1, 0, 5 give
        /// "#1#,#3#,#2#,#0#,#1#,#0#,#5#". A null value concatenates as empty and leaves "##" in its
        /// slot. On an exception the message is shown and the empty starting string is returned.
        /// </summary>
        public static string Kodla()
        {
            string GelenCokluOdeme = string.Empty;

            try
            {
                GelenCokluOdeme = "#" + SatisBilgiler.SatisMod + "#" + ",#" + SatisBilgiler.TaksitSayisi + "#" + ",#" + SatisBilgiler.DokumanTip + "#" + ",#" + SatisBilgiler.KasiyerMod + "#" + ",#" + SatisBilgiler.IrsaliyeTip + "#" + ",#" + SatisBilgiler.KurIndex + "#" + ",#" + SatisBilgiler.IslemTip + "#";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return GelenCokluOdeme;
        }

        #endregion
        #region Eski Sayfa İşlemleri

        /// <summary>
        /// Copies grid columns 0, 1, 2, 3 and 8 into a new DataTable with the same column names.
        /// Columns added by name alone are string columns, so every value is stored as text.
        /// Columns are added and cells visited in index order, so the counter sayi puts the k-th
        /// kept cell of a row into table column k.
        /// </summary>
        public System.Data.DataTable listem(DataGridView dgv)
        {
            DataTable dt2 = new DataTable();

            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Index == 0 || col.Index == 1 || col.Index == 2 || col.Index == 3 || col.Index == 8)
                {
                    dt2.Columns.Add(col.Name);
                }
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                int sayi = 0;
                System.Data.DataRow drow = dt2.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex == 0 || cell.ColumnIndex == 1 || cell.ColumnIndex == 2 || cell.ColumnIndex == 3 || cell.ColumnIndex == 8)
                    {

                        // Columns 3 and 8 become money text. A value with no comma, or one that
                        // starts with a comma, gets ",00" appended, so "12" becomes "12,00". Any
                        // other value is parsed and formatted with "N" in the current culture, so
                        // "1234,5" becomes "1.234,50" under the tr-TR culture.
                        if (cell.ColumnIndex == 8 || cell.ColumnIndex == 3)
                        {
                            // An empty money cell takes the first branch and shows ",00".
                            if (cell.Value == null || cell.Value.ToString().IndexOf(',') == 0 || cell.Value.ToString().IndexOf(',') == -1)
                            {

                                drow[sayi] = cell.Value?.ToString() + ",00";
                                sayi = sayi + 1;

                            }
                            else
                            {
                                string row2 = cell.Value.ToString();
                                double dblVersion = Convert.ToDouble(row2);
                                drow[sayi] = dblVersion.ToString("N");
                                sayi = sayi + 1;
                            }

                        }
                        else
                        {
                            drow[sayi] = cell.Value;
                            sayi = sayi + 1;
                        }

                    }
                }
                // Each grid row adds one table row. The table is built fresh on every call, so
                // nothing carries over from an earlier sale.
                dt2.Rows.Add(drow);
            }
            return dt2;
        }

        #endregion
        #region İkinciEkranNesne

        /// <summary>
        /// Sends the grid and totals to HizliSatisYapIkinciEkran only when IkinciEkranAktifMi is on
        /// and more than one monitor is attached; otherwise it does nothing. If that form is not
        /// open, it is created, filled, placed on the secondary screen's working area and owned by
        /// this form. If it is already open, it is refilled in place.
        /// </summary>
        public void IkinciEkranDoldur()
        {

            if (Settings.Default.IkinciEkranAktifMi)
            {
                Screen[] sc;

                sc = Screen.AllScreens;
                if (Screen.AllScreens.Length > 1)
                {

                    if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                    {
                        HizliSatisYapIkinciEkran ikinciEkran = new HizliSatisYapIkinciEkran();
                        if (dgvSatisUrun.RowCount > 0)
                        {
                            ikinciEkran.gelenVeri = null;
                            ikinciEkran.gelenVeri = listem(dgvSatisUrun);
                        }
                        ikinciEkran.GenelToplamDolar = txtGenelToplamDolar.Text;
                        ikinciEkran.GenelToplamEuro = txtGenelToplamEuro.Text;
                        ikinciEkran.GenelToplamTL = txtGenelToplamTL.Text;
                        ikinciEkran.ParaUstu = lblPUstu.Text;
                        ikinciEkran.VerilenTutar = lblVerilenTutar.Text;
                        ikinciEkran.StartPosition = FormStartPosition.Manual;
                        Screen secondaryScreen = VeriServisleri.GetSecondaryScreen();
                        ikinciEkran.Location = secondaryScreen.WorkingArea.Location;
                        ikinciEkran.Size = new System.Drawing.Size((secondaryScreen.WorkingArea.Width), secondaryScreen.WorkingArea.Height);
                        ikinciEkran.Show(this);

                        // Doldur runs after every property is assigned, in both branches, so it
                        // sees the complete state.
                        ikinciEkran.Doldur();
                    }


                    else
                    {

                        HizliSatisYapIkinciEkran openedForm = (HizliSatisYapIkinciEkran)Application.OpenForms["HizliSatisYapIkinciEkran"];
                        if (dgvSatisUrun.RowCount > 0)
                        {
                            openedForm.gelenVeri = null;
                            openedForm.gelenVeri = listem(dgvSatisUrun);
                        }
                        else
                        {
                            openedForm.gelenVeri = null;
                        }

                        openedForm.GenelToplamDolar = txtGenelToplamDolar.Text;
                        openedForm.GenelToplamEuro = txtGenelToplamEuro.Text;
                        openedForm.GenelToplamTL = txtGenelToplamTL.Text;
                        openedForm.ParaUstu = lblPUstu.Text;
                        openedForm.VerilenTutar = lblVerilenTutar.Text;
                        openedForm.Doldur();

                    }


                }

            }
        }



        #endregion

        /// <summary>
        /// A click on the grid refreshes the second screen, then copies the current row's MIKTAR
        /// into txtMiktar. That raises txtMiktar_TextChanged, which writes the same quantity back
        /// to the current row and recomputes the totals.
        /// </summary>
        private void dgvSatisUrun_Click(object sender, EventArgs e)
        {
            if (dgvSatisUrun.RowCount > 0)
            {
                IkinciEkranDoldur();
                txtMiktar.Text = dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString();
            }
        }




        private void btnSatisTemizle_Click(object sender, EventArgs e)
        {

            SatisTemizle();

        }

        #region (BİZİM MODÜLÜMÜZ AŞAĞIDAKİ ALANDA ÇALIŞMAKTADIR)

        private void HizliSatisYapfrm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Applies the same digit, backspace and single-comma rule as txtMiktar_KeyPress, checked
        /// against lblVerilenTutar's text.
        /// </summary>
        private void txtVerilenPara_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (lblVerilenTutar.Text.Contains(","))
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
        #endregion

        /// <summary>
        /// Closing with items in the grid asks for confirmation, and Cancel sets e.Cancel so the
        /// form and its sale stay open. On OK, or when the grid is empty, icozumle is disposed and
        /// set to null so later null checks skip it.
        /// </summary>
        private void HizliSatisYapfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgvSatisUrun.RowCount > 0)
            {
                DialogResult dr = MessageBox.Show("Hızlı Satıştan çıkmak istediğinizden emin misiniz ?", "Hızlı Satışı Kapat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    if (icozumle != null)
                    {
                        icozumle.Dispose();
                        icozumle = null;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (icozumle != null)
                {
                    icozumle.Dispose();
                    icozumle = null;
                }
            }



        }

        #region (Ödeme Başlangıç) Kalculator

        private void chkBilgiFisiYazdir_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the BilgiFisiCiktiAl field in step with the check box on every toggle.
            BilgiFisiCiktiAl = chkBilgiFisiYazdir.Checked;
        }

        #endregion

        /// <summary>
        /// Only digits and backspace are accepted, so no comma can be typed into txtTaksitTutar.
        /// </summary>
        private void txtTaksitTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void btnTaksitliCekimOdeme_Click(object sender, EventArgs e)
        {
            // Forwards to btnTekCekimOdeme, so this button, that button and F9 all run one
            // handler.
            btnTekCekimOdeme.PerformClick();
        }

        /// <summary>
        /// Opens TaksitTakipHizliTaksitlendirmefrm modally only when lisansli is true, the grid has
        /// rows and cariId is non-zero. With no rows or a zero cariId, nothing happens and no
        /// message is shown.
        /// </summary>
        private void btnTaksitdeme_Click(object sender, EventArgs e)
        {
            if (!lisansli)
            {
                MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (dgvSatisUrun.Rows.Count > 0)
                {
                    if (cariId != 0)
                    {
                        // OdemeSekli is set before the dialog opens, so it already holds "Açık
                        // Hesap" while the dialog runs.
                        OdemeSekli = "Açık Hesap";

                        // Passes this form and the string "HizliSatisYapfrm" as the caller,
                        // together with cariId, txtUnvan.Text and the TL total parsed with the
                        // current culture.
                        TaksitTakipHizliTaksitlendirmefrm veresiye = new TaksitTakipHizliTaksitlendirmefrm(this, null, "HizliSatisYapfrm", cariId, txtUnvan.Text, Convert.ToDouble(txtGenelToplamTL.Text));
                        veresiye.ShowDialog();
                    }

                }
            }
        }
        #region Usefull Method

        private void btnHızlıSatisdgvSatisUrun_Click(object sender, EventArgs e)
        {
            // Opens FormDizaynIslemFrm without blocking, with its objeler list holding only
            // dgvSatisUrun.
            FormDizaynIslemFrm Sec = new FormDizaynIslemFrm();
            Sec.objeler = new List<Control>() { dgvSatisUrun };
            Sec.Show();
        }
        #endregion

        /// <summary>
        /// Applies the same single-comma rule as txtMiktar_KeyPress, here to txtIskontoOran.
        /// </summary>
        private void txtIskontoOran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtIskontoOran.Text.Contains(","))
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

        private void txtIskontoOran_Leave(object sender, EventArgs e)
        {
            // An empty txtIskontoOran is set to "0" on leave, so the box never stays blank once
            // focus moves on.
            if (txtIskontoOran.Text == string.Empty)
            {
                txtIskontoOran.Text = "0";
            }
        }
    }
}
