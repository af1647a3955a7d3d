/*
 * Saves an invoice with its lines, stock movements and current-account entries, either from an
 * incoming UBL e-invoice or from the sales form. With an InvoiceType argument, the supplier party
 * and header amounts are read from the invoice, and the supplier account is found by tax number or
 * created through CariHesapCariEklefrm. FATURA, FAT_ISL, stok, stok_isl and cari_isl rows are then
 * inserted as a purchase. Without one, every value comes from the form's text boxes and the
 * dgvSatisUrun grid, and each row's values pass through static fields of VeriServisleri before
 * being written. Each generated id is read back from VeriServisleri.sonKayitId, so every insert
 * must run before the statements that use its id.
 */
using KullaniciKontrolKütüphane;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using AppSettings = Csharp_Elnovan_Muhasebe.Properties.Settings;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using System.Management;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using InvoiceType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.InvoiceType;
using DayOfWeek = System.DayOfWeek;
using PartyIdentificationType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.PartyIdentificationType;
using PartyType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.PartyType;
using SupplierPartyType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.SupplierPartyType;
using IDType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.IDType;
using InvoiceLineType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.InvoiceLineType;
using Newtonsoft.Json.Converters;


namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        /// <summary>
        /// Returns true only after the e-invoice branch has written the invoice, its lines and the
        /// supplier entry. It returns false when no supplier account can be found or created, and
        /// the form branch always returns false because it never sets hata. EfaturaDurumu is stored
        /// as the eFaturaDurum column of an imported invoice and is not read by the form branch.
        /// </summary>
        public bool FaturaFatura_islStok_isl_IslemleriYap(InvoiceType invoice = null , string EfaturaDurumu = "")
        {
            // Despite its name, hata works as the success flag: it starts false and is set to true
            // only at the very end of the e-invoice branch.
            bool hata = false;


            // A non-null invoice selects the import path. Callers that save what the user typed on
            // the form pass no arguments and take the else branch.
            if (invoice != null)
            {



                #region E-Faturadan Satır Bilgilerini Al


                // The slip number for an import comes from FisNoAl and is later written to the
                // fisno column. The form branch instead computes its own number from the highest
                // existing value in the user's branch.
                fisno = VeriServisleri.FisNoAl();


                // Filled from the matched cari_kart row after the account lookup below. It keys
                // both the FATURA row and the cari_isl credit written at the end of the import.
                int satisSecilenCariId = 0;
                // All three identifiers start empty and keep that value if the supplier does not
                // list the matching scheme.
                string vergiNumarasi = "", ticaretSicilNo = "", mersisNumarasi = "";


                // Walks invoice, AccountingSupplierParty, Party and PartyIdentification, each step
                // passed through EnumCeviri.NullsamTuret, and sorts every identifier the supplier
                // lists by its schemeID attribute.
                foreach (PartyIdentificationType kimlik in EnumCeviri.NullsamTuret<PartyIdentificationType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<InvoiceType>(invoice).AccountingSupplierParty).Party).PartyIdentification))
                {
                    string sema = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).schemeID;


                    // VKN and TCKN both land in vergiNumarasi. If the supplier lists both, the one
                    // that appears later in PartyIdentification wins, and that number becomes the
                    // key used to find the supplier account.
                    if (EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).schemeID == "VKN")
                    {
                        // An absent Value gives an empty string. An empty tax number is still used
                        // as the lookup key, so it matches only cari_kart rows whose vergi_no is
                        // also empty.
                        vergiNumarasi = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value != null ? EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value.ToString() : "";
                    }


                    if (EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).schemeID == "TCKN")
                    {
                        vergiNumarasi = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value != null ? EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value.ToString() : "";
                    }


                    // The trade registry number is kept here and written later through the stopaj
                    // variable into the ticaretsicilno column.
                    if (EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).schemeID == "TICARETSICILNO")
                    {
                        ticaretSicilNo = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value != null ? EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value.ToString() : "";
                    }


                    if (EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).schemeID == "MERSISNO")
                    {
                        mersisNumarasi = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value != null ? EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(kimlik).ID).Value.ToString() : "";
                    }
                }


                #region Cari Bilgileri

                // Each header field below is read inside its own try with an empty catch. Any
                // missing node in the UBL tree, whether a null reference or an empty array, leaves
                // that field at the default set on the line just before it. Single quotes are
                // stripped from free text before it goes into SQL.
                string cariUnvan = "";
                try { cariUnvan = invoice.AccountingSupplierParty.Party.PartyName.Name.Value.ToString().Replace("'", ""); } catch (Exception ex) { }
                string cariAdres = "";
                // The address is StreetName, Room and BuildingNumber appended one after another
                // with no separator. Each part is added only when its node is present.
                try { cariAdres = invoice.AccountingSupplierParty.Party.PostalAddress.StreetName.Value.ToString().Replace("'", ""); } catch (Exception ex) { }
                try { cariAdres += invoice.AccountingSupplierParty.Party.PostalAddress.Room.Value.ToString().Replace("'", ""); } catch (Exception ex) { }
                try { cariAdres += invoice.AccountingSupplierParty.Party.PostalAddress.BuildingNumber.Value.ToString().Replace("'", ""); } catch (Exception ex) { }
                string cariVergiDairesi = "";
                // The tax office name comes from the supplier's PartyTaxScheme and is prefilled
                // into the new-account form if one has to be created.
                try { cariVergiDairesi = invoice.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.Name.Value.ToString(); } catch (Exception ex) { }
                string cariVergiNo = "";
                try { cariVergiNo = vergiNumarasi; } catch (Exception ex) { }
                string faturaTarihi = "";
                // Dates are formatted as yyyy-MM-dd text for the SQL statement. The ship date uses
                // the same IssueDate, so FAT_TARIH and SEVK_TARIH are equal for imported invoices.
                try { faturaTarihi = string.Format("{0:yyyy-MM-dd}", invoice.IssueDate.Value); } catch (Exception ex) { }
                string sevkTarih = "";
                try { sevkTarih = string.Format("{0:yyyy-MM-dd}", invoice.IssueDate.Value); } catch (Exception ex) { } string faturaSaat = "00:00";
                // If IssueTime is missing, the time stays "00:00". Otherwise ToShortTimeString
                // formats it in the current culture.
                try { faturaSaat = invoice.IssueTime.Value.ToShortTimeString(); } catch (Exception ex) { }
                double tutar = 0;
                // Formatting with "N" and parsing back rounds the amount to the culture's number
                // decimal digits, two by default. For example, a LineExtensionAmount of 1234.567
                // becomes "1,234.57" in an English-style culture and parses back to 1234.57.
                try { tutar = (Convert.ToDouble(invoice.LegalMonetaryTotal.LineExtensionAmount.Value.ToString("N"))); } catch (Exception ex) { }
                double kdv = 0;
                // Only the first TaxTotal's TaxAmount is taken as the invoice VAT. It is not
                // passed through "N", so it keeps all its decimals.
                try { kdv = Convert.ToDouble((invoice.TaxTotal[0].TaxAmount.Value.ToString())); } catch (Exception ex) { }
                double genelToplam = 0;
                // PayableAmount is the grand total. It feeds the amount in words, the GTOPLAM
                // column and the cari_isl credit written after the lines.
                try { genelToplam = (Convert.ToDouble(invoice.LegalMonetaryTotal.PayableAmount.Value.ToString("N"))); } catch (Exception ex) { }
                string yaziylaToplamTutar = "";
                // yaziyaCevir gets the grand total as text together with the TL and Kr. unit
                // labels. Its result goes to the YAZI column; if it fails, the column is left
                // empty.
                try { yaziylaToplamTutar = VeriServisleri.yaziyaCevir(genelToplam.ToString(), "TL", "Kr."); } catch (Exception ex) { }
                string cariIl = "";
                try { cariIl = invoice.AccountingSupplierParty.Party.PostalAddress.CityName.Value.ToString(); } catch (Exception ex) { }
                string cariIlce = "";
                try { cariIlce = invoice.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value.ToString(); } catch (Exception ex) { }
                // Imported invoices are always recorded as open-account purchases, the same
                // payment text later used for the supplier's cari_isl entry.
                string faturaOdemeSekli = "Açık Hesap";

                // faturaTuru is fixed here, so in the line loop only the purchase branch of the
                // stock-direction checks applies. Every imported line therefore becomes a GİRİŞ
                // movement described as "Alış".
                var faturaTuru = "ALIŞ FATURASI";
                

                string cariYetkili = "";
                // Only the FirstName of the supplier's Person is used as the contact. It is
                // prefilled into the account form and stored in YETKILI.
                try { cariYetkili = invoice.AccountingSupplierParty.Party.Person.FirstName.Value.ToString().Replace("'", "");} catch (Exception ex) { }
                double parabirimikur = 0;
                // parabirimikur repeats PayableAmount, rounded through "N", and is written to the
                // odenen column.
                try { parabirimikur = (Convert.ToDouble(invoice.LegalMonetaryTotal.PayableAmount.Value.ToString("N"))); } catch (Exception ex) { }
                string evrakNo = "";
                try { evrakNo = invoice.ID.Value.ToString(); } catch (Exception ex) { }
                double maliyet = 0;
                // This local maliyet hides the form's maliyet field only inside this branch; the
                // form branch below uses the field. maliyet and alinanTutar both copy the net
                // LineExtensionAmount, rounded the same way as tutar.
                try { maliyet = (Convert.ToDouble(invoice.LegalMonetaryTotal.LineExtensionAmount.Value.ToString("N"))); } catch (Exception ex) { }
                double alinanTutar = 0;
                try { alinanTutar = (Convert.ToDouble(invoice.LegalMonetaryTotal.LineExtensionAmount.Value.ToString("N"))); } catch (Exception ex) { }
                double iskonto = 0;
                // AllowanceTotalAmount, when present, is the invoice-level discount stored in
                // ISKONTO; without it the discount is 0.
                try { iskonto = (Convert.ToDouble(invoice.LegalMonetaryTotal.AllowanceTotalAmount.Value.ToString())); } catch (Exception ex) { }
                string faks = "";
                // Fax, telephone, postal code and e-mail are read from the supplier's Contact and
                // PostalAddress. Each stays empty when its node is absent.
                try { faks = invoice.AccountingSupplierParty.Party.Contact.Telefax.Value.ToString(); } catch (Exception ex) { }
                string telefon = "";
                try { telefon = invoice.AccountingSupplierParty.Party.Contact.Telephone.Value.ToString(); } catch (Exception ex) { }
                string postaKodu = "";
                try { postaKodu = invoice.AccountingSupplierParty.Party.PostalAddress.PostalZone.Value.ToString(); } catch (Exception ex) { }
                string eposta = "";
                try { eposta = invoice.AccountingSupplierParty.Party.Contact.ElectronicMail.Value.ToString(); } catch (Exception ex) { }
                // The delivery address is a copy of the supplier address, because the invoice's
                // own delivery block is not read.
                string sevkAdresi = cariAdres;
                string ozelkod1 = "";
                string stopaj = "";
                try { stopaj = ticaretSicilNo; } catch (Exception ex) { }
                string stopajkomisyonorani = "Yok";
                // The first withholding subtotal's PerUnitAmount is taken as text and stored as
                // the tevkifat_oran value. When there is none, the literal "Yok" is stored
                // instead.
                try { stopajkomisyonorani = (invoice.WithholdingTaxTotal[0].TaxSubtotal[0].PerUnitAmount.Value.ToString()); } catch (Exception ex) { }
                double stopajkomisyontutari = 0;
                try { stopajkomisyontutari = Convert.ToDouble(invoice.WithholdingTaxTotal[0].TaxAmount.Value.ToString()); } catch (Exception ex) { }
                // Both withholding figures stay zero for imported invoices.
                double tevkifatoran = 0, tevkifattutar = 0;
                string aciklama = "";
                string FaturaId = "";
                try { FaturaId = (invoice.ID.Value.ToString()); } catch (Exception ex) { }
                string FaturaUUId = "";
                try { FaturaUUId = (invoice.UUID.Value.ToString()); } catch (Exception ex) { }
                // The invoice number read above is replaced by the UUID. As a result, the
                // eFaturaNo column holds the UUID while EVRAK_NO keeps the invoice ID, and a
                // missing UUID leaves eFaturaNo empty.
                FaturaId = FaturaUUId;
                string eFaturaTur = "E-Fatura";


                string eFaturaSenaryo = "";
                // InvoiceTypeCode and ProfileID are stored as text. When either node is missing,
                // its value stays empty.
                try { eFaturaSenaryo = (invoice.InvoiceTypeCode.Value.ToString()); } catch (Exception ex) { }


                string eFaturaSenaryoTipi = "";
                try { eFaturaSenaryoTipi = (invoice.ProfileID.Value.ToString()); } catch (Exception ex) { }

                #endregion

                // Order and despatch references are optional in the invoice. Their numbers default
                // to empty and their dates to the invoice date, so the date columns get a real
                // date whenever IssueDate is present.
                string siparisNo = "";


                try { siparisNo = invoice.OrderReference.ID.Value; }

                catch { }


                string SipTarih = faturaTarihi;
                try { SipTarih = string.Format("{0:yyyy-MM-dd}", invoice.OrderReference.IssueDate.Value); }

                catch { }


                string irsaliyeNo = "";


                // Only the first DespatchDocumentReference is used. A null array and an empty one
                // both fall into the catch and keep the empty default.
                try { irsaliyeNo = invoice.DespatchDocumentReference[0].ID.Value; }

                catch { }


                string IrsTarih = faturaTarihi;
                try { IrsTarih = string.Format("{0:yyyy-MM-dd}", invoice.DespatchDocumentReference[0].IssueDate.Value); }

                catch { }

                #endregion

                #region  Cari Kontrolu


                DataSet dataset1 = new DataSet();


                // The supplier is matched by tax number within the user's branch,
                // kullanici_subeAdi. Quotes are stripped before escaping, so a tax number
                // containing a quote is compared without it.
                dataset1 = VeriServisleri.goster("select * from cari_kart where vergi_no = '" + SqlMetniKacis(vergiNumarasi.Replace("'", "")) + "' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'" , false);
                if (dataset1.Tables[0].Rows.Count == 0)
                {
                    // The user decides whether to create the missing account. Cancel skips
                    // straight to the second lookup, which then finds nothing and ends the import.
                    DialogResult uyariSonuc = MessageBox.Show("Cari kartlarınızda vergi numarası '" + vergiNumarasi + "' olan cari bulunmamaktadır. Cariyi kaydetmek ister misiniz ?", "Cari Bulunamadı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (uyariSonuc == DialogResult.OK)
                    {
                        // Only one account-entry form may be open at a time. A new one is shown
                        // modally, so the lookup below runs only after the user has saved or
                        // closed it.
                        if (Application.OpenForms["CariHesapCariEklefrm"] == null)
                        {
                            // The shared cariKaydetDuzenleMi flag is set to "Efaturadan" before
                            // the form is created. The form's fields are then prefilled with the
                            // supplier values read above, with quotes removed from the address.
                            VeriServisleri.cariKaydetDuzenleMi = "Efaturadan";
                            CariHesapCariEklefrm cfrm = new CariHesapCariEklefrm();
                            cfrm.txtUnvan.Text = cariUnvan;
                            cfrm.txtYetkili.Text = cariYetkili;
                            cfrm.txtVergiDairesi.Text = cariVergiDairesi;
                            cfrm.txtVergiNo.Text = cariVergiNo;
                            cfrm.txtTelefon.Text = telefon;
                            cfrm.txtIlce.Text = cariIlce;
                            cfrm.txtIl.Text = cariIl;
                            cfrm.txtAdres.Text = cariAdres.Replace("'", "");
                            // The control box is hidden, so the form has to be closed through its
                            // own buttons.
                            cfrm.ControlBox = false;
                            cfrm.ShowDialog();
                            cfrm.BringToFront();
                        }
                        else
                        {
                            // If the form is already open, it is only brought to the front and the
                            // flag is cleared. This path does not wait for the user, so the lookup
                            // below runs immediately.
                            VeriServisleri.cariKaydetDuzenleMi = "";
                            Application.OpenForms["CariHesapCariEklefrm"].Activate();
                            Application.OpenForms["CariHesapCariEklefrm"].BringToFront();
                        }
                    }

                    // The lookup is repeated after the dialog. If the account still does not
                    // exist, the method returns false before anything has been inserted.
                    dataset1 = VeriServisleri.goster("select * from cari_kart where vergi_no = '" + SqlMetniKacis(vergiNumarasi.Replace("'", "")) + "' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'" , false);
                    if (dataset1.Tables[0].Rows.Count == 0)
                    {
                        return hata;
                    }
                }

                // If several accounts share the tax number in the branch, the first row returned
                // is used.
                satisSecilenCariId = Convert.ToInt32(dataset1.Tables[0].Rows[0]["id"].ToString());

                #endregion

                #region Stopaj Kodu Bilgileri
                double sFirstTaxRate = Convert.ToDouble(txtVergiStopajOran1.Text);
                double sFirstTaxAmount = Convert.ToDouble(txtVergiStopajTutar1.Text);
                double sSecondTaxRate = Convert.ToDouble(txtVergiStopajOran2.Text);
                double sSecondTaxAmount = Convert.ToDouble(txtVergiStopajTutar2.Text);
                double sThirdTaxRate = Convert.ToDouble(txtVergiStopajOran3.Text);
                double sThirdTaxAmount = Convert.ToDouble(txtVergiStopajTutar3.Text);
                double sFourthTaxRate = Convert.ToDouble(txtVergiStopajOran4.Text);
                double sFourthTaxAmount = Convert.ToDouble(txtVergiStopajTutar4.Text);

                #endregion


                #region SiparisNo Kontrolünde Tarihin Kontrol Edilmesi

                // Looks for an earlier invoice from the same tax number with the same order
                // number, comparing null columns as empty strings. MySQL uses ifnull and other
                // databases iif, so both statements must be kept in step.
                DataSet siparisKontrolSet = new DataSet();
                if (!string.IsNullOrWhiteSpace(vergiNumarasi.Replace("'", "")) && !string.IsNullOrWhiteSpace(siparisNo))
                {
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        siparisKontrolSet = VeriServisleri.goster("SELECT * FROM FATURA WHERE ifnull(vn,'') = '" + SqlMetniKacis(vergiNumarasi.Replace("'", "")) + "' and ifnull(SiparisNo,'') = '" + SqlMetniKacis(siparisNo) + "';", false);
                    }
                    else
                    {
                        siparisKontrolSet = VeriServisleri.goster("SELECT * FROM FATURA WHERE iif(vn Is Null, '', vn) = '" + SqlMetniKacis(vergiNumarasi.Replace("'", "")) + "' and iif(SiparisNo Is Null, '', SiparisNo) = '" + SqlMetniKacis(siparisNo) + "';", false);
                    }
                }

                #endregion


                // enGB and trTR bracket the building and running of each insert in this method.
                // Numbers turned into SQL text with ToString should stay inside such a pair, like
                // the others.
                VeriServisleri.enGB();

                // Columns and values are matched by position only, so a new column must be added
                // at the same place in both lists. Numeric fields are quoted as text, while
                // CARI_ID and fisno are inserted unquoted.
                string HstrFat = "insert into FATURA " +
                      "(CARI_ID,UNVAN,ADRES,VD,VN,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,YAZI,IL,ILCE,odeme_sekli,FATURA_TURU,YETKILI,odenen,EVRAK_NO,ALINAN,MALIYET,ISKONTO" +
                      ",fisno,tel,cep,postakodu,sevk_adresi,aciklama,ticaretsicilno,tevkifat_oran,tevkifat_tutar,otv_tutar,oiv_tutar,cari_kod,eFaturaNo,eFaturaSenaryo,eFaturaTipi,eFaturaDurum,eFaturaSenaryoTipi" +
                      ",kullaniciAdi,subeAdi,CARI_GRUP,CARI_MAIL,OzelAlan1,OzelAlan2,stopajOran1,stopajTutar1,stopajOran2,stopajTutar2,stopajOran3,stopajTutar3,stopajOran4,stopajTutar4,SiparisNo,SiparisTarihi,IrsaliyeNo,IrsaliyeTarihi) " +
                      "values (" + satisSecilenCariId.ToString() + ",'" + SqlMetniKacis(cariUnvan.Replace("'", "")) + "','" + SqlMetniKacis(cariAdres.Replace("'", "")) + "','" + SqlMetniKacis(cariVergiDairesi.Replace("'", "")) + "','" + SqlMetniKacis(cariVergiNo.Replace("'", "")) + "','" + faturaTarihi.Replace("'", "") + "','" + sevkTarih.Replace("'", "") + "','" + faturaSaat.Replace("'", "") + "','" + tutar.ToString() +
                      "','" + kdv.ToString() + "','" + genelToplam.ToString() + "','" + yaziylaToplamTutar.Replace("'", "") + "','" + SqlMetniKacis(cariIl.Replace("'", "")) + "','" + SqlMetniKacis(cariIlce.Replace("'", "")) + "','" + faturaOdemeSekli + "','" + faturaTuru + "','" + SqlMetniKacis(cariYetkili.Replace("'", "")) +
                      "','" + parabirimikur.ToString() + "','" + SqlMetniKacis(evrakNo.Replace("'", "")) + "','" + alinanTutar.ToString() + "','" + maliyet.ToString() + "','" + iskonto.ToString() + "'," + fisno.ToString() + ",'" + SqlMetniKacis(faks.Replace("'", "")) + "','" + SqlMetniKacis(telefon.Replace("'", "")) +
                      "','" + SqlMetniKacis(eposta.Replace("'", "")) + "','" + SqlMetniKacis(sevkAdresi.Replace("'", "")) + "','" + ozelkod1.Replace("'", "") + "','" + SqlMetniKacis(stopaj.Replace("'", "")) + "','" + SqlMetniKacis(stopajkomisyonorani) + "','" + stopajkomisyontutari.ToString() + "','" + tevkifatoran.ToString() + "','" + tevkifattutar.ToString() + "','" + aciklama.Replace("'", "") + "','" + SqlMetniKacis(FaturaId) +
                      "','" + eFaturaTur + "','" + SqlMetniKacis(eFaturaSenaryo) + "','" + SqlMetniKacis(EfaturaDurumu) + "','" + SqlMetniKacis(eFaturaSenaryoTipi) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "','" + satisCariGrup + "','" + satisMail + "','" + SqlMetniKacis(txtFtraOzelAlan1.Text) + "','" + SqlMetniKacis(txtFtraOzelAlan2.Text) + "','" + sFirstTaxRate.ToString() + "','" + sFirstTaxAmount.ToString() + "','" + sSecondTaxRate.ToString() + "','" + sSecondTaxAmount.ToString() + "','" + sThirdTaxRate.ToString() + "','" + sThirdTaxAmount.ToString() + "','" + sFourthTaxRate.ToString() + "','" + sFourthTaxAmount.ToString() + "','" + SqlMetniKacis(siparisNo) + "','" + SipTarih + "','" + SqlMetniKacis(irsaliyeNo) + "','" + IrsTarih + "')";
                // The id generated by this insert is read from VeriServisleri.sonKayitId right
                // after it, before any other statement can replace it.
                VeriServisleri.calistir(HstrFat, "", false, true);
                VeriServisleri.trTR();


                // The new invoice id is kept in three places. satisYapUrun_FaturaId is read by the
                // line, movement and account inserts below; silinecekFaturaID and sonid are left
                // in the form's fields.
                VeriServisleri.satisYapUrun_FaturaId = VeriServisleri.sonKayitId;
                VeriServisleri.silinecekFaturaID = VeriServisleri.sonKayitId;
                sonid = VeriServisleri.sonKayitId;


                int satirSayisi = EnumCeviri.ToInt(EnumCeviri.ToDouble(invoice.LineCountNumeric.Value.ToString().Replace(".", ",")));

                /***** KDV *****/
                satisStok_KdvOran1 = 0;
                // The per-rate VAT totals are form fields, so they are reset here before the
                // imported lines add to them.
                satisStok_KdvOran8 = 0;
                satisStok_KdvOran18 = 0;

                // Unlike the header fields, InvoiceLine is not read inside a try. The invoice must
                // carry a line array here, after the FATURA row has already been inserted.
                InvoiceLineType[] faturaSatirlari = invoice.InvoiceLine;
                for (int j = 0; j < faturaSatirlari.Length; j++)
                {
                    // Each line field gets a placeholder, such as "Ürün Adı Yok", when its node is
                    // missing. The stock lookup below tests for these placeholders to know which
                    // identifiers are real.
                    string urunAdi = "Ürün Adı Yok";
                    try { urunAdi = faturaSatirlari[j].Item.Name.Value.ToString().Replace("'", ""); } catch (Exception ex) { }
                    string miktar = "0";
                    // The quantity is kept as the decimal's own text and goes into both FAT_ISL
                    // and stok_isl as a quoted string.
                    try { miktar = (faturaSatirlari[j].InvoicedQuantity.Value.ToString()); } catch (Exception ex) { }
                    double birimFiyati = 0;
                    // The unit price is parsed from PriceAmount without "N" rounding. It becomes
                    // BRFIYAT and, for a new stock card, both its purchase and sale price.
                    try { birimFiyati = Convert.ToDouble(faturaSatirlari[j].Price.PriceAmount.Value.ToString()); } catch (Exception ex) { }
                    string kdvOrani = "0";
                    try { kdvOrani = EnumCeviri.ToInt(EnumCeviri.ToDouble(faturaSatirlari[j].TaxTotal.TaxSubtotal[0].Percent.Value.ToString())).ToString(); } catch (Exception ex) { }
                    double faturaSatiriTutar = 0;
                    try { faturaSatiriTutar = Convert.ToDouble(faturaSatirlari[j].LineExtensionAmount.Value.ToString("N")); } catch (Exception ex) { }
                    double faturaSatirIskontoOran = 0;
                    // Only the first AllowanceCharge of a line supplies the line discount rate and
                    // amount. A line without one stores 0 for both.
                    try { faturaSatirIskontoOran = Convert.ToDouble(faturaSatirlari[j].AllowanceCharge[0].MultiplierFactorNumeric.Value.ToString()); } catch (Exception ex) { }
                    double faturaSatirIskontoTutar = 0;
                    try { faturaSatirIskontoTutar = Convert.ToDouble(faturaSatirlari[j].AllowanceCharge[0].Amount.Value.ToString()); } catch (Exception ex) { }
                    string urunBarkodu = "Ürün Barkod Yok";
                    // The manufacturer's item ID serves as the barcode and is the first identifier
                    // tried when matching stock.
                    try { urunBarkodu = (faturaSatirlari[j].Item.ManufacturersItemIdentification.ID.Value.ToString().Replace("'", "")); } catch (Exception ex) { }
                    string faturaSatirKDVHaricDahil = "Kdv Haric";
                    double faturaSatirBrurtToplam = 0;
                    // The gross total is the same rounded LineExtensionAmount as the net amount.
                    // It is written to the maliyet column of the line.
                    try { faturaSatirBrurtToplam = Convert.ToDouble(faturaSatirlari[j].LineExtensionAmount.Value.ToString("N")); } catch (Exception ex) { }
                    string urunKodu = "Ürün Kodu Yok";
                    string saticiUrunKodu = "Satici Ürün Kodu Yok";
                    string aliciUrunKodu = "Alici Ürün Kodu Yok";
                    // Seller and buyer item codes are read separately and kept as fallbacks in the
                    // stock match and on any new stock card.
                    try { saticiUrunKodu = (faturaSatirlari[j].Item.SellersItemIdentification.ID.Value.ToString().Replace("'", "")); } catch (Exception ex) { }
                    try { aliciUrunKodu = (faturaSatirlari[j].Item.BuyersItemIdentification.ID.Value.ToString().Replace("'", "")); } catch (Exception ex) { }
                    string otvOrani = "0";
                    string fsBirim = "Ürün Birim Yok";
                    // The unit code is translated with EnumCeviri.KeyGetir over BirimTipi. If that
                    // fails, the placeholder unit text is stored instead.
                    try { fsBirim = (EnumCeviri.KeyGetir<string, string>(BirimTipi, faturaSatirlari[j].InvoicedQuantity.unitCode.ToString().Replace("'", ""))); } catch (Exception ex) { }
                    string faturaSatirOtvDahilHaric = "0";
                    double faturaSatirOtvTutar = 0;
                    string faturaSatirOivDahilHaric = "0";
                    double faturaSatirOivOranHaric = 0;
                    double faturaSatirKdvTutar = 0;
                    try { faturaSatirKdvTutar = (Convert.ToDouble(faturaSatirlari[j].TaxTotal.TaxAmount.Value.ToString())); } catch (Exception ex) { }
                    // The line grand total is the net amount plus the line VAT; for example, 100 +
                    // 18 = 118. It goes to gtopfiyat.
                    double faturaSatirGtoplam = faturaSatiriTutar + faturaSatirKdvTutar;


                    #region KDV toplamlari hesaplama

                    // VAT is summed into three buckets by rate. A line at any other rate, such as
                    // 10 or 20, adds to none of them.
                    if (kdvOrani == "1") { satisStok_KdvOran1 += Convert.ToDouble(faturaSatirKdvTutar); }
                    if (kdvOrani == "8") { satisStok_KdvOran8 += Convert.ToDouble(faturaSatirKdvTutar); }
                    if (kdvOrani == "18") { satisStok_KdvOran18 += Convert.ToDouble(faturaSatirKdvTutar); }

                    #endregion

                    #region Fatura İslemleri İcin Insert

                    string HfatIsl = "";
                    // The warehouse id is resolved lazily from the lowest stok_depo id and kept in
                    // the DepoId field, so later lines and later saves reuse it. With no warehouse
                    // rows, it stays 0. The LIMIT 1 form is sent for every database type.
                    if (DepoId == 0)
                    {
                        DataTable dt = VeriServisleri.goster("SELECT id FROM stok_depo ORDER BY id LIMIT 1" , false).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            DepoId = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                        }
                    }
                    VeriServisleri.enGB();
                    // STOK_ID is inserted as 0 and set by the update below once the matching or
                    // new stock id is known. The maliyet column receives the line's net amount.
                    HfatIsl = "insert into FAT_ISL " +
                            "(FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,birim,depo_id,otv_tutar,otv_oran,kullaniciAdi,subeAdi) " +
                            "values (" + VeriServisleri.satisYapUrun_FaturaId.ToString() + ",'" + SqlMetniKacis(urunKodu) + "','" + SqlMetniKacis(urunBarkodu) + "','" + SqlMetniKacis(urunAdi) + "','" + SqlMetniKacis(miktar) + "','" + birimFiyati.ToString() +
                            "','" + faturaSatiriTutar.ToString() + "','" + faturaSatirGtoplam.ToString() + "','" + faturaSatirKdvTutar.ToString() + "','" + kdvOrani +
                            "','" + "0" + "','" + faturaSatirBrurtToplam.ToString() + "','" + faturaSatirIskontoOran.ToString() + "','" + faturaSatirIskontoTutar.ToString() + "','" + SqlMetniKacis(fsBirim) + "'," + DepoId.ToString() + ",'" + faturaSatirOtvTutar.ToString() +
                            "','" + faturaSatirOtvDahilHaric + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";


                    VeriServisleri.calistir(HfatIsl, "", false, true);
                    // The FAT_ISL id is captured at once, because the stock queries and inserts
                    // that follow replace sonKayitId.
                    int fatIslId = VeriServisleri.sonKayitId;
                    VeriServisleri.trTR();

                    #endregion

                    #region E-Faturadaşı + Stok_isl +Cari_islemler

                    // Matching or creating stock and recording the movement happen only when the
                    // e-invoice setting GelenStokKaydet is on. Otherwise, FAT_ISL keeps STOK_ID 0
                    // and no stok_isl row is written for the line.
                    if (VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].GelenStokKaydet)
                    {
                        int satisStoklarID = 0;
                        string stokEkleSorgu;
                        string sorguYeni;
                        // Stock is matched on the first identifier that is present, in this order:
                        // barcode, product code, name, seller's code, buyer's code. A barcode of
                        // "0" counts as absent, and with none present the condition becomes id =
                        // 0.
                        if (!urunBarkodu.Contains("Ürün Barkod Yok") && urunBarkodu != "0")
                        {
                            sorguYeni = "BARKOD = '" + SqlMetniKacis(urunBarkodu) + "'";
                        }
                        else if (!urunKodu.Contains("Ürün Kodu Yok"))
                        {
                            sorguYeni = "kod = '" + SqlMetniKacis(urunKodu) + "'";
                        }
                        else if (!urunAdi.Contains("Ürün Adı Yok"))
                        {
                            sorguYeni = "AD = '" + SqlMetniKacis(urunAdi) + "'";
                        }
                        else if (!saticiUrunKodu.Contains("Satici Ürün Kodu Yok"))
                        {
                            sorguYeni = "SaticiUrunKodu = '" + SqlMetniKacis(saticiUrunKodu) + "'";
                        }
                        else if (!aliciUrunKodu.Contains("Alici Ürün Kodu Yok"))
                        {
                            sorguYeni = "AliciUrunKodu = '" + SqlMetniKacis(aliciUrunKodu) + "'";
                        }
                        else
                        {
                            sorguYeni = "id = 0";
                        }
                        // When several stock rows match, only the first id returned is used.
                        DataTable dtStokBul = VeriServisleri.goster("Select id from stok where " + sorguYeni , false).Tables[0];

                        if (dtStokBul.Rows.Count > 0)
                        {
                            satisStoklarID = Convert.ToInt32(dtStokBul.Rows[0]["id"].ToString());
                        }
                        else
                        {
                            // A new stock card is created in group EFaturaGelen, with the line's
                            // unit price as both purchase and sale price and all taxes marked
                            // exclusive. The value calistir returns is taken as its id. Any
                            // failure is swallowed and leaves satisStoklarID at 0.
                            try
                            {
                                VeriServisleri.enGB();
                                stokEkleSorgu = "insert into stok(kod,ad,grup,a_fiyat,s_fiyat,kdv_oran,kdv_dahil,otv_oran,otv_dahil,oiv_oran,oiv_dahil,birim,BARKOD,kullaniciAdi,subeAdi,SaticiUrunKodu,AliciUrunKodu) " +
                                "values ('" + SqlMetniKacis(urunKodu) + "','" + SqlMetniKacis(urunAdi) + "','EFaturaGelen','" + Convert.ToDouble(birimFiyati).ToString() + "','" + Convert.ToDouble(birimFiyati).ToString() + "','" + Convert.ToInt32(Convert.ToDouble(kdvOrani)).ToString() +
                                "','Kdv Haric','" + Convert.ToInt32(Convert.ToDouble(otvOrani)).ToString() + "','Ötv Haric','" + Convert.ToInt32(Convert.ToDouble(faturaSatirOivOranHaric)).ToString() + "','Öiv Haric','" + SqlMetniKacis(fsBirim) + "','" + SqlMetniKacis(urunBarkodu) +
                                "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "','" + SqlMetniKacis(saticiUrunKodu) + "','" + SqlMetniKacis(aliciUrunKodu) + "')";

                                satisStoklarID = Convert.ToInt32(VeriServisleri.calistir(stokEkleSorgu, "", false, true));
                                VeriServisleri.trTR();
                            }
                            catch
                            {

                            }

                        }

                        // Links the line written above to the stock that was found or created. It
                        // runs even when creation failed, in which case it writes 0.
                        VeriServisleri.calistir("update FAT_ISL set STOK_ID = " + satisStoklarID.ToString() + " where ID = " + fatIslId.ToString(), "", false, true);

                        // Maps the invoice type to the movement direction. Sales and sales
                        // despatches go out; purchases, müstahsil and purchase despatches come in;
                        // returns reverse their original direction. The chosen values are kept in
                        // static VeriServisleri fields.
                        if (faturaTuru == "SATIŞ FATURASI" || faturaTuru == "SATIŞ İRSALİYESİ")
                        {
                            VeriServisleri.satisYapUrun_Tur = "ÇIKIŞ";
                            VeriServisleri.satisYapUrun_Aciklama = "Satış";
                        }
                        if (faturaTuru == "ALIŞ FATURASI" || faturaTuru == "MÜSTAHSİL" || faturaTuru == "ALIŞ İRSALİYESİ")
                        {
                            VeriServisleri.satisYapUrun_Tur = "GİRİŞ";
                            VeriServisleri.satisYapUrun_Aciklama = "Alış";
                        }
                        if (faturaTuru == "SATIŞ FATURASI İADESİ")
                        {
                            VeriServisleri.satisYapUrun_Tur = "GİRİŞ";
                            VeriServisleri.satisYapUrun_Aciklama = "iade";
                        }
                        if (faturaTuru == "ALIŞ FATURASI İADESİ")
                        {
                            VeriServisleri.satisYapUrun_Tur = "ÇIKIŞ";
                            VeriServisleri.satisYapUrun_Aciklama = "iade";
                        }

                        // The movement uses the invoice date, lot 0 and the form's description
                        // with its quotes doubled. Failures are swallowed so that one bad line
                        // does not stop the remaining lines.
                        try
                        {
                            string strTsc = "";
                            VeriServisleri.enGB();
                            strTsc = "insert into stok_isl (stok_id,tur,adet,tarih,aciklama,fat_id,kullaniciAdi,subeAdi,depo_id,lot_id) " +
                                    "values (" + satisStoklarID.ToString() + ",'" + VeriServisleri.satisYapUrun_Tur + "','" + SqlMetniKacis(miktar) + "','" + sevkTarih + "','" + VeriServisleri.satisYapUrun_Aciklama + " " + txtAciklama.Text.Replace("'", "''") + "','" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "'," + DepoId.ToString() + ",0)";
                            VeriServisleri.calistir(strTsc, "", false, true);
                            VeriServisleri.trTR();
                        }
                        catch
                        {

                        }


                    }


                    #endregion
                }

                // After all lines, a single account entry credits the supplier with the grand
                // total as type '4', dated and due on the invoice date and tied to the new invoice
                // id.
                string HcariIsl = "";


                VeriServisleri.enGB();
                HcariIsl = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,alacak,tip,fat_id,evrak_no,kullaniciAdi,subeAdi) " +
                        "values (" + satisSecilenCariId.ToString() + ",'" + sevkTarih + "','" + sevkTarih + "','Açık Hesap','" + ozelkod1.Replace("'", "") + "','" + genelToplam.ToString() + "','4'," +
                        VeriServisleri.satisYapUrun_FaturaId.ToString() + ",'" + SqlMetniKacis(evrakNo.Replace("'", "")) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
                VeriServisleri.calistir(HcariIsl, "", false, true);
                VeriServisleri.trTR();


                // Reached only when every step above ran. This is the only place where the
                // method's result becomes true.
                hata = true;

            }
            else
            {
                #region normal

                // maliyet here is the form's field, reset before the grid rows are summed into it.
                maliyet = 0;
                // yaziIle holds the grand total in words, taken from the text box rather than a
                // parsed number, and is written to the YAZI column.
                yaziIle = VeriServisleri.yaziyaCevir(txtGenelToplam.Text, "TL", "Krş.");


                #region FatId Bul

                // The next slip number is one past the highest fisno already used in the user's
                // branch. LIKE is given the branch name without wildcards, so it behaves as
                // equality unless the name itself contains % or _.
                string strbul = "select ID,fisno from FATURA where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by fisno desc";


                DataSet fisnoSet = new DataSet();
                fisnoSet = VeriServisleri.goster(strbul , false);


                // The number starts at 1 for a branch with no invoices, or when the top row's
                // fisno is empty. For example, a highest fisno of 41 gives 42.
                fisno = 1;


                if (fisnoSet.Tables[0].Rows.Count != 0)
                {
                    if (fisnoSet.Tables[0].Rows[0]["fisno"].ToString() != "")
                    {
                        fisno = 1 + Convert.ToInt32(fisnoSet.Tables[0].Rows[0]["fisno"].ToString());
                    }

                    else
                    {
                        fisno = 1;
                    }
                }

                #endregion


                #region Maliyet Hesaplama

                for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                {
                    maliyet = maliyet + (Convert.ToDouble(dgvSatisUrun.Rows[i].Cells[10].Value));
                }

                #endregion


                // The totals come from the form's text boxes and must all be numeric, or the save
                // stops here before any insert.
                double aratoplam = Convert.ToDouble(txtAraToplam.Text);
                double kdv = Convert.ToDouble(this.txtKdvTutar.Text);
                double gtoplam = Convert.ToDouble(txtGenelToplam.Text);
                double odenen = Convert.ToDouble(this.txtOdenen.Text);
                double iskonto = Convert.ToDouble(this.txtIskontoo.Text);
                double tevkifatToplamTutari = Convert.ToDouble(this.txtTevkifatTutar.Text);
                double otv = Convert.ToDouble(this.txtOtvTutar.Text);
                double oiv = Convert.ToDouble(this.txtOivTutar.Text);
                double sFirstTaxRate = Convert.ToDouble(txtVergiStopajOran1.Text);
                double sFirstTaxAmount = Convert.ToDouble(txtVergiStopajTutar1.Text);
                double sSecondTaxRate = Convert.ToDouble(txtVergiStopajOran2.Text);
                double sSecondTaxAmount = Convert.ToDouble(txtVergiStopajTutar2.Text);
                double sThirdTaxRate = Convert.ToDouble(txtVergiStopajOran3.Text);
                double sThirdTaxAmount = Convert.ToDouble(txtVergiStopajTutar3.Text);
                double sFourthTaxRate = Convert.ToDouble(txtVergiStopajOran4.Text);
                double sFourthTaxAmount = Convert.ToDouble(txtVergiStopajTutar4.Text);


                // For USD or EUR invoices, the grand total times the rate in txtKur is appended to
                // the description in words; for example, 100 × 30 gives the words for 3000 TL. The
                // text box itself is changed, so running the save twice appends the line twice.
                if (cbEfaturaParaBirimi.Text != "TL")
                {
                    if (cbEfaturaParaBirimi.Text == "USD") { txtAciklama.Text += "\nYalnız " + VeriServisleri.yaziyaCevir((gtoplam * Convert.ToDouble(txtKur.Text)).ToString(), "TL", "kr"); }
                    else if (cbEfaturaParaBirimi.Text == "EUR") { txtAciklama.Text += "\nYalnız " + VeriServisleri.yaziyaCevir((gtoplam * Convert.ToDouble(txtKur.Text)).ToString(), "TL", "kr"); }
                }



                #region SiparisNo Kontrolünde Tarihin Kontrol Edilmesi

                // The same order-number check as in the import path, here keyed by the tax number
                // and order number typed on the form.
                DataSet siparisKontrolSet = new DataSet();
                if (!string.IsNullOrWhiteSpace(txtVN.Text) && !string.IsNullOrWhiteSpace(txtSiparisNo.Text))
                {
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        siparisKontrolSet = VeriServisleri.goster("SELECT * FROM FATURA WHERE ifnull(vn,'') = '" + SqlMetniKacis(txtVN.Text) + "' and ifnull(SiparisNo,'') = '" + SqlMetniKacis(txtSiparisNo.Text) + "';", false);
                    }
                    else
                    {
                        siparisKontrolSet = VeriServisleri.goster("SELECT * FROM FATURA WHERE IIF(vn Is Null, '', vn) = '" + SqlMetniKacis(txtVN.Text) + "' and IIF(SiparisNo Is Null, '', SiparisNo) = '" + SqlMetniKacis(txtSiparisNo.Text) + "';", false);
                    }
                }

                #endregion


                #region Fatura Tablosuna Fatura Bilgilerini Ve Toplamları Yazma

                VeriServisleri.enGB();

                // Unvan and Adres only have quotes removed, the description goes through
                // JokerKarakterSil, and the remaining text goes through SqlMetniKacis. The period
                // dates are formatted by tarihFormatla with the "bas" and "bit" markers. Columns
                // and values again pair by position.
                string strFat = "insert into FATURA " +
                                "(CARI_ID,UNVAN,ADRES,VD,VN,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,YAZI,IL,ILCE,odeme_sekli,FATURA_TURU,YETKILI,odenen,EVRAK_NO,ALINAN,MALIYET,ISKONTO" +
                                ",fisno,tel,cep,postakodu,sevk_adresi,aciklama,kullaniciAdi,subeAdi,ticaretsicilno,tevkifat_oran,tevkifat_tutar,otv_tutar,cari_kod,CARI_GRUP,CARI_MAIL,OzelAlan1,OzelAlan2,stopajOran1,stopajTutar1,stopajOran2,stopajTutar2,stopajOran3,stopajTutar3,stopajOran4,stopajTutar4,ULKE,SiparisNo,SiparisTarihi,IrsaliyeNo,IrsaliyeTarihi,DokumanNo,PeriyotBaslangic,PeriyotBitis,oiv_tutar,mukellefKodu, mukellefAdi) " +
                                "values (" + VeriServisleri.satisSecilenCariId.ToString() + ",'" + txtUnvan.Text.Replace("'", "") + "','" + txtAdres.Text.Replace("'", "") +
                                "','" + SqlMetniKacis(txtVD.Text) + "','" + SqlMetniKacis(txtVN.Text) + "','" + STarih + "','" + VTarih + "','" + SqlMetniKacis(txtFaturaSaat.Text) + "','" + aratoplam.ToString() +
                                "','" + kdv.ToString() + "','" + gtoplam.ToString() + "','" + yaziIle + "','" + SqlMetniKacis(txtIL.Text) + "','" + SqlMetniKacis(txtIlce.Text) + "','" + SqlMetniKacis(cbOdemeSekli.Text) +
                                "','" + fatura_turu + "','" + SqlMetniKacis(txtYetkili.Text) + "','" + odenen.ToString() + "','" + SqlMetniKacis(txtFaturaNo.Text) + "','" + aratoplam.ToString() + "','" + maliyet.ToString() + "','" + iskonto.ToString() +
                                "'," + fisno.ToString() + ",'" + SqlMetniKacis(satisTel) + "','" + SqlMetniKacis(satisCep) + "','" + SqlMetniKacis(satisPostaKodu) + "','" + SqlMetniKacis(satisSevkAdresi) + "','" + VeriServisleri.JokerKarakterSil(txtAciklama.Text) +
                                "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "','" + SqlMetniKacis(satisTicaretsicilno) + "','" + SqlMetniKacis(cbTevkifatOran.Text) +
                                "','" + tevkifatToplamTutari.ToString() + "','" + otv.ToString() + "','" + SqlMetniKacis(satisCariKod) + "','" + SqlMetniKacis(satisCariGrup) + "','" + SqlMetniKacis(satisMail) + "','" + SqlMetniKacis(txtFtraOzelAlan1.Text) + "','" + SqlMetniKacis(txtFtraOzelAlan2.Text) + "','" + sFirstTaxRate.ToString() + "','" + sFirstTaxAmount.ToString() +
                                "','" + sSecondTaxRate.ToString() + "','" + sSecondTaxAmount.ToString() + "','" + sThirdTaxRate.ToString() + "','" + sThirdTaxAmount.ToString() + "','" + sFourthTaxRate.ToString() + "','" + sFourthTaxAmount.ToString() + "','" + SqlMetniKacis(cbUlke.Text) + "','" + SqlMetniKacis(txtSiparisNo.Text) + "','" + SipTarih + "','" + SqlMetniKacis(txtIrsaliyeNo.Text) + "','" + IrsTarih + "','" + SqlMetniKacis(txtDokumanNo.Text) + "','"
                                + VeriServisleri.tarihFormatla(dtpPeriyotBas.Value, "bas", false) + "','" + VeriServisleri.tarihFormatla(dtpPeriyotBit.Value, "bit", false) + "','" + oiv.ToString() + "' , '" + SqlMetniKacis(txtMukellefKodu.Text) + "' , '" +  SqlMetniKacis(txtMukellefAdi.Text) + "')";
                VeriServisleri.calistir(strFat, "", false, true);
                // sonid must be read right after this insert, because the three calls below are
                // given it and may run statements of their own.
                sonid = VeriServisleri.sonKayitId;

                // Shipping details, codes and the delivery address are saved against the new
                // invoice id, so these calls must follow the insert.
                SevkBilgileriVeritabaniKaydet(sonid);
                kodDuzenleEkle(sonid);
                FaturaTeslimAdresKaydet(sonid);

                VeriServisleri.trTR();



                #endregion


                // ETicaretSiparisEsle runs once per invoice, after the header is saved and before
                // any line is written.
                ETicaretSiparisEsle();


                #region Fatura Id'sini Bulma

                // The line, movement and account statements below all read the invoice id from
                // satisYapUrun_FaturaId.
                VeriServisleri.satisYapUrun_FaturaId = sonid;
                VeriServisleri.silinecekFaturaID = sonid;

                #endregion

                /***** KDV *****/
                satisStok_KdvOran1 = 0;
                // The per-rate VAT totals are reset so that this save's totals start from zero.
                satisStok_KdvOran8 = 0;
                satisStok_KdvOran18 = 0;

                // StokOncekiFiyatlar is emptied so that, after the loop, it lists only the stocks
                // whose purchase price this save changed, together with their old and new prices.
                VeriServisleri.StokOncekiFiyatlar.Clear();

                dgvSatirSayisi = dgvSatisUrun.Rows.Count;

                for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                {
                    // Each grid row's values are copied into static satisYapUrun_ fields on
                    // VeriServisleri, which the tax tables, inserts and helper calls below read.
                    // Empty key cells are filled with "0" or "" in the grid itself, so later
                    // ToString and Convert calls never meet null.
                    DataGridViewRow yeniSatirSatis = dgvSatisUrun.Rows[i];


                    #region E-Fatura Sistemi İcin Gerekli Degerlerin Okunması

                    VeriServisleri.satisYapUrun_Ad = dgvSatisUrun.Rows[i].Cells["Ad"].Value.ToString();
                    VeriServisleri.satisYapUrun_Miktar = dgvSatisUrun.Rows[i].Cells["Miktar"].Value.ToString();
                    // With CariIslemAciklamaFaturaDetay on, each product adds "name : quantity - "
                    // to a running text; for example, two rows give "Vida : 5 - Somun : 3 - ".
                    if (AppSettings.Default.CariIslemAciklamaFaturaDetay) faturaurunadmiktaraciklamacariisl = faturaurunadmiktaraciklamacariisl + VeriServisleri.satisYapUrun_Ad + " : " + VeriServisleri.satisYapUrun_Miktar + " - ";
                    VeriServisleri.satisYapUrun_BirimFiyat = dgvSatisUrun.Rows[i].Cells["Br.Fiyat"].Value.ToString();
                    VeriServisleri.satisYapUrun_Kdv = dgvSatisUrun.Rows[i].Cells["Kdv"].Value.ToString();
                    VeriServisleri.satisYapUrun_KdvToplam = dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value.ToString();
                    VeriServisleri.satisYapUrun_Toplam = dgvSatisUrun.Rows[i].Cells["Toplam"].Value.ToString();
                    VeriServisleri.satisYapUrun_IskontoYuzde = dgvSatisUrun.Rows[i].Cells["İsk.%"].Value.ToString();
                    VeriServisleri.satisYapUrun_IskontoTL = dgvSatisUrun.Rows[i].Cells["İsk.Tl"].Value.ToString();
                    VeriServisleri.satisYapUrun_GenelToplam = dgvSatisUrun.Rows[i].Cells["G.Toplam"].Value.ToString();
                    // An empty barcode is stored as "0". The import path also treats "0" as no
                    // barcode when matching stock.
                    if (dgvSatisUrun.Rows[i].Cells["Barkod"].Value == null || dgvSatisUrun.Rows[i].Cells["Barkod"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["Barkod"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Barkod = dgvSatisUrun.Rows[i].Cells["Barkod"].Value.ToString();
                    VeriServisleri.satisYapUrun_KdvDurumu = dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value.ToString();
                    // A null purchase price cell is set to "0" before it is parsed into
                    // satisYapUrun_AlisFiyati, which FAT_ISL stores as maliyet.
                    if (dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value == null) { dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = "0"; }
                    VeriServisleri.satisYapUrun_AlisFiyati = Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value.ToString());

                    if (dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value == null || dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Urun_Kodu = dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString();

                    // stok_id defaults to "0" because it is later placed unquoted in SQL, in
                    // stok_isl and the stock-card updates. An empty value there would leave the
                    // statement incomplete.
                    if (dgvSatisUrun.Rows[i].Cells["stok_id"].Value == null || dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["stok_id"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Stok_id = dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["birim"].Value == null || dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["birim"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Birim = dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["StokRafi"].Value == null || dgvSatisUrun.Rows[i].Cells["StokRafi"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = ""; }
                    VeriServisleri.satisYapUrun_StokRafi = dgvSatisUrun.Rows[i].Cells["StokRafi"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = ""; }
                    VeriServisleri.satisYapUrun_stokOzelKod1 = dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = ""; }
                    VeriServisleri.satisYapUrun_stokOzelKod2 = dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = ""; }
                    VeriServisleri.satisYapUrun_stokOzelKod3 = dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = ""; }
                    VeriServisleri.satisYapUrun_stokOzelKod4 = dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["resimYolu"].Value == null || dgvSatisUrun.Rows[i].Cells["resimYolu"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["resimYolu"].Value = ""; }
                    VeriServisleri.satisYapUrun_resimYolu = dgvSatisUrun.Rows[i].Cells["resimYolu"].Value.ToString();

                    // lot_id also defaults to "0", because it is inserted unquoted into both
                    // FAT_ISL and stok_isl.
                    if (dgvSatisUrun.Rows[i].Cells["lot_id"].Value == null || dgvSatisUrun.Rows[i].Cells["lot_id"].Value.ToString() == "") { dgvSatisUrun.Rows[i].Cells["lot_id"].Value = "0"; }
                    VeriServisleri.satisYapUrun_stok_lot_id = dgvSatisUrun.Rows[i].Cells["lot_id"].Value.ToString();

                    VeriServisleri.satisYapUrun_Otv = dgvSatisUrun.Rows[i].Cells["Otv"].Value.ToString();
                    VeriServisleri.satisYapUrun_OtvToplam = dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value.ToString();
                    VeriServisleri.satisYapUrun_Oiv = dgvSatisUrun.Rows[i].Cells["Oiv"].Value.ToString();
                    VeriServisleri.satisYapUrun_OivToplam = dgvSatisUrun.Rows[i].Cells["OivToplam"].Value.ToString();
                    // With e-invoicing on, the tax codes and the exemption, delivery and customs
                    // fields are copied from the row whenever the cell is not null; a null cell
                    // leaves the static field unchanged. With it off, they are reset to empty
                    // names and "0" codes, while the withholding fields still come from the grid.
                    if (AppSettings.Default.eFaturaAktif)
                    {
                        //OTV-OİV-MUAFİYET-TEVKİFAT-GONDERİM//
                        if (dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value != null) VeriServisleri.satisYapUrun_OtvAdi = dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value != null) VeriServisleri.satisYapUrun_OtvKodu = dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["OivAdi"].Value != null) VeriServisleri.satisYapUrun_OivAdi = dgvSatisUrun.Rows[i].Cells["OivAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["OivKodu"].Value != null) VeriServisleri.satisYapUrun_OivKodu = dgvSatisUrun.Rows[i].Cells["OivKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value != null) VeriServisleri.satisYapUrun_TevkifatOrani = dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value != null) VeriServisleri.satisYapUrun_TevkifatToplam = dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value != null) VeriServisleri.satisYapUrun_TevkifatAdi = dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value != null) VeriServisleri.satisYapUrun_TevkifatKodu = dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value != null) VeriServisleri.satisYapUrun_KdvMuafiyetAdi = dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value != null) VeriServisleri.satisYapUrun_KdvMuafiyetKodu = dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value != null) VeriServisleri.satisYapUrun_TeslimSartiKodu = dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value != null) VeriServisleri.satisYapUrun_TeslimSartiAdi = dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value != null) VeriServisleri.satisYapUrun_GonderilmeSekliKodu = dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value != null) VeriServisleri.satisYapUrun_GonderilmeSekliAdi = dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GtipNo"].Value != null) VeriServisleri.satisYapUrun_GtipNo = dgvSatisUrun.Rows[i].Cells["GtipNo"].Value.ToString();
                    }
                    else
                    {
                        VeriServisleri.satisYapUrun_OtvAdi = ""; VeriServisleri.satisYapUrun_OtvKodu = "0"; VeriServisleri.satisYapUrun_OivAdi = ""; VeriServisleri.satisYapUrun_OivKodu = "0";
                        VeriServisleri.satisYapUrun_TevkifatOrani = dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value != null ? dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value.ToString() : "0"; VeriServisleri.satisYapUrun_TevkifatToplam = dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value != null ? dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value.ToString() : "0";
                        VeriServisleri.satisYapUrun_TevkifatAdi = dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value != null ? dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value.ToString() : ""; VeriServisleri.satisYapUrun_TevkifatKodu = dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value != null ? dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value.ToString() : "0";
                        VeriServisleri.satisYapUrun_KdvMuafiyetAdi = ""; VeriServisleri.satisYapUrun_KdvMuafiyetKodu = "0"; VeriServisleri.satisYapUrun_TeslimSartiKodu = "0"; VeriServisleri.satisYapUrun_TeslimSartiAdi = ""; VeriServisleri.satisYapUrun_GonderilmeSekliKodu = "0"; VeriServisleri.satisYapUrun_GonderilmeSekliAdi = ""; VeriServisleri.satisYapUrun_GtipNo = "";
                    }
                    // Buyer and seller codes and the serial number are copied only when their
                    // cells are not null, whatever the e-invoice setting.
                    if (dgvSatisUrun.Rows[i].Cells["AliciUrunKodu"].Value != null) VeriServisleri.satisYapUrun_AliciUrunKodu = dgvSatisUrun.Rows[i].Cells["AliciUrunKodu"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["SaticiUrunKodu"].Value != null) VeriServisleri.satisYapUrun_SaticiUrunKodu = dgvSatisUrun.Rows[i].Cells["SaticiUrunKodu"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["SeriNo"].Value != null) VeriServisleri.satisYapUrun_SeriNo = dgvSatisUrun.Rows[i].Cells["SeriNo"].Value.ToString();
                    //OTV-OİV-MUAFİYET-TEVKİFAT-GONDERİM//
                    FaturaKdvMuafiyetAdi = VeriServisleri.satisYapUrun_KdvMuafiyetAdi;
                    FaturaKdvMuafiyetKodu = VeriServisleri.satisYapUrun_KdvMuafiyetKodu;


                    #region Kdv Tablosu

                    // kdvler groups VAT by rate. A row whose rate already has an entry adds its
                    // amount and appends its exemption name and code after ",\n"; otherwise a new
                    // KDV entry with a fixed code is added. For example, two rows at 18 with 10
                    // and 5 VAT give one entry of 15.
                    Vergiler kdvH = kdvler.Find(x => x.Oran == Convert.ToDouble(VeriServisleri.satisYapUrun_Kdv));
                    if (kdvH != null)
                    {
                        kdvH.Tutari += Convert.ToDouble(VeriServisleri.satisYapUrun_KdvToplam);
                        kdvH.MuafiyetAdi += ",\n" + VeriServisleri.satisYapUrun_KdvMuafiyetAdi;
                        kdvH.MuafiyetKodu += ",\n" + VeriServisleri.satisYapUrun_KdvMuafiyetKodu;
                    }
                    else
                    {
                        kdvler.Add(new Vergiler { Adi = "KDV", Kodu = "0015", Oran = Convert.ToDouble(VeriServisleri.satisYapUrun_Kdv), Tutari = Convert.ToDouble(VeriServisleri.satisYapUrun_KdvToplam), MuafiyetAdi = VeriServisleri.satisYapUrun_KdvMuafiyetAdi, MuafiyetKodu = VeriServisleri.satisYapUrun_KdvMuafiyetKodu });
                    }
                    #endregion
                    #region Otv Tablosu


                    // ÖTV and ÖİV are grouped by rate in the same way, but only the amount is
                    // added to an existing entry. The name and code come from the first row seen
                    // at that rate.
                    Vergiler otvH = otvler.Find(x => x.Oran == Convert.ToDouble(VeriServisleri.satisYapUrun_Otv));
                    if (otvH != null)
                    {
                        otvH.Tutari += Convert.ToDouble(VeriServisleri.satisYapUrun_OtvToplam);

                    }
                    else
                    {
                        otvler.Add(new Vergiler { Adi = VeriServisleri.satisYapUrun_OtvAdi, Kodu = VeriServisleri.satisYapUrun_OtvKodu, Oran = Convert.ToDouble(VeriServisleri.satisYapUrun_Otv), Tutari = Convert.ToDouble(VeriServisleri.satisYapUrun_OtvToplam) });
                    }
                    #endregion
                    #region Oiv Tablosu

                    Vergiler oivH = oivler.Find(x => x.Oran == Convert.ToDouble(VeriServisleri.satisYapUrun_Oiv));
                    if (oivH != null)
                    {
                        oivH.Tutari += Convert.ToDouble(VeriServisleri.satisYapUrun_OivToplam);

                    }
                    else
                    {
                        oivler.Add(new Vergiler { Adi = VeriServisleri.satisYapUrun_OivAdi, Kodu = VeriServisleri.satisYapUrun_OivKodu, Oran = Convert.ToDouble(VeriServisleri.satisYapUrun_Oiv), Tutari = Convert.ToDouble(VeriServisleri.satisYapUrun_OivToplam) });
                    }
                    #endregion
                    #region Tevkifat Tablosu

                    if (VeriServisleri.satisYapUrun_TevkifatOrani == "" || VeriServisleri.satisYapUrun_TevkifatOrani == null) VeriServisleri.satisYapUrun_TevkifatOrani = "0";
                    if (VeriServisleri.satisYapUrun_TevkifatToplam == "" || VeriServisleri.satisYapUrun_TevkifatToplam == null) VeriServisleri.satisYapUrun_TevkifatToplam = "0";

                    // Withholding entries are grouped by rate like the other taxes, so rows
                    // sharing a rate add their totals into one entry.
                    Vergiler tevkifatH = tevkifatlar.Find(x => x.Oran == Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatOrani));
                    if (tevkifatH != null)
                    {
                        tevkifatH.Tutari += Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatToplam);

                    }
                    else
                    {
                        tevkifatlar.Add(new Vergiler { Adi = VeriServisleri.satisYapUrun_TevkifatAdi, Kodu = VeriServisleri.satisYapUrun_TevkifatKodu, Oran = Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatOrani), Tutari = Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatToplam) });
                    }
                    #endregion


                    // The row is read again here, this time also taking the ÖTV and ÖİV inclusion
                    // flags and the second and third discounts that the FAT_ISL insert needs.
                    VeriServisleri.satisYapUrun_Ad = dgvSatisUrun.Rows[i].Cells["Ad"].Value.ToString();
                    VeriServisleri.satisYapUrun_Miktar = dgvSatisUrun.Rows[i].Cells["Miktar"].Value.ToString();
                    VeriServisleri.satisYapUrun_BirimFiyat = dgvSatisUrun.Rows[i].Cells["Br.Fiyat"].Value.ToString();
                    VeriServisleri.satisYapUrun_Kdv = dgvSatisUrun.Rows[i].Cells["Kdv"].Value.ToString();
                    VeriServisleri.satisYapUrun_Toplam = dgvSatisUrun.Rows[i].Cells["Toplam"].Value.ToString();
                    VeriServisleri.satisYapUrun_IskontoYuzde = dgvSatisUrun.Rows[i].Cells["İsk.%"].Value.ToString();
                    VeriServisleri.satisYapUrun_IskontoTL = dgvSatisUrun.Rows[i].Cells["İsk.Tl"].Value.ToString();
                    VeriServisleri.satisYapUrun_GenelToplam = dgvSatisUrun.Rows[i].Cells["G.Toplam"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["Barkod"].Value == null || dgvSatisUrun.Rows[i].Cells["Barkod"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["Barkod"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Barkod = dgvSatisUrun.Rows[i].Cells["Barkod"].Value.ToString();
                    VeriServisleri.satisYapUrun_KdvDurumu = dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value == null) { dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = "0"; }
                    VeriServisleri.satisYapUrun_AlisFiyati = Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value.ToString());

                    if (dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value == null || dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Urun_Kodu = dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["stok_id"].Value == null || dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["stok_id"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Stok_id = dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["birim"].Value == null || dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["birim"].Value = "0";
                    }

                    VeriServisleri.satisYapUrun_Birim = dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString();

                    VeriServisleri.satisYapUrun_Otv = dgvSatisUrun.Rows[i].Cells["Otv"].Value.ToString();
                    // OtvDurumu and OivDurumu are read without a null check, so every row must
                    // carry them.
                    VeriServisleri.satisYapUrun_OtvDurumu = dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value.ToString();
                    VeriServisleri.satisYapUrun_OtvToplam = dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value.ToString();
                    VeriServisleri.satisYapUrun_Oiv = dgvSatisUrun.Rows[i].Cells["Oiv"].Value.ToString();
                    VeriServisleri.satisYapUrun_OivDurumu = dgvSatisUrun.Rows[i].Cells["OivDurumu"].Value.ToString();
                    VeriServisleri.satisYapUrun_OivToplam = dgvSatisUrun.Rows[i].Cells["OivToplam"].Value.ToString();
                    VeriServisleri.satisYapUrun_KdvToplam = dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value.ToString();
                    if (dgvSatisUrun.Rows[i].Cells["StokRafi"].Value == null || dgvSatisUrun.Rows[i].Cells["StokRafi"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = "";
                    }
                    VeriServisleri.satisYapUrun_StokRafi = dgvSatisUrun.Rows[i].Cells["StokRafi"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = "";
                    }
                    VeriServisleri.satisYapUrun_stokOzelKod1 = dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = "";
                    }
                    VeriServisleri.satisYapUrun_stokOzelKod2 = dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = "";
                    }
                    VeriServisleri.satisYapUrun_stokOzelKod3 = dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = "";
                    }
                    VeriServisleri.satisYapUrun_stokOzelKod4 = dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["resimYolu"].Value == null || dgvSatisUrun.Rows[i].Cells["resimYolu"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["resimYolu"].Value = "";
                    }
                    VeriServisleri.satisYapUrun_resimYolu = dgvSatisUrun.Rows[i].Cells["resimYolu"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["lot_id"].Value == null || dgvSatisUrun.Rows[i].Cells["lot_id"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["lot_id"].Value = "0";
                    }
                    VeriServisleri.satisYapUrun_stok_lot_id = dgvSatisUrun.Rows[i].Cells["lot_id"].Value.ToString();

                    // The extra discount cells default to "0" so that they parse as numbers below.
                    if (dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value == null || dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value = "0";
                    }
                    VeriServisleri.satisYapUrun_iskonto_oran2 = dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value == null || dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value = "0";
                    }
                    VeriServisleri.satisYapUrun_iskonto_tutar2 = dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value == null || dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value = "0";
                    }
                    VeriServisleri.satisYapUrun_iskonto_oran3 = dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value.ToString();

                    if (dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value == null || dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value = "0";
                    }
                    VeriServisleri.satisYapUrun_iskonto_tutar3 = dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value.ToString();

                    if (AppSettings.Default.eFaturaAktif)
                    {
                        //OTV-OİV-MUAFİYET-TEVKİFAT-GONDERİM//
                        if (dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value != null) VeriServisleri.satisYapUrun_OtvAdi = dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value != null) VeriServisleri.satisYapUrun_OtvKodu = dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["OivAdi"].Value != null) VeriServisleri.satisYapUrun_OivAdi = dgvSatisUrun.Rows[i].Cells["OivAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["OivKodu"].Value != null) VeriServisleri.satisYapUrun_OivKodu = dgvSatisUrun.Rows[i].Cells["OivKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value != null) VeriServisleri.satisYapUrun_TevkifatOrani = dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value != null) VeriServisleri.satisYapUrun_TevkifatToplam = dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value != null) VeriServisleri.satisYapUrun_TevkifatAdi = dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value != null) VeriServisleri.satisYapUrun_TevkifatKodu = dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value != null) VeriServisleri.satisYapUrun_KdvMuafiyetAdi = dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value != null) VeriServisleri.satisYapUrun_KdvMuafiyetKodu = dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value != null) VeriServisleri.satisYapUrun_TeslimSartiKodu = dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value != null) VeriServisleri.satisYapUrun_TeslimSartiAdi = dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value != null) VeriServisleri.satisYapUrun_GonderilmeSekliKodu = dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value != null) VeriServisleri.satisYapUrun_GonderilmeSekliAdi = dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GtipNo"].Value != null) VeriServisleri.satisYapUrun_GtipNo = dgvSatisUrun.Rows[i].Cells["GtipNo"].Value.ToString();
                        //İHRACAT ÖZEL UBLTYPE//
                        if (dgvSatisUrun.Rows[i].Cells["KapCinsiKodu"].Value != null) VeriServisleri.satisYapUrun_KapCinsiKodu = dgvSatisUrun.Rows[i].Cells["KapCinsiKodu"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KapCinsiAdi"].Value != null) VeriServisleri.satisYapUrun_KapCinsiAdi = dgvSatisUrun.Rows[i].Cells["KapCinsiAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KapNumarasi"].Value != null) VeriServisleri.satisYapUrun_KapNumarasi = dgvSatisUrun.Rows[i].Cells["KapNumarasi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KapAdedi"].Value != null) VeriServisleri.satisYapUrun_KapAdedi = dgvSatisUrun.Rows[i].Cells["KapAdedi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["KunyeNo"].Value != null) VeriServisleri.satisYapUrun_KunyeNo = dgvSatisUrun.Rows[i].Cells["KunyeNo"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["MalSahibi"].Value != null) VeriServisleri.satisYapUrun_MalSahibi = dgvSatisUrun.Rows[i].Cells["MalSahibi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["MalSahibiVknTckn"].Value != null) VeriServisleri.satisYapUrun_MalSahibiVknTckn = dgvSatisUrun.Rows[i].Cells["MalSahibiVknTckn"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["GumrukTakipNo"].Value != null) VeriServisleri.satisYapUrun_GumrukTakipNo = dgvSatisUrun.Rows[i].Cells["GumrukTakipNo"].Value.ToString();
                        //İHRACAT ÖZEL UBLTYPE//
                    }
                    else
                    {
                        VeriServisleri.satisYapUrun_OtvAdi = ""; VeriServisleri.satisYapUrun_OtvKodu = "0"; VeriServisleri.satisYapUrun_OivAdi = ""; VeriServisleri.satisYapUrun_OivKodu = "0";
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value != null) VeriServisleri.satisYapUrun_TevkifatOrani = dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value != null) VeriServisleri.satisYapUrun_TevkifatToplam = dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value != null) VeriServisleri.satisYapUrun_TevkifatAdi = dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value.ToString();
                        if (dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value != null) VeriServisleri.satisYapUrun_TevkifatKodu = dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value.ToString();
                        VeriServisleri.satisYapUrun_KdvMuafiyetAdi = ""; VeriServisleri.satisYapUrun_KdvMuafiyetKodu = "0";
                        VeriServisleri.satisYapUrun_TeslimSartiKodu = "0";
                        VeriServisleri.satisYapUrun_TeslimSartiAdi = "";
                        VeriServisleri.satisYapUrun_GonderilmeSekliKodu = "0";
                        VeriServisleri.satisYapUrun_GonderilmeSekliAdi = "";
                        VeriServisleri.satisYapUrun_GtipNo = "";
                        VeriServisleri.satisYapUrun_GumrukTakipNo = "";
                    }
                    // The exemption fields are again set from the row just processed, leaving the
                    // last row's values once the loop ends.
                    FaturaKdvMuafiyetAdi = VeriServisleri.satisYapUrun_KdvMuafiyetAdi;
                    FaturaKdvMuafiyetKodu = VeriServisleri.satisYapUrun_KdvMuafiyetKodu;
                    #endregion
                    #region Hammadde Maliyeti İcin Degerlerin Okunması

                    // hammaddeBirimFiyat and hammaddeToplamFiyat keep the row's unit and total
                    // price in form fields.
                    double birimFiyati = Convert.ToDouble(VeriServisleri.satisYapUrun_BirimFiyat);
                    hammaddeBirimFiyat = birimFiyati;
                    double toplamFiyat = Convert.ToDouble(VeriServisleri.satisYapUrun_Toplam);
                    hammaddeToplamFiyat = toplamFiyat;

                    #endregion

                    #region Stok ve Cari Tablosuna Kayit Sekmesi Icin Gerekli Degerlerin Okunması

                    // The row's amounts are parsed to doubles here. Any non-numeric cell throws at
                    // this point, after the FATURA row and the earlier lines are already written.
                    double satirGenelToplam = Convert.ToDouble(VeriServisleri.satisYapUrun_GenelToplam);
                    double kdvToplam = Convert.ToDouble(VeriServisleri.satisYapUrun_KdvToplam);
                    double kdvRakami = Convert.ToDouble(VeriServisleri.satisYapUrun_Kdv);
                    double iskonto_oran = Convert.ToDouble(VeriServisleri.satisYapUrun_IskontoYuzde);
                    double iskonto_tutar = Convert.ToDouble(VeriServisleri.satisYapUrun_IskontoTL);
                    double otvToplam = Convert.ToDouble(VeriServisleri.satisYapUrun_OtvToplam);
                    double otvOrani = Convert.ToDouble(VeriServisleri.satisYapUrun_Otv);
                    double oivToplam = Convert.ToDouble(VeriServisleri.satisYapUrun_OivToplam);
                    double oivOrani = Convert.ToDouble(VeriServisleri.satisYapUrun_Oiv);
                    double tevkifatToplam = Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatToplam);

                    double iskonto_oran2 = Convert.ToDouble(VeriServisleri.satisYapUrun_iskonto_oran2);
                    double iskonto_tutar2 = Convert.ToDouble(VeriServisleri.satisYapUrun_iskonto_tutar2);
                    double iskonto_oran3 = Convert.ToDouble(VeriServisleri.satisYapUrun_iskonto_oran3);
                    double iskonto_tutar3 = Convert.ToDouble(VeriServisleri.satisYapUrun_iskonto_tutar3);
					// An empty KapAdedi becomes "0" before it is stored.
					if (string.IsNullOrEmpty(VeriServisleri.satisYapUrun_KapAdedi)) VeriServisleri.satisYapUrun_KapAdedi = "0";
					#endregion
					#region Fatura İslemleri Tablosuna Veri Aktarılması

					string strFatIsl = "";
                    VeriServisleri.enGB();
                    // Writes one FAT_ISL row per grid row, with every tax, discount, code and
                    // export field. STOK_ID, maliyet and depo_id are quoted while lot_id is not,
                    // and columns pair with values by position.
                    strFatIsl = "insert into FAT_ISL " +
                            "(FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,birim,kullaniciAdi,subeAdi,depo_id,otv_tutar,otv_oran,otv_kodu,otv_adi,oiv_tutar,oiv_oran,oiv_kodu,oiv_adi" +
                            ",tevkifat_oran,tevkifat_kodu,tevkifat_adi,tevkifat_tutar,kdv_muafiyet_adi,kdv_muafiyet_kodu,kdv_dahil,otv_dahil,oiv_dahil,stokRafi,stokOzelKod1,stokOzelKod2,stokOzelKod3,stokOzelKod4" +
                            ",lot_id,resimYolu,TeslimSartiKodu,TeslimSartiAdi,GonderilmeSekliKodu,GonderilmeSekliAdi,GtipNo,iskonto_oran2,iskonto_tutar2,iskonto_oran3,iskonto_tutar3,AliciUrunKodu,SaticiUrunKodu,SeriNo" +
                            ",KapCinsiKodu,KapCinsiAdi,KapNumarasi,KapAdedi,KunyeNo,MalSahibi,MalSahibiVknTckn,GumrukTakipNo) " +
                            "values (" + VeriServisleri.satisYapUrun_FaturaId.ToString() + ",'" + SqlMetniKacis(VeriServisleri.satisYapUrun_Urun_Kodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_Barkod) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_Ad) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_Miktar) +
                            "','" + birimFiyati.ToString() + "','" + toplamFiyat.ToString() + "','" + satirGenelToplam.ToString() + "','" + kdvToplam.ToString() + "','" + kdvRakami.ToString() +
                            "','" + VeriServisleri.satisYapUrun_Stok_id + "','" + VeriServisleri.satisYapUrun_AlisFiyati.ToString() + "','" + iskonto_oran.ToString() + "','" + iskonto_tutar.ToString() +
                            "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_Birim) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "', '" + DepoId.ToString() + "','" + otvToplam.ToString() +
                            "','" + otvOrani.ToString() + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_OtvKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_OtvAdi) + "','" + oivToplam.ToString() + "','" + oivOrani.ToString() + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_OivKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_OivAdi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_TevkifatOrani) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_TevkifatKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_TevkifatAdi) + "','" + tevkifatToplam.ToString() +
                            "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KdvMuafiyetAdi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KdvMuafiyetKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KdvDurumu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_OtvDurumu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_OivDurumu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_StokRafi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod1) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod2) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod3) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod4) +
                            "'," + VeriServisleri.satisYapUrun_stok_lot_id + ",'" + SqlMetniKacis(VeriServisleri.satisYapUrun_resimYolu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_TeslimSartiKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_TeslimSartiAdi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_GonderilmeSekliKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_GonderilmeSekliAdi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_GtipNo) + "','" + iskonto_oran2.ToString() + "','" + iskonto_tutar2.ToString() + "','" + iskonto_oran3.ToString() + "','" + iskonto_tutar3.ToString() + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_AliciUrunKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_SaticiUrunKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_SeriNo) + "','" +
                            SqlMetniKacis(VeriServisleri.satisYapUrun_KapCinsiKodu) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KapCinsiAdi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KapNumarasi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KapAdedi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_KunyeNo) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_MalSahibi) + "','" + SqlMetniKacis(VeriServisleri.satisYapUrun_MalSahibiVknTckn) + "', '" + SqlMetniKacis(VeriServisleri.satisYapUrun_GumrukTakipNo) + "')";


                    VeriServisleri.calistir(strFatIsl, "", false, true);
                    VeriServisleri.trTR();

                    #endregion

                    #region E-Ticaret Stok Eşleme


                    #region Stok Açıklaması

                    // With the SatisUrunleriCariAciklamaIsle setting on, each row adds "name :
                    // quantity - " to satisYapUrun_AciklamaToplu.
                    if (Convert.ToBoolean(VeriServisleri.AyarGetir("SatisUrunleriCariAciklamaIsle").AyarDeger)) { VeriServisleri.satisYapUrun_AciklamaToplu = VeriServisleri.satisYapUrun_AciklamaToplu + VeriServisleri.satisYapUrun_Ad + " : " + VeriServisleri.satisYapUrun_Miktar + " - "; }

                    #endregion

                    // E-commerce stock matching runs once per row, and only when its checkbox is
                    // ticked.
                    if (chkETicaretAktif.Checked)
                    {
                        ETicaretStokEsle();
                    }

                    #endregion

                    #region Stok Isl

                    // Sets the movement direction per invoice type, as in the import path. For a
                    // type that matches none of the checks, the direction and text from the
                    // previous row or previous save stay in the static fields.
                    if (fatura_turu == "SATIŞ FATURASI" || fatura_turu == "SATIŞ İRSALİYESİ")
                    {
                        VeriServisleri.satisYapUrun_Tur = "ÇIKIŞ";
                        VeriServisleri.satisYapUrun_Aciklama = "Satış";
                    }
                    if (fatura_turu == "ALIŞ FATURASI" || fatura_turu == "MÜSTAHSİL" || fatura_turu == "ALIŞ İRSALİYESİ")
                    {
                        VeriServisleri.satisYapUrun_Tur = "GİRİŞ";
                        VeriServisleri.satisYapUrun_Aciklama = "Alış";
                    }
                    if (fatura_turu == "SATIŞ FATURASI İADESİ")
                    {
                        VeriServisleri.satisYapUrun_Tur = "GİRİŞ";
                        VeriServisleri.satisYapUrun_Aciklama = "Iade";
                    }
                    if (fatura_turu == "ALIŞ FATURASI İADESİ")
                    {
                        VeriServisleri.satisYapUrun_Tur = "ÇIKIŞ";
                        VeriServisleri.satisYapUrun_Aciklama = "Iade";
                    }


                    string strTkS = "";
                    #endregion

                    #region Ürünlerin Stok_İslemlerine Işlenmesi

                    // Stock movements are written only with chkbStogaIsle ticked. stok_id and
                    // lot_id go in unquoted, which is why their "0" defaults matter.
                    if (chkbStogaIsle.Checked)
                    {
                        VeriServisleri.enGB();

                        strTkS = "insert into stok_isl (stok_id,tur,adet,tarih,aciklama,fat_id,kullaniciAdi,subeAdi,depo_id,lot_id) " +
                                 "values (" + VeriServisleri.satisYapUrun_Stok_id + ",'" + VeriServisleri.satisYapUrun_Tur +
                                 "','" + VeriServisleri.satisYapUrun_Miktar + "','" + STarih + "','" + VeriServisleri.satisYapUrun_Aciklama + " " + txtAciklama.Text.Replace("'", "''") +
                                 "','" + VeriServisleri.satisYapUrun_FaturaId.ToString() + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "'," + DepoId.ToString() + "," + VeriServisleri.satisYapUrun_stok_lot_id + ")";
                        VeriServisleri.calistir(strTkS, "", false, true);
                        // With production active, HammaddeSatisYap is called for the stock with
                        // the invoice id, quantity and unit price. Any exception it throws is
                        // ignored, and the save goes on.
                        if (chxUretimAktif.Checked)
                        {
                            try
                            {
                                HammaddeSatisYap(Convert.ToInt32(VeriServisleri.satisYapUrun_Stok_id), Convert.ToInt32(VeriServisleri.satisYapUrun_FaturaId), Convert.ToDouble(VeriServisleri.satisYapUrun_Miktar), birimFiyati);
                            }
                            catch
                            {

                            }
                        }


                        VeriServisleri.trTR();
                    }
                    #endregion

                    #region Özel Kod Düzenle
                    // With the StokKartGuncelle setting on, the row's four special codes overwrite
                    // those on the stock card. For stok_id "0", no stock row matches.
                    if (Convert.ToBoolean(VeriServisleri.genelAyarGetir("StokKartGuncelle")))
                    {
                        string ozelKodSorgu = "update stok set stokOzelKod1 = '"
                      + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod1) + "', stokOzelKod2 = '"
                      + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod2) + "', stokOzelKod3 = '"
                      + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod3) + "', stokOzelKod4 = '"
                      + SqlMetniKacis(VeriServisleri.satisYapUrun_stokOzelKod4) + "' where id =" + VeriServisleri.satisYapUrun_Stok_id;
                        VeriServisleri.calistir(ozelKodSorgu, "", false, true);
                        VeriServisleri.trTR();
                    }
                    #endregion
                    #region Stok Tablosundaki Alim FiyatlarınıGüncelleme

                    // Stock-card purchase prices are updated only for purchase and müstahsil
                    // invoices with the checkbox ticked. The card is read first so that its VAT
                    // mode and current price are known.
                    if (chkbAlisFiyatlariStoklaraIsle.Checked && (fatura_turu == "ALIŞ FATURASI" || fatura_turu == "MÜSTAHSİL"))
                    {
                        DataTable dtStok = VeriServisleri.goster("select * from stok where id = " + VeriServisleri.satisYapUrun_Stok_id, false).Tables[0];

                        if (dtStok.Rows.Count > 0)
                        {
                            string kdvDurumu = dtStok.Rows[0]["kdv_dahil"].ToString();
                            double stokKdvOrani = Convert.ToDouble(dtStok.Rows[0]["kdv_oran"].ToString());
                            // Starts from the row's unit price rounded by "N". When the card
                            // stores VAT-inclusive prices, it is replaced by the row's grand total
                            // divided by quantity, whatever the row's own VAT mode; for example,
                            // 118 / 10 = 11.8.
                            double alisFiyatTuru = Convert.ToDouble(Convert.ToDouble(VeriServisleri.satisYapUrun_BirimFiyat).ToString("N"));

                            if (kdvDurumu == "Kdv Dahil" && VeriServisleri.satisYapUrun_KdvDurumu == "Kdv Haric")
                            {
                                alisFiyatTuru = (((Convert.ToDouble(VeriServisleri.satisYapUrun_GenelToplam)) / (Convert.ToDouble(VeriServisleri.satisYapUrun_Miktar))));
                            }

                            else if (kdvDurumu == "Kdv Dahil" && VeriServisleri.satisYapUrun_KdvDurumu == "Kdv Dahil")
                            {
                                alisFiyatTuru = (((Convert.ToDouble(VeriServisleri.satisYapUrun_GenelToplam)) / (Convert.ToDouble(VeriServisleri.satisYapUrun_Miktar))));
                            }

                            // With AlistaFiyatOrtalamasiKaydet on, the new price becomes the
                            // quantity-weighted average of the card's current price and this
                            // purchase.
                            if (AppSettings.Default.AlistaFiyatOrtalamasiKaydet)
                            {
                                try
                                {
                                    double alisFiyatOrtalama = Convert.ToDouble(dtStok.Rows[0]["a_fiyat"].ToString());
                                    double alisAdet = Convert.ToDouble(Convert.ToDouble(VeriServisleri.satisYapUrun_Miktar).ToString("N"));

                                    // The stock balance is total GİRİŞ minus total ÇIKIŞ for the
                                    // item, each sum treated as 0 when there are no rows. The
                                    // query uses MySQL's IF and ISNULL functions.
                                    string sonBakiye = "select (IF(ISNULL((SELECT SUM(stok_isl.adet) AS sonGiris FROM stok_isl WHERE tur = 'GİRİŞ' AND stok_isl.stok_id = " + VeriServisleri.satisYapUrun_Stok_id + ")), 0,(SELECT SUM(stok_isl.adet) AS sonGiris FROM stok_isl WHERE tur = 'GİRİŞ' AND stok_isl.stok_id = " + VeriServisleri.satisYapUrun_Stok_id + ")) - IF(ISNULL((SELECT SUM(stok_isl.adet) AS sonCikis FROM stok_isl WHERE tur = 'ÇIKIŞ' AND stok_isl.stok_id = " + VeriServisleri.satisYapUrun_Stok_id + ")),0,(SELECT SUM(stok_isl.adet) AS sonCikis FROM stok_isl WHERE tur = 'ÇIKIŞ' AND stok_isl.stok_id = " + VeriServisleri.satisYapUrun_Stok_id + "))) AS sonBakiye from stok_isl where stok_id = " + VeriServisleri.satisYapUrun_Stok_id;
                                    DataTable bakiyetablosu = VeriServisleri.goster(sonBakiye, false).Tables[0];
                                    double stokadet = 0;
                                    if (bakiyetablosu.Rows.Count > 0)
                                    {
                                        stokadet = Convert.ToDouble(bakiyetablosu.Rows[0]["sonBakiye"]);
                                    }

                                    // When chkbStogaIsle is ticked, the stok_isl row for this
                                    // purchase has already been inserted above, so its quantity is
                                    // taken off to get the stock held before it.
                                    stokadet = stokadet - alisAdet; // Aldığımız urune ait tüm adetler.

                                    // For example, 20 in stock at 10 and 10 bought at 13 gives a
                                    // balance of 30, stokadet 20, and (20×10 + 10×13) / 30 = 11.
                                    // When stokadet + alisAdet is 0, the result is infinite or
                                    // NaN.
                                    alisFiyatTuru = ((stokadet * alisFiyatOrtalama) + (alisAdet * alisFiyatTuru)) / (stokadet + alisAdet);// (stok ve verilen üründe bulunan ürün sayısı carpıldıktan sonra toplanır) bolu (stok ve verilen ürünlerin toplamı)
                                }
                                catch (Exception)
                                {
                                    // A failed average keeps the price computed before it, and the
                                    // user is told the invoice was saved anyway.
                                    MessageBox.Show("Not: Stok alış fiyatını ortalama işlemi başarısız oldu.\n\nFaturanız kaydedilmiştir.");
                                }
                            }

                            // Infinite, NaN and negative prices are never written. NaN fails the
                            // >= 0 test, and a zero divisor in either division above yields
                            // infinity or NaN.
                            if (!Double.IsInfinity(alisFiyatTuru))
                            {
                                if (alisFiyatTuru >= 0)
                                {
                                    // The card's current purchase and sale prices are recorded
                                    // together with the new price before the update, so the list
                                    // keeps the values as they were.
                                    VeriServisleri.StokOncekiFiyatlar.Add(
                                        new VeriServisleri.StokFiyat
                                        {
                                            Id = EnumCeviri.ToInt(dtStok.Rows[0]["id"]),
                                            Ad = dtStok.Rows[0]["ad"].ToString(),
                                            AlisFiyat = EnumCeviri.ToDecimal(dtStok.Rows[0]["a_fiyat"]),
                                            SatisFiyat = EnumCeviri.ToDecimal(dtStok.Rows[0]["s_fiyat"]),
                                            YeniAlisFiyat = EnumCeviri.ToDecimal(alisFiyatTuru)
                                        });

                                    VeriServisleri.enGB();
                                    // The new price is concatenated as a double inside the
                                    // enGB/trTR pair, like the other numbers.
                                    string strTs = "UPDATE stok set a_fiyat = '" + alisFiyatTuru + "' where id = " +
                                                   VeriServisleri.satisYapUrun_Stok_id;
                                    VeriServisleri.calistir(strTs, "", false, true);
                                    VeriServisleri.trTR();
                                }
                            }
                        }
                    }

                    #endregion

                }




                // Sales commission for staff is computed only with PersonelPrimSatis on, and only
                // for sales invoices.
                if (AppSettings.Default.PersonelPrimSatis)
                {
                    if (fatura_turu == "SATIŞ FATURASI")
                    {
                        #region Cari Saticiya Prim Isle


                        // A two-column table pairs each row's stock group, looked up by stok_id,
                        // with its quantity. The rows are then grouped by stock group and the
                        // quantities summed with decimal.Parse; for example, rows of 5 and 3 in
                        // one group give 8.
                        var gtbl = new DataTable();
                        gtbl.Columns.Add("grup", typeof(string));
                        gtbl.Columns.Add("miktar", typeof(string));

                        for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                        {
                            string gurup = VeriServisleri.IstenilenBilgiVer("stok", "id", "grup", dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString(), " = ");
                            var adet = dgvSatisUrun.Rows[i].Cells["Miktar"].Value.ToString();

                            gtbl.Rows.Add(gurup, adet);
                        }

                        var tab = gtbl.AsEnumerable().GroupBy(satir => satir["grup"]).Select(groupDt => new
                        {
                            Group = groupDt.Key,
                            Sum = groupDt.Sum(r => decimal.Parse(r["miktar"].ToString()))
                        });
                        // With no staff account chosen, the user may pick one in
                        // SatisYapCariArafrm, opened with primIslemMi = "evet". Cancel, or closing
                        // the form without OK, leaves cariIdPersonel at 0, and no commission is
                        // written.
                        if (cariIdPersonel == 0)
                        {
                            var result = MessageBox.Show("Satış personeli seçilmemiştir. Seçmek ister misiniz?. Seçimi iptal ederseniz satış personeline prim eklenmeyecektir.", "Personel Seçme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                            if (result == DialogResult.OK)
                            {
                                if (Application.OpenForms["SatisYapCariArafrm"] == null)
                                {
                                    VeriServisleri.primIslemMi = "evet";
                                    SatisYapCariArafrm cfrm = new SatisYapCariArafrm();
                                    if (cfrm.ShowDialog() == DialogResult.OK)
                                    {
                                        cariIdPersonel = VeriServisleri.secilencari;
                                    }
                                }
                            }
                        }

                        if (cariIdPersonel != 0)
                        {
                            foreach (var item in tab)
                            {
                                // The per-unit commission for the group and staff member is read
                                // from primpersonel. A missing row, a null value or any failure
                                // leaves it at 0.
                                double primFiyati = 0;
                                try
                                {


                                    DataTable dtPrim = VeriServisleri.goster("select primFiyat from primpersonel where stokGrup = '" + SqlMetniKacis(Convert.ToString(item.Group)) + "' and cari_id = " + cariIdPersonel.ToString(), false).Tables[0];


                                    if (dtPrim.Rows.Count > 0)
                                    {
                                        if (dtPrim.Rows[0][0] != null)
                                        {
                                            primFiyati = Convert.ToDouble(dtPrim.Rows[0][0].ToString());


                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }

                                // Commission is price × summed quantity; for example, 2.5 × 40 =
                                // 100. A group with no price still gets an entry of 0.
                                double hesap = ((primFiyati) * (Convert.ToDouble(item.Sum)));

                                VeriServisleri.enGB();
                                // Each group becomes a cari_isl credit of type '4' on the staff
                                // account, tied to the invoice id and number, with the group name
                                // and "hak edişi" as its text.
                                string primKayit = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,alacak,tip,fat_id,evrak_no,kullaniciAdi,subeAdi) " +
                                   "values (" + cariIdPersonel.ToString() + ",'" + STarih + "','" + STarih + "','" + SqlMetniKacis(cbOdemeSekli.Text) + "','" + SqlMetniKacis(Convert.ToString(item.Group)) + " hak edişi','" + hesap.ToString() + "','4'," +
                                   VeriServisleri.satisYapUrun_FaturaId.ToString() + ",'" + SqlMetniKacis(txtFaturaNo.Text) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
                                VeriServisleri.calistir(primKayit, "", false, true);
                                VeriServisleri.trTR();
                            }
                        }
                        #endregion

                    }
                }

                #endregion
            }

            // The form branch arrives here with hata still false.
            return hata;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal. Null becomes an empty string, MySQL
        /// uses MySqlHelper.EscapeString, and other databases double each quote; for example,
        /// Ankara'da becomes Ankara''da.
        /// </summary>
        private static string SqlMetniKacis(string deger)
        {
            if (deger == null) return "";
            return VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql
                ? MySqlHelper.EscapeString(deger)
                : deger.Replace("'", "''");
        }
    }
}
