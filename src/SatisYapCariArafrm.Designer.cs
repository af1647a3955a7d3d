namespace Csharp_Elnovan_Muhasebe
{
    partial class SatisYapCariArafrm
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
            this.lblCariAra = new System.Windows.Forms.Label();
            this.txtCariAra = new System.Windows.Forms.TextBox();
            this.dgvCari = new System.Windows.Forms.DataGridView();
            this.btnSec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCari)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCariAra
            // 
            this.lblCariAra.AutoSize = true;
            this.lblCariAra.Location = new System.Drawing.Point(12, 15);
            this.lblCariAra.Name = "lblCariAra";
            this.lblCariAra.Text = "Ara";
            // 
            // txtCariAra
            // 
            this.txtCariAra.Location = new System.Drawing.Point(50, 12);
            this.txtCariAra.Name = "txtCariAra";
            this.txtCariAra.Size = new System.Drawing.Size(300, 20);
            this.txtCariAra.TabIndex = 0;
            this.txtCariAra.TextChanged += new System.EventHandler(this.txtCariAra_TextChanged);
            // 
            // dgvCari
            // 
            this.dgvCari.AllowUserToAddRows = false;
            this.dgvCari.AllowUserToDeleteRows = false;
            this.dgvCari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCari.Location = new System.Drawing.Point(12, 40);
            this.dgvCari.MultiSelect = false;
            this.dgvCari.Name = "dgvCari";
            this.dgvCari.ReadOnly = true;
            this.dgvCari.RowHeadersVisible = false;
            this.dgvCari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCari.Size = new System.Drawing.Size(576, 310);
            this.dgvCari.TabIndex = 1;
            this.dgvCari.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCari_CellDoubleClick);
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(488, 358);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(100, 26);
            this.btnSec.TabIndex = 2;
            this.btnSec.Text = "Seç";
            this.btnSec.UseVisualStyleBackColor = true;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // SatisYapCariArafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 395);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.dgvCari);
            this.Controls.Add(this.txtCariAra);
            this.Controls.Add(this.lblCariAra);
            this.Name = "SatisYapCariArafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cari Seç";
            this.Load += new System.EventHandler(this.SatisYapCariArafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCari)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblCariAra;
        public System.Windows.Forms.TextBox txtCariAra;
        public System.Windows.Forms.DataGridView dgvCari;
        public System.Windows.Forms.Button btnSec;
    }
}
