/*
 * Holds the shared pieces of the e-invoice form and its draft list. There is the static log object
 * used by every catch, and the two item types for multi-download. The draft grid's loading, column
 * layout, filter building and lock helper live here, together with static helpers for status
 * colouring and tab-separated export that any grid can use. The home page counters are also filled
 * here from one grouped query, run on a cloned connection.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
        /// <summary>
        /// Static, so the static helpers and every handler's catch log under the same class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "EFaturafrm.cs" };

        /// <summary>
        /// One item per checked row for PdfEfaturaCokluIndir. Each item carries its own scenario
        /// and incoming/draft flags.
        /// </summary>
        public class PdfEfaturaCokluIndirme
        {
            public string eFaturaID { get; set; }
            public SenaryoEnum Senaryo { get; set; }
            public bool GelenMi { get; set; }
            public bool TaslakMi { get; set; }
        }

        /// <summary>
        /// Same shape as the PDF item, taken by XmlEfaturaIndirCoklu.
        /// </summary>
        public class XMLEfaturaCokluIndirme
        {
            public string eFaturaID { get; set; }
            public SenaryoEnum Senaryo { get; set; }
            public bool GelenMi { get; set; }
            public bool TaslakMi { get; set; }
        }

        /// <summary>Şubenin taslak satış faturaları; ara boşsa filtre alanlarından kurulur.</summary>
        public void DgvTaslakGuncelle(string ara = "")
        {
            try
            {
                // An empty ara builds the filter from the draft fields without the date range.
                // Results come newest EVRAK_NO first.
                dgvTaslaklar.DataSource = VeriServisleri.goster("select * from FATURA where FATURA_TURU like '%SATIŞ FATURASI' and eFaturaDurum = 'Taslak' and subeAdi = '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' " + (ara == "" ? TaslakAraCumlesiHazirla(false) : ara) + " order by EVRAK_NO desc", false).Tables["tablo"];
                // Counts the grid's rows after binding, so the label matches what is shown.
                lblTaslakFaturaSayisi.Text = "Taslak Fatura Sayısı : " + dgvTaslaklar.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Seçim sütununu ekler ve yalnız başlıca sütunları gösterir.</summary>
        private void DgvTaslakHucreDuzenle()
        {
            // The Contains check keeps repeated calls from inserting a second Sec column at index
            // 0.
            if (!dgvTaslaklar.Columns.Contains("Sec"))
                dgvTaslaklar.Columns.Insert(0, VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
            string[] gorunen = { "Sec", "EVRAK_NO", "FAT_TARIH", "UNVAN", "VN", "GTOPLAM", "eFaturaNo", "eFaturaSenaryo", "eFaturaSenaryoTipi", "eFaturaTipi", "eFaturaDurum" };
            foreach (DataGridViewColumn sutun in dgvTaslaklar.Columns)
            {
                // Columns not named in gorunen stay in the grid but are hidden.
                sutun.Visible = gorunen.Contains(sutun.Name);
                // Sec is the only editable column, so ticking rows is the only edit the grid
                // allows.
                sutun.ReadOnly = sutun.Name != "Sec";
            }
            dgvTaslaklar.RowHeadersVisible = false;
        }

        /// <summary>Taslak filtre alanlarından "and" ile başlayan ek koşullar.</summary>
        private string TaslakAraCumlesiHazirla(bool tarihli)
        {
            // Each condition starts with "and" and ends with a space, so they chain after the
            // caller's where clause. For example, an ETTN of X and a title of ab give "and
            // (eFaturaNo = 'X') and (UNVAN LIKE '%ab%') ".
            string sorgu = "";
            if (txtTaslakETTN.Text != "")
                sorgu += "and (eFaturaNo = '" + SqlMetni(txtTaslakETTN.Text) + "') ";
            if (txtTaslakAliciUnvan.Text != "")
                sorgu += "and (UNVAN LIKE '%" + SqlMetni(txtTaslakAliciUnvan.Text) + "%') ";
            if (txtTaslakAliciVKNTCKO.Text != "")
                sorgu += "and (VN LIKE '%" + SqlMetni(txtTaslakAliciVKNTCKO.Text) + "%') ";
            if (txtTaslakGIBFaturaNo.Text != "")
                sorgu += "and (EVRAK_NO = '" + SqlMetni(txtTaslakGIBFaturaNo.Text) + "') ";
            // The date range is added only when asked. DgvTaslakGuncelle's default call passes
            // false.
            if (tarihli)
                sorgu += "and FAT_TARIH between '" + VeriServisleri.tarihFormatla(dtpTaslakilkFaturaTarihi.Value, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(dtpTaslaksonFaturaTarihi.Value, "bit", false) + "' ";
            // "Hepsi" and an empty box both mean no filter on that field.
            if (cbTaslakSenaryaTuru.Text != "Hepsi" && cbTaslakSenaryaTuru.Text != "")
                sorgu += "and (eFaturaSenaryo = '" + SqlMetni(cbTaslakSenaryaTuru.Text) + "') ";
            if (cbTaslakFaturaTipi.Text != "Hepsi" && cbTaslakFaturaTipi.Text != "")
                sorgu += "and (eFaturaTipi = '" + SqlMetni(cbTaslakFaturaTipi.Text) + "') ";
            return sorgu;
        }

        private void taslakObjeKitleCoz(bool Kitle, bool cokluIslem)
        {
            // Disabling the tab control and the menu blocks every other action while work runs.
            tbcEfatura.Enabled = !Kitle;
            menuStrip1.Enabled = !Kitle;
            // A multi-row job shows the progress bar. A single job shows the picture box, brought
            // to the front so no control covers it.
            if (cokluIslem)
                pbTaslak.Visible = Kitle;
            else
            {
                pctbTaslak.BringToFront();
                pctbTaslak.Visible = Kitle;
            }
            // Repaints at once so the lock is visible before the caller's blocking work starts.
            Application.DoEvents();
        }

        /// <summary>Satırları durum sütunundaki değere göre boyar.</summary>
        public static void DgvRenklendir(DataGridView dgv, string durumSutunu)
        {
            // Grids without the status column are left uncoloured.
            if (!dgv.Columns.Contains(durumSutunu))
                return;
            foreach (DataGridViewRow satir in dgv.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, which falls to the
                // white default.
                switch (Convert.ToString(satir.Cells[durumSutunu].Value))
                {
                    // Green marks approved, a lighter green partially approved, red failed or
                    // cancelled states, yellow states still in progress, and white anything else.
                    case "Onaylandı": satir.DefaultCellStyle.BackColor = Color.FromArgb(198, 255, 193); break;
                    case "Kısmi Onaylandı": satir.DefaultCellStyle.BackColor = Color.FromArgb(230, 255, 200); break;
                    case "Hata":
                    case "Reddedildi":
                    case "İptal Edildi": satir.DefaultCellStyle.BackColor = Color.FromArgb(255, 200, 200); break;
                    case "Kuyrukta":
                    case "İşlemde":
                    case "Onay Bekliyor":
                    case "GİBe Gönderildi": satir.DefaultCellStyle.BackColor = Color.FromArgb(255, 250, 200); break;
                    default: satir.DefaultCellStyle.BackColor = Color.White; break;
                }
            }
        }

        /// <summary>Izgaranın görünen sütunlarını seçilen klasöre sekmeyle ayrılmış .xls olarak yazar.</summary>
        public static void ExceleAktar(DataGridView dgv, string dosyaAdi, ProgressBar pb)
        {
            // A cancelled folder dialog returns before any file or progress change.
            FolderBrowserDialog klasor = new FolderBrowserDialog();
            klasor.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (klasor.ShowDialog() != DialogResult.OK)
                return;
            // Only the visible columns are exported, minus the Sec checkbox column. Their header
            // text becomes the first line.
            var sutunlar = dgv.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible && x.Name != "Sec").ToList();
            // The maximum is at least 1 so an empty grid still sets a valid range. Each row then
            // steps the bar once.
            pb.Maximum = Math.Max(dgv.Rows.Count, 1);
            pb.Value = 0;
            pb.Visible = true;
            // The file is named from dosyaAdi and overwritten if it exists. It is plain
            // tab-separated text in Windows-1254 (Turkish) encoding, with an .xls extension.
            using (var sw = new StreamWriter(Path.Combine(klasor.SelectedPath, dosyaAdi + ".xls"), false, Encoding.GetEncoding(1254)))
            {
                sw.WriteLine(string.Join("\t", sutunlar.Select(x => x.HeaderText)));
                foreach (DataGridViewRow satir in dgv.Rows)
                {
                    // Cells are read by column name, with null written as an empty string.
                    sw.WriteLine(string.Join("\t", sutunlar.Select(x => Convert.ToString(satir.Cells[x.Name].Value))));
                    pb.Value++;
                }
            }
            pb.Visible = false;
        }

        /// <summary>Ana sayfa özeti: durumlara göre giden e-fatura sayıları (grafik yerine etiketlerde).</summary>
        private void chartAnaSayfa()
        {
            // Only refreshes the counter labels.
            tblPanelleriGuncelleGelenGiden();
        }

        /// <summary>Ana sayfa sayıları; Load bunu ayrı iş parçacığında çağırdığından kendi bağlantısını kullanır.</summary>
        private void tblPanelleriGuncelleGelenGiden()
        {
            try
            {
                var sayilar = new Dictionary<string, int>();
                // The cloned connection is opened and disposed here, so the shared connection's
                // state is never touched.
                using (var baglan = (MySqlConnection)((ICloneable)VeriServisleri.baglanti).Clone())
                {
                    baglan.Open();
                    // The grouping key joins the direction and the state. An outgoing invoice in
                    // 'Kuyrukta' counts under "GidenKuyrukta", an incoming one in 'Onay Bekliyor'
                    // under "GelenOnay Bekliyor". Invoices with scenario 'Normal' are left out.
                    var komut = new MySqlCommand("select concat(if(FATURA_TURU like '%ALIŞ FATURASI', 'Gelen', 'Giden'), eFaturaDurum) as durum, count(*) as sayi from FATURA where (FATURA_TURU like '%SATIŞ FATURASI' or FATURA_TURU like '%ALIŞ FATURASI') and eFaturaSenaryo <> 'Normal' and subeAdi = @sube group by durum", baglan);
                    // A null branch is sent as an empty string.
                    komut.Parameters.AddWithValue("@sube", VeriServisleri.kullanici_subeAdi ?? "");
                    using (var okuyucu = komut.ExecuteReader())
                        while (okuyucu.Read())
                            sayilar[okuyucu.GetString(0)] = Convert.ToInt32(okuyucu[1]);
                }
                // States with no rows are missing from the dictionary and count as 0.
                Func<string, int> say = durum => sayilar.ContainsKey(durum) ? sayilar[durum] : 0;
                // Pending outgoing counts four in-progress states together. For example, 3 in
                // 'Kuyrukta' and 2 in 'İşlemde' with none in the others shows 5.
                lblAnaGidenOnayBekleyen.Text = "Giden Onay Bekleyen : " + (say("GidenOnay Bekliyor") + say("GidenKuyrukta") + say("Gidenİşlemde") + say("GidenGİBe Gönderildi"));
                lblAnaGidenHatayaDusen.Text = "Giden Hataya Düşen : " + (say("GidenHata") + say("GidenReddedildi"));
                lblAnaGelenOnayBekleyen.Text = "Gelen Onay Bekleyen : " + say("GelenOnay Bekliyor");
                // Every incoming state except approved and rejected counts as not yet viewed.
                lblAnaGelenGoruntulenmeyen.Text = "Gelen Görüntülenmeyen : " + sayilar.Where(x => x.Key.StartsWith("Gelen") && x.Key != "GelenOnaylandı" && x.Key != "GelenReddedildi").Sum(x => x.Value);
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so the labels keep their previous
                // text.
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
