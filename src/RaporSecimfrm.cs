/*
 * Collects the cari balance report choices and stores them as shared static settings and SQL
 * fragments before starting the report. Any failure is shown in a message box and is not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Cari bakiye raporu seçenekleri: tarih aralığı, bakiye durumu, sıfır bakiye ve yalnız işlem gören cariler; Raporla RaporServisleri.CariRapor'u çağırır.
    /// </summary>
    public partial class RaporSecimfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "RaporSecimfrm.cs" };

        public RaporSecimfrm()
        {
            InitializeComponent();
        }

        private void RaporSecimfrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The start date ends up as 1 January of the current year; dtpSonTarih is not set
            // here.
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, 1, 1);
            cbBakiyeDurumu.SelectedIndex = 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                RaporTarihSec.SubeSartlariniKur();
                // Index 1 means debit and index 2 means credit; index 0, or no selection (-1),
                // leaves the filter empty.
                VeriServisleri.bakiyeDurumuBorcAlacak = cbBakiyeDurumu.SelectedIndex == 1 ? "borc" : cbBakiyeDurumu.SelectedIndex == 2 ? "alacak" : "";
                // Checked hides zero balances: the fragment drops rows whose tson.BAKIYE equals 0,
                // with null read as 0.
                RaporServisleri.sıfırBakiyeGoster = chkSifirBakiyeGosterme.Checked ? " and ifnull(tson.BAKIYE, 0) <> 0" : "";
                // These values travel as static fields rather than as arguments, so they are
                // assigned just before CariRapor is called.
                RaporServisleri.islemYapanCarileriGoster = chkIslemYapanCariler.Checked;
                RaporServisleri.CariRapor(dtpIlkTarih, dtpSonTarih);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
