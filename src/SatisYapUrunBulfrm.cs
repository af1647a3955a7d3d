/*
 * Modal stock picker: every keystroke in the search box and every checkbox change re-runs one
 * parameterised query into the grid, and Seç copies the current row's id into the public
 * secilenStokId field before closing with OK. Callers such as the F1 lookup of the line dialog
 * read that field only after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Finds a stock card: a list of stok filtered by name, code or barcode; OK returns the chosen row
    /// (secilenStokId; for the e-commerce match, VeriServisleri.eticaretUrunStokId).
    /// </summary>
    public partial class SatisYapUrunBulfrm : Form
    {
        public int secilenStokId;

        public SatisYapUrunBulfrm()
        {
            InitializeComponent();
        }

        private void SatisYapUrunBulfrm_Load(object sender, EventArgs e)
        {
            Listele();
        }

        void Listele()
        {
            string sql = "select id, kod, ad, BARKOD, birim, s_fiyat, a_fiyat from stok where (ad like ?ara? or kod like ?ara? or BARKOD like ?ara?)";
            // With the in-stock box checked, a stock is kept only if its stok_isl quantities net
            // to more than zero. GİRİŞ rows add, all other types subtract, and comma decimals
            // become dots first, so GİRİŞ 5,5 and one outgoing 2 give 3.5. A stock with no
            // movements sums to NULL, which fails the > 0 test, so it is hidden.
            if (chbStoktaKalanlariGoster.Checked)
                sql += " and (select sum(case when tur = 'GİRİŞ' then replace(adet, ',', '.') else -replace(adet, ',', '.') end) from stok_isl where stok_isl.stok_id = stok.id) > 0";
            // The text is wrapped in % on both sides and sent as a parameter, so an empty box
            // lists every stock.
            dgvStoklar.DataSource = VeriServisleri.gosterTablo(sql + " order by ad", new { ara = "%" + txtAra.Text + "%" });
            dgvStoklar.Columns["a_fiyat"].Visible = chbAlisFiyatGoster.Checked;
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            Listele();
        }

        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            Listele();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (dgvStoklar.CurrentRow == null)
            {
                MessageBox.Show("Lütfen listeden ürün seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            secilenStokId = Convert.ToInt32(dgvStoklar.CurrentRow.Cells["id"].Value);
            if (VeriServisleri.eTicaretMi)
                VeriServisleri.eticaretUrunStokId = secilenStokId;
            // Setting DialogResult closes the modal dialog with OK, the only result on which the
            // caller reads secilenStokId.
            DialogResult = DialogResult.OK;
        }
    }
}
