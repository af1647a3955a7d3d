using KullaniciKontrolKütüphane;

namespace Csharp_Elnovan_Muhasebe.E_Ticaret
{
    partial class ETicaretUrunIslemlerifrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow1 = new System.Windows.Forms.DataGridViewRow();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETicaretUrunIslemlerifrm));
            this.lblUrunSayi = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUrunEkle = new System.Windows.Forms.Button();
            this.btnUrunDuzenle = new System.Windows.Forms.Button();
            this.btnUrunSil = new System.Windows.Forms.Button();
            this.btnGirisYap = new System.Windows.Forms.Button();
            this.btnCikisYap = new System.Windows.Forms.Button();
            this.btnIceriAktar = new System.Windows.Forms.Button();
            this.btnUrunEslestir = new System.Windows.Forms.Button();
            this.pnlLoading2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dgvUrunler = new ucFiltreliDataGridView();
            this.pnlStockMount = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.pctbTaslak = new System.Windows.Forms.PictureBox();
            this.cbKaynaklar = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUrunGetir = new System.Windows.Forms.Button();
            this.ucSayfalama = new ucSayfalama();
            this.pnlLoading2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUrunler)).BeginInit();
            this.pnlStockMount.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbTaslak)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUrunSayi
            // 
            this.lblUrunSayi.AutoSize = true;
            this.lblUrunSayi.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunSayi.Location = new System.Drawing.Point(746, 427);
            this.lblUrunSayi.Name = "lblUrunSayi";
            this.lblUrunSayi.Size = new System.Drawing.Size(22, 17);
            this.lblUrunSayi.TabIndex = 99;
            this.lblUrunSayi.Text = "__";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(617, 427);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 17);
            this.label3.TabIndex = 100;
            this.label3.Text = "Toplam Ürün Sayısı : ";
            // 
            // btnUrunEkle
            // 
            this.btnUrunEkle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnUrunEkle.FlatAppearance.BorderSize = 0;
            this.btnUrunEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrunEkle.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunEkle.ForeColor = System.Drawing.Color.White;
            this.btnUrunEkle.Location = new System.Drawing.Point(785, 149);
            this.btnUrunEkle.Name = "btnUrunEkle";
            this.btnUrunEkle.Size = new System.Drawing.Size(134, 35);
            this.btnUrunEkle.TabIndex = 3;
            this.btnUrunEkle.Text = "Ürün Ekle";
            this.btnUrunEkle.UseVisualStyleBackColor = false;
            this.btnUrunEkle.Click += new System.EventHandler(this.btnUrunEkle_Click);
            // 
            // btnUrunDuzenle
            // 
            this.btnUrunDuzenle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnUrunDuzenle.FlatAppearance.BorderSize = 0;
            this.btnUrunDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrunDuzenle.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnUrunDuzenle.Location = new System.Drawing.Point(785, 190);
            this.btnUrunDuzenle.Name = "btnUrunDuzenle";
            this.btnUrunDuzenle.Size = new System.Drawing.Size(134, 35);
            this.btnUrunDuzenle.TabIndex = 4;
            this.btnUrunDuzenle.Text = "Ürün Düzenle";
            this.btnUrunDuzenle.UseVisualStyleBackColor = false;
            this.btnUrunDuzenle.Click += new System.EventHandler(this.btnUrunDuzenle_Click);
            // 
            // btnUrunSil
            // 
            this.btnUrunSil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnUrunSil.FlatAppearance.BorderSize = 0;
            this.btnUrunSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrunSil.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunSil.ForeColor = System.Drawing.Color.White;
            this.btnUrunSil.Location = new System.Drawing.Point(785, 231);
            this.btnUrunSil.Name = "btnUrunSil";
            this.btnUrunSil.Size = new System.Drawing.Size(134, 35);
            this.btnUrunSil.TabIndex = 5;
            this.btnUrunSil.Text = "Ürün Sil";
            this.btnUrunSil.UseVisualStyleBackColor = false;
            this.btnUrunSil.Click += new System.EventHandler(this.btnUrunSil_Click);
            // 
            // btnGirisYap
            // 
            this.btnGirisYap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnGirisYap.FlatAppearance.BorderSize = 0;
            this.btnGirisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGirisYap.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGirisYap.ForeColor = System.Drawing.Color.White;
            this.btnGirisYap.Location = new System.Drawing.Point(785, 272);
            this.btnGirisYap.Name = "btnGirisYap";
            this.btnGirisYap.Size = new System.Drawing.Size(134, 35);
            this.btnGirisYap.TabIndex = 6;
            this.btnGirisYap.Text = "Stok Giriş";
            this.btnGirisYap.UseVisualStyleBackColor = false;
            this.btnGirisYap.Click += new System.EventHandler(this.btnGirisYap_Click);
            // 
            // btnCikisYap
            // 
            this.btnCikisYap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnCikisYap.FlatAppearance.BorderSize = 0;
            this.btnCikisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCikisYap.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCikisYap.ForeColor = System.Drawing.Color.White;
            this.btnCikisYap.Location = new System.Drawing.Point(785, 313);
            this.btnCikisYap.Name = "btnCikisYap";
            this.btnCikisYap.Size = new System.Drawing.Size(134, 35);
            this.btnCikisYap.TabIndex = 7;
            this.btnCikisYap.Text = "Stok Çıkış";
            this.btnCikisYap.UseVisualStyleBackColor = false;
            this.btnCikisYap.Click += new System.EventHandler(this.btnCikisYap_Click);
            // 
            // btnIceriAktar
            // 
            this.btnIceriAktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnIceriAktar.FlatAppearance.BorderSize = 0;
            this.btnIceriAktar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIceriAktar.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIceriAktar.ForeColor = System.Drawing.Color.White;
            this.btnIceriAktar.Location = new System.Drawing.Point(785, 67);
            this.btnIceriAktar.Name = "btnIceriAktar";
            this.btnIceriAktar.Size = new System.Drawing.Size(134, 35);
            this.btnIceriAktar.TabIndex = 1;
            this.btnIceriAktar.Text = "Ürünü İçeri Aktar";
            this.btnIceriAktar.UseVisualStyleBackColor = false;
            this.btnIceriAktar.Click += new System.EventHandler(this.btnIceriAktar_Click_1);
            // 
            // btnUrunEslestir
            // 
            this.btnUrunEslestir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnUrunEslestir.FlatAppearance.BorderSize = 0;
            this.btnUrunEslestir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrunEslestir.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunEslestir.ForeColor = System.Drawing.Color.White;
            this.btnUrunEslestir.Location = new System.Drawing.Point(785, 108);
            this.btnUrunEslestir.Name = "btnUrunEslestir";
            this.btnUrunEslestir.Size = new System.Drawing.Size(134, 35);
            this.btnUrunEslestir.TabIndex = 2;
            this.btnUrunEslestir.Text = "Ürün Eşleştir";
            this.btnUrunEslestir.UseVisualStyleBackColor = false;
            this.btnUrunEslestir.Visible = false;
            this.btnUrunEslestir.Click += new System.EventHandler(this.btnUrunEslestir_Click);
            // 
            // pnlLoading2
            // 
            this.pnlLoading2.Controls.Add(this.pictureBox1);
            this.pnlLoading2.Location = new System.Drawing.Point(732, 42);
            this.pnlLoading2.Name = "pnlLoading2";
            this.pnlLoading2.Size = new System.Drawing.Size(47, 357);
            this.pnlLoading2.TabIndex = 103;
            this.pnlLoading2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(-14, 139);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 101;
            this.pictureBox1.TabStop = false;
            // 
            // dgvUrunler
            // 
            this.dgvUrunler.AllowUserToAddRows = false;
            this.dgvUrunler.AllowUserToDeleteRows = false;
            this.dgvUrunler.AllowUserToOrderColumns = false;
            this.dgvUrunler.AllowUserToResizeColumns = true;
            this.dgvUrunler.AllowUserToResizeRows = false;
            this.dgvUrunler.AramaKutulariBackColor = System.Drawing.Color.Empty;
            this.dgvUrunler.AramaKutulariVisible = true;
            this.dgvUrunler.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvUrunler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvUrunler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.dgvUrunler.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvUrunler.ColumnCount = 0;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUrunler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUrunler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUrunler.CurrentCell = null;
            this.dgvUrunler.DataGridViewBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvUrunler.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUrunler.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUrunler.EnableHeadersVisualStyles = true;
            this.dgvUrunler.Location = new System.Drawing.Point(16, 51);
            this.dgvUrunler.MultiSelect = false;
            this.dgvUrunler.Name = "dgvUrunler";
            this.dgvUrunler.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUrunler.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUrunler.RowHeadersVisible = false;
            this.dgvUrunler.RowTemplate = dataGridViewRow1;
            this.dgvUrunler.SayfalamaVisible = false;
            this.dgvUrunler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUrunler.Size = new System.Drawing.Size(763, 359);
            this.dgvUrunler.TabIndex = 8;
            this.dgvUrunler.Yuzdeler = null;
            this.dgvUrunler.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUrunler_RowEnter);
            // 
            // pnlStockMount
            // 
            this.pnlStockMount.Controls.Add(this.pnlLoading);
            this.pnlStockMount.Controls.Add(this.cbKaynaklar);
            this.pnlStockMount.Controls.Add(this.label1);
            this.pnlStockMount.Location = new System.Drawing.Point(16, 12);
            this.pnlStockMount.Name = "pnlStockMount";
            this.pnlStockMount.Size = new System.Drawing.Size(358, 38);
            this.pnlStockMount.TabIndex = 102;
            // 
            // pnlLoading
            // 
            this.pnlLoading.Controls.Add(this.pctbTaslak);
            this.pnlLoading.Location = new System.Drawing.Point(128, 1);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(200, 36);
            this.pnlLoading.TabIndex = 106;
            // 
            // pctbTaslak
            // 
            this.pctbTaslak.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pctbTaslak.BackColor = System.Drawing.Color.Transparent;
            this.pctbTaslak.Location = new System.Drawing.Point(80, -5);
            this.pctbTaslak.Name = "pctbTaslak";
            this.pctbTaslak.Size = new System.Drawing.Size(40, 40);
            this.pctbTaslak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctbTaslak.TabIndex = 101;
            this.pctbTaslak.TabStop = false;
            // 
            // cbKaynaklar
            // 
            this.cbKaynaklar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKaynaklar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbKaynaklar.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbKaynaklar.FormattingEnabled = true;
            this.cbKaynaklar.Location = new System.Drawing.Point(128, 6);
            this.cbKaynaklar.Name = "cbKaynaklar";
            this.cbKaynaklar.Size = new System.Drawing.Size(198, 25);
            this.cbKaynaklar.TabIndex = 104;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 18);
            this.label1.TabIndex = 103;
            this.label1.Text = "Ürün Kaynağı : ";
            // 
            // btnUrunGetir
            // 
            this.btnUrunGetir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(127)))), ((int)(((byte)(176)))));
            this.btnUrunGetir.FlatAppearance.BorderSize = 0;
            this.btnUrunGetir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUrunGetir.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUrunGetir.ForeColor = System.Drawing.Color.White;
            this.btnUrunGetir.Location = new System.Drawing.Point(388, 12);
            this.btnUrunGetir.Name = "btnUrunGetir";
            this.btnUrunGetir.Size = new System.Drawing.Size(113, 34);
            this.btnUrunGetir.TabIndex = 0;
            this.btnUrunGetir.Text = "Ürün Getir";
            this.btnUrunGetir.UseVisualStyleBackColor = false;
            this.btnUrunGetir.Click += new System.EventHandler(this.btnUrunGetir_Click);
            // 
            // ucSayfalama
            // 
            this.ucSayfalama.DilGoster = "Göster";
            this.ucSayfalama.DilSayfa = "Sayfa";
            this.ucSayfalama.DilToplamSayfa = "Toplam Kayıt :";
            this.ucSayfalama.Location = new System.Drawing.Point(16, 408);
            this.ucSayfalama.Margin = new System.Windows.Forms.Padding(0);
            this.ucSayfalama.Name = "ucSayfalama";
            this.ucSayfalama.PageIndex = 0;
            this.ucSayfalama.PageSize = 100;
            this.ucSayfalama.Sayisiz = false;
            this.ucSayfalama.Size = new System.Drawing.Size(763, 35);
            this.ucSayfalama.TabIndex = 105;
            this.ucSayfalama.TotalItemCount = 0;
            this.ucSayfalama.OncekiSayfa += new System.EventHandler(this.ucSayfalama_OncekiSayfa);
            this.ucSayfalama.SonrakiSayfa += new System.EventHandler(this.ucSayfalama_SonrakiSayfa);
            // 
            // ETicaretUrunIslemlerifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 454);
            this.Controls.Add(this.ucSayfalama);
            this.Controls.Add(this.btnUrunGetir);
            this.Controls.Add(this.dgvUrunler);
            this.Controls.Add(this.pnlLoading2);
            this.Controls.Add(this.pnlStockMount);
            this.Controls.Add(this.lblUrunSayi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnUrunEslestir);
            this.Controls.Add(this.btnCikisYap);
            this.Controls.Add(this.btnGirisYap);
            this.Controls.Add(this.btnUrunSil);
            this.Controls.Add(this.btnUrunDuzenle);
            this.Controls.Add(this.btnIceriAktar);
            this.Controls.Add(this.btnUrunEkle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ETicaretUrunIslemlerifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETicaret Ürün İşlemleri";
            this.Load += new System.EventHandler(this.ETicaretUrunIslemlerifrm_Load);
            this.pnlLoading2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUrunler)).EndInit();
            this.pnlStockMount.ResumeLayout(false);
            this.pnlStockMount.PerformLayout();
            this.pnlLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctbTaslak)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblUrunSayi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUrunEkle;
        private System.Windows.Forms.Button btnUrunDuzenle;
        private System.Windows.Forms.Button btnUrunSil;
        private System.Windows.Forms.Button btnGirisYap;
        private System.Windows.Forms.Button btnCikisYap;
        private System.Windows.Forms.Button btnIceriAktar;
        private System.Windows.Forms.Button btnUrunEslestir;
        private System.Windows.Forms.Panel pnlLoading2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ucFiltreliDataGridView dgvUrunler;
        private System.Windows.Forms.Panel pnlStockMount;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.PictureBox pctbTaslak;
        private System.Windows.Forms.Button btnUrunGetir;
        private System.Windows.Forms.ComboBox cbKaynaklar;
        private System.Windows.Forms.Label label1;
        private ucSayfalama ucSayfalama;
    }
}
