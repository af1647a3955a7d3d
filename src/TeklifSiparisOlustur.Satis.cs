using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    // Satır ekleme/düzeltme SatisYapfrm'daki gibi SatisYapUrunEklefrm ile yapılır. Açık satış ekranı yoksa pencere satırı
    // bu formun dgvSatisUrun'una yazar; pencerenin kipi faturaTuru'ndan okunduğu için teklif/sipariş türü verilir.
    public partial class TeklifSiparisOlustur
    {
        partial void UrunEkle()
        {
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
            VeriServisleri.faturaTuru = VeriServisleri.teklifSiparisTuru;
            SatisYapfrm.satisStok_id = 0;
            if (Application.OpenForms["SatisYapUrunEklefrm"] == null)
                new SatisYapUrunEklefrm().ShowDialog();
            else
                Application.OpenForms["SatisYapUrunEklefrm"].ShowDialog();
        }

        partial void UrunDuzelt()
        {
            if (dgvSatisUrun.CurrentRow == null)
                return;
            int satir = dgvSatisUrun.CurrentRow.Index;
            VeriServisleri.satisYapUrun_Index = satir;
            VeriServisleri.satisYapUrun_Ad = dgvSatisUrun.Rows[satir].Cells["Ad"].Value + "";
            VeriServisleri.satisYapUrun_Miktar = dgvSatisUrun.Rows[satir].Cells["Miktar"].Value + "";
            VeriServisleri.satisYapUrun_BirimFiyat = dgvSatisUrun.Rows[satir].Cells["Br.Fiyat"].Value + "";
            VeriServisleri.satisYapUrun_Birim = dgvSatisUrun.Rows[satir].Cells["birim"].Value + "";
            VeriServisleri.satisYapUrun_Kdv = dgvSatisUrun.Rows[satir].Cells["Kdv"].Value + "";
            VeriServisleri.satisYapUrun_Toplam = dgvSatisUrun.Rows[satir].Cells["Toplam"].Value + "";
            VeriServisleri.satisYapUrun_IskontoYuzde = dgvSatisUrun.Rows[satir].Cells["İsk.%"].Value + "";
            VeriServisleri.satisYapUrun_IskontoTL = dgvSatisUrun.Rows[satir].Cells["İsk.Tl"].Value + "";
            VeriServisleri.satisYapUrun_GenelToplam = dgvSatisUrun.Rows[satir].Cells["G.Toplam"].Value + "";
            VeriServisleri.satisYapUrun_Barkod = dgvSatisUrun.Rows[satir].Cells["Barkod"].Value + "";
            VeriServisleri.satisYapUrun_KdvDurumu = dgvSatisUrun.Rows[satir].Cells["KdvDurumu"].Value + "";
            VeriServisleri.satisYapUrun_Urun_Kodu = dgvSatisUrun.Rows[satir].Cells["urun_kodu"].Value + "";
            VeriServisleri.satisYapUrun_Stok_id = dgvSatisUrun.Rows[satir].Cells["stok_id"].Value + "";
            // Pencerenin düzeltmede okuduğu öteki değerler SatisYapfrm'daki gibi satırdan; teklifte saklanmayan kolonlar
            // (yeniden açılan teklif) boşsa ÖTV/ÖİV/tevkifat yok sayılır, önceki satış satırınınki kalmaz.
            string Hucre(string kolon, string yoksa) => (dgvSatisUrun.Rows[satir].Cells[kolon].Value ?? yoksa).ToString();
            VeriServisleri.satisYapUrun_Otv = Hucre("Otv", "0"); VeriServisleri.satisYapUrun_OtvDurumu = Hucre("OtvDurumu", "Ötv Haric");
            VeriServisleri.satisYapUrun_Oiv = Hucre("Oiv", "0"); VeriServisleri.satisYapUrun_OivDurumu = Hucre("OivDurumu", "Öiv Haric");
            VeriServisleri.satisYapUrun_TevkifatToplam = Hucre("TevkifatToplam", "0");
            VeriServisleri.satisYapUrun_iskonto_oran2 = Hucre("iskonto_oran2", ""); VeriServisleri.satisYapUrun_iskonto_oran3 = Hucre("iskonto_oran3", "");
            VeriServisleri.satisYapUrun_AlisFiyati = EnumCeviri.TryToDouble(Hucre("AlisFiyati", "0")) / EnumCeviri.TryToDouble(Hucre("Miktar", "1"));
            SatisYapfrm.satisStok_kodu = VeriServisleri.satisYapUrun_Urun_Kodu;
            VeriServisleri.satisYapEkleDuzenleMi = "duzelt";
            VeriServisleri.faturaTuru = VeriServisleri.teklifSiparisTuru;
            if (Application.OpenForms["SatisYapUrunEklefrm"] == null)
                new SatisYapUrunEklefrm().ShowDialog();
            else
                Application.OpenForms["SatisYapUrunEklefrm"].ShowDialog();
        }
    }
}
