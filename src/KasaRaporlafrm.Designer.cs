namespace Csharp_Elnovan_Muhasebe
{
    partial class KasaRaporlafrm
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
            this.lblKasa = new System.Windows.Forms.Label();
            this.cbKasa = new System.Windows.Forms.ComboBox();
            this.lblCari = new System.Windows.Forms.Label();
            this.cbCari = new System.Windows.Forms.ComboBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.cbTip = new System.Windows.Forms.ComboBox();
            this.btnIslemRaporu = new System.Windows.Forms.Button();
            this.btnBakiyeRaporu = new System.Windows.Forms.Button();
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
            // lblKasa
            // 
            this.lblKasa.AutoSize = true;
            this.lblKasa.Location = new System.Drawing.Point(12, 76);
            this.lblKasa.Name = "lblKasa";
            this.lblKasa.Size = new System.Drawing.Size(30, 13);
            this.lblKasa.TabIndex = 4;
            this.lblKasa.Text = "Kasa";
            // 
            // cbKasa
            // 
            this.cbKasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKasa.Location = new System.Drawing.Point(130, 72);
            this.cbKasa.Name = "cbKasa";
            this.cbKasa.Size = new System.Drawing.Size(170, 21);
            this.cbKasa.TabIndex = 5;
            // 
            // lblCari
            // 
            this.lblCari.AutoSize = true;
            this.lblCari.Location = new System.Drawing.Point(12, 106);
            this.lblCari.Name = "lblCari";
            this.lblCari.Size = new System.Drawing.Size(30, 13);
            this.lblCari.TabIndex = 6;
            this.lblCari.Text = "Cari";
            // 
            // cbCari
            // 
            this.cbCari.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCari.Location = new System.Drawing.Point(130, 102);
            this.cbCari.Name = "cbCari";
            this.cbCari.Size = new System.Drawing.Size(170, 21);
            this.cbCari.TabIndex = 7;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(12, 136);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(30, 13);
            this.lblTip.TabIndex = 8;
            this.lblTip.Text = "İşlem Tipi";
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTip.Items.AddRange(new object[] {
            "Hepsi",
            "GİRİŞ(+)",
            "ÇIKIŞ(-)"});
            this.cbTip.Location = new System.Drawing.Point(130, 132);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new System.Drawing.Size(170, 21);
            this.cbTip.TabIndex = 9;
            // 
            // btnIslemRaporu
            // 
            this.btnIslemRaporu.Location = new System.Drawing.Point(12, 166);
            this.btnIslemRaporu.Name = "btnIslemRaporu";
            this.btnIslemRaporu.Size = new System.Drawing.Size(140, 30);
            this.btnIslemRaporu.TabIndex = 10;
            this.btnIslemRaporu.Text = "Kasa İşlem Raporu";
            this.btnIslemRaporu.UseVisualStyleBackColor = true;
            this.btnIslemRaporu.Click += new System.EventHandler(this.btnIslemRaporu_Click);
            // 
            // btnBakiyeRaporu
            // 
            this.btnBakiyeRaporu.Location = new System.Drawing.Point(160, 166);
            this.btnBakiyeRaporu.Name = "btnBakiyeRaporu";
            this.btnBakiyeRaporu.Size = new System.Drawing.Size(140, 30);
            this.btnBakiyeRaporu.TabIndex = 11;
            this.btnBakiyeRaporu.Text = "Kasa Bakiye Raporu";
            this.btnBakiyeRaporu.UseVisualStyleBackColor = true;
            this.btnBakiyeRaporu.Click += new System.EventHandler(this.btnBakiyeRaporu_Click);
            // 
            // KasaRaporlafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 208);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtpIlkTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.dtpSonTarih);
            this.Controls.Add(this.lblKasa);
            this.Controls.Add(this.cbKasa);
            this.Controls.Add(this.lblCari);
            this.Controls.Add(this.cbCari);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.cbTip);
            this.Controls.Add(this.btnIslemRaporu);
            this.Controls.Add(this.btnBakiyeRaporu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "KasaRaporlafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kasa Raporla";
            this.Load += new System.EventHandler(this.KasaRaporlafrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIlkTarih;
        public System.Windows.Forms.DateTimePicker dtpIlkTarih;
        private System.Windows.Forms.Label lblSonTarih;
        public System.Windows.Forms.DateTimePicker dtpSonTarih;
        private System.Windows.Forms.Label lblKasa;
        public System.Windows.Forms.ComboBox cbKasa;
        private System.Windows.Forms.Label lblCari;
        public System.Windows.Forms.ComboBox cbCari;
        private System.Windows.Forms.Label lblTip;
        public System.Windows.Forms.ComboBox cbTip;
        public System.Windows.Forms.Button btnIslemRaporu;
        public System.Windows.Forms.Button btnBakiyeRaporu;
    }
}
