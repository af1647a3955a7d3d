namespace Csharp_Elnovan_Muhasebe
{
    partial class KullaniciGirisifrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.lblSifre = new System.Windows.Forms.Label();
            this.lblSirketKodu = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.txtSirketKodu = new System.Windows.Forms.TextBox();
            this.chkBeniHatirla = new System.Windows.Forms.CheckBox();
            this.btnGiris = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.AutoSize = true;
            this.lblKullaniciAdi.Location = new System.Drawing.Point(20, 23);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // lblSifre
            // 
            this.lblSifre.AutoSize = true;
            this.lblSifre.Location = new System.Drawing.Point(20, 55);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Text = "Şifre";
            // 
            // lblSirketKodu
            // 
            this.lblSirketKodu.AutoSize = true;
            this.lblSirketKodu.Location = new System.Drawing.Point(20, 87);
            this.lblSirketKodu.Name = "lblSirketKodu";
            this.lblSirketKodu.Text = "Şirket Kodu";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(120, 20);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(180, 20);
            this.txtKullaniciAdi.TabIndex = 0;
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(120, 52);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(180, 20);
            this.txtSifre.TabIndex = 1;
            // 
            // txtSirketKodu
            // 
            this.txtSirketKodu.Location = new System.Drawing.Point(120, 84);
            this.txtSirketKodu.Name = "txtSirketKodu";
            this.txtSirketKodu.Size = new System.Drawing.Size(180, 20);
            this.txtSirketKodu.TabIndex = 2;
            // 
            // chkBeniHatirla
            // 
            this.chkBeniHatirla.AutoSize = true;
            this.chkBeniHatirla.Location = new System.Drawing.Point(120, 114);
            this.chkBeniHatirla.Name = "chkBeniHatirla";
            this.chkBeniHatirla.TabIndex = 3;
            this.chkBeniHatirla.Text = "Beni Hatırla";
            // 
            // btnGiris
            // 
            this.btnGiris.Location = new System.Drawing.Point(200, 140);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(100, 30);
            this.btnGiris.TabIndex = 4;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // KullaniciGirisifrm
            // 
            this.AcceptButton = this.btnGiris;
            this.ClientSize = new System.Drawing.Size(324, 186);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.lblSirketKodu);
            this.Controls.Add(this.txtKullaniciAdi);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.txtSirketKodu);
            this.Controls.Add(this.chkBeniHatirla);
            this.Controls.Add(this.btnGiris);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "KullaniciGirisifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Girişi";
            this.Shown += new System.EventHandler(this.KullaniciGirisifrm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Label lblKullaniciAdi;
        protected System.Windows.Forms.Label lblSifre;
        protected System.Windows.Forms.Label lblSirketKodu;
        public System.Windows.Forms.TextBox txtKullaniciAdi;
        public System.Windows.Forms.TextBox txtSifre;
        public System.Windows.Forms.TextBox txtSirketKodu;
        public System.Windows.Forms.CheckBox chkBeniHatirla;
        public System.Windows.Forms.Button btnGiris;
    }
}
