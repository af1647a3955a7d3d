using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Csharp_Elnovan_Muhasebe.Sanal_Santral.WSClient
{
    /// <summary>
    /// Sanal santral bağlantısı: santralin websocket'ine bağlanır, gelen arama olayında arayanın numarasını
    /// VeriServisleri.cariKartNo'ya yazar (AnaForm'un bgwJettel'i bunu bekler ve cariyi açar).
    /// </summary>
    public class WsClient
    {
        ClientWebSocket soket;

        /// <summary>Yeniden çağrıldığında önceki bağlantı kapanır; bağlantı kapanana dek olayları dinler.</summary>
        public async Task ConnectAsync(string url)
        {
            soket?.Abort();
            var s = soket = new ClientWebSocket();
            try
            {
                await s.ConnectAsync(new Uri(url), CancellationToken.None);
                var tampon = new byte[4096];
                while (s.State == WebSocketState.Open)
                {
                    var mesaj = new StringBuilder();
                    WebSocketReceiveResult sonuc;
                    do
                    {
                        sonuc = await s.ReceiveAsync(new ArraySegment<byte>(tampon), CancellationToken.None);
                        mesaj.Append(Encoding.UTF8.GetString(tampon, 0, sonuc.Count));
                    } while (!sonuc.EndOfMessage);
                    if (sonuc.MessageType == WebSocketMessageType.Close)
                        break;
                    OlayIsle(mesaj.ToString());
                }
            }
            catch (Exception ex)
            {
                if (soket == s)
                    EnumCeviri.HataCek(ex, new LogNesnesi { ClassAdi = "WsClient.cs" });
            }
        }

        static void OlayIsle(string mesaj)
        {
            var olay = JObject.Parse(mesaj);
            if ((string)olay["event"] == "incoming_call" && !string.IsNullOrEmpty((string)olay["caller"]))
                VeriServisleri.cariKartNo = (string)olay["caller"];
        }
    }
}
