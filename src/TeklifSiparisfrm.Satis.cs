/*
 * Converts the selected order into a waybill or invoice on the sales screen. It loads the order
 * header and its lines by VeriServisleri.teklifSiparis_id and passes both sets to
 * Faturafrm.FaturaSatisYapDoldur. It then clears the sales screen's selected waybill id.
 */
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    // Siparişi Faturafrm.FaturaSatisYapDoldur ile satış ekranına doldurur; SatisYapfrm kayıtta teklifSiparis_id'nin
    // islem_durum/donusen_fatura_id'sini yazar.
    public partial class TeklifSiparisfrm
    {
        partial void FaturayaDonustur(string faturaTuru)
        {
            // Stops if a sales screen is already open, so the user saves that invoice before
            // another one is filled.
            if (Application.OpenForms["SatisYapfrm"] != null)
            {
                MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra bu işlemi kullanabilirsiniz.", "Fatura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataSet dsTeklifSiparis = new DataSet();
            // Each query result goes into its own DataSet, because the fill method takes the
            // header and the lines as separate sets.
            dsTeklifSiparis.Tables.Add(VeriServisleri.gosterTablo("select * from teklifsiparis where ID = ?id?", new { id = VeriServisleri.teklifSiparis_id }));
            DataSet dsTeklifSiparisIsl = new DataSet();
            // Lines are ordered by ID, so they reach the sales screen in the order they were
            // entered.
            dsTeklifSiparisIsl.Tables.Add(VeriServisleri.gosterTablo("select * from teklifsiparis_isl where TEKSIP_ID = ?id? order by ID", new { id = VeriServisleri.teklifSiparis_id }));
            // Cleared so that an invoice id left by an earlier screen is not carried into the new
            // sales form.
            VeriServisleri.fatura_id = 0;
            Faturafrm.FaturaSatisYapDoldur(faturaTuru, "hayır", "Evet", "", dsTeklifSiparis, dsTeklifSiparisIsl, null, "");
            ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).secilenIrsaliyeID = "";
        }
    }
}
