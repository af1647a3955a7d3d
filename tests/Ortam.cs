using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Testlerin ortak ortamı: db/mariadb-baslat.sh ile açılan veritabanına programın kendi girişiyle bağlanır,
    /// gösterilen mesaj kutularını yakalayıp kapatır.
    /// </summary>
    public static class Ortam
    {
        public const string Kullanici = "admin", Sifre = "admin", Sirket = "demo";

        static Ortam()
        {
            var port = Environment.GetEnvironmentVariable("ELNOVAN_DB_PORT");
            if (!string.IsNullOrEmpty(port))
                Properties.Settings.Default.Port = port;
            Properties.Settings.Default.LocalMi = true;
        }

        /// <summary>Programın giriş formuyla oturum açar; açılan ana formu kapatmadan döner.</summary>
        public static KullaniciGirisifrm GirisYap(string kullanici = Kullanici, string sifre = Sifre, string sirket = Sirket)
        {
            var giris = new KullaniciGirisifrm(kullanici, sifre, sirket);
            giris.btnGiris.PerformClick();
            return giris;
        }

        /// <summary>İşlem sırasında açılan mesaj kutularının metinlerini toplar ve her birini kapatır.</summary>
        public static List<string> Mesajlar(Action islem)
        {
            var mesajlar = new List<string>();
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    mesajlar.Add(string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text)) + " " + form.Text);
                    form.Close();
                }
            };
            zamanlayici.Start();
            try
            {
                islem();
            }
            finally
            {
                zamanlayici.Stop();
                zamanlayici.Dispose();
            }
            return mesajlar;
        }

        public static void FormlariKapat()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }
    }
}
