namespace Csharp_Elnovan_Muhasebe
{
    partial class GiderRaporlafrm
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
            this.lblGider = new System.Windows.Forms.Label();
            this.cbGider = new System.Windows.Forms.ComboBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.cbTip = new System.Windows.Forms.ComboBox();
            this.lblOdemeDurumu = new System.Windows.Forms.Label();
            this.cbOdemeDurumu = new System.Windows.Forms.ComboBox();
            this.lblOdemeSekli = new System.Windows.Forms.Label();
            this.cbOdemeSekli = new System.Windows.Forms.ComboBox();
            this.btnDetayliRapor = new System.Windows.Forms.Button();
            this.btnGiderRaporu = new System.Windows.Forms.Button();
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
            // lblGider
            // 
            this.lblGider.AutoSize = true;
            this.lblGider.Location = new System.Drawing.Point(12, 76);
            this.lblGider.Name = "lblGider";
            this.lblGider.Size = new System.Drawing.Size(60, 13);
            this.lblGider.TabIndex = 4;
            this.lblGider.Text = "Gelir/Gider";
            // 
            // cbGider
            // 
            this.cbGider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGider.Location = new System.Drawing.Point(130, 72);
            this.cbGider.Name = "cbGider";
            this.cbGider.Size = new System.Drawing.Size(170, 21);
            this.cbGider.TabIndex = 5;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(12, 106);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(30, 13);
            this.lblTip.TabIndex = 6;
            this.lblTip.Text = "İşlem Tipi";
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTip.Items.AddRange(new object[] {
            "Hepsi",
            "GİRİŞ",
            "ÇIKIŞ"});
            this.cbTip.Location = new System.Drawing.Point(130, 102);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new System.Drawing.Size(170, 21);
            this.cbTip.TabIndex = 7;
            // 
            // lblOdemeDurumu
            // 
            this.lblOdemeDurumu.AutoSize = true;
            this.lblOdemeDurumu.Location = new System.Drawing.Point(12, 136);
            this.lblOdemeDurumu.Name = "lblOdemeDurumu";
            this.lblOdemeDurumu.Size = new System.Drawing.Size(80, 13);
            this.lblOdemeDurumu.TabIndex = 8;
            this.lblOdemeDurumu.Text = "Ödeme Durumu";
            // 
            // cbOdemeDurumu
            // 
            this.cbOdemeDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOdemeDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Ödendi",
            "Ödenmedi"});
            this.cbOdemeDurumu.Location = new System.Drawing.Point(130, 132);
            this.cbOdemeDurumu.Name = "cbOdemeDurumu";
            this.cbOdemeDurumu.Size = new System.Drawing.Size(170, 21);
            this.cbOdemeDurumu.TabIndex = 9;
            // 
            // lblOdemeSekli
            // 
            this.lblOdemeSekli.AutoSize = true;
            this.lblOdemeSekli.Location = new System.Drawing.Point(12, 166);
            this.lblOdemeSekli.Name = "lblOdemeSekli";
            this.lblOdemeSekli.Size = new System.Drawing.Size(80, 13);
            this.lblOdemeSekli.TabIndex = 10;
            this.lblOdemeSekli.Text = "Ödeme Şekli";
            // 
            // cbOdemeSekli
            // 
            this.cbOdemeSekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOdemeSekli.Items.AddRange(new object[] {
            "Hepsi",
            "Nakit",
            "Havale",
            "Kredi Kartı"});
            this.cbOdemeSekli.Location = new System.Drawing.Point(130, 162);
            this.cbOdemeSekli.Name = "cbOdemeSekli";
            this.cbOdemeSekli.Size = new System.Drawing.Size(170, 21);
            this.cbOdemeSekli.TabIndex = 11;
            // 
            // btnDetayliRapor
            // 
            this.btnDetayliRapor.Location = new System.Drawing.Point(12, 196);
            this.btnDetayliRapor.Name = "btnDetayliRapor";
            this.btnDetayliRapor.Size = new System.Drawing.Size(140, 30);
            this.btnDetayliRapor.TabIndex = 12;
            this.btnDetayliRapor.Text = "Detaylı Rapor";
            this.btnDetayliRapor.UseVisualStyleBackColor = true;
            this.btnDetayliRapor.Click += new System.EventHandler(this.btnDetayliRapor_Click);
            // 
            // btnGiderRaporu
            // 
            this.btnGiderRaporu.Location = new System.Drawing.Point(160, 196);
            this.btnGiderRaporu.Name = "btnGiderRaporu";
            this.btnGiderRaporu.Size = new System.Drawing.Size(140, 30);
            this.btnGiderRaporu.TabIndex = 13;
            this.btnGiderRaporu.Text = "Gelir/Gider Raporu";
            this.btnGiderRaporu.UseVisualStyleBackColor = true;
            this.btnGiderRaporu.Click += new System.EventHandler(this.btnGiderRaporu_Click);
            // 
            // GiderRaporlafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 238);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtpIlkTarih);
            this.Controls.Add(this.lblSonTarih);
            this.Controls.Add(this.dtpSonTarih);
            this.Controls.Add(this.lblGider);
            this.Controls.Add(this.cbGider);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.cbTip);
            this.Controls.Add(this.lblOdemeDurumu);
            this.Controls.Add(this.cbOdemeDurumu);
            this.Controls.Add(this.lblOdemeSekli);
            this.Controls.Add(this.cbOdemeSekli);
            this.Controls.Add(this.btnDetayliRapor);
            this.Controls.Add(this.btnGiderRaporu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GiderRaporlafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gelir/Gider Raporla";
            this.Load += new System.EventHandler(this.GiderRaporlafrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIlkTarih;
        public System.Windows.Forms.DateTimePicker dtpIlkTarih;
        private System.Windows.Forms.Label lblSonTarih;
        public System.Windows.Forms.DateTimePicker dtpSonTarih;
        private System.Windows.Forms.Label lblGider;
        public System.Windows.Forms.ComboBox cbGider;
        private System.Windows.Forms.Label lblTip;
        public System.Windows.Forms.ComboBox cbTip;
        private System.Windows.Forms.Label lblOdemeDurumu;
        public System.Windows.Forms.ComboBox cbOdemeDurumu;
        private System.Windows.Forms.Label lblOdemeSekli;
        public System.Windows.Forms.ComboBox cbOdemeSekli;
        public System.Windows.Forms.Button btnDetayliRapor;
        public System.Windows.Forms.Button btnGiderRaporu;
    }
}
