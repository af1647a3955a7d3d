namespace Csharp_Elnovan_Muhasebe
{
    partial class KasaHareketlerifrm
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
            this.lblIslem = new System.Windows.Forms.Label();
            this.lblKasa = new System.Windows.Forms.Label();
            this.cbKasa = new System.Windows.Forms.ComboBox();
            this.lblCari = new System.Windows.Forms.Label();
            this.cbCari = new System.Windows.Forms.ComboBox();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.lblTutar = new System.Windows.Forms.Label();
            this.txtTutar = new System.Windows.Forms.TextBox();
            this.lblEvrakNo = new System.Windows.Forms.Label();
            this.txtEvrakNo = new System.Windows.Forms.TextBox();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIslem
            // 
            this.lblIslem.AutoSize = true;
            this.lblIslem.Location = new System.Drawing.Point(12, 12);
            this.lblIslem.Name = "lblIslem";
            this.lblIslem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIslem.Text = "";
            // 
            // lblKasa
            // 
            this.lblKasa.AutoSize = true;
            this.lblKasa.Location = new System.Drawing.Point(12, 43);
            this.lblKasa.Name = "lblKasa";
            this.lblKasa.Text = "Kasa";
            // 
            // cbKasa
            // 
            this.cbKasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKasa.FormattingEnabled = true;
            this.cbKasa.Location = new System.Drawing.Point(90, 40);
            this.cbKasa.Name = "cbKasa";
            this.cbKasa.Size = new System.Drawing.Size(260, 20);
            this.cbKasa.TabIndex = 0;
            // 
            // lblCari
            // 
            this.lblCari.AutoSize = true;
            this.lblCari.Location = new System.Drawing.Point(12, 71);
            this.lblCari.Name = "lblCari";
            this.lblCari.Text = "Cari";
            // 
            // cbCari
            // 
            this.cbCari.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCari.FormattingEnabled = true;
            this.cbCari.Location = new System.Drawing.Point(90, 68);
            this.cbCari.Name = "cbCari";
            this.cbCari.Size = new System.Drawing.Size(260, 20);
            this.cbCari.TabIndex = 1;
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Location = new System.Drawing.Point(12, 99);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(90, 96);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(260, 20);
            this.dtpTarih.TabIndex = 2;
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Location = new System.Drawing.Point(12, 127);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Text = "Tutar";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(90, 124);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(260, 20);
            this.txtTutar.TabIndex = 3;
            // 
            // lblEvrakNo
            // 
            this.lblEvrakNo.AutoSize = true;
            this.lblEvrakNo.Location = new System.Drawing.Point(12, 155);
            this.lblEvrakNo.Name = "lblEvrakNo";
            this.lblEvrakNo.Text = "Evrak No";
            // 
            // txtEvrakNo
            // 
            this.txtEvrakNo.Location = new System.Drawing.Point(90, 152);
            this.txtEvrakNo.Name = "txtEvrakNo";
            this.txtEvrakNo.Size = new System.Drawing.Size(260, 20);
            this.txtEvrakNo.TabIndex = 4;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Location = new System.Drawing.Point(12, 183);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(90, 180);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(260, 50);
            this.txtAciklama.TabIndex = 5;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(250, 240);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 26);
            this.btnKaydet.TabIndex = 6;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // KasaHareketlerifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 280);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.txtEvrakNo);
            this.Controls.Add(this.lblEvrakNo);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.cbCari);
            this.Controls.Add(this.lblCari);
            this.Controls.Add(this.cbKasa);
            this.Controls.Add(this.lblKasa);
            this.Controls.Add(this.lblIslem);
            this.Name = "KasaHareketlerifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kasa Hareketi";
            this.Load += new System.EventHandler(this.KasaHareketlerifrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblIslem;
        internal System.Windows.Forms.Label lblKasa;
        public System.Windows.Forms.ComboBox cbKasa;
        internal System.Windows.Forms.Label lblCari;
        public System.Windows.Forms.ComboBox cbCari;
        internal System.Windows.Forms.Label lblTarih;
        public System.Windows.Forms.DateTimePicker dtpTarih;
        internal System.Windows.Forms.Label lblTutar;
        public System.Windows.Forms.TextBox txtTutar;
        internal System.Windows.Forms.Label lblEvrakNo;
        public System.Windows.Forms.TextBox txtEvrakNo;
        internal System.Windows.Forms.Label lblAciklama;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.Button btnKaydet;
    }
}
