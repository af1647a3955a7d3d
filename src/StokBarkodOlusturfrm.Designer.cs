namespace Csharp_Elnovan_Muhasebe
{
    partial class StokBarkodOlusturfrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtOnEk = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnOlustur = new System.Windows.Forms.Button();
            this.btnAktar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ön Ek";
            // 
            // txtOnEk
            // 
            this.txtOnEk.Location = new System.Drawing.Point(80, 12);
            this.txtOnEk.Name = "txtOnEk";
            this.txtOnEk.Size = new System.Drawing.Size(180, 20);
            this.txtOnEk.TabIndex = 1;
            this.txtOnEk.Text = "869";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Barkod";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(80, 40);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(180, 20);
            this.txtBarkod.TabIndex = 3;
            // 
            // btnOlustur
            // 
            this.btnOlustur.Location = new System.Drawing.Point(80, 68);
            this.btnOlustur.Name = "btnOlustur";
            this.btnOlustur.Size = new System.Drawing.Size(88, 25);
            this.btnOlustur.TabIndex = 4;
            this.btnOlustur.Text = "Oluştur";
            this.btnOlustur.UseVisualStyleBackColor = true;
            this.btnOlustur.Click += new System.EventHandler(this.btnOlustur_Click);
            // 
            // btnAktar
            // 
            this.btnAktar.Location = new System.Drawing.Point(172, 68);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(88, 25);
            this.btnAktar.TabIndex = 5;
            this.btnAktar.Text = "Aktar";
            this.btnAktar.UseVisualStyleBackColor = true;
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            // 
            // StokBarkodOlusturfrm
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barkod Oluştur";
            this.ClientSize = new System.Drawing.Size(274, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOnEk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.btnOlustur);
            this.Controls.Add(this.btnAktar);
            this.Name = "StokBarkodOlusturfrm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtOnEk;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtBarkod;
        public System.Windows.Forms.Button btnOlustur;
        public System.Windows.Forms.Button btnAktar;
    }
}
