namespace Csharp_Elnovan_Muhasebe
{
    partial class Bankafrm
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
            this.dgvBanka = new System.Windows.Forms.DataGridView();
            this.lblBankaAdi = new System.Windows.Forms.Label();
            this.txtBankaAdi = new System.Windows.Forms.TextBox();
            this.lblBankaSube = new System.Windows.Forms.Label();
            this.txtBankaSube = new System.Windows.Forms.TextBox();
            this.lblHesapNo = new System.Windows.Forms.Label();
            this.txtHesapNo = new System.Windows.Forms.TextBox();
            this.lblIban = new System.Windows.Forms.Label();
            this.txtIban = new System.Windows.Forms.TextBox();
            this.lblAcquirerId = new System.Windows.Forms.Label();
            this.txtAcquirerId = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnBankaSil = new System.Windows.Forms.Button();
            this.dgvBankaIsl = new System.Windows.Forms.DataGridView();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.lblTutar = new System.Windows.Forms.Label();
            this.txtTutar = new System.Windows.Forms.TextBox();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnParaYatir = new System.Windows.Forms.Button();
            this.btnParaCekmeOdeme = new System.Windows.Forms.Button();
            this.btnDuzenle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.grbBanka = new System.Windows.Forms.GroupBox();
            this.lblIlkTarih = new System.Windows.Forms.Label();
            this.dtpIlkTarih = new System.Windows.Forms.DateTimePicker();
            this.lblSonTarih = new System.Windows.Forms.Label();
            this.dtpSonTarih = new System.Windows.Forms.DateTimePicker();
            this.btnRaporla = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankaIsl)).BeginInit();
            this.grbBanka.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBanka
            // 
            this.dgvBanka.AllowUserToAddRows = false;
            this.dgvBanka.AllowUserToDeleteRows = false;
            this.dgvBanka.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBanka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBanka.Location = new System.Drawing.Point(12, 12);
            this.dgvBanka.MultiSelect = false;
            this.dgvBanka.Name = "dgvBanka";
            this.dgvBanka.ReadOnly = true;
            this.dgvBanka.RowHeadersVisible = false;
            this.dgvBanka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBanka.Size = new System.Drawing.Size(420, 220);
            this.dgvBanka.TabIndex = 0;
            this.dgvBanka.SelectionChanged += new System.EventHandler(this.dgvBanka_SelectionChanged);
            // 
            // lblBankaAdi
            // 
            this.lblBankaAdi.AutoSize = true;
            this.lblBankaAdi.Location = new System.Drawing.Point(12, 243);
            this.lblBankaAdi.Name = "lblBankaAdi";
            this.lblBankaAdi.Text = "Banka Adı";
            // 
            // txtBankaAdi
            // 
            this.txtBankaAdi.Location = new System.Drawing.Point(100, 240);
            this.txtBankaAdi.Name = "txtBankaAdi";
            this.txtBankaAdi.Size = new System.Drawing.Size(200, 20);
            this.txtBankaAdi.TabIndex = 1;
            // 
            // lblBankaSube
            // 
            this.lblBankaSube.AutoSize = true;
            this.lblBankaSube.Location = new System.Drawing.Point(12, 271);
            this.lblBankaSube.Name = "lblBankaSube";
            this.lblBankaSube.Text = "Şube";
            // 
            // txtBankaSube
            // 
            this.txtBankaSube.Location = new System.Drawing.Point(100, 268);
            this.txtBankaSube.Name = "txtBankaSube";
            this.txtBankaSube.Size = new System.Drawing.Size(200, 20);
            this.txtBankaSube.TabIndex = 2;
            // 
            // lblHesapNo
            // 
            this.lblHesapNo.AutoSize = true;
            this.lblHesapNo.Location = new System.Drawing.Point(12, 299);
            this.lblHesapNo.Name = "lblHesapNo";
            this.lblHesapNo.Text = "Hesap No";
            // 
            // txtHesapNo
            // 
            this.txtHesapNo.Location = new System.Drawing.Point(100, 296);
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtHesapNo.Size = new System.Drawing.Size(200, 20);
            this.txtHesapNo.TabIndex = 3;
            // 
            // lblIban
            // 
            this.lblIban.AutoSize = true;
            this.lblIban.Location = new System.Drawing.Point(12, 327);
            this.lblIban.Name = "lblIban";
            this.lblIban.Text = "IBAN";
            // 
            // txtIban
            // 
            this.txtIban.Location = new System.Drawing.Point(100, 324);
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new System.Drawing.Size(200, 20);
            this.txtIban.TabIndex = 4;
            // 
            // lblAcquirerId
            // 
            this.lblAcquirerId.AutoSize = true;
            this.lblAcquirerId.Location = new System.Drawing.Point(12, 355);
            this.lblAcquirerId.Name = "lblAcquirerId";
            this.lblAcquirerId.Text = "AcquirerId";
            // 
            // txtAcquirerId
            // 
            this.txtAcquirerId.Location = new System.Drawing.Point(100, 352);
            this.txtAcquirerId.Name = "txtAcquirerId";
            this.txtAcquirerId.Size = new System.Drawing.Size(200, 20);
            this.txtAcquirerId.TabIndex = 4;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(310, 240);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(122, 26);
            this.btnEkle.TabIndex = 5;
            this.btnEkle.Text = "Hesap Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnBankaSil
            // 
            this.btnBankaSil.Location = new System.Drawing.Point(310, 272);
            this.btnBankaSil.Name = "btnBankaSil";
            this.btnBankaSil.Size = new System.Drawing.Size(122, 26);
            this.btnBankaSil.TabIndex = 6;
            this.btnBankaSil.Text = "Hesap Sil";
            this.btnBankaSil.UseVisualStyleBackColor = true;
            this.btnBankaSil.Click += new System.EventHandler(this.btnBankaSil_Click);
            // 
            // dgvBankaIsl
            // 
            this.dgvBankaIsl.AllowUserToAddRows = false;
            this.dgvBankaIsl.AllowUserToDeleteRows = false;
            this.dgvBankaIsl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBankaIsl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBankaIsl.Location = new System.Drawing.Point(445, 12);
            this.dgvBankaIsl.MultiSelect = false;
            this.dgvBankaIsl.Name = "dgvBankaIsl";
            this.dgvBankaIsl.ReadOnly = true;
            this.dgvBankaIsl.RowHeadersVisible = false;
            this.dgvBankaIsl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBankaIsl.Size = new System.Drawing.Size(443, 300);
            this.dgvBankaIsl.TabIndex = 7;
            this.dgvBankaIsl.SelectionChanged += new System.EventHandler(this.dgvBankaIsl_SelectionChanged);
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Location = new System.Drawing.Point(445, 323);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(520, 320);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(200, 20);
            this.dtpTarih.TabIndex = 8;
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Location = new System.Drawing.Point(445, 351);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Text = "Tutar";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(520, 348);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(200, 20);
            this.txtTutar.TabIndex = 9;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Location = new System.Drawing.Point(445, 379);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(520, 376);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(200, 20);
            this.txtAciklama.TabIndex = 10;
            // 
            // btnParaYatir
            // 
            this.btnParaYatir.Location = new System.Drawing.Point(730, 320);
            this.btnParaYatir.Name = "btnParaYatir";
            this.btnParaYatir.Size = new System.Drawing.Size(158, 26);
            this.btnParaYatir.TabIndex = 11;
            this.btnParaYatir.Text = "Para Yatır";
            this.btnParaYatir.UseVisualStyleBackColor = true;
            this.btnParaYatir.Click += new System.EventHandler(this.btnParaYatir_Click);
            // 
            // btnParaCekmeOdeme
            // 
            this.btnParaCekmeOdeme.Location = new System.Drawing.Point(730, 350);
            this.btnParaCekmeOdeme.Name = "btnParaCekmeOdeme";
            this.btnParaCekmeOdeme.Size = new System.Drawing.Size(158, 26);
            this.btnParaCekmeOdeme.TabIndex = 12;
            this.btnParaCekmeOdeme.Text = "Para Çekme / Ödeme";
            this.btnParaCekmeOdeme.UseVisualStyleBackColor = true;
            this.btnParaCekmeOdeme.Click += new System.EventHandler(this.btnParaCekmeOdeme_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Location = new System.Drawing.Point(730, 380);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(158, 26);
            this.btnDuzenle.TabIndex = 13;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.UseVisualStyleBackColor = true;
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(730, 410);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(158, 26);
            this.btnSil.TabIndex = 14;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // grbBanka
            // 
            this.grbBanka.Controls.Add(this.lblIlkTarih);
            this.grbBanka.Controls.Add(this.dtpIlkTarih);
            this.grbBanka.Controls.Add(this.lblSonTarih);
            this.grbBanka.Controls.Add(this.dtpSonTarih);
            this.grbBanka.Controls.Add(this.btnRaporla);
            this.grbBanka.Location = new System.Drawing.Point(12, 380);
            this.grbBanka.Name = "grbBanka";
            this.grbBanka.Size = new System.Drawing.Size(420, 100);
            this.grbBanka.Text = "Banka Raporu";
            // 
            // lblIlkTarih
            // 
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Location = new System.Drawing.Point(10, 23);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Text = "İlk Tarih";
            // 
            // dtpIlkTarih
            // 
            this.dtpIlkTarih.Location = new System.Drawing.Point(90, 20);
            this.dtpIlkTarih.Name = "dtpIlkTarih";
            this.dtpIlkTarih.Size = new System.Drawing.Size(150, 20);
            this.dtpIlkTarih.TabIndex = 15;
            // 
            // lblSonTarih
            // 
            this.lblSonTarih.AutoSize = true;
            this.lblSonTarih.Location = new System.Drawing.Point(10, 51);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Text = "Son Tarih";
            // 
            // dtpSonTarih
            // 
            this.dtpSonTarih.Location = new System.Drawing.Point(90, 48);
            this.dtpSonTarih.Name = "dtpSonTarih";
            this.dtpSonTarih.Size = new System.Drawing.Size(150, 20);
            this.dtpSonTarih.TabIndex = 16;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(260, 20);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(140, 26);
            this.btnRaporla.TabIndex = 17;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            // 
            // Bankafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 495);
            this.Controls.Add(this.grbBanka);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnParaCekmeOdeme);
            this.Controls.Add(this.btnParaYatir);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.dgvBankaIsl);
            this.Controls.Add(this.btnBankaSil);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.txtAcquirerId);
            this.Controls.Add(this.lblAcquirerId);
            this.Controls.Add(this.txtIban);
            this.Controls.Add(this.lblIban);
            this.Controls.Add(this.txtHesapNo);
            this.Controls.Add(this.lblHesapNo);
            this.Controls.Add(this.txtBankaSube);
            this.Controls.Add(this.lblBankaSube);
            this.Controls.Add(this.txtBankaAdi);
            this.Controls.Add(this.lblBankaAdi);
            this.Controls.Add(this.dgvBanka);
            this.Name = "Bankafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Banka İşlemleri";
            this.Load += new System.EventHandler(this.Bankafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankaIsl)).EndInit();
            this.grbBanka.ResumeLayout(false);
            this.grbBanka.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dgvBanka;
        internal System.Windows.Forms.Label lblBankaAdi;
        public System.Windows.Forms.TextBox txtBankaAdi;
        internal System.Windows.Forms.Label lblBankaSube;
        public System.Windows.Forms.TextBox txtBankaSube;
        internal System.Windows.Forms.Label lblHesapNo;
        public System.Windows.Forms.TextBox txtHesapNo;
        internal System.Windows.Forms.Label lblIban;
        public System.Windows.Forms.TextBox txtIban;
        internal System.Windows.Forms.Label lblAcquirerId;
        public System.Windows.Forms.TextBox txtAcquirerId;
        public System.Windows.Forms.Button btnEkle;
        public System.Windows.Forms.Button btnBankaSil;
        public System.Windows.Forms.DataGridView dgvBankaIsl;
        internal System.Windows.Forms.Label lblTarih;
        public System.Windows.Forms.DateTimePicker dtpTarih;
        internal System.Windows.Forms.Label lblTutar;
        public System.Windows.Forms.TextBox txtTutar;
        internal System.Windows.Forms.Label lblAciklama;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.Button btnParaYatir;
        public System.Windows.Forms.Button btnParaCekmeOdeme;
        public System.Windows.Forms.Button btnDuzenle;
        public System.Windows.Forms.Button btnSil;
        public System.Windows.Forms.GroupBox grbBanka;
        internal System.Windows.Forms.Label lblIlkTarih;
        public System.Windows.Forms.DateTimePicker dtpIlkTarih;
        internal System.Windows.Forms.Label lblSonTarih;
        public System.Windows.Forms.DateTimePicker dtpSonTarih;
        public System.Windows.Forms.Button btnRaporla;
    }
}
