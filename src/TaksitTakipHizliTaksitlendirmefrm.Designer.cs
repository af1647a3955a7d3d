namespace Csharp_Elnovan_Muhasebe
{
    partial class TaksitTakipHizliTaksitlendirmefrm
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
            this.lblUnvan = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.txtTutar = new System.Windows.Forms.TextBox();
            this.lblTaksitSayisi = new System.Windows.Forms.Label();
            this.nudTaksitSayisi = new System.Windows.Forms.NumericUpDown();
            this.lblIlkVade = new System.Windows.Forms.Label();
            this.dtpIlkVade = new System.Windows.Forms.DateTimePicker();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnTaksitlendir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTaksitSayisi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnvan
            // 
            this.lblUnvan.AutoSize = true;
            this.lblUnvan.Location = new System.Drawing.Point(12, 12);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUnvan.Text = "";
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Location = new System.Drawing.Point(12, 43);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Text = "Toplam Tutar";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(110, 40);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(230, 20);
            this.txtTutar.TabIndex = 0;
            // 
            // lblTaksitSayisi
            // 
            this.lblTaksitSayisi.AutoSize = true;
            this.lblTaksitSayisi.Location = new System.Drawing.Point(12, 71);
            this.lblTaksitSayisi.Name = "lblTaksitSayisi";
            this.lblTaksitSayisi.Text = "Taksit Sayısı";
            // 
            // nudTaksitSayisi
            // 
            this.nudTaksitSayisi.Location = new System.Drawing.Point(110, 68);
            this.nudTaksitSayisi.Name = "nudTaksitSayisi";
            this.nudTaksitSayisi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTaksitSayisi.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTaksitSayisi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTaksitSayisi.Size = new System.Drawing.Size(230, 20);
            this.nudTaksitSayisi.TabIndex = 1;
            // 
            // lblIlkVade
            // 
            this.lblIlkVade.AutoSize = true;
            this.lblIlkVade.Location = new System.Drawing.Point(12, 99);
            this.lblIlkVade.Name = "lblIlkVade";
            this.lblIlkVade.Text = "İlk Vade";
            // 
            // dtpIlkVade
            // 
            this.dtpIlkVade.Location = new System.Drawing.Point(110, 96);
            this.dtpIlkVade.Name = "dtpIlkVade";
            this.dtpIlkVade.Size = new System.Drawing.Size(230, 20);
            this.dtpIlkVade.TabIndex = 2;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Location = new System.Drawing.Point(12, 127);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(110, 124);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(230, 20);
            this.txtAciklama.TabIndex = 3;
            // 
            // btnTaksitlendir
            // 
            this.btnTaksitlendir.Location = new System.Drawing.Point(240, 160);
            this.btnTaksitlendir.Name = "btnTaksitlendir";
            this.btnTaksitlendir.Size = new System.Drawing.Size(100, 26);
            this.btnTaksitlendir.TabIndex = 4;
            this.btnTaksitlendir.Text = "Taksitlendir";
            this.btnTaksitlendir.UseVisualStyleBackColor = true;
            this.btnTaksitlendir.Click += new System.EventHandler(this.btnTaksitlendir_Click);
            // 
            // TaksitTakipHizliTaksitlendirmefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 200);
            this.Controls.Add(this.btnTaksitlendir);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.dtpIlkVade);
            this.Controls.Add(this.lblIlkVade);
            this.Controls.Add(this.nudTaksitSayisi);
            this.Controls.Add(this.lblTaksitSayisi);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.lblUnvan);
            this.Name = "TaksitTakipHizliTaksitlendirmefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hızlı Taksitlendirme";
            this.Load += new System.EventHandler(this.TaksitTakipHizliTaksitlendirmefrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTaksitSayisi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblUnvan;
        internal System.Windows.Forms.Label lblTutar;
        public System.Windows.Forms.TextBox txtTutar;
        internal System.Windows.Forms.Label lblTaksitSayisi;
        public System.Windows.Forms.NumericUpDown nudTaksitSayisi;
        internal System.Windows.Forms.Label lblIlkVade;
        public System.Windows.Forms.DateTimePicker dtpIlkVade;
        internal System.Windows.Forms.Label lblAciklama;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.Button btnTaksitlendir;
    }
}
