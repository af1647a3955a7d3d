using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kasa raporu süzgeçleri. Form açıkken RaporServisleri.KasaIslemRaporu1 kosul (kasa), kosulIsl (işlem tipi)
    /// ve kosul2 (cari) alanlarını okur.
    /// </summary>
    public partial class KasaRaporlafrm : Form
    {
        public string kosul, kosulIsl, kosul2;
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "KasaRaporlafrm.cs" };

        public KasaRaporlafrm()
        {
            InitializeComponent();
        }

        /// <summary>İlk satırı "Tümü" (id 0) olan bir id/ad listesi.</summary>
        internal static DataTable SecimListesi(string sql, string tumu)
        {
            DataTable tablo = VeriServisleri.gosterTablo(sql, new { sube = VeriServisleri.kullanici_subeAdi });
            DataRow ilk = tablo.NewRow();
            ilk["id"] = 0;
            ilk["ad"] = tumu;
            tablo.Rows.InsertAt(ilk, 0);
            return tablo;
        }

        private void KasaRaporlafrm_Load(object sender, EventArgs e)
        {
            dtpIlkTarih.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cbKasa.DisplayMember = "ad";
            cbKasa.ValueMember = "id";
            cbKasa.DataSource = SecimListesi("select id, kasaAdi as ad from kasalar where subeAdi like ?sube? order by id", "Tüm Kasalar");
            cbCari.DisplayMember = "ad";
            cbCari.ValueMember = "id";
            cbCari.DataSource = SecimListesi("select id, fatura_unvan as ad from cari_kart where subeAdi like ?sube? order by fatura_unvan", "Tüm Cariler");
            cbTip.SelectedIndex = 0;
        }

        void KosullariKur()
        {
            int kasaId = Convert.ToInt32(cbKasa.SelectedValue);
            int cariId = Convert.ToInt32(cbCari.SelectedValue);
            kosul = kasaId > 0 ? " and kasalar.id = " + kasaId : "";
            kosul2 = cariId > 0 ? " and kasalar_isl.cari_id = " + cariId : "";
            kosulIsl = "";
        }

        private void btnIslemRaporu_Click(object sender, EventArgs e)
        {
            try
            {
                KosullariKur();
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.KasaIslemRaporu1(dtpIlkTarih.Value, dtpSonTarih.Value, "Hepsini listele", cbTip.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBakiyeRaporu_Click(object sender, EventArgs e)
        {
            try
            {
                KosullariKur();
                int kasaId = Convert.ToInt32(cbKasa.SelectedValue);
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.KasaBakiye(kasaId > 0 ? new List<int> { kasaId } : null, dtpIlkTarih.Value, dtpSonTarih.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
