/*
 * Windows Forms screen that collects income/expense report filters and starts two reports. On
 * load, the start date is set to the first day of the current month, the expense card list is
 * filled with an "all" caption through KasaRaporlafrm.SecimListesi, and the type, payment status
 * and payment method lists are set to their first item. Each button first rebuilds the SQL
 * fragments kosul and kosulIsl, then sets RaporServisleri.DizaynMi to "Hayir" and calls the
 * report. Any exception is passed through EnumCeviri.HataCek and shown in an error box.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Gelir/gider raporu süzgeçleri. Form açıkken RaporServisleri.GiderDetayliRapor kosul (gider kartı) ve
    /// kosulIsl (işlem tipi) alanlarını okur.
    /// </summary>
    public partial class GiderRaporlafrm : Form
    {
        public string kosul, kosulIsl;
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "GiderRaporlafrm.cs" };

        public GiderRaporlafrm()
        {
            InitializeComponent();
        }

        private void GiderRaporlafrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cbGider.DisplayMember = "ad";
            cbGider.ValueMember = "id";
            cbGider.DataSource = KasaRaporlafrm.SecimListesi("select id, giderAdi as ad from gider where subeAdi like ?sube? order by giderAdi", "Tüm Gelir/Giderler");
            cbTip.SelectedIndex = 0;
            cbOdemeDurumu.SelectedIndex = 0;
            cbOdemeSekli.SelectedIndex = 0;
        }

        void KosullariKur()
        {
            // Convert.ToInt32 turns a null SelectedValue into 0. An id of 0 or less leaves kosul
            // empty, so no card filter is applied. For example, id 7 gives " and gider.id = 7".
            int giderId = Convert.ToInt32(cbGider.SelectedValue);
            kosul = giderId > 0 ? " and gider.id = " + giderId : "";
            // Index 1 filters on GİRİŞ and index 2 on ÇIKIŞ. Any other index, including the
            // default 0, leaves kosulIsl empty.
            kosulIsl = cbTip.SelectedIndex == 1 ? " and tip = 'GİRİŞ'" : cbTip.SelectedIndex == 2 ? " and tip = 'ÇIKIŞ'" : "";
        }

        private void btnDetayliRapor_Click(object sender, EventArgs e)
        {
            try
            {
                // This must run before the report call, because the filters are read from the
                // fields and not passed in.
                KosullariKur();
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.GiderDetayliRapor(dtpIlkTarih.Value, dtpSonTarih.Value, cbOdemeDurumu.Text, "Hepsini listele", cbOdemeSekli.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGiderRaporu_Click(object sender, EventArgs e)
        {
            try
            {
                KosullariKur();
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.GiderRaporu(kosul);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
