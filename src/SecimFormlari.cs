/*
 * Small pick-from-list dialogs share one base form. On load it calls the overridable Doldur to
 * fill the drop-down, and the Seç button hands the chosen text to Secildi, then closes with OK.
 * SubeSecimfrm switches the working branch, DonemSecfrm switches the period database and
 * reconnects, and both show the choice on the main form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Bir listeden seçim yaptıran küçük pencere (şube, dönem).</summary>
    public class Secimfrm : Form
    {
        public ComboBox cbSecim;
        public Button btnSec;
        protected Label lblAciklama;

        public Secimfrm()
        {
            InitializeComponent();
            // Naming the form after its runtime type lets OpenForms find each subclass under its
            // own class name.
            Name = GetType().Name;
        }

        private void InitializeComponent()
        {
            this.lblAciklama = new System.Windows.Forms.Label();
            this.cbSecim = new System.Windows.Forms.ComboBox();
            this.btnSec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(12, 12);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(260, 20);
            // 
            // cbSecim
            // 
            this.cbSecim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecim.Location = new System.Drawing.Point(12, 36);
            this.cbSecim.Name = "cbSecim";
            this.cbSecim.Size = new System.Drawing.Size(260, 21);
            this.cbSecim.TabIndex = 0;
            // 
            // btnSec
            // 
            this.btnSec.Location = new System.Drawing.Point(172, 66);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(100, 27);
            this.btnSec.TabIndex = 1;
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // Secimfrm
            // 
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.cbSecim);
            this.Controls.Add(this.btnSec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Secimfrm_Load);
            this.ResumeLayout(false);
        }

        private void Secimfrm_Load(object sender, EventArgs e)
        {
            Doldur();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // With nothing selected the click is ignored and the dialog stays open.
            if (cbSecim.SelectedItem == null)
                return;
            Secildi(cbSecim.SelectedItem.ToString());
            DialogResult = DialogResult.OK;
            Close();
        }

        protected virtual void Doldur()
        {
        }

        protected virtual void Secildi(string secilen)
        {
        }

        /// <summary>Ana formun kullanıcı bilgileri kutusundaki bir etiketi yazar.</summary>
        protected static void AnaFormBilgisiYaz(string etiket, string deger)
        {
            // A missing AnaForm, box or label makes this a no-op.
            var kutu = Application.OpenForms["AnaForm"]?.Controls["gbKullaniciBilgileri"];
            if (kutu?.Controls[etiket] != null)
                kutu.Controls[etiket].Text = deger;
        }
    }

    /// <summary>Çalışılan şubeyi (kullanici_subeAdi) değiştirir.</summary>
    public class SubeSecimfrm : Secimfrm
    {
        public SubeSecimfrm()
        {
            Text = "Şube Seçimi";
            lblAciklama.Text = "Çalışmak istediğiniz şubeyi seçiniz";
        }

        protected override void Doldur()
        {
            foreach (DataRow satir in VeriServisleri.gosterTablo("select subeAdi from subeler order by id").Rows)
                cbSecim.Items.Add(satir["subeAdi"].ToString());
            cbSecim.SelectedItem = VeriServisleri.kullanici_subeAdi;
        }

        protected override void Secildi(string secilen)
        {
            VeriServisleri.kullanici_subeAdi = secilen;
            AnaFormBilgisiYaz("lblSube", secilen);
        }
    }

    /// <summary>Çalışılan dönemi (yılın veritabanı: şirketKodu_yıl) değiştirir ve bağlantıyı ona kurar.</summary>
    public class DonemSecfrm : Secimfrm
    {
        public DonemSecfrm()
        {
            Text = "Dönem Seç";
            lblAciklama.Text = "Çalışmak istediğiniz dönemi seçiniz";
        }

        protected override void Doldur()
        {
            // LIKE treats _ as a wildcard, so the name's underscores are escaped. For Database
            // firma the pattern is firma\_%, and firma_A lists as A.
            foreach (DataRow satir in VeriServisleri.gosterTablo("show databases like ?desen?", new { desen = VeriServisleri.Database.Replace("_", "\\_") + "\\_%" }).Rows)
                cbSecim.Items.Add(satir[0].ToString().Substring(VeriServisleri.Database.Length + 1));
            // Donem carries a leading underscore, which is stripped here to match the list items.
            cbSecim.SelectedItem = VeriServisleri.Donem.Replace("_", "");
        }

        protected override void Secildi(string secilen)
        {
            VeriServisleri.Donem = "_" + secilen;
            // Donem is assigned first so the new connection is built after the period changes.
            VeriServisleri.DonemBaglantisiKur();
            AnaFormBilgisiYaz("lblDonem", secilen);
        }
    }
}
