using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>Şubenin hızlı satış ayar satırını drPublicHizliAyar'a okur; satır yoksa null kalır (ayar formu açılır).</summary>
        public static void HizliSatisAyarGetir()
        {
            DataTable dt = gosterTablo("select * from hizlisatisayarlari where subeAdi = ?subeAdi? order by id limit 1", new { subeAdi = kullanici_subeAdi });
            drPublicHizliAyar = dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>Birincil olmayan ilk ekran (ikinci müşteri ekranı); tek ekranda birincil ekran.</summary>
        public static Screen GetSecondaryScreen()
        {
            return Screen.AllScreens.FirstOrDefault(x => !x.Primary) ?? Screen.PrimaryScreen;
        }

        /// <summary>Bulunamayan barkodda uyarı sesi.</summary>
        public static void beeple()
        {
            System.Media.SystemSounds.Beep.Play();
        }

        /// <summary>Terazi ve yazarkasa izleri için günlük dosyasına satır ekler.</summary>
        public static void dosyayaYaz(string satir)
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Logs"));
                File.AppendAllText(Path.Combine(Application.StartupPath, "Logs", "HizliSatis_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss") + " " + satir + Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        /// <summary>Yazarkasaya gönderilmek üzere hazırlanan geçici fiş satırlarını (TMP_FATURA, TMP_FAT_ISL) cihaz için siler.</summary>
        public static void TEMPfaturaSil(string makineId, string makineIp, string comPort)
        {
            var cihaz = new { makineId, makineIp, comPort };
            calistir("delete from TMP_FAT_ISL where (Makine_Id = ?makineId? and Makine_Ip = ?makineIp?) or ComPort = ?comPort?", cihaz);
            calistir("delete from TMP_FATURA where (Makine_Id = ?makineId? and Makine_Ip = ?makineIp?) or ComPort = ?comPort?", cihaz);
        }

        /// <summary>
        /// Kur Bilgileri'ndeki dolar ve euro satış kurlarını kaydetmeden verir: iki eleman (USD, EUR).
        /// Kur yoksa mesajVer ise tek eleman (uyarı metni), değilse iki boş eleman döner.
        /// </summary>
        public static List<string> dovizVerileriniCekKayitsiz(bool mesajVer)
        {
            KurlariAl();
            if (EnumCeviri.TryToDecimal(dolarSatis) > 0 && EnumCeviri.TryToDecimal(euroSatis) > 0)
                return new List<string> { dolarSatis, euroSatis };
            if (mesajVer)
                return new List<string> { "Döviz kurları bulunamadı. Kur Bilgileri'nden dolar ve euro kurlarını giriniz." };
            return new List<string> { null, null };
        }
    }
}
