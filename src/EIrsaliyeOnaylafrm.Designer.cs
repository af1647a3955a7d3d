namespace Csharp_Elnovan_Muhasebe
{
    partial class EIrsaliyeOnaylafrm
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
            this.dgvSatirlar = new System.Windows.Forms.DataGridView();
            this.SatirId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UrunAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GonderilenMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KabulEdilenMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KabulEdilmeyenMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlAlt = new System.Windows.Forms.Panel();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnIptal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirlar)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSatirlar
            // 
            this.dgvSatirlar.AllowUserToAddRows = false;
            this.dgvSatirlar.AllowUserToDeleteRows = false;
            this.dgvSatirlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSatirlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SatirId,
            this.UrunAdi,
            this.Birim,
            this.GonderilenMiktar,
            this.KabulEdilenMiktar,
            this.KabulEdilmeyenMiktar});
            this.dgvSatirlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSatirlar.Name = "dgvSatirlar";
            this.dgvSatirlar.TabIndex = 0;
            this.dgvSatirlar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSatirlar_CellEndEdit);
            // 
            // SatirId
            // 
            this.SatirId.HeaderText = "Satır";
            this.SatirId.Name = "SatirId";
            this.SatirId.ReadOnly = true;
            // 
            // UrunAdi
            // 
            this.UrunAdi.HeaderText = "Ürün";
            this.UrunAdi.Name = "UrunAdi";
            this.UrunAdi.ReadOnly = true;
            // 
            // Birim
            // 
            this.Birim.HeaderText = "Birim";
            this.Birim.Name = "Birim";
            this.Birim.ReadOnly = true;
            // 
            // GonderilenMiktar
            // 
            this.GonderilenMiktar.HeaderText = "Gönderilen";
            this.GonderilenMiktar.Name = "GonderilenMiktar";
            this.GonderilenMiktar.ReadOnly = true;
            // 
            // KabulEdilenMiktar
            // 
            this.KabulEdilenMiktar.HeaderText = "Kabul Edilen";
            this.KabulEdilenMiktar.Name = "KabulEdilenMiktar";
            // 
            // KabulEdilmeyenMiktar
            // 
            this.KabulEdilmeyenMiktar.HeaderText = "Kabul Edilmeyen";
            this.KabulEdilmeyenMiktar.Name = "KabulEdilmeyenMiktar";
            this.KabulEdilmeyenMiktar.ReadOnly = true;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.btnIptal);
            this.pnlAlt.Controls.Add(this.btnTamam);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(700, 40);
            this.pnlAlt.TabIndex = 1;
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(496, 8);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(95, 25);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(597, 8);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(95, 25);
            this.btnIptal.TabIndex = 1;
            this.btnIptal.Text = "İptal";
            // 
            // EIrsaliyeOnaylafrm
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(700, 360);
            this.Controls.Add(this.dgvSatirlar);
            this.Controls.Add(this.pnlAlt);
            this.Name = "EIrsaliyeOnaylafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-İrsaliye Kabul / Red";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirlar)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSatirlar;
        private System.Windows.Forms.DataGridViewTextBoxColumn SatirId;
        private System.Windows.Forms.DataGridViewTextBoxColumn UrunAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birim;
        private System.Windows.Forms.DataGridViewTextBoxColumn GonderilenMiktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn KabulEdilenMiktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn KabulEdilmeyenMiktar;
        private System.Windows.Forms.Panel pnlAlt;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnIptal;
    }
}
