/*
 * Handlers on the main form that open or raise the program's child windows: customer accounts,
 * stock cards, installments, the shared invoice-entry window, the invoice list, the about box and
 * the report screens. Each handler looks the window up by its Name in Application.OpenForms. It
 * creates and shows the window only when none is found; otherwise it shows the existing one and
 * brings it forward, so these handlers never open a second copy. Section handlers first pass a
 * section key to VeriServisleri.yetkiKontrol, then enable or disable the window's buttons from the
 * first row of the first table in VeriServisleri.kullaniciIzni. Invoice and report handlers pass
 * their choices to the opened window through shared members of VeriServisleri and RaporServisleri,
 * such as the invoice type, report type, table name, search text and sort. Most handlers catch
 * exceptions, pass them with logNesnesi to EnumCeviri.HataCek, and show the returned Message.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Opens the customer-accounts window, then re-applies the per-button permissions whether
        /// the window was just created or already open, so each click reflects the current values
        /// of the permission row.
        /// </summary>
        private void btnCariHesaplar_Click(object sender, EventArgs e)
        {
            // Any exception from the check, the lookups or the permission block lands in the catch
            // below; a control name that is not found makes Controls[...] return null, and that
            // gives a NullReferenceException there.
            try
            {
                //İzin listesinde false gelirse kullanıcı cari bölümüne erişemeyecektir.
                if (!VeriServisleri.yetkiKontrol("cari_kart")) return;

                //Cari formun açık olup olmadığını kontrol eder. Eğer açık değilse çalıştırır.
                if (Application.OpenForms["CariHesaplarfrm"] == null)
                {
                    // The lookups below find this instance only if its Name is CariHesaplarfrm,
                    // and only after Show has added it to Application.OpenForms.
                    CariHesaplarfrm cari = new CariHesaplarfrm();
                    cari.Show();
                    cari.BringToFront();
                }
                else //Eğer açık ise bulunduğu yere getirir.
                {
                    // The existing instance is reused as it is; nothing on it is reset here apart
                    // from the button states set below.
                    Application.OpenForms["CariHesaplarfrm"].Show();
                    Application.OpenForms["CariHesaplarfrm"].BringToFront();
                }

                #region Cari bölüm izinleri
                // The lookups below dereference the window directly, so this guard keeps them from
                // running when no form is listed under this name.
                if (Application.OpenForms["CariHesaplarfrm"] != null)//Cari formun açık olma durumunu kontrol eder.
                {
                    // This is an ordinal, case-sensitive comparison of the cell's text: a bool
                    // true becomes "True" and enables the button, while false, DBNull (which gives
                    // "") or a stored lower-case "true" all disable it.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariDuzenle"].ToString() == "True")
                    {
                        // The control key must equal the control's Name exactly; here it is
                        // btnCariDüzenle, while the permission column is cari_btnCariDuzenle.
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCarisil"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStoksuzSatis"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStoksuzSatis"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStoksuzSatis"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStokluSatis"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStokluSatis"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnStokluSatis"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatYap"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatYap"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatYap"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeYap"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeYap"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeYap"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnAlacaklandir"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnAlacaklandir"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnAlacaklandir"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnBorclandir"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnBorclandir"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnBorclandir"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTaksitliSatis"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTaksitliSatis"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTaksitliSatis"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatMakbuzuKes"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatMakbuzuKes"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnTahsilatMakbuzuKes"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeMakbuzuKes"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeMakbuzuKes"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnOdemeMakbuzuKes"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnDuzelt"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnDuzelt"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnDuzelt"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnSil"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnSil"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnSil"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariIslRapor"].ToString() == "True")
                    {
                        // These three report buttons sit inside the gbGenelRaporlar container.
                        // Controls[name] searches only direct children, so the lookup goes through
                        // the group box first.
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariIslRapor"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariIslRapor"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariHesapEksRapor"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariHesapEksRapor"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariHesapEksRapor"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariRapor"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariRapor"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["gbGenelRaporlar"].Controls["btnCariRapor"].Enabled = false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // trTR is called before the message is built. The text carries the prefix
                // Online1000, which the other handlers here do not add.
                VeriServisleri.trTR();
                MessageBox.Show("Code:Online1000 " + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the stock-cards window and sets ten controls, two of them menu items, from the
        /// stok_ columns of the permission row. It reaches the controls through the form's own
        /// members after a cast rather than by name lookup, so a misspelled control name fails at
        /// compile time.
        /// </summary>
        private void btnStokKartlari_Click(object sender, EventArgs e)
        {
            try
            {
                //İzin listesinde false gelirse kullanıcı stok bölümüne erişemeyecektir.
                if (!VeriServisleri.yetkiKontrol("stok")) return;

                #region Stok bölüm izinleri
                // Trace output to the console only; it has no effect on the form.
                Console.WriteLine("stok kart load 1.");
                //Stok formun açık olup olmadığını kontrol eder. Eğer açık değilse çalıştırır.
                if (Application.OpenForms["StokKartlarifrm"] == null)
                {
                    Console.WriteLine("stok kart load 2.");

                    StokKartlarifrm stokKartlari = new StokKartlarifrm();
                    stokKartlari.Show();
                    stokKartlari.BringToFront();
                }
                else //Eğer açık ise bulunduğu yere getirir.
                {
                    Application.OpenForms["StokKartlarifrm"].Show();
                    Application.OpenForms["StokKartlarifrm"].BringToFront();
                }

                // The cast throws InvalidCastException if a form of another type is open under
                // this name, and the catch below reports it.
                StokKartlarifrm f = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
                // EnumCeviri.ToBoolean turns the raw cell into the Enabled value. Every control is
                // set on each click, for a new window and for one that was already open.
                f.btnYeniStok.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"]);
                f.btnStokDüzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"]);
                f.btnStoksil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStoksil"]);
                f.btnStokGirisi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokGirisi"]);
                f.btnStokCikisi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokCikisi"]);
                // The Düzelt and Sil menu items follow the stok_btnDuzelt and stok_btnSil columns.
                f.düzeltF3ToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnDuzelt"]);
                f.silToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnSil"]);
                f.btnEtiketBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnEtiketBas"]);
                f.btnStokHareket.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokHareket"]);
                f.btnTopluStokRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnTopluStokRapor"]);

                #endregion
            }
            catch (Exception ex)
            {
                // Same error handling as the customer handler, but without the Online1000 prefix.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same open-or-raise then permission pattern for the installment-tracking window, driven
        /// by five taksit_ columns.
        /// </summary>
        private void btnTaksitTakip_Click(object sender, EventArgs e)
        {
            try
            {
                //İzin listesinde false gelirse kullanıcı taksit bölümüne erişemeyecektir.
                if (!VeriServisleri.yetkiKontrol("taksit")) return;

                #region Taksit bölüm izinleri
                //Taksit formun açık olup olmadığını kontrol eder. Eğer açık değilse çalıştırır.
                if (Application.OpenForms["TaksitTakipfrm"] == null)
                {
                    TaksitTakipfrm taksitTakip = new TaksitTakipfrm();
                    taksitTakip.Show();
                    taksitTakip.BringToFront();
                }
                else //Eğer açık ise bulunduğu yere getirir.
                {
                    Application.OpenForms["TaksitTakipfrm"].Show();
                    Application.OpenForms["TaksitTakipfrm"].BringToFront();
                }

                // As with the stock window, the cast relies on the open form under this name being
                // a TaksitTakipfrm.
                TaksitTakipfrm f = (TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"];
                f.btnHizliTaksitlendir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnHizliTaksitlendir"]);
                f.btnTaksitDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitDuzenle"]);
                f.btnTaksitSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitSil"]);
                f.btnTaksitIslTahsilEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslTahsilEt"]);
                f.btnTaksitIslIadeEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslIadeEt"]);

                #endregion
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the shared invoice-entry window in sales mode. This handler disables no controls;
        /// it only sets the three shared invoice values that tell the window what kind of document
        /// to handle.
        /// </summary>
        private void btnSatisYap_Click(object sender, EventArgs e)
        {
            //İzin listesinde false gelirse kullanıcı satış bölümüne erişemeyecektir.
            if (!VeriServisleri.yetkiKontrol("satis")) return;

            #region Satış bölüm izinleri
            //Fatura formun açık olup olmadığını kontrol eder. Eğer açık değilse çalıştırır.
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                // The shared invoice state is set before the form is created: its constructor
                // reads it. Setting it later would let the form start with the previous
                // invoice type.
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                SatisYapfrm satisYap = new SatisYapfrm();
                // Both values are assigned before Show. Show raises the form's Load event, so code
                // running on Load sees them.
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                satisYap.Show();
                satisYap.BringToFront();
                // The barcode box gets focus after Show, when the control can accept it; only the
                // new-window branch does this.
                satisYap.txtBarkod.Focus();
            }
            else //Eğer açık ise sayfayı bulunduğu yere getirir.
            {
                // The open window is not recreated. The shared values are overwritten and the same
                // instance is raised, so anything the form read from them earlier stays as it was
                // until the form reads them again.
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            #endregion
        }

        /// <summary>
        /// Invoice-list window: after the open-or-raise step, fourteen Enabled assignments read
        /// fatura_ columns of the permission row, and some buttons share a column.
        /// </summary>
        private void btnFaturalar_Click(object sender, EventArgs e)
        {
            try
            {
                //İzin listesinde false gelirse kullanıcı fatura bölümüne erişemeyecektir.
                if (!VeriServisleri.yetkiKontrol("fatura")) return;

                #region Fatura bölüm izinleri
                //Fatura formun açık olup olmadığını kontrol eder. Eğer açık değilse çalıştırır.
                if (Application.OpenForms["Faturafrm"] == null)
                {
                    Faturafrm faturalar = new Faturafrm();
                    faturalar.Show();
                    faturalar.BringToFront();
                }
                else //Eğer açık ise bulunduğu yere getirir.
                {
                    Application.OpenForms["Faturafrm"].Show();
                    Application.OpenForms["Faturafrm"].BringToFront();
                }

                // The cast requires the form open under the name Faturafrm to be a Faturafrm;
                // otherwise the catch reports the InvalidCastException.
                Faturafrm f = (Faturafrm)Application.OpenForms["Faturafrm"];
                f.btnYeniSatisFaturasi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"]);
                // The return button follows the same column as the new sales invoice button, so
                // both are always enabled or disabled together.
                f.btnSatisDondur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"]);
                f.btnYeniAlisFaturasi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"]);
                f.btnFaturaDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"]);
                f.btnFaturaSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"]);
                // Cancelling follows fatura_btnFaturaSil, so it is enabled exactly when deleting
                // is.
                f.btnFaturaIptalEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"]);
                f.btnFaturaBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaBas"]);
                f.btnMakbuzBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnMakbuzBas"]);
                f.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnRaporAl"]);

                f.btnYeniIrsaliye.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniIrsaliye"]);
                // The purchase waybill button shares fatura_btnYeniIrsaliye with the new waybill
                // button.
                f.btnAlisIrsaliyesi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniIrsaliye"]);
                f.btnIrsaliyeFaturalandir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeFaturalandir"]);
                f.btnIrsaliyeYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeYazdir"]);
                f.btnFaturaDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaDuzelt"]);

                #endregion
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKasa_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// About window: there is no permission check and no shared state, only the open-or-raise
        /// step.
        /// </summary>
        private void btnYardim_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["Hakkindafrm"] == null)
            {
                Hakkindafrm frmHakkinda = new Hakkindafrm();

                frmHakkinda.Show();
                frmHakkinda.BringToFront();
            }
            else
            {
                Application.OpenForms["Hakkindafrm"].Show();
                Application.OpenForms["Hakkindafrm"].BringToFront();
            }
        }

        private void uzakMasaüstüToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void txtHizliFiyatSorgula_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a plain Enter: Enter with a modifier gives other KeyData and is ignored.
                if (e.KeyData == Keys.Return)//Enter tuşuna basar.
                    FiyatSorgula(); //Girilen barkoda göre ürün fiyat sorgusu yapar.
            }
            catch
            {
                // Any exception from FiyatSorgula, whatever its cause, is reported as a missing
                // product, and the box is cleared so the next barcode can be typed.
                MessageBox.Show("Ürün bulunamadı!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtHizliFiyatSorgula.Text = string.Empty;
            }
        }

        /// <summary>
        /// Uses the same SatisYapfrm window as sales, with faturaTuru set to the purchase value;
        /// here all three shared values are set before the constructor runs. If a sales window is
        /// already open, it is switched to purchase values and reused.
        /// </summary>
        private void yeniAlışFaturasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";

                SatisYapfrm alisYap = new SatisYapfrm();
                alisYap.Show();
                alisYap.txtBarkod.Focus();
                // Raising through Application.OpenForms works because Show has already added the
                // new form to that collection.
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same shared window in sales-return mode. faturaTuru is set before the constructor and
        /// the other two values right after it, all before Show.
        /// </summary>
        private void iadeGirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI İADESİ";
                SatisYapfrm alisYap = new SatisYapfrm();
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                alisYap.Show();
                alisYap.txtBarkod.Focus();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI İADESİ";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }
        #region Raporlar bölümü ortak yayınlar

        /// <summary>
        /// Customer balance report through the report-selection window. aramaBilgisi and
        /// RaporSubeHangiTablo are reset on every click, even when the window is already open; the
        /// rest of the report state is set only when the window has to be created.
        /// </summary>
        private void cariBakiyeRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                VeriServisleri.aramaBilgisi = "";

                VeriServisleri.RaporSubeHangiTablo = "cari_isl";

                if (Application.OpenForms["RaporSecimfrm"] == null)
                {
                    // RaporTuru and DizaynMi are read by the report windows, so they are set
                    // before the window is constructed.
                    RaporServisleri.RaporTuru = "CariRapor";

                    // The condition holds right after the assignment above, so DizaynMi becomes
                    // Hayir whenever this branch runs. The same pattern recurs in each report
                    // handler below.
                    if (RaporServisleri.RaporTuru == "CariRapor") RaporServisleri.DizaynMi = "Hayir";

                    VeriServisleri.aramaBilgisi = "";

                    // Both sort fragments start with a space so they can be appended after other
                    // text; the defaults sort by fatura_unvan in ascending order.
                    VeriServisleri.siralamaTuru = " order by fatura_unvan";
                    VeriServisleri.siralamaSekli = " asc";

                    // Emptied so that a value left by an earlier report does not carry over into
                    // this one.
                    VeriServisleri.bakiyeDurumuBorcAlacak = "";

                    RaporSecimfrm frmRaporSecim = new RaporSecimfrm();
                    frmRaporSecim.Show();
                    frmRaporSecim.BringToFront();
                }
                else
                {
                    // When the window is already open, only the two values reset at the top
                    // change; RaporTuru and the sort values keep what they had.
                    Application.OpenForms["RaporSecimfrm"].Show();
                    Application.OpenForms["RaporSecimfrm"].BringToFront();
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Report designer window, opened or raised with no shared state set.
        /// </summary>
        private void raporTasarımıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTasarimfrm"] == null)
            {
                RaporTasarimfrm frmRaporTasarim = new RaporTasarimfrm();
                frmRaporTasarim.Show();
                Application.OpenForms["RaporTasarimfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTasarimfrm"].Show();
                Application.OpenForms["RaporTasarimfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Customer account statement. It shares the RaporTarihSec window with the handlers below,
        /// which differ only in the shared values and in which controls they hide or refill. If
        /// that window is already open for any report, it is only raised and no shared value
        /// changes, so it keeps the report type it was opened with.
        /// </summary>
        private void cariHesapEkstreRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                VeriServisleri.aramaBilgisi = "";

                RaporServisleri.RaporTuru = "CariEkstreRapor";

                if (RaporServisleri.RaporTuru == "CariEkstreRapor")
                    RaporServisleri.DizaynMi = "Hayir";

                // Shared values are set above, before construction, so the new window sees this
                // report's type and table.
                RaporTarihSec frmRaporTarih = new RaporTarihSec();
                frmRaporTarih.Show();

                // These name lookups need Show to have run first. Names are resolved one level at
                // a time, e.g. cbKartSeciniz inside panel5, and a missing name yields null and a
                // NullReferenceException.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"].Visible = true;

                frmRaporTarih.BringToFront();

                frmRaporTarih.grbBakiyeDurumunaGore.Visible = true;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Customer transaction report: same steps as the statement, with RaporTuru CariIslRapor.
        /// aramaBilgisi is cleared on every click, even when the window is already open.
        /// </summary>
        private void cariİşlemRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisi = "";
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";

                RaporServisleri.RaporTuru = "CariIslRapor";

                if (RaporServisleri.RaporTuru == "CariIslRapor")
                    RaporServisleri.DizaynMi = "Hayir";

                RaporTarihSec frmRaporTarih = new RaporTarihSec();
                frmRaporTarih.Show();

                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"].Visible = true;

                frmRaporTarih.BringToFront();

                frmRaporTarih.grbBakiyeDurumunaGore.Visible = true;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Stock movement report over stok_isl. It hides the card selector and every sort control
        /// (the combo, both labels and the A-Z/Z-A radio buttons) and leaves the rest of the window
        /// as built.
        /// </summary>
        private void stokHareketlerRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";

                VeriServisleri.RaporSubeHangiTablo = "stok_isl";

                RaporServisleri.RaporTuru = "StokHareketleriRapor";

                if (RaporServisleri.RaporTuru == "StokHareketleriRapor") RaporServisleri.DizaynMi = "Hayir";

                RaporTarihSec frmRaporTarih = new RaporTarihSec();
                frmRaporTarih.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;

                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;

                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;

                frmRaporTarih.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Bulk stock report. Instead of hiding the sort and card combos, it refills them with its
        /// own choices; only the sort labels and direction buttons are hidden.
        /// </summary>
        private void topluStokRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";

                VeriServisleri.RaporSubeHangiTablo = "stok_isl";

                RaporServisleri.RaporTuru = "TopluStokRapor";

                if (RaporServisleri.RaporTuru == "TopluStokRapor") RaporServisleri.DizaynMi = "Hayir";

                RaporTarihSec frmRaporTarih = new RaporTarihSec();
                frmRaporTarih.Show();
                frmRaporTarih.BringToFront();

                ComboBox cb = new ComboBox();
                // The cast throws InvalidCastException if the control named cbSiralama is not a
                // ComboBox.
                cb = (ComboBox) Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"];
                // Clearing first removes the sort options, so the combo holds only the
                // zero-balance choice: index 0 shows zero balances and index 1 hides them.
                cb.Items.Clear();
                cb.Items.Add("0 Bakiye Göster");
                cb.Items.Add("0 Bakiye Gösterme");
                // After Clear the selection is -1, so setting 0 picks the first entry and raises
                // the combo's SelectedIndexChanged event.
                cb.SelectedIndex = 0;

                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;

                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;

                ComboBox cbListemekKart = new ComboBox();
                // The card combo is reused to pick the grouping: index 0 lists by product, index 1
                // by group.
                cbListemekKart = (ComboBox) Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"];
                cbListemekKart.Items.Clear();
                cbListemekKart.Items.Add("Ürüne Göre");
                cbListemekKart.Items.Add("Gruba Göre");
                cbListemekKart.SelectedIndex = 0;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Cash report over kasalar_isl. It hides the same card and sort controls as the stock
        /// movement report.
        /// </summary>
        private void kasaRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";

                VeriServisleri.RaporSubeHangiTablo = "kasalar_isl";

                RaporServisleri.RaporTuru = "KasaRapor";

                if (RaporServisleri.RaporTuru == "KasaRapor") RaporServisleri.DizaynMi = "Hayir";

                RaporTarihSec frmRaporTarih = new RaporTarihSec();
                frmRaporTarih.Show();
                // As in the other report handlers, these lookups run after Show, once the new form
                // can be found in Application.OpenForms.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;

                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;

                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;

                frmRaporTarih.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        #endregion
    }
}
