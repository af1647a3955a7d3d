namespace Csharp_Elnovan_Muhasebe
{
    partial class StokLot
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

        private void InitializeComponent()
        {
            this.lblStok = new System.Windows.Forms.Label();
            this.dgvLotlar = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLotNumarasi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSeriNumarasi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpSonKullanma = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpUretim = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUrunNumarasi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBelgeNumarasi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtKurumNumarasi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotlar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStok
            // 
            this.lblStok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStok.Location = new System.Drawing.Point(12, 9);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(520, 20);
            this.lblStok.TabIndex = 0;
            // 
            // dgvLotlar
            // 
            this.dgvLotlar.AllowUserToAddRows = false;
            this.dgvLotlar.AllowUserToDeleteRows = false;
            this.dgvLotlar.MultiSelect = false;
            this.dgvLotlar.RowHeadersVisible = false;
            this.dgvLotlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLotlar.ReadOnly = true;
            this.dgvLotlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLotlar.Location = new System.Drawing.Point(12, 32);
            this.dgvLotlar.Name = "dgvLotlar";
            this.dgvLotlar.Size = new System.Drawing.Size(520, 180);
            this.dgvLotlar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Lot No";
            // 
            // txtLotNumarasi
            // 
            this.txtLotNumarasi.Location = new System.Drawing.Point(110, 220);
            this.txtLotNumarasi.Name = "txtLotNumarasi";
            this.txtLotNumarasi.Size = new System.Drawing.Size(150, 20);
            this.txtLotNumarasi.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 223);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Seri No";
            // 
            // txtSeriNumarasi
            // 
            this.txtSeriNumarasi.Location = new System.Drawing.Point(370, 220);
            this.txtSeriNumarasi.Name = "txtSeriNumarasi";
            this.txtSeriNumarasi.Size = new System.Drawing.Size(162, 20);
            this.txtSeriNumarasi.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Son Kullanma";
            // 
            // dtpSonKullanma
            // 
            this.dtpSonKullanma.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSonKullanma.Location = new System.Drawing.Point(110, 246);
            this.dtpSonKullanma.Name = "dtpSonKullanma";
            this.dtpSonKullanma.Size = new System.Drawing.Size(150, 20);
            this.dtpSonKullanma.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 250);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Üretim Tarihi";
            // 
            // dtpUretim
            // 
            this.dtpUretim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUretim.Location = new System.Drawing.Point(370, 246);
            this.dtpUretim.Name = "dtpUretim";
            this.dtpUretim.Size = new System.Drawing.Size(162, 20);
            this.dtpUretim.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ürün No";
            // 
            // txtUrunNumarasi
            // 
            this.txtUrunNumarasi.Location = new System.Drawing.Point(110, 274);
            this.txtUrunNumarasi.Name = "txtUrunNumarasi";
            this.txtUrunNumarasi.Size = new System.Drawing.Size(150, 20);
            this.txtUrunNumarasi.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(270, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Belge No";
            // 
            // txtBelgeNumarasi
            // 
            this.txtBelgeNumarasi.Location = new System.Drawing.Point(370, 274);
            this.txtBelgeNumarasi.Name = "txtBelgeNumarasi";
            this.txtBelgeNumarasi.Size = new System.Drawing.Size(162, 20);
            this.txtBelgeNumarasi.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 304);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Kurum No";
            // 
            // txtKurumNumarasi
            // 
            this.txtKurumNumarasi.Location = new System.Drawing.Point(110, 301);
            this.txtKurumNumarasi.Name = "txtKurumNumarasi";
            this.txtKurumNumarasi.Size = new System.Drawing.Size(150, 20);
            this.txtKurumNumarasi.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 331);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(110, 328);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(422, 20);
            this.txtAciklama.TabIndex = 17;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(352, 356);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(88, 25);
            this.btnEkle.TabIndex = 18;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(444, 356);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(88, 25);
            this.btnSil.TabIndex = 19;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // StokLot
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lot Ekle";
            this.ClientSize = new System.Drawing.Size(544, 393);
            this.Controls.Add(this.lblStok);
            this.Controls.Add(this.dgvLotlar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLotNumarasi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSeriNumarasi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpSonKullanma);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpUretim);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtUrunNumarasi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBelgeNumarasi);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtKurumNumarasi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.btnSil);
            this.Name = "StokLot";
            this.Load += new System.EventHandler(this.StokLot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLotlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStok;
        public System.Windows.Forms.DataGridView dgvLotlar;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtLotNumarasi;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtSeriNumarasi;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtpSonKullanma;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker dtpUretim;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtUrunNumarasi;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtBelgeNumarasi;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtKurumNumarasi;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.Button btnEkle;
        public System.Windows.Forms.Button btnSil;
    }
}
