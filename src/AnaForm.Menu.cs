/*
 * Menu click handlers for the main form. Each one opens a child form, or brings back the copy
 * already open, by looking it up by name in Application.OpenForms, so at most one copy of each
 * form stays open. The handlers that call VeriServisleri.yetkiKontrol stop early when it returns
 * false. Several then enable or disable buttons on the form from the first row of the first table
 * in VeriServisleri.kullaniciIzni, and some set static VeriServisleri fields first. Errors in the
 * try blocks go through VeriServisleri.trTR and HataCek with logNesnesi, and the resulting message
 * is shown in a MessageBox.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens CariHesaplarfrm and then sets the Enabled state of its buttons one at a time from
        /// the cari_* columns of the permission row. The button state is set again on every click,
        /// so a form that is already open also gets the current permission values.
        /// </summary>
        private void cariHesaplarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // yetkiKontrol is called with "cari_kart". A false result ends the handler, so the
                // form is neither opened nor changed.
                if (VeriServisleri.yetkiKontrol("cari_kart") == false)
                    return;

                // Application.OpenForms looks a form up by its Name property, so this string must
                // match the Name the form gets when it is created. If it does not match, null is
                // returned each time and every click creates another copy.
                if (Application.OpenForms["CariHesaplarfrm"] == null)
                {
                    CariHesaplarfrm fr = new CariHesaplarfrm();
                    fr.Show();
                    // After Show() the new form is in OpenForms, so the lookup by name finds it.
                    // If the name does not match, it returns null, and the NullReferenceException
                    // goes to the catch below.
                    Application.OpenForms["CariHesaplarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["CariHesaplarfrm"].Show();
                    Application.OpenForms["CariHesaplarfrm"].BringToFront();
                }

                // This guards every Controls lookup below against a missing form. If a form could
                // not be found by name, all the button settings are skipped rather than throwing.
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    // The column value is compared as text with "True", which is how a boolean
                    // field prints. Any other value, such as "False", an empty DBNull or different
                    // casing, falls through to the else branch and disables the button.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = false;

                    // The permission column is cari_btnCariDuzenle, while the control key is
                    // btnCariDüzenle with a ü. Both strings must match exactly, because an unknown
                    // column throws and an unknown control key gives null.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariDuzenle"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCarisil"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStoksuzSatis"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStoksuzSatis"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStoksuzSatis"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStokluSatis"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStokluSatis"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStokluSatis"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatYap"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatYap"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatYap"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeYap"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeYap"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeYap"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnAlacaklandir"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnAlacaklandir"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnAlacaklandir"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnBorclandir"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnBorclandir"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnBorclandir"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTaksitliSatis"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTaksitliSatis"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTaksitliSatis"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatMakbuzuKes"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatMakbuzuKes"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatMakbuzuKes"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeMakbuzuKes"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeMakbuzuKes"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeMakbuzuKes"].Enabled = false;

                    // The settings run in order inside one try block. If a column or control is
                    // missing, the exception stops the remaining lines, so the buttons set earlier
                    // keep their new state and the later ones keep whatever they had before.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnDuzelt"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnDuzelt"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnDuzelt"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnSil"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnSil"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnSil"].Enabled = false;

                    // Controls[name] only searches direct children, and these three report buttons
                    // sit inside the gbGenelRaporlar group box. So the lookup has to go through
                    // the group box's own Controls collection first.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariIslRapor"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariIslRapor"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariIslRapor"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariHesapEksRapor"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariHesapEksRapor"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariHesapEksRapor"].Enabled = false;

                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariRapor"].ToString() == "True")
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariRapor"].Enabled = true;
                    else
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariRapor"].Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // In every catch block trTR is called before the message box is shown. The message
                // shown is from the exception that HataCek returns, which it is given together
                // with logNesnesi.
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same open-or-reactivate pattern for StokKartlarifrm, gated by "stok". Here the form is
        /// cast to its concrete type so the named button fields can be set directly instead of
        /// through Controls lookups.
        /// </summary>
        private void stokKartlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.yetkiKontrol("stok") == false)
                    return;

                if (Application.OpenForms["StokKartlarifrm"] == null)
                {
                    StokKartlarifrm fr = new StokKartlarifrm();
                    fr.Show();
                    Application.OpenForms["StokKartlarifrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["StokKartlarifrm"].Show();
                    Application.OpenForms["StokKartlarifrm"].BringToFront();
                }

                // The cast needs the form found under "StokKartlarifrm" to really be a
                // StokKartlarifrm; a null result passes the cast and fails on the next line.
                // Accessing the fields directly, unlike Controls[name], also reaches controls
                // nested inside containers.
                StokKartlarifrm stokForm = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
                // For the first four fields the Enabled set is the one on their btn member, not on
                // the field itself. Each value comes from the ToBoolean extension applied to the
                // raw column value.
                stokForm.btnYeniStok.btn.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"].ToBoolean();
                stokForm.btnStokKaydet.btn.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokKaydet"].ToBoolean();
                stokForm.btnStokDüzenle.btn.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"].ToBoolean();
                stokForm.btnStoksil.btn.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStoksil"].ToBoolean();
                stokForm.btnStokGirisi.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokGirisi"].ToBoolean();
                stokForm.btnStokCikisi.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokCikisi"].ToBoolean();
                // Two of these targets are menu items rather than buttons, so the stok_btnDuzelt
                // and stok_btnSil columns control the edit and delete entries of the form's menu.
                stokForm.düzeltF3ToolStripMenuItem.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnDuzelt"].ToBoolean();
                stokForm.silToolStripMenuItem.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnSil"].ToBoolean();
                stokForm.btnEtiketBas.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnEtiketBas"].ToBoolean();
                stokForm.btnStokHareket.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokHareket"].ToBoolean();
                stokForm.btnTopluStokRapor.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnTopluStokRapor"].ToBoolean();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same pattern for TaksitTakipfrm, gated by "taksit". Five buttons are set from the
        /// taksit_* columns.
        /// </summary>
        private void taksitTakibiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.yetkiKontrol("taksit") == false)
                    return;

                if (Application.OpenForms["TaksitTakipfrm"] == null)
                {
                    TaksitTakipfrm fr = new TaksitTakipfrm();
                    fr.Show();
                    Application.OpenForms["TaksitTakipfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["TaksitTakipfrm"].Show();
                    Application.OpenForms["TaksitTakipfrm"].BringToFront();
                }
                // The cast to TaksitTakipfrm exposes the button fields. The column names match the
                // field names after the taksit_ prefix, so adding a button here needs a matching
                // column in the permission row.
                TaksitTakipfrm taksitForm = (TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"];
                taksitForm.btnHizliTaksitlendir.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnHizliTaksitlendir"].ToBoolean();
                taksitForm.btnTaksitDuzenle.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitDuzenle"].ToBoolean();
                taksitForm.btnTaksitSil.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitSil"].ToBoolean();
                taksitForm.btnTaksitIslTahsilEt.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslTahsilEt"].ToBoolean();
                taksitForm.btnTaksitIslIadeEt.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslIadeEt"].ToBoolean();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same pattern for Kasalarfrm, gated by "kasa". Five buttons are set from the kasa_*
        /// columns after the form is found again by name.
        /// </summary>
        private void kasaHaraketleriToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.yetkiKontrol("kasa") == false)
                    return;

                if (Application.OpenForms["Kasalarfrm"] == null)
                {
                    Kasalarfrm fr = new Kasalarfrm();
                    fr.Show();
                    Application.OpenForms["Kasalarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["Kasalarfrm"].Show();
                    Application.OpenForms["Kasalarfrm"].BringToFront();
                }
                Kasalarfrm kasaForm = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
                kasaForm.btnGirisYap.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnGirisYap"].ToBoolean();
                kasaForm.btnCikisYap.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnCikisYap"].ToBoolean();
                kasaForm.btnDuzelt.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnDuzelt"].ToBoolean();
                kasaForm.btnSil.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnSil"].ToBoolean();
                kasaForm.btnYazdir.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnYazdir"].ToBoolean();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same pattern for Bankafrm, gated by "banka". Here a group box is enabled as a whole
        /// along with the single buttons.
        /// </summary>
        private void bankaİşlemleriToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.yetkiKontrol("banka") == false)
                    return;

                if (Application.OpenForms["Bankafrm"] == null)
                {
                    Bankafrm fr = new Bankafrm();
                    fr.Show();
                    // Unlike the other handlers, the new form is brought to front through the
                    // local reference, so this step does not depend on the name lookup. The cast
                    // below still does.
                    fr.BringToFront();
                }
                else
                {
                    Application.OpenForms["Bankafrm"].Show();
                    Application.OpenForms["Bankafrm"].BringToFront();
                }

                // After the cast, the grbBanka container is cast to Control and enabled as a whole
                // from banka_btnRaporla. Disabling a container also disables every control inside
                // it.
                Bankafrm bankaForm = (Bankafrm)Application.OpenForms["Bankafrm"];
                ((Control)bankaForm.grbBanka).Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnRaporla"].ToBoolean();
                bankaForm.btnBankaSil.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnBankaSil"].ToBoolean();
                bankaForm.btnEkle.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnEkle"].ToBoolean();
                bankaForm.btnParaYatir.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnParaYatir"].ToBoolean();
                bankaForm.btnParaCekmeOdeme.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnParaCekmeOdeme"].ToBoolean();
                // The field btnDuzenle is driven by the column banka_btnDuzelt. Here the column
                // and field names do not follow the same pattern.
                bankaForm.btnDuzenle.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnDuzelt"].ToBoolean();
                bankaForm.btnSil.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnSil"].ToBoolean();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same pattern for Cekfrm, gated by "cek". The search group is switched on or off together
        /// with six buttons.
        /// </summary>
        private void çekTakipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.yetkiKontrol("cek") == false)
                    return;

                if (Application.OpenForms["Cekfrm"] == null)
                {
                    Cekfrm fr = new Cekfrm();
                    fr.Show();
                    Application.OpenForms["Cekfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["Cekfrm"].Show();
                    Application.OpenForms["Cekfrm"].BringToFront();
                }
                // The next line, through a Control cast, enables or disables the whole grbArama
                // group from cek_btnAra. That turns every search control inside it on or off at
                // once.
                Cekfrm cekForm = (Cekfrm)Application.OpenForms["Cekfrm"];
                ((Control)cekForm.grbArama).Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnAra"].ToBoolean();
                cekForm.btnYeniVerilenCek.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnYeniVerilenCek"].ToBoolean();
                cekForm.btnYeniAlinanCek.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnYeniAlinanCek"].ToBoolean();
                cekForm.btnDüzelt.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnDuzelt"].ToBoolean();
                cekForm.btnTahsilEt.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnTahsilEt"].ToBoolean();
                cekForm.btnOdemeYap.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnOdemeYap"].ToBoolean();
                cekForm.btnSil.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnSil"].ToBoolean();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// This handler calls no yetkiKontrol, so KullaniciAyarlarifrm opens for any user. It also
        /// sets no permission-based button state.
        /// </summary>
        private void kullanıcıAyarlarıToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["KullaniciAyarlarifrm"] == null)
                {
                    KullaniciAyarlarifrm fr = new KullaniciAyarlarifrm();
                    fr.Show();
                    Application.OpenForms["KullaniciAyarlarifrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["KullaniciAyarlarifrm"].Show();
                    Application.OpenForms["KullaniciAyarlarifrm"].BringToFront();
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// This handler has no try/catch and no permission check. An exception from creating or
        /// finding FirmaBilgileri is not handled here.
        /// </summary>
        private void şirketBilgilerimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FirmaBilgileri"] == null)
            {
                FirmaBilgileri fr = new FirmaBilgileri();
                fr.Show();
                Application.OpenForms["FirmaBilgileri"].BringToFront();
            }
            else
            {
                Application.OpenForms["FirmaBilgileri"].Show();
                Application.OpenForms["FirmaBilgileri"].BringToFront();
            }
        }

        private void AnaForm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same pattern for Faturafrm, gated by "fatura". Nine controls are set from the fatura_*
        /// columns.
        /// </summary>
        private void faturaKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.yetkiKontrol("fatura") == false)
                    return;

                if (Application.OpenForms["Faturafrm"] == null)
                {
                    Faturafrm fr = new Faturafrm();
                    fr.Show();
                    Application.OpenForms["Faturafrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["Faturafrm"].Show();
                    Application.OpenForms["Faturafrm"].BringToFront();
                }

                // The cast exposes the form's fields. Two of them, btnFaturaSil and btnRaporAl,
                // are set through a Control cast, and the rest through their own Enabled property.
                Faturafrm faturaForm = (Faturafrm)Application.OpenForms["Faturafrm"];
                faturaForm.btnYeniSatisFaturasi.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"].ToBoolean();
                faturaForm.btnYeniAlisFaturasi.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"].ToBoolean();
                ((Control)faturaForm.btnFaturaSil).Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"].ToBoolean();
                faturaForm.btnFaturaBas.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaBas"].ToBoolean();
                faturaForm.btnMakbuzBas.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnMakbuzBas"].ToBoolean();
                ((Control)faturaForm.btnRaporAl).Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnRaporAl"].ToBoolean();
                faturaForm.btnYeniIrsaliye.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniIrsaliye"].ToBoolean();
                faturaForm.btnIrsaliyeFaturalandir.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeFaturalandir"].ToBoolean();
                faturaForm.btnIrsaliyeYazdir.Enabled = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeYazdir"].ToBoolean();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Sets three static VeriServisleri fields before SatisYapfrm is created or shown again.
        /// faturaTuru becomes "SATIŞ FATURASI", IrsaliyeFaturalandırMi becomes "hayır", and
        /// FaturaDuzeltMi becomes empty. This runs with no permission check and no try/catch.
        /// </summary>
        private void yeniSatışFaturasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                SatisYapfrm fr = new SatisYapfrm();
                fr.Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                // The same three values are also written when the form is already open, so any
                // values left by an earlier use are overwritten before it is reactivated.
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Plain open-or-reactivate for Hakkindafrm, with no permission check and no button
        /// settings.
        /// </summary>
        private void programHakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["Hakkindafrm"] == null)
            {
                Hakkindafrm fr = new Hakkindafrm();
                fr.Show();
                Application.OpenForms["Hakkindafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["Hakkindafrm"].Show();
                Application.OpenForms["Hakkindafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Plain open-or-reactivate for CariGruplarfrm, with no permission check.
        /// </summary>
        private void cariGrupTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CariGruplarfrm"] == null)
            {
                CariGruplarfrm frm = new CariGruplarfrm();
                frm.Show();
                Application.OpenForms["CariGruplarfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["CariGruplarfrm"].Show();
                Application.OpenForms["CariGruplarfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Plain open-or-reactivate for StokGruplarfrm, with no permission check.
        /// </summary>
        private void stokGruplarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokGruplarfrm"] == null)
            {
                StokGruplarfrm frm = new StokGruplarfrm();
                frm.Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokGruplarfrm"].Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Plain open-or-reactivate for StokBirimlerfrm, with no permission check.
        /// </summary>
        private void stokBirimleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokBirimlerfrm"] == null)
            {
                StokBirimlerfrm frm = new StokBirimlerfrm();
                frm.Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokBirimlerfrm"].Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Plain open-or-reactivate for StokDepoTanimlafrm, with no permission check.
        /// </summary>
        private void stokDepolarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokDepoTanimlafrm"] == null)
            {
                StokDepoTanimlafrm frm = new StokDepoTanimlafrm();
                frm.Show();
                Application.OpenForms["StokDepoTanimlafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokDepoTanimlafrm"].Show();
                Application.OpenForms["StokDepoTanimlafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Sets three static fields to "Anasayfadan", "Yeni" and "Giriş" before opening
        /// KasaHareketlerifrm, which is given this main form as its constructor argument.
        /// </summary>
        private void yeniKasaGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Giriş";
                KasaHareketlerifrm form = new KasaHareketlerifrm(this);
                // ShowDialog opens the form modally, so this handler waits here until the form is
                // closed. Meanwhile the main form's menu cannot be used.
                form.ShowDialog();
            }
            else
            {
                // This branch only runs if a KasaHareketlerifrm is already open somewhere. The
                // static fields are rewritten and the existing form is shown without a modal wait.
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Giriş";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same as the entry above but with kasaGirisCikisMi set to "Çıkış". The two menu items
        /// differ only in that one value.
        /// </summary>
        private void yeniKasaÇıkışıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                KasaHareketlerifrm form = new KasaHareketlerifrm(this);
                form.ShowDialog();
            }
            else
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }
        }

        /// <summary>
        /// Opens a web page in the program registered as the http handler, launched directly rather
        /// than through the shell.
        /// </summary>
        private void sıkSorulanSorularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This path is opened under HKEY_CLASSES_ROOT, read-only, and its default value is
                // read with GetValue(null). If the key is missing, OpenSubKey returns null and the
                // next line throws into the catch.
                string registry = "http\\shell\\open\\command";
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(registry, false);
                // Splitting on double quotes and taking element 1 extracts the quoted executable
                // path. For example, "\"C:\\app\\b.exe\" \"%1\"" gives C:\app\b.exe. An unquoted
                // value gives a one-element array, and index 1 throws.
                string value = ((string)key.GetValue(null, null)).Split('"')[1];
                // Process.Start runs that executable with the address as its only argument. A path
                // that does not exist throws into the catch.
                Process.Start(value, "http://www.vendor.example/sss.asp");
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same registry lookup and launch as the handler above, with a different page address as
        /// the argument.
        /// </summary>
        private void bizeYazınToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string registry = "http\\shell\\open\\command";
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(registry, false);
                // Same quote-splitting rule: the registered command must start with a quoted path,
                // or this line throws and the error is shown through the catch.
                string value = ((string)key.GetValue(null, null)).Split('"')[1];
                Process.Start(value, "http://www.vendor.example/program_destek.asp");
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }
    }
}
