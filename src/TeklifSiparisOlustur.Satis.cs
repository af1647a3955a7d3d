using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    // Satır ekleme/düzeltme SatisYapfrm'daki gibi SatisYapUrunEklefrm ile yapılır; o pencere (satış ekibi) derlemeye
    // girince bu dosya da girer.
    public partial class TeklifSiparisOlustur
    {
        partial void UrunEkle()
        {
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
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
            VeriServisleri.satisYapEkleDuzenleMi = "duzelt";
            if (Application.OpenForms["SatisYapUrunEklefrm"] == null)
                new SatisYapUrunEklefrm().ShowDialog();
            else
                Application.OpenForms["SatisYapUrunEklefrm"].ShowDialog();
        }
    }
}
