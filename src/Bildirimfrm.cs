using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// A short notice in the lower right corner of the screen that closes itself after sureMs.
    /// </summary>
    public partial class Bildirimfrm : Form
    {
        public enum BildirimTip { Basari, Hata, Uyari, Bilgi }

        public Bildirimfrm(string mesaj, BildirimTip tip, int sureMs)
        {
            InitializeComponent();
            lblMesaj.Text = mesaj;
            BackColor = tip == BildirimTip.Basari ? Color.SeaGreen : tip == BildirimTip.Hata ? Color.Firebrick : tip == BildirimTip.Uyari ? Color.DarkOrange : Color.SteelBlue;
            tmrKapat.Interval = Math.Max(sureMs, 1);
            Rectangle alan = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(alan.Right - Width - 10, alan.Bottom - Height - 10);
        }

        public static void Goster(string mesaj, BildirimTip tip, int sureMs = 3000)
        {
            Bildirimfrm bildirim = new Bildirimfrm(mesaj, tip, sureMs);
            bildirim.Show();
            bildirim.tmrKapat.Start();
        }

        private void tmrKapat_Tick(object sender, EventArgs e)
        {
            tmrKapat.Stop();
            Close();
        }

        private void lblMesaj_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
