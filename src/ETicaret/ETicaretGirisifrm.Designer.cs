namespace Csharp_Elnovan_Muhasebe.ETicaret
{
    partial class ETicaretGirisifrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETicaretGirisifrm));
            this.btnEntegra = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEtic = new System.Windows.Forms.Button();
            this.btnBirMobil = new System.Windows.Forms.Button();
            this.btnTicimax = new System.Windows.Forms.Button();
            this.btnIdeaSoft = new System.Windows.Forms.Button();
            this.lnkBilgiAl = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEntegra
            // 
            this.btnEntegra.BackColor = System.Drawing.Color.White;
            this.btnEntegra.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEntegra.BackgroundImage")));
            this.btnEntegra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEntegra.FlatAppearance.BorderSize = 0;
            this.btnEntegra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEntegra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntegra.Location = new System.Drawing.Point(12, 247);
            this.btnEntegra.Name = "btnEntegra";
            this.btnEntegra.Size = new System.Drawing.Size(244, 74);
            this.btnEntegra.TabIndex = 0;
            this.btnEntegra.UseVisualStyleBackColor = false;
            this.btnEntegra.Click += new System.EventHandler(this.btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(37, 502);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(445, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "Giriş Yapmak İçin Entegratör Seçiniz!";
            // 
            // btnEtic
            // 
            this.btnEtic.BackColor = System.Drawing.Color.White;
            this.btnEtic.BackgroundImage = global::Csharp_Elnovan_Muhasebe.Properties.Resources.kolayEticLogo1;
            this.btnEtic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEtic.FlatAppearance.BorderSize = 0;
            this.btnEtic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtic.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEtic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEtic.Location = new System.Drawing.Point(12, 327);
            this.btnEtic.Name = "btnEtic";
            this.btnEtic.Size = new System.Drawing.Size(244, 74);
            this.btnEtic.TabIndex = 2;
            this.btnEtic.UseVisualStyleBackColor = false;
            this.btnEtic.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnBirMobil
            // 
            this.btnBirMobil.BackColor = System.Drawing.Color.White;
            this.btnBirMobil.BackgroundImage = global::Csharp_Elnovan_Muhasebe.Properties.Resources.birmobilLogo1;
            this.btnBirMobil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBirMobil.FlatAppearance.BorderSize = 0;
            this.btnBirMobil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBirMobil.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBirMobil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBirMobil.Location = new System.Drawing.Point(12, 407);
            this.btnBirMobil.Name = "btnBirMobil";
            this.btnBirMobil.Size = new System.Drawing.Size(244, 74);
            this.btnBirMobil.TabIndex = 4;
            this.btnBirMobil.UseVisualStyleBackColor = false;
            this.btnBirMobil.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnTicimax
            // 
            this.btnTicimax.BackColor = System.Drawing.Color.White;
            this.btnTicimax.BackgroundImage = global::Csharp_Elnovan_Muhasebe.Properties.Resources.TicimaxLogo;
            this.btnTicimax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTicimax.FlatAppearance.BorderSize = 0;
            this.btnTicimax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTicimax.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTicimax.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTicimax.Location = new System.Drawing.Point(262, 247);
            this.btnTicimax.Name = "btnTicimax";
            this.btnTicimax.Size = new System.Drawing.Size(244, 74);
            this.btnTicimax.TabIndex = 1;
            this.btnTicimax.UseVisualStyleBackColor = false;
            this.btnTicimax.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnIdeaSoft
            // 
            this.btnIdeaSoft.BackColor = System.Drawing.Color.White;
            this.btnIdeaSoft.BackgroundImage = global::Csharp_Elnovan_Muhasebe.Properties.Resources.ideasoftLogo;
            this.btnIdeaSoft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnIdeaSoft.FlatAppearance.BorderSize = 0;
            this.btnIdeaSoft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIdeaSoft.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIdeaSoft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIdeaSoft.Location = new System.Drawing.Point(262, 327);
            this.btnIdeaSoft.Name = "btnIdeaSoft";
            this.btnIdeaSoft.Size = new System.Drawing.Size(244, 74);
            this.btnIdeaSoft.TabIndex = 3;
            this.btnIdeaSoft.UseVisualStyleBackColor = false;
            this.btnIdeaSoft.Click += new System.EventHandler(this.btn_Click);
            // 
            // lnkBilgiAl
            // 
            this.lnkBilgiAl.AutoSize = true;
            this.lnkBilgiAl.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.lnkBilgiAl.Location = new System.Drawing.Point(8, 648);
            this.lnkBilgiAl.Name = "lnkBilgiAl";
            this.lnkBilgiAl.Size = new System.Drawing.Size(187, 20);
            this.lnkBilgiAl.TabIndex = 16;
            this.lnkBilgiAl.TabStop = true;
            this.lnkBilgiAl.Text = "Detaylı bilgi için tıklayınız.";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(8, 581);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(498, 67);
            this.label7.TabIndex = 15;
            this.label7.Text = "Elnovan\'un çok yönlü e-ticaret yönetim uygulaması Entegra ve StockMount ile ekran" +
    "lar arasında geçiş yapmadan tüm e-ticaret işlemlerinizi kolay şekilde tek ekran" +
    "dan yönetin!";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(494, 210);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // ETicaretGirisifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 677);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lnkBilgiAl);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBirMobil);
            this.Controls.Add(this.btnIdeaSoft);
            this.Controls.Add(this.btnTicimax);
            this.Controls.Add(this.btnEtic);
            this.Controls.Add(this.btnEntegra);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ETicaretGirisifrm";
            this.Text = "E-Ticaret Giriş";
            this.Load += new System.EventHandler(this.ETicaretGirisifrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEntegra;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEtic;
        private System.Windows.Forms.Button btnBirMobil;
        private System.Windows.Forms.Button btnTicimax;
        private System.Windows.Forms.Button btnIdeaSoft;
        private System.Windows.Forms.LinkLabel lnkBilgiAl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
