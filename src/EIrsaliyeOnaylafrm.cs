/*
 * Shows each incoming despatch line in a grid and keeps the accepted amount between zero and the
 * sent amount while the user edits. Only Tamam copies the grid back into the EIrsaliyeOnayRed it
 * was given; İptal leaves that object unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Gelen e-irsaliyenin satırlarında kabul edilen / edilmeyen miktarları alır; Tamam ile modele yazar.
    /// </summary>
    public partial class EIrsaliyeOnaylafrm : Form
    {
        readonly EIrsaliyeOnayRed onayRed;

        public EIrsaliyeOnaylafrm(EIrsaliyeOnayRed eIrsaliyeOnayRed)
        {
            InitializeComponent();
            onayRed = eIrsaliyeOnayRed;
            Text = "E-İrsaliye Kabul / Red : " + onayRed.Evrak_No;
            // Rows start fully accepted, with accepted equal to sent and rejected at 0; row i
            // matches Satirlar[i].
            foreach (var satir in onayRed.Satirlar)
                dgvSatirlar.Rows.Add(satir.SatirId, satir.UrunAdi, satir.Birim, satir.GonderilenMiktar, satir.GonderilenMiktar, 0m);
        }

        private void dgvSatirlar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var satir = dgvSatirlar.Rows[e.RowIndex];
            decimal gonderilen = EnumCeviri.TryToDecimal(satir.Cells["GonderilenMiktar"].Value);
            // Clamps to the range from 0 to sent: with 10 sent, 12 becomes 10 with 0 rejected, and
            // -3 becomes 0 with 10 rejected.
            decimal kabul = Math.Min(Math.Max(EnumCeviri.TryToDecimal(satir.Cells["KabulEdilenMiktar"].Value), 0), gonderilen);
            satir.Cells["KabulEdilenMiktar"].Value = kabul;
            satir.Cells["KabulEdilmeyenMiktar"].Value = gonderilen - kabul;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // Commits any cell still in edit, so its CellEndEdit clamping runs before the values
            // are copied.
            dgvSatirlar.EndEdit();
            for (int i = 0; i < onayRed.Satirlar.Length; i++)
            {
                onayRed.Satirlar[i].KabulEdilenMiktar = EnumCeviri.TryToDecimal(dgvSatirlar.Rows[i].Cells["KabulEdilenMiktar"].Value);
                onayRed.Satirlar[i].KabulEdilmeyenMiktar = onayRed.Satirlar[i].GonderilenMiktar - onayRed.Satirlar[i].KabulEdilenMiktar;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
