using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Cari kart ekleme/düzeltme. VeriServisleri.cariKaydetDuzenleMi "Düzenle" ise secilencari düzeltilir;
    /// "Kaydet" ya da "Efaturadan" (tanınmayan e-fatura carisi, alanlar çağıran tarafından doldurulur) ise eklenir.
    /// </summary>
    public partial class CariHesapCariEklefrm : Form
    {
        LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "CariHesapCariEklefrm.cs" };

        public CariHesapCariEklefrm()
        {
            InitializeComponent();
        }

        private void CariHesapCariEklefrm_Load(object sender, EventArgs e)
        {
            foreach (DataRow grup in VeriServisleri.gosterTablo("select grup from cari_grup where subeAdi like ?subeAdi? group by grup", new { subeAdi = VeriServisleri.kullanici_subeAdi }).Rows)
                cbGrup.Items.Add(grup["grup"].ToString());
            if (VeriServisleri.cariKaydetDuzenleMi != "Düzenle")
                return;
            Text = "Cari Kart Düzelt";
            var satir = VeriServisleri.gosterTablo("select * from cari_kart where id = ?id?", new { id = VeriServisleri.secilencari }).Rows[0];
            txtCariKod.Text = satir["cari_kod"].ToString();
            txtUnvan.Text = satir["fatura_unvan"].ToString();
            txtYetkili.Text = satir["yetkili"].ToString();
            txtTelefon.Text = satir["tel"].ToString();
            txtCep.Text = satir["cep"].ToString();
            txtMail.Text = satir["mail"].ToString();
            txtVergiDairesi.Text = satir["vergi_dairesi"].ToString();
            txtVergiNo.Text = satir["vergi_no"].ToString();
            txtIl.Text = satir["fatura_il"].ToString();
            txtIlce.Text = satir["fatura_ilce"].ToString();
            txtAdres.Text = satir["fatura_adres"].ToString();
            cbGrup.Text = satir["grup"].ToString();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUnvan.Text.Trim() == "")
                {
                    MessageBox.Show("Cari ünvanı boş bırakılamaz.", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var cari = new
                {
                    cari_kod = txtCariKod.Text.Trim(),
                    fatura_unvan = txtUnvan.Text.Trim(),
                    yetkili = txtYetkili.Text.Trim(),
                    tel = txtTelefon.Text.Trim(),
                    cep = txtCep.Text.Trim(),
                    mail = txtMail.Text.Trim(),
                    vergi_dairesi = txtVergiDairesi.Text.Trim(),
                    vergi_no = txtVergiNo.Text.Trim(),
                    fatura_il = txtIl.Text.Trim(),
                    fatura_ilce = txtIlce.Text.Trim(),
                    fatura_adres = txtAdres.Text.Trim(),
                    grup = cbGrup.Text.Trim(),
                    kullaniciAdi = VeriServisleri.kullanici_kullanici,
                    subeAdi = VeriServisleri.kullanici_subeAdi,
                    id = VeriServisleri.secilencari
                };
                if (VeriServisleri.cariKaydetDuzenleMi == "Düzenle")
                {
                    VeriServisleri.calistir("update cari_kart set cari_kod = ?cari_kod?, fatura_unvan = ?fatura_unvan?, yetkili = ?yetkili?, tel = ?tel?, cep = ?cep?, mail = ?mail?, vergi_dairesi = ?vergi_dairesi?, vergi_no = ?vergi_no?, " +
                        "fatura_il = ?fatura_il?, fatura_ilce = ?fatura_ilce?, fatura_adres = ?fatura_adres?, adres = ?fatura_adres?, grup = ?grup? where id = ?id?", cari);
                }
                else
                {
                    VeriServisleri.calistir("insert into cari_kart(cari_kod,fatura_unvan,yetkili,tel,cep,mail,vergi_dairesi,vergi_no,fatura_il,fatura_ilce,fatura_adres,adres,grup,kullaniciAdi,subeAdi) " +
                        "values (?cari_kod?,?fatura_unvan?,?yetkili?,?tel?,?cep?,?mail?,?vergi_dairesi?,?vergi_no?,?fatura_il?,?fatura_ilce?,?fatura_adres?,?fatura_adres?,?grup?,?kullaniciAdi?,?subeAdi?)", cari);
                    VeriServisleri.secilencari = VeriServisleri.sonKayitId;
                }
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariGuncelle(false);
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
