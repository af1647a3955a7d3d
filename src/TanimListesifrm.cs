using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tek bir tanım tablosunun listesi: satır seçilince alanlara gelir; Yeni, Kaydet (ekler ya da seçili satırı düzeltir) ve Sil.
    /// Şubeye göre tutulan tablolarda liste kullanıcının şubesiyle süzülür, yeni satır o şubeye yazılır.
    /// </summary>
    public partial class TanimListesifrm : Form
    {
        protected readonly string tablo;
        protected readonly string[] kolonlar;
        protected readonly bool subeyeGore;
        public readonly Dictionary<string, TextBox> kutular = new Dictionary<string, TextBox>();
        protected int? seciliId;

        public TanimListesifrm() : this("", "", false)
        {
        }

        /// <param name="kolonBasliklari">sırayla kolon adı, başlığı, kolon adı, başlığı ...</param>
        public TanimListesifrm(string tablo, string baslik, bool subeyeGore, params string[] kolonBasliklari)
        {
            this.tablo = tablo;
            this.subeyeGore = subeyeGore;
            kolonlar = Enumerable.Range(0, kolonBasliklari.Length / 2).Select(i => kolonBasliklari[i * 2]).ToArray();
            InitializeComponent();
            Name = GetType().Name;
            Text = baslik;
            for (int i = 0; i < kolonlar.Length; i++)
            {
                var kutu = new TextBox { Name = "txt" + kolonlar[i], Width = 160 };
                flpAlanlar.Controls.Add(new Label { Text = kolonBasliklari[i * 2 + 1], AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
                flpAlanlar.Controls.Add(kutu);
                kutular[kolonlar[i]] = kutu;
            }
        }

        string subeKosulu => subeyeGore ? " where subeAdi like ?subeAdi?" : "";

        public void Listele()
        {
            dgvListe.DataSource = VeriServisleri.gosterTablo("select id," + string.Join(",", kolonlar) + " from " + tablo + subeKosulu + " order by id", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "" });
            dgvListe.Columns["id"].Visible = false;
            for (int i = 0; i < kolonlar.Length; i++)
                dgvListe.Columns[kolonlar[i]].HeaderText = flpAlanlar.Controls[i * 2].Text;
        }

        private void TanimListesifrm_Load(object sender, EventArgs e)
        {
            try
            {
                Listele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvListe_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvListe.CurrentRow == null || dgvListe.CurrentRow.Index < 0)
                return;
            var satir = ((DataRowView)dgvListe.CurrentRow.DataBoundItem).Row;
            seciliId = Convert.ToInt32(satir["id"]);
            foreach (var kolon in kolonlar)
                kutular[kolon].Text = satir[kolon].ToString();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            dgvListe.ClearSelection();
            seciliId = null;
            foreach (var kutu in kutular.Values)
                kutu.Clear();
            kutular[kolonlar[0]].Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                var degerler = kolonlar.ToDictionary(x => x, x => (object)kutular[x].Text.Trim());
                if (seciliId == null)
                {
                    var adlar = subeyeGore ? kolonlar.Concat(new[] { "subeAdi" }).ToArray() : kolonlar;
                    if (subeyeGore)
                        degerler["subeAdi"] = VeriServisleri.kullanici_subeAdi;
                    seciliId = (int)VeriServisleri.calistir("insert into " + tablo + "(" + string.Join(",", adlar) + ") values (" + string.Join(",", adlar.Select(x => "?" + x + "?")) + ")", degerler);
                }
                else
                {
                    degerler["id"] = seciliId;
                    VeriServisleri.calistir("update " + tablo + " set " + string.Join(",", kolonlar.Select(x => x + " = ?" + x + "?")) + " where id = ?id?", degerler);
                }
                Kaydedildi();
                Listele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (seciliId == null)
                return;
            try
            {
                VeriServisleri.calistir("delete from " + tablo + " where id = ?id?", new Dictionary<string, object> { { "id", seciliId } });
                seciliId = null;
                Kaydedildi();
                Listele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Tablo değiştikten sonra; ayar tablolarında okunan değerleri yeniler.</summary>
        protected virtual void Kaydedildi()
        {
        }
    }
}
