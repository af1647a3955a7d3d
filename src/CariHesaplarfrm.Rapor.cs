/*
 * Runs the report and receipt buttons for the selected cari. Each handler fills shared static
 * settings on VeriServisleri and RaporServisleri, then either opens a date-selection or
 * report-selection form or calls TahsilatOdemeMakbuz directly. Those settings are written before
 * Show or the receipt call, so the forms opened here find them already in place.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class CariHesaplarfrm
    {
        /// <summary>
        /// Called once from the constructor; running it a second time would attach every handler
        /// again, and one click would then run its handler twice.
        /// </summary>
        partial void RaporButonlariniBagla()
        {
            btnCariIslRapor.Click += new EventHandler(btnCariIslRapor_Click);
            btnCariHesapEksRapor.Click += new EventHandler(btnCariHesapEksRapor_Click);
            btnCariRapor.Click += new EventHandler(btnCariRapor_Click);
            btnTahsilatMakbuzuKes.Click += new EventHandler(btnTahsilatMakbuzuKes_Click);
            btnOdemeMakbuzuKes.Click += new EventHandler(btnOdemeMakbuzuKes_Click);
        }

        /// <summary>Seçili carinin raporu için tarih seçimini açar (AnaForm'un cari rapor menüleri gibi).</summary>
        void SeciliCariRaporu(string raporTuru)
        {
            // CariSecildiMi stores the selected id and title in VeriServisleri before the report
            // settings below are written; with no cari selected it warns and no form opens.
            if (!CariSecildiMi())
                return;
            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            VeriServisleri.aramaBilgisi = "";
            RaporServisleri.SecilenMi = "Seçilen";
            RaporServisleri.RaporTuru = raporTuru;
            RaporServisleri.DizaynMi = "Hayir";
            // An already open RaporTarihSec is reused rather than duplicated. Its card-selection
            // label and combo are hidden because the cari is fixed by the selection here, and the
            // balance-direction group is shown.
            RaporTarihSec frmRaporTarih = (RaporTarihSec)Application.OpenForms["RaporTarihSec"] ?? new RaporTarihSec();
            frmRaporTarih.Show();
            frmRaporTarih.Controls["lblListelemekKart"].Visible = false;
            frmRaporTarih.Controls["panel5"].Controls["cbKartSeciniz"].Visible = false;
            frmRaporTarih.grbBakiyeDurumunaGore.Visible = true;
            frmRaporTarih.BringToFront();
        }

        private void btnCariIslRapor_Click(object sender, EventArgs e)
        {
            SeciliCariRaporu("CariIslRapor");
        }

        private void btnCariHesapEksRapor_Click(object sender, EventArgs e)
        {
            SeciliCariRaporu("CariEkstreRapor");
        }

        private void btnCariRapor_Click(object sender, EventArgs e)
        {
            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            VeriServisleri.aramaBilgisi = "";
            // Unlike the selected-cari reports, this one needs no cari selection. It sets
            // ascending sorting by title, clears the balance filter and opens RaporSecimfrm
            // instead of the date form.
            VeriServisleri.siralamaTuru = " order by fatura_unvan";
            VeriServisleri.siralamaSekli = " asc";
            VeriServisleri.bakiyeDurumuBorcAlacak = "";
            RaporServisleri.RaporTuru = "CariRapor";
            RaporServisleri.DizaynMi = "Hayir";
            RaporSecimfrm frmRaporSecim = (RaporSecimfrm)Application.OpenForms["RaporSecimfrm"] ?? new RaporSecimfrm();
            frmRaporSecim.Show();
            frmRaporSecim.BringToFront();
        }

        /// <summary>Seçili hareketin makbuzu: tutar yazıyla, carinin son bakiyesi ve yönüyle.</summary>
        void MakbuzKes(string makbuzTuru)
        {
            // Needs both a selected cari and a selected movement row; a missing row returns
            // silently, while a missing cari gets the warning from CariSecildiMi.
            if (!CariSecildiMi() || dgvCariIsl.CurrentRow == null)
                return;
            VeriServisleri.cari_isl_id = Convert.ToInt32(dgvCariIsl.CurrentRow.Cells["id"].Value);
            // The receipt amount is whichever side is non-zero: borc 150 and alacak 0 give
            // "150.00", which is passed to yaziyaCevir with TL and Kr units.
            double borc = Convert.ToDouble(dgvCariIsl.CurrentRow.Cells["borc"].Value), alacak = Convert.ToDouble(dgvCariIsl.CurrentRow.Cells["alacak"].Value);
            VeriServisleri.cariBakiyeHesapla(VeriServisleri.secilencari);
            RaporServisleri.DizaynMi = "Hayir";
            // cariBakiyeHesapla is called before fatura_son_bakiye and faturaCariAlacakBorc are
            // read. The balance is printed as an absolute value with N2, so -1250.5 appears as
            // 1,250.50 in a culture that uses comma grouping.
            RaporServisleri.TahsilatOdemeMakbuz(makbuzTuru, VeriServisleri.yaziyaCevir((borc != 0 ? borc : alacak).ToString("0.00"), "TL", "Kr"),
                Math.Abs(Convert.ToDouble(VeriServisleri.fatura_son_bakiye)).ToString("N2"), VeriServisleri.faturaCariAlacakBorc);
        }

        private void btnTahsilatMakbuzuKes_Click(object sender, EventArgs e)
        {
            MakbuzKes("TAHSİLAT MAKBUZU");
        }

        private void btnOdemeMakbuzuKes_Click(object sender, EventArgs e)
        {
            MakbuzKes("ÖDEME MAKBUZU");
        }
    }
}
