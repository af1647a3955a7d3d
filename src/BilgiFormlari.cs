using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Program adı, sürümü ve şirket bilgisi.</summary>
    public class Hakkindafrm : Form
    {
        public Label lblBilgi;
        public Button btnTamam;

        public Hakkindafrm()
        {
            InitializeComponent();
            lblBilgi.Text = Application.ProductName + "\nSürüm: " + Properties.Settings.Default.Versiyon + "\n\nKullanıcı: " + VeriServisleri.kullanici_kullanici + "\nŞube: " + VeriServisleri.kullanici_subeAdi + "\nDönem: " + (VeriServisleri.Donem ?? "").Replace("_", "");
        }

        private void InitializeComponent()
        {
            this.lblBilgi = new System.Windows.Forms.Label();
            this.btnTamam = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBilgi
            // 
            this.lblBilgi.Location = new System.Drawing.Point(12, 12);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Size = new System.Drawing.Size(300, 120);
            // 
            // btnTamam
            // 
            this.btnTamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTamam.Location = new System.Drawing.Point(212, 140);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(100, 27);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // Hakkindafrm
            // 
            this.AcceptButton = this.btnTamam;
            this.ClientSize = new System.Drawing.Size(324, 179);
            this.Controls.Add(this.lblBilgi);
            this.Controls.Add(this.btnTamam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Hakkindafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Program Hakkında";
            this.ResumeLayout(false);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>Oturumdaki kullanıcının adı ve şifresinin değiştirilmesi.</summary>
    public class HesapBilgilerimfrm : Form
    {
        public Label lblKullanici;
        public TextBox txtSifre;
        public Button btnKaydet;

        public HesapBilgilerimfrm()
        {
            InitializeComponent();
            lblKullanici.Text = "Kullanıcı: " + VeriServisleri.kullanici_kullanici + "   Yeni şifre:";
        }

        private void InitializeComponent()
        {
            this.lblKullanici = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKullanici
            // 
            this.lblKullanici.Location = new System.Drawing.Point(12, 12);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new System.Drawing.Size(260, 20);
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(12, 36);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(260, 20);
            this.txtSifre.UseSystemPasswordChar = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(172, 66);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 27);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // HesapBilgilerimfrm
            // 
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.lblKullanici);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "HesapBilgilerimfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hesap Bilgilerim";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtSifre.Text.Trim() == "" || txtSifre.Text.Contains(" "))
            {
                MessageBox.Show("Şifre boş olamaz ve boşluk içeremez.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            VeriServisleri.calistir("update users set sifre = ?sifre? where id = ?id?", new Dictionary<string, object> { { "sifre", txtSifre.Text }, { "id", VeriServisleri.kullanici_id } });
            VeriServisleri.kullanici_sifre = txtSifre.Text;
            MessageBox.Show("Şifreniz değiştirildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }

    /// <summary>Kurulu sürümü gösterir; güncelleme sunucusuna (ServerYolu) ulaşılıp ulaşılamadığını söyler.</summary>
    public class GuncellemeKontrolEtfrm : Form
    {
        readonly AnaForm anaForm;
        readonly bool otomatik;
        public Label lblSurum;
        public Button btnKontrolEt;

        public GuncellemeKontrolEtfrm(AnaForm anaForm, bool otomatik)
        {
            this.anaForm = anaForm;
            this.otomatik = otomatik;
            InitializeComponent();
            lblSurum.Text = "Kurulu sürüm: " + Properties.Settings.Default.Versiyon;
        }

        private void InitializeComponent()
        {
            this.lblSurum = new System.Windows.Forms.Label();
            this.btnKontrolEt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSurum
            // 
            this.lblSurum.Location = new System.Drawing.Point(12, 12);
            this.lblSurum.Name = "lblSurum";
            this.lblSurum.Size = new System.Drawing.Size(260, 40);
            // 
            // btnKontrolEt
            // 
            this.btnKontrolEt.Location = new System.Drawing.Point(152, 60);
            this.btnKontrolEt.Name = "btnKontrolEt";
            this.btnKontrolEt.Size = new System.Drawing.Size(120, 27);
            this.btnKontrolEt.Text = "Kontrol Et";
            this.btnKontrolEt.Click += new System.EventHandler(this.btnKontrolEt_Click);
            // 
            // GuncellemeKontrolEtfrm
            // 
            this.ClientSize = new System.Drawing.Size(284, 99);
            this.Controls.Add(this.lblSurum);
            this.Controls.Add(this.btnKontrolEt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GuncellemeKontrolEtfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Güncelleme Kontrol";
            this.ResumeLayout(false);
        }

        private void btnKontrolEt_Click(object sender, EventArgs e)
        {
            try
            {
                using (var istemci = new System.Net.WebClient())
                    istemci.DownloadString(Properties.Settings.Default.ServerYolu);
                lblSurum.Text = "Kurulu sürüm: " + Properties.Settings.Default.Versiyon + "\nGüncelleme sunucusuna ulaşıldı.";
            }
            catch (Exception ex)
            {
                lblSurum.Text = "Kurulu sürüm: " + Properties.Settings.Default.Versiyon + "\nGüncelleme sunucusuna ulaşılamadı: " + ex.Message;
            }
        }
    }
}
