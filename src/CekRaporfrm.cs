using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Çek/senet raporu: türe ve duruma göre süzülür, tarih aralığı işlem ya da vade tarihine uygulanır.
    /// </summary>
    public partial class CekRaporfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CekRaporfrm.cs" };

        public CekRaporfrm()
        {
            InitializeComponent();
        }

        private void CekRaporfrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cbCekTuru.Items.Add("Hepsi");
            foreach (DataRow satir in VeriServisleri.gosterTablo("select distinct cek_turu from cek where cek_turu is not null order by cek_turu").Rows)
                cbCekTuru.Items.Add(satir["cek_turu"].ToString());
            cbCekDurumu.Items.Add("Hepsi");
            foreach (DataRow satir in VeriServisleri.gosterTablo("select distinct cek_durumu from cek where cek_durumu is not null order by cek_durumu").Rows)
                cbCekDurumu.Items.Add(satir["cek_durumu"].ToString());
            cbCekTuru.SelectedIndex = 0;
            cbCekDurumu.SelectedIndex = 0;
            cbTarihKolonu.SelectedIndex = 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = "select cek.*, cari_kart.fatura_unvan from cek left join cari_kart on cari_kart.id = cek.cari_id where cek.subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "'";
                if (cbCekTuru.SelectedIndex > 0)
                    sql += " and cek.cek_turu = '" + MySqlHelper.EscapeString(cbCekTuru.Text) + "'";
                if (cbCekDurumu.SelectedIndex > 0)
                    sql += " and cek.cek_durumu = '" + MySqlHelper.EscapeString(cbCekDurumu.Text) + "'";
                RaporServisleri.CekRapor(sql, dtpIlkTarih, dtpSonTarih, cbTarihKolonu.SelectedIndex == 1 ? "cek.vade_tarihi" : "cek.tarih");
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
