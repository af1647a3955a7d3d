namespace Csharp_Elnovan_Muhasebe
{
    partial class RaporSecimfrm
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
            this.lblIlkTarih = new System.Windows.Forms.Label();
            this.dtpIlkTarih = new System.Windows.Forms.DateTimePicker();
            this.lblSonTarih = new System.Windows.Forms.Label();
            this.dtpSonTarih = new System.Windows.Forms.DateTimePicker();
            this.lblBakiyeDurumu = new System.Windows.Forms.Label();
            this.cbBakiyeDurumu = new System.Windows.Forms.ComboBox();
            this.chkSifirBakiyeGosterme = new System.Windows.Forms.CheckBox();
            this.chkIslemYapanCariler = new System.Windows.Forms.CheckBox();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIlkTarih
            // 
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Location = new System.Drawing.Point(12, 16);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new System.Drawing.Size(80, 13);
            this.lblIlkTarih.TabIndex = 0;
            this.lblIlkTarih.Text = "Başlangıç Tarihi";
            // 
            // dtpIlkTarih
            // 
            this.dtpIlkTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIlkTarih.Location = new System.Drawing.Point(130, 12);
            this.dtpIlkTarih.Name = "dtpIlkTarih";
            this.dtpIlkTarih.Size = new System.Drawing.Size(170, 20);
            this.dtpIlkTarih.TabIndex = 1;
            // 
            // lblSonTarih
            // 
            this.lblSonTarih.AutoSize = true;
            this.lblSonTarih.Location = new System.Drawing.Point(12, 46);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Size = new System.Drawing.Size(60, 13);
            this.lblSonTarih.TabIndex = 2;
            this.lblSonTarih.Text = "Bitiş Tarihi";
            // 
            // dtpSonTarih
            // 
            this.dtpSonTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSonTarih.Location = new System.Drawing.Point(130, 42);
            this.dtpSonTarih.Name = "dtpSonTarih";
            this.dtpSonTarih.Size = new System.Drawing.Size(170, 20);
            this.dtpSonTarih.TabIndex = 3;
            // 
            // lblBakiyeDurumu
            // 
            this.lblBakiyeDurumu.AutoSize = true;
            this.lblBakiyeDurumu.Location = new System.Drawing.Point(12, 76);
            this.lblBakiyeDurumu.Name = "lblBakiyeDurumu";
            this.lblBakiyeDurumu.Size = new System.Drawing.Size(80, 13);
            this.lblBakiyeDurumu.TabIndex = 4;
            this.lblBakiyeDurumu.Text = "Bakiye Durumu";
            // 
            // cbBakiyeDurumu
            // 
            this.cbBakiyeDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBakiyeDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Borçlu",
            "Alacaklı"});
            this.cbBakiyeDurumu.Location = new System.Drawing.Point(130, 72);
            this.cbBakiyeDurumu.Name = "cbBakiyeDurumu";
            this.cbBakiyeDurumu.Size = new System.Drawing.Size(170, 21);
            this.cbBakiyeDurumu.TabIndex = 5;
            // 
            // chkSifirBakiyeGosterme
            // 
            this.chkSifirBakiyeGosterme.AutoSize = true;
            this.chkSifirBakiyeGosterme.Location = new System.Drawing.Point(12, 102);
            this.chkSifirBakiyeGosterme.Name = "chkSifirBakiyeGosterme";
            this.chkSifirBakiyeGosterme.Size = new System.Drawing.Size(200, 17);
            this.chkSifirBakiyeGosterme.TabIndex = 6;
            this.chkSifirBakiyeGosterme.Text = "0 Bakiyeli Carileri Gösterme";
            // 
            // chkIslemYapanCariler
            // 
            this.chkIslemYapanCariler.AutoSize = true;
            this.chkIslemYapanCariler.Location = new System.Drawing.Point(12, 124);
            this.chkIslemYapanCariler.Name = "chkIslemYapanCariler";
            this.chkIslemYapanCariler.Size = new System.Drawing.Size(260, 17);
            this.chkIslemYapanCariler.TabIndex = 7;
            this.chkIslemYapanCariler.Text = "Yalnız Tarih Aralığında İşlem Yapan Cariler";
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(90, 150);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(130, 30);
            this.btnRaporla.TabIndex = 8;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // RaporSecimfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 192);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtpIlkTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.dtpSonTarih);
            this.Controls.Add(this.lblBakiyeDurumu);
            this.Controls.Add(this.cbBakiyeDurumu);
            this.Controls.Add(this.chkSifirBakiyeGosterme);
            this.Controls.Add(this.chkIslemYapanCariler);
            this.Controls.Add(this.btnRaporla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RaporSecimfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cari Rapor";
            this.Load += new System.EventHandler(this.RaporSecimfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIlkTarih;
        public System.Windows.Forms.DateTimePicker dtpIlkTarih;
        private System.Windows.Forms.Label lblSonTarih;
        public System.Windows.Forms.DateTimePicker dtpSonTarih;
        private System.Windows.Forms.Label lblBakiyeDurumu;
        public System.Windows.Forms.ComboBox cbBakiyeDurumu;
        public System.Windows.Forms.CheckBox chkSifirBakiyeGosterme;
        public System.Windows.Forms.CheckBox chkIslemYapanCariler;
        public System.Windows.Forms.Button btnRaporla;
    }
}
