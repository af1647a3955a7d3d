using System;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Makes an EAN-13 barcode that no stock card uses yet (prefix + digits + check digit) and puts
    /// it into the open stock screen's barcode box.
    /// </summary>
    public partial class StokBarkodOlusturfrm : Form
    {
        private readonly Random rastgele = new Random();

        public StokBarkodOlusturfrm()
        {
            InitializeComponent();
        }

        public static string KontrolHanesiEkle(string onIkiHane)
        {
            int toplam = 0;
            for (int i = 0; i < onIkiHane.Length; i++)
                toplam += (onIkiHane[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return onIkiHane + ((10 - toplam % 10) % 10);
        }

        private void btnOlustur_Click(object sender, EventArgs e)
        {
            string onEk = new string(txtOnEk.Text.Where(char.IsDigit).ToArray());
            if (onEk.Length > 11) onEk = onEk.Substring(0, 11);
            string barkod;
            do
            {
                string govde = onEk;
                while (govde.Length < 12) govde += rastgele.Next(10).ToString();
                barkod = KontrolHanesiEkle(govde);
            }
            while (VeriServisleri.goster<int>("select count(*) from stok where BARKOD = ?barkod?", new { barkod }).First() > 0);
            txtBarkod.Text = barkod;
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            if (txtBarkod.Text == "") btnOlustur_Click(sender, e);
            StokKartlarifrm stokKartlari = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
            if (stokKartlari != null)
                stokKartlari.txtBarkod.Text = txtBarkod.Text;
            Close();
        }
    }
}
