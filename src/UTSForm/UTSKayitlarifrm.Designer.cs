namespace Csharp_Elnovan_Muhasebe.UTSForm
{
    partial class UTSKayitlarifrm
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
            this.dgvUTSKayitlari = new System.Windows.Forms.DataGridView();
            this.btnYenile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUTSKayitlari)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvUTSKayitlari
            // 
            this.dgvUTSKayitlari.AllowUserToAddRows = false;
            this.dgvUTSKayitlari.AllowUserToDeleteRows = false;
            this.dgvUTSKayitlari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUTSKayitlari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvUTSKayitlari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUTSKayitlari.Location = new System.Drawing.Point(12, 41);
            this.dgvUTSKayitlari.Name = "dgvUTSKayitlari";
            this.dgvUTSKayitlari.ReadOnly = true;
            this.dgvUTSKayitlari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUTSKayitlari.Size = new System.Drawing.Size(860, 408);
            this.dgvUTSKayitlari.TabIndex = 1;
            // 
            // btnYenile
            // 
            this.btnYenile.Location = new System.Drawing.Point(12, 12);
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(100, 23);
            this.btnYenile.TabIndex = 0;
            this.btnYenile.Text = "Yenile";
            this.btnYenile.UseVisualStyleBackColor = true;
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            // 
            // UTSKayitlarifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.dgvUTSKayitlari);
            this.Controls.Add(this.btnYenile);
            this.Name = "UTSKayitlarifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜTS Kayıtları";
            this.Load += new System.EventHandler(this.UTSKayitlarifrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUTSKayitlari)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvUTSKayitlari;
        private System.Windows.Forms.Button btnYenile;
    }
}
