/*
 * Adds a scanned or typed product to the sales grid and then recomputes the form's footer totals.
 * dgvUrunEkle reads an optional "quantity*barcode" prefix or a weighed-item barcode, loads the
 * matching stock row for the user's branch, and picks a unit price from the invoice type, a
 * customer-group special price and an optional currency rate. It then either enlarges the grid row
 * that already holds the same stock id or adds a new row with KDV, ÖTV and ÖİV split out. Finally
 * it calls txtBilgiGirisleri, which sums every grid row, applies up to four withholding rates and
 * sets the payment controls. Both methods share form fields such as barkodMiktar, barkodVar, i,
 * the satisStok_ totals and stopajtoplamtutar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FastReport;
using Csharp_Elnovan_Muhasebe.Properties;
using Csharp_Elnovan_Muhasebe;
using System.Runtime.InteropServices.ComTypes;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        /// <summary>
        /// Puts the quantity into the barkodMiktar field and the lookup barcode into barkodBarkod.
        /// The barkodmiktar parameter is used only when the input has no "*" and is not read as a
        /// weighed barcode. When PaketGrupGeliyorsa is true, the input is the barcode unchanged and
        /// barkodMiktar keeps the value the field already holds.
        /// </summary>
        void dgvUrunEkle(double barkodmiktar, string barkodTemiz)
        {
            string barkodBarkod = barkodTemiz;
            if (PaketGrupGeliyorsa == false)
            {
                if (barkodTemiz.Contains("*"))
                {
                    if (barkodTemiz.IndexOf("*") != 0)
                    {
                        barkodMiktar = Convert.ToDouble(barkodTemiz.Substring(0, barkodTemiz.IndexOf("*"))); // :10
                        barkodBarkod = barkodTemiz.Substring(barkodTemiz.IndexOf("*") + 1);                  // 8422362565544
                    }
                    else
                    {
                        // A leading "*" leaves no multiplier, so the method shows an error and
                        // returns before any database lookup.
                        MessageBox.Show("Çarpılacak miktar bulunamadı.", "Hatalı Miktar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    barkodBarkod = barkodTemiz;
                    // Input of two characters or fewer cannot carry the 27, 28 or 29 prefix, so it
                    // is looked up with the caller's quantity.
                    if (barkodBarkod.Length > 2)
                    {
                        if (barkodBarkod.Substring(0, 2) == "27" || barkodBarkod.Substring(0, 2) == "28" || barkodBarkod.Substring(0, 2) == "29")
                        {
                            // When GramajPasif is true, weight parsing is off and even 27, 28 or
                            // 29 barcodes are looked up whole with the caller's quantity.
                            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.GramajPasif == false && barkodBarkod.Length >= 12)
                            {
                                // Scale barcodes starting with 27, 28 or 29 carry a weight in
                                // grams in characters 7 to 11. For example, "2712345012505" gives
                                // "01250", so the quantity is 1.25. The first 7 characters are
                                // kept as the stock barcode. A code shorter than 12 characters
                                // is looked up as it is.
                                barkodMiktar = Convert.ToDouble(barkodBarkod.Substring(7, 5)) / 1000;
                                barkodBarkod = barkodBarkod.Substring(0, 7); //stok koddaydı
                            }
                            else
                            {
                                barkodMiktar = barkodmiktar;
                                barkodBarkod = barkodTemiz;
                            }
                        }
                        else
                        {
                            barkodMiktar = barkodmiktar;
                            barkodBarkod = barkodTemiz;
                        }
                    }
                    else
                    {
                        barkodMiktar = barkodmiktar;
                        barkodBarkod = barkodTemiz;
                    }
                }
            }
            else barkodBarkod = barkodTemiz;
            try
            {
                // A null branch name becomes an empty string. The stock row must match both the
                // barcode and the user's branch, compared with LIKE. Single quotes and backslashes
                // in both values are doubled before they go into the SQL text.
                string subeAdi = (VeriServisleri.kullanici_subeAdi ?? "").ToString();
                string sorgu1 = "select * from stok where BARKOD = '" + barkodBarkod.Replace("\\", "\\\\").Replace("'", "''") + "' and subeAdi like '" + subeAdi.Replace("\\", "\\\\").Replace("'", "''") + "'";

                DataSet ds1 = new DataSet();
                // When no stock row matches, the Rows[0] reads below throw and control goes to the
                // catch block, which is how a missing product is detected.
                ds1 = VeriServisleri.goster(sorgu1, false);

                double fiyat = 0.0;

                System.Windows.Forms.ComboBox otokmbx = new System.Windows.Forms.ComboBox();

                // The special-price list for this product id and invoice type is filled into a new
                // ComboBox that is never placed on the form.
                System.Windows.Forms.ComboBox comboboxx = VeriServisleri.comboboxFiyatGetir(otokmbx, "", "", Convert.ToInt32(ds1.Tables[0].Rows[0]["id"].ToString()), fatura_turu);

                double ozeldurumfiyat = 0;
                // When that list has entries, the entry for the current customer group (null is
                // treated as empty) supplies a price in its second element. Only a price above 0
                // later replaces the list price.
                if (comboboxx.Items.Count > 0)
                {
                    if (satisCariGrup == null) satisCariGrup = "";
                    var fiyattxt = VeriServisleri.FindByValueAciklamaFiyat(comboboxx, satisCariGrup, 0);
                    string cariigrubu = fiyattxt[0];
                    ozeldurumfiyat = Convert.ToDouble(fiyattxt[1]);
                }
                // For the IHRACAT scenario the KDV rate is set to 0 in the in-memory row before it
                // is read below, so export lines carry no KDV.
                if (cbeFaturaSenaryoTipi.Text == "IHRACAT")
                {
                    ds1.Tables[0].Rows[0]["kdv_oran"] = "0";
                }

                // Sales documents start from s_fiyat and purchase documents from a_fiyat. Any
                // other fatura_turu leaves fiyat at 0.
                if (fatura_turu == "SATIŞ FATURASI" || fatura_turu == "SATIŞ FATURASI İADESİ" || fatura_turu == "SATIŞ İRSALİYESİ")
                {
                    fiyat = Convert.ToDouble(ds1.Tables[0].Rows[0]["s_fiyat"].ToString());
                    if (ozeldurumfiyat > 0)
                    {
                        fiyat = ozeldurumfiyat;
                    }
                }

                if (fatura_turu == "ALIŞ FATURASI" || fatura_turu == "ALIŞ FATURASI İADESİ" || fatura_turu == "MÜSTAHSİL" || fatura_turu == "ALIŞ İRSALİYESİ")
                {
                    fiyat = Convert.ToDouble(ds1.Tables[0].Rows[0]["a_fiyat"].ToString());
                    if (ozeldurumfiyat > 0)
                    {
                        fiyat = ozeldurumfiyat;
                    }
                }

                // fiyat2 always holds the purchase price, whatever the invoice type, and ends up
                // in the AlisFiyati and BirimAlisFiyati cells.
                double fiyat2 = Convert.ToDouble(ds1.Tables[0].Rows[0]["a_fiyat"].ToString());

                double kdv = Convert.ToDouble(ds1.Tables[0].Rows[0]["kdv_oran"].ToString());
                string kdvDurumu = ds1.Tables[0].Rows[0]["kdv_dahil"].ToString();
                string barkod = ds1.Tables[0].Rows[0]["BARKOD"].ToString();
                string urunId = ds1.Tables[0].Rows[0]["id"].ToString();
                string urunKodu = ds1.Tables[0].Rows[0]["kod"].ToString();
                string urunBirimi = ds1.Tables[0].Rows[0]["birim"].ToString();
                string urunImgPath = ds1.Tables[0].Rows[0]["resimYolu"].ToString();
                string stokrafi = ds1.Tables[0].Rows[0]["stokRafi"].ToString();
                string stokOzelKod1 = ds1.Tables[0].Rows[0]["stokOzelKod1"].ToString();
                string stokOzelKod2 = ds1.Tables[0].Rows[0]["stokOzelKod2"].ToString();
                string stokOzelKod3 = ds1.Tables[0].Rows[0]["stokOzelKod3"].ToString();
                string stokOzelKod4 = ds1.Tables[0].Rows[0]["stokOzelKod4"].ToString();

                double otv_oran = 0.0;

                // An empty or "-" ÖTV rate counts as 0, and an empty or "-" ÖTV mode becomes "Ötv
                // Haric". The ÖİV rate and mode get the same defaults written back into the row.
                if (ds1.Tables[0].Rows[0]["otv_oran"].ToString() != "" && ds1.Tables[0].Rows[0]["otv_oran"].ToString() != "-")
                {
                    otv_oran = Convert.ToDouble(ds1.Tables[0].Rows[0]["otv_oran"].ToString());
                }
                else
                {
                    otv_oran = 0;
                }

                if (ds1.Tables[0].Rows[0]["otv_dahil"].ToString() == "" || ds1.Tables[0].Rows[0]["otv_dahil"].ToString() == "-")
                {
                    ds1.Tables[0].Rows[0]["otv_dahil"] = "Ötv Haric";
                }

                string otvDurumu = ds1.Tables[0].Rows[0]["otv_dahil"].ToString();

                double ozeloiv_oran = 0.0;
                if (ds1.Tables[0].Rows[0]["oiv_oran"].ToString() == "" || ds1.Tables[0].Rows[0]["oiv_oran"].ToString() == "-")
                {
                    ds1.Tables[0].Rows[0]["oiv_oran"] = "0";
                }
                ozeloiv_oran = Convert.ToDouble(ds1.Tables[0].Rows[0]["oiv_oran"].ToString());
                string ozeloivDurumu = "";

                if (ds1.Tables[0].Rows[0]["oiv_dahil"].ToString() == "" || ds1.Tables[0].Rows[0]["oiv_dahil"].ToString() == "-")
                {
                    ds1.Tables[0].Rows[0]["oiv_dahil"] = "Öiv Haric";
                }
                ozeloivDurumu = ds1.Tables[0].Rows[0]["oiv_dahil"].ToString();
                // dovizCarpan is static, so it is reset to 1 on every call and a rate from an
                // earlier product does not carry over.
                VeriServisleri.dovizCarpan = 1;
                // Prices are converted only when the StokVeSatisDovizliCalissinMi setting is true
                // and the document is a sales invoice. A currency code other than TL, USD, EUR or
                // GBP keeps the multiplier at 1. For example, a USD product with s_fiyat 10 and
                // dolarSatis 30 gets fiyat 300, and its purchase price is scaled the same way.
                if (Convert.ToBoolean(VeriServisleri.AyarGetir("StokVeSatisDovizliCalissinMi").AyarDeger) && fatura_turu == "SATIŞ FATURASI")
                {
                    switch (ds1.Tables[0].Rows[0]["dovizTur"].ToString())
                    {
                        case "TL":
                            VeriServisleri.dovizCarpan = 1;
                            break;

                        case "USD":
                            VeriServisleri.dovizCarpan = EnumCeviri.ToDecimal(VeriServisleri.dolarSatis);
                            break;

                        case "EUR":
                            VeriServisleri.dovizCarpan = EnumCeviri.ToDecimal(VeriServisleri.euroSatis);
                            break;

                        case "GBP":
                            VeriServisleri.dovizCarpan = EnumCeviri.ToDecimal(VeriServisleri.poundSatis);
                            break;

                        default:
                            break;
                    }
                    fiyat *= EnumCeviri.ToDouble(VeriServisleri.dovizCarpan);
                    fiyat2 *= EnumCeviri.ToDouble(VeriServisleri.dovizCarpan);
                }

                // With AyniStokAyniSatirEkle on, a product already in the grid (matched by
                // stok_id, not by barcode) is merged into its first matching row instead of being
                // added again. Each amount is turned into a per-unit value using the old quantity,
                // the quantity is raised, and the amounts are scaled back up. For example, Miktar
                // 2 and Toplam 20 give 10 per unit; adding 3 makes Miktar 5 and Toplam 50.
                if (Properties.Settings.Default.AyniStokAyniSatirEkle)
                {
                    for (int m = 0; m < dgvSatisUrun.Rows.Count; m++)
                    {
                        if (dgvSatisUrun.Rows[m].Cells["stok_id"].Value.ToString() == urunId)
                        {
                            // A Miktar of 0 in the existing row makes these per-unit values
                            // Infinity or NaN.
                            double miktarSatir = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["Miktar"].Value.ToString());

                            double toplamBirim = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["Toplam"].Value.ToString()) / miktarSatir;
                            double gToplamBirim = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["G.Toplam"].Value.ToString()) / miktarSatir;
                            double alisFiyatiBirim = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["AlisFiyati"].Value.ToString()) / miktarSatir;
                            double iskTlBirim = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["İsk.Tl"].Value.ToString()) / miktarSatir;
                            double kdvToplamBirim = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["KdvToplam"].Value.ToString()) / miktarSatir;
                            double otvToplamBirim = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["OtvToplam"].Value.ToString()) / miktarSatir;
                            // The per-unit purchase amount is rounded through the "N" format and
                            // parsed back with the current culture before it is scaled. The scaled
                            // result is stored as formatted text.
                            double tutar = Convert.ToDouble((Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["AlisFiyati"].Value) / Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["Miktar"].Value)).ToString("N"));

                            dgvSatisUrun.Rows[m].Cells["Miktar"].Value = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["Miktar"].Value) + Convert.ToDouble(barkodMiktar);

                            // miktarSatir now holds the raised quantity, which multiplies each
                            // per-unit value back into a row amount.
                            miktarSatir = Convert.ToDouble(dgvSatisUrun.Rows[m].Cells["Miktar"].Value.ToString());

                            dgvSatisUrun.Rows[m].Cells["Toplam"].Value = toplamBirim * miktarSatir;
                            dgvSatisUrun.Rows[m].Cells["G.Toplam"].Value = gToplamBirim * miktarSatir;
                            dgvSatisUrun.Rows[m].Cells["AlisFiyati"].Value = (tutar * miktarSatir).ToString("N");
                            dgvSatisUrun.Rows[m].Cells["İsk.Tl"].Value = iskTlBirim * miktarSatir;
                            dgvSatisUrun.Rows[m].Cells["KdvToplam"].Value = kdvToplamBirim * miktarSatir;
                            dgvSatisUrun.Rows[m].Cells["OtvToplam"].Value = otvToplamBirim * miktarSatir;
                            // Moving m past the row count ends the loop after the first match.
                            // Setting barkodVar to "evet" stops the new-row block from running.
                            m = dgvSatisUrun.Rows.Count + 1000;
                            barkodVar = "evet";
                        }
                    }
                }

                // A new row is created only while barkodVar holds "hayır".
                if (barkodVar == "hayır")
                {
                    i = 1 + dgvSatisUrun.Rows.Count;
                    // Add returns the index of the new row, which is kept in the field i for all
                    // the cell assignments below.
                    i = dgvSatisUrun.Rows.Add();
                    double otvtoplam = 0.0;
                    double kdvtoplam = 0.0;
                    double kdvsizfiyat = 0.0;
                    double otvsızfiyat = 0.0;
                    double oivtoplam = 0.0;
                    // The taxes below are computed per unit and multiplied by this quantity at the
                    // end.
                    double aliciverilensatir1 = barkodMiktar;

                    dgvSatisUrun.Rows[i].Cells["Ad"].Value = ds1.Tables[0].Rows[0]["ad"].ToString();
                    dgvSatisUrun.Rows[i].Cells["Miktar"].Value = barkodMiktar;
                    dgvSatisUrun.Rows[i].Cells["Kdv"].Value = kdv;
                    dgvSatisUrun.Rows[i].Cells["İsk.%"].Value = "0,00";
                    dgvSatisUrun.Rows[i].Cells["İsk.Tl"].Value = "0,00";

                    // The four branches use the KDV and ÖTV modes to split the unit price into a
                    // net price fiyat, a unit ÖTV and a unit KDV, with KDV charged on price plus
                    // ÖTV. With 20% KDV and 10% ÖTV, each branch ends at fiyat 100, ÖTV 10 and KDV
                    // 22; this first branch starts from a net 100. A mode pair that matches no
                    // branch leaves both taxes at 0 and the price unchanged.
                    if (kdvDurumu == "Kdv Haric" & otvDurumu == "Ötv Haric")
                    {
                        otvtoplam = Convert.ToDouble(fiyat * otv_oran / 100);
                        kdvtoplam = Convert.ToDouble((fiyat + otvtoplam) * (kdv / 100));
                    }
                    else if (kdvDurumu == "Kdv Haric" & otvDurumu == "Ötv Dahil")
                    {
                        // Here the stored price already includes ÖTV. From 110, ÖTV is 10 and the
                        // net price is 100. The purchase price fiyat2 loses its ÖTV the same way.
                        otvtoplam = Convert.ToDouble(fiyat - fiyat / (1 + otv_oran / 100));
                        fiyat = Convert.ToDouble(fiyat - otvtoplam);
                        kdvtoplam = Convert.ToDouble((fiyat + otvtoplam) * (kdv / 100));

                        otvsızfiyat = Convert.ToDouble(fiyat2 - fiyat2 / (1 + otv_oran / 100));
                        fiyat2 = Convert.ToDouble(fiyat2 - otvsızfiyat);
                    }
                    else if (kdvDurumu == "Kdv Dahil" & otvDurumu == "Ötv Dahil")
                    {
                        // Both taxes are inside the price, so KDV is removed first and ÖTV is
                        // removed from what is left. 132 gives KDV 22, then 110 gives ÖTV 10 and
                        // net 100. fiyat2 is reduced in the same two steps.
                        kdvtoplam = Convert.ToDouble(fiyat - fiyat / (1 + kdv / 100));
                        fiyat = Convert.ToDouble(fiyat - kdvtoplam);


                        kdvsizfiyat = Convert.ToDouble(fiyat2 - fiyat2 / (1 + kdv / 100));
                        fiyat2 = Convert.ToDouble(fiyat2 - kdvsizfiyat);

                        otvtoplam = Convert.ToDouble(fiyat - fiyat / (1 + otv_oran / 100));
                        fiyat = Convert.ToDouble(fiyat - otvtoplam);

                        otvsızfiyat = Convert.ToDouble(fiyat2 - fiyat2 / (1 + otv_oran / 100));
                        fiyat2 = Convert.ToDouble(fiyat2 - otvsızfiyat);
                    }
                    else if (kdvDurumu == "Kdv Dahil" & otvDurumu == "Ötv Haric")
                    {
                        // From 120, KDV 20 is removed to leave a net 100. ÖTV 10 is then added on
                        // top, and its own KDV share of 2 is added to kdvtoplam for a total of 22.
                        // Here fiyat2 loses only its KDV.
                        kdvtoplam = Convert.ToDouble(fiyat - fiyat / (1 + kdv / 100));
                        fiyat = Convert.ToDouble(fiyat - kdvtoplam);


                        kdvsizfiyat = Convert.ToDouble(fiyat2 - fiyat2 / (1 + kdv / 100));
                        fiyat2 = Convert.ToDouble(fiyat2 - kdvsizfiyat);


                        otvtoplam = Convert.ToDouble(fiyat * (otv_oran / 100));
                        kdvtoplam += Convert.ToDouble(otvtoplam * (kdv / 100));
                    }

                    // The per-unit taxes times the quantity go into the satisStok_ fields, which
                    // fill the KdvToplam and OtvToplam cells.
                    satisStok_KdvToplam = kdvtoplam * aliciverilensatir1;
                    satisStok_OtvToplam = otvtoplam * aliciverilensatir1;

                    // gtoplambirim and toplambirim are totals for the whole quantity. With
                    // quantity 2 and the 100/10/22 example, G.Toplam is 264 and Toplam is 200,
                    // while Br.Fiyat keeps the net unit price 100.
                    double gtoplambirim = (fiyat + otvtoplam + kdvtoplam) * aliciverilensatir1;

                    satisStok_alisFiyat = (fiyat2 * aliciverilensatir1).ToString();
                    double toplambirim = fiyat * aliciverilensatir1;

                    dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = satisStok_alisFiyat;
                    dgvSatisUrun.Rows[i].Cells["BirimAlisFiyati"].Value = fiyat2;
                    // G.Toplam and Toplam are stored as "N"-formatted strings, which
                    // txtBilgiGirisleri parses back with the same culture.
                    dgvSatisUrun.Rows[i].Cells["G.Toplam"].Value = gtoplambirim.ToString("N");
                    dgvSatisUrun.Rows[i].Cells["Br.Fiyat"].Value = fiyat;
                    dgvSatisUrun.Rows[i].Cells["Toplam"].Value = toplambirim.ToString("N");
                    if (barkod == null)
                    {
                        barkod = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["Barkod"].Value = barkod;
                    dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value = kdvDurumu;
                    dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value = satisStok_KdvToplam.ToString();
                    if (urunKodu == null)
                    {
                        urunKodu = "-";
                    }
                    dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = urunKodu;
                    // stok_id is the value the merge loop compares on later scans of the same
                    // product.
                    dgvSatisUrun.Rows[i].Cells["stok_id"].Value = urunId;
                    dgvSatisUrun.Rows[i].Cells["birim"].Value = urunBirimi;
                    dgvSatisUrun.Rows[i].Cells["resimYolu"].Value = urunImgPath;
                    dgvSatisUrun.Rows[i].Cells["Otv"].Value = otv_oran;
                    dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = otvDurumu;
                    dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = satisStok_OtvToplam.ToString();
                    // A new row starts with zero withholding and with no ÖTV code, withholding
                    // type or KDV exemption chosen.
                    dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value = "Seçiniz";
                    dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value = "Seçiniz";
                    dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value = "Seçiniz";
                    dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = stokrafi;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = stokOzelKod1;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = stokOzelKod2;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = stokOzelKod3;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = stokOzelKod4;

                    //Efatura
                    dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value = "-";
                    // The e-invoice delivery, shipping, customs, product-code and serial fields
                    // default to "-", and the second and third discounts default to 0.
                    dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["GtipNo"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value = "0";
                    dgvSatisUrun.Rows[i].Cells["AliciUrunKodu"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["SaticiUrunKodu"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["SeriNo"].Value = "-";
                    //OİV
                    dgvSatisUrun.Rows[i].Cells["Oiv"].Value = ozeloiv_oran;
                    // The ÖİV rate and mode come from the stock row, but the ÖİV amount starts at
                    // 0 and is not computed here.
                    dgvSatisUrun.Rows[i].Cells["OivDurumu"].Value = ozeloivDurumu;
                    dgvSatisUrun.Rows[i].Cells["OivToplam"].Value = 0;
                    dgvSatisUrun.Rows[i].Cells["OivKodu"].Value = "-";
                    dgvSatisUrun.Rows[i].Cells["OivAdi"].Value = "-";
                    //OİV
                }
                // Totals are recomputed after every add or merge, and the row-enter handler is
                // then run with cell (0, 0).
                txtBilgiGirisleri();

                DataGridViewCellEventArgs x = new DataGridViewCellEventArgs(0, 0);

                dgvSatisUrun_RowEnter(dgvSatisUrun, x);

                // Selects the first cell of the first grid row whose Barkod equals the looked-up
                // barcode. First throws when no row matches, and the catch below then handles it
                // like a missing product.
                DataGridViewRow row = (from r in dgvSatisUrun.Rows.Cast<DataGridViewRow>()
                                       where r.Cells["Barkod"].Value.ToString().Equals(barkodBarkod)
                                       select r).First();
                dgvSatisUrun[0, row.Index].Selected = true;
            }
            catch
            {
                // Any exception in the block above ends here, whatever its cause. With the
                // SatisYapfrmBulunamayanUrunHizliEkle setting off, the user only sees a warning.
                // With it on, choosing OK opens quick stock entry through HizliStokEkle.
                if (!Convert.ToBoolean(VeriServisleri.AyarGetir("SatisYapfrmBulunamayanUrunHizliEkle").AyarDeger))
                {
                    MessageBox.Show("Ürün bulunamadı", "Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show("Ürün bulunamadı. Ürünü 'Hızlı Ürün Ekleme' modülünden eklemek ister misiniz.\nBu mesajı görmek istemiyoranız 'ALIŞ / SATIŞ PANEL AYARLARI' panelinden 'Bulunmayan Ürünü Hızlı Ekle' özelliğini kapatabilirsiniz.", "Ürün Hızlı Ekle", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.OK)
                    {
                        HizliStokEkle();
                    }
                }
            }
        }

        public void txtBilgiGirisleri()
        {
            double oivtoplam = 0;
            double otvtoplam = 0;
            double toplamtutar = 0;
            double kdvtoplam = 0;
            double tevkifattoplam = 0;
            double iskontoman = 0;
            double aratoplam = 0;
            double gnltoplam = 0;

            //Ozel Durumu
            double EtiketM = 0;
            double EtiketF = 0;


            // Each row adds to the gross, ÖTV, ÖİV, KDV and withholding totals. The three discount
            // columns add to one discount total, and Toplam adds to the subtotal aratoplam.
            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                gnltoplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["G.Toplam"].Value);
                otvtoplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value);
                oivtoplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["OivToplam"].Value);
                kdvtoplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value);
                tevkifattoplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value);

                //iskonto
                iskontoman += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["İsk.Tl"].Value);
                iskontoman += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value);
                iskontoman += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value);


                toplamtutar += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["Toplam"].Value);
                aratoplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["Toplam"].Value);

                // When satistevkifatparaustudegis is on, EtiketM adds up Miktar times the
                // stokOzelKod1 value, or plain Miktar when that cell is empty. For example, Miktar
                // 3 with stokOzelKod1 "2" adds 6. EtiketF adds up the purchase amounts.
                if (satistevkifatparaustudegis)
                {
                    if (dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString() != "")
                        EtiketM += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["Miktar"].Value) *
                                   Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value);
                    else EtiketM += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["Miktar"].Value);
                    EtiketF += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value);
                }
            }

            //Stopaj Bölümleri

            var stopaj = Convert.ToDouble(aratoplam);

            // Empty rate boxes are set to "0" so the conversions below do not fail on blank text;
            // non-numeric text still throws.
            if (txtVergiStopajOran1.Text == "") txtVergiStopajOran1.Text = "0";
            if (txtVergiStopajOran2.Text == "") txtVergiStopajOran2.Text = "0";
            if (txtVergiStopajOran3.Text == "") txtVergiStopajOran3.Text = "0";
            if (txtVergiStopajOran4.Text == "") txtVergiStopajOran4.Text = "0";



            // Rates are applied in the order 1, 2, 4 and then 3, each as a percent of the running
            // base stopaj, which starts at the subtotal. A negative rate is treated as 0 and gives
            // an amount of 0.
            var stopajorani1 = Convert.ToDouble(txtVergiStopajOran1.Text);
            double stopajTutar = 0;
            stopajtoplamtutar = 0;
            if (stopajorani1 >= 0)
            {
                stopajTutar = stopaj / 100 * stopajorani1;
                txtVergiStopajTutar1.Text = stopajTutar.ToString("N");
                txtAraToplamMustahsil.Text = aratoplam.ToString("N");
            }
            else
            {


                stopajorani1 = 0;
                stopajTutar = 0;

                if (stopajorani1 >= 0)
                {
                    stopajTutar = stopaj / 100 * stopajorani1;
                    txtVergiStopajTutar1.Text = stopajTutar.ToString("N");
                    txtAraToplamMustahsil.Text = aratoplam.ToString("N");
                }

            }
            stopajtoplamtutar += stopajTutar;
            // stopajtoplamtutar collects every withholding amount. With
            // SatisYapfrmStopajMustahsilGenelToplamDus on, each amount is taken off the base
            // before the next rate is applied. Example: subtotal 1000, rates 1 and 2 at 1 percent,
            // rate 4 at 0. With the setting on, the amounts are 10, then 9.9 on 990, leaving 980.1
            // for rate 3. With it off, both amounts are 10, each taken on 1000.
            if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger))
                stopaj -= stopajTutar;


            var stopajorani2 = Convert.ToDouble(txtVergiStopajOran2.Text);

            if (stopajorani2 >= 0)
            {
                stopajTutar = stopaj / 100 * stopajorani2;
                txtVergiStopajTutar2.Text = stopajTutar.ToString("N");
                txtAraToplamMustahsil.Text = aratoplam.ToString("N");
            }
            else
            {


                stopajorani2 = 0;
                stopajTutar = 0;

                if (stopajorani2 >= 0)
                {
                    stopajTutar = stopaj / 100 * stopajorani2;
                    txtVergiStopajTutar2.Text = stopajTutar.ToString("N");
                    txtAraToplamMustahsil.Text = aratoplam.ToString("N");
                }

            }
            stopajtoplamtutar += stopajTutar;
            if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger))
                stopaj -= stopajTutar;


            // Rate 4 is applied before rate 3, so rate 3 is the only rate whose base is reduced by
            // all the others in both setting modes.
            var stopajorani4 = Convert.ToDouble(txtVergiStopajOran4.Text);

            if (stopajorani4 >= 0)
            {
                stopajTutar = stopaj / 100 * stopajorani4;
                txtVergiStopajTutar4.Text = stopajTutar.ToString("N");
                txtAraToplamMustahsil.Text = aratoplam.ToString("N");
            }
            else
            {


                stopajorani4 = 0;
                stopajTutar = 0;

                if (stopajorani4 >= 0)
                {
                    stopajTutar = stopaj / 100 * stopajorani4;
                    txtVergiStopajTutar4.Text = stopajTutar.ToString("N");
                    txtAraToplamMustahsil.Text = aratoplam.ToString("N");
                }


            }
            stopajtoplamtutar += stopajTutar;
            if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger))
                stopaj -= stopajTutar;

            // When the setting is off, the base is still reduced by the running total of rates
            // 1, 2 and 4 before the third rate is applied. So with the setting off, rate 3 applies
            // to 1000 − 20 = 980 in the example above.
            if (!Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger))
                stopaj -= stopajtoplamtutar;

            var stopajorani3 = Convert.ToDouble(txtVergiStopajOran3.Text);

            if (stopajorani3 >= 0)
            {
                stopajTutar = stopaj / 100 * stopajorani3;
                txtVergiStopajTutar3.Text = stopajTutar.ToString("N");
                txtAraToplamMustahsil.Text = aratoplam.ToString("N");
            }
            else
            {


                stopajorani3 = 0;
                stopajTutar = 0;

                if (stopajorani2 >= 0)
                {
                    stopajTutar = stopaj / 100 * stopajorani3;
                    txtVergiStopajTutar3.Text = stopajTutar.ToString("N");
                    txtAraToplamMustahsil.Text = aratoplam.ToString("N");
                }


            }
            // After rate 3 is added, stopajtoplamtutar holds the final withholding total used for
            // the payment controls and the grand total.
            stopajtoplamtutar += stopajTutar;


            if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger))
                stopaj -= stopajTutar;

            stopaj -= stopajTutar;


            //Ara toplam = Toplam BR
            //KDV TUTAR = KDV
            //Iskonto TL = İskonto TL
            //Tevkifat Tutar = Kdv Tevkifat
            //G.TOPLAM = Genel Toplam

            if (stopajtoplamtutar > 0)
            {
                // Any withholding forces the payment method to "Açık Hesap" and disables both the
                // method box and the credit-sale button. With no withholding, both are enabled
                // again.
                cbOdemeSekli.Text = "Açık Hesap";
                cbOdemeSekli.Enabled = false;
                btnKrediSatisYap.Enabled = false;
            }
            else
            {
                cbOdemeSekli.Enabled = true;
                btnKrediSatisYap.Enabled = true;
            }
            // The grand total is reduced by all withholding. For example, row gross totals of 1180
            // with 20 withheld show 1160 in all three grand-total boxes.
            gnltoplam -= stopajtoplamtutar;
            txtOtvTutar.Text = otvtoplam.ToString("N");
            txtOivTutar.Text = oivtoplam.ToString("N");
            txtKdvTutar.Text = kdvtoplam.ToString("N");
            txtTevkifatTutar.Text = tevkifattoplam.ToString("N");
            txtIskontoo.Text = iskontoman.ToString("N");
            txtAraToplam.Text = aratoplam.ToString("N");
            txtGenelToplam.Text = gnltoplam.ToString("N");
            txtGenelToplam2.Text = gnltoplam.ToString("N");
            txtGenelToplamMustahsil.Text = gnltoplam.ToString("N");
            txtAraToplamMustahsil.Text = aratoplam.ToString("N");
            txtToplamKesinti.Text = stopajtoplamtutar.ToString("N");

            if (Settings.Default.DovizAktif)
            {
                // With DovizAktif on, the TL box shows the grand total multiplied by the dollar
                // selling rate.
                txtTLTutar.Text = (gnltoplam * Convert.ToDouble(VeriServisleri.dolarSatis)).ToString("N");
            }
            // The paid amount is filled with the grand total unless payment is on account. When
            // withholding has just forced "Açık Hesap", the paid box is left as it was.
            if (cbOdemeSekli.Text != "Açık Hesap")
            {
                txtOdenen.Text = gnltoplam.ToString("N");
            }
            if (chbEFaturaOlarakIsle.Checked == false)
            {
                // tevkifatGuncelle runs only while the e-invoice checkbox is unchecked.
                tevkifatGuncelle();
            }
            // In this mode the labels are reused. The withholding box, written above, is
            // overwritten with EtiketM as total KG. The change box shows the subtotal minus the
            // purchase amounts as total profit.
            if (satistevkifatparaustudegis)
            {
                lblParaUstu.Text = "Toplam Kâr";
                lbltevkifatutar.Text = "Toplam KG";
                txtTevkifatTutar.Text = EtiketM.ToString("N");
                //Para Ustu
                txtParaUstu.Text = (aratoplam - EtiketF).ToString("N");
            }
        }
    }
}
