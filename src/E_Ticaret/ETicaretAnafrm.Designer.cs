namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    partial class ETicaretAnafrm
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
            this.btnSiparisGetir = new System.Windows.Forms.Button();
            this.btnFaturalandir = new System.Windows.Forms.Button();
            this.btnUrunIslemleri = new System.Windows.Forms.Button();
            this.dgvSiparisler = new System.Windows.Forms.DataGridView();
            this.dgvSiparisSatirlari = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSiparisSayi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisSatirlari)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSiparisGetir
            // 
            this.btnSiparisGetir.Location = new System.Drawing.Point(12, 12);
            this.btnSiparisGetir.Name = "btnSiparisGetir";
            this.btnSiparisGetir.Size = new System.Drawing.Size(130, 34);
            this.btnSiparisGetir.TabIndex = 0;
            this.btnSiparisGetir.Text = "Siparişleri Getir";
            this.btnSiparisGetir.UseVisualStyleBackColor = true;
            this.btnSiparisGetir.Click += new System.EventHandler(this.btnSiparisGetir_Click);
            // 
            // btnFaturalandir
            // 
            this.btnFaturalandir.Location = new System.Drawing.Point(148, 12);
            this.btnFaturalandir.Name = "btnFaturalandir";
            this.btnFaturalandir.Size = new System.Drawing.Size(130, 34);
            this.btnFaturalandir.TabIndex = 1;
            this.btnFaturalandir.Text = "Faturalandır";
            this.btnFaturalandir.UseVisualStyleBackColor = true;
            this.btnFaturalandir.Click += new System.EventHandler(this.btnFaturalandir_Click);
            // 
            // btnUrunIslemleri
            // 
            this.btnUrunIslemleri.Location = new System.Drawing.Point(284, 12);
            this.btnUrunIslemleri.Name = "btnUrunIslemleri";
            this.btnUrunIslemleri.Size = new System.Drawing.Size(130, 34);
            this.btnUrunIslemleri.TabIndex = 2;
            this.btnUrunIslemleri.Text = "Ürün İşlemleri";
            this.btnUrunIslemleri.UseVisualStyleBackColor = true;
            this.btnUrunIslemleri.Click += new System.EventHandler(this.btnUrunIslemleri_Click);
            // 
            // dgvSiparisler
            // 
            this.dgvSiparisler.AllowUserToAddRows = false;
            this.dgvSiparisler.AllowUserToDeleteRows = false;
            this.dgvSiparisler.Location = new System.Drawing.Point(12, 52);
            this.dgvSiparisler.MultiSelect = false;
            this.dgvSiparisler.Name = "dgvSiparisler";
            this.dgvSiparisler.ReadOnly = true;
            this.dgvSiparisler.RowHeadersVisible = false;
            this.dgvSiparisler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSiparisler.Size = new System.Drawing.Size(860, 260);
            this.dgvSiparisler.TabIndex = 3;
            this.dgvSiparisler.SelectionChanged += new System.EventHandler(this.dgvSiparisler_SelectionChanged);
            // 
            // dgvSiparisSatirlari
            // 
            this.dgvSiparisSatirlari.AllowUserToAddRows = false;
            this.dgvSiparisSatirlari.AllowUserToDeleteRows = false;
            this.dgvSiparisSatirlari.Location = new System.Drawing.Point(12, 318);
            this.dgvSiparisSatirlari.Name = "dgvSiparisSatirlari";
            this.dgvSiparisSatirlari.ReadOnly = true;
            this.dgvSiparisSatirlari.RowHeadersVisible = false;
            this.dgvSiparisSatirlari.Size = new System.Drawing.Size(860, 150);
            this.dgvSiparisSatirlari.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(700, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "Sipariş Sayısı :";
            // 
            // lblSiparisSayi
            // 
            this.lblSiparisSayi.AutoSize = true;
            this.lblSiparisSayi.Location = new System.Drawing.Point(790, 23);
            this.lblSiparisSayi.Name = "lblSiparisSayi";
            this.lblSiparisSayi.TabIndex = 6;
            this.lblSiparisSayi.Text = "0";
            // 
            // ETicaretAnafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 480);
            this.Controls.Add(this.lblSiparisSayi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvSiparisSatirlari);
            this.Controls.Add(this.dgvSiparisler);
            this.Controls.Add(this.btnUrunIslemleri);
            this.Controls.Add(this.btnFaturalandir);
            this.Controls.Add(this.btnSiparisGetir);
            this.Name = "ETicaretAnafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Ticaret";
            this.Load += new System.EventHandler(this.ETicaretAnafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisSatirlari)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnSiparisGetir;
        public System.Windows.Forms.Button btnFaturalandir;
        public System.Windows.Forms.Button btnUrunIslemleri;
        public System.Windows.Forms.DataGridView dgvSiparisler;
        public System.Windows.Forms.DataGridView dgvSiparisSatirlari;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSiparisSayi;
    }
}
