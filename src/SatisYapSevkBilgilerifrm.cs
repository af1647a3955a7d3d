using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// İrsaliyenin teslim eden, taşıyıcı firma, plaka ve şoför bilgileri. Kaydet, bunları açık
    /// SatisYapfrm'nin SevkBilgileri / SoforBilgileriList alanlarına yazar; kendisini ve gölge formu gizler.
    /// </summary>
    public class SatisYapSevkBilgilerifrm : Form
    {
        static readonly string[] alanlar = { "teslim_eden_ad_soyad", "teslim_eden_telefon", "teslim_eden_fax", "teslim_eden_email", "tasiyici_firma_vkn_tckn", "tasiyici_firma_ad",
            "tasiyici_firma_soyad", "tasiyici_firma_ulke", "tasiyici_firma_il", "tasiyici_firma_ilce", "plaka", "tasima_uniteleri_dorse_plaka_no" };
        static readonly string[] basliklar = { "Teslim Eden", "Telefon", "Faks", "E-posta", "Taşıyıcı VKN/TCKN", "Taşıyıcı Adı", "Taşıyıcı Soyadı", "Ülke", "İl", "İlçe", "Plaka", "Dorse Plaka No" };
        public Dictionary<string, TextBox> Kutular = new Dictionary<string, TextBox>();
        public DataGridView dgvSoforler;
        public Button btnKaydet, btnKapat;

        public SatisYapSevkBilgilerifrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < alanlar.Length; i++)
            {
                int x = 10 + (i / 6) * 300, y = 10 + (i % 6) * 25;
                var etiket = new Label { Text = basliklar[i], Location = new System.Drawing.Point(x, y + 3), AutoSize = true };
                var kutu = new TextBox { Name = "txt_" + alanlar[i], Location = new System.Drawing.Point(x + 120, y), Size = new System.Drawing.Size(160, 20) };
                Kutular[alanlar[i]] = kutu;
                this.Controls.Add(etiket);
                this.Controls.Add(kutu);
            }
            this.dgvSoforler = new DataGridView { Name = "dgvSoforler", Location = new System.Drawing.Point(10, 165), Size = new System.Drawing.Size(580, 120) };
            this.dgvSoforler.Columns.Add("tckn", "TCKN");
            this.dgvSoforler.Columns.Add("sofor_ad", "Şoför Adı");
            this.dgvSoforler.Columns.Add("sofor_soyad", "Şoför Soyadı");
            this.btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new System.Drawing.Point(390, 295), Size = new System.Drawing.Size(95, 28) };
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.btnKapat = new Button { Name = "btnKapat", Text = "Kapat", Location = new System.Drawing.Point(495, 295), Size = new System.Drawing.Size(95, 28) };
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.Controls.Add(this.dgvSoforler);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.ClientSize = new System.Drawing.Size(600, 332);
            this.Name = "SatisYapSevkBilgilerifrm";
            this.Text = "Sevk Bilgileri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            var sevk = new sevk_bilgileri { kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi };
            foreach (var alan in alanlar)
                typeof(sevk_bilgileri).GetProperty(alan).SetValue(sevk, Kutular[alan].Text);
            satis.SevkBilgileri = sevk;
            satis.SoforBilgileriList = dgvSoforler.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow)
                .Select(x => new sofor_bilgileri
                {
                    tckn = EnumCeviri.TryToString(x.Cells["tckn"].Value),
                    sofor_ad = EnumCeviri.TryToString(x.Cells["sofor_ad"].Value),
                    sofor_soyad = EnumCeviri.TryToString(x.Cells["sofor_soyad"].Value),
                    kullaniciAdi = VeriServisleri.kullanici_kullanici,
                    subeAdi = VeriServisleri.kullanici_subeAdi
                }).ToList();
            btnKapat_Click(sender, e);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Visible = false;
            if (Application.OpenForms["frmGolge"] != null)
                Application.OpenForms["frmGolge"].Visible = false;
        }
    }
}
