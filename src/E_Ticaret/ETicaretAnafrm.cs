using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass;

namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    /// <summary>
    /// The e-commerce screen opened after the store sign-in: the store's orders (btnSiparisGetir, also clicked by
    /// the sales screen after an order is invoiced), their lines, and the product list.
    /// </summary>
    public partial class ETicaretAnafrm : Form
    {
        public ETicaretAnafrm()
        {
            InitializeComponent();
        }

        private void ETicaretAnafrm_Load(object sender, EventArgs e)
        {
            // Once signed in to Entegra, the main window's sync writes the site's current data of
            // the matched products into stok_eticaret.
            if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.Entegra && Application.OpenForms["AnaForm"] is AnaForm anaForm)
                anaForm.EntegraUrunGuncelle();
            btnSiparisGetir_Click(sender, e);
        }

        private void btnSiparisGetir_Click(object sender, EventArgs e)
        {
            List<MyOrder> siparisler = new List<MyOrder>();
            // Pages are asked for in turn until one comes back empty.
            for (int sayfa = 1; ; sayfa++)
            {
                DataResult<List<MyOrder>> sonuc = E_TicaretServisleri.GetOrdersElnovanEticaret(sayfa);
                if (!sonuc.success)
                {
                    MessageBox.Show("Siparişler alınamadı! " + sonuc.message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                if (sonuc.data == null || sonuc.data.Count == 0)
                    break;
                siparisler.AddRange(sonuc.data);
            }
            dgvSiparisler.DataSource = siparisler;
            // The lines are shown in their own grid.
            foreach (string sutun in new[] { "OrderLines", "MyExtraPay" })
                if (dgvSiparisler.Columns.Contains(sutun))
                    dgvSiparisler.Columns[sutun].Visible = false;
            lblSiparisSayi.Text = siparisler.Count.ToString();
        }

        private void dgvSiparisler_SelectionChanged(object sender, EventArgs e)
        {
            MyOrder siparis = SeciliSiparis();
            dgvSiparisSatirlari.DataSource = siparis == null ? null : siparis.OrderLines;
        }

        MyOrder SeciliSiparis()
        {
            return dgvSiparisler.CurrentRow == null ? null : dgvSiparisler.CurrentRow.DataBoundItem as MyOrder;
        }

        private void btnUrunIslemleri_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["ETicaretUrunIslemlerifrm"] == null)
            {
                ETicaretUrunIslemlerifrm f = new ETicaretUrunIslemlerifrm();
                f.Show();
            }
            else
            {
                Application.OpenForms["ETicaretUrunIslemlerifrm"].Show();
                Application.OpenForms["ETicaretUrunIslemlerifrm"].BringToFront();
            }
        }

        private void btnFaturalandir_Click(object sender, EventArgs e)
        {
            MyOrder siparis = SeciliSiparis();
            if (siparis == null)
            {
                MessageBox.Show("Lütfen listeden sipariş seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SiparisiFaturalandir(siparis);
        }

        /// <summary>Opens a sales invoice filled from the order.</summary>
        void SiparisiFaturalandir(MyOrder siparis)
        {
            SatisYapfrm fatura = Faturafrm.YeniFaturaAc("SATIŞ FATURASI");
            fatura.ETicaretSiparisiYukle(siparis);
        }
    }
}
