using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Açık hesap satışta vade tarihini seçtirir; Tamam VeriServisleri.VadeTarihi'ni yazar ve kapanır.</summary>
    public class SatisYapVadeSecfrm : Form
    {
        public Panel panel1, panel2;
        public TextBox txtKalanTutar;
        public TarihSecici dtpVadeTarihi;
        public Button btnTamam;

        public SatisYapVadeSecfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.txtKalanTutar = new TextBox();
            this.dtpVadeTarihi = new TarihSecici();
            this.btnTamam = new Button();
            var lblKalan = new Label();
            var lblVade = new Label();
            this.SuspendLayout();
            lblKalan.Text = "Kalan Tutar"; lblKalan.Location = new System.Drawing.Point(5, 8); lblKalan.AutoSize = true;
            this.txtKalanTutar.Name = "txtKalanTutar"; this.txtKalanTutar.ReadOnly = true;
            this.txtKalanTutar.Location = new System.Drawing.Point(100, 5); this.txtKalanTutar.Size = new System.Drawing.Size(150, 20);
            this.panel1.Name = "panel1"; this.panel1.Location = new System.Drawing.Point(10, 10); this.panel1.Size = new System.Drawing.Size(260, 32);
            this.panel1.Controls.Add(lblKalan); this.panel1.Controls.Add(this.txtKalanTutar);
            lblVade.Text = "Vade Tarihi"; lblVade.Location = new System.Drawing.Point(5, 8); lblVade.AutoSize = true;
            this.dtpVadeTarihi.Name = "dtpVadeTarihi";
            this.dtpVadeTarihi.Location = new System.Drawing.Point(100, 5); this.dtpVadeTarihi.Size = new System.Drawing.Size(150, 20);
            this.panel2.Name = "panel2"; this.panel2.Location = new System.Drawing.Point(10, 45); this.panel2.Size = new System.Drawing.Size(260, 32);
            this.panel2.Controls.Add(lblVade); this.panel2.Controls.Add(this.dtpVadeTarihi);
            this.btnTamam.Name = "btnTamam"; this.btnTamam.Text = "Tamam";
            this.btnTamam.Location = new System.Drawing.Point(170, 85); this.btnTamam.Size = new System.Drawing.Size(100, 28);
            this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
            this.ClientSize = new System.Drawing.Size(280, 122);
            this.Controls.Add(this.panel1); this.Controls.Add(this.panel2); this.Controls.Add(this.btnTamam);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "SatisYapVadeSecfrm";
            this.Text = "Vade Seç";
            this.ResumeLayout(false);
        }

        /// <summary>Metni (ör. "2026-05-01") her kültürde tarih olarak okuyan seçici; Mono'nun seçicisi yalnız kendi biçimini okur.</summary>
        public class TarihSecici : DateTimePicker
        {
            public override string Text
            {
                get { return base.Text; }
                set { DateTime t; if (DateTime.TryParse(value, out t)) Value = t; else base.Text = value; }
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            VeriServisleri.VadeTarihi = VeriServisleri.tarihFormatla(dtpVadeTarihi.Value);
            Close();
        }
    }
}
