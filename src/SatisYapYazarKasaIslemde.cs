using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Yazarkasa işlemi sürerken gösterilen bekleme penceresi.</summary>
    public class SatisYapYazarKasaIslemde : Form
    {
        private Label label1;
        public Button btnIptal;

        public SatisYapYazarKasaIslemde()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(316, 40);
            this.label1.Text = "Yazarkasada işlem yapılıyor, lütfen bekleyiniz...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIptal
            // 
            this.btnIptal.Location = new System.Drawing.Point(128, 60);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(85, 30);
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = true;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // SatisYapYazarKasaIslemde
            // 
            this.ClientSize = new System.Drawing.Size(340, 100);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SatisYapYazarKasaIslemde";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazarkasa";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
