/*
 * Runs the current-account, cash, bank, cheque, instalment and expense screens through their
 * buttons, then checks the rows they write and the balances VeriServisleri computes. Calistir
 * makes modal screens testable: a WinForms timer keeps ticking inside the modal loops that clicks
 * start. Each tick fills new dialogs through formGorunce and records and answers message boxes.
 * Each test logs in fresh and tags its titles with the random suffix ek, so queries match only
 * rows it made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>Cari, kasa, banka, çek/senet ve taksit işleri programın kendi ekranlarıyla.</summary>
    [Collection("Program")]
    public class CariTests : IDisposable
    {
        /// <summary>
        /// The first 8 characters of a hyphen-free GUID, for example "3f2a9c1b". A new value is
        /// made for each test because xUnit builds a new instance per test.
        /// </summary>
        readonly string ek = Guid.NewGuid().ToString("N").Substring(0, 8);

        public CariTests()
        {
            Ortam.GirisYap();
        }

        public void Dispose()
        {
            Ortam.FormlariKapat();
        }

        /// <summary>
        /// İşlemi çalıştırır; sırada açılan her yeni forma bir kez formGorunce uygulanır, mesaj kutularının metni toplanır
        /// ve kutu "Evet"le (evet) ya da kapatılarak geçilir.
        /// </summary>
        static List<string> Calistir(Action islem, Action<Form> formGorunce = null, bool evet = false)
        {
            var mesajlar = new List<string>();
            // Forms already open are recorded, so formGorunce only ever receives forms opened
            // while islem runs.
            var onceki = Application.OpenForms.Cast<Form>().ToList();
            // This is the WinForms Timer, whose Tick runs on the UI thread. It keeps firing every
            // 50 ms while a click inside islem sits in a modal ShowDialog loop, which is what lets
            // the test act on that dialog.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // The list is copied first, because closing forms changes OpenForms during the
                // loop.
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The record is the caption plus every private string field joined by
                        // spaces. For example, caption "A" with fields "x" and "y" gives "A: x y".
                        var metinler = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(form));
                        mesajlar.Add(form.Text + ": " + string.Join(" ", metinler));
                        // Finds the Yes button by its DialogResult or by its text with the
                        // mnemonic removed, so "&Yes" also matches.
                        var evetDugmesi = form.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes || x.Text.Replace("&", "") == "Yes");
                        // Unless evet is set, the box is closed without a button, so confirmation
                        // prompts count as refused.
                        if (evet && evetDugmesi != null)
                            evetDugmesi.PerformClick();
                        else
                            form.Close();
                    }
                    else if (!onceki.Contains(form) && form.Visible)
                    {
                        // Adding the form to onceki ensures formGorunce runs only once, although
                        // later ticks still see the form.
                        onceki.Add(form);
                        // Zamanlayıcı olayından çıkıldıktan sonra çalışır; formun açtığı mesaj kutuları da yakalanır.
                        if (formGorunce != null)
                            form.BeginInvoke(new Action(() => formGorunce(form)));
                    }
                }
            };
            zamanlayici.Start();
            // The timer is stopped in finally even if islem throws, so dialogs opened after islem
            // returns are not handled.
            try { islem(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return mesajlar;
        }

        /// <summary>
        /// Rows are matched by the cell's string form, so an int id works. First throws when no row
        /// matches.
        /// </summary>
        static void Sec(DataGridView dgv, string kolon, object deger)
        {
            var satir = dgv.Rows.Cast<DataGridViewRow>().First(x => x.Cells[kolon].Value.ToString() == deger.ToString());
            // DataGridView throws if the current cell is invisible, so the first visible cell of
            // the row is chosen.
            dgv.CurrentCell = satir.Cells.Cast<DataGridViewCell>().First(x => x.Visible);
        }

        static DataTable Tablo(string sql, object prm) => VeriServisleri.gosterTablo(sql, prm);

        /// <summary>
        /// Shows the form through Ortam.Goster and returns it as its own type, so callers keep
        /// direct access to its controls.
        /// </summary>
        static T Ac<T>(T form) where T : Form
        {
            Ortam.Goster(form);
            return form;
        }

        int CariEkle(string unvan)
        {
            // The static flag must read "Kaydet" before the add form is built. The new id comes
            // from sonKayitId right after the save, before any other insert can change it.
            VeriServisleri.cariKaydetDuzenleMi = "Kaydet";
            var frm = new CariHesapCariEklefrm();
            Ortam.Goster(frm);
            frm.txtUnvan.Text = unvan;
            frm.btnKaydet.PerformClick();
            return VeriServisleri.sonKayitId;
        }

        [Fact]
        public void CariEklenirDuzeltilirBosUnvanReddedilirSilinir()
        {
            var cariler = Ac(new CariHesaplarfrm());
            // Returns a callback that fills the title and saves, which Calistir runs on the add
            // dialog opened by btnYeniCari.
            Action<Form> yeni(string unvan) => f => { var c = (CariHesapCariEklefrm)f; c.txtUnvan.Text = unvan; c.btnKaydet.PerformClick(); };
            Calistir(() => cariler.btnYeniCari.PerformClick(), yeni("Cari A " + ek));
            Calistir(() => cariler.btnYeniCari.PerformClick(), yeni("Cari B " + ek));
            // In SQL LIKE, "_" matches one character, so "Cari _ " + ek counts both A and B.
            Assert.Equal(2, Tablo("select id from cari_kart where fatura_unvan like ?x? and subeAdi = 'Merkez'", new { x = "Cari _ " + ek }).Rows.Count);

            Sec(cariler.dgvCari, "fatura_unvan", "Cari A " + ek);
            Calistir(() => cariler.btnCariDüzenle.PerformClick(), f => { var c = (CariHesapCariEklefrm)f; Assert.Equal("Cari A " + ek, c.txtUnvan.Text); c.txtUnvan.Text = "Cari A2 " + ek; c.btnKaydet.PerformClick(); });
            Assert.Equal(1, Tablo("select id from cari_kart where fatura_unvan = ?x?", new { x = "Cari A2 " + ek }).Rows.Count);

            // A blank title must be refused with a message containing "boş". The callback closes
            // the still-open dialog itself.
            var mesajlar = Calistir(() => cariler.btnYeniCari.PerformClick(), f => { var c = (CariHesapCariEklefrm)f; c.txtUnvan.Text = " "; c.btnKaydet.PerformClick(); c.Close(); });
            Assert.Contains(mesajlar, x => x.Contains("boş"));

            Sec(cariler.dgvCari, "fatura_unvan", "Cari B " + ek);
            // Answering Yes to the confirmation must delete the row and also refresh the grid.
            Calistir(() => cariler.btnCarisil.PerformClick(), evet: true);
            Assert.Equal(0, Tablo("select id from cari_kart where fatura_unvan = ?x?", new { x = "Cari B " + ek }).Rows.Count);
            Assert.DoesNotContain(cariler.dgvCari.Rows.Cast<DataGridViewRow>(), x => x.Cells["fatura_unvan"].Value.ToString() == "Cari B " + ek);
        }

        [Fact]
        public void CariKartindaGrupSecilirKaydedilirListedeGorunur()
        {
            // Groups are inserted directly for Merkez, so the add dialog's cbGrup can offer them.
            foreach (var grup in new[] { "Bayi " + ek, "Perakende " + ek })
                VeriServisleri.calistir("insert into cari_grup(grup, subeAdi) values (?grup?, 'Merkez')", new { grup });
            var cariler = Ac(new CariHesaplarfrm());
            Action<Form> yeni(string unvan, string grup) => f => { var c = (CariHesapCariEklefrm)f; c.txtUnvan.Text = unvan; c.cbGrup.SelectedItem = grup; c.btnKaydet.PerformClick(); };
            Calistir(() => cariler.btnYeniCari.PerformClick(), yeni("Grup A " + ek, "Bayi " + ek));
            Calistir(() => cariler.btnYeniCari.PerformClick(), yeni("Grup B " + ek, "Perakende " + ek));
            string Grubu(string unvan) => cariler.dgvCari.Rows.Cast<DataGridViewRow>().First(x => x.Cells["fatura_unvan"].Value.ToString() == unvan).Cells["grup"].Value.ToString();
            Assert.Equal("Bayi " + ek, Grubu("Grup A " + ek));
            Assert.Equal("Perakende " + ek, Grubu("Grup B " + ek));

            Sec(cariler.dgvCari, "fatura_unvan", "Grup A " + ek);
            // The edit dialog must open showing the saved group. Changing it must update the open
            // list's grid.
            Calistir(() => cariler.btnCariDüzenle.PerformClick(), f => { var c = (CariHesapCariEklefrm)f; Assert.Equal("Bayi " + ek, c.cbGrup.Text); c.cbGrup.SelectedItem = "Perakende " + ek; c.btnKaydet.PerformClick(); });
            Assert.Equal("Perakende " + ek, Grubu("Grup A " + ek));
        }

        [Fact]
        public void CaridenTahsilatKasayaGirerVeBakiyeyiDusurur()
        {
            int cariId = CariEkle("Tahsilat " + ek);
            var kasalar = Ac(new Kasalarfrm());
            // The cash grid's current balance is read before the collection. For example, 1000
            // must become 1150 afterwards on the same open form.
            double kasaOnce = Convert.ToDouble(kasalar.dgvKasalar.CurrentRow.Cells["bakiye"].Value);
            var cariler = Ac(new CariHesaplarfrm());
            Sec(cariler.dgvCari, "id", cariId);
            // Opened from a selected account, the cash form locks cbCari to that account.
            Calistir(() => cariler.btnTahsilatYap.PerformClick(), f => { var k = (KasaHareketlerifrm)f; Assert.False(k.cbCari.Enabled); k.txtTutar.Text = "150"; k.btnKaydet.PerformClick(); });

            var kasaIsl = Tablo("select * from kasalar_isl where cari_id = ?cariId?", new { cariId });
            Assert.Single(kasaIsl.Rows);
            Assert.Equal("GİRİŞ(+)", kasaIsl.Rows[0]["tip"]);
            var cariIsl = Tablo("select * from cari_isl where cari_id = ?cariId?", new { cariId }).Rows[0];
            Assert.Equal(150.0, Convert.ToDouble(cariIsl["alacak"]));
            // The cash and account movements are linked both ways: kasa_id points at the cash row
            // and cari_isl_id points back.
            Assert.Equal(kasaIsl.Rows[0]["id"].ToString(), cariIsl["kasa_id"].ToString());
            Assert.Equal(cariIsl["id"].ToString(), kasaIsl.Rows[0]["cari_isl_id"].ToString());

            VeriServisleri.cariBakiyeHesapla(cariId);
            // A credit of 150 with no debt gives a balance of −150, reported as "Alacak".
            Assert.Equal(-150.0, Convert.ToDouble(VeriServisleri.fatura_son_bakiye));
            Assert.Equal("Alacak", VeriServisleri.faturaCariAlacakBorc);
            Assert.Equal(-150.0, Convert.ToDouble(cariler.dgvCari.CurrentRow.Cells["bakiye"].Value));
            Assert.Equal(kasaOnce + 150, Convert.ToDouble(kasalar.dgvKasalar.CurrentRow.Cells["bakiye"].Value), 2);
        }

        [Fact]
        public void CariHareketiSilinceBagliKasaHareketiDeSilinirFaturaHareketiSilinmez()
        {
            int cariId = CariEkle("Hareket " + ek);
            var cariler = Ac(new CariHesaplarfrm());
            Sec(cariler.dgvCari, "id", cariId);
            Calistir(() => cariler.btnOdemeYap.PerformClick(), f => { var k = (KasaHareketlerifrm)f; k.txtTutar.Text = "40"; k.btnKaydet.PerformClick(); });
            Assert.Equal("ÇIKIŞ(-)", Tablo("select tip from kasalar_isl where cari_id = ?cariId?", new { cariId }).Rows[0]["tip"]);
            cariler.txtIslemTutar.Text = "25";
            cariler.btnBorclandir.PerformClick();
            VeriServisleri.cariBakiyeHesapla(cariId);
            // The payment of 40 and the manual debit of 25 both raise the debt: 40 + 25 = 65.
            Assert.Equal(65.0, Convert.ToDouble(VeriServisleri.fatura_son_bakiye));

            // Selects the cash payment by its "Nakit" cell. Deleting it with Yes must also remove
            // its linked cash row.
            Sec(cariler.dgvCariIsl, "odeme_sekli", "Nakit");
            Calistir(() => cariler.btnSil.PerformClick(), evet: true);
            Assert.Empty(Tablo("select id from kasalar_isl where cari_id = ?cariId?", new { cariId }).Rows);

            // Giving the remaining debit row an invoice id makes it invoice-made. After reloading
            // the grid, deletion must be refused with a message naming Fatura, and the row must
            // remain.
            VeriServisleri.calistir("update cari_isl set fat_id = 99 where cari_id = ?cariId?", new { cariId });
            cariler.dgvCariGuncelle(true);
            var mesajlar = Calistir(() => cariler.btnSil.PerformClick(), evet: true);
            Assert.Contains(mesajlar, x => x.Contains("Fatura"));
            Assert.Single(Tablo("select id from cari_isl where cari_id = ?cariId?", new { cariId }).Rows);
        }

        [Fact]
        public void BankaHesabiAcilirVeParaYatirilir()
        {
            var banka = Ac(new Bankafrm());
            banka.txtBankaAdi.Text = "Banka " + ek;
            banka.btnEkle.PerformClick();
            Sec(banka.dgvBanka, "banka_adi", "Banka " + ek);
            // Deposits into the bank selected in the grid. The grid's current row must then show
            // 1000 and one GİRİŞ movement.
            banka.txtTutar.Text = "1000";
            banka.btnParaYatir.PerformClick();
            int bankaId = Convert.ToInt32(banka.dgvBanka.CurrentRow.Cells["id"].Value);
            var isl = Tablo("select tip, tutar from banka_isl where banka_id = ?bankaId?", new { bankaId });
            Assert.Single(isl.Rows);
            Assert.Equal("GİRİŞ", isl.Rows[0]["tip"]);
            Assert.Equal(1000.0, Convert.ToDouble(banka.dgvBanka.CurrentRow.Cells["bakiye"].Value));
        }

        [Fact]
        public void AlinanCekKaydedilirTahsilEdilirIkinciTahsilatReddedilir()
        {
            int cariId = CariEkle("Cek " + ek);
            var cek = Ac(new Cekfrm());
            cek.cbCari.SelectedValue = cariId;
            cek.txtTutar.Text = "500";
            // The new cheque must credit the chosen account with 500 through a cari_isl row
            // carrying cek_id.
            cek.btnYeniAlinanCek.PerformClick();
            int cekId = Convert.ToInt32(Tablo("select id from cek where cari_id = ?cariId?", new { cariId }).Rows[0]["id"]);
            Assert.Equal(500.0, Convert.ToDouble(Tablo("select alacak from cari_isl where cek_id = ?cekId?", new { cekId }).Rows[0]["alacak"]));

            Sec(cek.dgvCek, "id", cekId);
            cek.btnTahsilEt.PerformClick();
            Assert.Equal("TAHSİL EDİLDİ", Tablo("select cek_durumu from cek where id = ?cekId?", new { cekId }).Rows[0][0]);
            // Once collected, the cheque is no longer PORTFÖYDE, so a second collection must be
            // refused with a message saying so and leave only one cash entry.
            var mesajlar = Calistir(() => cek.btnTahsilEt.PerformClick());
            Assert.Contains(mesajlar, x => x.Contains("PORTFÖYDE"));
            var kasa = Tablo("select tip, tutar from kasalar_isl where cek_id = ?cekId?", new { cekId = cekId.ToString() });
            Assert.Single(kasa.Rows);
            Assert.Equal("GİRİŞ(+)", kasa.Rows[0]["tip"]);
        }

        [Fact]
        public void TaksitPlaniYapilirTaksitTahsilVeIadeEdilir()
        {
            int cariId = CariEkle("Taksit " + ek);
            var taksit = Ac(new TaksitTakipfrm());
            taksit.cbCari.SelectedValue = cariId;
            taksit.txtTutar.Text = "100";
            Calistir(() => taksit.btnHizliTaksitlendir.PerformClick(), f => { var h = (TaksitTakipHizliTaksitlendirmefrm)f; h.nudTaksitSayisi.Value = 3; h.btnTaksitlendir.PerformClick(); });
            var taksitler = Tablo("select id, kalan from taksit_isl where cari_id = ?cariId? order by vade_tarihi", new { cariId });
            // 100 split in 3 gives 33.33, 33.33, 33.34 by due date, with the leftover cent on the
            // last instalment.
            Assert.Equal(new[] { 33.33, 33.33, 33.34 }, taksitler.Rows.Cast<DataRow>().Select(x => Convert.ToDouble(x["kalan"])));

            int ilkId = Convert.ToInt32(taksitler.Rows[0]["id"]);
            Sec(taksit.dgvTaksitIsl, "id", ilkId);
            // Selecting an instalment copies its remaining amount in the culture's format, so the
            // comma is replaced before comparing.
            Assert.Equal("33.33", taksit.txtTutar.Text.Replace(",", "."));
            taksit.btnTaksitIslTahsilEt.PerformClick();
            var ilk = Tablo("select kalan, tahsilat from taksit_isl where id = ?ilkId?", new { ilkId }).Rows[0];
            Assert.Equal(0.0, Convert.ToDouble(ilk["kalan"]), 2);
            Assert.Equal(33.33, Convert.ToDouble(ilk["tahsilat"]), 2);
            Assert.Equal("GİRİŞ(+)", Tablo("select tip from kasalar_isl where taksit_isl_id = ?x?", new { x = ilkId.ToString() }).Rows[0]["tip"]);
            VeriServisleri.cariBakiyeHesapla(cariId);
            // The plan made here adds no debt, so collecting 33.33 leaves the balance at −33.33.
            // The refund must then restore kalan, clear tahsilat and bring the balance back to 0.
            Assert.Equal(-33.33, Convert.ToDouble(VeriServisleri.fatura_son_bakiye), 2);

            Sec(taksit.dgvTaksitIsl, "id", ilkId);
            taksit.btnTaksitIslIadeEt.PerformClick();
            ilk = Tablo("select kalan, tahsilat from taksit_isl where id = ?ilkId?", new { ilkId }).Rows[0];
            Assert.Equal(33.33, Convert.ToDouble(ilk["kalan"]), 2);
            Assert.Equal(0.0, Convert.ToDouble(ilk["tahsilat"]), 2);
            VeriServisleri.cariBakiyeHesapla(cariId);
            Assert.Equal(0.0, Convert.ToDouble(VeriServisleri.fatura_son_bakiye), 2);
        }

        [Fact]
        public void TaksitliSatisCarininBorcunaYazilir()
        {
            int cariId = CariEkle("Taksitli " + ek);
            var cariler = Ac(new CariHesaplarfrm());
            Sec(cariler.dgvCari, "id", cariId);
            cariler.txtIslemTutar.Text = "240";
            // Unlike the plan screen, an instalment sale debits the account: 240 becomes the
            // balance, split into two rows of 120.
            Calistir(() => cariler.btnTaksitliSatis.PerformClick(), f => { var h = (TaksitTakipHizliTaksitlendirmefrm)f; h.nudTaksitSayisi.Value = 2; h.btnTaksitlendir.PerformClick(); });
            VeriServisleri.cariBakiyeHesapla(cariId);
            Assert.Equal(240.0, Convert.ToDouble(VeriServisleri.fatura_son_bakiye));
            Assert.Equal(2, Tablo("select id from taksit_isl where cari_id = ?cariId? and kalan = 120", new { cariId }).Rows.Count);
        }

        [Fact]
        public void FaturaGiderOlarakIslenir()
        {
            VeriServisleri.calistir("insert into fatura(UNVAN,GTOPLAM,EVRAK_NO,FATURA_TURU,subeAdi) values (?u?,?t?,?e?,'ALIŞ FATURASI','Merkez')", new { u = "Tedarikci " + ek, t = 118.0, e = "GG" + ek });
            // fatura_id must point at the new invoice before the form is built, because the form
            // shows its 118 total in txtTutar straight away.
            VeriServisleri.fatura_id = VeriServisleri.sonKayitId;
            var frm = Ac(new FaturaGelirGiderIslefrm { tip = "ÇIKIŞ", odemeSekli = "Nakit" });
            Assert.Equal(118.0, Convert.ToDouble(frm.txtTutar.Text));
            // A new expense name is typed. The save must create a GİDER-type gider row with one
            // ÇIKIŞ movement carrying the invoice's EVRAK_NO.
            frm.cbGider.Text = "Kira " + ek;
            Calistir(() => frm.btnGiderIsle.PerformClick());
            var isl = Tablo("select gider_isl.tip, gider_isl.tutar, gider_isl.evrak_no, gider.giderTuru from gider_isl inner join gider on gider.id = gider_isl.gider_id where gider.giderAdi = ?g?", new { g = "Kira " + ek });
            Assert.Single(isl.Rows);
            Assert.Equal("ÇIKIŞ", isl.Rows[0]["tip"]);
            Assert.Equal("GG" + ek, isl.Rows[0]["evrak_no"]);
            Assert.Equal("GİDER", isl.Rows[0]["giderTuru"]);
        }
    }
}
