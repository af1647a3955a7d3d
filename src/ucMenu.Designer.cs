namespace Csharp_Elnovan_Muhasebe
{
    partial class ucMenu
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAcKapat = new System.Windows.Forms.Button();
            this.btnCariHesaplar = new System.Windows.Forms.Button();
            this.btnStokKartlari = new System.Windows.Forms.Button();
            this.btnTaksitTakip = new System.Windows.Forms.Button();
            this.btnSatisYap = new System.Windows.Forms.Button();
            this.btnFaturalar = new System.Windows.Forms.Button();
            this.btnKasalar = new System.Windows.Forms.Button();
            this.btnHizliSatisYap = new System.Windows.Forms.Button();
            this.btnTeklifSiparis = new System.Windows.Forms.Button();
            this.btnBanka = new System.Windows.Forms.Button();
            this.btnCekSenet = new System.Windows.Forms.Button();
            this.btnGiderler = new System.Windows.Forms.Button();
            this.btnEFatura = new System.Windows.Forms.Button();
            this.btnEIrsaliye = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnKasa = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAcKapat
            // 
            this.btnAcKapat.FlatAppearance.BorderSize = 0;
            this.btnAcKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAcKapat.Location = new System.Drawing.Point(3, 3);
            this.btnAcKapat.Name = "btnAcKapat";
            this.btnAcKapat.Size = new System.Drawing.Size(56, 42);
            this.btnAcKapat.TabIndex = 0;
            this.btnAcKapat.Text = "menu";
            this.btnAcKapat.UseVisualStyleBackColor = true;
            this.btnAcKapat.Click += new System.EventHandler(this.btnAcKapat_Click);
            // 
            // btnCariHesaplar
            // 
            this.btnCariHesaplar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCariHesaplar.FlatAppearance.BorderSize = 0;
            this.btnCariHesaplar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCariHesaplar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCariHesaplar.ForeColor = System.Drawing.Color.Black;
            this.btnCariHesaplar.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.musteriler;
            this.btnCariHesaplar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCariHesaplar.Location = new System.Drawing.Point(5, 51);
            this.btnCariHesaplar.Name = "btnCariHesaplar";
            this.btnCariHesaplar.Size = new System.Drawing.Size(135, 49);
            this.btnCariHesaplar.TabIndex = 88;
            this.btnCariHesaplar.Tag = "btnAnaFormbtnCariHesaplar";
            this.btnCariHesaplar.Text = "         Cari \r\n         Hesaplar(F1)";
            this.btnCariHesaplar.UseVisualStyleBackColor = false;
            // 
            // btnStokKartlari
            // 
            this.btnStokKartlari.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnStokKartlari.FlatAppearance.BorderSize = 0;
            this.btnStokKartlari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStokKartlari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokKartlari.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.urunler;
            this.btnStokKartlari.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStokKartlari.Location = new System.Drawing.Point(146, 51);
            this.btnStokKartlari.Name = "btnStokKartlari";
            this.btnStokKartlari.Size = new System.Drawing.Size(135, 49);
            this.btnStokKartlari.TabIndex = 89;
            this.btnStokKartlari.Tag = "btnAnaFormbtnStokKartlari";
            this.btnStokKartlari.Text = "         Stok\r\n         Kartları(F2)";
            this.btnStokKartlari.UseVisualStyleBackColor = false;
            // 
            // btnTaksitTakip
            // 
            this.btnTaksitTakip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTaksitTakip.FlatAppearance.BorderSize = 0;
            this.btnTaksitTakip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaksitTakip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTaksitTakip.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.Taksit;
            this.btnTaksitTakip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTaksitTakip.Location = new System.Drawing.Point(287, 51);
            this.btnTaksitTakip.Name = "btnTaksitTakip";
            this.btnTaksitTakip.Size = new System.Drawing.Size(135, 49);
            this.btnTaksitTakip.TabIndex = 90;
            this.btnTaksitTakip.Tag = "btnAnaFormbtnTaksitTakip";
            this.btnTaksitTakip.Text = "          Taksit\r\n          Takip(F3)";
            this.btnTaksitTakip.UseVisualStyleBackColor = false;
            // 
            // btnSatisYap
            // 
            this.btnSatisYap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSatisYap.FlatAppearance.BorderSize = 0;
            this.btnSatisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSatisYap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSatisYap.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.Satis;
            this.btnSatisYap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSatisYap.Location = new System.Drawing.Point(428, 51);
            this.btnSatisYap.Name = "btnSatisYap";
            this.btnSatisYap.Size = new System.Drawing.Size(135, 49);
            this.btnSatisYap.TabIndex = 91;
            this.btnSatisYap.Tag = "btnAnaFormbtnSatisYap";
            this.btnSatisYap.Text = "          Satış\r\n          Yap(F4)";
            this.btnSatisYap.UseVisualStyleBackColor = false;
            // 
            // btnFaturalar
            // 
            this.btnFaturalar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFaturalar.FlatAppearance.BorderSize = 0;
            this.btnFaturalar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaturalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFaturalar.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.faturalarlistesi;
            this.btnFaturalar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFaturalar.Location = new System.Drawing.Point(569, 51);
            this.btnFaturalar.Name = "btnFaturalar";
            this.btnFaturalar.Size = new System.Drawing.Size(135, 49);
            this.btnFaturalar.TabIndex = 92;
            this.btnFaturalar.Tag = "btnAnaFormbtnFaturalar";
            this.btnFaturalar.Text = "Faturalar(F5)";
            this.btnFaturalar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFaturalar.UseVisualStyleBackColor = false;
            // 
            // btnKasalar
            // 
            this.btnKasalar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnKasalar.FlatAppearance.BorderSize = 0;
            this.btnKasalar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKasalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKasalar.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.kasalar;
            this.btnKasalar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKasalar.Location = new System.Drawing.Point(710, 51);
            this.btnKasalar.Name = "btnKasalar";
            this.btnKasalar.Size = new System.Drawing.Size(135, 49);
            this.btnKasalar.TabIndex = 101;
            this.btnKasalar.Tag = "btnAnaFormbtnKasa";
            this.btnKasalar.Text = "Kasalar   ";
            this.btnKasalar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKasalar.UseVisualStyleBackColor = false;
            // 
            // btnHizliSatisYap
            // 
            this.btnHizliSatisYap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHizliSatisYap.FlatAppearance.BorderSize = 0;
            this.btnHizliSatisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHizliSatisYap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnHizliSatisYap.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.SatisHizli;
            this.btnHizliSatisYap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHizliSatisYap.Location = new System.Drawing.Point(851, 51);
            this.btnHizliSatisYap.Name = "btnHizliSatisYap";
            this.btnHizliSatisYap.Size = new System.Drawing.Size(135, 49);
            this.btnHizliSatisYap.TabIndex = 96;
            this.btnHizliSatisYap.Tag = "btnAnaFormbtnHizliSatisYap";
            this.btnHizliSatisYap.Text = "        Hızlı\r\n        Satış (F9)";
            this.btnHizliSatisYap.UseVisualStyleBackColor = false;
            // 
            // btnTeklifSiparis
            // 
            this.btnTeklifSiparis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTeklifSiparis.FlatAppearance.BorderSize = 0;
            this.btnTeklifSiparis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeklifSiparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnTeklifSiparis.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.TeklifBolumu;
            this.btnTeklifSiparis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeklifSiparis.Location = new System.Drawing.Point(5, 106);
            this.btnTeklifSiparis.Name = "btnTeklifSiparis";
            this.btnTeklifSiparis.Size = new System.Drawing.Size(135, 49);
            this.btnTeklifSiparis.TabIndex = 94;
            this.btnTeklifSiparis.Tag = "btnAnaFormbtnTeklifSiparis";
            this.btnTeklifSiparis.Text = "           Teklif ve \r\n           Sipariş (F7)";
            this.btnTeklifSiparis.UseVisualStyleBackColor = false;
            // 
            // btnBanka
            // 
            this.btnBanka.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBanka.FlatAppearance.BorderSize = 0;
            this.btnBanka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBanka.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnBanka.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.creditcard;
            this.btnBanka.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBanka.Location = new System.Drawing.Point(146, 106);
            this.btnBanka.Name = "btnBanka";
            this.btnBanka.Size = new System.Drawing.Size(135, 49);
            this.btnBanka.TabIndex = 98;
            this.btnBanka.Text = "Banka      ";
            this.btnBanka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBanka.UseVisualStyleBackColor = false;
            // 
            // btnCekSenet
            // 
            this.btnCekSenet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCekSenet.FlatAppearance.BorderSize = 0;
            this.btnCekSenet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCekSenet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnCekSenet.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.ceksenet;
            this.btnCekSenet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCekSenet.Location = new System.Drawing.Point(287, 106);
            this.btnCekSenet.Name = "btnCekSenet";
            this.btnCekSenet.Size = new System.Drawing.Size(135, 49);
            this.btnCekSenet.TabIndex = 100;
            this.btnCekSenet.Text = "Çek/Senet ";
            this.btnCekSenet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCekSenet.UseVisualStyleBackColor = false;
            // 
            // btnGiderler
            // 
            this.btnGiderler.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGiderler.FlatAppearance.BorderSize = 0;
            this.btnGiderler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiderler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnGiderler.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.gelirgider;
            this.btnGiderler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiderler.Location = new System.Drawing.Point(428, 106);
            this.btnGiderler.Name = "btnGiderler";
            this.btnGiderler.Size = new System.Drawing.Size(135, 49);
            this.btnGiderler.TabIndex = 99;
            this.btnGiderler.Text = "Gelir/Gider ";
            this.btnGiderler.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGiderler.UseVisualStyleBackColor = false;
            // 
            // btnEFatura
            // 
            this.btnEFatura.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEFatura.FlatAppearance.BorderSize = 0;
            this.btnEFatura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnEFatura.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.e_fatura;
            this.btnEFatura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFatura.Location = new System.Drawing.Point(569, 106);
            this.btnEFatura.Name = "btnEFatura";
            this.btnEFatura.Size = new System.Drawing.Size(135, 49);
            this.btnEFatura.TabIndex = 95;
            this.btnEFatura.Tag = "btnAnaFormbtnEFatura";
            this.btnEFatura.Text = "E-Fatura(F8)";
            this.btnEFatura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEFatura.UseVisualStyleBackColor = false;
            // 
            // btnEIrsaliye
            // 
            this.btnEIrsaliye.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEIrsaliye.FlatAppearance.BorderSize = 0;
            this.btnEIrsaliye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEIrsaliye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnEIrsaliye.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.e_fatura;
            this.btnEIrsaliye.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEIrsaliye.Location = new System.Drawing.Point(710, 106);
            this.btnEIrsaliye.Name = "btnEIrsaliye";
            this.btnEIrsaliye.Size = new System.Drawing.Size(135, 49);
            this.btnEIrsaliye.TabIndex = 97;
            this.btnEIrsaliye.Text = "E-İrsaliye   ";
            this.btnEIrsaliye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEIrsaliye.UseVisualStyleBackColor = false;
            this.btnEIrsaliye.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnKasa
            // 
            this.btnKasa.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnKasa.FlatAppearance.BorderSize = 0;
            this.btnKasa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKasa.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.kasalar;
            this.btnKasa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKasa.Location = new System.Drawing.Point(851, 106);
            this.btnKasa.Name = "btnKasa";
            this.btnKasa.Size = new System.Drawing.Size(135, 49);
            this.btnKasa.TabIndex = 93;
            this.btnKasa.Tag = "btnAnaFormbtnKasa";
            this.btnKasa.Text = "Kasa(F6)  ";
            this.btnKasa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKasa.UseVisualStyleBackColor = false;
            this.btnKasa.Visible = false;
            // 
            // ucMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnCariHesaplar);
            this.Controls.Add(this.btnStokKartlari);
            this.Controls.Add(this.btnTaksitTakip);
            this.Controls.Add(this.btnSatisYap);
            this.Controls.Add(this.btnFaturalar);
            this.Controls.Add(this.btnKasalar);
            this.Controls.Add(this.btnHizliSatisYap);
            this.Controls.Add(this.btnTeklifSiparis);
            this.Controls.Add(this.btnBanka);
            this.Controls.Add(this.btnCekSenet);
            this.Controls.Add(this.btnGiderler);
            this.Controls.Add(this.btnEFatura);
            this.Controls.Add(this.btnEIrsaliye);
            this.Controls.Add(this.btnKasa);
            this.Controls.Add(this.btnAcKapat);
            this.MaximumSize = new System.Drawing.Size(991, 161);
            this.MinimumSize = new System.Drawing.Size(63, 49);
            this.Name = "ucMenu";
            this.Size = new System.Drawing.Size(63, 49);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnAcKapat;
        public System.Windows.Forms.Button btnCariHesaplar;
        public System.Windows.Forms.Button btnStokKartlari;
        public System.Windows.Forms.Button btnTaksitTakip;
        public System.Windows.Forms.Button btnSatisYap;
        public System.Windows.Forms.Button btnFaturalar;
        public System.Windows.Forms.Button btnKasalar;
        public System.Windows.Forms.Button btnHizliSatisYap;
        private System.Windows.Forms.Button btnTeklifSiparis;
        private System.Windows.Forms.Button btnBanka;
        private System.Windows.Forms.Button btnCekSenet;
        private System.Windows.Forms.Button btnGiderler;
        private System.Windows.Forms.Button btnEFatura;
        private System.Windows.Forms.Button btnEIrsaliye;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Button btnKasa;
    }
}
