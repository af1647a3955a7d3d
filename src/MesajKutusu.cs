using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The program's input box: a prompt, one text box (txtOut, read by the caller after OK) and
    /// two buttons whose captions the caller gives. girisVar false makes it a plain question.
    /// </summary>
    public partial class MesajKutusu : Form
    {
        public MesajKutusu(string istem, string deger, string baslik, string tamam, string iptal, bool girisVar)
        {
            InitializeComponent();
            lblIstem.Text = istem;
            txtOut.Text = deger;
            Text = baslik;
            btnTamam.Text = tamam;
            btnIptal.Text = iptal;
            txtOut.Visible = girisVar;
        }
    }
}
