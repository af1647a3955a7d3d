namespace Csharp_Elnovan_Muhasebe
{
    partial class FaturaGelirGiderIslefrm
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
            this.lblGider = new System.Windows.Forms.Label();
            this.cbGider = new System.Windows.Forms.ComboBox();
            this.lblTutar = new System.Windows.Forms.Label();
            this.txtTutar = new System.Windows.Forms.TextBox();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnGiderIsle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblGider
            // 
            this.lblGider.AutoSize = true;
            this.lblGider.Location = new System.Drawing.Point(12, 15);
            this.lblGider.Name = "lblGider";
            this.lblGider.Text = "Gelir/Gider Adı";
            // 
            // cbGider
            // 
            this.cbGider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbGider.FormattingEnabled = true;
            this.cbGider.Location = new System.Drawing.Point(110, 12);
            this.cbGider.Name = "cbGider";
            this.cbGider.Size = new System.Drawing.Size(230, 20);
            this.cbGider.TabIndex = 0;
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Location = new System.Drawing.Point(12, 43);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Text = "Tutar";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(110, 40);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(230, 20);
            this.txtTutar.TabIndex = 1;
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Location = new System.Drawing.Point(12, 71);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(110, 68);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(230, 20);
            this.dtpTarih.TabIndex = 2;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Location = new System.Drawing.Point(12, 99);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(110, 96);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(230, 20);
            this.txtAciklama.TabIndex = 3;
            // 
            // btnGiderIsle
            // 
            this.btnGiderIsle.Location = new System.Drawing.Point(240, 130);
            this.btnGiderIsle.Name = "btnGiderIsle";
            this.btnGiderIsle.Size = new System.Drawing.Size(100, 26);
            this.btnGiderIsle.TabIndex = 4;
            this.btnGiderIsle.Text = "Gider İşle";
            this.btnGiderIsle.UseVisualStyleBackColor = true;
            this.btnGiderIsle.Click += new System.EventHandler(this.btnGiderIsle_Click);
            // 
            // FaturaGelirGiderIslefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 170);
            this.Controls.Add(this.btnGiderIsle);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.cbGider);
            this.Controls.Add(this.lblGider);
            this.Name = "FaturaGelirGiderIslefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fatura Gelir / Gider İşle";
            this.Load += new System.EventHandler(this.FaturaGelirGiderIslefrm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FaturaGelirGiderIslefrm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblGider;
        public System.Windows.Forms.ComboBox cbGider;
        internal System.Windows.Forms.Label lblTutar;
        public System.Windows.Forms.TextBox txtTutar;
        internal System.Windows.Forms.Label lblTarih;
        public System.Windows.Forms.DateTimePicker dtpTarih;
        internal System.Windows.Forms.Label lblAciklama;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.Button btnGiderIsle;
    }
}
