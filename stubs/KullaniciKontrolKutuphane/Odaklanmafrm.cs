// Stand-in for Odaklanmafrm of the KullaniciKontrolKütüphane user-control library: a small hint window shown next to the control it points at; a click on it raises SeciliNesneyeTiklandi.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KullaniciKontrolKütüphane
{
    public class Odaklanmafrm : Form
    {
        public class OdakNesne
        {
            public string Aciklama { get; set; }
            public string Baslik { get; set; }
            public Control OdakKontrol { get; set; }
        }

        public event EventHandler SeciliNesneyeTiklandi;

        public OdakNesne Nesne { get; private set; }

        public static Odaklanmafrm Goster(Form sahip, OdakNesne nesne, bool tiklaninca, bool ustte)
        {
            var form = new Odaklanmafrm { Nesne = nesne, Name = "Odaklanmafrm", FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = ustte, StartPosition = FormStartPosition.Manual, BackColor = Color.LightYellow, Size = new Size(260, 60) };
            var etiket = new Label { Dock = DockStyle.Fill, Text = nesne.Baslik + Environment.NewLine + nesne.Aciklama, TextAlign = ContentAlignment.MiddleCenter };
            etiket.Click += (s, e) => { if (tiklaninca && form.SeciliNesneyeTiklandi != null) form.SeciliNesneyeTiklandi(form, EventArgs.Empty); };
            form.Controls.Add(etiket);
            if (nesne.OdakKontrol != null && nesne.OdakKontrol.IsHandleCreated)
                form.Location = nesne.OdakKontrol.PointToScreen(new Point(0, nesne.OdakKontrol.Height));
            form.Show(sahip);
            return form;
        }
    }
}
