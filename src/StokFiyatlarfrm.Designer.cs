namespace Csharp_Elnovan_Muhasebe
{
    partial class StokFiyatlarfrm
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
            this.txtAra = new System.Windows.Forms.TextBox();
            this.dgvFiyatlar = new System.Windows.Forms.DataGridView();
            this.btnKaydet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiyatlar)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stok Adı";
            // 
            // txtAra
            // 
            this.txtAra.Location = new System.Drawing.Point(80, 12);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(300, 20);
            this.txtAra.TabIndex = 1;
            this.txtAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAra_KeyDown);
            // 
            // dgvFiyatlar
            // 
            this.dgvFiyatlar.AllowUserToAddRows = false;
            this.dgvFiyatlar.AllowUserToDeleteRows = false;
            this.dgvFiyatlar.MultiSelect = false;
            this.dgvFiyatlar.RowHeadersVisible = false;
            this.dgvFiyatlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiyatlar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFiyatlar.Location = new System.Drawing.Point(12, 40);
            this.dgvFiyatlar.Name = "dgvFiyatlar";
            this.dgvFiyatlar.Size = new System.Drawing.Size(560, 360);
            this.dgvFiyatlar.TabIndex = 2;
            this.dgvFiyatlar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFiyatlar_CellEndEdit);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.Location = new System.Drawing.Point(472, 408);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 25);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // StokFiyatlarfrm
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Fiyatları";
            this.ClientSize = new System.Drawing.Size(584, 445);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.dgvFiyatlar);
            this.Controls.Add(this.btnKaydet);
            this.Name = "StokFiyatlarfrm";
            this.Load += new System.EventHandler(this.StokFiyatlarfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiyatlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtAra;
        public System.Windows.Forms.DataGridView dgvFiyatlar;
        public System.Windows.Forms.Button btnKaydet;
    }
}
