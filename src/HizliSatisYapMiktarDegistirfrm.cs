/*
 * Asks for a new quantity for a sale line. The caller fills txtMiktar before showing the dialog
 * and reads it back only when DialogResult is OK.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Seçili satırın miktarını sorar; çağıran txtMiktar'ı doldurur, OK'de geri okur.</summary>
    public partial class HizliSatisYapMiktarDegistirfrm : Form
    {
        public HizliSatisYapMiktarDegistirfrm()
        {
            InitializeComponent();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // Zero or negative values keep the dialog open, so OK always comes with a positive
            // quantity.
            if (EnumCeviri.TryToDecimal(txtMiktar.Text) <= 0)
            {
                MessageBox.Show("Geçerli bir miktar giriniz.", "Miktar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
