/*
 * Edits the names of five quick sale tab pages stored in the application settings TabHizli1 to
 * TabHizli5. Load copies each setting into its text box. Save writes the values back, persists
 * them with Settings.Default.Save, and retitles the pages of an open HizliSatisYapfrm directly.
 */
using System;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Hızlı satış sekmelerinin adları (Settings.TabHizli1..5); açık hızlı satış ekranı hemen yenilenir.</summary>
    public class HizliSatisTabIsimAyarfrm : Form
    {
        private TextBox[] txtTablar = new TextBox[5];
        private Label[] lblTablar = new Label[5];
        private Button btnKaydet;

        public HizliSatisTabIsimAyarfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            for (int i = 0; i < 5; i++)
            {
                this.lblTablar[i] = new System.Windows.Forms.Label();
                this.lblTablar[i].AutoSize = true;
                this.lblTablar[i].Location = new System.Drawing.Point(12, 16 + i * 30);
                this.lblTablar[i].Name = "lblTab" + (i + 1);
                this.lblTablar[i].Text = "Sayfa " + (i + 1) + " :";
                this.txtTablar[i] = new System.Windows.Forms.TextBox();
                this.txtTablar[i].Location = new System.Drawing.Point(80, 12 + i * 30);
                this.txtTablar[i].Name = "txtTabHizli" + (i + 1);
                this.txtTablar[i].Size = new System.Drawing.Size(200, 22);
                this.txtTablar[i].TabIndex = i;
                this.Controls.Add(this.lblTablar[i]);
                this.Controls.Add(this.txtTablar[i]);
            }
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(180, 164);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.TabIndex = 5;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // HizliSatisTabIsimAyarfrm
            // 
            this.ClientSize = new System.Drawing.Size(296, 206);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HizliSatisTabIsimAyarfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sayfa İsimleri";
            this.Load += new System.EventHandler(this.HizliSatisTabIsimAyarfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void HizliSatisTabIsimAyarfrm_Load(object sender, EventArgs e)
        {
            // Setting names are 1-based, so i = 0 reads TabHizli1.
            for (int i = 0; i < 5; i++)
                txtTablar[i].Text = (string)Settings.Default["TabHizli" + (i + 1)];
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 5; i++)
                Settings.Default["TabHizli" + (i + 1)] = txtTablar[i].Text;
            Settings.Default.Save();
            // The loop stops at the smaller of 5 and the page count, so a screen with fewer pages
            // is not indexed past its end.
            if (Application.OpenForms["HizliSatisYapfrm"] is HizliSatisYapfrm hizli)
                for (int i = 0; i < 5 && i < hizli.tabHizli.TabPages.Count; i++)
                    hizli.tabHizli.TabPages[i].Text = txtTablar[i].Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
