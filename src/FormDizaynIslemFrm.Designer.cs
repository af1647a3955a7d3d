namespace Csharp_Elnovan_Muhasebe
{
    partial class FormDizaynIslemFrm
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
            this.cbNesneler = new System.Windows.Forms.ComboBox();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSifirla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbNesneler
            // 
            this.cbNesneler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNesneler.Location = new System.Drawing.Point(12, 12);
            this.cbNesneler.Name = "cbNesneler";
            this.cbNesneler.Size = new System.Drawing.Size(300, 21);
            this.cbNesneler.TabIndex = 0;
            this.cbNesneler.SelectedIndexChanged += new System.EventHandler(this.cbNesneler_SelectedIndexChanged);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.Location = new System.Drawing.Point(12, 40);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(300, 400);
            this.propertyGrid1.TabIndex = 1;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.Location = new System.Drawing.Point(112, 448);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(96, 25);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSifirla
            // 
            this.btnSifirla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSifirla.Location = new System.Drawing.Point(216, 448);
            this.btnSifirla.Name = "btnSifirla";
            this.btnSifirla.Size = new System.Drawing.Size(96, 25);
            this.btnSifirla.TabIndex = 3;
            this.btnSifirla.Text = "Sıfırla";
            this.btnSifirla.UseVisualStyleBackColor = true;
            this.btnSifirla.Click += new System.EventHandler(this.btnSifirla_Click);
            // 
            // FormDizaynIslemFrm
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form Tasarımı";
            this.TopMost = true;
            this.ClientSize = new System.Drawing.Size(324, 485);
            this.Controls.Add(this.cbNesneler);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnSifirla);
            this.Name = "FormDizaynIslemFrm";
            this.Load += new System.EventHandler(this.FormDizaynIslemFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ComboBox cbNesneler;
        public System.Windows.Forms.PropertyGrid propertyGrid1;
        public System.Windows.Forms.Button btnKaydet;
        public System.Windows.Forms.Button btnSifirla;
    }
}
