/*
 * Opens FaturaGelirGiderIslefrm according to VeriServisleri.faturaTuru: SATIŞ books income (GİRİŞ)
 * and ALIŞ books an expense (ÇIKIŞ). Other types open nothing. Both branches raise
 * faturaGelirGiderMi and pass this form's odemeSekli before Show.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        partial void GelirGiderIsleAc()
        {
            // SATIŞ is tested first, so a type containing both words is treated as income.
            if (VeriServisleri.faturaTuru.Contains("SATIŞ"))
            {
                VeriServisleri.faturaGelirGiderMi = true;
                FaturaGelirGiderIslefrm frm = new FaturaGelirGiderIslefrm();
                frm.tip = "GİRİŞ"; //Giriş mi Çıkış mı?
                frm.btnGiderIsle.Text = "Gelir İşle";
                frm.odemeSekli = odemeSekli;
                frm.Show();
            }
            else if (VeriServisleri.faturaTuru.Contains("ALIŞ"))
            {
                VeriServisleri.faturaGelirGiderMi = true;
                FaturaGelirGiderIslefrm frm = new FaturaGelirGiderIslefrm();
                frm.tip = "ÇIKIŞ"; //Giriş mi Çıkış mı?
                frm.btnGiderIsle.Text = "Gider İşle";
                frm.odemeSekli = odemeSekli;
                frm.Show();
            }
        }
    }
}
