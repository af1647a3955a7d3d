using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            var ayarlar = Properties.Settings.Default;
            ayarlar.Server = "127.0.0.1";
            ayarlar.Port = Environment.GetEnvironmentVariable("ELNOVAN_DB_PORT") ?? "3306";
            ayarlar.VKullanici = ayarlar.VSifre = "elnovan";
            ayarlar.LocalMi = true;
        }

        /// <summary>
        /// Programın giriş formunu üç argümanla açar (giriş, gösterildiğinde kendiliğinden yapılır);
        /// açılan ana formu kapatmadan döner.
        /// </summary>
        public static KullaniciGirisifrm GirisYap(string kullanici = Kullanici, string sifre = Sifre, string sirket = Sirket)
        {
            var giris = new KullaniciGirisifrm(kullanici, sifre, sirket);
            Goster(giris);
            return giris;
        }

        /// <summary>Formu gösterir ve Load/Shown olaylarının işlenmesini bekler (gösterilmemiş formda PerformClick çalışmaz).</summary>
        public static void Goster(Form form)
        {
            form.Show();
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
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
                    var metinler = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(form));
                    mesajlar.Add(form.Text + ": " + string.Join(" ", metinler));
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
