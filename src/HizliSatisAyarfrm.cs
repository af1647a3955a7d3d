/*
 * Branch-level quick sale settings dialog whose controls are built in code. Rows are stacked
 * downward through one shared y offset. On load, the depot, cash box, bank and customer lists for
 * the user's branch are filled, each with a leading empty entry of id 0, and then set from the
 * settings row in VeriServisleri.drPublicHizliAyar. Saving builds one dictionary whose keys serve
 * as both column and parameter names. It inserts a new hizlisatisayarlari row when no settings row
 * was loaded, otherwise updates that row by id, and then reloads the settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Şubenin hızlı satış varsayılanları (hizlisatisayarlari → VeriServisleri.drPublicHizliAyar): depo, kasa, banka, cari, yazıcılar, satır birleştirme.</summary>
    public class HizliSatisAyarfrm : Form
    {
        private ComboBox cbDepo, cbKasa, cbBanka, cbCari;
        private TextBox txtFaturaYaziciAdi, txtMakbuzYaziciAdi, txtBilgiFisiYaziciAdi;
        private NumericUpDown nudFaturaYaziciSayisi, nudMakbuzYaziciSayisi, nudBilgiFisiYaziciSayisi;
        private CheckBox chkFaturaCiktiAl, chkMakbuzCiktiAl, chkBilgiFisiCiktiAl, chkAyniStokAyniSatirEkleHizli, chkEkranKlavyesiAktifMi;
        private Button btnKaydet;

        public HizliSatisAyarfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each helper advances y: 30 for a list or printer row and 26 for a checkbox. The button
        /// and client height follow the last row: 12 + 4·30 + 3·30 + 2·26 = 274, so the button sits
        /// at 278 and the height is 320.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 12;
            this.cbDepo = Secim("cbDepo", "Depo", ref y);
            this.cbKasa = Secim("cbKasa", "Varsayılan Kasa", ref y);
            this.cbBanka = Secim("cbBanka", "Varsayılan Banka", ref y);
            this.cbCari = Secim("cbCari", "Varsayılan Cari", ref y);
            Yazici("Fatura", out txtFaturaYaziciAdi, out nudFaturaYaziciSayisi, out chkFaturaCiktiAl, ref y);
            Yazici("Makbuz", out txtMakbuzYaziciAdi, out nudMakbuzYaziciSayisi, out chkMakbuzCiktiAl, ref y);
            Yazici("BilgiFisi", out txtBilgiFisiYaziciAdi, out nudBilgiFisiYaziciSayisi, out chkBilgiFisiCiktiAl, ref y);
            this.chkAyniStokAyniSatirEkleHizli = Isaret("chkAyniStokAyniSatirEkleHizli", "Aynı ürün okutulunca aynı satırın miktarı artsın", 12, ref y);
            this.chkEkranKlavyesiAktifMi = Isaret("chkEkranKlavyesiAktifMi", "Ekran klavyesi aktif", 12, ref y);
            // 
            // btnKaydet
            // 
            this.btnKaydet = new Button();
            this.btnKaydet.Location = new System.Drawing.Point(330, y + 4);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // HizliSatisAyarfrm
            // 
            this.ClientSize = new System.Drawing.Size(444, y + 46);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HizliSatisAyarfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hızlı Satış Ayarları";
            this.Load += new System.EventHandler(this.HizliSatisAyarfrm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The label sits 3 px lower to line up with the box. DropDownList prevents free text, so
        /// only loaded ids can be chosen.
        /// </summary>
        ComboBox Secim(string ad, string baslik, ref int y)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, y + 3), Name = "lbl" + ad, Text = baslik + " :" });
            var kutu = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(150, y), Name = ad, Size = new System.Drawing.Size(280, 24) };
            Controls.Add(kutu);
            y += 30;
            return kutu;
        }

        CheckBox Isaret(string ad, string baslik, int x, ref int y)
        {
            var kutu = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(x, y), Name = ad, Text = baslik };
            Controls.Add(kutu);
            y += 26;
            return kutu;
        }

        /// <summary>
        /// Control names are built from tur, so "Fatura" yields txtFaturaYaziciAdi,
        /// nudFaturaYaziciSayisi and chkFaturaCiktiAl. Minimum 1 keeps the copy count at one or
        /// more.
        /// </summary>
        void Yazici(string tur, out TextBox ad, out NumericUpDown sayi, out CheckBox cikti, ref int y)
        {
            Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, y + 3), Name = "lbl" + tur, Text = tur + " yazıcısı :" });
            ad = new TextBox { Location = new System.Drawing.Point(150, y), Name = "txt" + tur + "YaziciAdi", Size = new System.Drawing.Size(150, 22) };
            sayi = new NumericUpDown { Location = new System.Drawing.Point(306, y), Minimum = 1, Name = "nud" + tur + "YaziciSayisi", Size = new System.Drawing.Size(45, 22) };
            cikti = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(358, y + 2), Name = "chk" + tur + "CiktiAl", Text = "Yazdır" };
            Controls.Add(ad);
            Controls.Add(sayi);
            Controls.Add(cikti);
            y += 30;
        }

        /// <summary>
        /// The query must return id and ad columns. The inserted row at index 0 lets the user
        /// choose "none", which is saved as id 0.
        /// </summary>
        void Doldur(ComboBox kutu, string sql)
        {
            DataTable dt = VeriServisleri.gosterTablo(sql, new { subeAdi = VeriServisleri.kullanici_subeAdi });
            DataRow bos = dt.NewRow();
            bos["id"] = 0;
            bos["ad"] = "";
            dt.Rows.InsertAt(bos, 0);
            kutu.DataSource = dt;
            kutu.DisplayMember = "ad";
            kutu.ValueMember = "id";
        }

        private void HizliSatisAyarfrm_Load(object sender, EventArgs e)
        {
            Doldur(cbDepo, "select id, depo as ad from stok_depo where subeAdi = ?subeAdi?");
            Doldur(cbKasa, "select id, kasaAdi as ad from kasalar where subeAdi = ?subeAdi?");
            Doldur(cbBanka, "select id, banka_adi as ad from banka where subeAdi = ?subeAdi?");
            Doldur(cbCari, "select id, fatura_unvan as ad from cari_kart where subeAdi = ?subeAdi? order by fatura_unvan");
            // If the reloaded row is null, the branch has no settings yet: the controls keep their
            // defaults and saving will insert.
            VeriServisleri.HizliSatisAyarGetir();
            DataRow ayar = VeriServisleri.drPublicHizliAyar;
            if (ayar == null)
                return;
            // A stored id of 0 selects the leading empty row.
            cbDepo.SelectedValue = EnumCeviri.TryToInt(ayar["Depo_id"].ToString());
            cbKasa.SelectedValue = EnumCeviri.TryToInt(ayar["VarsayilanKasa_id"].ToString());
            cbBanka.SelectedValue = EnumCeviri.TryToInt(ayar["VarsayilanBanka_id"].ToString());
            cbCari.SelectedValue = EnumCeviri.TryToInt(ayar["VarsayilanCari_id"].ToString());
            txtFaturaYaziciAdi.Text = ayar["FaturaYaziciAdi"].ToString();
            txtMakbuzYaziciAdi.Text = ayar["MakbuzYaziciAdi"].ToString();
            txtBilgiFisiYaziciAdi.Text = ayar["BilgiFisiYaziciAdi"].ToString();
            // Math.Max keeps the value at or above the NumericUpDown Minimum of 1, since assigning
            // a lower Value throws ArgumentOutOfRangeException. A stored 0 therefore shows as 1.
            nudFaturaYaziciSayisi.Value = Math.Max(1, EnumCeviri.TryToInt(ayar["FaturaYaziciSayisi"].ToString()));
            nudMakbuzYaziciSayisi.Value = Math.Max(1, EnumCeviri.TryToInt(ayar["MakbuzYaziciSayisi"].ToString()));
            nudBilgiFisiYaziciSayisi.Value = Math.Max(1, EnumCeviri.TryToInt(ayar["BilgiFisiYaziciSayisi"].ToString()));
            // Flags are stored as text and matched against "True", which is what bool.ToString()
            // writes on save. Any other value reads as unchecked.
            chkFaturaCiktiAl.Checked = ayar["FaturaCiktiAl"].ToString() == "True";
            chkMakbuzCiktiAl.Checked = ayar["MakbuzCiktiAl"].ToString() == "True";
            chkBilgiFisiCiktiAl.Checked = ayar["BilgiFisiCiktiAl"].ToString() == "True";
            chkAyniStokAyniSatirEkleHizli.Checked = ayar["AyniStokAyniSatirEkleHizli"].ToString() == "True";
            chkEkranKlavyesiAktifMi.Checked = ayar["EkranKlavyesiAktifMi"].ToString() == "True";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A null SelectedValue, meaning the list has no selection, is saved as 0.
            var degerler = new Dictionary<string, object>
            {
                { "Depo_id", cbDepo.SelectedValue ?? 0 },
                { "VarsayilanKasa_id", cbKasa.SelectedValue ?? 0 },
                { "VarsayilanBanka_id", cbBanka.SelectedValue ?? 0 },
                { "VarsayilanCari_id", cbCari.SelectedValue ?? 0 },
                { "FaturaYaziciAdi", txtFaturaYaziciAdi.Text },
                { "FaturaYaziciSayisi", (int)nudFaturaYaziciSayisi.Value },
                { "FaturaCiktiAl", chkFaturaCiktiAl.Checked.ToString() },
                { "MakbuzYaziciAdi", txtMakbuzYaziciAdi.Text },
                { "MakbuzYaziciSayisi", (int)nudMakbuzYaziciSayisi.Value },
                { "MakbuzCiktiAl", chkMakbuzCiktiAl.Checked.ToString() },
                { "BilgiFisiYaziciAdi", txtBilgiFisiYaziciAdi.Text },
                { "BilgiFisiYaziciSayisi", (int)nudBilgiFisiYaziciSayisi.Value },
                { "BilgiFisiCiktiAl", chkBilgiFisiCiktiAl.Checked.ToString() },
                { "AyniStokAyniSatirEkleHizli", chkAyniStokAyniSatirEkleHizli.Checked.ToString() },
                { "EkranKlavyesiAktifMi", chkEkranKlavyesiAktifMi.Checked.ToString() },
                { "subeAdi", VeriServisleri.kullanici_subeAdi }
            };
            // The column list is copied before "id" is added, so the update never sets id and the
            // insert never supplies it.
            var kolonlar = new List<string>(degerler.Keys);
            // For keys A and B, the insert becomes "(A, B) values (?A?, ?B?)": the join puts "?,
            // ?" between names and the outer "?" closes both ends.
            if (VeriServisleri.drPublicHizliAyar == null)
                VeriServisleri.calistir("insert into hizlisatisayarlari (" + string.Join(", ", kolonlar) + ") values (?" + string.Join("?, ?", kolonlar) + "?)", degerler);
            else
            {
                degerler["id"] = VeriServisleri.drPublicHizliAyar["id"];
                // Each column becomes "col = ?col?", and the row is matched by the id taken from
                // the loaded settings row.
                VeriServisleri.calistir("update hizlisatisayarlari set " + string.Join(", ", kolonlar.ConvertAll(x => x + " = ?" + x + "?")) + " where id = ?id?", degerler);
            }
            // Reloading makes the next save an update instead of a second insert. It also lets
            // readers of drPublicHizliAyar, such as the multi-payment default account lookup, see
            // the new values.
            VeriServisleri.HizliSatisAyarGetir();
            Bildirimfrm.Goster("Hızlı satış ayarları kaydedildi.", Bildirimfrm.BildirimTip.Basari);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
