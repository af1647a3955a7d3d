// Stand-in for the virtual PBX websocket (wss://<link>/?user=<telefonNo>&apicode=<apiCode>): on 127.0.0.1, keeps the connected lines and sends each one its incoming call events; its self-signed certificate is put in the user's Mono trust folder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace SanalSantralServisi
{
    public class Hat
    {
        public string User, ApiCode;
        public SslStream Akis;
        public readonly List<string> Aramalar = new List<string>();
    }

    public class Santral
    {
        readonly TcpListener dinleyici;
        readonly X509Certificate2 sertifika;
        public readonly List<Hat> Hatlar = new List<Hat>();

        Santral(int port, X509Certificate2 sertifika)
        {
            this.sertifika = sertifika;
            dinleyici = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>
        /// wss needs a certificate the client trusts: on first start one is made for 127.0.0.1 with openssl
        /// in the given folder; each start puts it (beside the others) in the user's Mono TLS trust folder.
        /// </summary>
        public static Santral Baslat(int port, string klasor)
        {
            var pem = Path.Combine(klasor, "santral.pem");
            var pfx = Path.Combine(klasor, "santral.pfx");
            if (!File.Exists(pfx))
            {
                var anahtar = Path.Combine(klasor, "santral.key");
                Calistir("openssl", "req -x509 -newkey rsa:2048 -nodes -days 3650 -subj \"/CN=127.0.0.1/O=Sanal Santral " + Guid.NewGuid().ToString("N") + "\" -addext subjectAltName=IP:127.0.0.1 -keyout \"" + anahtar + "\" -out \"" + pem + "\"");
                Calistir("openssl", "pkcs12 -export -in \"" + pem + "\" -inkey \"" + anahtar + "\" -out \"" + pfx + "\" -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            }
            var guven = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(guven);
            File.Copy(pem, Path.Combine(guven, Calistir("openssl", "x509 -subject_hash -noout -in \"" + pem + "\"").Trim() + ".0"), true);
            var s = new Santral(port, new X509Certificate2(pfx, ""));
            s.dinleyici.Start();
            new Thread(s.Dinle) { IsBackground = true }.Start();
            return s;
        }

        static string Calistir(string program, string argumanlar)
        {
            using (var p = Process.Start(new ProcessStartInfo(program, argumanlar) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                var cikti = p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Exception(program + " " + argumanlar + " failed: " + p.ExitCode);
                return cikti;
            }
        }

        public void Durdur() => dinleyici.Stop();

        void Dinle()
        {
            while (true)
            {
                TcpClient istemci;
                try { istemci = dinleyici.AcceptTcpClient(); } catch { return; }
                new Thread(() => { try { Baglan(istemci); } catch { istemci.Close(); } }) { IsBackground = true }.Start();
            }
        }

        void Baglan(TcpClient istemci)
        {
            var akis = new SslStream(istemci.GetStream());
            akis.AuthenticateAsServer(sertifika, false, System.Security.Authentication.SslProtocols.Tls12, false);
            var istek = new StringBuilder();
            var bayt = new byte[1];
            while (!istek.ToString().EndsWith("\r\n\r\n") && akis.Read(bayt, 0, 1) == 1)
                istek.Append((char)bayt[0]);
            var satirlar = istek.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var sorgu = HttpUtility.ParseQueryString(new Uri("https://127.0.0.1" + satirlar[0].Split(' ')[1]).Query);
            var anahtar = satirlar.Where(x => x.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase)).Select(x => x.Substring(18).Trim()).FirstOrDefault();
            if (anahtar == null || string.IsNullOrEmpty(sorgu["user"]) || string.IsNullOrEmpty(sorgu["apicode"]))
            {
                Yaz(akis, Encoding.ASCII.GetBytes("HTTP/1.1 401 Unauthorized\r\nContent-Length: 0\r\n\r\n"));
                istemci.Close();
                return;
            }
            var kabul = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(anahtar + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            // After this handshake nothing more is read from the connection. Client pings and
            // close frames get no reply, although a WebSocket server under RFC 6455 must answer
            // them. A line the client closed stays in Hatlar until a send to it fails.
            Yaz(akis, Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + kabul + "\r\n\r\n"));
            lock (Hatlar)
                Hatlar.Add(new Hat { User = sorgu["user"], ApiCode = sorgu["apicode"], Akis = akis });
        }

        static void Yaz(SslStream akis, byte[] veri)
        {
            lock (akis)
            {
                akis.Write(veri);
                akis.Flush();
            }
        }

        /// <summary>Sends an incoming call from arayan to every open connection of the line hat (telefonNo); returns how many got it.</summary>
        public int AramaGonder(string hat, string arayan)
        {
            var mesaj = Encoding.UTF8.GetBytes("{\"event\":\"incoming_call\",\"user\":\"" + hat + "\",\"caller\":\"" + arayan + "\"}");
            var cerceve = new MemoryStream();
            cerceve.WriteByte(0x81);
            if (mesaj.Length < 126)
                cerceve.WriteByte((byte)mesaj.Length);
            else
            {
                cerceve.WriteByte(126);
                cerceve.WriteByte((byte)(mesaj.Length >> 8));
                cerceve.WriteByte((byte)mesaj.Length);
            }
            cerceve.Write(mesaj, 0, mesaj.Length);
            int gonderilen = 0;
            lock (Hatlar)
                foreach (var h in Hatlar.Where(x => x.User == hat).ToList())
                {
                    try
                    {
                        Yaz(h.Akis, cerceve.ToArray());
                        h.Aramalar.Add(arayan);
                        gonderilen++;
                    }
                    catch
                    {
                        Hatlar.Remove(h);
                    }
                }
            return gonderilen;
        }

        /// <summary>mono SanalSantralServisi.exe [port]; then type "line caller" (e.g. "2120000000 05551112233") to send a call.</summary>
        static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8443;
            var s = Baslat(port, AppDomain.CurrentDomain.BaseDirectory);
            Console.WriteLine("PBX stand-in listening on wss://127.0.0.1:" + port + "/ ; type: <line> <caller>");
            string satir;
            while ((satir = Console.ReadLine()) != null)
            {
                var p = satir.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 2)
                    Console.WriteLine(s.AramaGonder(p[0], p[1]) + " connection(s) got the call.");
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
