// Stand-in for GroupBoxBLS of the KullaniciKontrolKütüphane user-control library: a group box drawn with a hatched title bar and a (rounded) border.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KullaniciKontrolKütüphane
{
    public class GroupBoxBLS : GroupBox
    {
        public GroupBoxBLS()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int Radious { get; set; }
        public Color TitleBackColor { get; set; } = SystemColors.ControlDark;
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = SystemColors.ControlText;
        public HatchStyle TitleHatchStyle { get; set; } = HatchStyle.Percent05;

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            var yazi = TitleFont ?? Font;
            int baslik = yazi.Height + 4;
            var cerceve = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var yol = Yol(cerceve, Radious))
            using (var kalem = new Pen(TitleBackColor))
            {
                var eski = g.Clip;
                g.SetClip(new Rectangle(0, 0, Width, baslik));
                using (var firca = new HatchBrush(TitleHatchStyle, ControlPaint.Light(TitleBackColor), TitleBackColor))
                    g.FillPath(firca, yol);
                g.Clip = eski;
                g.DrawPath(kalem, yol);
            }
            TextRenderer.DrawText(g, Text, yazi, new Rectangle(4, 0, Width - 8, baslik), TitleForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        static GraphicsPath Yol(Rectangle r, int yaricap)
        {
            var yol = new GraphicsPath();
            int d = Math.Min(Math.Max(yaricap, 0) * 2, Math.Min(r.Width, r.Height));
            if (d <= 1)
            {
                yol.AddRectangle(r);
                return yol;
            }
            yol.AddArc(r.Left, r.Top, d, d, 180, 90);
            yol.AddArc(r.Right - d, r.Top, d, d, 270, 90);
            yol.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            yol.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
            yol.CloseFigure();
            return yol;
        }
    }
}
