using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Bir carinin tutarını eşit taksitlere böler (taksit + taksit_isl, aylık vadeler). Cari ekranından (taksitli satış)
    /// açılınca tutar carinin borcuna da yazılır; hızlı satıştan açılınca önce satış açık hesap olarak kaydedilir.
    /// </summary>
    public partial class TaksitTakipHizliTaksitlendirmefrm : Form
    {
        Form anaForm, taksitForm;
        string neredenGeldi, unvan;
        int cariId;
        double tutar;
        /// <summary>Oluşturulan taksit planının id'si.</summary>
        public int taksitId;
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TaksitTakipHizliTaksitlendirmefrm.cs" };

        public TaksitTakipHizliTaksitlendirmefrm(Form anaForm, Form taksitForm, string neredenGeldi, int cariId, string unvan, double tutar)
        {
            InitializeComponent();
            this.anaForm = anaForm;
            this.taksitForm = taksitForm;
            this.neredenGeldi = neredenGeldi;
            this.cariId = cariId;
            this.unvan = unvan;
            this.tutar = tutar;
        }

        // TaksitTakipHizliTaksitlendirmefrm.HizliSatis.cs hızlı satışı açık hesap olarak kaydeder.
        partial void HizliSatisiKaydet(double toplam);

        private void TaksitTakipHizliTaksitlendirmefrm_Load(object sender, EventArgs e)
        {
            lblUnvan.Text = unvan;
            txtTutar.Text = tutar > 0 ? tutar.ToString("0.00") : "";
            txtTutar.ReadOnly = neredenGeldi == "HizliSatisYapfrm";
            dtpIlkVade.Value = DateTime.Now.Date.AddMonths(1);
        }

        private void btnTaksitlendir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!double.TryParse(txtTutar.Text, out double toplam) || toplam <= 0)
                {
                    MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (neredenGeldi == "HizliSatisYapfrm")
                    HizliSatisiKaydet(toplam);
                if (neredenGeldi == "CariHesaplarfrm")
                    VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,kullaniciAdi,subeAdi) values (?cari_id?,?tarih?,?vade?,'Taksitli Satış',?aciklama?,?borc?,0,'4',?kullaniciAdi?,?subeAdi?)",
                        new { cari_id = cariId, tarih = DateTime.Now, vade = dtpIlkVade.Value, aciklama = txtAciklama.Text == "" ? "Taksitli Satış" : txtAciklama.Text, borc = toplam, kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });

                // taksitturu 2: alınacak taksitler.
                VeriServisleri.calistir("insert into taksit(taksitturu) values (?taksitturu?)", new { taksitturu = 2 });
                taksitId = VeriServisleri.sonKayitId;
                int sayi = (int)nudTaksitSayisi.Value;
                double taksitTutari = Math.Round(toplam / sayi, 2);
                for (int i = 0; i < sayi; i++)
                {
                    // Yuvarlama farkı son taksite eklenir.
                    double kalan = i == sayi - 1 ? Math.Round(toplam - taksitTutari * (sayi - 1), 2) : taksitTutari;
                    VeriServisleri.calistir("insert into taksit_isl(taksit_id,cari_id,kalan,tahsilat,vade_tarihi,subeAdi) values (?taksit_id?,?cari_id?,?kalan?,0,?vade_tarihi?,?subeAdi?)",
                        new { taksit_id = taksitId, cari_id = cariId, kalan, vade_tarihi = dtpIlkVade.Value.Date.AddMonths(i), subeAdi = VeriServisleri.kullanici_subeAdi });
                }
                if (Application.OpenForms["TaksitTakipfrm"] != null)
                    ((TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"]).dgvTaksitGuncelle(taksitId);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }
    }
}
