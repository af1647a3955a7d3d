/*
 * Prepares the user edit form on load. It fills the branch list with "Tüm Şubeler" followed by
 * every branch. It copies values from the shared ProgramGenelAyarlarListeKullanciDuzenle list into
 * the text boxes, check boxes and ucAyar controls. In edit mode it also loads the chosen user's
 * row. After a save, FormYetkilendirmeKaydet makes sure the user has a users_yetki row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        private System.ComponentModel.IContainer components = null;
        static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "KullaniciAyarlariIslemlerifrm.cs" };
        /// <summary>YetkiDoldur değerleri yazarken HepsiniSec'in kutuları birbirine eşitlemesini durdurur.</summary>
        bool durBakalim;
        /// <summary>
        /// insertGetir reads this field, so the save handler must fill it before building the
        /// insert.
        /// </summary>
        string jsonVeri;
        /// <summary>
        /// Id of the user just saved. It is set by both save paths and used to create the
        /// users_yetki row.
        /// </summary>
        int kul_id;
        /// <summary>Kaydettikten sonra Kullanıcı Ayarları listesinin yeniden dolduğu şube süzgeci.</summary>
        public string KullaniciSubeAdiGiris = "%";

        public KullaniciAyarlariIslemlerifrm()
        {
            InitializeComponent();
        }

        private void KullaniciAyarlariIslemlerifrm_Load(object sender, EventArgs e)
        {
            cbSubeler.Items.Add("Tüm Şubeler");
            foreach (DataRow satir in VeriServisleri.gosterTablo("select subeAdi from subeler order by id").Rows)
                cbSubeler.Items.Add(satir["subeAdi"].ToString());
            cbSubeler.SelectedIndex = 0;
            var ayarlar = VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle;
            // A setting missing from the list leaves the box empty through ?., and a check box is
            // ticked only when the stored text is exactly "True".
            txtSatisFrmMaxIskonto.Text = ayarlar.FirstOrDefault(x => x.AyarAdi == "SatisYapfrmIskontoOranMax")?.AyarDeger;
            txtFaturaIlkAcilisLimit.Text = ayarlar.FirstOrDefault(x => x.AyarAdi == "FaturafrmdgvFaturalarIlkAcilisLimit")?.AyarDeger;
            chkSatisSonFiyatGoster.Checked = ayarlar.FirstOrDefault(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat")?.AyarDeger == "True";
            chkSatisMustahsilStopajGenelToplamDus.Checked = ayarlar.FirstOrDefault(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus")?.AyarDeger == "True";
            chkHizliSatisProgramKurCek.Checked = ayarlar.FirstOrDefault(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek")?.AyarDeger == "True";
            // ucAyar141 is looked up under "AlisFiyatiGorme" rather than its own AyarAdi. Any
            // setting that is not found defaults to "False".
            foreach (var ayar in new[] { checkBox16, checkBox17, checkBox18, checkBox19, checkBox20, checkBox21, checkBox22, checkBox23, ucAyar141 })
                ayar.AyarDeger = ayarlar.FirstOrDefault(x => x.AyarAdi == (ayar == ucAyar141 ? "AlisFiyatiGorme" : ayar.AyarAdi))?.AyarDeger ?? "False";
            if (VeriServisleri.kullaniciAyarDuzenleMi == "Düzenle")
            {
                // Rows[0] throws if no user has that id.
                var kullanici = VeriServisleri.gosterTablo("select * from users where id = ?id?", new { id = VeriServisleri.kullanici_id_KullaniciAyar }).Rows[0];
                txtKullaniciAdi.Text = kullanici["kullanici"].ToString();
                txtSifre.Text = kullanici["sifre"].ToString();
                chbYonetim.Checked = kullanici["yonetim"].ToString() == "True";
                // "%" is how all branches are stored, so it is shown as the "Tüm Şubeler" item.
                cbSubeler.SelectedItem = kullanici["subeAdi"].ToString() == "%" ? "Tüm Şubeler" : kullanici["subeAdi"].ToString();
            }
        }

        /// <summary>Kullanıcının users_yetki satırını (KullaniciYetkiler users ile bunun üzerinden birleşir) yoksa açar.</summary>
        private void FormYetkilendirmeKaydet(Form form, int kullaniciId)
        {
            // A row is inserted only when none exists, so saving the same user again does not add
            // a duplicate.
            if (VeriServisleri.gosterTablo("select id from users_yetki where kullanici_id = ?id?", new { id = kullaniciId }).Rows.Count == 0)
                VeriServisleri.calistir("insert into users_yetki(kullanici_id) values (?id?)", new Dictionary<string, object> { { "id", kullaniciId } });
        }
    }
}
