using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapCariArafrm
    {
        partial void SatisEkraninaDoldur(int cariId)
        {
            if (Application.OpenForms["SatisYapfrm"] != null)
                SatisYapfrmCariDoldur((SatisYapfrm)Application.OpenForms["SatisYapfrm"], cariId);
        }

        /// <summary>Carinin kart bilgilerini satış ekranının cari alanlarına ve cari değişkenlerine yazar.</summary>
        public static void SatisYapfrmCariDoldur(SatisYapfrm frm, int cariId)
        {
            var cari = VeriServisleri.gosterTablo("select * from cari_kart where id = ?id?", new { id = cariId }).Rows[0];
            VeriServisleri.satisSecilenCariId = cariId;
            frm.txtUnvan.Text = cari["fatura_unvan"].ToString();
            frm.txtYetkili.Text = cari["yetkili"].ToString();
            frm.txtAdres.Text = cari["fatura_adres"].ToString();
            frm.txtVD.Text = cari["vergi_dairesi"].ToString();
            frm.txtVN.Text = cari["vergi_no"].ToString();
            frm.txtIL.Text = cari["fatura_il"].ToString();
            frm.txtIlce.Text = cari["fatura_ilce"].ToString();
            frm.txtEmail.Text = cari["mail"].ToString();
            frm.satisCariKod = cari["cari_kod"].ToString();
            SatisYapfrm.satisCariGrup = cari["grup"].ToString();
            frm.satisTel = cari["tel"].ToString();
            frm.satisCep = cari["cep"].ToString();
            frm.satisMail = cari["mail"].ToString();
            frm.satisYetkili = cari["yetkili"].ToString();
            frm.satisPostaKodu = cari["postakodu"].ToString();
            frm.satisSevkAdresi = cari["sevk_adresi"].ToString();
            frm.satisFatura_adres = cari["fatura_adres"].ToString();
            frm.satisFatura_ulke = cari["fatura_ulke"].ToString();
            frm.satisTicaretsicilno = cari["ticaretsicilno"].ToString();
            frm.satisRiskLimiti = cari["risk_limiti"].ToString();
            frm.satisRiskIslemi = cari["risk_islemi"].ToString();
            int.TryParse(cari["varsayilanVadeGunu"].ToString(), out int vadeGunu);
            frm.satisCarivarsayilanVadeGunu = vadeGunu;
        }
    }
}
