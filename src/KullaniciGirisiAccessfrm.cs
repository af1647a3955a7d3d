/*
 * Login form that reuses the base form's validation, user query and main-form flow from
 * btnGiris_Click but points the shared connection at an OleDb database built from
 * AccessBaglantiMetni instead of a company-coded server database.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Ücretsiz sürümün girişi: aynı giriş, Access (OleDb) veritabanı "data_yıl.bll" üzerinden.
    /// </summary>
    public class KullaniciGirisiAccessfrm : KullaniciGirisifrm
    {
        public KullaniciGirisiAccessfrm()
        {
            Name = "KullaniciGirisiAccessfrm";
            // The company-code row is hidden because this form's BaglantiKur never reads
            // txtSirketKodu.
            lblSirketKodu.Visible = false;
            txtSirketKodu.Visible = false;
        }

        protected override void BaglantiKur()
        {
            VeriServisleri.Donem = "_" + DateTime.Now.Year;
            VeriServisleri.baglanti = new OleDbConnection(VeriServisleri.AccessBaglantiMetni);
        }
    }
}
