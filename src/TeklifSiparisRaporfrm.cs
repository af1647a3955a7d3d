using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Tarih aralığı, tür ve durum seçilerek RaporServisleri.TeklifSiparisRapor alınır.</summary>
    public partial class TeklifSiparisRaporfrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TeklifSiparisRaporfrm.cs" };

        public TeklifSiparisRaporfrm()
        {
            InitializeComponent();
        }

        private void TeklifSiparisRaporfrm_Load(object sender, EventArgs e)
        {
            cbTur.SelectedIndex = 0;
            cbDurum.Items.Add("Hepsi");
            foreach (DataRow satir in VeriServisleri.gosterTablo("select durum from teklifsiparis_durum order by id").Rows)
                cbDurum.Items.Add(satir["durum"].ToString());
            cbDurum.Items.Add("İPTAL");
            cbDurum.SelectedIndex = 0;
            dtpIlkTarih.Value = DateTime.Today.AddMonths(-1);
        }

        private void btnRaporAl_Click(object sender, EventArgs e)
        {
            try
            {
                RaporServisleri.TeklifSiparisTuru = cbTur.Text;
                RaporServisleri.TeklifSiparisDurumu = cbDurum.Text;
                VeriServisleri.RaporSubeHangiTablo = "teklifsiparis";
                RaporTarihSec.SubeSartlariniKur();
                VeriServisleri.siralamaTuru = " order by TEKSIP_TARIH";
                VeriServisleri.siralamaSekli = " asc";
                RaporServisleri.TeklifSiparisRapor(dtpIlkTarih, dtpSonTarih);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
