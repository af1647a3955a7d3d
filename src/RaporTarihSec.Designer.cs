namespace Csharp_Elnovan_Muhasebe
{
    partial class RaporTarihSec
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
            this.lblListelemekTarih = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblIlkTarih = new System.Windows.Forms.Label();
            this.dtpilkTarih = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSontarih = new System.Windows.Forms.Label();
            this.dtpsonTarih = new System.Windows.Forms.DateTimePicker();
            this.lblListelemekKart = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbKartSeciniz = new System.Windows.Forms.ComboBox();
            this.cbFaturaTuru = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSiralamaTuru = new System.Windows.Forms.Label();
            this.cbSiralama = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSiralamaSekli = new System.Windows.Forms.Label();
            this.rbAZ = new System.Windows.Forms.RadioButton();
            this.rbZA = new System.Windows.Forms.RadioButton();
            this.cbUrunBakiye = new System.Windows.Forms.ComboBox();
            this.grbBakiyeDurumunaGore = new System.Windows.Forms.GroupBox();
            this.rbHepsi = new System.Windows.Forms.RadioButton();
            this.rbBorclu = new System.Windows.Forms.RadioButton();
            this.rbAlacakli = new System.Windows.Forms.RadioButton();
            this.lblDepo = new System.Windows.Forms.Label();
            this.cbDepo = new System.Windows.Forms.ComboBox();
            this.chbkFaturalaraGore = new System.Windows.Forms.CheckBox();
            this.chbkHareketGorenStoklar = new System.Windows.Forms.CheckBox();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grbBakiyeDurumunaGore.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblListelemekTarih
            // 
            this.lblListelemekTarih.AutoSize = true;
            this.lblListelemekTarih.Location = new System.Drawing.Point(12, 9);
            this.lblListelemekTarih.Name = "lblListelemekTarih";
            this.lblListelemekTarih.Size = new System.Drawing.Size(240, 13);
            this.lblListelemekTarih.TabIndex = 0;
            this.lblListelemekTarih.Text = "Listelemek istediğiniz tarih aralığını seçiniz";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblIlkTarih);
            this.panel1.Controls.Add(this.dtpilkTarih);
            this.panel1.Location = new System.Drawing.Point(12, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 28);
            this.panel1.TabIndex = 1;
            // 
            // lblIlkTarih
            // 
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Location = new System.Drawing.Point(3, 7);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new System.Drawing.Size(82, 13);
            this.lblIlkTarih.TabIndex = 0;
            this.lblIlkTarih.Text = "Başlangıç Tarihi";
            // 
            // dtpilkTarih
            // 
            this.dtpilkTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpilkTarih.Location = new System.Drawing.Point(120, 3);
            this.dtpilkTarih.Name = "dtpilkTarih";
            this.dtpilkTarih.Size = new System.Drawing.Size(170, 20);
            this.dtpilkTarih.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSontarih);
            this.panel2.Controls.Add(this.dtpsonTarih);
            this.panel2.Location = new System.Drawing.Point(12, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 28);
            this.panel2.TabIndex = 2;
            // 
            // lblSontarih
            // 
            this.lblSontarih.AutoSize = true;
            this.lblSontarih.Location = new System.Drawing.Point(3, 7);
            this.lblSontarih.Name = "lblSontarih";
            this.lblSontarih.Size = new System.Drawing.Size(58, 13);
            this.lblSontarih.TabIndex = 0;
            this.lblSontarih.Text = "Bitiş Tarihi";
            // 
            // dtpsonTarih
            // 
            this.dtpsonTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpsonTarih.Location = new System.Drawing.Point(120, 3);
            this.dtpsonTarih.Name = "dtpsonTarih";
            this.dtpsonTarih.Size = new System.Drawing.Size(170, 20);
            this.dtpsonTarih.TabIndex = 1;
            // 
            // lblListelemekKart
            // 
            this.lblListelemekKart.AutoSize = true;
            this.lblListelemekKart.Location = new System.Drawing.Point(12, 92);
            this.lblListelemekKart.Name = "lblListelemekKart";
            this.lblListelemekKart.Size = new System.Drawing.Size(200, 13);
            this.lblListelemekKart.TabIndex = 3;
            this.lblListelemekKart.Text = "Listelemek istediğiniz kartları seçiniz";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cbKartSeciniz);
            this.panel5.Controls.Add(this.cbFaturaTuru);
            this.panel5.Location = new System.Drawing.Point(12, 108);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(300, 28);
            this.panel5.TabIndex = 4;
            // 
            // cbKartSeciniz
            // 
            this.cbKartSeciniz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKartSeciniz.Location = new System.Drawing.Point(3, 3);
            this.cbKartSeciniz.Name = "cbKartSeciniz";
            this.cbKartSeciniz.Size = new System.Drawing.Size(287, 21);
            this.cbKartSeciniz.TabIndex = 0;
            // 
            // cbFaturaTuru
            // 
            this.cbFaturaTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFaturaTuru.Items.AddRange(new object[] {
            "Hepsi",
            "Satış",
            "Alış",
            "Satış İrsaliyesi",
            "Alış İrsaliyesi",
            "Satış Faturası İadesi",
            "Alış Faturası İadesi",
            "Müstahsil"});
            this.cbFaturaTuru.Location = new System.Drawing.Point(3, 3);
            this.cbFaturaTuru.Name = "cbFaturaTuru";
            this.cbFaturaTuru.Size = new System.Drawing.Size(287, 21);
            this.cbFaturaTuru.TabIndex = 1;
            this.cbFaturaTuru.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblSiralamaTuru);
            this.panel3.Controls.Add(this.cbSiralama);
            this.panel3.Location = new System.Drawing.Point(12, 140);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 28);
            this.panel3.TabIndex = 5;
            // 
            // lblSiralamaTuru
            // 
            this.lblSiralamaTuru.AutoSize = true;
            this.lblSiralamaTuru.Location = new System.Drawing.Point(3, 7);
            this.lblSiralamaTuru.Name = "lblSiralamaTuru";
            this.lblSiralamaTuru.Size = new System.Drawing.Size(72, 13);
            this.lblSiralamaTuru.TabIndex = 0;
            this.lblSiralamaTuru.Text = "Sıralama Türü";
            // 
            // cbSiralama
            // 
            this.cbSiralama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSiralama.Items.AddRange(new object[] {
            "Unvana Göre",
            "Bakiyeye Göre"});
            this.cbSiralama.Location = new System.Drawing.Point(120, 3);
            this.cbSiralama.Name = "cbSiralama";
            this.cbSiralama.Size = new System.Drawing.Size(170, 21);
            this.cbSiralama.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSiralamaSekli);
            this.panel4.Controls.Add(this.rbAZ);
            this.panel4.Controls.Add(this.rbZA);
            this.panel4.Controls.Add(this.cbUrunBakiye);
            this.panel4.Location = new System.Drawing.Point(12, 170);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 28);
            this.panel4.TabIndex = 6;
            // 
            // lblSiralamaSekli
            // 
            this.lblSiralamaSekli.AutoSize = true;
            this.lblSiralamaSekli.Location = new System.Drawing.Point(3, 7);
            this.lblSiralamaSekli.Name = "lblSiralamaSekli";
            this.lblSiralamaSekli.Size = new System.Drawing.Size(73, 13);
            this.lblSiralamaSekli.TabIndex = 0;
            this.lblSiralamaSekli.Text = "Sıralama Şekli";
            // 
            // rbAZ
            // 
            this.rbAZ.AutoSize = true;
            this.rbAZ.Checked = true;
            this.rbAZ.Location = new System.Drawing.Point(120, 5);
            this.rbAZ.Name = "rbAZ";
            this.rbAZ.Size = new System.Drawing.Size(46, 17);
            this.rbAZ.TabIndex = 1;
            this.rbAZ.TabStop = true;
            this.rbAZ.Text = "A-Z";
            // 
            // rbZA
            // 
            this.rbZA.AutoSize = true;
            this.rbZA.Location = new System.Drawing.Point(180, 5);
            this.rbZA.Name = "rbZA";
            this.rbZA.Size = new System.Drawing.Size(46, 17);
            this.rbZA.TabIndex = 2;
            this.rbZA.Text = "Z-A";
            // 
            // cbUrunBakiye
            // 
            this.cbUrunBakiye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUrunBakiye.Items.AddRange(new object[] {
            "Tüm Ürünler",
            "Artı Bakiyeli Ürünler",
            "Eksi Bakiyeli Ürünler"});
            this.cbUrunBakiye.Location = new System.Drawing.Point(3, 3);
            this.cbUrunBakiye.Name = "cbUrunBakiye";
            this.cbUrunBakiye.Size = new System.Drawing.Size(110, 21);
            this.cbUrunBakiye.TabIndex = 3;
            this.cbUrunBakiye.Visible = false;
            // 
            // grbBakiyeDurumunaGore
            // 
            this.grbBakiyeDurumunaGore.Controls.Add(this.rbHepsi);
            this.grbBakiyeDurumunaGore.Controls.Add(this.rbBorclu);
            this.grbBakiyeDurumunaGore.Controls.Add(this.rbAlacakli);
            this.grbBakiyeDurumunaGore.Location = new System.Drawing.Point(12, 200);
            this.grbBakiyeDurumunaGore.Name = "grbBakiyeDurumunaGore";
            this.grbBakiyeDurumunaGore.Size = new System.Drawing.Size(300, 42);
            this.grbBakiyeDurumunaGore.TabIndex = 7;
            this.grbBakiyeDurumunaGore.TabStop = false;
            this.grbBakiyeDurumunaGore.Text = "Bakiye Durumuna Göre";
            this.grbBakiyeDurumunaGore.Visible = false;
            // 
            // rbHepsi
            // 
            this.rbHepsi.AutoSize = true;
            this.rbHepsi.Checked = true;
            this.rbHepsi.Location = new System.Drawing.Point(9, 17);
            this.rbHepsi.Name = "rbHepsi";
            this.rbHepsi.Size = new System.Drawing.Size(52, 17);
            this.rbHepsi.TabIndex = 0;
            this.rbHepsi.TabStop = true;
            this.rbHepsi.Text = "Hepsi";
            // 
            // rbBorclu
            // 
            this.rbBorclu.AutoSize = true;
            this.rbBorclu.Location = new System.Drawing.Point(100, 17);
            this.rbBorclu.Name = "rbBorclu";
            this.rbBorclu.Size = new System.Drawing.Size(56, 17);
            this.rbBorclu.TabIndex = 1;
            this.rbBorclu.Text = "Borçlu";
            // 
            // rbAlacakli
            // 
            this.rbAlacakli.AutoSize = true;
            this.rbAlacakli.Location = new System.Drawing.Point(190, 17);
            this.rbAlacakli.Name = "rbAlacakli";
            this.rbAlacakli.Size = new System.Drawing.Size(64, 17);
            this.rbAlacakli.TabIndex = 2;
            this.rbAlacakli.Text = "Alacaklı";
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new System.Drawing.Point(15, 252);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(33, 13);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Depo";
            this.lblDepo.Visible = false;
            // 
            // cbDepo
            // 
            this.cbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepo.Location = new System.Drawing.Point(132, 248);
            this.cbDepo.Name = "cbDepo";
            this.cbDepo.Size = new System.Drawing.Size(170, 21);
            this.cbDepo.TabIndex = 9;
            this.cbDepo.Visible = false;
            // 
            // chbkFaturalaraGore
            // 
            this.chbkFaturalaraGore.AutoSize = true;
            this.chbkFaturalaraGore.Location = new System.Drawing.Point(15, 276);
            this.chbkFaturalaraGore.Name = "chbkFaturalaraGore";
            this.chbkFaturalaraGore.Size = new System.Drawing.Size(104, 17);
            this.chbkFaturalaraGore.TabIndex = 10;
            this.chbkFaturalaraGore.Text = "Faturalara Göre";
            this.chbkFaturalaraGore.Visible = false;
            // 
            // chbkHareketGorenStoklar
            // 
            this.chbkHareketGorenStoklar.AutoSize = true;
            this.chbkHareketGorenStoklar.Location = new System.Drawing.Point(150, 276);
            this.chbkHareketGorenStoklar.Name = "chbkHareketGorenStoklar";
            this.chbkHareketGorenStoklar.Size = new System.Drawing.Size(140, 17);
            this.chbkHareketGorenStoklar.TabIndex = 11;
            this.chbkHareketGorenStoklar.Text = "Hareket Gören Stoklar";
            this.chbkHareketGorenStoklar.Visible = false;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(97, 302);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(130, 32);
            this.btnRaporla.TabIndex = 12;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // RaporTarihSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 346);
            this.Controls.Add(this.lblListelemekTarih);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblListelemekKart);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.grbBakiyeDurumunaGore);
            this.Controls.Add(this.lblDepo);
            this.Controls.Add(this.cbDepo);
            this.Controls.Add(this.chbkFaturalaraGore);
            this.Controls.Add(this.chbkHareketGorenStoklar);
            this.Controls.Add(this.btnRaporla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RaporTarihSec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor Tarih Seç";
            this.Load += new System.EventHandler(this.RaporTarihSec_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbBakiyeDurumunaGore.ResumeLayout(false);
            this.grbBakiyeDurumunaGore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblListelemekTarih;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblIlkTarih;
        public System.Windows.Forms.DateTimePicker dtpilkTarih;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSontarih;
        public System.Windows.Forms.DateTimePicker dtpsonTarih;
        private System.Windows.Forms.Label lblListelemekKart;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.ComboBox cbKartSeciniz;
        public System.Windows.Forms.ComboBox cbFaturaTuru;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblSiralamaTuru;
        public System.Windows.Forms.ComboBox cbSiralama;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSiralamaSekli;
        public System.Windows.Forms.RadioButton rbAZ;
        public System.Windows.Forms.RadioButton rbZA;
        public System.Windows.Forms.ComboBox cbUrunBakiye;
        public System.Windows.Forms.GroupBox grbBakiyeDurumunaGore;
        public System.Windows.Forms.RadioButton rbHepsi;
        public System.Windows.Forms.RadioButton rbBorclu;
        public System.Windows.Forms.RadioButton rbAlacakli;
        private System.Windows.Forms.Label lblDepo;
        public System.Windows.Forms.ComboBox cbDepo;
        public System.Windows.Forms.CheckBox chbkFaturalaraGore;
        public System.Windows.Forms.CheckBox chbkHareketGorenStoklar;
        public System.Windows.Forms.Button btnRaporla;
    }
}
