/*
 * Shows a waiting dialog; when it is shown, it runs BaglantiKur, stores the result, warns on
 * failure and closes itself. basarili starts false, so the result stays false whenever BaglantiKur
 * returns early. It also stays false if the partial method has no implementation, because the call
 * is then removed.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Hızlı satış açılmadan önce yazarkasaya (Verifone MX915) bağlanır ve cihazı yoklar; kapanınca (Cancel)
    /// tumIslemlerBasarili bağlantının sonucunu verir.
    /// </summary>
    public partial class VerifoneOtomatikBaglanti : Form
    {
        public bool tumIslemlerBasarili;
        private Label lblDurum;

        // Bağlantıyı ana pencerenin yazarkasa arayüzü kurar: VerifoneOtomatikBaglanti.AnaForm.cs.
        partial void BaglantiKur(ref bool basarili);

        public VerifoneOtomatikBaglanti()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblDurum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDurum
            // 
            this.lblDurum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Text = "Yazarkasaya bağlanılıyor...";
            this.lblDurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VerifoneOtomatikBaglanti
            // 
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.Controls.Add(this.lblDurum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "VerifoneOtomatikBaglanti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazarkasa Bağlantısı";
            this.Shown += new System.EventHandler(this.VerifoneOtomatikBaglanti_Shown);
            this.ResumeLayout(false);
        }

        private void VerifoneOtomatikBaglanti_Shown(object sender, EventArgs e)
        {
            // Lets the label paint before the connection work blocks the UI thread.
            Application.DoEvents();
            bool basarili = false;
            BaglantiKur(ref basarili);
            tumIslemlerBasarili = basarili;
            if (!basarili)
                MessageBox.Show("Yazarkasa ile bağlantı kurulamadı. Verifone MX915 ayarlarını kontrol ediniz.", "Yazarkasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Close();
        }
    }
}
