/*
 * Runs the edit cycle of a stock card. StokAlanlariniAc switches the form between browsing and
 * editing, and the edit, save, cancel and delete handlers move through those states, with
 * kayitYeniDuzenleMi choosing the save path. A save builds one parameter object from the fields,
 * then either updates the stok row or inserts one row per target branch; afterwards it reloads the
 * grid and reselects the card by id. VeriServisleri.stok_id is the current card's key for edit,
 * save and delete, and permissions are read from the first row of VeriServisleri.kullaniciIzni.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Save, edit, delete and cancel of a stock card (btnStokKaydet/F6, btnStokDüzenle/F7,
    /// btnStoksil/F8, btnStokVazgec/F9). btnYeniStk_Click opens the fields for a new card and sets
    /// kayitYeniDuzenleMi to "yeni"; Düzenle opens them for the selected card ("duzenle"). A new
    /// card gets its opening balance as a GİRİŞ row in the chosen opening warehouse (DepoId).
    /// </summary>
    public partial class StokKartlarifrm : Form
    {
        /// <summary>
        /// Only the exact text "True" grants a permission; a column name that does not exist throws
        /// ArgumentException.
        /// </summary>
        private bool Izin(string kolon)
        {
            return VeriServisleri.kullaniciIzni.Tables[0].Rows[0][kolon].ToString() == "True";
        }

        /// <summary>
        /// acik true means editing: the card fields are enabled and the grid and list actions are
        /// disabled; false reverses this. The second group of fields is enabled only when
        /// ProgramTuru is not Ucretsiz.
        /// </summary>
        private void StokAlanlariniAc(bool acik)
        {
            foreach (Control alan in new Control[] { txtBarkod, btnBarkodOlustur, txtStokKodu, txtStokAdi, cbGrup, cbBirim, txtAlis, txtSatis, txtKdvOrani, cbKdvDahilMi, txtOtvOrani, cbOtvDahilMi, txtOivOran, cbOivDahil, cbDovizTur })
                alan.Enabled = acik;
            foreach (Control alan in new Control[] { txtStokRafi, txtOzelKod1, txtOzelKod2, txtOzelKod3, txtOzelKod4, txtSeriNo, txtAliciUrunKodu, txtSaticiUrunKodu })
                alan.Enabled = acik && VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz;
            dgvStoklar.Enabled = !acik;
            btnStokKaydet.Enabled = acik;
            btnStokVazgec.Enabled = acik;
            // When editing ends, each action button comes back only if the user has the matching
            // permission.
            btnYeniStok.Enabled = !acik && Izin("stok_btnYeniStok");
            btnStokDüzenle.Enabled = !acik && Izin("stok_btnStokDuzenle");
            btnStoksil.Enabled = !acik && Izin("stok_btnStoksil");
            btnYeniFiyatEkle.Enabled = !acik;
            btnRaporlar.Enabled = !acik;
            btnStokGirisi.Enabled = !acik;
            btnStokCikisi.Enabled = !acik;
            btnIslemDuzenle.Enabled = !acik && Izin("stok_btnDuzelt");
            btnIslemSil.Enabled = !acik;
            // These controls are only switched off here, never on. Unchecking the all-branches box
            // keeps it from carrying over into the next new card.
            if (!acik)
            {
                txtStokAcilisBakiyesi.Enabled = false;
                cbAcilisDepo.Enabled = false;
                chkbTumSubeyeKaydet.Visible = false;
                chkbTumSubeyeKaydet.Checked = false;
            }
        }

        private void btnStokDuzenle_Click(object sender, EventArgs e)
        {
            // With no selected card or an empty grid there is nothing to edit.
            if (VeriServisleri.stok_id == 0 || dgvStoklar.Rows.Count == 0) return;
            kayitYeniDuzenleMi = "duzenle";
            StokAlanlariniAc(true);
            txtStokAdi.Focus();
        }

        private void btnStokKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // A save runs only after new or edit has set the mode; the mode is cleared after a
                // save, so a second click does nothing.
                if (kayitYeniDuzenleMi != "yeni" && kayitYeniDuzenleMi != "duzenle") return;
                if (txtStokAdi.Text.Trim() == "")
                {
                    MessageBox.Show("Stok adı boş bırakılamaz.", "Stok Kaydet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtStokAdi.Focus();
                    return;
                }
                var stok = new
                {
                    id = VeriServisleri.stok_id,
                    BARKOD = txtBarkod.Text.Trim(),
                    kod = txtStokKodu.Text.Trim(),
                    ad = txtStokAdi.Text.Trim(),
                    grup = cbGrup.Text,
                    birim = cbBirim.Text,
                    a_fiyat = EnumCeviri.ToDouble(txtAlis.Text),
                    s_fiyat = EnumCeviri.ToDouble(txtSatis.Text),
                    kdv_oran = EnumCeviri.ToDouble(txtKdvOrani.Text),
                    kdv_dahil = cbKdvDahilMi.Text,
                    otv_oran = txtOtvOrani.Text == "" ? "0" : txtOtvOrani.Text,
                    otv_dahil = cbOtvDahilMi.Text,
                    oiv_oran = txtOivOran.Text == "" ? "0" : txtOivOran.Text,
                    oiv_dahil = cbOivDahil.Text,
                    stokRafi = txtStokRafi.Text,
                    stokOzelKod1 = txtOzelKod1.Text,
                    stokOzelKod2 = txtOzelKod2.Text,
                    stokOzelKod3 = txtOzelKod3.Text,
                    stokOzelKod4 = txtOzelKod4.Text,
                    AliciUrunKodu = txtAliciUrunKodu.Text,
                    SaticiUrunKodu = txtSaticiUrunKodu.Text,
                    SeriNo = txtSeriNo.Text,
                    dovizTur = cbDovizTur.Text == "" ? "TL" : cbDovizTur.Text,
                    kullaniciAdi = VeriServisleri.kullanici_kullanici
                };
                // kayitId starts as the edited card's id; the insert path replaces it with the id
                // of the new row.
                int kayitId = VeriServisleri.stok_id;
                if (kayitYeniDuzenleMi == "duzenle")
                {
                    sqlStokKayit = "update stok set BARKOD = ?BARKOD?, kod = ?kod?, ad = ?ad?, grup = ?grup?, birim = ?birim?, a_fiyat = ?a_fiyat?, s_fiyat = ?s_fiyat?, kdv_oran = ?kdv_oran?, kdv_dahil = ?kdv_dahil?, otv_oran = ?otv_oran?, otv_dahil = ?otv_dahil?, oiv_oran = ?oiv_oran?, oiv_dahil = ?oiv_dahil?, stokRafi = ?stokRafi?, stokOzelKod1 = ?stokOzelKod1?, stokOzelKod2 = ?stokOzelKod2?, stokOzelKod3 = ?stokOzelKod3?, stokOzelKod4 = ?stokOzelKod4?, AliciUrunKodu = ?AliciUrunKodu?, SaticiUrunKodu = ?SaticiUrunKodu?, SeriNo = ?SeriNo?, dovizTur = ?dovizTur? where id = ?id?";
                    VeriServisleri.calistir(sqlStokKayit, stok);
                }
                else
                {
                    // The opening warehouse decides the branch of a user who sees all branches ("%").
                    string depoSubesi = VeriServisleri.goster<string>("select subeAdi from stok_depo where id = ?id?", new { id = DepoId }).FirstOrDefault() ?? VeriServisleri.kullanici_subeAdi;
                    // With the box checked, every row in subeler is a target. Otherwise there is
                    // one target: the user's own branch, or depoSubesi when the user's branch is
                    // "%".
                    var subeler = chkbTumSubeyeKaydet.Checked
                        ? VeriServisleri.goster<string>("select subeAdi from subeler").ToList()
                        : new[] { VeriServisleri.kullanici_subeAdi == "%" ? depoSubesi : VeriServisleri.kullanici_subeAdi }.ToList();
                    // The value is parsed only to decide whether an opening row is written; the
                    // stored adet is the trimmed text.
                    double acilis = EnumCeviri.ToDouble(txtStokAcilisBakiyesi.Text);
                    sqlStokKayit = "insert into stok(BARKOD,kod,ad,grup,birim,a_fiyat,s_fiyat,kdv_oran,kdv_dahil,otv_oran,otv_dahil,oiv_oran,oiv_dahil,stokRafi,stokOzelKod1,stokOzelKod2,stokOzelKod3,stokOzelKod4,AliciUrunKodu,SaticiUrunKodu,SeriNo,resimYolu,dovizTur,subeAdi,kullaniciAdi)"
                        + " values(?BARKOD?,?kod?,?ad?,?grup?,?birim?,?a_fiyat?,?s_fiyat?,?kdv_oran?,?kdv_dahil?,?otv_oran?,?otv_dahil?,?oiv_oran?,?oiv_dahil?,?stokRafi?,?stokOzelKod1?,?stokOzelKod2?,?stokOzelKod3?,?stokOzelKod4?,?AliciUrunKodu?,?SaticiUrunKodu?,?SeriNo?,'-',?dovizTur?,?subeAdi?,?kullaniciAdi?)";
                    foreach (string sube in subeler)
                    {
                        // Every copy gets the same field values and differs only in subeAdi; the
                        // result of calistir is cast to the new row's id.
                        int yeniId = (int)VeriServisleri.calistir(sqlStokKayit, new { stok.BARKOD, stok.kod, stok.ad, stok.grup, stok.birim, stok.a_fiyat, stok.s_fiyat, stok.kdv_oran, stok.kdv_dahil, stok.otv_oran, stok.otv_dahil, stok.oiv_oran, stok.oiv_dahil, stok.stokRafi, stok.stokOzelKod1, stok.stokOzelKod2, stok.stokOzelKod3, stok.stokOzelKod4, stok.AliciUrunKodu, stok.SaticiUrunKodu, stok.SeriNo, stok.dovizTur, subeAdi = sube, stok.kullaniciAdi });
                        // Only one copy gets the opening balance and is reselected. Example: with
                        // branches A, B and C and the warehouse in B, only B's copy gets the GİRİŞ
                        // row. If the warehouse's branch is not in a list of several, no copy gets
                        // it.
                        if (sube == depoSubesi || subeler.Count == 1)
                        {
                            kayitId = yeniId;
                            // A zero or negative opening balance writes no movement. fat_id 0
                            // keeps this row from blocking btnStoksil_Click.
                            if (acilis > 0)
                                VeriServisleri.calistir("insert into stok_isl(stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,hedefdepo_id,satirkodu,lot_id,subeAdi,kullaniciAdi) values(?stok_id?,'GİRİŞ',?adet?,?tarih?,'Açılış Bakiyesi',0,?depo_id?,0,'',0,?subeAdi?,?kullaniciAdi?)",
                                    new { stok_id = yeniId, adet = txtStokAcilisBakiyesi.Text.Trim(), tarih = DateTime.Now, depo_id = DepoId, subeAdi = sube, stok.kullaniciAdi });
                        }
                    }
                }
                kayitYeniDuzenleMi = "";
                StokAlanlariniAc(false);
                // The grid is rebuilt, so the saved card is found again by its id and not by row
                // position.
                dgvStokGuncelle();
                StokSatiriniSec(kayitId);
                Bildirimfrm.Goster("Stok kaydedildi.", Bildirimfrm.BildirimTip.Basari, 3000);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Searches the rows in order for the id, then calls dgvStoklar_RowEnter directly so the
        /// detail fields load for that card; if no row matches, the selection stays as it was.
        /// </summary>
        private void StokSatiriniSec(int id)
        {
            foreach (DataGridViewRow satir in dgvStoklar.Rows)
                if (Convert.ToInt32(satir.Cells["id"].Value) == id)
                {
                    dgvStoklar.CurrentCell = satir.Cells["ad"];
                    dgvStoklar_RowEnter(dgvStoklar, new DataGridViewCellEventArgs(satir.Cells["ad"].ColumnIndex, satir.Index));
                    return;
                }
        }

        private void btnStoksil_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.stok_id == 0 || dgvStoklar.Rows.Count == 0) return;
                // Any movement linked to an invoice (fat_id not 0) blocks the delete; fat_id 0
                // rows, such as opening balances, are deleted along with the card.
                if (VeriServisleri.goster<int>("select count(*) from stok_isl where stok_id = ?id? and fat_id <> 0", new { id = VeriServisleri.stok_id }).First() > 0)
                {
                    MessageBox.Show("Faturada kullanılan stok silinemez.", "Stok Sil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MessageBox.Show(VeriServisleri.stok_adi + " stoğunu ve hareketlerini silmek istediğinizden emin misiniz?", "Stok Sil", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
                // Movements are deleted before the card, in two separate calls.
                VeriServisleri.calistir("delete from stok_isl where stok_id = ?id?", new { id = VeriServisleri.stok_id });
                VeriServisleri.calistir("delete from stok where id = ?id?", new { id = VeriServisleri.stok_id });
                // Resetting stok_id makes the edit and delete guards treat the form as having no
                // selection until a row is entered again.
                VeriServisleri.stok_id = 0;
                dgvStokGuncelle();
                // An empty grid enters no row, so the summary labels are recalculated directly.
                if (dgvStoklar.Rows.Count == 0) lblBilgileriHesapla();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnStokVazgec_Click(object sender, EventArgs e)
        {
            kayitYeniDuzenleMi = "";
            StokAlanlariniAc(false);
            // Edits are discarded by loading the current row again through dgvStoklar_RowEnter; if
            // there is no current row, the typed values stay in the fields.
            if (dgvStoklar.CurrentRow != null)
                dgvStoklar_RowEnter(dgvStoklar, new DataGridViewCellEventArgs(0, dgvStoklar.CurrentRow.Index));
        }
    }
}
