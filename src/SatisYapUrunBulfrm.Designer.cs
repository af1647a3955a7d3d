namespace Csharp_Elnovan_Muhasebe
{
    partial class SatisYapUrunBulfrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtAra = new System.Windows.Forms.TextBox();
            this.chbAlisFiyatGoster = new System.Windows.Forms.CheckBox();
            this.chbStoktaKalanlariGoster = new System.Windows.Forms.CheckBox();
            this.dgvStoklar = new System.Windows.Forms.DataGridView();
            this.btnSec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Ara :";
            // 
            // txtAra
            // 
            this.txtAra.Location = new System.Drawing.Point(50, 12);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(250, 20);
            this.txtAra.TabIndex = 1;
            this.txtAra.TextChanged += new System.EventHandler(this.txtAra_TextChanged);
            // 
            // chbAlisFiyatGoster
            // 
            this.chbAlisFiyatGoster.AutoSize = true;
            this.chbAlisFiyatGoster.Location = new System.Drawing.Point(320, 14);
            this.chbAlisFiyatGoster.Name = "chbAlisFiyatGoster";
            this.chbAlisFiyatGoster.TabIndex = 2;
            this.chbAlisFiyatGoster.Text = "Alış Fiyatı Göster";
            this.chbAlisFiyatGoster.UseVisualStyleBackColor = true;
            this.chbAlisFiyatGoster.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbStoktaKalanlariGoster
            // 
            this.chbStoktaKalanlariGoster.AutoSize = true;
            this.chbStoktaKalanlariGoster.Location = new System.Drawing.Point(450, 14);
            this.chbStoktaKalanlariGoster.Name = "chbStoktaKalanlariGoster";
            this.chbStoktaKalanlariGoster.TabIndex = 3;
            this.chbStoktaKalanlariGoster.Text = "Stokta Kalanları Göster";
            this.chbStoktaKalanlariGoster.UseVisualStyleBackColor = true;
            this.chbStoktaKalanlariGoster.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // dgvStoklar
            // 
            this.dgvStoklar.AllowUserToAddRows = false;
            this.dgvStoklar.AllowUserToDeleteRows = false;
            this.dgvStoklar.Location = new System.Drawing.Point(12, 40);
            this.dgvStoklar.MultiSelect = false;
            this.dgvStoklar.Name = "dgvStoklar";
            this.dgvStoklar.ReadOnly = true;
            this.dgvStoklar.RowHeadersVisible = false;
            this.dgvStoklar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStoklar.Size = new System.Drawing.Size(620, 320);
            this.dgvStoklar.TabIndex = 4;
            this.dgvStoklar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnSec_Click);
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(532, 366);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(100, 30);
            this.btnSec.TabIndex = 5;
            this.btnSec.Text = "Seç";
            this.btnSec.UseVisualStyleBackColor = true;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // SatisYapUrunBulfrm
            // 
            this.AcceptButton = this.btnSec;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 406);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.dgvStoklar);
            this.Controls.Add(this.chbStoktaKalanlariGoster);
            this.Controls.Add(this.chbAlisFiyatGoster);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.label1);
            this.Name = "SatisYapUrunBulfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ürün Bul";
            this.Load += new System.EventHandler(this.SatisYapUrunBulfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtAra;
        public System.Windows.Forms.CheckBox chbAlisFiyatGoster;
        public System.Windows.Forms.CheckBox chbStoktaKalanlariGoster;
        public System.Windows.Forms.DataGridView dgvStoklar;
        public System.Windows.Forms.Button btnSec;
    }
}
