// Stands in for the SMTP server the program mails through: accepts every message on 127.0.0.1 and keeps it as an .eml file.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EntegratorServisi
{
    public class SmtpYakalayici
    {
        readonly string dizin;
        TcpListener dinleyici;
        int sayac;

        public SmtpYakalayici(string dizin) { this.dizin = dizin; Directory.CreateDirectory(dizin); sayac = Directory.GetFiles(dizin, "*.eml").Length; }

        public void Baslat(int port)
        {
            dinleyici = new TcpListener(IPAddress.Loopback, port);
            dinleyici.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient istemci;
                    try { istemci = dinleyici.AcceptTcpClient(); } catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Konus(istemci));
                }
            }) { IsBackground = true }.Start();
        }

        public void Durdur() { dinleyici?.Stop(); }

        void Konus(TcpClient istemci)
        {
            using (istemci)
            using (var akis = istemci.GetStream())
            {
                var okur = new StreamReader(akis, Encoding.UTF8);
                var yazar = new StreamWriter(akis, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                yazar.WriteLine("220 127.0.0.1 SMTP hazir");
                string kimden = "", kime = "";
                string satir;
                while ((satir = okur.ReadLine()) != null)
                {
                    var komut = satir.ToUpperInvariant();
                    // RSET below only answers 250 and keeps kimden and kime, unlike SMTP, where
                    // RSET clears the sender and recipients. kime is also kept after DATA, so a
                    // second message on one connection lists earlier recipients too.
                    if (komut.StartsWith("EHLO")) { yazar.WriteLine("250-127.0.0.1"); yazar.WriteLine("250 OK"); }
                    else if (komut.StartsWith("HELO") || komut.StartsWith("NOOP") || komut.StartsWith("RSET")) yazar.WriteLine("250 OK");
                    else if (komut.StartsWith("MAIL FROM:")) { kimden = satir.Substring(10).Trim(); yazar.WriteLine("250 OK"); }
                    else if (komut.StartsWith("RCPT TO:")) { kime += satir.Substring(8).Trim() + " "; yazar.WriteLine("250 OK"); }
                    else if (komut.StartsWith("DATA"))
                    {
                        yazar.WriteLine("354 Bitirmek icin <CRLF>.<CRLF>");
                        var ileti = new StringBuilder("X-Kimden: " + kimden + "\r\nX-Kime: " + kime.Trim() + "\r\n");
                        while ((satir = okur.ReadLine()) != null && satir != ".")
                            ileti.Append(satir.StartsWith("..") ? satir.Substring(1) : satir).Append("\r\n");
                        File.WriteAllText(Path.Combine(dizin, Interlocked.Increment(ref sayac).ToString("00000") + ".eml"), ileti.ToString());
                        yazar.WriteLine("250 OK kaydedildi");
                    }
                    else if (komut.StartsWith("QUIT")) { yazar.WriteLine("221 Gule gule"); break; }
                    else yazar.WriteLine("502 Desteklenmiyor");
                }
            }
        }
    }
}
