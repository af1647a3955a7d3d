/*
 * Reacts to a change in the VAT status selection. It first recalculates when every input box is
 * filled, then enables the second and third discount boxes only for the second choice. Two static
 * helpers look up an item's name by its code in a combo box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        private void cbKdvDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The recalculation runs only when all six boxes are non-empty, and it passes the
            // percent-discount radio's state to hesapla.
            if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
            {
                hesapla(rbIskontoYuzde.Checked);
            }

            // Index 0 zeroes and locks the extra discount boxes so that their old values are
            // dropped, and it widens the first box.
            if (cbKdvDurumu.SelectedIndex == 0)
            {
                txtIskontoYuzde.Size = new Size(122, 23);
                txtIskontoYuzde2.Enabled = false;
                txtIskontoYuzde3.Enabled = false;
                txtIskontoYuzde2.Text = "0";
                txtIskontoYuzde3.Text = "0";
            }
            else if (cbKdvDurumu.SelectedIndex == 1)
            {
                txtIskontoYuzde.Size = new Size(40, 22);
                txtIskontoYuzde2.Enabled = true;
                txtIskontoYuzde3.Enabled = true;
            }
        }
        public static object[] FindByValueAdOtv(ComboBox radComboBox, object value)
        {
            var output = new object[2];
            foreach (ComboboxItem item in radComboBox.Items)
            {
                // Kodu is compared with the value's string form, so 5 and "5" both match. A null
                // value throws.
                if (Equals(item.Kodu, value.ToString()))
                {
                    output[0] = item.Adi;
                    return output;
                }
            }

            // With no match, the first item's name is returned, and an empty list throws. Slot 1
            // is never set.
            output[0] = ((ComboboxItem)radComboBox.Items[0]).Adi;
            return output;
        }
        /// <summary>
        /// This performs the same lookup and returns the same name slot as FindByValueAdOtv.
        /// </summary>
        public static object[] FindByValueAdOtvKodu(ComboBox radComboBox, object value)
        {
            var output = new object[2];
            foreach (ComboboxItem item in radComboBox.Items)
            {
                if (Equals(item.Kodu, value.ToString()))
                {
                    output[0] = item.Adi;
                    return output;
                }
            }

            output[0] = ((ComboboxItem)radComboBox.Items[0]).Adi;
            return output;
        }
    }
}
