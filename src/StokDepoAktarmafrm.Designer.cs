namespace Csharp_Elnovan_Muhasebe
{
    partial class StokDepoAktarmafrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbKaynakDepo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbHedefDepo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnAktar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStok
            // 
            this.lblStok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStok.Location = new System.Drawing.Point(12, 9);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(320, 20);
            this.lblStok.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kaynak Depo";
            // 
            // cbKaynakDepo
            // 
            this.cbKaynakDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKaynakDepo.Location = new System.Drawing.Point(110, 37);
            this.cbKaynakDepo.Name = "cbKaynakDepo";
            this.cbKaynakDepo.Size = new System.Drawing.Size(222, 21);
            this.cbKaynakDepo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Hedef Depo";
            // 
            // cbHedefDepo
            // 
            this.cbHedefDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHedefDepo.Location = new System.Drawing.Point(110, 64);
            this.cbHedefDepo.Name = "cbHedefDepo";
            this.cbHedefDepo.Size = new System.Drawing.Size(222, 21);
            this.cbHedefDepo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(110, 91);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(222, 20);
            this.dtpTarih.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Miktar";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(110, 118);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(222, 20);
            this.txtMiktar.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(110, 145);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(222, 20);
            this.txtAciklama.TabIndex = 10;
            this.txtAciklama.Text = "Depo Aktarımı";
            // 
            // btnAktar
            // 
            this.btnAktar.Location = new System.Drawing.Point(232, 177);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(100, 25);
            this.btnAktar.TabIndex = 11;
            this.btnAktar.Text = "Aktar";
            this.btnAktar.UseVisualStyleBackColor = true;
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            // 
            // StokDepoAktarmafrm
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AcceptButton = this.btnAktar;
            this.Text = "Depolar Arası Aktarım";
            this.ClientSize = new System.Drawing.Size(344, 214);
            this.Controls.Add(this.lblStok);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbKaynakDepo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbHedefDepo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.btnAktar);
            this.Name = "StokDepoAktarmafrm";
            this.Load += new System.EventHandler(this.StokDepoAktarmafrm_Load);
            this.Activated += new System.EventHandler(this.StokDepoAktarmafrm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStok;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbKaynakDepo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cbHedefDepo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.Button btnAktar;
    }
}
