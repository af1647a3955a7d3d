namespace Csharp_Elnovan_Muhasebe
{
    partial class Faturafrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.flpButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnYeniSatisFaturasi = new System.Windows.Forms.Button();
            this.btnYeniAlisFaturasi = new System.Windows.Forms.Button();
            this.btnFaturaDuzelt = new System.Windows.Forms.Button();
            this.btnFaturaSil = new System.Windows.Forms.Button();
            this.btnFaturaIptalEt = new System.Windows.Forms.Button();
            this.btnFaturaBas = new System.Windows.Forms.Button();
            this.btnMakbuzBas = new System.Windows.Forms.Button();
            this.btnRaporAl = new System.Windows.Forms.Button();
            this.btnYeniIrsaliye = new System.Windows.Forms.Button();
            this.btnAlisIrsaliyesi = new System.Windows.Forms.Button();
            this.btnIrsaliyeFaturalandir = new System.Windows.Forms.Button();
            this.btnIrsaliyeYazdir = new System.Windows.Forms.Button();
            this.btnSatisDondur = new System.Windows.Forms.Button();
            this.btnGiderIsle = new System.Windows.Forms.Button();
            this.btnUTSKayitlari = new System.Windows.Forms.Button();
            this.dgvFaturalar = new System.Windows.Forms.DataGridView();
            this.flpButonlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaturalar)).BeginInit();
            this.SuspendLayout();
            // 
            // flpButonlar
            // 
            this.flpButonlar.Controls.Add(this.btnYeniSatisFaturasi);
            this.flpButonlar.Controls.Add(this.btnYeniAlisFaturasi);
            this.flpButonlar.Controls.Add(this.btnFaturaDuzelt);
            this.flpButonlar.Controls.Add(this.btnFaturaSil);
            this.flpButonlar.Controls.Add(this.btnFaturaIptalEt);
            this.flpButonlar.Controls.Add(this.btnFaturaBas);
            this.flpButonlar.Controls.Add(this.btnMakbuzBas);
            this.flpButonlar.Controls.Add(this.btnRaporAl);
            this.flpButonlar.Controls.Add(this.btnYeniIrsaliye);
            this.flpButonlar.Controls.Add(this.btnAlisIrsaliyesi);
            this.flpButonlar.Controls.Add(this.btnIrsaliyeFaturalandir);
            this.flpButonlar.Controls.Add(this.btnIrsaliyeYazdir);
            this.flpButonlar.Controls.Add(this.btnSatisDondur);
            this.flpButonlar.Controls.Add(this.btnGiderIsle);
            this.flpButonlar.Controls.Add(this.btnUTSKayitlari);
            this.flpButonlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpButonlar.Location = new System.Drawing.Point(0, 0);
            this.flpButonlar.Name = "flpButonlar";
            this.flpButonlar.Size = new System.Drawing.Size(1184, 76);
            this.flpButonlar.TabIndex = 0;
            // 
            // btnYeniSatisFaturasi
            // 
            this.btnYeniSatisFaturasi.Name = "btnYeniSatisFaturasi";
            this.btnYeniSatisFaturasi.Size = new System.Drawing.Size(140, 30);
            this.btnYeniSatisFaturasi.TabIndex = 0;
            this.btnYeniSatisFaturasi.Text = "Yeni Satış Faturası";
            this.btnYeniSatisFaturasi.UseVisualStyleBackColor = true;
            this.btnYeniSatisFaturasi.Click += new System.EventHandler(this.btnYeniSatisFaturasi_Click);
            // 
            // btnYeniAlisFaturasi
            // 
            this.btnYeniAlisFaturasi.Name = "btnYeniAlisFaturasi";
            this.btnYeniAlisFaturasi.Size = new System.Drawing.Size(140, 30);
            this.btnYeniAlisFaturasi.TabIndex = 1;
            this.btnYeniAlisFaturasi.Text = "Yeni Alış Faturası";
            this.btnYeniAlisFaturasi.UseVisualStyleBackColor = true;
            this.btnYeniAlisFaturasi.Click += new System.EventHandler(this.btnYeniAlisFaturasi_Click);
            // 
            // btnFaturaDuzelt
            // 
            this.btnFaturaDuzelt.Name = "btnFaturaDuzelt";
            this.btnFaturaDuzelt.Size = new System.Drawing.Size(140, 30);
            this.btnFaturaDuzelt.TabIndex = 2;
            this.btnFaturaDuzelt.Text = "Fatura Düzelt";
            this.btnFaturaDuzelt.UseVisualStyleBackColor = true;
            this.btnFaturaDuzelt.Click += new System.EventHandler(this.btnFaturaDuzelt_Click);
            // 
            // btnFaturaSil
            // 
            this.btnFaturaSil.Name = "btnFaturaSil";
            this.btnFaturaSil.Size = new System.Drawing.Size(140, 30);
            this.btnFaturaSil.TabIndex = 3;
            this.btnFaturaSil.Text = "Fatura Sil";
            this.btnFaturaSil.UseVisualStyleBackColor = true;
            this.btnFaturaSil.Click += new System.EventHandler(this.btnFaturaSil_Click);
            // 
            // btnFaturaIptalEt
            // 
            this.btnFaturaIptalEt.Name = "btnFaturaIptalEt";
            this.btnFaturaIptalEt.Size = new System.Drawing.Size(140, 30);
            this.btnFaturaIptalEt.TabIndex = 4;
            this.btnFaturaIptalEt.Text = "Fatura İptal Et";
            this.btnFaturaIptalEt.UseVisualStyleBackColor = true;
            this.btnFaturaIptalEt.Click += new System.EventHandler(this.btnFaturaIptalEt_Click);
            // 
            // btnFaturaBas
            // 
            this.btnFaturaBas.Name = "btnFaturaBas";
            this.btnFaturaBas.Size = new System.Drawing.Size(140, 30);
            this.btnFaturaBas.TabIndex = 5;
            this.btnFaturaBas.Text = "Fatura Yazdır";
            this.btnFaturaBas.UseVisualStyleBackColor = true;
            this.btnFaturaBas.Click += new System.EventHandler(this.btnFaturaBas_Click);
            // 
            // btnMakbuzBas
            // 
            this.btnMakbuzBas.Name = "btnMakbuzBas";
            this.btnMakbuzBas.Size = new System.Drawing.Size(140, 30);
            this.btnMakbuzBas.TabIndex = 6;
            this.btnMakbuzBas.Text = "Makbuz Yazdır";
            this.btnMakbuzBas.UseVisualStyleBackColor = true;
            this.btnMakbuzBas.Click += new System.EventHandler(this.btnMakbuzBas_Click);
            // 
            // btnRaporAl
            // 
            this.btnRaporAl.Name = "btnRaporAl";
            this.btnRaporAl.Size = new System.Drawing.Size(140, 30);
            this.btnRaporAl.TabIndex = 7;
            this.btnRaporAl.Text = "Rapor Al";
            this.btnRaporAl.UseVisualStyleBackColor = true;
            this.btnRaporAl.Click += new System.EventHandler(this.btnRaporAl_Click);
            // 
            // btnYeniIrsaliye
            // 
            this.btnYeniIrsaliye.Name = "btnYeniIrsaliye";
            this.btnYeniIrsaliye.Size = new System.Drawing.Size(140, 30);
            this.btnYeniIrsaliye.TabIndex = 8;
            this.btnYeniIrsaliye.Text = "Yeni İrsaliye";
            this.btnYeniIrsaliye.UseVisualStyleBackColor = true;
            this.btnYeniIrsaliye.Click += new System.EventHandler(this.btnYeniIrsaliye_Click);
            // 
            // btnAlisIrsaliyesi
            // 
            this.btnAlisIrsaliyesi.Name = "btnAlisIrsaliyesi";
            this.btnAlisIrsaliyesi.Size = new System.Drawing.Size(140, 30);
            this.btnAlisIrsaliyesi.TabIndex = 9;
            this.btnAlisIrsaliyesi.Text = "Alış İrsaliyesi";
            this.btnAlisIrsaliyesi.UseVisualStyleBackColor = true;
            this.btnAlisIrsaliyesi.Click += new System.EventHandler(this.btnAlisIrsaliyesi_Click);
            // 
            // btnIrsaliyeFaturalandir
            // 
            this.btnIrsaliyeFaturalandir.Name = "btnIrsaliyeFaturalandir";
            this.btnIrsaliyeFaturalandir.Size = new System.Drawing.Size(140, 30);
            this.btnIrsaliyeFaturalandir.TabIndex = 10;
            this.btnIrsaliyeFaturalandir.Text = "İrsaliye Faturalandır";
            this.btnIrsaliyeFaturalandir.UseVisualStyleBackColor = true;
            this.btnIrsaliyeFaturalandir.Click += new System.EventHandler(this.btnIrsaliyeFaturalandir_Click);
            // 
            // btnIrsaliyeYazdir
            // 
            this.btnIrsaliyeYazdir.Name = "btnIrsaliyeYazdir";
            this.btnIrsaliyeYazdir.Size = new System.Drawing.Size(140, 30);
            this.btnIrsaliyeYazdir.TabIndex = 11;
            this.btnIrsaliyeYazdir.Text = "İrsaliye Yazdır";
            this.btnIrsaliyeYazdir.UseVisualStyleBackColor = true;
            this.btnIrsaliyeYazdir.Click += new System.EventHandler(this.btnIrsaliyeYazdir_Click);
            // 
            // btnSatisDondur
            // 
            this.btnSatisDondur.Name = "btnSatisDondur";
            this.btnSatisDondur.Size = new System.Drawing.Size(140, 30);
            this.btnSatisDondur.TabIndex = 12;
            this.btnSatisDondur.Text = "Satışa Dönüştür";
            this.btnSatisDondur.UseVisualStyleBackColor = true;
            this.btnSatisDondur.Click += new System.EventHandler(this.btnSatisDondur_Click);
            // 
            // btnGiderIsle
            // 
            this.btnGiderIsle.Name = "btnGiderIsle";
            this.btnGiderIsle.Size = new System.Drawing.Size(140, 30);
            this.btnGiderIsle.TabIndex = 13;
            this.btnGiderIsle.Text = "Gelir/Gider İşle";
            this.btnGiderIsle.UseVisualStyleBackColor = true;
            this.btnGiderIsle.Click += new System.EventHandler(this.btnGiderIsle_Click);
            // 
            // btnUTSKayitlari
            // 
            this.btnUTSKayitlari.Name = "btnUTSKayitlari";
            this.btnUTSKayitlari.Size = new System.Drawing.Size(140, 30);
            this.btnUTSKayitlari.TabIndex = 14;
            this.btnUTSKayitlari.Text = "ÜTS Kayıtları";
            this.btnUTSKayitlari.UseVisualStyleBackColor = true;
            this.btnUTSKayitlari.Click += new System.EventHandler(this.btnUTSKayitlari_Click);
            // 
            // dgvFaturalar
            // 
            this.dgvFaturalar.AllowUserToAddRows = false;
            this.dgvFaturalar.AllowUserToDeleteRows = false;
            this.dgvFaturalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaturalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFaturalar.Location = new System.Drawing.Point(0, 76);
            this.dgvFaturalar.MultiSelect = true;
            this.dgvFaturalar.Name = "dgvFaturalar";
            this.dgvFaturalar.ReadOnly = true;
            this.dgvFaturalar.RowHeadersVisible = false;
            this.dgvFaturalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaturalar.Size = new System.Drawing.Size(1184, 485);
            this.dgvFaturalar.TabIndex = 1;
            this.dgvFaturalar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFaturalar_CellClick);
            this.dgvFaturalar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFaturalar_CellDoubleClick);
            // 
            // Faturafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.dgvFaturalar);
            this.Controls.Add(this.flpButonlar);
            this.Name = "Faturafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Faturalar";
            this.Load += new System.EventHandler(this.Faturafrm_Load);
            this.flpButonlar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaturalar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpButonlar;
        public System.Windows.Forms.Button btnYeniSatisFaturasi;
        public System.Windows.Forms.Button btnYeniAlisFaturasi;
        public System.Windows.Forms.Button btnFaturaDuzelt;
        public System.Windows.Forms.Button btnFaturaSil;
        public System.Windows.Forms.Button btnFaturaIptalEt;
        public System.Windows.Forms.Button btnFaturaBas;
        public System.Windows.Forms.Button btnMakbuzBas;
        public System.Windows.Forms.Button btnRaporAl;
        public System.Windows.Forms.Button btnYeniIrsaliye;
        public System.Windows.Forms.Button btnAlisIrsaliyesi;
        public System.Windows.Forms.Button btnIrsaliyeFaturalandir;
        public System.Windows.Forms.Button btnIrsaliyeYazdir;
        public System.Windows.Forms.Button btnSatisDondur;
        public System.Windows.Forms.Button btnGiderIsle;
        public System.Windows.Forms.Button btnUTSKayitlari;
        public System.Windows.Forms.DataGridView dgvFaturalar;
    }
}
