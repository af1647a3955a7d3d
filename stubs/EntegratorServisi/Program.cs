// Starts the stand-ins: integrator (SOAP, port 8085), SMS gateway (SOAP, port 8086), SMTP catcher (port 2525).
using System;
using System.IO;
using System.Threading;

namespace EntegratorServisi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var dizin = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "elnovan-entegrator");
            new Entegrator(dizin).Baslat(8085);
            new SmsGecidi(dizin).Baslat(8086);
            new SmtpYakalayici(Path.Combine(dizin, "posta")).Baslat(2525);
            Console.WriteLine("Entegrator 127.0.0.1:8085, SMS 127.0.0.1:8086, SMTP 127.0.0.1:2525, veri: " + dizin);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
