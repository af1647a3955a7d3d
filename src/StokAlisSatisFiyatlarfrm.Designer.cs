namespace Csharp_Elnovan_Muhasebe
{
    partial class StokAlisSatisFiyatlarfrm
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
            this.dgvFiyatlar = new System.Windows.Forms.DataGridView();
            this.cbTur = new System.Windows.Forms.ComboBox();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.txtFiyat = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiyatlar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStok
            // 
            this.lblStok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStok.Location = new System.Drawing.Point(12, 9);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(420, 20);
            this.lblStok.TabIndex = 0;
            // 
            // dgvFiyatlar
            // 
            this.dgvFiyatlar.AllowUserToAddRows = false;
            this.dgvFiyatlar.AllowUserToDeleteRows = false;
            this.dgvFiyatlar.MultiSelect = false;
            this.dgvFiyatlar.RowHeadersVisible = false;
            this.dgvFiyatlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiyatlar.ReadOnly = true;
            this.dgvFiyatlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFiyatlar.Location = new System.Drawing.Point(12, 32);
            this.dgvFiyatlar.Name = "dgvFiyatlar";
            this.dgvFiyatlar.Size = new System.Drawing.Size(420, 200);
            this.dgvFiyatlar.TabIndex = 1;
            // 
            // cbTur
            // 
            this.cbTur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTur.Items.AddRange(new object[] {
            "SATIŞ",
            "ALIŞ"});
            this.cbTur.Location = new System.Drawing.Point(12, 240);
            this.cbTur.Name = "cbTur";
            this.cbTur.Size = new System.Drawing.Size(80, 21);
            this.cbTur.TabIndex = 2;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(98, 240);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(160, 20);
            this.txtAciklama.TabIndex = 3;
            // 
            // txtFiyat
            // 
            this.txtFiyat.Location = new System.Drawing.Point(264, 240);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(80, 20);
            this.txtFiyat.TabIndex = 4;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(350, 238);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(82, 25);
            this.btnEkle.TabIndex = 5;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(350, 268);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(82, 25);
            this.btnSil.TabIndex = 6;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // StokAlisSatisFiyatlarfrm
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alış / Satış Fiyatları";
            this.ClientSize = new System.Drawing.Size(444, 305);
            this.Controls.Add(this.lblStok);
            this.Controls.Add(this.dgvFiyatlar);
            this.Controls.Add(this.cbTur);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.txtFiyat);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.btnSil);
            this.Name = "StokAlisSatisFiyatlarfrm";
            this.Load += new System.EventHandler(this.StokAlisSatisFiyatlarfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiyatlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStok;
        public System.Windows.Forms.DataGridView dgvFiyatlar;
        public System.Windows.Forms.ComboBox cbTur;
        public System.Windows.Forms.TextBox txtAciklama;
        public System.Windows.Forms.TextBox txtFiyat;
        public System.Windows.Forms.Button btnEkle;
        public System.Windows.Forms.Button btnSil;
    }
}
