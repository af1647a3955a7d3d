/*
 * Shows the utslog table in a read-only grid, newest first. It loads the table when the form opens
 * and again on each Yenile click.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe.UTSForm
{
    /// <summary>
    /// ÜTS bildirim kayıtları: UTSServisleri'nin utslog'a yazdığı her bildirim ve cevabı, en yenisi üstte.
    /// </summary>
    public partial class UTSKayitlarifrm : Form
    {
        public UTSKayitlarifrm()
        {
            InitializeComponent();
        }

        private void UTSKayitlarifrm_Load(object sender, EventArgs e)
        {
            KayitlariGetir();
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            KayitlariGetir();
        }

        void KayitlariGetir()
        {
            // The first table of the returned set is bound to the grid. The id column is fetched
            // for the ordering but hidden.
            dgvUTSKayitlari.DataSource = VeriServisleri.goster("select id, Tarih, IslemTur, Sonuc, UrunBilgiJson, kullaniciAdi, subeAdi from utslog order by id desc").Tables[0];
            dgvUTSKayitlari.Columns["id"].Visible = false;
        }
    }
}
