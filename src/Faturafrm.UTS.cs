/*
 * Opens the ÜTS records screen, or shows and raises the existing one found by form name, so only
 * one UTSKayitlarifrm is open at a time.
 */
using System;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.UTSForm;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        // ÜTS kayıtları ekranı (UTSForm.UTSKayitlarifrm).
        partial void UTSKayitlariAc()
        {
            if (Application.OpenForms["UTSKayitlarifrm"] == null)
            {
                UTSKayitlarifrm frm = new UTSKayitlarifrm();
                frm.Show();
            }
            else
            {
                Application.OpenForms["UTSKayitlarifrm"].Show();
                Application.OpenForms["UTSKayitlarifrm"].BringToFront();
            }
        }
    }
}
