/*
 * Opens the sales invoice form prefilled with the selected cari, in two variants that differ only
 * in whether the sale is posted to stock. Before the form is shown, the shared VeriServisleri
 * flags are reset to a new sale that is neither a dispatch conversion nor an invoice correction.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class CariHesaplarfrm
    {
        /// <summary>
        /// Called once from the constructor to attach the two sale buttons.
        /// </summary>
        partial void SatisButonlariniBagla()
        {
            btnStokluSatis.Click += new EventHandler(btnStokluSatis_Click);
            btnStoksuzSatis.Click += new EventHandler(btnStoksuzSatis_Click);
        }

        /// <summary>Seçili cariye satış faturası açar (AnaForm.btnSatisYap gibi); stoksuz satışta stoğa işlenmez.</summary>
        void SatisAc(bool stogaIsle)
        {
            if (!CariSecildiMi())
                return;
            VeriServisleri.faturaTuru = "SATIŞ FATURASI";
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
            VeriServisleri.FaturaDuzeltMi = "";
            SatisYapfrm satisYap = (SatisYapfrm)Application.OpenForms["SatisYapfrm"] ?? new SatisYapfrm();
            satisYap.Show();
            satisYap.BringToFront();
            // The cari is filled in after Show. The stock checkbox is set last, so its final value
            // is always the one passed here, even on a reused open form. Focus then goes to the
            // barcode box.
            SatisYapCariArafrm.SatisYapfrmCariDoldur(satisYap, VeriServisleri.secilencari);
            satisYap.chkbStogaIsle.Checked = stogaIsle;
            satisYap.txtBarkod.Focus();
        }

        private void btnStokluSatis_Click(object sender, EventArgs e)
        {
            SatisAc(true);
        }

        private void btnStoksuzSatis_Click(object sender, EventArgs e)
        {
            SatisAc(false);
        }
    }
}
