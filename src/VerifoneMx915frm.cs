/*
 * Edits the one PosMakineBilgileri row for the current user and branch. The Dictionary keys in
 * kutular serve as the column names, the SQL parameter names and the textbox keys at once. Load
 * copies the first matching row into the boxes and remembers its Id. Kaydet inserts a row when no
 * Id is known, or updates the row otherwise, and then reloads the device settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Verifone;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Kullanıcının bu şubedeki yazarkasa (Verifone MX915) kaydı: bağlantı (COM ya da IP/port), kasiyer, kopya ve irsaliye tipi.</summary>
    public class VerifoneMx915frm : Form
    {
        private readonly Dictionary<string, TextBox> kutular = new Dictionary<string, TextBox>();
        private Button btnKaydet;
        /// <summary>
        /// Zero means no row was found on Load, so Kaydet inserts instead of updating.
        /// </summary>
        int kayitId;

        public VerifoneMx915frm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 12;
            foreach (var alan in new[] { new[] { "ComPort", "COM Port" }, new[] { "IpAdres", "IP Adresi" }, new[] { "ServerPort", "Port" }, new[] { "KasiyerAd", "Kasiyer" },
                new[] { "KasiyerSifre", "Kasiyer Şifresi" }, new[] { "KopyaSayisi", "Kopya Sayısı" }, new[] { "IrsaliyeTip", "İrsaliye Tipi" } })
            {
                this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, y + 3), Name = "lbl" + alan[0], Text = alan[1] + " :" });
                var kutu = new TextBox { Location = new System.Drawing.Point(130, y), Name = "txt" + alan[0], Size = new System.Drawing.Size(180, 22) };
                if (alan[0] == "KasiyerSifre")
                    kutu.UseSystemPasswordChar = true;
                this.kutular[alan[0]] = kutu;
                this.Controls.Add(kutu);
                y += 30;
            }
            // 
            // btnKaydet
            // 
            this.btnKaydet = new Button();
            this.btnKaydet.Location = new System.Drawing.Point(210, y + 4);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // VerifoneMx915frm
            // 
            this.ClientSize = new System.Drawing.Size(324, y + 46);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "VerifoneMx915frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Verifone MX915 Ayarları";
            this.Load += new System.EventHandler(this.VerifoneMx915frm_Load);
            this.ResumeLayout(false);
        }

        private void VerifoneMx915frm_Load(object sender, EventArgs e)
        {
            DataTable dt = VeriServisleri.gosterTablo("select * from PosMakineBilgileri where kullaniciId = ?kullaniciId? and subeAdi = ?subeAdi? limit 1",
                new { kullaniciId = VeriServisleri.kullanici_id, subeAdi = VeriServisleri.kullanici_subeAdi });
            if (dt.Rows.Count == 0)
                return;
            kayitId = Convert.ToInt32(dt.Rows[0]["Id"]);
            // Every key in kutular must be a column of the table; otherwise the DataRow indexer
            // throws.
            foreach (var kutu in kutular)
                kutu.Value.Text = dt.Rows[0][kutu.Key].ToString();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            var degerler = new Dictionary<string, object>();
            foreach (var kutu in kutular)
                degerler[kutu.Key] = kutu.Value.Text;
            degerler["kullaniciId"] = VeriServisleri.kullanici_id;
            degerler["subeAdi"] = VeriServisleri.kullanici_subeAdi;
            var kolonlar = new List<string>(degerler.Keys);
            if (kayitId == 0)
                kayitId = (int)VeriServisleri.calistir("insert into PosMakineBilgileri (" + string.Join(", ", kolonlar) + ") values (?" + string.Join("?, ?", kolonlar) + "?)", degerler);
            else
            {
                // Id is added after kolonlar was copied, so it appears only in the where clause
                // and never in the set list.
                degerler["Id"] = kayitId;
                VeriServisleri.calistir("update PosMakineBilgileri set " + string.Join(", ", kolonlar.ConvertAll(x => x + " = ?" + x + "?")) + " where Id = ?Id?", degerler);
            }
            // Reloads the device settings so that the values just saved take effect.
            CihazBilgiler.Baslat();
            Bildirimfrm.Goster("Yazarkasa ayarları kaydedildi.", Bildirimfrm.BildirimTip.Basari);
            Close();
        }
    }
}
