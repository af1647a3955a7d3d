namespace Csharp_Elnovan_Muhasebe
{
    partial class Bildirimfrm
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
            this.components = new System.ComponentModel.Container();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.tmrKapat = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMesaj
            // 
            this.lblMesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblMesaj.ForeColor = System.Drawing.Color.White;
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Padding = new System.Windows.Forms.Padding(10);
            this.lblMesaj.TabIndex = 0;
            this.lblMesaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMesaj.Click += new System.EventHandler(this.lblMesaj_Click);
            // 
            // tmrKapat
            // 
            this.tmrKapat.Tick += new System.EventHandler(this.tmrKapat_Tick);
            // 
            // Bildirimfrm
            // 
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.Controls.Add(this.lblMesaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Bildirimfrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Timer tmrKapat;
    }
}
