/*
 * Turns the item-entry dialog's current inputs into one row of a sales grid, then closes the
 * dialog. Input comes from two places: this form's own controls, and the static
 * SatisYapfrm.satisStok_ fields that hold the selected stock item's data.
 * VeriServisleri.satisYapEkleDuzenleMi picks the path: "ekle" appends a row or merges into an
 * existing one, and "duzelt" overwrites the row at VeriServisleri.satisYapUrun_Index. The handler
 * also reads and writes the form fields i, barkod and barkodVar. The discount Leave handler runs
 * before any grid write, and the shared satisStok_ fields are reset only after the grid has been
 * updated.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        /// <summary>
        /// Save handler: validates the line against user rights and e-invoice rules, writes it into
        /// the sales grid of the open SatisYapfrm, or of the open TeklifSiparisOlustur when no
        /// sales screen is open (add, merge or edit), then clears the shared
        /// satisStok_ fields so the next line starts empty. Each failed check shows a message and
        /// returns before anything is written to the grid.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {

            try
            {
                // This reference is only used by the e-invoice check a few lines down. Later lines
                // look the same form up again through Application.OpenForms.
                SatisYapfrm satisYapfrm = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];

                // A satisStok_id of zero or below marks a line with no stock record. That includes
                // the negative placeholder ids assigned further down. Such a line is refused when
                // the user's "stoksuzUrunEkleme" right is not the exact string "True" and
                // hataOldugundaHataVer is 0.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stoksuzUrunEkleme"].ToString() != "True" && hataOldugundaHataVer == 0 && SatisYapfrm.satisStok_id <= 0)
                {
                    MessageBox.Show("Stoksuz ürün satış yetkiniz bulunmamaktadır. Lütfen kullanıcı ayarlarınızı kontrol ediniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // When hataOldugundaHataVer is 1 and the stoktanDusmeyecek setting is on, a line
                // with no stock record only shows the notice and returns. No row is written, the
                // shared fields are not cleared, and the dialog stays open.
                if (SatisYapfrm.satisStok_id <= 0 && hataOldugundaHataVer == 1 && Properties.Settings.Default.stoktanDusmeyecek)
                {
                    MessageBox.Show("Stoksuz ürün olarak işlenecektir. Stoksuz istemiyorsanız ürünü satış ekranından silip tekrar ekleyiniz.");
                    return;
                }
                // satisStok_alisFiyat is a string, parsed here with the current culture. A cost of
                // zero or below stops the save under the same flag-1 rule, in this case tied to
                // the stokMaliyetSifir setting.
                if (Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat) <= 0 && hataOldugundaHataVer == 1 && Properties.Settings.Default.stokMaliyetSifir)
                {
                    MessageBox.Show("Stoğun maliyeti '0' olarak işlenecektir. Eğer ürünün maliyeti(alış fiyatı) varsa ürünü satış ekranından silip tekrar ekleyiniz.");
                    return;
                }

                // The e-invoice checks and field copies apply only when e-invoicing is enabled in
                // settings and the invoice type string is exactly "SATIŞ FATURASI". They also
                // require the e-invoice integration key to be present in EFaturaAyariDic.
                if (Properties.Settings.Default.eFaturaAktif && VeriServisleri.faturaTuru == "SATIŞ FATURASI")
                {
                    if (VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
                    {
                        // The KDV rate text is compared with the literal "0", so a value such as
                        // "0,00" does not trigger this check. An exemption reason is demanded only
                        // when the first exemption item is still selected, the invoice type is not
                        // IHRACKAYITLI, and the "process as e-invoice" box on the sales screen is
                        // checked.
                        if (txtKdv.Text == "0" && cbKdvMuafiyetSebebi.SelectedIndex == 0 && (satisYapfrm.cbeFaturaTipi.SelectedItem.ToString() != "IHRACKAYITLI") && satisYapfrm.chbEFaturaOlarakIsle.Checked)
                        {
                            MessageBox.Show("Kdv muafiyet sebebi seçmeniz gerekmektedir.", "Kdv Muafiyet Seçilmedi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // The IHRACAT scenario carries two checks. First, the selected exemption
                        // code is passed to EnumCeviri.Contains in Veya mode together with 301,
                        // 302 and 303. Second, the line is refused when the GTIP box is empty and
                        // either e-invoice checkbox on the sales screen is checked. The other half
                        // of that condition requires both delivery combo boxes to show "Teslim
                        // Şartı Seçiniz" and the GTIP text to be null.
                        if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.SelectedItem.ToString() == "IHRACAT")
                        {
                            // The first selected item of a ComboBox is cast to ComboboxItem here.
                            // The combo box must therefore be filled with ComboboxItem objects, or
                            // the cast throws into the catch.
                            if (!EnumCeviri.Contains(((ComboboxItem)cbKdvMuafiyetSebebi.SelectedItem).Kodu.ToString(), ContainsVeVeya.Veya, new string[] { "301", "302", "303" }))
                            {
                                MessageBox.Show("İhracat faturalarında kdv muafiyeti 301, 302 veya 303 olmalıdır!");
                                return;
                            }
                            else if ((cbTeslimSarti.SelectedItem.ToString() == "Teslim Şartı Seçiniz" && cbGonderilmeSekli.SelectedItem.ToString() == "Teslim Şartı Seçiniz" && txtGtipNo.Text == null) || (txtGtipNo.Text == "" && (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).chbEFaturaOlarakIsle.Checked || ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).chbEFaturaTicariIsle.Checked)))
                            {
                                MessageBox.Show("İhracat faturalarında 'Teslim Şartı', 'Gönderilme Şekli' ve 'Gtip No' kısımları boş geçilemez!");
                                return;
                            }
                        }

                        // This check is independent of the scenario checks. It runs for any
                        // OZELMATRAH invoice type, including alongside IHRACAT.
                        if(((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaTipi.SelectedItem.ToString() == "OZELMATRAH")
                        {
                            // Same EnumCeviri.Contains pattern as the export check. Here the
                            // selected exemption code is compared against the twelve codes 801 to
                            // 812.
                            if (!EnumCeviri.Contains(((ComboboxItem)cbKdvMuafiyetSebebi.SelectedItem).Kodu.ToString(), ContainsVeVeya.Veya, new string[] { "801", "802", "803", "804", "805", "806", "807", "808", "809", "810", "811", "812" }))
                            {
                                MessageBox.Show("Özel matrah seçilen faturalarda kdv muafiyeti 801, 802, 803, 804, 805, 806, 807, 808, 809, 810, 811 veya 812 olmalıdır!");
                                return;
                            }
                        }

                        // For the HKS scenario, the künye number is required. The tab holding the
                        // hal-type extra fields is selected before the message is shown, so that
                        // focusing txtKunyeNo afterwards lands on a visible control.
                        if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.SelectedItem.ToString() == "HKS")
                        {
                            if (string.IsNullOrEmpty(txtKunyeNo.Text))
                            {
                                tabControl1.SelectedTab = tpHalTipiEkAlanlar;
                                MessageBox.Show("Hal tipi faturalarda künye no zorunludur!");
                                txtKunyeNo.Focus();
                                return;
                            }
                        }

                        // These copies run only after every validation above has passed, so a
                        // rejected line never alters the shared fields. The grid writes below read
                        // the values back from these static fields, not from the combo boxes.
                        // Outside the e-invoice branch, these fields keep whatever values they
                        // already had.
                        SatisYapfrm.satisStok_OtvKodu = ((ComboboxItem)cbOtvTuru.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_OtvAdi = ((ComboboxItem)cbOtvTuru.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_OivKodu = ((ComboboxItem)cbOivTuru.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_OivAdi = ((ComboboxItem)cbOivTuru.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_TevkifatOrani = Convert.ToDouble(((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString());
                        SatisYapfrm.satisStok_TevkifatKodu = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_TevkifatAdi = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_KdvMuafiyetKodu = ((ComboboxItem)cbKdvMuafiyetSebebi.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_KdvMuafiyetAdi = ((ComboboxItem)cbKdvMuafiyetSebebi.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_TeslimSartiKodu = ((ComboboxItem)cbTeslimSarti.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_TeslimSartiAdi = ((ComboboxItem)cbTeslimSarti.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_GonderilmeSekliKodu = ((ComboboxItem)cbGonderilmeSekli.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_GonderilmeSekliAdi = ((ComboboxItem)cbGonderilmeSekli.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_GtipNo = txtGtipNo.Text;
                        SatisYapfrm.satisStok_KapCinsiKodu = ((ComboboxItem)cbKapCinsi.SelectedItem).Kodu.ToString();
                        SatisYapfrm.satisStok_KapCinsiAdi = ((ComboboxItem)cbKapCinsi.SelectedItem).Adi.ToString();
                        SatisYapfrm.satisStok_GumrukTakipNo = txtGumrukTakipNo.Text;
                    }
                }

                // Withholding is copied for any invoice whenever an item past the first one is
                // selected. With index 0, the TevkifatOrani, TevkifatKodu and TevkifatAdi fields
                // stay as they were, which is 0 or "" after a previous successful save.
                if (cbTevkifatTuru.SelectedIndex > 0)
                {
                    SatisYapfrm.satisStok_TevkifatOrani = Convert.ToDouble(((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString());
                    SatisYapfrm.satisStok_TevkifatKodu = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_TevkifatAdi = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Adi.ToString();
                }

                // Runs the discount box's Leave handler before the grid writes. Those writes read
                // iskontoYuzdeP and iskTutarP1, iskTutarP2 and iskTutarP3.
                txtIskontoYuzde_Leave(sender, e);
                DataGridView dgvSatisUrun = new DataGridView();

                // Next(1, 5000) returns a value from 1 to 4999, so a line with no stock id gets an
                // id from -4999 to -1. For example, a draw of 37 gives -37. That id goes into cell
                // 12 and is what the merge loop compares against.
                if (SatisYapfrm.satisStok_id == 0)
                {
                    Random rastgele = new Random();
                    SatisYapfrm.satisStok_id = rastgele.Next(1, 5000) * -1;
                }
                // In edit mode, the form field barkod keeps its existing value. Otherwise it takes
                // the shared barcode, which is then defaulted to "0" when null in the add branch.
                if (VeriServisleri.satisYapEkleDuzenleMi != "duzelt")
                {
                    barkod = SatisYapfrm.satisStok_barkod;
                }

                // The grid is found by control name on HedefForm and cast to DataGridView. The
                // fixed indices 0 to 14 and the named columns below must match that grid's column
                // layout.
                dgvSatisUrun = (DataGridView)HedefForm.Controls["dgvSatisUrun"];

                if (VeriServisleri.satisYapEkleDuzenleMi == "ekle")
                {
                    // Rows are merged into an existing row only when e-invoicing is off and the
                    // AyniStokAyniSatirEkle setting is on. In every other case each save appends a
                    // new row.
                    if (!Properties.Settings.Default.eFaturaAktif && Properties.Settings.Default.AyniStokAyniSatirEkle)
                    {
                        
                        // The loop runs over every row with j and has no break. Every row whose
                        // cell 12 holds the same id is updated, not just the first one.
                        for (int j = 0; j < dgvSatisUrun.Rows.Count; j++)
                        {

                            if (dgvSatisUrun.Rows[j].Cells[12].Value.ToString() == SatisYapfrm.satisStok_id.ToString())
                            {
                                // The unit cost is derived from the row's old total cost and old
                                // quantity, so it must be computed before cell 1 is increased.
                                // Example: AlisFiyati 30 and Miktar 3 give 10. Adding 2 makes the
                                // quantity 5, and cell 10 becomes 50.
                                double birimAlisFiyati = (Convert.ToDouble(dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value) / Convert.ToDouble(dgvSatisUrun.Rows[j].Cells["Miktar"].Value));
                                dgvSatisUrun.Rows[j].Cells[1].Value = Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[1].Value) + Convert.ToDouble(txtMiktar.Text);
                                
                                // The subtotal is unit price (cell 2) times the new quantity (cell
                                // 1). It is formatted with "N" and then parsed back, so it is
                                // rounded to the culture's two decimals. Example: price 12.5 and
                                // quantity 4 give 50.00. A discount of 10 in cell 5 then makes
                                // cell 4 equal to 45.00.
                                string AraToplam = (Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[2].Value) * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[1].Value)).ToString("N");
                                dgvSatisUrun.Rows[j].Cells[4].Value = (Convert.ToDouble(AraToplam) - Convert.ToDouble(AraToplam) * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[5].Value) / 100).ToString("N");

                                // The gross total adds KDV (cell 3) to the unit price before
                                // multiplying by quantity. Example: 12.5 plus 20% is 15, times 4
                                // is 60.00. With a 10% discount, cell 7 becomes 54.00.
                                string GenelToplam = ((Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[2].Value) + Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[2].Value) * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[3].Value) / 100) * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[1].Value)).ToString("N");
                                dgvSatisUrun.Rows[j].Cells[7].Value = (Convert.ToDouble(GenelToplam) - Convert.ToDouble(GenelToplam) * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[5].Value) / 100).ToString("N");

                                dgvSatisUrun.Rows[j].Cells[10].Value = (birimAlisFiyati * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[1].Value)).ToString("N");
                                dgvSatisUrun.Rows[j].Cells["BirimAlisFiyati"].Value = birimAlisFiyati;
                                // Cell 6 holds the total discount amount. Example: 12.5 × 10/100 ×
                                // 4 = 5. Only the first discount rate in cell 5 is applied on this
                                // merge path.
                                dgvSatisUrun.Rows[j].Cells[6].Value = Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[2].Value) * (Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[5].Value) / 100) * Convert.ToDouble(dgvSatisUrun.Rows[j].Cells[1].Value);
                                // The merge path writes the exemption text into the
                                // "kdv_muafiyet_adi" column. The add and edit paths use
                                // "KdvMuafiyetAdi" instead.
                                dgvSatisUrun.Rows[j].Cells["kdv_muafiyet_adi"].Value = cbKdvMuafiyetSebebi.Text;
                                // i and barkodVar are fields of the form, not loop variables.
                                // Setting barkodVar to "evet" is what makes the add branch below
                                // skip.
                                i = dgvSatisUrun.Rows.Count + 100;
                                barkodVar = "evet";
                            }
                        }
                    }
                    // A new row is added only while barkodVar is still "hayır". This handler only
                    // ever sets it to "evet".
                    if (barkodVar == "hayır")
                    {
                        i = 1 + dgvSatisUrun.Rows.Count;
                        // Rows.Add() returns the index of the new row. That value replaces the
                        // count-based value written just above, and every cell below is written
                        // through it.
                        i = dgvSatisUrun.Rows.Add();
                        dgvSatisUrun.Rows[i].Cells[0].Value = VeriServisleri.JokerKarakterSil(txtUrunAdi.Text.ToString());
                        dgvSatisUrun.Rows[i].Cells[1].Value = txtMiktar.Text;
                        // The unit price is the line total divided by quantity. Example: 45 / 3 =
                        // 15. With double division, a quantity of "0" yields Infinity, or NaN when
                        // the total is also 0, rather than an exception.
                        dgvSatisUrun.Rows[i].Cells[2].Value = (Convert.ToDouble(txtToplam.Text) / Convert.ToDouble(txtMiktar.Text));
                        dgvSatisUrun.Rows[i].Cells[3].Value = txtKdv.Text;
                        dgvSatisUrun.Rows[i].Cells[4].Value = txtToplam.Text;
                        // The discount rate is written as computed by the Leave handler. The
                        // per-unit discount amount is multiplied by the entered quantity to give
                        // the line's discount total.
                        dgvSatisUrun.Rows[i].Cells[5].Value = iskontoYuzdeP;
                        dgvSatisUrun.Rows[i].Cells[6].Value = iskTutarP1 * Convert.ToDouble(txtMiktar.Text);
                        dgvSatisUrun.Rows[i].Cells[7].Value = txtGenelToplam.Text;
                        // The barkod field is defaulted here, but cell 8 itself is filled from the
                        // barcode text box.
                        if (barkod == null)
                        {
                            barkod = "0";
                        }

                        dgvSatisUrun.Rows[i].Cells[8].Value = txtBarkod.Text;
                        dgvSatisUrun.Rows[i].Cells[9].Value = cbKdvDurumu.Text;
                        // When the cost box is visible, the typed cost replaces both shared cost
                        // fields and cell 10 becomes cost times quantity. Example: 8 × 3 = 24.
                        // When it is hidden, cell 10 takes satisStok_alisFiyat unchanged.
                        if (txtMaliyet.Visible)
                        {
                            SatisYapfrm.satisStok_alisFiyat = txtMaliyet.Text;
                            SatisYapfrm.satisStok_birimAlisFiyat = txtMaliyet.Text;
                            dgvSatisUrun.Rows[i].Cells[10].Value = Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat) * Convert.ToDouble(txtMiktar.Text);
                        }
                        else
                            dgvSatisUrun.Rows[i].Cells[10].Value = (Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat));
                        dgvSatisUrun.Rows[i].Cells["BirimAlisFiyati"].Value = Convert.ToDouble(SatisYapfrm.satisStok_birimAlisFiyat);
                        // The shared stock code is defaulted to "" when null, but cell 11 is
                        // filled from the stock code text box.
                        if (SatisYapfrm.satisStok_kodu == null)
                        {
                            SatisYapfrm.satisStok_kodu = "";
                        }
                        dgvSatisUrun.Rows[i].Cells[11].Value = txtStokKodu.Text;
                        // Cell 12 stores the stock id. A negative id here marks a line with no
                        // stock record, and the merge loop above matches rows on this cell's text.
                        dgvSatisUrun.Rows[i].Cells[12].Value = SatisYapfrm.satisStok_id;
                        dgvSatisUrun.Rows[i].Cells[13].Value = cbBirim.Text;
                        // A null image path becomes "", and single and double quotes are removed
                        // before the path is stored in the cell.
                        dgvSatisUrun.Rows[i].Cells[14].Value = (SatisYapfrm.satisStok_resimYolu == null ? "" : SatisYapfrm.satisStok_resimYolu).Replace("'", "").Replace("\"", "");
                        // The KDV, ÖTV, ÖİV and withholding totals are not computed in this
                        // handler. They are taken from the shared satisStok_ fields as they stand
                        // at this point.
                        dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value = SatisYapfrm.satisStok_KdvToplam.ToString();

                        dgvSatisUrun.Rows[i].Cells["Otv"].Value = txtOtv.Text;
                        dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = cbOtvDurumu.Text;
                        dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = SatisYapfrm.satisStok_OtvToplam.ToString();
                        dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value = SatisYapfrm.satisStok_OtvKodu;
                        dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value = SatisYapfrm.satisStok_OtvAdi;

                        dgvSatisUrun.Rows[i].Cells["Oiv"].Value = txtOiv.Text;
                        dgvSatisUrun.Rows[i].Cells["OivDurumu"].Value = cbOivDurumu.Text;
                        dgvSatisUrun.Rows[i].Cells["OivToplam"].Value = SatisYapfrm.satisStok_OivToplam.ToString();
                        dgvSatisUrun.Rows[i].Cells["OivKodu"].Value = SatisYapfrm.satisStok_OivKodu;
                        dgvSatisUrun.Rows[i].Cells["OivAdi"].Value = SatisYapfrm.satisStok_OivAdi;
                        // The withholding rate, code and name come from the shared fields. Those
                        // were set by the e-invoice branch or the index check above, or left at
                        // their previous values.
                        dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value = (SatisYapfrm.satisStok_TevkifatOrani);
                        dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value = SatisYapfrm.satisStok_TevkifatKodu;
                        dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value = SatisYapfrm.satisStok_TevkifatAdi;

                        dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value = SatisYapfrm.satisStok_TevkifatToplam.ToString();
                        dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value = SatisYapfrm.satisStok_KdvMuafiyetAdi;
                        dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value = SatisYapfrm.satisStok_KdvMuafiyetKodu;
                        dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = SatisYapfrm.satisStok_stokRafi;

                        dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = txtOzelKod1.Text;
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = txtOzelKod2.Text;
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = txtOzelKod3.Text;
                        dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = txtOzelKod4.Text;
                        // The lot id is stored as text, so a lot id of 0 is written as "0", not as
                        // an empty cell.
                        dgvSatisUrun.Rows[i].Cells["lot_id"].Value = SatisYapfrm.satisStok_lot_id.ToString();

                        dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value = txtIskontoYuzde2.Text;
                        // The second and third discounts follow the same pattern as the first: the
                        // rate comes from its text box, and the amount is the per-unit amount
                        // times the quantity.
                        dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value = iskTutarP2 * Convert.ToDouble(txtMiktar.Text);
                        dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value = txtIskontoYuzde3.Text;
                        dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value = iskTutarP3 * Convert.ToDouble(txtMiktar.Text);

                        // The export fields (delivery terms, shipping method, GTIP number, package
                        // type) are filled only inside the e-invoice branch. Outside it they hold
                        // "" from the previous reset.
                        dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value = SatisYapfrm.satisStok_TeslimSartiAdi;
                        dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value = SatisYapfrm.satisStok_TeslimSartiKodu;
                        dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value = SatisYapfrm.satisStok_GonderilmeSekliAdi;
                        dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value = SatisYapfrm.satisStok_GonderilmeSekliKodu;
                        dgvSatisUrun.Rows[i].Cells["GtipNo"].Value = SatisYapfrm.satisStok_GtipNo;
                        dgvSatisUrun.Rows[i].Cells["AliciUrunKodu"].Value = txtAliciStokKodu.Text;
                        dgvSatisUrun.Rows[i].Cells["SaticiUrunKodu"].Value = txtSaticiStokKodu.Text;
                        dgvSatisUrun.Rows[i].Cells["SeriNo"].Value = SatisYapfrm.satisStok_SeriNo;
                        dgvSatisUrun.Rows[i].Cells["KapCinsiKodu"].Value = SatisYapfrm.satisStok_KapCinsiKodu;
                        dgvSatisUrun.Rows[i].Cells["KapCinsiAdi"].Value = SatisYapfrm.satisStok_KapCinsiAdi;
                        dgvSatisUrun.Rows[i].Cells["KapNumarasi"].Value = txtKapNumarasi.Text;
                        dgvSatisUrun.Rows[i].Cells["KapAdedi"].Value = txtKapAdedi.Text;
                        dgvSatisUrun.Rows[i].Cells["KunyeNo"].Value = txtKunyeNo.Text;
                        dgvSatisUrun.Rows[i].Cells["MalSahibi"].Value = txtMalSahibi.Text;
                        dgvSatisUrun.Rows[i].Cells["MalSahibiVknTckn"].Value = txtMalSahibiVknTckn.Text;
                        dgvSatisUrun.Rows[i].Cells["GumrukTakipNo"].Value = txtGumrukTakipNo.Text;
                    }
                }

                // Edit mode overwrites the cells of the existing row at satisYapUrun_Index and
                // adds nothing. The index must still be valid in the target grid, or the row
                // access throws into the catch.
                if (VeriServisleri.satisYapEkleDuzenleMi == "duzelt")
                {
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[0].Value = VeriServisleri.JokerKarakterSil(txtUrunAdi.Text.ToString());
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[1].Value = txtMiktar.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[2].Value = (Convert.ToDouble(txtToplam.Text) / Convert.ToDouble(txtMiktar.Text));
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[3].Value = txtKdv.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[4].Value = txtToplam.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[5].Value = iskontoYuzdeP;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[6].Value = iskTutarP1 * Convert.ToDouble(txtMiktar.Text);
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[7].Value = txtGenelToplam.Text;
                    // Unlike the add path, edit mode writes the barcode from
                    // VeriServisleri.satisYapUrun_Barkod, the stock code from satisStok_kodu, and
                    // cell 10 from the cost field unchanged.
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[8].Value = VeriServisleri.satisYapUrun_Barkod;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[9].Value = cbKdvDurumu.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[10].Value = Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat);
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["BirimAlisFiyati"].Value = Convert.ToDouble(SatisYapfrm.satisStok_birimAlisFiyat);
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[11].Value = SatisYapfrm.satisStok_kodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[12].Value = SatisYapfrm.satisStok_id;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[13].Value = cbBirim.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells[14].Value = SatisYapfrm.satisStok_resimYolu;
                    // KdvMuafiyetAdi is written twice in this block. The later write from
                    // satisStok_KdvMuafiyetAdi is the one that remains.
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvMuafiyetAdi"].Value = cbKdvMuafiyetSebebi.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvToplam"].Value = SatisYapfrm.satisStok_KdvToplam;
                    // The shared unit field defaults to "Adet" here, but cell 13 has already been
                    // written from cbBirim.
                    if (SatisYapfrm.satisStok_birim == null)
                    {
                        SatisYapfrm.satisStok_birim = "Adet";
                    }
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvToplam"].Value = SatisYapfrm.satisStok_OtvToplam;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["Otv"].Value = txtOtv.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvDurumu"].Value = cbOtvDurumu.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvKodu"].Value = SatisYapfrm.satisStok_OtvKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvAdi"].Value = SatisYapfrm.satisStok_OtvAdi;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivToplam"].Value = SatisYapfrm.satisStok_OivToplam;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["Oiv"].Value = txtOiv.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivDurumu"].Value = cbOivDurumu.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivKodu"].Value = SatisYapfrm.satisStok_OivKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivAdi"].Value = SatisYapfrm.satisStok_OivAdi;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatOrani"].Value = SatisYapfrm.satisStok_TevkifatOrani;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatKodu"].Value = SatisYapfrm.satisStok_TevkifatKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatAdi"].Value = SatisYapfrm.satisStok_TevkifatAdi;

                    // Totals are stored as numbers in edit mode. The add path stores the same
                    // totals as strings via ToString.
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatToplam"].Value = SatisYapfrm.satisStok_TevkifatToplam;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvMuafiyetAdi"].Value = SatisYapfrm.satisStok_KdvMuafiyetAdi;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvMuafiyetKodu"].Value = SatisYapfrm.satisStok_KdvMuafiyetKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["StokRafi"].Value = SatisYapfrm.satisStok_stokRafi;

                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod1"].Value = txtOzelKod1.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod2"].Value = txtOzelKod2.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod3"].Value = txtOzelKod3.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod4"].Value = txtOzelKod4.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["lot_id"].Value = SatisYapfrm.satisStok_lot_id.ToString();

                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["TeslimSartiAdi"].Value = SatisYapfrm.satisStok_TeslimSartiAdi;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["TeslimSartiKodu"].Value = SatisYapfrm.satisStok_TeslimSartiKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["GonderilmeSekliAdi"].Value = SatisYapfrm.satisStok_GonderilmeSekliAdi;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["GonderilmeSekliKodu"].Value = SatisYapfrm.satisStok_GonderilmeSekliKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["GtipNo"].Value = SatisYapfrm.satisStok_GtipNo;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_oran2"].Value = txtIskontoYuzde2.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_tutar2"].Value = iskTutarP2 * Convert.ToDouble(txtMiktar.Text);
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_oran3"].Value = txtIskontoYuzde3.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_tutar3"].Value = iskTutarP3 * Convert.ToDouble(txtMiktar.Text);
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["AliciUrunKodu"].Value = txtAliciStokKodu.Text;
                    // Edit mode takes the seller product code from the shared field, whereas the
                    // add path reads txtSaticiStokKodu.
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["SaticiUrunKodu"].Value = SatisYapfrm.satisStok_SaticiUrunKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["SeriNo"].Value = SatisYapfrm.satisStok_SeriNo;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapCinsiKodu"].Value = SatisYapfrm.satisStok_KapCinsiKodu;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapCinsiAdi"].Value = SatisYapfrm.satisStok_KapCinsiAdi;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapNumarasi"].Value = txtKapNumarasi.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapAdedi"].Value = txtKapAdedi.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["KunyeNo"].Value = txtKunyeNo.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["MalSahibi"].Value = txtMalSahibi.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["MalSahibiVknTckn"].Value = txtMalSahibiVknTckn.Text;
                    dgvSatisUrun.Rows[VeriServisleri.satisYapUrun_Index].Cells["GumrukTakipNo"].Value = txtGumrukTakipNo.Text;
                }

                // The shared line fields are cleared only after a successful write. Setting the id
                // back to 0 lets the next line get a fresh placeholder id and be re-validated.
                SatisYapfrm.satisStok_barkod = null;
                SatisYapfrm.satisStok_id = 0;
                // The grid scrolls to its last row and selects that row's first cell. This happens
                // even when the save merged into or edited an earlier row.
                dgvSatisUrun.FirstDisplayedScrollingRowIndex = dgvSatisUrun.RowCount - 1;
                dgvSatisUrun[0, dgvSatisUrun.RowCount - 1].Selected = true;
                // The cost fields are reset to the string "0", not "", so the cost check at the
                // top can still parse them on the next save.
                SatisYapfrm.satisStok_alisFiyat = "0";
                SatisYapfrm.satisStok_birimAlisFiyat = "0";
                SatisYapfrm.satisStok_kodu = "";
                SatisYapfrm.satisStok_resimYolu = "";
                SatisYapfrm.satisStok_KdvToplam = 0;
                SatisYapfrm.satisStok_OtvToplam = 0;
                SatisYapfrm.satisStok_OtvKodu = "";
                SatisYapfrm.satisStok_OtvAdi = "";
                SatisYapfrm.satisStok_OivToplam = 0;
                SatisYapfrm.satisStok_OivKodu = "";
                SatisYapfrm.satisStok_OivAdi = "";
                SatisYapfrm.satisStok_TevkifatOrani = 0;
                SatisYapfrm.satisStok_TevkifatKodu = "";
                SatisYapfrm.satisStok_TevkifatAdi = "";
                SatisYapfrm.satisStok_TevkifatToplam = 0;
                SatisYapfrm.satisStok_KdvMuafiyetAdi = "";
                SatisYapfrm.satisStok_KdvMuafiyetKodu = "";
                SatisYapfrm.satisStok_stokRafi = "";
                SatisYapfrm.satisStok_stokOzelKod1 = "";
                SatisYapfrm.satisStok_stokOzelKod2 = "";
                SatisYapfrm.satisStok_stokOzelKod3 = "";
                SatisYapfrm.satisStok_stokOzelKod4 = "";
                SatisYapfrm.satisStok_TeslimSartiAdi = "";
                SatisYapfrm.satisStok_TeslimSartiKodu = "";
                SatisYapfrm.satisStok_GonderilmeSekliAdi = "";
                SatisYapfrm.satisStok_GonderilmeSekliKodu = "";
                SatisYapfrm.satisStok_GtipNo = "";
                SatisYapfrm.satisStok_GumrukTakipNo = "";
                // DialogResult is set before Close, so a caller waiting on ShowDialog sees OK. The
                // sales form's txtBilgiGirisleri is called only if that form is still open,
                // through the null-conditional operator.
                DialogResult = DialogResult.OK;
                ((SatisYapfrm)Application.OpenForms["SatisYapfrm"])?.txtBilgiGirisleri();
                Close();
            }
            catch (Exception ex)
            {
                // VeriServisleri.trTR() is called before the error message is shown. The text
                // displayed is the Message of the exception returned by EnumCeviri.HataCek, which
                // also receives logNesnesi.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
