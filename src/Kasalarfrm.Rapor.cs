/*
 * Wires the print button to a report of cash box movements from January 1 of the current year
 * until now.
 */
using System;
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Kasalarfrm
    {
        partial void YazdirButonunuBagla()
        {
            btnYazdir.Click += new EventHandler(btnYazdir_Click);
        }

        /// <summary>Seçili kasanın bu yılki hareket raporu.</summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            // The report gets one id, VeriServisleri.kasalar_id, which dgvKasaIslGuncelle keeps
            // equal to the grid's current row.
            RaporServisleri.KasaIslemRaporu(new List<int> { VeriServisleri.kasalar_id }, new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now);
        }
    }
}
