namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    partial class ETicaretAyalarifrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbEntegrasyonTur = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtClientId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtClientSecret = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRedirectUri = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtStoreName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtApiKullaniciAdi = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtApiKullaniciSifre = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Entegrasyon :";
            // 
            // cbEntegrasyonTur
            // 
            this.cbEntegrasyonTur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEntegrasyonTur.Location = new System.Drawing.Point(140, 15);
            this.cbEntegrasyonTur.Name = "cbEntegrasyonTur";
            this.cbEntegrasyonTur.Size = new System.Drawing.Size(220, 21);
            this.cbEntegrasyonTur.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Kullanıcı Adı :";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(140, 45);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(220, 21);
            this.txtKullaniciAdi.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Şifre :";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(140, 75);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(220, 21);
            this.txtSifre.TabIndex = 5;
            this.txtSifre.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Client Id :";
            // 
            // txtClientId
            // 
            this.txtClientId.Location = new System.Drawing.Point(140, 105);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.Size = new System.Drawing.Size(220, 21);
            this.txtClientId.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Client Secret :";
            // 
            // txtClientSecret
            // 
            this.txtClientSecret.Location = new System.Drawing.Point(140, 135);
            this.txtClientSecret.Name = "txtClientSecret";
            this.txtClientSecret.Size = new System.Drawing.Size(220, 21);
            this.txtClientSecret.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 168);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Redirect Uri :";
            // 
            // txtRedirectUri
            // 
            this.txtRedirectUri.Location = new System.Drawing.Point(140, 165);
            this.txtRedirectUri.Name = "txtRedirectUri";
            this.txtRedirectUri.Size = new System.Drawing.Size(220, 21);
            this.txtRedirectUri.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 198);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Mağaza Adı :";
            // 
            // txtStoreName
            // 
            this.txtStoreName.Location = new System.Drawing.Point(140, 195);
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.Size = new System.Drawing.Size(220, 21);
            this.txtStoreName.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 228);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "Kod :";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(140, 225);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(220, 21);
            this.txtCode.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 258);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "Api Kullanıcı Adı :";
            // 
            // txtApiKullaniciAdi
            // 
            this.txtApiKullaniciAdi.Location = new System.Drawing.Point(140, 255);
            this.txtApiKullaniciAdi.Name = "txtApiKullaniciAdi";
            this.txtApiKullaniciAdi.Size = new System.Drawing.Size(220, 21);
            this.txtApiKullaniciAdi.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 288);
            this.label10.Name = "label10";
            this.label10.TabIndex = 18;
            this.label10.Text = "Api Kullanıcı Şifre :";
            // 
            // txtApiKullaniciSifre
            // 
            this.txtApiKullaniciSifre.Location = new System.Drawing.Point(140, 285);
            this.txtApiKullaniciSifre.Name = "txtApiKullaniciSifre";
            this.txtApiKullaniciSifre.Size = new System.Drawing.Size(220, 21);
            this.txtApiKullaniciSifre.TabIndex = 19;
            this.txtApiKullaniciSifre.UseSystemPasswordChar = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(260, 315);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.TabIndex = 20;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // ETicaretAyalarifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 360);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.cbEntegrasyonTur);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKullaniciAdi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtClientId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtClientSecret);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtRedirectUri);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtStoreName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtApiKullaniciAdi);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtApiKullaniciSifre);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ETicaretAyalarifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Ticaret Ayarları";
            this.Load += new System.EventHandler(this.ETicaretAyalarifrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbEntegrasyonTur;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtClientId;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtClientSecret;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtRedirectUri;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtStoreName;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtApiKullaniciAdi;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtApiKullaniciSifre;
        public System.Windows.Forms.Button btnKaydet;
    }
}
