using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class BankaSecfrm
    {
        /// <summary>
        /// SatisYapfrm kredi kartı/havale satışını buraya bırakır: fatura ve cari hareketi yazılır, tutar seçilen hesaba
        /// giriş olarak işlenir, cari hareketi banka hareketine bağlanır ve satış ekranı kapanır.
        /// </summary>
        partial void SatisKaydiniBitir(string bankaAdi)
        {
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            if (satis == null)
                return;
            satis.FaturaFatura_islStok_isl_IslemleriYap();
            satis.Cari_isl_IslemleriYap();
            int cariIslId = VeriServisleri.sonKayitId;
            VeriServisleri.calistir("insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,fat_id,kullaniciAdi,subeAdi) values (?banka_id?,'GİRİŞ',?tutar?,'Satış',?cari_id?,?unvan?,?tarih?,?evrak_no?,?odeme_sekli?,?fat_id?,?kullaniciAdi?,?subeAdi?)",
                new { banka_id = bankaId, tutar = Convert.ToDouble(satis.txtGenelToplam.Text), cari_id = VeriServisleri.satisSecilenCariId, unvan = satis.txtUnvan.Text, tarih = DateTime.Now, evrak_no = satis.txtFaturaNo.Text,
                    odeme_sekli = satis.cbOdemeSekli.Text, fat_id = VeriServisleri.satisYapUrun_FaturaId.ToString(), kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
            VeriServisleri.calistir("update cari_isl set banka_isl_id = ?banka_isl_id?, banka = ?banka? where id = ?id?", new { banka_isl_id = VeriServisleri.sonKayitId, banka = bankaAdi, id = cariIslId });
            MessageBox.Show("Satış " + bankaAdi + " hesabına işlendi.", "Satış", MessageBoxButtons.OK, MessageBoxIcon.Information);
            satis.Close();
        }
    }
}
