/*
 * Saves the document shown on the sales form when its save button is pressed. The handler first
 * runs a long chain of checks, most of which stop the save at the first failure: the
 * informal-invoice warning, producer invoices, the branch, the public-sector payer, e-invoice
 * fields, the e-dispatch address and carrier details, per-row tax amounts and unit codes. It may
 * then add missing stock cards and write in-memory lots, apply the customer's credit limit, and
 * write invoice, stock, customer and cash records in an order set by the payment method.
 * Afterwards it deletes replaced, converted or merged documents, marks orders as converted and
 * prints. Unless a bank form takes over, it also sends e-documents and device notifications and
 * closes the form. Most state it reads and changes sits in static VeriServisleri fields shared
 * with the forms it opens.
 */
#region using
using KullaniciKontrolKütüphane;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Web.Script.Serialization;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Csharp_Elnovan_Muhasebe.Properties;
using System.Threading;
using System.Drawing;
using System.Data;
using Csharp_Elnovan_Muhasebe.UTSClass;

#endregion

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        /// <summary>
        /// Every early exit in the checks happens before btnSatisKaydet is disabled further down,
        /// so a failed check leaves the button usable and the user can correct the field and press
        /// save again. Nothing is written to the database until the customer, product and warehouse
        /// checks near the try block have passed.
        /// </summary>
        private void btnSatisKaydet_Click(object sender, EventArgs e)
        {
            #region Gayri Resmi Fatura Uyarı

            // Throws if the setting row "FaturafrmGayriResmiUyari" is missing or its value is not
            // a boolean.
            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.eFaturaAktif && Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "FaturafrmGayriResmiUyari").FirstOrDefault().AyarDeger) && !chbEFaturaOlarakIsle.Checked)
            {
                // The prompt appears only when e-invoicing is enabled in settings, the warning
                // setting is true and the e-invoice box is unchecked. Closing the box with its
                // close button also returns Cancel, so it stops the save just as the Cancel button
                // does.
                DialogResult result = MessageBox.Show("Kestiğiniz fatura gayri resmi olarak kesilecektir. Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                } 
            }

            #endregion

            #region Müstahsil Kontrolleri

            // fatura_turu is compared as exact text. The three producer checks are chained with
            // else if, so only the first failing one is reported and the user sees one message per
            // attempt.
            if (fatura_turu == "MÜSTAHSİL")
            {
                // For producer invoices, the deduction must not exceed the invoice total. Also, a
                // first withholding rate of exactly "0" counts as an unfilled field.
                if (EnumCeviri.ToDecimal(txtToplamKesinti.Text) > EnumCeviri.ToDecimal(txtGenelToplam.Text))
                {
                    // Equal amounts pass. Only a deduction strictly larger than the grand total is
                    // rejected; for example a deduction of 100 on a total of 100 is accepted.
                    MessageBox.Show("Kesinti tutari fatura tutarından büyük olamaz", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if(txtVN.Text.Length !=11)
                {
                    // Only the character count is tested, so any 11-character text meets this
                    // rule. It is stricter than the 10–11 length check applied to e-invoices
                    // further down, which producer invoices then pass automatically.
                    MessageBox.Show("Müstahsil faturalarında vergi numarası alanına 'T.C' 11 hane olarak girilmelidir.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (txtVergiStopajOran1.Text == "0")
                {
                    // Only the exact text "0" is caught. An empty box or a differently written
                    // zero does not match this comparison.
                    MessageBox.Show("Müstahsil & Stopaj alanlarını boş bırakmayınız!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            #endregion

            // "%" means the user is working across all branches, and saving requires a single
            // branch.
            if (VeriServisleri.kullanici_subeAdi == "%")
            {
                // This check and the two public-sector checks below stop the save by skipping the
                // else branch rather than by returning, because the rest of the method sits inside
                // that final else.
                MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //banka Kamu turu kamu ise mutlakla ibani olmalı
            else if (cbeFaturaSenaryoTipi.Text == "KAMU" && txtOdemeYapacakVKN.Text.Length < 1)
            {
                // The scenario is read from the combo box's display text, so this rule applies
                // only when that text is exactly "KAMU". Any non-empty payer tax number passes;
                // its length is not checked here.
                MessageBox.Show("Kamu Faturalarında Ödeme Yapacak VKN girilmesi Zorunludur!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOdemeYapacakVKN.Focus();
            }
            else if (cbeFaturaSenaryoTipi.Text == "KAMU" && cariBankaIban.Trim().Length < 1)
            {
                // Because the IBAN is trimmed before its length is read, a value made only of
                // spaces counts as missing.
                MessageBox.Show("Kamu Faturalarında Ödeme Yapacak Banka IBAN girilmesi Zorunludur!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else
            {
                // The cash box is read before any validation, so a missing selection throws here.
                KasaId = Convert.ToInt32(cbSatisKasa.SelectedValue.ToString());

                #region e-fatura kontrolleri
                // Either e-invoice checkbox switches these checks on, so the commercial and the
                // plain e-invoice options share one rule set. Each check returns on failure and
                // leaves the rest of the save untouched.
                if (chbEFaturaTicariIsle.Checked || chbEFaturaOlarakIsle.Checked)
                {
                    // A tax number must be 10 digits for a company or 11 for an individual.
                    // Producer invoices require exactly 11 digits, checked earlier.
                    if (txtVN.Text.Length < 10)
                    {
                        // Together with the check below this bounds the tax number to 10 or 11
                        // characters. Example: a 9-character value stops here, a 12-character
                        // value stops at the next check, and 10 or 11 characters pass both.
                        MessageBox.Show("Efatura işlemlerinde vergi numarası en az 10 hane olmalıdır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (txtVN.Text.Length > 11)
                    {
                        MessageBox.Show("Efatura işlemlerinde vergi numarası en fazla 11 hane olmalıdır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // With this integrator, every e-invoice setting must have a GB label selected.
                    if (VeriServisleri.EFaturaAyariDic.Any(x => x.Value.SeciliGBEtiketi.Length == 0) && VeriServisleri.ApiBilgileri.apitur == "Hizlibilisim")
                    {
                        // The test fires when any one setting in the dictionary has an empty
                        // label, whichever integration that setting belongs to, as long as the API
                        // type is the one named.
                        MessageBox.Show("EFatura ayarı bölümünden GB etiketi seçiniz!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // IsNullOrWhiteSpace treats a contact name made only of spaces as empty.
                    if (string.IsNullOrWhiteSpace(txtYetkili.Text))
                    {
                        MessageBox.Show("Yetkili alanı boş bırakılamaz!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // A bank id of 0 in satisSeciliCariBankaId means no bank has been chosen for
                    // the selected customer.
                    if (cariKamu && VeriServisleri.satisSeciliCariBankaId == 0)
                    {
                        MessageBox.Show("Kamu kuruluşlarına fatura keserken banka seçmek zorunludur!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The invoice type is read from the combo box text. SGK invoices always need a
                    // document number; the taxpayer fields are required only for the SAGLIK_
                    // subtypes.
                    if (cbeFaturaTipi.Text == "SGK")
                    {
                        if (string.IsNullOrEmpty(txtDokumanNo.Text))
                        {
                            MessageBox.Show("SGK tipli faturalarda dokuman numarası ve periyot tarihi girilmesi zorunludur!");
                            // The SGK tab is selected before focusing, so the box that receives
                            // the focus is the one on screen.
                            tcEkAlanlar.SelectedTab = tpSGK;
                            txtDokumanNo.Focus();
                            return;
                        }
                        // The message fires only when both the taxpayer code and the taxpayer name
                        // are empty, so filling either one of them is enough to pass for SAGLIK_
                        // subtypes.
                        if (string.IsNullOrEmpty(txtMukellefKodu.Text) && string.IsNullOrEmpty(txtMukellefAdi.Text) && cbeIlaveFaturaTipi.Text.Contains("SAGLIK_"))
                        {
                            MessageBox.Show("SGK tipli faturalarda mukellef kodu ve mukellef adı girilmesi zorunludur!");
                            tcEkAlanlar.SelectedTab = tpSGK;
                            txtMukellefKodu.Focus();
                            return;
                        }
                    }

                    // The picker value is compared with today's date at midnight, so any time on
                    // the current day passes and only earlier days prompt. OK continues the save;
                    // Cancel or closing the box stops it.
                    if (txtFaturaTarih.Value < DateTime.Now.Date)
                    {
                        if (MessageBox.Show("Geçmiş tarihli e-fatura kesiyorsunuz. Emin misiniz?", "Dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Cancel)
                            return;
                    }

                    // Only dispatch-note kinds are checked. Equal dates pass; the save stops only
                    // when the invoice date is strictly later than the shipping date.
                    if (txtFaturaTarih.Value > txtFaturaSevkTarih.Value && fatura_turu.Contains("İRSALİYE"))
                    {
                        tcEkAlanlar.SelectedTab = tabPage4;
                        MessageBox.Show("Sevk tarihi irsaliye tarihinden önce olamaz!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The reminder form returned here is captured by the handler added next,
                        // which is how a later change of the shipping date can close it.
                        Odaklanmafrm form = Odaklanmafrm.Goster(this, new Odaklanmafrm.OdakNesne { Aciklama = "Sevk tarihi irsaliye tarihinden önce olamaz", Baslik = "Tarihi Değiştiriniz!", OdakKontrol = txtFaturaSevkTarih }, false, true);
                        // The reminder closes as soon as the dispatch date changes. Each failed
                        // attempt adds one more handler to the date picker.
                        txtFaturaSevkTarih.ValueChanged += (p1, p2) =>
                        {
                            if (form != null)
                                form.Close();
                        };
                        return;
                    }

                    // OK switches the scenario combo to the basic scenario and the save carries on
                    // with that new value; Cancel stops the save and leaves the scenario
                    // unchanged.
                    if (cbeFaturaSenaryoTipi.Text == VeriServisleri.FaturaSenaryosu.TICARIFATURA.ToString() && cbeFaturaTipi.Text == VeriServisleri.FaturaTipleri.IADE.ToString())
                    {
                        DialogResult Cevap = MessageBox.Show("IADE faturaları 'TEMEL FATURA' olmalıdır!. Fatura tipi 'TEMEL FATURA' olarak değiştirilsin mi?", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (Cevap == DialogResult.OK)
                            cbeFaturaSenaryoTipi.SelectedItem = VeriServisleri.FaturaSenaryosu.TEMELFATURA.ToString();
                        else
                            return;
                    }

                    // For sales dispatch notes the delivery address and the carrier details must
                    // meet the e-dispatch rules before anything is written. Either address branch
                    // below ends with a complete address or with the save stopped.
                    if (fatura_turu.Contains("SATIŞ İRSALİYESİ"))
                    {
                        if (satisFaturaTeslimAdres != null)
                        {
                            // The postcode must be exactly 5 characters and country, province and
                            // district must be filled. Otherwise the customer picker opens so the
                            // address can be corrected, and the save stops.
                            if (!(!string.IsNullOrEmpty(satisFaturaTeslimAdres.il) && !string.IsNullOrEmpty(satisFaturaTeslimAdres.ilce)
                                && !string.IsNullOrEmpty(satisFaturaTeslimAdres.ulke) && !string.IsNullOrEmpty(satisFaturaTeslimAdres.postaKodu))
                                || satisFaturaTeslimAdres.postaKodu.Length != 5)
                            {
                                // The method returns as soon as the customer picker closes, so the
                                // save is not resumed; the user must press save again once the
                                // address is corrected.
                                MessageBox.Show("E-irsaliye oluşturabilmek için, seçtiğiniz carinin sevk adresinde eksik alanlar mevcuttur." +
                                    "Aşağıda belirtilen alanların dolu olması gerekmektedir.\n1.Ülke \n2.İl \n3.İlçe \n4.Posta Kodu(5 hane olmalı.)");
                                VeriServisleri.satisYapMi = "evet";
                                SatisYapCariArafrm form = new SatisYapCariArafrm();
                                form.txtCariAra.Text = txtVN.Text;
                                // The search box is filled with the tax number and the grid
                                // refreshed before the dialog opens, so the current customer is
                                // listed. ShowDialog blocks until the picker closes.
                                form.dgvGuncelle();
                                form.ShowDialog();
                                return;
                            }
                        }
                        else
                        {
                            // With no separate delivery address, one is built from the invoice
                            // fields. The shipping address is used when it is set, otherwise the
                            // invoice address.
                            satisFaturaTeslimAdres = new fatura_teslim_adres
                            {
                                cep = satisCep,
                                il = txtIL.Text,
                                ilce = txtIlce.Text,
                                mail = txtEmail.Text,
                                postaKodu = satisPostaKodu,
                                sevkAdres = satisSevkAdresi == "" ? satisFatura_adres : satisSevkAdresi,
                                tel = satisTel,
                                ulke = satisFatura_ulke,
                                yetkili = satisYetkili
                            };
                            // The same rule as in the branch above is applied to the address built
                            // from the invoice fields. Because || short-circuits, a null postcode
                            // fails the first part and its Length is never read. The built object
                            // stays in satisFaturaTeslimAdres even when this check fails, so if it
                            // is still set on the next attempt, the non-null branch above checks
                            // it.
                            if (!(!string.IsNullOrEmpty(satisFaturaTeslimAdres.il) && !string.IsNullOrEmpty(satisFaturaTeslimAdres.ilce)
                                && !string.IsNullOrEmpty(satisFaturaTeslimAdres.ulke) && !string.IsNullOrEmpty(satisFaturaTeslimAdres.postaKodu))
                                || satisFaturaTeslimAdres.postaKodu.Length != 5)
                            {
                                MessageBox.Show("E-irsaliye oluşturabilmek için, seçtiğiniz carinin adresinde eksik alanlar mevcuttur." +
                                    "Aşağıda belirtilen alanların dolu olması gerekmektedir.\n1.Ülke \n2.İl \n3.İlçe \n4.Posta Kodu(5 hane olmalı.)");
                                VeriServisleri.satisYapMi = "evet";
                                SatisYapCariArafrm form = new SatisYapCariArafrm();
                                form.txtCariAra.Text = txtVN.Text;
                                form.dgvGuncelle();
                                form.ShowDialog();
                                return;
                            }
                        }

                        // sYarı is filled only in the branch with no dispatch details object,
                        // where the message depends on whether drivers exist.
                        string sYarı = "";
                        if (SevkBilgileri != null)
                        {
                            // The carrier company is accepted when all its fields are filled and
                            // its tax number has 10–11 digits. Otherwise both plates are required,
                            // plus a driver list whose every driver has name, surname and an
                            // 11-digit id.
                            if (!(!string.IsNullOrEmpty(SevkBilgileri.tasiyici_firma_vkn_tckn) && !string.IsNullOrEmpty(SevkBilgileri.tasiyici_firma_ad)
                                && !string.IsNullOrEmpty(SevkBilgileri.tasiyici_firma_il) && !string.IsNullOrEmpty(SevkBilgileri.tasiyici_firma_ilce)
                                && !string.IsNullOrEmpty(SevkBilgileri.tasiyici_firma_ulke))
                                || SevkBilgileri.tasiyici_firma_vkn_tckn.Length < 10 || SevkBilgileri.tasiyici_firma_vkn_tckn.Length > 11)
                            {
                                // Example: a carrier with every field filled but a 9-character tax
                                // number still falls into this branch, so both plate numbers and
                                // the driver rules become mandatory.
                                if (string.IsNullOrEmpty(SevkBilgileri.plaka) || string.IsNullOrEmpty(SevkBilgileri.tasima_uniteleri_dorse_plaka_no))
                                {
                                    MessageBox.Show("E-irsaliye oluşturabilmek için, aşağıda belirtilen alanlar dolu olması gerekmektedir.\n" +
                                       "Taşıyıcı Firma Bilgileri; \n1.VKN/TCKN \n2.Adı \n3.Soyadı \n4.Ülke \n5.Şehir \n6.Mahalle/İlçe" +
                                       "\n\nveya\n\nŞoför bilgilerinin ve plaka bilgilerinin dolu olması gerekmektedir.\nZorunlu alanlar aşağıda belirtilmiştir." +
                                       "\n\n1.Şoför bilgileri eksiksiz ve tckn 11 hane olmalı. \n2.Plaka \n3.Dorse Plaka No");
                                    // Each failure path in this section shows the extra-fields
                                    // panel: it sets the heading, selects the third tab (index 2)
                                    // and calls PerformClick, which runs the dispatch-info
                                    // button's own Click handler so the user lands on the missing
                                    // data.
                                    lblDigerIslemBaslik.Text = "Fatura Ek Alanlar";
                                    tcEkAlanlar.SelectedIndex = 2;
                                    btnSevkBilgileri.PerformClick();
                                    return;
                                }

                                // An empty but non-null driver list skips the driver loop. So in
                                // that case the plates alone let the save continue.
                                if (SoforBilgileriList == null || SoforBilgileriList.Count > 0)
                                {
                                    // Inside this branch the list is either null or non-empty. A
                                    // null list is reported at once; a non-empty list is checked
                                    // driver by driver.
                                    if (SoforBilgileriList == null)
                                    {
                                        MessageBox.Show("E-irsaliye oluşturabilmek için, aşağıda belirtilen alanlar dolu olması gerekmektedir.\n" +
                                           "Taşıyıcı Firma Bilgileri; \n1.VKN/TCKN \n2.Adı \n3.Soyadı \n4.Ülke \n5.Şehir \n6.Mahalle/İlçe" +
                                           "\n\nveya\n\nŞoför bilgilerinin ve plaka bilgilerinin dolu olması gerekmektedir.\nZorunlu alanlar aşağıda belirtilmiştir." +
                                           "\n\n1.Şoför bilgileri eksiksiz ve tckn 11 hane olmalı. \n2.Plaka \n3.Dorse Plaka No");
                                        lblDigerIslemBaslik.Text = "Fatura Ek Alanlar";
                                        tcEkAlanlar.SelectedIndex = 2;
                                        btnSevkBilgileri.PerformClick();

                                        return;
                                    }
                                    // The first incomplete driver stops the loop and the save, so
                                    // later drivers are not checked on that attempt.
                                    foreach (sofor_bilgileri sf in SoforBilgileriList)
                                    {
                                        // Example: a driver with a name and surname but a
                                        // 10-character id fails on the length test and shows the
                                        // full requirements message.
                                        if (!(!string.IsNullOrEmpty(sf.sofor_ad) && !string.IsNullOrEmpty(sf.sofor_soyad)
                                            && !string.IsNullOrEmpty(sf.tckn)) || sf.tckn.Length != 11)
                                        {
                                            MessageBox.Show("E-irsaliye oluşturabilmek için, aşağıda belirtilen alanlar dolu olması gerekmektedir.\n" +
                                    "Taşıyıcı Firma Bilgileri; \n1.VKN/TCKN \n2.Adı \n3.Soyadı \n4.Ülke \n5.Şehir \n6.Mahalle/İlçe" +
                                    "\n\nveya\n\nŞoför bilgilerinin ve plaka bilgilerinin dolu olması gerekmektedir.\nZorunlu alanlar aşağıda belirtilmiştir." +
                                    "\n\n1.Şoför bilgileri eksiksiz ve tckn 11 hane olmalı. \n2.Plaka \n3.Dorse Plaka No");
                                            lblDigerIslemBaslik.Text = "Fatura Ek Alanlar";
                                            tcEkAlanlar.SelectedIndex = 2;
                                            btnSevkBilgileri.PerformClick();
                                            return;
                                        }
                                    }

                                }
                            }
                        }

                        else
                        {
                            // The driver and plate part of the message is added only when no
                            // drivers have been entered.
                            sYarı = "E-irsaliye oluşturabilmek için, aşağıda belirtilen alanlar dolu olması gerekmektedir.\n" +
                                       "Taşıyıcı Firma Bilgileri; \n1.VKN/TCKN \n2.Adı \n3.Soyadı \n4.Ülke \n5.Şehir \n6.Mahalle/İlçe";
                            // Example: with two drivers already entered, the message lists only
                            // the carrier company fields.
                            if (SoforBilgileriList == null || SoforBilgileriList.Count < 1)
                            {
                                sYarı += "\n\nveya\n\nŞoför bilgilerinin ve plaka bilgilerinin dolu olması gerekmektedir.\nZorunlu alanlar aşağıda belirtilmiştir." +
                                       "\n\n1.Şoför bilgileri eksiksiz ve tckn 11 hane olmalı. \n2.Plaka \n3.Dorse Plaka No";
                            }

                            // This branch always stops the save, because it is reached when no
                            // dispatch details object exists at all.
                            MessageBox.Show(sYarı, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            lblDigerIslemBaslik.Text = "Fatura Ek Alanlar";
                            tcEkAlanlar.SelectedIndex = 2;
                            btnSevkBilgileri.PerformClick();
                            return;

                        }
                    }
                }
                #endregion

                //Kdv kontrol
                #region Satış faturası genel yüzdelik kontrolleri
                if (fatura_turu == "SATIŞ FATURASI" && cbeFaturaTipi.Text != VeriServisleri.FaturaTipleri.IHRACKAYITLI.ToString())
                {
                    // Each row is prompted and cross-checked in the same pass, so a prompt for a
                    // later row can appear after earlier rows have already passed the amount
                    // checks. Export-registered invoices skip this whole loop.
                    for (int i = 0; i < dgvSatisUrun.RowCount; i++)
                    {
                        #region Eklenen ürünlerde tevkifat var ise faturayı tevkifat olarak değiştirmek için sor
                        if (chbEFaturaTicariIsle.Checked || chbEFaturaOlarakIsle.Checked)
                        {
                            // The question is asked again for every row with withholding or
                            // exemption. Cancelling on any row aborts the whole save.
                            if (dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value.ToString() != "0")
                            {
                                DialogResult Cevap = MessageBox.Show("Eklediğiniz ürün/ürünlerde tevkifat bulunmaktadır. Fatura Senaryo tipi 'TEVKIFAT' olarak değiştirilsin mi?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                if (Cevap == DialogResult.OK)
                                {
                                    // Setting the type to withholding does not satisfy the
                                    // zero-VAT test below, which lists other types. A zero-VAT row
                                    // can therefore still prompt for an exemption after this
                                    // switch.
                                    cbeFaturaTipi.SelectedItem = VeriServisleri.FaturaTipleri.TEVKIFAT.ToString();
                                }
                                else
                                    return;
                            }
                            // A zero-VAT row prompts a switch to the exemption type unless one of
                            // these holds: the save converts dispatch notes, the type is already
                            // exemption, return, special base, SGK, or the row carries the "not an
                            // exemption" code 351.
                            if (dgvSatisUrun.Rows[i].Cells["Kdv"].Value.ToString() == "0" && VeriServisleri.IrsaliyeFaturalandırMi != "Evet"
                                && cbeFaturaTipi.SelectedItem.ToString() != VeriServisleri.FaturaTipleri.ISTISNA.ToString()
                                && cbeFaturaTipi.SelectedItem.ToString() != VeriServisleri.FaturaTipleri.IADE.ToString() 
                                && cbeFaturaTipi.Text != VeriServisleri.FaturaTipleri.OZELMATRAH.ToString()
                                && cbeFaturaTipi.SelectedItem.ToString() != VeriServisleri.FaturaTipleri.SGK.ToString()
                                && dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value.ToString() != "351 KDV - İstisna Olmayan Diğer")
                            {
                                // Accepting sets the type to exemption, and since the condition
                                // excludes that type, every later zero-VAT row passes without
                                // another prompt.
                                DialogResult Cevap = MessageBox.Show("Eklediğiniz ürün/ürünlerde KDV muafiyeti bulunmaktadır. Fatura Senaryo tipi 'ISTISNA' olarak değiştirilsin mi?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                if (Cevap == DialogResult.OK)
                                {
                                    cbeFaturaTipi.SelectedItem = VeriServisleri.FaturaTipleri.ISTISNA.ToString();
                                }
                                else
                                    return;
                            }
                        }
                        #endregion

                        #region Tutarlarda fark varmı kontrol et
                        // Cells are read by column name, so renaming a grid column breaks these
                        // lookups at runtime.
                        DataGridViewCellCollection c = dgvSatisUrun.Rows[i].Cells;

                        var miktar = EnumCeviri.ToDouble(c["Miktar"].Value);
                        // The raw-material quantity is truncated to an int from the line quantity.
                        // Because it is reassigned on every row, it ends up holding the last row's
                        // value.
                        hammaddeMiktar = Convert.ToInt32(miktar);
                        var br_fiyat = EnumCeviri.ToDouble(c["Br.Fiyat"].Value);
                        var otv = EnumCeviri.ToDouble(c["Otv"].Value);
                        var oiv = EnumCeviri.ToDouble(c["Oiv"].Value);
                        var kdv = EnumCeviri.ToDouble(c["Kdv"].Value);
                        // Every rate is a percentage, which is why each one is divided by 100 in
                        // the line math below.
                        var tevkifat = EnumCeviri.ToDouble(c["TevkifatOrani"].Value);

                        // The line math used for the cross-check: VAT is charged on the net amount
                        // plus the special consumption tax, and withholding is taken from the VAT.
                        // The special communication tax is checked separately but is not part of
                        // the total. Example: 2 × 50 = 100 net with 10% ÖTV gives 10. VAT at 20%
                        // is on 110, so 22. A 50% withholding is 11. The grand total is 100 + 10 +
                        // 22 − 11 = 121.
                        double toplam = (miktar * br_fiyat);
                        double otvToplam = (toplam * (otv / 100));
                        double oivToplam = (toplam * (oiv / 100));
                        double kdvToplam = (toplam + otvToplam) * (kdv / 100);
                        double tevkifatToplam = (kdvToplam * (tevkifat / 100));
                        double genelToplam = toplam + otvToplam + kdvToplam - tevkifatToplam;

                        // Row numbers in the messages start at 1, matching what the user sees in
                        // the grid.
                        int satirNo = i + 1;
                        // The comparison is first done on "N"-formatted strings, so a difference
                        // below display precision passes. Only then is the raw difference checked
                        // against 1. The check is one-sided: it fails only when the computed value
                        // exceeds the grid value by more than 1. Example: a computed 100.00
                        // against a stored 98.50 fails, while a stored 101.50 passes.
                        if (toplam.ToString("N") != (EnumCeviri.ToDouble(c["Toplam"].Value).ToString("N")))
                        {
                            if (toplam - EnumCeviri.ToDouble(c["Toplam"].Value) > 1)
                            {
                                MessageBox.Show(satirNo + ". satirda toplam tutar hatalı.");
                                return;
                            }
                        }
                        // Each amount is checked in turn with the same rule, and the first
                        // mismatch ends the save with a message naming the row and the amount.
                        if (otvToplam.ToString("N") != (EnumCeviri.ToDouble(c["OtvToplam"].Value).ToString("N")))
                        {
                            if (otvToplam - EnumCeviri.ToDouble(c["OtvToplam"].Value) > 1)
                            {
                                MessageBox.Show(satirNo + ". satirda ötv toplam tutarı hatalı.");
                                return;
                            }
                        }

                        if (oivToplam.ToString("N") != (EnumCeviri.ToDouble(c["OivToplam"].Value).ToString("N")))
                        {
                            if (oivToplam - EnumCeviri.ToDouble(c["OivToplam"].Value) > 1)
                            {
                                MessageBox.Show(satirNo + ". satirda öiv toplam tutarı hatalı.");
                                return;
                            }
                        }

                        if (kdvToplam.ToString("N") != (EnumCeviri.ToDouble(c["KdvToplam"].Value).ToString("N")))
                        {
                            if (kdvToplam - EnumCeviri.ToDouble(c["KdvToplam"].Value) > 1)
                            {
                                MessageBox.Show(satirNo + ". satirda kdv toplam tutarı hatalı.");
                                return;
                            }
                        }

                        if (tevkifatToplam.ToString("N") != (EnumCeviri.ToDouble(c["TevkifatToplam"].Value).ToString("N")))
                        {
                            if (tevkifatToplam - EnumCeviri.ToDouble(c["TevkifatToplam"].Value) > 1)
                            {
                                MessageBox.Show(satirNo + ". satirda tevkifat toplam tutarı hatalı.");
                                return;
                            }
                        }

                        if (genelToplam.ToString("N") != (EnumCeviri.ToDouble(c["G.Toplam"].Value).ToString("N")))
                        {
                            if (genelToplam - EnumCeviri.ToDouble(c["G.Toplam"].Value) > 1)
                            {
                                MessageBox.Show(satirNo + ". satirda genel toplam tutarı hatalı.");
                                return;
                            }
                        }
                        #endregion

                    }
                }
                #endregion

                #region e-fatura oluştururken birim tipi kontrolü
                // Units are checked only for plain e-invoices, not for the commercial option, and
                // never for purchase invoices.
                if (chbEFaturaOlarakIsle.Checked)
                {
                    if (fatura_turu != "ALIŞ FATURASI")
                    {
                        // All rows are scanned before reporting, so every row with an unknown unit
                        // is painted in one pass and the user sees them together.
                        bool hatalı = false;
                        for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                        {
                            if (!BirimTipi.ContainsKey(dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString()))
                            {
                                hatalı = true;
                                // Painting a row red replaces any light-yellow back colour, which
                                // is the marker the missing-stock step below looks for.
                                dgvSatisUrun.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                                dgvSatisUrun.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                            }
                        }
                        if (hatalı)
                        {
                            MessageBox.Show("Faturanızda birimleri yanlış işlemler bulunuyor düzeltip tekrar deneyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                    }
                }
                #endregion

                #region Stokta olmayan kartları ekle
                if (!chbEFaturaTicariIsle.Checked && !chbEFaturaOlarakIsle.Checked && Csharp_Elnovan_Muhasebe.Properties.Settings.Default.eFaturaAktif)
                {
                    // A null settings table is replaced with an empty one, so the ContainsKey
                    // calls below can run without a null check.
                    if (VeriServisleri.EFaturaAyariDic == null)
                        VeriServisleri.EFaturaAyariDic = new Dictionary<VeriServisleri.EntegrasyonTur, VeriServisleri.EfaturaAyari>();
                    // The block runs when either an e-dispatch or an e-invoice setting exists, or
                    // when a producer-invoice setting exists.
                    if (!(!VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EIrsaliye) && !VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura)) || VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EMustahsil))
                    {

                        // Picks which integration's settings decide whether incoming products are
                        // saved. Purchase dispatch maps to e-dispatch, producer invoices map to
                        // producer, and everything else maps to e-invoice.
                        VeriServisleri.EntegrasyonTur gelenTur = fatura_turu == "ALIŞ İRSALİYESİ" ? VeriServisleri.EntegrasyonTur.EIrsaliye : fatura_turu == "MÜSTAHSİL" ? VeriServisleri.EntegrasyonTur.EMustahsil : VeriServisleri.EntegrasyonTur.EFatura;
                        // With no setting for the chosen integration, or with GelenStokKaydet off,
                        // neither missing cards nor new lots are handled here.
                        if (VeriServisleri.EFaturaAyariDic.ContainsKey(gelenTur) && VeriServisleri.EFaturaAyariDic[gelenTur].GelenStokKaydet)
                        {
                            List<DataGridViewRow> OlmayanStoklar = new List<DataGridViewRow>();
                            foreach (DataGridViewRow item in dgvSatisUrun.Rows)
                            {
                                // Rows marked with this exact light-yellow back colour are taken
                                // as products missing from stock. The colour is the only marker,
                                // so changing it where rows are added stops this detection.
                                if (item.DefaultCellStyle.BackColor == Color.FromArgb(255, 255, 128))
                                {
                                    OlmayanStoklar.Add(item);
                                }
                            }
                            if (OlmayanStoklar.Count > 0)
                            {
                                // Yes adds the marked products through OlmayanStoklariEkle and
                                // continues, No continues without adding, and Cancel stops the
                                // save. Closing this box with its close button also returns
                                // Cancel.
                                switch (MessageBox.Show("Stoklarınızda bulunmayan kartlar var stoklara eklemek istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNoCancel))
                                {
                                    case DialogResult.Yes:
                                        OlmayanStoklariEkle(OlmayanStoklar);
                                        break;
                                    case DialogResult.No:
                                        break;
                                    case DialogResult.Cancel:
                                        return;
                                }
                            }

                            // Lots are written only inside this block, so they depend on the same
                            // stock-saving setting as the missing cards above.
                            if (stokLotListesi != null)
                            {
                                for (int i = 0; i < dgvSatisUrun.RowCount; i++)
                                {
                                    // A negative lot id marks a lot that exists only in memory. It
                                    // is inserted into the database here and replaced with the new
                                    // row id. If no matching lot is found, the id is set to 0 so
                                    // no negative id is saved.
                                    if (EnumCeviri.ToInt(dgvSatisUrun.Rows[i].Cells["lot_id"].Value) < 0)
                                    {
                                        // The row's negative id is used to find the matching lot
                                        // in the in-memory list.
                                        stoklot lot = stokLotListesi.Where(x => x.id == EnumCeviri.ToInt(dgvSatisUrun.Rows[i].Cells["lot_id"].Value)).FirstOrDefault();
                                        if (lot != null)
                                        {
                                            // Text fields pass through SqlMetinKacir and dates
                                            // through tarihFormatla, and the final column gets the
                                            // moment of saving.
                                            VeriServisleri.calistir("insert into stoklot(stok_id,aciklama,subeAdi,LotNumarasi,SonKullanmaTarihi,UretimTarihi,UretimZamani,IzNumarasi,KayitNumarasi,SeriNumarasi,tarih)"
                                                + "values(" + EnumCeviri.ToInt(dgvSatisUrun.Rows[i].Cells["stok_id"].Value) + ",'" + SqlMetinKacir(lot.aciklama) + "','" + SqlMetinKacir(lot.subeAdi) + "','" + SqlMetinKacir(lot.LotNumarasi) + "'"
                                                + ",'" + VeriServisleri.tarihFormatla(lot.SonKullanmaTarihi) + "','" + VeriServisleri.tarihFormatla(lot.UretimTarihi)
                                                    + "','" + VeriServisleri.tarihFormatla(lot.UretimZamani) + "','" + SqlMetinKacir(lot.IzNumarasi) + "','" + SqlMetinKacir(lot.KayitNumarasi) + "','" + SqlMetinKacir(lot.SeriNumarasi) + "','" + VeriServisleri.tarihFormatla(DateTime.Now)
                                                    + "')");
                                            // This relies on sonKayitId being set by the insert
                                            // just above, so nothing may run between the two
                                            // lines.
                                            dgvSatisUrun.Rows[i].Cells["lot_id"].Value = VeriServisleri.sonKayitId;
                                        }
                                        else
                                        {
                                            if (EnumCeviri.ToInt(dgvSatisUrun.Rows[i].Cells["lot_id"].Value) < 0)
                                            {
                                                dgvSatisUrun.Rows[i].Cells["lot_id"].Value = 0;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                #endregion
                // When no customer is chosen, or no products have been added, Odaklanmafrm.Goster
                // is called with the relevant button as focus control and the save ends without
                // any message box.
                if (VeriServisleri.satisSecilenCariId == 0)
                {
                    Odaklanmafrm form = Odaklanmafrm.Goster(this, new Odaklanmafrm.OdakNesne { OdakKontrol = btnCariSec, Baslik = "Cari seçim butonu", Aciklama = "Müşteri seçmeden kayıt yapamazsınız!" }, true, true);
                    // The handler closes the form passed as sender when that event fires.
                    form.SeciliNesneyeTiklandi += (p1, p2) => { ((Odaklanmafrm)p1).Close(); };
                }
                else if (dgvSatisUrun.Rows.Count == 0)
                {
                    Odaklanmafrm form = Odaklanmafrm.Goster(this, new Odaklanmafrm.OdakNesne { OdakKontrol = btnUrunEkle, Baslik = "Ürün seçim butonu", Aciklama = "Ürün eklemeden kayıt yapamazsınız!" }, true, true);
                    form.SeciliNesneyeTiklandi += (p1, p2) => { ((Odaklanmafrm)p1).Close(); };
                }
                else
                {

                    satisMail = txtEmail.Text;
                    // Both ids are zeroed before anything is written, so no id left from an
                    // earlier save is handed to the draft or deleted by the catch block.
                    VeriServisleri.eFaturaTaslakIcınLocalID = 0;
                    VeriServisleri.silinecekFaturaID = 0;
                    Double RiskToplami = 0;
                    // islemYaptir starts as the customer's risk setting; only the literal value
                    // "yaptır" lets writing start below.
                    string islemYaptir = satisRiskIslemi;
                    #region satış yap
                    try
                    {
                        // A parse failure of either picker text lands in the catch block, which
                        // resets the form state.
                        DateTime tarih = Convert.ToDateTime(txtFaturaTarih.Text);
                        STarih = string.Format("{0:yyyy-MM-dd}", tarih).Replace(".", "/");
                        DateTime tarih2 = Convert.ToDateTime(txtFaturaSevkTarih.Text);
                        VTarih = string.Format("{0:yyyy-MM-dd}", tarih2).Replace(".", "/");
                        IrsTarih = string.Format("{0:yyyy-MM-dd}", dtpIrsaliyeTarihi.Value).Replace(".", "/"); ;
                        SipTarih = string.Format("{0:yyyy-MM-dd}", dtpSiparisTarihi.Value).Replace(".", "/");

                        VeriServisleri.faturaTuru = lblFaturaTuru.Text;
                        // From here the button is enabled again only on the two refusal paths
                        // below and in the catch block.
                        btnSatisKaydet.Enabled = false;
                        // devamEt switches to "Yok" on refusal, which skips printing, list
                        // refreshes and finishing.
                        string devamEt = "Var";

                        // Reset to 0 here; later steps read this field as the saved invoice id for
                        // order updates and printing.
                        VeriServisleri.satisYapUrun_FaturaId = 0;
                        VeriServisleri.satisYapUrun_Tur = "ÇIKIŞ";
                        VeriServisleri.satisYapUrun_Aciklama = "Satış, Fatura No: " + txtFaturaNo.Text;

                        // The customer and product checks just above already passed, so in
                        // practice this test decides on the warehouse box being filled.
                        if (VeriServisleri.satisSecilenCariId != 0 && dgvSatisUrun.Rows.Count != 0 && cbSatisDepo.Text != "")
                        {
                            #region risk tutarına göre kullanıcı böyle bir fatura keserse ne yapılsın?
                            // The credit limit applies only to non-cash, non-card payments, and
                            // only on sales invoices with a non-zero limit. An empty or "-" limit
                            // counts as 0, meaning no limit.
                            if (cbOdemeSekli.Text != "Nakit" && cbOdemeSekli.Text != "Kredi Kartı")
                            {
                                if (satisRiskLimiti == "" || satisRiskLimiti == "-")
                                {
                                    satisRiskLimiti = "0";
                                }
                                // Example: a purchase invoice, or a customer with a limit of 0,
                                // passes whatever the current balance is.
                                if (Convert.ToDouble(satisRiskLimiti) == 0 || fatura_turu != "SATIŞ FATURASI")
                                {
                                    islemYaptir = "yaptır";
                                }
                                else
                                {
                                    // The balance is read from fatura_son_bakiye right after
                                    // cariBakiyeHesapla runs for the selected customer.
                                    VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                                    RiskToplami = Convert.ToDouble(VeriServisleri.fatura_son_bakiye);
                                    // The save is allowed while the current balance plus this
                                    // invoice stays within the limit. Example: a limit of 10000
                                    // with a balance of 8000 allows invoices up to 2000. Beyond
                                    // that, the user is asked only when the risk setting is
                                    // "onayal". Otherwise the save is refused below.
                                    if (Convert.ToDouble(satisRiskLimiti) >= RiskToplami + Convert.ToDouble(txtGenelToplam.Text))
                                    {
                                        islemYaptir = "yaptır";
                                    }
                                    else
                                    {
                                        // With any other risk setting, or when the user cancels,
                                        // islemYaptir keeps its starting value and the save is
                                        // refused below unless that value was already "yaptır".
                                        if (satisRiskIslemi == "onayal")
                                        {
                                            DialogResult Cevap = MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır. Yinede işlem yapmak istiyor musunuz?", "Risk Limiti Aşıldı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                            if (Cevap == DialogResult.OK)
                                            {
                                                islemYaptir = "yaptır";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Cash and credit-card sales skip the limit check entirely.
                                islemYaptir = "yaptır";
                            }
                            #endregion

                            if (islemYaptir == "yaptır")
                            {
                                // Dispatch notes record invoice and stock but no customer
                                // movement, because the movement is booked when they are invoiced.
                                // A calendar note is added unless this is a correction.
                                if (!fatura_turu.Contains("İRSALİYE"))
                                {
                                    // The due date defaults to the shipping date text; the
                                    // open-account branch below may replace it.
                                    VeriServisleri.VadeTarihi = txtFaturaSevkTarih.Text;

                                    if (cbOdemeSekli.Text == "Nakit")
                                    {
                                        // Order matters: the invoice and stock are written first,
                                        // which sets the invoice id. The customer movement and
                                        // cash entry that follow use that id.
                                        FaturaFatura_islStok_isl_IslemleriYap();
                                        Cari_isl_IslemleriYap();
                                        KasaKaydetCari_islUpdate_IslemleriYap();
                                    }
                                    if (cbOdemeSekli.Text == "Açık Hesap")
                                    {
                                        // The due-date form is used only when the
                                        // SatisVadeTarihDurum setting is on; otherwise the due
                                        // date stays the shipping date set above.
                                        if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.SatisVadeTarihDurum)
                                        {
                                            if (Application.OpenForms["SatisYapVadeSecfrm"] == null)
                                            {
                                                // The default due date is today plus the customer's
                                                // default term. Example: with a 30-day term, an
                                                // invoice saved on the 1st gets a due date of the
                                                // 31st. The due-date form then shows this value and
                                                // may change it.
                                                VeriServisleri.VadeTarihi = VeriServisleri.tarihFormatla(DateTime.Now.AddDays((double)satisCarivarsayilanVadeGunu));
                                                SatisYapVadeSecfrm frm = new SatisYapVadeSecfrm();
                                                // Show is modeless, so the method continues at once;
                                                // the wait loop below provides the blocking.
                                                frm.Show();
                                                // The controls are reached through the open-form
                                                // list by name. Renaming panel1, panel2,
                                                // txtKalanTutar or dtpVadeTarihi on that form breaks
                                                // this line at runtime.
                                                Application.OpenForms["SatisYapVadeSecfrm"].Controls["panel1"].Controls["txtKalanTutar"].Text = Convert.ToDouble(txtGenelToplam.Text).ToString("N");
                                                Application.OpenForms["SatisYapVadeSecfrm"].Controls["panel2"].Controls["dtpVadeTarihi"].Text = VeriServisleri.VadeTarihi;
                                                Application.OpenForms["SatisYapVadeSecfrm"].BringToFront();
                                            }
                                            else
                                            {
                                                // When the due-date form is already open it is only
                                                // shown and brought forward; its amount and date
                                                // boxes are not refilled, although the due date
                                                // variable is recomputed.
                                                VeriServisleri.VadeTarihi = VeriServisleri.tarihFormatla(DateTime.Now.AddDays((double)satisCarivarsayilanVadeGunu));
                                                Application.OpenForms["SatisYapVadeSecfrm"].Show();
                                                Application.OpenForms["SatisYapVadeSecfrm"].BringToFront();
                                            }

                                            // This loop blocks until the due-date form closes,
                                            // pumping messages so that form stays usable. The
                                            // invoice rows are written only after it closes, so
                                            // they see the due date chosen there. Removing the
                                            // loop would save with the default due date before the
                                            // user picks one.
                                            while (Application.OpenForms["SatisYapVadeSecfrm"] != null)
                                            {
                                                Application.DoEvents();
                                                Thread.Sleep(1);
                                            }
                                        }
                                        FaturaFatura_islStok_isl_IslemleriYap();
                                        Cari_isl_IslemleriYap();
                                        // For open-account sales, a cash entry is made only when
                                        // an amount has been paid. The amount entered is the
                                        // payment minus the change.
                                        double OdenenKontrol = Convert.ToDouble(txtOdenen.Text);
                                        // A zero or negative paid amount writes no cash entry,
                                        // leaving the whole total on the customer account.
                                        if (OdenenKontrol > 0)
                                        {
                                            KasaKaydetCari_islUpdate_IslemleriYap();
                                            // The amount in the message is formatted under enGB
                                            // and switched back right after. Any number parsing
                                            // after this point relies on trTR being restored.
                                            double kasaGirisTutari = Convert.ToDouble(txtOdenen.Text) - Convert.ToDouble(txtParaUstu.Text);
                                            // Example: 150 paid with 30 change gives a message of
                                            // 120 TL entered into the cash box.
                                            VeriServisleri.enGB();
                                            MessageBox.Show("Kasaya " + kasaGirisTutari.ToString() + " TL giriş yapıldı.", "Açık Hesap'ta Kasaya Giriş",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            VeriServisleri.trTR();
                                        }

                                    }
                                    // For card and transfer payments no invoice is written in this
                                    // method; it only opens the bank form, which finishes the
                                    // save.
                                    if (cbOdemeSekli.Text == "Kredi Kartı" || cbOdemeSekli.Text == "Havale")
                                    {
                                        if (Application.OpenForms["BankaSecfrm"] == null)
                                        {
                                            // The literal "satış yap" marks the save as handed to
                                            // the bank form; later checks in this method test this
                                            // exact text to skip deleting the old invoice and
                                            // finishing.
                                            VeriServisleri.bankayaNeredenGeldin = "satış yap";
                                            BankaSecfrm frm = new BankaSecfrm();
                                            frm.Show();
                                            frm.BringToFront();
                                        }
                                        else
                                        {
                                            VeriServisleri.bankayaNeredenGeldin = "satış yap";
                                            Application.OpenForms["BankaSecfrm"].Show();
                                            Application.OpenForms["BankaSecfrm"].BringToFront();
                                        }

                                    }

                                }
                                else
                                {
                                    //Irsaliye carıye kaydedılmıyor cunku
                                    //CariHareketleri faturada kaydediliyor
                                    //burada faturayı kaydedıyor ve stok ıslemlerıne geçiyor cari eklemiyor
                                    FaturaFatura_islStok_isl_IslemleriYap();

                                    // Any failure writing the calendar note is swallowed, so it
                                    // never stops a dispatch-note save.
                                    try
                                    {
                                        if (VeriServisleri.FaturaDuzeltMi != "FATURA DÜZELT")
                                        {
                                            // The shipping date in VTarih becomes the note's date;
                                            // text values go through SqlMetinKacir while the user
                                            // id is inserted as a number.
                                            string gc = "insert into ajanda (user_id,adSoyad,firma,tel,cep,aciklama,tarih) values (" + VeriServisleri.kullanici_id.ToString() + ",'" + SqlMetinKacir(txtYetkili.Text) + "','" + SqlMetinKacir(txtUnvan.Text) + "','" + SqlMetinKacir(satisTel) + "','" + SqlMetinKacir(satisCep) + "','Oto:Irsaliyeniz var! Irsaliye No: - " + SqlMetinKacir(txtFaturaNo.Text) + " - " + SqlMetinKacir(txtAciklama.Text) + "','" + VTarih + "')";
                                            VeriServisleri.calistir(gc);
                                        }

                                    }
                                    catch
                                    {

                                    }


                                }
                                // The id kept for deletion is handed over as the draft's local id
                                // and then cleared. After this point the catch block's delete call
                                // receives 0 rather than the new invoice.
                                VeriServisleri.eFaturaTaslakIcınLocalID = VeriServisleri.silinecekFaturaID;
                                VeriServisleri.silinecekFaturaID = 0;

                                // A correction deletes the old invoice only when no bank form took
                                // over the save. With a bank form open the old invoice is left for
                                // that path to handle.
                                if ((VeriServisleri.FaturaDuzeltMi == "FATURA DÜZELT" || VeriServisleri.FaturaDuzeltMi == "MÜSTAHSİL DÜZELT") && (VeriServisleri.bankayaNeredenGeldin != "satış yap"))
                                {
                                    // FaturaDuzeltSil deletes the invoice held in
                                    // silinecekDuzenlenenfaturaID, copies that id into
                                    // hangiidyisileyimkodlarda, then clears the edit flag and
                                    // zeroes the id.
                                    FaturaDuzeltSil();

                                    VeriServisleri.FaturaDuzeltMi = "";
                                }

                                // The flag is read once before the loop. IrsaliyeSil resets it to
                                // "Hayır" after the first note, yet every listed note is still
                                // processed.
                                if (VeriServisleri.IrsaliyeFaturalandırMi == "Evet")
                                {
                                    // Each selected dispatch note is removed and flagged as
                                    // invoiced. The id list must be comma-separated integers,
                                    // otherwise Convert throws.
                                    string[] id = secilenIrsaliyeID.Split(',');
                                    for (int i = 0; i < id.Length; i++)
                                    {
                                        // Example: a list of "12,15" deletes the stock movements
                                        // of documents 12 and 15 and marks both as invoiced.
                                        IrsaliyeSil(Convert.ToInt32(id[i]));
                                        VeriServisleri.calistir("update FATURA set IrsaliyeFaturalandi = 1 where ID = " + Convert.ToInt32(id[i]));


                                    }
                                }
                                // This branch reuses secilenIrsaliyeID as the list of selected
                                // order ids.
                                if (VeriServisleri.teklifSiparisFaturalandırMi == "Evet")
                                {
                                    // Only purchase invoices, sales dispatch notes and sales
                                    // invoices update orders, each with its own status text. The
                                    // new invoice id is written as a quoted value.
                                    if (fatura_turu == "ALIŞ FATURASI")
                                    {
                                        // One selected order id may be stored without a comma. In
                                        // that case the single teklifSiparis_id is updated instead
                                        // of the split list.
                                        if (secilenIrsaliyeID.Contains(","))
                                        {
                                            string[] id = secilenIrsaliyeID.Split(',');
                                            for (int i = 0; i < id.Length; i++)
                                            {
                                                VeriServisleri.calistir("update teklifsiparis set islem_durum = 'Verilen Sipariş => ALIŞ FATURASI', donusen_fatura_id = '" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "' where ID = " + Convert.ToInt32(id[i]));
                                            }
                                        }
                                        else
                                        {
                                            VeriServisleri.calistir("update teklifsiparis set islem_durum = 'Verilen Sipariş => ALIŞ FATURASI', donusen_fatura_id = '" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "' where ID = " + VeriServisleri.teklifSiparis_id.ToString());
                                        }
                                    }
                                    else if (fatura_turu == "SATIŞ İRSALİYESİ")
                                    {
                                        if (secilenIrsaliyeID.Contains(","))
                                        {
                                            string[] id = secilenIrsaliyeID.Split(',');
                                            for (int i = 0; i < id.Length; i++)
                                            {
                                                VeriServisleri.calistir("update teklifsiparis set islem_durum = 'Alınan Sipariş => İRSALİYE', donusen_fatura_id = '" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "' where ID = " + Convert.ToInt32(id[i]));
                                            }
                                        }
                                        else
                                        {
                                            VeriServisleri.calistir("update teklifsiparis set islem_durum = 'Alınan Sipariş => İRSALİYE', donusen_fatura_id = '" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "' where ID = " + VeriServisleri.teklifSiparis_id.ToString());
                                        }
                                    }
                                    else if (fatura_turu == "SATIŞ FATURASI")
                                    {
                                        if (secilenIrsaliyeID.Contains(","))
                                        {
                                            string[] id = secilenIrsaliyeID.Split(',');
                                            for (int i = 0; i < id.Length; i++)
                                            {
                                                VeriServisleri.calistir("update teklifsiparis set islem_durum = 'Alınan Sipariş => SATIŞ FATURASI', donusen_fatura_id = '" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "' where ID = " + Convert.ToInt32(id[i]));
                                            }
                                        }
                                        else
                                        {
                                            VeriServisleri.calistir("update teklifsiparis set islem_durum = 'Alınan Sipariş => SATIŞ FATURASI', donusen_fatura_id = '" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "' where ID = " + VeriServisleri.teklifSiparis_id.ToString());
                                        }
                                    }
                                }
                                // The flag is cleared before the loop and the id list set to null
                                // after it, so a repeated pass finds nothing to delete. Each
                                // merged invoice is deleted with an empty document kind.
                                if (VeriServisleri.FaturaBirleştirmeMi == "Evet")
                                {
                                    VeriServisleri.FaturaBirleştirmeMi = "";
                                    for (int i = 0; i < VeriServisleri.faturaBirlestirIdler.Count; i++)
                                    {
                                        // Each entry goes through ToString and then ToInt32, so
                                        // entries may be numbers or numeric text.
                                        VeriServisleri.faturaSil(Convert.ToInt32(VeriServisleri.faturaBirlestirIdler[i].ToString()), "");
                                    }
                                    VeriServisleri.faturaBirlestirIdler = null;
                                }
                            }
                            else
                            {
                                // Re-enabling the button lets the user change the payment method
                                // or the amount and try again.
                                btnSatisKaydet.Enabled = true;
                                devamEt = "Yok";
                                MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı limiti aştığından işlem yapılamamaktadır.",
                                    "Risk Limiti Aşıldı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // Reached mainly when the warehouse box is empty, since customer and
                            // products were checked earlier.
                            btnSatisKaydet.Enabled = true;
                            devamEt = "Yok";
                            MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // Printing, list refreshes and finishing run only when the save was not
                        // refused.
                        if (devamEt == "Var")
                        {
                            // Slips and receipts print only when no bank form is pending. Card and
                            // transfer payments finish their printing elsewhere.
                            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.BilgiFisiYaz && (cbOdemeSekli.Text != "Kredi Kartı" && cbOdemeSekli.Text != "Havale"))
                            {
                                VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                                RaporServisleri.DizaynMi = "Hayir";
                                RaporServisleri.BilgiFisi(VeriServisleri.satisYapUrun_FaturaId, Csharp_Elnovan_Muhasebe.Properties.Settings.Default.TanımlananBilgiFisiYazici, Convert.ToInt32(Csharp_Elnovan_Muhasebe.Properties.Settings.Default.DirekFaturaCiktiSayisi), true);
                            }
                            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.FaturaYaz && (cbOdemeSekli.Text != "Kredi Kartı" && cbOdemeSekli.Text != "Havale"))
                            {
                                VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                                VeriServisleri.FaturaBasDirek = "Evet";
                                RaporServisleri.DizaynMi = "Hayir";
                                RaporServisleri.Fatura(VeriServisleri.satisYapUrun_FaturaId, "TL", Csharp_Elnovan_Muhasebe.Properties.Settings.Default.TanimlananFaturaYazici, Convert.ToInt32(Csharp_Elnovan_Muhasebe.Properties.Settings.Default.DirekFaturaCiktiSayisi));
                            }
                            // The three outputs share the DirekFaturaCiktiSayisi copy count, and
                            // each has its own setting and printer.
                            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.MakbuzYaz && (cbOdemeSekli.Text != "Kredi Kartı" && cbOdemeSekli.Text != "Havale"))
                            {
                                VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                                VeriServisleri.FaturaBasDirek = "Evet";
                                RaporServisleri.DizaynMi = "Hayir";
                                RaporServisleri.SatisMakbuzu(VeriServisleri.satisYapUrun_FaturaId, Csharp_Elnovan_Muhasebe.Properties.Settings.Default.TanimlananMakbuzYazici, Convert.ToInt32(Csharp_Elnovan_Muhasebe.Properties.Settings.Default.DirekFaturaCiktiSayisi));
                            }
                            if (Application.OpenForms["Faturafrm"] != null && (cbOdemeSekli.Text != "Kredi Kartı" && cbOdemeSekli.Text != "Havale"))
                            {
                                Faturafrm info1 = (Faturafrm)Application.OpenForms["Faturafrm"];
                                info1.DgvGuncelle();
                            }
                            // The order list is refreshed for every payment kind, unlike the
                            // invoice and customer lists above.
                            TeklifSiparisListesiGuncelle();
                            if (Application.OpenForms["CariHesaplarfrm"] != null && (cbOdemeSekli.Text != "Kredi Kartı" && cbOdemeSekli.Text != "Havale"))
                            {
                                CariHesaplarfrm info1 = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                                info1.dgvCariGuncelle(true);
                            }

                            // ETicaretSiparisleriniGuncelle also runs for every payment kind.
                            ETicaretSiparisleriniGuncelle();
                            Console.WriteLine("bankayaNeredenGeldin: " + VeriServisleri.bankayaNeredenGeldin);
                            // When the bank-selection form was opened for a card or transfer
                            // payment, the save is finished from that form. So e-documents, device
                            // notifications, closing the form and the success message are all
                            // skipped here.
                            if (VeriServisleri.bankayaNeredenGeldin != "satış yap")
                            {
                                #region e_islemler
                                // EIslemleriYap runs only on the non-bank path, after all database
                                // writes for the save.
                                EIslemleriYap();

                                #endregion

                                #region Uts bildirimler

                                // mesaj collects one line per notified product. basarili turns
                                // false at the first failed notice, but the loop keeps sending the
                                // rest.
                                string mesaj = "";
                                bool basarili = true;
                                if (chkUTSVermeBildirimi.Checked || chkTuketiciyeVermeBildirimi.Checked)
                                {
                                    DataTable gcKarti = new DataTable();
                                    for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                                    {
                                        // Only rows with a lot get a device notification.
                                        // Purchases send a receipt notice. Sales send either a
                                        // supply or a consumer notice, and the supply option wins
                                        // when both are checked.
                                        if (dgvSatisUrun.Rows[i].Cells["lot_id"].Value != null && EnumCeviri.TryToInt(dgvSatisUrun.Rows[i].Cells["lot_id"].Value) != 0)
                                        {
                                            // Only the first row of the lot query is used for the
                                            // notice.
                                            gcKarti = VeriServisleri.goster("select * from stoklot where id = " + EnumCeviri.TryToInt(dgvSatisUrun.Rows[i].Cells["lot_id"].Value)).Tables[0];
                                            if (gcKarti.Rows.Count > 0)
                                            {
                                                string sonuc = " bildirim başarısız.";
                                                if (lblFaturaTuru.Text.Contains("ALIŞ"))
                                                {
                                                    // The receipt notice sends the product and lot
                                                    // numbers from the lot record along with the row
                                                    // quantity.
                                                    UTSSonuc snc = UTSServisleri.AlmaBildirimiYap(gcKarti.Rows[0]["UrunNumarasi"].ToString(), gcKarti.Rows[0]["LotNumarasi"].ToString(), EnumCeviri.TryToInt(dgvSatisUrun.Rows[i].Cells["Miktar"].Value));
                                                    // Success is detected by the text of the result, in
                                                    // either spelling.
                                                    if (snc.SNC.Contains("basarili") || snc.SNC.Contains("başarılı"))
                                                    {
                                                        sonuc = " bildirim başarılı.";
                                                    }
                                                    else
                                                    {
                                                        basarili = false;
                                                    }

                                                }
                                                else
                                                {
                                                    if (chkUTSVermeBildirimi.Checked)
                                                    {
                                                        // The institution number is parsed as a 64-bit
                                                        // integer, so an empty or non-numeric value throws
                                                        // and is handled by the catch block.
                                                        UTSSonuc snc = UTSServisleri.VermeBildirimiYap(gcKarti.Rows[0]["UrunNumarasi"].ToString(), gcKarti.Rows[0]["SeriNumarasi"].ToString(), gcKarti.Rows[0]["BelgeNumarasi"].ToString(), Convert.ToInt64(gcKarti.Rows[0]["KurumNumarasi"].ToString()), EnumCeviri.TryToInt(dgvSatisUrun.Rows[i].Cells["Miktar"].Value));
                                                        if (snc.SNC.Contains("basarili") || snc.SNC.Contains("başarılı"))
                                                        {
                                                            sonuc = " bildirim başarılı.";
                                                        }
                                                        else
                                                        {
                                                            basarili = false;
                                                        }
                                                    }
                                                    else if (chkTuketiciyeVermeBildirimi.Checked)
                                                    {
                                                        // The consumer notice sends today's date in
                                                        // yyyy-MM-dd form.
                                                        UTSSonuc snc = UTSServisleri.TuketiciVermeBildirimiYap(gcKarti.Rows[0]["UrunNumarasi"].ToString(), gcKarti.Rows[0]["SeriNumarasi"].ToString(), DateTime.Now.ToString("yyyy-MM-dd"));
                                                        if (snc.SNC.Contains("basarili") || snc.SNC.Contains("başarılı"))
                                                        {
                                                            sonuc = " bildirim başarılı.";
                                                        }
                                                        else
                                                        {
                                                            basarili = false;
                                                        }
                                                    }
                                                }
                                                mesaj += gcKarti.Rows[0]["UrunNumarasi"].ToString() + " ürün numaralı ürünün bildirimi" + sonuc + "\n";
                                            }
                                        }
                                    }

                                    // The file is written only when at least one notice failed,
                                    // and it then lists every notified row, successful ones
                                    // included.
                                    if (!basarili)
                                    {

                                        // The date in the file name comes from the short date
                                        // format, which under Turkish culture contains only dots.
                                        // An existing file of the same name is replaced.
                                        string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\UtsSonuc-" + txtVN.Text + "-" + DateTime.Now.ToShortDateString() + ".txt";
                                        FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                                        StreamWriter str = new StreamWriter(fs);
                                        str.WriteLine(mesaj);
                                        str.Flush();
                                        str.Close();
                                        fs.Close();
                                        MessageBox.Show(mesaj + "\nBilgilere masaüstünde bulunan 'UtsSonuc-" + txtVN.Text + "-" + DateTime.Now.ToShortDateString() + ".txt' adlı dosyadan ulaşabilirsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }

                                #endregion
                                FormuKapat();
                                // Both kind fields are cleared after closing, so code that runs
                                // later does not see the old document kind.
                                VeriServisleri.faturaTuru = "";
                                fatura_turu = "";
                                BildirimGoster("Faturanız kayıt edildi.", true);

                            }

                            // These two steps also run when a bank form took over the save.
                            AnaFormBilgiGuncelle();
                            satisStok_alisFiyat = "0";
                        }
                        // Also reached after a refused save, so dispatch conversion mode ends
                        // whenever the try block completes.
                        VeriServisleri.IrsaliyeFaturalandırMi = "Hayır";
                        Console.WriteLine("Fatura kaydedildi.");
                    }
                    #endregion
                    #region Catch
                    catch (Exception hata)
                    {
                        // The culture is reset here because an exception between enGB() and trTR()
                        // would otherwise leave the English culture active.
                        VeriServisleri.trTR();
                        // The catch block resets the button, the edit flag and the conversion flag
                        // so the form can be used again.
                        BildirimGoster("Fatura kayıt edilirken hata oluştu.", false);
                        MessageBox.Show("Faturanız veya düzenlenen faturanız silinmiş olabilir. Lütfen kontrol ediniz.");
                        // Deletes whatever id was recorded for deletion during the save. The
                        // message above warns the user that the invoice being saved or edited may
                        // already be gone.
                        VeriServisleri.faturaSil(VeriServisleri.silinecekFaturaID, fatura_turu);
                        btnSatisKaydet.Enabled = true;
                        VeriServisleri.FaturaDuzeltMi = "";
                        VeriServisleri.IrsaliyeFaturalandırMi = "Hayır";
                        VeriServisleri.trTR();
                        // HataCek receives the exception together with the shared log object, and
                        // the message of what it returns is shown last.
                        MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Used for every text value built into the calendar-note and lot inserts in this method.
        /// </summary>
        private static string SqlMetinKacir(string deger)
        {
            if (deger == null)
                return "";
            // Backslashes are doubled before quotes are doubled, so a quote produced by escaping
            // is never escaped twice. Example: "O'Neil\" becomes "O''Neil\\". Null maps to an
            // empty string, so a null field is stored as '' and never as NULL.
            return deger.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
