/*
 * Connects through the main window: AnaForm must be open and VerifoneCalistir must succeed. It
 * uses USB when no IP is set and Ethernet otherwise, then pings the device. It then runs
 * RunWorkAsync and pumps messages until islemTamamlandiMi turns true, and succeeds only when
 * InternalErrNum is "0".
 */
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Verifone;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class VerifoneOtomatikBaglanti
    {
        // Ana pencerenin yazarkasa arayüzü: VerifoneCalistir, UsbBaglanti/EthernetBaglanti, RunWorkAsync.
        partial void BaglantiKur(ref bool basarili)
        {
            AnaForm ana = (AnaForm)Application.OpenForms["AnaForm"];
            if (ana == null || !ana.VerifoneCalistir())
                return;
            CihazBilgiler.Baslat();
            bool bagli = string.IsNullOrEmpty(CihazBilgiler.IpAdres) ? ana.UsbBaglanti() : ana.EthernetBaglanti();
            if (!bagli || !new Verifone_MX915().PingAt())
                return;
            // The flag is cleared before the start so that the loop below waits for this run, not
            // an earlier one.
            ana.islemTamamlandiMi = false;
            ana.RunWorkAsync();
            while (!ana.islemTamamlandiMi)
                Application.DoEvents();
            basarili = Parametre.TranParams.rspMem.InternalErrNum == "0";
            ana.satisYapabilirMi = basarili;
        }
    }
}
