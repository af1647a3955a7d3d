/*
 * Animates the menu between a collapsed 63x49 size and an expanded 991x161 size. Clicking the
 * toggle button flips the target state and starts a 1 ms timer. Each tick moves width by 35 and
 * height by 5 toward that target, then snaps to the exact size and stops the timer once both
 * dimensions arrive.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class ucMenu : UserControl
    {
        /// <summary>
        /// True means the target is the expanded size; false matches the collapsed size the
        /// designer starts with.
        /// </summary>
        bool kapatMi = false;
        public ucMenu()
        {
            InitializeComponent();
        }

        private void btnAcKapat_Click(object sender, EventArgs e)
        {
            // A click during an animation reverses direction from the current size, since the
            // timer simply keeps ticking.
            kapatMi = !kapatMi;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (kapatMi)
            {
                if (this.Width < 991)
                {
                    this.Width += 35;
                }
                
                if (this.Height < 161)
                {
                    this.Height += 5;
                }
                // Width arrives after 27 ticks (63 + 26*35 = 973, and the next step overshoots
                // 991) and height after 23 (49 + 22*5 = 159, then 164). The snap removes the
                // overshoot.
                if (this.Height >= 161 && this.Width >= 991)
                {
                    this.Width = 991;
                    this.Height = 161;
                    timer1.Stop();
                }
            }
            else
            {
                if(this.Width > 63)
                {
                    this.Width -= 35;
                }
                if (this.Height > 49)
                {
                    this.Height -= 5;
                }
                if (this.Height <= 49 && this.Width <= 63)
                {
                    this.Width = 63;
                    this.Height = 49;
                    timer1.Stop();
                }
            }
        }
    }
}
