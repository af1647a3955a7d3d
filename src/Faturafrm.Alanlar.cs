/*
 * Holds static state for Faturafrm, so every instance of the form shares these values for the life
 * of the process.
 */
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        public static bool eFaturaGelen { get; set; } = false;
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "Faturafrm.cs" };
        /// <summary>
        /// Both DataSets are created once and shared by all instances.
        /// </summary>
        private static DataSet DSFatura = new DataSet();
        private static DataSet DSFatIsl = new DataSet();
        public static string[] otvler = { "0071", "0073", "0074", "0075", "0076", "0077", "9077" };
        public static string[] oivler = { "4080", "4081" };
        public static int sonfaturaid = 0;
    }
}
