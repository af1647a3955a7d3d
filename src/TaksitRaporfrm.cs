using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Vadesi tarih aralığında olan taksitler; cbListelenecekTaksitTuru 0 hepsi, 1 ödenecek, 2 alınacak (taksit.taksitturu).
    /// </summary>
    public partial class TaksitRaporfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TaksitRaporfrm.cs" };

        public TaksitRaporfrm()
        {
            InitializeComponent();
        }

        private void TaksitRaporfrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cbListelenecekTaksitTuru.SelectedIndex = 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                RaporServisleri.TaksitRapor(dtpIlkTarih, dtpSonTarih, cbListelenecekTaksitTuru.SelectedIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
