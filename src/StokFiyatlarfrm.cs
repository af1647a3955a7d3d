/*
 * Lists the branch's stock cards whose name contains the search text, with only the two price
 * columns editable. It records the id of every row whose cell edit ends, and Kaydet updates only
 * those ids. Afterwards it refreshes an open StokKartlarifrm. The change set is cleared on every
 * reload and after saving, so unsaved edits are dropped when a new search runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The price list of the branch's stock cards: purchase and sale prices are changed in the
    /// grid and written to stok with Kaydet.
    /// </summary>
    public partial class StokFiyatlarfrm : Form
    {
        /// <summary>
        /// Holds stok ids, not row indexes, so sorting the grid cannot mix up rows; a row edited
        /// several times is stored once.
        /// </summary>
        private readonly HashSet<int> degisenler = new HashSet<int>();

        public StokFiyatlarfrm()
        {
            InitializeComponent();
        }

        private void StokFiyatlarfrm_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            degisenler.Clear();
            // The text is wrapped in %, so "ara" becomes "%ara%" and matches anywhere in the name.
            dgvFiyatlar.DataSource = VeriServisleri.gosterTablo("select id,BARKOD,kod,ad,a_fiyat,s_fiyat from stok where subeAdi like ?sube? and ad like ?ara? order by ad", new { sube = VeriServisleri.kullanici_subeAdi ?? "", ara = "%" + txtAra.Text + "%" });
            dgvFiyatlar.Columns["id"].Visible = false;
            // This must follow the DataSource assignment because the columns are generated from
            // it; everything except a_fiyat and s_fiyat becomes read-only.
            foreach (DataGridViewColumn sutun in dgvFiyatlar.Columns)
                sutun.ReadOnly = sutun.Name != "a_fiyat" && sutun.Name != "s_fiyat";
            dgvFiyatlar.Columns["BARKOD"].HeaderText = "Barkod";
            dgvFiyatlar.Columns["kod"].HeaderText = "Kod";
            dgvFiyatlar.Columns["ad"].HeaderText = "Stok Adı";
            dgvFiyatlar.Columns["a_fiyat"].HeaderText = "Alış F.";
            dgvFiyatlar.Columns["s_fiyat"].HeaderText = "Satış F.";
            dgvFiyatlar.Columns["ad"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Listele();
        }

        private void dgvFiyatlar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // This runs whenever editing a cell ends, even if the value did not change. Since only
            // the price cells are editable, the id marks a row whose prices may have changed.
            degisenler.Add(Convert.ToInt32(dgvFiyatlar.Rows[e.RowIndex].Cells["id"].Value));
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow satir in dgvFiyatlar.Rows)
            {
                int id = Convert.ToInt32(satir.Cells["id"].Value);
                // Every row is visited, but an update is sent only for ids recorded since the last
                // load or save.
                if (degisenler.Contains(id))
                    VeriServisleri.calistir("update stok set a_fiyat = ?a_fiyat?, s_fiyat = ?s_fiyat? where id = ?id?",
                        new { a_fiyat = EnumCeviri.ToDouble(satir.Cells["a_fiyat"].Value), s_fiyat = EnumCeviri.ToDouble(satir.Cells["s_fiyat"].Value), id });
            }
            degisenler.Clear();
            // The form is looked up by name and is null when it is not open, in which case the
            // refresh is skipped.
            StokKartlarifrm stokKartlari = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
            if (stokKartlari != null)
                stokKartlari.dgvStokGuncelle();
            MessageBox.Show("Fiyatlar kaydedildi.", "Stok Fiyatları", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
