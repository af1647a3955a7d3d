/*
 * Dialog that collects a start and end date and, when its button is clicked, closes and hands both
 * dates to RaporServisleri.GenelBakiyeRaporu.
 */
namespace Csharp_Elnovan_Muhasebe
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GenelBakiyeRaporuTarihSecfrm : Form
    {
        private IContainer components = null;
        private Button btnRaporla;
        public DateTimePicker dtpilkTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblIlkTarih;
        public Label lblSonTarih;

        public GenelBakiyeRaporuTarihSecfrm()
        {
            this.InitializeComponent();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            base.Close();
            // Runs after Close, so the picker values are read once the form is already closing;
            // each Value still carries its time-of-day part, because the Short format only hides
            // it.
            RaporServisleri.GenelBakiyeRaporu(this.dtpilkTarih.Value, this.dtpsonTarih.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize are set to the same value, so the window cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpsonTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblIlkTarih = new Label();
            this.btnRaporla = new Button();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(GenelBakiyeRaporuTarihSecfrm));
            this.SuspendLayout();
            this.dtpsonTarih.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.dtpsonTarih.Format = DateTimePickerFormat.Short;
            this.dtpsonTarih.Location = new Point(0x84, 0x25);
            this.dtpsonTarih.Name = "dtpsonTarih";
            this.dtpsonTarih.Size = new Size(0x79, 0x1a);
            this.dtpsonTarih.TabIndex = 7;
            this.lblSonTarih.AutoSize = true;
            this.lblSonTarih.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.lblSonTarih.Location = new Point(6, 0x27);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Size = new Size(0x4a, 20);
            this.lblSonTarih.TabIndex = 6;
            this.lblSonTarih.Tag = "lblRaporTarihSeclblSonTarih";
            this.lblSonTarih.Text = "Bitiş Tarihi";
            this.dtpilkTarih.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.dtpilkTarih.Format = DateTimePickerFormat.Short;
            this.dtpilkTarih.Location = new Point(0x84, 4);
            this.dtpilkTarih.Name = "dtpilkTarih";
            this.dtpilkTarih.Size = new Size(0x79, 0x1a);
            this.dtpilkTarih.TabIndex = 5;
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.lblIlkTarih.Location = new Point(6, 7);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new Size(0x76, 20);
            this.lblIlkTarih.TabIndex = 4;
            this.lblIlkTarih.Tag = "lblRaporTarihSeclblIlkTarih";
            this.lblIlkTarih.Text = "Başlangıç Tarihi";
            this.btnRaporla.BackColor = Color.SteelBlue;
            this.btnRaporla.FlatAppearance.BorderSize = 0;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.btnRaporla.ForeColor = Color.White;
            this.btnRaporla.Image = (Image) manager.GetObject("btnRaporla.Image");
            this.btnRaporla.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new Point(0x84, 0x45);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new Size(0x79, 0x21);
            this.btnRaporla.TabIndex = 8;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRaporla.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            base.ClientSize = new Size(0x105, 0x6c);
            base.Controls.Add(this.btnRaporla);
            base.Controls.Add(this.dtpsonTarih);
            base.Controls.Add(this.lblSonTarih);
            base.Controls.Add(this.dtpilkTarih);
            base.Controls.Add(this.lblIlkTarih);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(0x115, 0x93);
            this.MinimumSize = new Size(0x115, 0x93);
            base.Name = "GenelBakiyeRaporuTarihSecfrm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tarih Sec";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
