/*
 * Prepares the stock-card screen and keeps its two grids, the edit fields and a set of shared
 * static fields on VeriServisleri in step. Loading fills the combo boxes and warehouses, applies
 * the user's permission row to buttons and menus, then binds and shapes the stock grid and the
 * movement grid while the stokCekiliyor flag is raised. Entering a stock row copies that row's
 * cells into the shared stok_* fields. From those fields it fills the edit controls, image, prices
 * and per-branch balances. Entering a movement row stores its ids in stok_isl_* fields, and the
 * delete handler depends on them. The new-stock handler clears and unlocks the edit fields and
 * locks the grid until the entry is finished.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FastReport;
using RestSharp;
using MySql.Data.MySqlClient;

#endregion


namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {
        /// <summary>
        /// Everything runs inside one try, so the first failure (a missing column, an unparsable
        /// setting) skips the rest of the layout and shows the translated error. The finally block
        /// clears stokCekiliyor whether or not loading succeeded.
        /// </summary>
        void StokKartlari_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag stays true for most of the load. It is lowered only around
                // dgvStokIslemGuncelle below, so that one call sees it false.
                stokCekiliyor = true;
                // In the free edition the form also goes through LoadFormU, and the lot menu entry
                // is turned off.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    VeriServisleri.LoadFormU(this);
                    lotEkleToolStripMenuItem.Enabled = false;
                }


                // Group and unit lists are filled first, because later steps, and the new-stock
                // handler, select their first items.
                cbGrupCbBirimGuncelle();
                depoGetirStok();
                // Runs the warehouse-change handler once by hand after depoGetirStok has filled
                // the list, as if the current entry had just been picked.
                cbDepo_SelectedIndexChanged(cbDepo, e);
                #region ÖZEL KOD1,2 ADLARI AYARLANIYOR
                // Captions for the four free-form code fields come from user settings, so each
                // installation can rename them.
                lblozelKod1.Text = Properties.Settings.Default.stokOzelKod1;
                lblozelKod2.Text = Properties.Settings.Default.stokOzelKod2;
                lblozelKod3.Text = Properties.Settings.Default.stokOzelKod3;
                lblozelKod4.Text = Properties.Settings.Default.stokOzelKod4;
                #endregion
                #region KULLANICI İZİNLERİ
                // The purchase-price box is hidden when the user may neither create nor edit
                // stock, even if the specific price permission would allow it.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"].ToString() != "True" && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"].ToString() != "True")
                {
                    txtAlis.Visible = false;
                }

                // The purchase-price permission is checked only when the permission table has that
                // column. Without the column, only the rule above decides visibility.
                if (VeriServisleri.kullaniciIzni.Tables[0].Columns.Contains("stok_txtAlisFiyati"))
                {
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_txtAlisFiyati"].ToString() != "True")
                    {
                        txtAlis.Visible = false;
                    }
                }

                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"].ToString() != "True")
                {
                    btnYeniStok.Enabled = false;
                }

                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"].ToString() != "True")
                {
                    btnStokDüzenle.Enabled = false;
                }
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnDuzelt"].ToString() != "True")
                {
                    btnIslemDuzenle.Enabled = false;
                }
                // These three permissions are read by column position, not by name, so they depend
                // on the column order of the permission table. Convert.ToBoolean throws if the
                // cell does not hold a boolean-like value.
                düzeltF3ToolStripMenuItem.Enabled = Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0][64]);
                silToolStripMenuItem.Enabled = Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0][65]);
                btnEtiketBas.Enabled = Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0][66]);
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnSubedenAktar"].ToString() != "True")
                {
                    şubedenAktarToolStripMenuItem.Enabled = false;
                }
                #endregion

                // The stock grid has to be bound before any column is looked up by name. An
                // unknown name returns null from the column collection, and the following property
                // access throws.
                dgvStokGuncelle();

                // The "N" format shows the sale price with group separators and two decimals under
                // the current culture, e.g. 1234.5 becomes 1.234,50 in a Turkish culture.
                dgvStoklar.Columns["s_fiyat"].DefaultCellStyle.Format = "N";


                dgvStoklar.Columns["s_fiyat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStoklar.Columns["BARKOD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStoklar.Columns["kod"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStoklar.Columns["Bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;


                // All columns are hidden first and then only the listed ones are shown. Any column
                // the query adds later stays hidden unless it is added to this list or switched on
                // below.
                for (var i = 0; i < dgvStoklar.Columns.Count; i++)
                {
                    dgvStoklar.Columns[i].Visible = false;
                }

                var cols = new[] { "BARKOD", "stokRafi", "kod", "grup", "ad", "s_fiyat", "Bakiye" };

                foreach (var item in cols)
                {
                    // The Contains check lets a listed column be absent without an error. The
                    // name-based lines that follow have no such check.
                    if (dgvStoklar.Columns.Contains(item))
                    {
                        dgvStoklar.Columns[item].Visible = true;
                    }
                }

                // The user-name column is shown only when the user has turned on detailed user
                // display in settings.
                dgvStoklar.Columns["kullaniciAdi"].Visible = Properties.Settings.Default.KullaniciDetay;

                dgvStoklar.RowHeadersVisible = false;
                // Fixed widths are applied here, before the branch and currency blocks below.
                // Those blocks set some of the same columns again, and their later values win.
                sutunDuzenleStokKart();
                dgvStoklar.Columns["s_fiyat"].HeaderText = "Satış F.";
                dgvStoklar.Columns["kod"].HeaderText = "Kod";
                dgvStoklar.Columns["grup"].HeaderText = "Grup";
                dgvStoklar.Columns["BARKOD"].HeaderText = "Barkod";
                dgvStoklar.Columns["ad"].HeaderText = "Stok Adı";
                dgvStoklar.Columns["stokRafi"].HeaderText = "Raf";
                dgvStoklar.Columns["Bakiye"].HeaderText = "Bakiye";
                dgvStoklar.Columns["kullaniciAdi"].HeaderText = "Kullanıcı Adı";
                dgvStoklar.Columns["BARKOD"].DisplayIndex = 1;
                dgvStoklar.Columns["grup"].DisplayIndex = 3;
                dgvStoklar.Columns["stokRafi"].DisplayIndex = 2;
                // Moved to the last display position, whatever the number of bound columns.
                dgvStoklar.Columns["kullaniciAdi"].DisplayIndex = dgvStoklar.ColumnCount - 1;



                // "%" as the user's branch means every branch is visible. Only then does the
                // branch column appear, placed first, and barcode and name are narrowed to make
                // room.
                if (VeriServisleri.kullanici_subeAdi != "%")
                {
                    dgvStoklar.Columns["subeAdi"].Visible = false;
                }
                else
                {
                    dgvStoklar.Columns["subeAdi"].Visible = true;
                    dgvStoklar.Columns["subeAdi"].HeaderText = "Şube";
                    dgvStoklar.Columns["subeAdi"].DisplayIndex = 0;
                    dgvStoklar.Columns["BARKOD"].Width = 65;
                    dgvStoklar.Columns["subeAdi"].Width = 50;
                    dgvStoklar.Columns["ad"].Width = 185;
                }
                // AyarDeger must convert to a boolean, otherwise the whole load aborts into the
                // catch. When currency mode is on, the currency picker and the currency column are
                // shown, and the name column is widened again to 225.
                if (Convert.ToBoolean(VeriServisleri.AyarGetir("StokVeSatisDovizliCalissinMi").AyarDeger))
                {
                    cbDovizTur.Visible = true;
                    cbDovizTur.SelectedIndex = 0;
                    dgvStoklar.Columns["dovizTur"].Visible = true;
                    dgvStoklar.Columns["dovizTur"].Width = 55;
                    dgvStoklar.Columns["dovizTur"].DisplayIndex = 6;
                    dgvStoklar.Columns["dovizTur"].HeaderText = "Döviz";
                    dgvStoklar.Columns["ad"].Width = 225;
                }
                // Lowering the flag only for this call and raising it again straight after keeps
                // the rest of the load in the "loading" state.
                stokCekiliyor = false;
                dgvStokIslemGuncelle();
                stokCekiliyor = true;
                stokDepo(e);


                dgvStokIslem.Columns["tarih"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStokIslem.Columns["adet"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;


                dgvStokIslem.Columns["id"].Visible = false;
                dgvStokIslem.Columns["stok_id"].Visible = false;
                dgvStokIslem.Columns["fat_id"].Visible = false;
                dgvStokIslem.Columns["kullaniciAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                dgvStokIslem.Columns["subeAdi"].Visible = false;
                dgvStokIslem.Columns["depo_id"].Visible = false;
                dgvStokIslem.Columns["hedefdepo_id"].Visible = false;
                dgvStokIslem.Columns["satirkodu"].Visible = false;
                dgvStokIslem.Columns["lot_id"].Visible = false;
                // The work-order columns exist only in some result shapes. The inner empty catch
                // lets the first column be hidden even when the second is missing.
                if (dgvStokIslem.Columns.Contains("ts_isemri_id"))
                {
                    try
                    {
                        dgvStokIslem.Columns["ts_isemri_id"].Visible = false;
                        // If this column is absent, the exception is swallowed and the grid keeps
                        // showing whatever else it has.
                        dgvStokIslem.Columns["ts_isemri_isl_id"].Visible = false;
                    }
                    catch
                    {

                    }
                }
                dgvStokIslem.RowHeadersVisible = false;

                dgvStokIslem.Columns["tarih"].DisplayIndex = 1;
                dgvStokIslem.Columns["tarih"].HeaderText = "Tarih";
                dgvStokIslem.Columns["tur"].HeaderText = "İşlem Türü";
                dgvStokIslem.Columns["adet"].HeaderText = "Miktar";
                dgvStokIslem.Columns["aciklama"].HeaderText = "Açıklama";
                dgvStokIslem.Columns["depo"].HeaderText = "Depo";
                dgvStokIslem.Columns["kullaniciAdi"].HeaderText = "Kullanıcı Adı";
                // Fixed position 10 assumes the movement grid has at least that many columns;
                // DisplayIndex throws if it is out of range.
                dgvStokIslem.Columns["kullaniciAdi"].DisplayIndex = 10;

                // Index 1 is the default choice for both combos; the new-stock handler also resets
                // the ÖİV combo to index 1.
                cbEtiketBas.SelectedIndex = 1;
                cbOivDahil.SelectedIndex = 1;



                txtStokAdi.Focus();

                // NesneOku is called after the columns have been configured, once per grid.
                NesneOkuYaz.NesneOku(new List<Control> {dgvStoklar});
                NesneOkuYaz.NesneOku(new List<Control> {dgvStokIslem});

                // The size-change handler is called by hand once, so whatever layout it applies
                // also happens at startup and not only after a resize.
                dgvStoklar_SizeChanged(sender, e);
                stokCekiliyor = false;

                // Setting ActiveControl last overrides the earlier Focus on the name box, so the
                // form opens with the quick-search box active.
                this.ActiveControl = txtBasitArama;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                // trTR runs before the message is built, then the exception goes through HataCek
                // with the form's log object and only its message is shown.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
            finally
            {
                stokCekiliyor = false;
            }
        }

        /// <summary>
        /// Sets fixed pixel widths for the main stock columns, then calls HucreBoyutlandir on the
        /// grid. Callers that want different widths must set them after this call.
        /// </summary>
        private void sutunDuzenleStokKart()
        {
            dgvStoklar.Columns["s_fiyat"].Width = 85;
            dgvStoklar.Columns["kod"].Width = 65;
            dgvStoklar.Columns["grup"].Width = 75;
            dgvStoklar.Columns["Bakiye"].Width = 75;
            dgvStoklar.Columns["BARKOD"].Width = 90;
            dgvStoklar.Columns["ad"].Width = 280;
            dgvStoklar.Columns["stokRafi"].Width = 80;
            dgvStoklar.HucreBoyutlandir();
        }

        /// <summary>
        /// Does nothing while the movement grid is unbound. Without the check, every name lookup
        /// would return null and the first property access would throw.
        /// </summary>
        void stokislduzenle()
        {
            if (dgvStokIslem.DataSource != null)
            {
                dgvStokIslem.Columns["tarih"].DisplayIndex = 1;

                dgvStokIslem.Columns["tarih"].Width = 90;
                dgvStokIslem.Columns["adet"].Width = 70;
                dgvStokIslem.Columns["aciklama"].Width = 225;
                dgvStokIslem.Columns["depo"].Width = 99;
                // UNVAN is expected in the bound result; this method throws if it is missing.
                dgvStokIslem.Columns["UNVAN"].Width = 150;
                dgvStokIslem.Columns["kullaniciAdi"].Width = 50;

                dgvStokIslem.HucreBoyutlandir();
            }
        }

        /// <summary>
        /// Needs at least one stock row; otherwise nothing opens. Only one movement form is
        /// allowed: Application.OpenForms is searched by form Name and an existing instance is
        /// reused and brought forward.
        /// </summary>
        void btnStokGirisi_Click(object sender, EventArgs e)
        {
            if (dgvStoklar.Rows.Count <= 0)
            {
                return;
            }


            if (Application.OpenForms["StokKartIslemlerifrm"] == null)
            {
                // The entry/exit direction travels through the shared static field, so it is
                // written before the form is created or shown again.
                VeriServisleri.stokGirisCikisMi = "Giriş";
                var f = new StokKartIslemlerifrm();
                f.Show();
            }
            else
            {
                VeriServisleri.stokGirisCikisMi = "Giriş";
                Application.OpenForms["StokKartIslemlerifrm"].Show();
                Application.OpenForms["StokKartIslemlerifrm"].BringToFront();
            }
        }

        void btnStokCikisi_Click(object sender, EventArgs e)
        {
            // Same as the entry button, but marks the direction as "Çıkış", and does nothing
            // silently when the stock grid is empty.
            if (dgvStoklar.Rows.Count > 0)
            {
                if (Application.OpenForms["StokKartIslemlerifrm"] == null)
                {
                    VeriServisleri.stokGirisCikisMi = "Çıkış";
                    var f = new StokKartIslemlerifrm();
                    f.Show();
                }
                else
                {
                    VeriServisleri.stokGirisCikisMi = "Çıkış";
                    Application.OpenForms["StokKartIslemlerifrm"].Show();
                    Application.OpenForms["StokKartIslemlerifrm"].BringToFront();
                }
            }
        }

        void btnDuzelt_Click(object sender, EventArgs e)
        {
        }

        void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works on the stok_isl_* values that dgvStokIslem_RowEnter stored for the current
        /// movement row. The grid's row count is only checked to be non-zero, not to match that
        /// selection.
        /// </summary>
        void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStokIslem.Rows.Count > 0)
                {
                    // Movements tied to an invoice cannot be removed here. Because the row handler
                    // turns an empty fat_id into "0", a movement without an invoice always passes
                    // this test.
                    if (VeriServisleri.stok_isl_fatId != "0")
                    {
                        MessageBox.Show("Fatura işlemi olduğundan silme işlemi yapılamaz.", "Fatura İşlemi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var res = MessageBox.Show("İşlemi silmek istediğinizden emin misiniz?", "İşlemi Silme",
                        MessageBoxButtons.OKCancel);

                    if (res == DialogResult.OK)
                    {
                        // An empty or "0" row code deletes just the one movement by id. Otherwise
                        // every stok_isl row sharing that row code is deleted in one statement.
                        // The single | evaluates both comparisons, which makes no difference to
                        // the result here.
                        if (VeriServisleri.stok_isl_satirkodu == "" | VeriServisleri.stok_isl_satirkodu == "0")
                        {
                            var sql = "delete from stok_isl where id = " + VeriServisleri.stok_isl_id.ToString();
                            
                            VeriServisleri.calistir(sql, "", false, true);
                        }
                        else
                        {
                            // The row code is escaped with MySqlHelper.EscapeString before being
                            // placed inside the quoted SQL literal.
                            var sql =
                                "delete from stok_isl where satirkodu = '" + MySqlHelper.EscapeString(VeriServisleri.stok_isl_satirkodu) + "'";
                            VeriServisleri.calistir(sql, "", false, true);
                        }


                        // The movement grid is reloaded only after a confirmed deletion. Cancel
                        // leaves it as is.
                        dgvStokIslemGuncelle();
                    }
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Keeps a single barcode-generator window: an already open one, found by form Name, is
        /// shown and raised instead of creating another.
        /// </summary>
        void btnBarkodOlustur_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokBarkodOlusturfrm"] == null)
            {
                var f = new StokBarkodOlusturfrm();
                f.Show();
            }
            else
            {
                Application.OpenForms["StokBarkodOlusturfrm"].Show();
                Application.OpenForms["StokBarkodOlusturfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Builds per-branch stock balances for one barcode. Quantities are stored as text with
        /// comma decimals, so REPLACE turns them into numbers before SUM. Entries (GİRİŞ) are
        /// summed positive and exits (ÇIKIŞ) negated per stock and branch, and the union is summed
        /// again. Example: entries "10,5" and "4" with exit "3" in one branch give 10.5 + 4 − 3 =
        /// 11.5. The right join keeps a stock that has no movements as one row with null branch and
        /// balance. A null barcode is treated as an empty string.
        /// </summary>
        void stokkartlargostersubeler(string gelen)
        {
            var cmd =
                "select T2.* from (select T1.subeAdi, T1.stok_id, sum(adet) as bakiye from (select subeAdi, stok_id, tur, SUM(REPLACE(adet, ',', '.')) as adet from stok_isl where  tur = 'GİRİŞ' group by stok_id, subeAdi union select subeAdi, stok_id, tur,  (0-SUM(REPLACE(adet, ',', '.'))) as adet from stok_isl where  tur = 'ÇIKIŞ' group by  stok_id, subeAdi) T1 group by stok_id, subeAdi) T2 right join stok on T2.stok_id = stok.id where stok.barkod ='" +
                MySqlHelper.EscapeString(gelen ?? "") + "'";
            var da = new DataSet();
            da = VeriServisleri.goster(cmd, false);

            // Reads the result table named "tablo" from the returned DataSet and then renames and
            // sizes its columns.
            dgvSubeBakiyeSorgula.DataSource = da.Tables["tablo"];
            dgvSubeBakiyeSorgula.Columns["stok_id"].Visible = false;
            dgvSubeBakiyeSorgula.RowHeadersVisible = false;
            dgvSubeBakiyeSorgula.Columns["bakiye"].Width = 50;
            dgvSubeBakiyeSorgula.Columns["subeAdi"].Width = 80;
            dgvSubeBakiyeSorgula.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvSubeBakiyeSorgula.Columns["subeAdi"].HeaderText = "Şube";
            dgvSubeBakiyeSorgula.Columns["bakiye"].HeaderText = "Bakiye";
        }

        /// <summary>
        /// Every selected stock row is copied into the static stok_* fields on VeriServisleri,
        /// which the rest of the program can read. Any missing column or null cell value throws and
        /// is reported through the catch, and the steps after the failing line are skipped.
        /// </summary>
        void dgvStoklar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The id must be numeric text; Convert.ToInt32 throws on an empty cell.
                VeriServisleri.stok_id = Convert.ToInt32(dgvStoklar.Rows[e.RowIndex].Cells["id"].Value.ToString());

                VeriServisleri.stok_barkod = dgvStoklar.Rows[e.RowIndex].Cells["BARKOD"].Value.ToString();
                VeriServisleri.stok_kodu = dgvStoklar.Rows[e.RowIndex].Cells["kod"].Value.ToString();
                VeriServisleri.stok_adi = dgvStoklar.Rows[e.RowIndex].Cells["ad"].Value.ToString();
                VeriServisleri.stok_grup = dgvStoklar.Rows[e.RowIndex].Cells["grup"].Value.ToString();
                VeriServisleri.stok_birim = dgvStoklar.Rows[e.RowIndex].Cells["birim"].Value.ToString();
                VeriServisleri.stok_alisFiyat = dgvStoklar.Rows[e.RowIndex].Cells["a_fiyat"].Value.ToString();
                VeriServisleri.stok_satisFiyat = dgvStoklar.Rows[e.RowIndex].Cells["s_fiyat"].Value.ToString();
                VeriServisleri.stok_kdvOran = dgvStoklar.Rows[e.RowIndex].Cells["kdv_oran"].Value.ToString();
                VeriServisleri.stok_stokRafi = dgvStoklar.Rows[e.RowIndex].Cells["stokRafi"].Value.ToString();
                VeriServisleri.stok_kdvDahil = dgvStoklar.Rows[e.RowIndex].Cells["kdv_dahil"].Value.ToString();
                // An empty ÖTV rate or flag is written back into the grid cell as "-", so the grid
                // and the shared field agree from then on.
                if (dgvStoklar.Rows[e.RowIndex].Cells["otv_oran"].Value.ToString() == "")
                    dgvStoklar.Rows[e.RowIndex].Cells["otv_oran"].Value = "-";
                VeriServisleri.stok_otvOran = dgvStoklar.Rows[e.RowIndex].Cells["otv_oran"].Value.ToString();
                if (dgvStoklar.Rows[e.RowIndex].Cells["otv_dahil"].Value.ToString() == "")
                    dgvStoklar.Rows[e.RowIndex].Cells["otv_dahil"].Value = "-";
                VeriServisleri.stok_otvDahil = dgvStoklar.Rows[e.RowIndex].Cells["otv_dahil"].Value.ToString();
                VeriServisleri.stok_subeAdi = dgvStoklar.Rows[e.RowIndex].Cells["subeAdi"].Value.ToString();
                VeriServisleri.stok_resimYolu = dgvStoklar.Rows[e.RowIndex].Cells["resimYolu"].Value.ToString();
                VeriServisleri.stok_stokOzelKod1 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod1"].Value.ToString();
                VeriServisleri.stok_stokOzelKod2 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod2"].Value.ToString();
                VeriServisleri.stok_stokOzelKod3 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod3"].Value.ToString();
                VeriServisleri.stok_stokOzelKod4 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod4"].Value.ToString();
                VeriServisleri.stok_AliciUrunKodu = dgvStoklar.Rows[e.RowIndex].Cells["AliciUrunKodu"].Value.ToString();
                VeriServisleri.stok_SaticiUrunKodu = dgvStoklar.Rows[e.RowIndex].Cells["SaticiUrunKodu"].Value.ToString();
                VeriServisleri.stok_SeriNo = dgvStoklar.Rows[e.RowIndex].Cells["SeriNo"].Value.ToString();
                VeriServisleri.stok_OivOran = dgvStoklar.Rows[e.RowIndex].Cells["oiv_oran"].Value.ToString();
                VeriServisleri.stok_OivDahil = dgvStoklar.Rows[e.RowIndex].Cells["oiv_dahil"].Value.ToString();
                // Empty ÖİV values get defaults: rate "0" and the "Öiv Haric" option, matching
                // what the new-stock form sets.
                if (VeriServisleri.stok_OivOran == "")
                    VeriServisleri.stok_OivOran = "0";
                if (VeriServisleri.stok_OivDahil == "")
                    VeriServisleri.stok_OivDahil = "Öiv Haric";
                // The currency field is refreshed only in currency mode, with an empty cell
                // meaning TL. With the mode off, stok_DovizTur keeps whatever it held before, and
                // that value is still written to the currency combo below.
                if (Convert.ToBoolean(VeriServisleri.AyarGetir("StokVeSatisDovizliCalissinMi").AyarDeger))
                {
                    if (string.IsNullOrEmpty(dgvStoklar.Rows[e.RowIndex].Cells["dovizTur"].Value.ToString()))
                    {
                        VeriServisleri.stok_DovizTur = "TL";
                    }
                    else
                    {
                        VeriServisleri.stok_DovizTur = dgvStoklar.Rows[e.RowIndex].Cells["dovizTur"].Value.ToString();
                    }
                }

                #region res

                // A missing image ("-" or empty) shows the bundled resimyok.jpg with Zoom so it is
                // not stretched.
                if (VeriServisleri.stok_resimYolu != "-" && VeriServisleri.stok_resimYolu != "")
                {
                    // The condition reduces to: the path contains a backslash, a slash, ".com" or
                    // "http". Such a value is used as given, whether it is a full path or a web
                    // address. For example, C:\img\a.jpg is loaded directly. A bare name such as
                    // a.jpg is looked for under the application's Resim folder.
                    if (!(!VeriServisleri.stok_resimYolu.Contains(@"\") &
                         !VeriServisleri.stok_resimYolu.Contains("/") & !VeriServisleri.stok_resimYolu.Contains(".com")) | VeriServisleri.stok_resimYolu.Contains("http"))
                    {
                        picbStokResim.ImageLocation = VeriServisleri.stok_resimYolu;
                        picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        var lastIndex = 0;
                        lastIndex = VeriServisleri.stok_resimYolu.LastIndexOf('\\');
                        if (lastIndex > 0)
                        {
                            var slicedPath = VeriServisleri.stok_resimYolu.Substring(lastIndex + 1,
                                VeriServisleri.stok_resimYolu.Length - lastIndex - 1);
                            picbStokResim.ImageLocation = Application.StartupPath + @"\Resim\" + slicedPath;
                        }
                        else
                        {
                            picbStokResim.ImageLocation = Application.StartupPath + @"\Resim\" +
                                                          VeriServisleri.stok_resimYolu;
                        }

                        picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                }
                else
                {
                    picbStokResim.ImageLocation = Application.StartupPath + @"\Resim\resimyok.jpg";
                    picbStokResim.SizeMode = PictureBoxSizeMode.Zoom;
                }

                #endregion

                txtBarkod.Text = VeriServisleri.stok_barkod;
                txtStokKodu.Text = VeriServisleri.stok_kodu;
                txtStokAdi.Text = VeriServisleri.stok_adi;
                cbGrup.Text = VeriServisleri.stok_grup;
                cbBirim.Text = VeriServisleri.stok_birim;
                txtKdvOrani.Text = VeriServisleri.stok_kdvOran;
                cbKdvDahilMi.Text = VeriServisleri.stok_kdvDahil;
                txtOtvOrani.Text = VeriServisleri.stok_otvOran;
                cbOtvDahilMi.Text = VeriServisleri.stok_otvDahil;
                txtStokRafi.Text = VeriServisleri.stok_stokRafi;
                txtOzelKod1.Text = VeriServisleri.stok_stokOzelKod1;
                txtOzelKod2.Text = VeriServisleri.stok_stokOzelKod2;
                txtOzelKod3.Text = VeriServisleri.stok_stokOzelKod3;
                txtOzelKod4.Text = VeriServisleri.stok_stokOzelKod4;
                txtAliciUrunKodu.Text = VeriServisleri.stok_AliciUrunKodu;
                txtSaticiUrunKodu.Text = VeriServisleri.stok_SaticiUrunKodu;
                txtSeriNo.Text = VeriServisleri.stok_SeriNo;
                txtOivOran.Text = VeriServisleri.stok_OivOran;
                cbOivDahil.Text = VeriServisleri.stok_OivDahil;
                cbDovizTur.Text = VeriServisleri.stok_DovizTur;

                #region Satış Fiyatı
                // double.Parse uses the current culture. A price that does not parse throws, so
                // the e-commerce reset, info labels, movement search and branch balances below are
                // not run for that row.
                double n = double.Parse(VeriServisleri.stok_satisFiyat);
                txtSatis.Text = n.ToString("N");
                #endregion
                #region Alış Fiyatı
                n = double.Parse(VeriServisleri.stok_alisFiyat);
                txtAlis.Text = n.ToString("N");
                #endregion

                #region ETICARET

                ETicaretSekmesiTemizle();

                #endregion

                lblBilgileriHesapla();
                dgvStokIslArama();
                // Branch balances are loaded by barcode, not by id, so every stock record with
                // this barcode appears in the list.
                stokkartlargostersubeler(VeriServisleri.stok_barkod);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Stores the selected movement for the delete and edit actions. id and stok_id are read by
        /// position, so they must stay the first two columns of the movement result.
        /// </summary>
        void dgvStokIslem_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.stok_isl_id = Convert.ToInt32(dgvStokIslem.Rows[e.RowIndex].Cells[0].Value.ToString());
                VeriServisleri.stok_isl_stok_id = Convert.ToInt32(dgvStokIslem.Rows[e.RowIndex].Cells[1].Value.ToString());
                VeriServisleri.stok_isl_tur = dgvStokIslem.Rows[e.RowIndex].Cells["tur"].Value.ToString();
                VeriServisleri.stok_isl_adet = dgvStokIslem.Rows[e.RowIndex].Cells["adet"].Value.ToString();
                VeriServisleri.stok_isl_tarih = dgvStokIslem.Rows[e.RowIndex].Cells["tarih"].Value.ToString();
                VeriServisleri.stok_isl_aciklama = dgvStokIslem.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
                // Empty invoice and warehouse ids are written back into the cells as "0". btnSil
                // relies on "0" meaning "no invoice".
                if (dgvStokIslem.Rows[e.RowIndex].Cells["fat_id"].Value.ToString() == "")
                    dgvStokIslem.Rows[e.RowIndex].Cells["fat_id"].Value = "0";
                VeriServisleri.stok_isl_fatId = dgvStokIslem.Rows[e.RowIndex].Cells["fat_id"].Value.ToString();
                if (dgvStokIslem.Rows[e.RowIndex].Cells["depo_id"].Value.ToString() == "")
                    dgvStokIslem.Rows[e.RowIndex].Cells["depo_id"].Value = "0";
                VeriServisleri.stok_isl_depo_id = dgvStokIslem.Rows[e.RowIndex].Cells["depo_id"].Value.ToString();
                if (dgvStokIslem.Rows[e.RowIndex].Cells["hedefdepo_id"].Value.ToString() == "")
                    dgvStokIslem.Rows[e.RowIndex].Cells["hedefdepo_id"].Value = "0";
                VeriServisleri.stok_isl_hedefdepo_id = dgvStokIslem.Rows[e.RowIndex].Cells["hedefdepo_id"].Value.ToString();
                // The row code is stored as is, so btnSil's empty-or-"0" test chooses between
                // deleting by id and deleting by row code.
                VeriServisleri.stok_isl_satirkodu = dgvStokIslem.Rows[e.RowIndex].Cells["satirkodu"].Value.ToString();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Switches the panel into new-record mode: marks the mode as "yeni", clears the fields and
        /// locks the stock grid. The lock matters because entering a grid row would overwrite the
        /// fields being typed.
        /// </summary>
        void btnYeniStk_Click(object sender, EventArgs e)
        {
            kayitYeniDuzenleMi = "yeni";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            cbGrup.Text = "";
            cbBirim.Text = "";
            txtAlis.Text = "";
            txtSatis.Text = "";
            txtKdvOrani.Text = "";
            cbKdvDahilMi.Text = "";
            txtOtvOrani.Text = "";
            cbOtvDahilMi.Text = "";
            txtStokRafi.Text = "";
            txtStokAcilisBakiyesi.Text = "";
            txtOzelKod1.Text = "";
            txtOzelKod2.Text = "";
            txtOzelKod3.Text = "";
            txtOzelKod4.Text = "";
            txtOivOran.Text = "0";
            // The ÖİV combo goes back to index 1, the same default the load sets.
            cbOivDahil.SelectedIndex = 1;

            txtSaticiUrunKodu.Text = "";
            txtAliciUrunKodu.Text = "";
            txtSeriNo.Text = "";

            dgvStoklar.Enabled = false;
            txtBarkod.Enabled = true;
            btnBarkodOlustur.Enabled = true;
            txtStokKodu.Enabled = true;
            txtStokAdi.Enabled = true;
            cbGrup.Enabled = true;
            cbBirim.Enabled = true;
            txtAlis.Enabled = true;
            txtSatis.Enabled = true;
            txtKdvOrani.Enabled = true;
            cbKdvDahilMi.Enabled = true;
            txtOtvOrani.Enabled = true;
            cbOtvDahilMi.Enabled = true;
            btnStokKaydet.Enabled = true;
            // btnStokDüzenle is assigned twice in this list; the later assignment sets it to
            // false.
            btnStokDüzenle.Enabled = true;
            btnStokVazgec.Enabled = true;
            btnYeniStok.Enabled = false;
            btnStoksil.Enabled = false;
            btnStokDüzenle.Enabled = false;
            btnYeniFiyatEkle.Enabled = false;
            btnRaporlar.Enabled = false;
            btnStokGirisi.Enabled = false;
            btnStokCikisi.Enabled = false;
            btnIslemDuzenle.Enabled = false;
            btnIslemSil.Enabled = false;

            txtOivOran.Enabled = true;
            cbOivDahil.Enabled = true;
            cbDovizTur.Enabled = true;

            // Opening balance and warehouse, shelf, the four special codes, serial number and
            // buyer/seller product codes stay locked in the free edition.
            if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
            {
                txtStokAcilisBakiyesi.Enabled = true;
                cbAcilisDepo.Enabled = true;
                txtStokRafi.Enabled = true;
                txtOzelKod1.Enabled = true;
                txtOzelKod2.Enabled = true;
                txtOzelKod3.Enabled = true;
                txtOzelKod4.Enabled = true;
                txtSeriNo.Enabled = true;
                txtAliciUrunKodu.Enabled = true;
                txtSaticiUrunKodu.Enabled = true;
            }

            // Only a user whose branch is "%" sees the option to save the new stock to every
            // branch.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["subeAdi"].ToString() == "%")
            {
                chkbTumSubeyeKaydet.Visible = true;
                chkbTumSubeyeKaydet.Enabled = true;
            }

            // After the clearing pass, the starting values are set: barcode empty, code and name
            // "-", first group and unit when the lists are not empty, and prices shown as 0 in "N"
            // format (for example 0,00).
            txtBarkod.Text = "";
            txtStokKodu.Text = "-";
            txtStokAdi.Text = "-";
            if (cbGrup.Items.Count != 0) cbGrup.SelectedIndex = 0;
            if (cbBirim.Items.Count != 0) cbBirim.SelectedIndex = 0;
            var a = 0.0;
            txtAlis.Text = a.ToString("N");
            txtSatis.Text = a.ToString("N");
            txtKdvOrani.Text = "0";
            // The setting decides the default KDV choice: true selects index 0, false selects
            // index 1. A value that cannot convert to a boolean throws, and nothing in this
            // handler catches it.
            if (Convert.ToBoolean(VeriServisleri.AyarGetir("YeniStokVarsayilanKDVDahil").AyarDeger))
            {
                cbKdvDahilMi.SelectedIndex = 0;
            }
            else
            {
                cbKdvDahilMi.SelectedIndex = 1;
            }

            txtOtvOrani.Text = "0";
            cbOtvDahilMi.SelectedIndex = 1;

            // Opening balance starts at "0", and focus goes to the barcode box, where entry
            // normally begins.
            txtStokAcilisBakiyesi.Text = "0";
            txtBarkod.Focus();
        }
    }
}
