/*
 * Builds a purchase-despatch sale form from an incoming e-despatch document and shows it modally.
 * When a despatch is given, its supplier is saved as a customer first, and the method stops if
 * that save fails. Supplier identity, address, tax data, dates and order reference are then copied
 * into the form's fields and into the static VeriServisleri values. The totals are zeroed,
 * dgvSatisUrunDoldur fills the line items, and the id the form reports after closing is stored in
 * sonfaturaid.
 */
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Csharp_Elnovan_Muhasebe.Properties;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using System;
using System.Drawing.Printing;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {

        /// <summary>
        /// Takes the parsed despatch plus its accept/reject object, which is passed unchanged to
        /// dgvSatisUrunDoldur; a null despatch skips both the customer save and the form fill.
        /// </summary>
        public static void IrsaliyeSatisYapDoldur(DespatchAdviceType despatch, EIrsaliyeOnayRed eIrsaliyeOnayRed)
        {
            bool insertCari = false;

            if (despatch!=null)
            {
                // cariKaydet must succeed before any shared VeriServisleri state is changed, so a
                // failed customer save leaves those values untouched.
                insertCari = cariKaydet(despatch);
                if (!insertCari) return;
            }
            
            // These shared values are set before either SatisYapfrm instance is constructed below,
            // and they mark the form as a purchase despatch that is not being invoiced or
            // corrected.
            VeriServisleri.faturaTuru = "ALIŞ İRSALİYESİ";
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
            VeriServisleri.teklifSiparisFaturalandırMi = "hayır";
            VeriServisleri.FaturaDuzeltMi = "";
            // This instance is only used when despatch is null, and in that case no dialog is
            // opened because the branch below is skipped.
            SatisYapfrm fatura = new SatisYapfrm();
            fatura.txtBarkod.Focus();
            fatura.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id;
            fatura.fatura_kodlarFaturaID = VeriServisleri.fatura_id;
            // Both operands are plain bools, so the non-short-circuit & gives the same result as
            // &&.
            if (despatch!=null & insertCari)
            {
                try
                {
                    // The form is recreated with the true argument, so the invoice ids have to be
                    // assigned again on this new instance.
                    fatura = new SatisYapfrm(true);
                    fatura.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id;
                    fatura.fatura_kodlarFaturaID = VeriServisleri.fatura_id;
                    string txtVN = "";
                    string txtTicaretSicil = "";
                    string txtMersis = "";

                    // VKN and TCKN both write into txtVN, so the identifier that comes later in
                    // the list wins; for example, a VKN followed by a TCKN leaves the TCKN value.
                    foreach (PartyIdentificationType item in EnumCeviri.NullsamTuret<PartyIdentificationType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PartyIdentification))
                    {
                        IDType itemId = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(item).ID);
                        if (itemId.schemeID == "VKN")
                            txtVN = itemId.Value != null ? itemId.Value.ToString() : "";
                        if (itemId.schemeID == "TCKN")
                            txtVN = itemId.Value != null ? itemId.Value.ToString() : "";
                        if (itemId.schemeID == "TICARETSICILNO")
                            txtTicaretSicil = itemId.Value != null ? itemId.Value.ToString() : "";
                        if (itemId.schemeID == "MERSISNO")
                            txtMersis = itemId.Value != null ? itemId.Value.ToString() : "";
                    }
                    // Single quotes are removed from the name, contact person and address parts,
                    // but the tax office, city, district and email are copied as they are.
                    fatura.txtUnvan.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<PartyNameType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PartyName).Name).Value, "").Replace("'","");
                    fatura.txtYetkili.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<FirstNameType>(EnumCeviri.NullsamTuret<PersonType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty.Party.Person).FirstName).Value, "").Replace("'", "");
                    fatura.txtAdres.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<StreetNameType>(EnumCeviri.NullsamTuret<AddressType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PostalAddress).StreetName).Value, "").Replace("'", "");
                    // Room and building number are appended with no separator: a street "Atatürk
                    // Cd", room "5" and building "12" become "Atatürk Cd512".
                    fatura.txtAdres.Text += EnumCeviri.TryToString(EnumCeviri.NullsamTuret<RoomType>(EnumCeviri.NullsamTuret<AddressType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PostalAddress).Room).Value, "").Replace("'", "");
                    fatura.txtAdres.Text += EnumCeviri.TryToString(EnumCeviri.NullsamTuret<BuildingNumberType>(EnumCeviri.NullsamTuret<AddressType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PostalAddress).BuildingNumber).Value, "").Replace("'", "");
                    fatura.txtVD.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<PartyTaxSchemeType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PartyTaxScheme).TaxScheme).Name).Value, "");
                    fatura.txtVN.Text = txtVN;
                    fatura.txtIL.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<CityNameType>(EnumCeviri.NullsamTuret<AddressType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PostalAddress).CityName).Value, "");
                    fatura.txtIlce.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<CitySubdivisionNameType>(EnumCeviri.NullsamTuret<AddressType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PostalAddress).CitySubdivisionName).Value, "");
                    fatura.txtEmail.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<ElectronicMailType>(EnumCeviri.NullsamTuret<ContactType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).Contact).ElectronicMail).Value, "");
                    // If the issue date can't be read, the exception is swallowed and the date
                    // picker keeps its default value.
                    try
                    {
                        fatura.txtFaturaTarih.Value = EnumCeviri.NullsamTuret<IssueDateType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).IssueDate).Value;
                    }
                    catch { }
                    
                    fatura.cbeFaturaSenaryoTipi.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<ProfileIDType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).ProfileID).Value, "");
                    fatura.cbeFaturaTipi.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<DespatchAdviceTypeCodeType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchAdviceTypeCode).Value, "");
                    try
                    {
                        fatura.txtFaturaNo.Text = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).ID).Value.ToString();
                    }
                    catch
                    {
                    }

                    // dt falls back to the current time unless the order date parses; dt2 is never
                    // reassigned, so the despatch date picker always shows the current time.
                    DateTime dt = DateTime.Now;
                    DateTime dt2 = DateTime.Now;
                    // This reads only the first order reference. An empty or absent reference
                    // leaves the field at its default value instead of aborting the whole fill.
                    try { fatura.txtSiparisNo.Text = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<OrderReferenceType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).OrderReference)[0].ID).Value; } catch { }
                    // The order date is formatted as yyyy-MM-dd and parsed back, which drops its
                    // time part; a failed parse or an exception leaves dt at the current time.
                    try { if (!DateTime.TryParse(string.Format("{0:yyyy-MM-dd}", EnumCeviri.NullsamTuret<IssueDateType>(EnumCeviri.NullsamTuret<OrderReferenceType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).OrderReference)[0].IssueDate).Value), out dt)) dt = DateTime.Now; } catch { }
                    try { fatura.dtpSiparisTarihi.Value = dt; } catch { }
                    try { fatura.dtpIrsaliyeTarihi.Value = dt2; } catch { }


                    // Unlike the fields above, the sevk date and time are not wrapped in try
                    // blocks, so a failure here goes to the outer catch, is rethrown to the
                    // caller, and the dialog is never shown.
                    fatura.txtFaturaSevkTarih.Text = string.Format("{0:yyyy-MM-dd}", EnumCeviri.NullsamTuret<IssueDateType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).IssueDate).Value);
                    fatura.txtFaturaSaat.Text = EnumCeviri.NullsamTuret<IssueTimeType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).IssueTime).Value.ToShortTimeString();
                    // Every monetary total and the withholding rate start at "0" before
                    // dgvSatisUrunDoldur adds the line items.
                    fatura.txtGenelToplam.Text = "0";
                    fatura.txtOdenen.Text = "0";
                    fatura.cbOdemeSekli.Text = "Açık Hesap";


                    fatura.txtAraToplam.Text = "0";
                    fatura.txtIskontoo.Text = "0";
                    fatura.txtKdvTutar.Text = "0";
                    fatura.txtOtvTutar.Text = "0";
                    fatura.txtOivTutar.Text = "0";
                    fatura.txtGenelToplam2.Text = "0";
                    fatura.txtAraToplamMustahsil.Text = "0";
                    fatura.txtGenelToplamMustahsil.Text = "0";
                    fatura.txtTevkifatTutar.Text = "0";
                    fatura.cbTevkifatOran.Text = "0";

                  
                   

                    // The supplier name and street are stored again in the static VeriServisleri
                    // fields with quotes removed, and the tax number comes from the same
                    // identification loop as txtVN.
                    VeriServisleri.fatura_unvan = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<PartyNameType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PartyName).Name).Value, "").Replace("'", "");
                    VeriServisleri.adres = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<StreetNameType>(EnumCeviri.NullsamTuret<AddressType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PostalAddress).StreetName).Value, "").Replace("'", "");
                    VeriServisleri.vergi_dairesi = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<PartyTaxSchemeType>(EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(EnumCeviri.NullsamTuret<DespatchAdviceType>(despatch).DespatchSupplierParty).Party).PartyTaxScheme).TaxScheme).Name).Value, "");
                    VeriServisleri.vergi_no = txtVN;

                    // The grid is filled after all header fields and totals are set, and before
                    // the dialog opens.
                    dgvSatisUrunDoldur(despatch, eIrsaliyeOnayRed, fatura);
                    // ShowDialog blocks until the user closes the form, so sonid is only read once
                    // the form has finished.
                    fatura.ShowDialog();
                    sonfaturaid = fatura.sonid;

                }
                catch (Exception)
                {
                    // The bare throw rethrows the exception to the caller with its original stack
                    // trace intact.
                    throw;
                }
            }
        }



    }
}
