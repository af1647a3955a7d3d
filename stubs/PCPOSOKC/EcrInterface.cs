// Stand-in for the PCPOSOKC payment-terminal / fiscal-register SDK: EcrInterface answers each command the way the device does, a payment being approved for the amount asked.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace PCPOSOKC
{
    public enum Tags
    {
        MATCH_EVENT,
        CASHIER_OPERATION,
        ECR_MODE_CHANGE,
        ECR_CONFIGURE,
        REPORT_DEMAND,
        SALE_INIT,
        SALE_SEND_ITEM_BATCH,
        PAYMENT_TRAN,
        PAYMENT_CONTINUE,
        SALE_END,
        SALE_CANCEL,
        PING,
        TAG_BASLA,
        TAG_BASARI,
        TAG_ODEMESONUC,
        TAG_KREDI,
        TAG_STS_DATA,
        PostStatement_StatementPrint
    }

    public enum COMMTYPE
    {
        SERIALPORT,
        NETPORT
    }

    public class CommMedia
    {
        public string strSerialPort;
        public string strServerAddr;
        public int iServerPort;
    }

    public struct BatchTranItem
    {
        public string ProcessType;
        public string DepartId;
        public string CollId;
        public string Quantity;
        public string UnitPrice;
        public string Barcode;
        public string Rate;
        public string TaxRate;
        public string UnitCode;
        public string ItemName;
        public string Amount;
        public string TranId;
        public string FreeText;
    }

    public class Members
    {
        public Tags ResponsedTag;
        public string InternalErrNum;
        public string ResponseCode;
        public string CashierId;
        public string CashierPwd;
        public string EcrMode;
        public string EcrConfig;
        public string LogoName;
        public string ReportType;
        public string DocumentType;
        public string AddCopyCnt;
        public string TextAlignment;
        public string Irsaliye;
        public string BillSerialNo;
        public string Tckn;
        public string Vkn;
        public BatchTranItem[] BatchTranItems;
        public string BatchItemCnt;
        public string PaymentType;
        public string ProcessType;
        public string CurrIndex;
        public string Amount;
        public string InstallmentCnt;
        public string TranAction;
        public string FreeText;
        public string CollectionId;
        public string ReceiptNum;
        public string ZNum;
        public string AcquirerId;
        public string AuthCode;
        public string BatchNum;
        public string CardNum;
        public string CardType;
        public string IssuerId;
        public string MerchantId;
        public string ReferenceNumber;
        public string StanNum;
        public string TerminalId;
        public string TranDate;
        public string TranTime;
    }

    public static class Utils
    {
        public static byte[] GetByteArrayISO_8859_9(string text)
        {
            return Encoding.GetEncoding("ISO-8859-9").GetBytes(text ?? "");
        }

        public static string ByteArrayToHexString(byte[] data, int length)
        {
            var sb = new StringBuilder(length * 2);
            for (int i = 0; i < length && i < data.Length; i++)
                sb.Append(data[i].ToString("X2"));
            return sb.ToString();
        }
    }

    public class EcrInterface
    {
        string marka, model, terminalId;
        bool logAcik;
        string logKlasoru;
        COMMTYPE? baglanti;
        CommMedia ortam;
        string ecrMode = "00";
        int fisNo, zNo = 1, stan;
        /// <summary>The bank that acquires this terminal's card payments (answered with every card payment).</summary>
        public const string AcquirerId = "0001";

        public static string GetErrorExplain(int errorCode)
        {
            switch (errorCode)
            {
                case 0: return "İşlem başarılı";
                case 1: return "Cihaz işlemi reddetti";
                case 2: return "Cihazla bağlantı kurulamadı";
                default: return "Hata kodu " + errorCode;
            }
        }

        public void SetDeviceInfo(string brand, string model, string terminalId)
        {
            marka = brand;
            this.model = model;
            this.terminalId = terminalId;
        }

        public void SetLogStat(bool enabled, string folder)
        {
            logAcik = enabled;
            logKlasoru = folder;
        }

        /// <summary>
        /// No serial port or socket is opened here, and this always returns 0. The real SDK
        /// connects to the device at this point.
        /// </summary>
        public int COMM_Open(COMMTYPE type, CommMedia media)
        {
            baglanti = type;
            ortam = media;
            Log("COMM_Open " + type + " " + (type == COMMTYPE.SERIALPORT ? media?.strSerialPort : media?.strServerAddr + ":" + media?.iServerPort));
            return 0;
        }

        public void COMM_Close()
        {
            Log("COMM_Close");
            baglanti = null;
            ortam = null;
        }

        /// <summary>Sends a command and fills rsp with the device's answer.</summary>
        public int SendCmd2ECR(Tags reqTag, Members req, ref Members rsp)
        {
            // No device is contacted. Every command returns 0 with InternalErrNum "0", and every
            // payment answers ResponseCode "00" for the amount sent, so decline and
            // communication-error paths never occur with this stub.
            req = req ?? new Members();
            rsp = new Members { InternalErrNum = "0", EcrMode = ecrMode };
            DateTime simdi = DateTime.Now;
            switch (reqTag)
            {
                case Tags.PING:
                    rsp.ResponsedTag = Tags.TAG_STS_DATA;
                    break;
                case Tags.ECR_MODE_CHANGE:
                    ecrMode = req.EcrMode ?? ecrMode;
                    rsp.EcrMode = ecrMode;
                    rsp.ResponsedTag = Tags.TAG_STS_DATA;
                    break;
                case Tags.SALE_INIT:
                    fisNo++;
                    rsp.ResponsedTag = Tags.TAG_BASLA;
                    rsp.ReceiptNum = fisNo.ToString("D4");
                    rsp.ZNum = zNo.ToString("D4");
                    break;
                case Tags.PAYMENT_TRAN:
                    rsp.ResponsedTag = req.PaymentType == "02" ? Tags.TAG_KREDI : Tags.TAG_ODEMESONUC;
                    rsp.PaymentType = req.PaymentType;
                    rsp.ProcessType = req.ProcessType;
                    rsp.Amount = req.Amount;
                    rsp.InstallmentCnt = req.InstallmentCnt;
                    rsp.ResponseCode = "00";
                    break;
                case Tags.PAYMENT_CONTINUE:
                    stan++;
                    rsp.ResponsedTag = Tags.TAG_ODEMESONUC;
                    rsp.ResponseCode = "00";
                    rsp.Amount = req.Amount;
                    rsp.InstallmentCnt = req.InstallmentCnt;
                    rsp.TerminalId = terminalId ?? "";
                    rsp.AcquirerId = AcquirerId;
                    // Card data is fixed here: every payment gets the same masked number and card
                    // type, and the STAN is reused as the authorisation code.
                    rsp.CardNum = "****************";
                    rsp.CardType = "KREDI";
                    rsp.StanNum = stan.ToString("D6");
                    rsp.BatchNum = zNo.ToString("D4");
                    rsp.AuthCode = stan.ToString("D6");
                    rsp.ReferenceNumber = simdi.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture);
                    rsp.TranDate = simdi.ToString("ddMMyy", CultureInfo.InvariantCulture);
                    rsp.TranTime = simdi.ToString("HHmmss", CultureInfo.InvariantCulture);
                    break;
                case Tags.REPORT_DEMAND:
                    zNo++;
                    fisNo = 0;
                    rsp.ResponsedTag = Tags.TAG_BASARI;
                    break;
                default:
                    rsp.ResponsedTag = Tags.TAG_BASARI;
                    break;
            }
            rsp.ReceiptNum = rsp.ReceiptNum ?? fisNo.ToString("D4");
            rsp.ZNum = rsp.ZNum ?? zNo.ToString("D4");
            Log(reqTag + " -> " + rsp.ResponsedTag + " tutar=" + (req.Amount ?? ""));
            return 0;
        }

        void Log(string satir)
        {
            if (!logAcik || string.IsNullOrEmpty(logKlasoru))
                return;
            try
            {
                Directory.CreateDirectory(logKlasoru);
                File.AppendAllText(Path.Combine(logKlasoru, "ecr_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss") + " " + satir + Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
