/*
 * Declares nested, property-only types inside the partial EIrsaliyefrm form, plus one static
 * LogNesnesi instance that all form instances share.
 */
using System.Windows.Forms;
using System.Management;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Net.Sockets;
using Ionic.Zip;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using System.Data.OleDb;
using static Csharp_Elnovan_Muhasebe.Faturafrm;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Has the same four properties as XMLEfaturaCokluIndirme, but the two are distinct types,
        /// so moving a value from one to the other means copying each field.
        /// </summary>
        public class PdfEfaturaCokluIndirme
        {
            public string eFaturaID { get; set; }
            public Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum Senaryo { get; set; }
            public bool GelenMi { get; set; }
            public bool TaslakMi { get; set; }
        }
        public class XMLEfaturaCokluIndirme
        {
            public string eFaturaID { get; set; }
            public Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum Senaryo { get; set; }
            public bool GelenMi { get; set; }
            public bool TaslakMi { get; set; }
        }
        /// <summary>
        /// Every property is a string, FAT_TARIH and GTOPLAM included, so any date or number
        /// parsing or formatting happens outside this type; internal keeps it inside the assembly.
        /// </summary>
        internal class MailGonderEIrsaliyeBilgileri
        {
            public string EVRAK_NO { get; set; }
            public string eFaturaSenaryoTipi { get; set; }
            public string eFaturaNo { get; set; }
            public string FAT_TARIH { get; set; }
            public string eFaturaTipi { get; set; }
            public string GTOPLAM { get; set; }
            public string UNVAN { get; set; }
        }
        #region DegiskenAlani
        /// <summary>
        /// Static, so every EIrsaliyefrm instance shares this single object, whose ClassAdi is
        /// fixed at "EIrsaliyefrm.cs".
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "EIrsaliyefrm.cs" };
        #endregion
    }
}
