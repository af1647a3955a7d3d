/*
 * Decides which e-document to send for a sale that has just been saved, and only when the
 * e-invoice setting is on and an EFatura integration entry exists. If the "process as e-document"
 * box is checked, FATURA-type sales and SATIŞ İRSALİYESİ go to EfaturaIsle and MÜSTAHSİL goes to
 * EMustahsilIsle, each only if its own integration type is configured. When the EFaturafrm window
 * is open and holds a draft reference, that draft is cancelled on the service first, and the
 * window's draft grid is refreshed afterwards.
 */
using System;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        // E-belge gönderimi: EFaturafrm (taslak listesi).
        partial void EIslemleriYap()
        {
            // Both conditions gate every branch, so e-müstahsil and e-irsaliye are not sent
            // without the EFatura entry, even though they have their own keys.
            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.eFaturaAktif && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
            {
                Console.WriteLine("eFaturaAktif");
                EFaturafrm form = (EFaturafrm)Application.OpenForms["EFaturafrm"];
                // Contains accepts any type text that includes FATURA, while the other branches
                // need an exact match.
                if (chbEFaturaOlarakIsle.Checked && fatura_turu.Contains("FATURA"))
                {
                    Console.WriteLine("chbEFaturaOlarakIsle");
                    if (form != null)
                    {
                        if (form.taslakGuid != null)
                        {
                            Console.WriteLine("taslakGuid != null");
                            var sc = EFaturafrm.CreateElnovanApiClient();
                            Console.WriteLine("Fatura iptal ediliyor...");
                            // An existing draft is cancelled before the final
                            // e-invoice is sent. If cancelling fails, the
                            // invoice is not sent but the draft reference is
                            // still cleared.
                            Sonuc snc = sc.iptalEtGidenEfatura(form.taslakGuid[0], "", false, true);
                            if (snc.basariliMi)
                            {
                                Console.WriteLine("Fatura iptal edildi.");
                                // taslakGuid is still set during this call, so EfaturaIsle sends
                                // the invoice as final rather than as a new draft; clearing it
                                // only after this call keeps that.
                                EfaturaIsle();
                            }
                            else
                            {
                                MessageBox.Show("Taslak fatura silinemedi: " + snc.mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            form.taslakGuid = null;
                        }
                        else
                        {
                            Console.WriteLine("taslakGuid == null");
                            EfaturaIsle();
                        }
                        // Runs whether sending succeeded, failed or was skipped, so the grid
                        // always reflects the service's current drafts.
                        form.DgvTaslakGuncelle();
                    }
                    else
                        EfaturaIsle();
                }
                else if (chbEFaturaOlarakIsle.Checked && fatura_turu == "MÜSTAHSİL" && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EMustahsil))
                {
                    EMustahsilIsle();
                }
                else if (chbEFaturaOlarakIsle.Checked && fatura_turu == "SATIŞ İRSALİYESİ" && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EIrsaliye))
                {
                    EfaturaIsle();
                }
            }
        }
    }
}
