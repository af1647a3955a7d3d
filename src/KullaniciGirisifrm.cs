/*
 * Logs a user into one company's database and opens the main form. Server settings, the typed
 * company code and the current year set up the connection, then the users table is queried for a
 * row with the typed name and password. A matching row fills VeriServisleri's static user state
 * before the main form opens. The credentials constructor sets a flag so Shown clicks the login
 * button on its own. When the main form closes, this form either closes as well or clears the
 * credentials and reappears.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kullanıcı girişi: şirketin veritabanına bağlanır, kullanıcıyı ve haklarını yükler, ana formu açar.
    /// </summary>
    public partial class KullaniciGirisifrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "KullaniciGirisifrm.cs" };
        /// <summary>
        /// Set only by the credentials constructor; the default constructor leaves it false, so the
        /// form waits for input.
        /// </summary>
        readonly bool hemenGiris;

        public KullaniciGirisifrm()
        {
            InitializeComponent();
        }

        public KullaniciGirisifrm(string kullaniciAdi, string sifre, string sirketKodu) : this()
        {
            txtKullaniciAdi.Text = kullaniciAdi;
            txtSifre.Text = sifre;
            txtSirketKodu.Text = sirketKodu;
            hemenGiris = true;
        }

        /// <summary>
        /// Shown fires once the form is visible, so an automatic login runs with every control
        /// already created.
        /// </summary>
        private void KullaniciGirisifrm_Shown(object sender, EventArgs e)
        {
            if (hemenGiris)
                btnGiris.PerformClick();
        }

        /// <summary>Dönem yılın kendisidir; şirketin veritabanı "şirketKodu_yıl" adını taşır.</summary>
        protected virtual void BaglantiKur()
        {
            VeriServisleri.Server = Settings.Default.Server;
            VeriServisleri.Port = Settings.Default.Port;
            VeriServisleri.VKullanici = Settings.Default.VKullanici;
            VeriServisleri.VSifre = Settings.Default.VSifre;
            VeriServisleri.Database = txtSirketKodu.Text.Trim();
            VeriServisleri.Donem = "_" + DateTime.Now.Year;
            VeriServisleri.DonemBaglantisiKur();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // Only the user name is checked here; an empty password still goes to the query.
            if (txtKullaniciAdi.Text.Trim() == "")
            {
                MessageBox.Show("Kullanıcı adı boş geçilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataSet ds;
            try
            {
                // Connecting and querying share one try, so a failure in either shows the
                // company-code message and stops the login.
                BaglantiKur();
                ds = new DataSet();
                ds.Tables.Add(VeriServisleri.gosterTablo("select * from users where kullanici = ?kullanici? and sifre = ?sifre?", new { kullanici = txtKullaniciAdi.Text, sifre = txtSifre.Text }));
            }
            catch (Exception hata)
            {
                MessageBox.Show("Şirket veritabanı açılamadı (" + txtSirketKodu.Text + "): " + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // No rows means no user matched both values; with several matches only the first row
            // is read.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var kullanici = ds.Tables[0].Rows[0];
            VeriServisleri.kullaniciIzni = ds;
            VeriServisleri.kullanici_id = Convert.ToInt32(kullanici["id"]);
            VeriServisleri.kullanici_kullanici = kullanici["kullanici"].ToString();
            VeriServisleri.kullanici_sifre = kullanici["sifre"].ToString();
            VeriServisleri.kullanici_subeAdi = kullanici["subeAdi"].ToString();
            // The user name is assigned first because it is passed in here; all settings load
            // before the form hides.
            VeriServisleri.KullaniciJsonAyarYenile(VeriServisleri.kullanici_kullanici);
            VeriServisleri.eFaturaAyarBilgileriAl();
            VeriServisleri.HizliSatisAyarGetir();
            Settings.Default.BeniHatirla = chkBeniHatirla.Checked;

            // Hiding keeps this form and its FormClosed handler alive, so it can return after
            // logout.
            Hide();
            var anaForm = new AnaForm();
            anaForm.FormClosed += (s, a) =>
            {
                if (!anaForm.OturumuKapat)
                {
                    Close();
                    return;
                }
                // Name and password are cleared for the next user, while the company code and
                // remember-me choice stay.
                txtKullaniciAdi.Text = txtSifre.Text = "";
                Show();
            };
            anaForm.Show();
        }
    }
}
