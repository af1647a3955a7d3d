/*
 * Turns a scanned or typed barcode into a line on the fast-sale grid dgvSatisUrun and keeps the
 * form's totals in step with the grid. dgvUrunEkle first works out the quantity and the barcode to
 * look up: a qty*barcode prefix, a 13-digit weighed barcode, a live scale reading or the quantity
 * passed in. It then reads the product from the stok table for the user's branch and either hands
 * an existing row for the same stock to dgvBilgiGuncelle or adds a new row with its tax split.
 * After that it calls txtBilgiGirisleri, which re-sums every row into the total fields and, when
 * lisansli is set, converts the grand total to dollar and euro. hizliSatisAyarlariTanimla loads
 * the fast-sale settings this path reads, such as AyniStokAyniSatirEkleHizli and the customer
 * group HizliSatisCariGrup, so its values shape every later scan.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// The quantity goes into the barkodMiktar field, not the barkodmiktar parameter. The
        /// parameter is copied in only on the plain-barcode paths. When PaketGrupGeliyorsa is true,
        /// the barcode is used as given and the field keeps the value it already holds.
        /// </summary>
        private void dgvUrunEkle(double barkodmiktar, string barkodTemiz)
        {
            string barkod = barkodTemiz;
            if (PaketGrupGeliyorsa == false)
            {
                if (barkodTemiz.Contains("*"))
                {
                    if (barkodTemiz.IndexOf("*") != 0)
                    {
                        // "qty*barcode" input: the text before the star is the quantity and the
                        // text after it is the barcode to look up. For example, "3*869123" gives
                        // quantity 3 and barcode "869123". A star in the first position leaves no
                        // quantity, so the scan is rejected, and so is a quantity that is no number.
                        double carpanMiktar;
                        if (!double.TryParse(barkodTemiz.Substring(0, barkodTemiz.IndexOf("*")), out carpanMiktar))
                        {
                            MessageBox.Show("Çarpılacak miktar bulunamadı.", "Hatalı Miktar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        barkodMiktar = carpanMiktar;

                        barkod = barkodTemiz.Substring(barkodTemiz.IndexOf("*") + 1);
                    }
                    else
                    {
                        MessageBox.Show("Çarpılacak miktar bulunamadı.", "Hatalı Miktar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    barkod = barkodTemiz;
                    // Barcodes of two characters or fewer skip the prefix check and take the
                    // passed quantity.
                    if (barkod.Length > 2)
                    {
                        // A 27, 28 or 29 prefix marks a weighed item unless GramajPasif is set.
                        // Length then decides the path: exactly 13 characters carry the quantity
                        // inside the barcode, shorter ones need the scale, and longer ones fall
                        // back to the passed quantity.
                        if (barkod.Substring(0, 2) == "27" || barkod.Substring(0, 2) == "28" || barkod.Substring(0, 2) == "29")
                        {
                            if (Properties.Settings.Default.GramajPasif == false)
                            {
                                if (barkod.Length <= 13)
                                {
                                    if (barkod.Length != 13)
                                    {
                                        // Records the scale setting, the connection flag and the
                                        // current weight text through dosyayaYaz before the scale
                                        // is used.
                                        VeriServisleri.dosyayaYaz("Config:" + Properties.Settings.Default.temTeraziAktif.ToString());
                                        VeriServisleri.dosyayaYaz("Bağlantı Durum:" + temTeraziBaglanti.ToString());
                                        VeriServisleri.dosyayaYaz("Ağırlık:" + VeriServisleri.agirlikTem);
                                        //Terazi bağlantısı varsa ağırlık teraziden alınıyor
                                        if (Properties.Settings.Default.temTeraziAktif && temTeraziBaglanti && VeriServisleri.agirlikTem != "")
                                        {
                                            // The form is disabled so no new scan can arrive. The
                                            // loop pumps messages with DoEvents so the scale
                                            // handling can keep updating agirlikTem, and it spins
                                            // until a non-zero weight appears or temTeraziOkuma
                                            // turns true.
                                            this.Enabled = false;
                                            while (Convert.ToDecimal(VeriServisleri.agirlikTem) == 0)
                                            {
                                                if (temTeraziOkuma)
                                                {
                                                    break;
                                                }
                                                Application.DoEvents();
                                                Thread.Sleep(1);
                                            }
                                            // If temTeraziOkuma ended the wait, the form is
                                            // re-enabled and nothing is added to the grid.
                                            if (temTeraziOkuma)
                                            {
                                                this.Enabled = true;
                                                return;
                                            }

                                            // After a non-zero weight is seen, one more second
                                            // passes before agirlikTem is read again and becomes
                                            // the quantity. The short barcode itself is looked up
                                            // unchanged.
                                            Thread.Sleep(1000);
                                            this.Enabled = true;
                                            barkodMiktar = Convert.ToDouble(VeriServisleri.agirlikTem);
                                        }
                                        else//Bağlantı yoksa hata mesajı gösteriyoruz.
                                        {
                                            //Ürün satırına ekleme işlemini durdurmak için burada return ediyorum.
                                            barkod = barkodTemiz;
                                            MessageBox.Show("Seçtiginiz ürün gramajlı bir üründür. Barkod 13 hane olmadığı için işlem yapamasınız. ", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Characters 7 to 11 are read as a number and divided by
                                        // 1000, and the first seven characters become the lookup
                                        // barcode. For example, "2712345012508" gives "01250", so
                                        // the quantity is 1.25 and the barcode "2712345"; the last
                                        // character is dropped.
                                        barkodMiktar = Convert.ToDouble(barkod.Substring(7, 5)) / 1000;
                                        barkod = barkod.Substring(0, 7);
                                    }
                                }
                                else
                                {
                                    // Weighed-prefix barcodes longer than 13 characters are
                                    // treated as ordinary barcodes with the passed quantity.
                                    barkodMiktar = barkodmiktar;
                                    barkod = barkodTemiz;
                                }
                            }
                            else
                            {
                                barkodMiktar = barkodmiktar;
                                barkod = barkodTemiz;
                            }
                        }
                        else
                        {
                            barkodMiktar = barkodmiktar;
                            barkod = barkodTemiz;
                        }
                    }
                    else
                    {
                        barkodMiktar = barkodmiktar;
                        barkod = barkodTemiz;
                    }
                }

            }
            else barkod = barkodTemiz;
            // An exception before the stock row is found goes to the "product not found" handling
            // below; a missing stock row fails at Rows[0]. A later exception is shown with its
            // own message.
            bool urunBulundu = false;
            try
            {
                // Both values are escaped with MySqlHelper.EscapeString before being put into the
                // SQL text. The query matches the exact barcode within the logged-in user's branch
                // only.
                string sorgu_al_urun = "select * from stok where BARKOD = '" + MySqlHelper.EscapeString(barkod) + "' and subeAdi = '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'";
                DataSet dt_al_urunDetayi = new DataSet();
                dt_al_urunDetayi = VeriServisleri.goster(sorgu_al_urun, false);
                urunBulundu = dt_al_urunDetayi.Tables[0].Rows.Count > 0;
                //alış ve satış fiyat
                double fiyat = 0;
                fiyat = Convert.ToDouble(dt_al_urunDetayi.Tables[0].Rows[0]["s_fiyat"].ToString());
                double alisFiyat = Convert.ToDouble(dt_al_urunDetayi.Tables[0].Rows[0]["a_fiyat"].ToString());
                double dbl_kdv = Convert.ToDouble(dt_al_urunDetayi.Tables[0].Rows[0]["kdv_oran"].ToString());
                string kdvDahilMi = dt_al_urunDetayi.Tables[0].Rows[0]["kdv_dahil"].ToString();
                string barkodOkunanUrun = dt_al_urunDetayi.Tables[0].Rows[0]["BARKOD"].ToString();
                string stok_Id_satır_al = dt_al_urunDetayi.Tables[0].Rows[0]["id"].ToString();
                string urun_kodu_al = dt_al_urunDetayi.Tables[0].Rows[0]["kod"].ToString();
                string birim_al = dt_al_urunDetayi.Tables[0].Rows[0]["birim"].ToString();
                string resimYolu_al = dt_al_urunDetayi.Tables[0].Rows[0]["resimYolu"].ToString();
                string stokRafi_al = dt_al_urunDetayi.Tables[0].Rows[0]["stokRafi"].ToString();
                string stokOzelKod1 = dt_al_urunDetayi.Tables[0].Rows[0]["stokOzelKod1"].ToString();
                string stokOzelKod2 = dt_al_urunDetayi.Tables[0].Rows[0]["stokOzelKod2"].ToString();
                string stokOzelKod3 = dt_al_urunDetayi.Tables[0].Rows[0]["stokOzelKod3"].ToString();
                string stokOzelKod4 = dt_al_urunDetayi.Tables[0].Rows[0]["stokOzelKod4"].ToString();
                //Ötv Kontrol 
                double htv_okunanOran = 0;
                // An empty or "-" ÖTV rate counts as 0, so such products get no ÖTV in any of the
                // price cases.
                if (dt_al_urunDetayi.Tables[0].Rows[0]["otv_oran"].ToString() != "" && dt_al_urunDetayi.Tables[0].Rows[0]["otv_oran"].ToString() != "-")
                {
                    htv_okunanOran = Convert.ToDouble(dt_al_urunDetayi.Tables[0].Rows[0]["otv_oran"].ToString());
                }
                else
                {
                    htv_okunanOran = 0;
                }
                // An empty or "-" ÖTV flag is written back into the DataRow as "Ötv Haric", so the
                // later checks only see a real flag value.
                if (dt_al_urunDetayi.Tables[0].Rows[0]["otv_dahil"].ToString() == "" || dt_al_urunDetayi.Tables[0].Rows[0]["otv_dahil"].ToString() == "-")
                {
                    dt_al_urunDetayi.Tables[0].Rows[0]["otv_dahil"] = "Ötv Haric";
                }
                string otvDahilMi = dt_al_urunDetayi.Tables[0].Rows[0]["otv_dahil"].ToString();
                int dgv_satirId = 0;

                //Ayni stok satıra ekleme ayarı ve kontorolu aktif ise stok var mı diye bakıyoruz.
                barkodVar = "hayır";
                // With merging on, the first grid row whose stok_id matches takes the new quantity
                // through dgvBilgiGuncelle. Pushing i past the row count ends the loop after that
                // first match, and barkodVar set to "evet" skips adding a new row.
                if (AyniStokAyniSatirEkleHizli == true)
                {
                    for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                    {
                        if (dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString() == stok_Id_satır_al)
                        {
                            dgvBilgiGuncelle(i, barkodMiktar, true);
                            i = dgvSatisUrun.Rows.Count + 1000;
                            ix = i;
                            barkodVar = "evet";
                        }
                    }
                }
                //Eger stok yoksa satır ekle
                if (barkodVar == "hayır")
                {
                    dgv_satirId = 1 + dgvSatisUrun.Rows.Count;
                    // Rows.Add returns the index of the new row. That index is kept in dgv_satirId
                    // and in the i field for the cell writes below.
                    dgv_satirId = dgvSatisUrun.Rows.Add();
                    this.i = dgv_satirId;
                    double htv_fiyat = 0;
                    double htv_tutar = 0;
                    double tl_tutar = 0;
                    double _miktar = Convert.ToDouble(barkodMiktar);
                    dgvSatisUrun.Rows[dgv_satirId].Cells["AD"].Value = dt_al_urunDetayi.Tables[0].Rows[0]["ad"].ToString();
                    // With VrfnYazarKasaAktif the quantity always shows three decimals, so 2
                    // becomes "2.000" in the current culture's separator. Otherwise it uses the
                    // default double text.
                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                        dgvSatisUrun.Rows[dgv_satirId].Cells["MIKTAR"].Value = barkodMiktar.ToString("###0.000");
                    else
                        dgvSatisUrun.Rows[dgv_satirId].Cells["MIKTAR"].Value = barkodMiktar.ToString();

                    dgvSatisUrun.Rows[dgv_satirId].Cells["KDV"].Value = dbl_kdv;

                    dgvSatisUrun.Rows[dgv_satirId].Cells["İSK.%"].Value = "0,00";
                    dgvSatisUrun.Rows[dgv_satirId].Cells["İSK.TL"].Value = "0,00";

                    ComboBox cmbAd = new ComboBox();
                    // Loads the price definitions stored for this product id under "SATIŞ
                    // FATURASI" into a throwaway ComboBox. Only their count and the group lookup
                    // below are used.
                    ComboBox comboF = VeriServisleri.comboboxFiyatGetir(cmbAd, "", "", Convert.ToInt32(dt_al_urunDetayi.Tables[0].Rows[0]["id"].ToString()), "SATIŞ FATURASI");

                    double perakende_fyt = 0;
                    if (comboF.Items.Count > 0)
                    {
                        if (HizliSatisCariGrup == null) HizliSatisCariGrup = "";
                        // When the product has price definitions for sales invoices, the price
                        // picked for the customer's group replaces s_fiyat when it is above zero
                        // (as in SatisYapfrm). An empty group is passed when no customer group is set.
                        string[] fiyat_adi_sec = VeriServisleri.FindByValueAciklamaFiyat(comboF, HizliSatisCariGrup, 0);
                        string adi = fiyat_adi_sec[0];
                        if (Convert.ToDouble(fiyat_adi_sec[1]) > 0) fiyat = Convert.ToDouble(fiyat_adi_sec[1]);
                    }

                    //Fiyat Hesaplama
                    if (kdvDahilMi == "Kdv Haric" & otvDahilMi == "Ötv Haric")
                    {
                        // Both taxes are added on top of the net price, and KDV is charged on net
                        // plus ÖTV. With price 100, ÖTV 10 and KDV 20, ÖTV is 10 and KDV is 22,
                        // giving a gross of 132.
                        htv_tutar = Convert.ToDouble((fiyat * (htv_okunanOran / 100d)));
                        tl_tutar = Convert.ToDouble(((fiyat + htv_tutar) * (dbl_kdv / 100d)));
                    }

                    else if (kdvDahilMi == "Kdv Haric" & otvDahilMi == "Ötv Dahil")
                    {
                        // The price already holds ÖTV, so ÖTV is backed out first. With 100, ÖTV
                        // 10 and KDV 20, ÖTV is about 9.09 and the net is about 90.91. KDV is
                        // taken on net plus ÖTV, which is 20, so the gross is 120.
                        htv_tutar = Convert.ToDouble(fiyat - (fiyat / (1d + (htv_okunanOran / 100d))));
                        fiyat = Convert.ToDouble(fiyat - htv_tutar);
                        tl_tutar = Convert.ToDouble(((fiyat + htv_tutar) * (dbl_kdv / 100d)));

                    }
                    else if (kdvDahilMi == "Kdv Dahil" & otvDahilMi == "Ötv Dahil")
                    {
                        // KDV is backed out first, then ÖTV from what remains. With 100, KDV 20
                        // and ÖTV 10, KDV is about 16.67, ÖTV about 7.58 and the net about 75.76,
                        // so the gross stays 100. Any flag pair outside these four cases leaves
                        // both taxes at 0 and the price unchanged.
                        tl_tutar = Convert.ToDouble(fiyat - (fiyat / (1d + (dbl_kdv / 100d))));
                        fiyat = Convert.ToDouble(fiyat - tl_tutar);
                        htv_tutar = Convert.ToDouble(fiyat - (fiyat / (1d + (htv_okunanOran / 100d))));
                        fiyat = Convert.ToDouble(fiyat - htv_tutar);
                    }
                    else if (kdvDahilMi == "Kdv Dahil" & otvDahilMi == "Ötv Haric")
                    {
                        // KDV is backed out, ÖTV is added on the net, and KDV on that ÖTV is added
                        // back. With 100, KDV 20 and ÖTV 10, the net is about 83.33, ÖTV about
                        // 8.33 and KDV about 18.33, so the gross is about 110.
                        tl_tutar = Convert.ToDouble(fiyat - (fiyat / (1d + (dbl_kdv / 100d))));
                        fiyat = Convert.ToDouble(fiyat - tl_tutar);
                        htv_tutar = Convert.ToDouble(fiyat * (htv_okunanOran / 100d));
                        tl_tutar = tl_tutar + (Convert.ToDouble((htv_tutar) * (dbl_kdv / 100d)));
                    }
                    // The purchase price is brought to a net figure with the same inclusion flags
                    // as the sale price: KDV is removed first, then ÖTV.
                    if (kdvDahilMi == "Kdv Dahil")
                    {
                        double KdvAl = Convert.ToDouble(alisFiyat - (alisFiyat / (1d + (dbl_kdv / 100d))));
                        alisFiyat = Convert.ToDouble(alisFiyat - KdvAl);
                    }
                    if (otvDahilMi == "Ötv Dahil")
                    {
                        double OtvAl = Convert.ToDouble(alisFiyat - (alisFiyat / (1d + (htv_okunanOran / 100d))));
                        alisFiyat = Convert.ToDouble(alisFiyat - OtvAl);
                    }

                    // The line's tax totals and purchase total are stored in static fields on
                    // SatisYapfrm before being copied into this row's cells.
                    SatisYapfrm.satisStok_KdvToplam = (tl_tutar * _miktar);
                    SatisYapfrm.satisStok_OtvToplam = (htv_tutar * _miktar);
                    // The gross total is (net + ÖTV + KDV) × quantity and the net total is net ×
                    // quantity. Both are written with "N" formatting, which txtBilgiGirisleri
                    // parses back.
                    double gtoplamBirim = Convert.ToDouble(fiyat + htv_tutar + tl_tutar) * _miktar;
                    SatisYapfrm.satisStok_alisFiyat = (Convert.ToDouble(alisFiyat) * _miktar).ToString();
                    double toplamBirim = Convert.ToDouble(fiyat) * _miktar;

                    //Barkoddan okunanları dgv ye aktart
                    dgvSatisUrun.Rows[dgv_satirId].Cells["AlisFiyati"].Value = SatisYapfrm.satisStok_alisFiyat;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["G.TOPLAM"].Value = gtoplamBirim.ToString("N");
                    dgvSatisUrun.Rows[dgv_satirId].Cells["BR.FIYAT"].Value = fiyat;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["TOPLAM"].Value = toplamBirim.ToString("N");
                    if (barkodOkunanUrun == null)
                    {
                        barkodOkunanUrun = "0";
                    }
                    dgvSatisUrun.Rows[dgv_satirId].Cells["BARKOD"].Value = barkodOkunanUrun;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["KdvDurumu"].Value = kdvDahilMi;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["KdvToplam"].Value = SatisYapfrm.satisStok_KdvToplam.ToString("N");
                    if (urun_kodu_al == null)
                    {
                        urun_kodu_al = "-";
                    }
                    dgvSatisUrun.Rows[dgv_satirId].Cells["urun_kodu"].Value = urun_kodu_al;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["stok_id"].Value = stok_Id_satır_al;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["birim"].Value = birim_al;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["resimYolu"].Value = resimYolu_al;
                    //Ötv kontrol satirlarini aliyoruz
                    dgvSatisUrun.Rows[dgv_satirId].Cells["Otv"].Value = htv_okunanOran;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["OtvDurumu"].Value = otvDahilMi;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["OtvToplam"].Value = SatisYapfrm.satisStok_OtvToplam.ToString("N");
                    dgvSatisUrun.Rows[dgv_satirId].Cells["StokRafi"].Value = stokRafi_al;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["stokOzelKod1"].Value = stokOzelKod1;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["stokOzelKod2"].Value = stokOzelKod2;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["stokOzelKod3"].Value = stokOzelKod3;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["stokOzelKod4"].Value = stokOzelKod4;
                    dgvSatisUrun.Rows[dgv_satirId].Cells["lot_id"].Value = 0;

                }
                //Toplam txt'lerini kontrol ediyorum
                txtBilgiGirisleri();
                // The grid scrolls to the last row and selects its first cell even when the scan
                // only updated an existing row.
                dgvSatisUrun.FirstDisplayedScrollingRowIndex = dgvSatisUrun.RowCount - 1;
                dgvSatisUrun[0, (dgvSatisUrun.RowCount - 1)].Selected = true;

                //Hangi sırada olduğunu satırlara yazdırıyoruz
                if (dgvSatisUrun != null)
                {
                    // Every row is renumbered from 1 in both the SIRA cell and the row header, so
                    // numbering stays continuous after rows are added.
                    foreach (DataGridViewRow row in dgvSatisUrun.Rows)
                    {
                        DataGridViewCell cell = dgvSatisUrun.Rows[row.Index].Cells["SIRA"];
                        DataGridViewRowHeaderCell headerCell = dgvSatisUrun.Rows[row.Index].HeaderCell;
                        var text = (row.Index + 1).ToString(CultureInfo.CurrentCulture);
                        var value = text;

                        headerCell.Value = text;

                        cell.Value = value;
                    }
                }

                // For a positive quantity, the quantity box shows the MIKTAR text of the grid's
                // current row.
                if (barkodMiktar > 0)
                {
                    txtMiktar.Text = dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                // urunBulundu is true only when a stock row came back, so later failures show the
                // exception text and never the "not found" flow.
                if (urunBulundu)
                {
                    MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Ürün bulunamadıysa ayara göre uyarı veriyor ya da hızlı ekleme ekranını açıyoruz
                if (!Convert.ToBoolean(VeriServisleri.AyarGetir("HizliSatisfrmBulunamayanUrunHizliEkle").AyarDeger))
                {
                    // The HizliSatisfrmBulunamayanUrunHizliEkle setting decides between a plain
                    // beep-and-warning and an offer to open the quick product entry form.
                    VeriServisleri.beeple();
                    MessageBox.Show("Ürün bulunamadı", "Barkod", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    VeriServisleri.beeple();
                    DialogResult cevap = MessageBox.Show("Ürün bulunamadı. Ürünü 'Hızlı Ürün Ekleme' modülünden eklemek ister misiniz.\nBu mesajı görmek istemiyoranız 'EK PROGRAM AYARLARI' panelinden 'Hızlı Satış Bulunamayan Ürünü Hızlı Ekle' özelliğini kapatabilirsiniz.", "Ürün Hızlı Ekle", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (cevap == DialogResult.OK)
                    {
                        // StokEklefrm opens modally only if no open form carries that name. The
                        // scanned barcode is not looked up again after the form closes.
                        if (Application.OpenForms["StokEklefrm"] == null)
                        {
                            StokEklefrm stokEkle = new StokEklefrm();
                            stokEkle.ShowDialog();
                        }
                    }
                }
            }
        }

        public void txtBilgiGirisleri()
        {
            KdvTopla = 0;
            toplamiTopla = 0;
            OtvTopla = 0;
            TevkifatTopla = 0;
            İskontoTopla = 0;
            geneltoplamiTopla = 0;
            anaToplam = 0;
            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                //İskontosuz hesapladığımız için iskontoyu tek seferlik alıyoruz.
                anaToplam = anaToplam + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value);
                OtvTopla = OtvTopla + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value);
                KdvTopla = KdvTopla + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value);
                // A row with no TevkifatToplam value gets 0 written into the cell, so the sum can
                // always parse it.
                if (dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value == null) dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value = 0;
                TevkifatTopla = TevkifatTopla + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value);
                İskontoTopla = İskontoTopla + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value);
                toplamiTopla = toplamiTopla + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value);
                geneltoplamiTopla = geneltoplamiTopla + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value);
            }

            // Without lisansli, the totals are still computed into the fields, but none of the
            // total text boxes are changed.
            if (lisansli == true)
            {
                txtGenelToplamTL.Text = geneltoplamiTopla.ToString("N");
                lblTTutar.Text = geneltoplamiTopla.ToString("N");

                List<string> dovizKurlari = VeriServisleri.dovizVerileriniCekKayitsiz(false);
                // A one-item list is shown to the user as a message, and the dollar and euro boxes
                // then show the TL total unchanged.
                if (dovizKurlari.Count == 1)
                {
                    MessageBox.Show(dovizKurlari[0]);
                    txtGenelToplamTL.Text = geneltoplamiTopla.ToString("N");
                    txtGenelToplamDolar.Text = (geneltoplamiTopla * 1d).ToString("N");
                    txtGenelToplamEuro.Text = (geneltoplamiTopla * 1d).ToString("N");
                }
                else if (dovizKurlari.Count == 2)
                {
                    // A null first rate makes both rates the text "0" before the division.
                    if (dovizKurlari[0] == null)
                    {
                        dovizKurlari.Clear();
                        dovizKurlari.Add("0");
                        dovizKurlari.Add("0");
                    }
                    // Dots in the rate text are turned into commas so the rate parses under a
                    // comma-decimal culture. For example, a total of 3400 and a dollar rate of
                    // "34.00" gives "34,00" and 100 in the dollar box. Any other list size leaves
                    // both foreign-currency boxes as they were.
                    txtGenelToplamDolar.Text = ((Convert.ToDouble(geneltoplamiTopla)) / (Convert.ToDouble(dovizKurlari[0].Replace(".", ",")))).ToString("N");
                    txtGenelToplamEuro.Text = ((Convert.ToDouble(geneltoplamiTopla)) / (Convert.ToDouble(dovizKurlari[1].Replace(".", ",")))).ToString("N");
                }
            }
        }

        private void tusTakimiBasildi(object sender, KeyEventArgs e)
        {
            // sender is cast straight to Button, so raising this handler from any other control
            // throws InvalidCastException.
            Button yadi = (Button)sender;
            if (yadi.Name == "btn1")
            {
                KeyEventArgs a = new KeyEventArgs(Keys.D1);
                e = a;
            }
        }
        /// <summary>
        /// Copies the fast-sale settings row VeriServisleri.drPublicHizliAyar into this form's
        /// fields and controls. The values set here drive later scans: HizliSatisCariGrup picks the
        /// price in dgvUrunEkle, and AyniStokAyniSatirEkleHizli turns row merging on or off.
        /// Numeric columns go through Convert.ToInt32, so a value that is not a number throws
        /// FormatException.
        /// </summary>
        void hizliSatisAyarlariTanimla()
        {
            //Depo,Banka,Cari Tanımlamasını yapıyoruz.
            depoId = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["Depo_id"].ToString());
            banka_id = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanBanka_id"].ToString());
            kasa_id = EnumCeviri.TryToInt(VeriServisleri.drPublicHizliAyar["VarsayilanKasa_id"].ToString());
            // The single-charge payment button is disabled only when no default bank is set and
            // VrfnYazarKasaAktif is off.
            if(banka_id.ToString() == "0" && Properties.Settings.Default.VrfnYazarKasaAktif == false)
            {
                btnTekCekimOdeme.Enabled = false;
            }
            cariId = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanCari_id"].ToString());
            // With a default customer, its invoice title and group are read from cari_kart by id.
            // Without one, both are cleared so price selection gets an empty group.
            if (cariId.ToString() != "0")
            {
                txtUnvan.Text = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "fatura_unvan", cariId.ToString(), " = ");
                HizliSatisCariGrup = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "grup", cariId.ToString(), " = ");
            }
            else
            {
                txtUnvan.Text = "";
                HizliSatisCariGrup = "";
            }

            FaturaYaziciAdi = VeriServisleri.drPublicHizliAyar["FaturaYaziciAdi"].ToString();
            FaturaYaziciSayisi = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["FaturaYaziciSayisi"].ToString());
            FaturaCiktiAl = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["FaturaCiktiAl"].ToString());

            MakbuzYaziciAdi = VeriServisleri.drPublicHizliAyar["MakbuzYaziciAdi"].ToString();
            MakbuzYaziciSayisi = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["MakbuzYaziciSayisi"].ToString());
            MakbuzCiktiAl = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["MakbuzCiktiAl"].ToString());

            BilgiFisiYaziciAdi = VeriServisleri.drPublicHizliAyar["BilgiFisiYaziciAdi"].ToString();
            BilgiFisiYaziciSayisi = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["BilgiFisiYaziciSayisi"].ToString());
            BilgiFisiCiktiAl = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["BilgiFisiCiktiAl"].ToString());
            // A checked info-slip box forces printing on. An unchecked box leaves the stored
            // setting in place.
            if (chkBilgiFisiYazdir.Checked) { BilgiFisiCiktiAl = chkBilgiFisiYazdir.Checked; }
            AyniStokAyniSatirEkleHizli = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["AyniStokAyniSatirEkleHizli"].ToString());
            tabHizli1.Text = Properties.Settings.Default.TabHizli1;
            tabHizli2.Text = Properties.Settings.Default.TabHizli2;
            tabHizli3.Text = Properties.Settings.Default.TabHizli3;
            tabHizli4.Text = Properties.Settings.Default.TabHizli4;
            tabHizli5.Text = Properties.Settings.Default.TabHizli5;
            KlavyeAktifMi = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["EkranKlavyesiAktifMi"]);
            txtBarkod.Focus();
        }
    }
}
