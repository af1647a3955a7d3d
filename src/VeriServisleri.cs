/*
 * Recomputes the discount, tax and total fields of one invoice line held in a fat_isl record. It
 * turns the line's unit price back into its undiscounted value and derives a net (taxes removed)
 * and a gross (taxes added) unit price. It then applies up to three chained discount rates and
 * stops early if the highest rate exceeds a configured maximum. Otherwise it splits the discounted
 * price into ÖTV, KDV and ÖİV parts and writes totals both to the record and to static satisStok_*
 * fields on SatisYapfrm. It also reads the open SatisYapfrm instance and the satisYapEkleDuzenleMi
 * mode, so that form must be open and its static stock fields set before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;



namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
         #region Satış Yaparken Hesaplamalar
        /// <summary>
        /// oncekiIskonto is the percentage by which fatIslem.BRFIYAT is treated as already
        /// discounted. On success the method writes iskonto_tutar, TOPFIYAT, gtopfiyat, kdv_tutar
        /// and maliyet to fatIslem, and overwrites BRFIYAT only when iskontoMu is true.
        /// </summary>
        public static void SatisYapUrunHesapla(fat_isl fatIslem, bool iskontoMu, double oncekiIskonto)
        {

            bool iskontoLimiti = true;
            double kdv, stokAlisBirimFiyat, silinecek_fiyat, iskonto_oran, iskonto_oran2, iskonto_oran3, iskonto_tutar, iskontosuz_fiyat;
            double iskonto2 = 0, iskonto3 = 0;
            double toplamFiyat = 0, genelToplam = 0;

            kdv = EnumCeviri.ToDouble(fatIslem.kdv_oran);

            silinecek_fiyat = fatIslem.BRFIYAT;

            double miktar;
            miktar = EnumCeviri.ToDouble(fatIslem.MIKTAR);

            iskonto_oran = fatIslem.iskonto_oran;

            iskonto_oran2 = fatIslem.iskonto_oran2;
            iskonto_oran3 = fatIslem.iskonto_oran3;

            iskonto_tutar = fatIslem.iskonto_tutar;
            iskontosuz_fiyat = fatIslem.iskonto_tutar;
            toplamFiyat = fatIslem.TOPFIYAT;
            genelToplam = fatIslem.gtopfiyat;

            // Undoes the earlier discount so later stages start from the full price: BRFIYAT 90
            // with oncekiIskonto 10 gives 100 / 90 × 90 = 100.
            silinecek_fiyat = (100 / (100 - System.Convert.ToDouble(oncekiIskonto))) * silinecek_fiyat;


            double kdvsiz_fiyat2 = 0;
            double otv2 = 0;
            double oiv2 = 0;
            double dAlisBirimFiyat = 0;
            double dProgressAlisBirimFiyat = 0;
            double dProgressAlisKdv = 0;
            double dProgressAlisOtv = 0;
            double dProgressAlisOiv = 0;
            double dFiyatAlisBirimFiyati;
            // An anonymous object read through dynamic, with SelectedIndex fixed at 3, selects the
            // discount mode used by the branches below.
            dynamic iskontoCarpani = new { SelectedIndex = 3 };

            stokAlisBirimFiyat = System.Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat);
            dProgressAlisOtv = fatIslem.otv_oran;
            dProgressAlisKdv = EnumCeviri.ToDouble(fatIslem.kdv_oran);
            dProgressAlisOiv = EnumCeviri.ToDouble(fatIslem.oiv_oran);


            // Looks up the open form by its name; if no such form is open, satisyapForm is null
            // and reading fatura_turu throws.
            SatisYapfrm satisyapForm = (SatisYapfrm)System.Windows.Forms.Application.OpenForms["SatisYapfrm"];

            if (((satisyapForm.fatura_turu == "ALIŞ FATURASI") || (satisyapForm.fatura_turu == "MÜSTAHSİL")) && (SatisYapfrm.satisStok_id != 0))
            {
                dFiyatAlisBirimFiyati = System.Convert.ToDouble(System.Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat).ToString("N"));

                if (satisYapEkleDuzenleMi == "duzelt")
                {
                    dFiyatAlisBirimFiyati = System.Convert.ToDouble(System.Convert.ToDouble(fatIslem.BRFIYAT).ToString("N"));
                }
            }
            else
            {
                dFiyatAlisBirimFiyati = System.Convert.ToDouble(System.Convert.ToDouble(fatIslem.BRFIYAT).ToString("N"));
            }
            // From here dProgressAlisBirimFiyat becomes the gross unit price (taxes added when
            // excluded) and dAlisBirimFiyat the net unit price (taxes removed when included); the
            // discount modes below measure against one or the other.
            dProgressAlisBirimFiyat = silinecek_fiyat;
            dAlisBirimFiyat = dProgressAlisBirimFiyat;
            double dProgressAlisTutari;
            if (fatIslem.kdv_dahil == "Kdv Dahil")
            {
                // Splits an inclusive price: 120 with KDV 20 gives 120 − 120 / 1.2 = 20 of tax,
                // leaving 100 net.
                dProgressAlisTutari = System.Convert.ToDouble((dAlisBirimFiyat) - ((dAlisBirimFiyat) / (1 + dProgressAlisKdv / 100)));
                dAlisBirimFiyat = System.Convert.ToDouble(dAlisBirimFiyat - dProgressAlisTutari);
            }
            else
            {
                double dProgressNetTutar = dProgressAlisBirimFiyat * (dProgressAlisKdv / 100);
                dProgressAlisBirimFiyat = dProgressAlisBirimFiyat + dProgressNetTutar;
            }
            if (fatIslem.otv_dahil == "Ötv Dahil")
            {
                // ÖTV is removed from the already KDV-free net price, so inclusive taxes are
                // peeled off in the order KDV then ÖTV.
                double dOtvTtutari = System.Convert.ToDouble((dAlisBirimFiyat) - ((dAlisBirimFiyat) / (1 + dProgressAlisOtv / 100)));
                dAlisBirimFiyat = System.Convert.ToDouble(dAlisBirimFiyat - dOtvTtutari);
            }
            else
            {
                double dOtvTutari = dProgressAlisBirimFiyat * (dProgressAlisOtv / 100);
                dProgressAlisBirimFiyat = dProgressAlisBirimFiyat + dOtvTutari;
            }

            // Modes 0 and 1 read the entered value as an amount and turn it into a percentage of
            // net or gross line value (unit price × quantity), guarding against a zero divisor.
            // Modes 2 and 3 take it as a percentage directly. Mode 4 divides the amount by the
            // restored unit price.
            if (iskontoCarpani.SelectedIndex == 0)
            {
                if ((dAlisBirimFiyat * miktar) > 0)
                {
                    iskonto_oran = System.Convert.ToDouble((fatIslem.iskonto_oran * 100) / (dAlisBirimFiyat * miktar));
                    iskonto_tutar = dAlisBirimFiyat * iskonto_oran / 100;
                }
            }
            else if (iskontoCarpani.SelectedIndex == 1)
            {
                if ((dProgressAlisBirimFiyat * miktar) > 0)
                {
                    iskonto_oran = System.Convert.ToDouble((fatIslem.iskonto_oran * 100) / (dProgressAlisBirimFiyat * miktar));
                    iskonto_tutar = dProgressAlisBirimFiyat * iskonto_oran / 100;
                }
            }
            else if (iskontoCarpani.SelectedIndex == 2)
            {
                iskonto_oran = fatIslem.iskonto_oran;
                iskonto_tutar = dAlisBirimFiyat * iskonto_oran / 100;
            }
            else if (iskontoCarpani.SelectedIndex == 3)
            {
                iskonto_oran = fatIslem.iskonto_oran;
                iskonto_tutar = dAlisBirimFiyat * iskonto_oran / 100;
            }
            else if (iskontoCarpani.SelectedIndex == 4)
            {
                if ((dProgressAlisBirimFiyat * miktar) > 0)
                {
                    iskonto_oran = (fatIslem.iskonto_oran * 100) / (silinecek_fiyat);
                    iskonto_tutar = silinecek_fiyat * iskonto_oran / 100;
                }
            }


            // The first rate is applied to the restored unit price, and each later stage works on
            // what the previous one left. For example, 100 with 10% and 10% becomes 90, then 81.
            silinecek_fiyat = silinecek_fiyat - (silinecek_fiyat * iskonto_oran / 100);
            double enYuksekIskontoOran = iskonto_oran;


            // A rate of zero still enters this block and takes off nothing; only a negative rate
            // skips the stage.
            if (fatIslem.iskonto_oran2 >= 0)
            {
                if (iskontoCarpani.SelectedIndex == 0)
                {
                    double iskonto_oran2_karisik_tutar = dAlisBirimFiyat * miktar;
                    if (iskonto_oran2_karisik_tutar > 0)
                    {
                        iskonto_oran = System.Convert.ToDouble((fatIslem.iskonto_oran2 * 100) / (dAlisBirimFiyat * miktar));
                    }
                }
                else if (iskontoCarpani.SelectedIndex == 1)
                {
                    double iskonto_oran2_karisik_tutar = dProgressAlisBirimFiyat * miktar;
                    if (iskonto_oran2_karisik_tutar > 0)
                    {
                        iskonto_oran = System.Convert.ToDouble((fatIslem.iskonto_oran2 * 100) / (dProgressAlisBirimFiyat * miktar));
                    }
                }
                else if (iskontoCarpani.SelectedIndex == 2 || iskontoCarpani.SelectedIndex == 3)
                {
                    iskonto_oran = fatIslem.iskonto_oran2;
                }

                // The second-stage amount is per unit and is taken from the price after the first
                // stage, not from the original price.
                iskonto2 = silinecek_fiyat * iskonto_oran / 100;
                // Tracks the largest single-stage rate, which is checked against the configured
                // limit below.
                enYuksekIskontoOran = Math.Max(enYuksekIskontoOran, iskonto_oran);

                silinecek_fiyat = silinecek_fiyat - iskonto2;
            }

            if (fatIslem.iskonto_oran3 >= 0)
            {
                if (iskontoCarpani.SelectedIndex == 0)
                {
                    double iskonto_oran3_karisik_tutar = dAlisBirimFiyat * miktar;
                    if (iskonto_oran3_karisik_tutar > 0)
                    {
                        iskonto_oran = System.Convert.ToDouble((fatIslem.iskonto_oran3 * 100) / (dAlisBirimFiyat * miktar));
                    }
                }
                else if (iskontoCarpani.SelectedIndex == 1)
                {
                    double iskonto_oran3_karisik_tutar = dProgressAlisBirimFiyat * miktar;
                    if (iskonto_oran3_karisik_tutar > 0)
                    {
                        iskonto_oran = System.Convert.ToDouble((fatIslem.iskonto_oran3 * 100) / (dProgressAlisBirimFiyat * miktar));
                    }
                }
                else if (iskontoCarpani.SelectedIndex == 2 || iskontoCarpani.SelectedIndex == 3)
                {
                    iskonto_oran = fatIslem.iskonto_oran3;
                }

                iskonto3 = silinecek_fiyat * iskonto_oran / 100;
                enYuksekIskontoOran = Math.Max(enYuksekIskontoOran, iskonto_oran);

                silinecek_fiyat = silinecek_fiyat - iskonto3;
            }

            // Reloads the settings list for the current user before the limit is read, so the
            // check uses current values.
            KullaniciJsonAyarYenile(kullanici_kullanici);
            // A stored maximum of zero means no limit, and the check is skipped.
            if(System.Convert.ToDecimal(ProgramGenelAyarlarListe.Where(x=>x.AyarAdi== "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger) != 0)
            {
                // The highest rate among the applied discount stages is compared.
                if (enYuksekIskontoOran > System.Convert.ToDouble(ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger))
                {

                    MessageBox.Show("Bu miktarda iskonto uygulama yetkiniz yoktur. Lütfen yöneticinize başvurunuz.", "İskonto Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // On rejection all three rates on the record are cleared and the method
                    // returns before any total or price is written.
                    fatIslem.iskonto_oran = 0;
                    fatIslem.iskonto_oran2 = 0;
                    fatIslem.iskonto_oran3 = 0;
                    return;
                }
            }

            // Per-unit amounts from the three stages are summed and then scaled by quantity into a
            // line total.
            iskonto_tutar = (iskonto_tutar + iskonto2 + iskonto3) * miktar;
            

            // From here kdvsiz_fiyat2 holds the KDV amount per unit and dAlisBirimFiyat the net
            // price. The dahil/haric strings must match exactly; any other combination leaves both
            // tax amounts at zero.
            dAlisBirimFiyat = silinecek_fiyat;
            //KDV, ÖTV, ÖİV Yüzdelerinin Bulunması

            if (fatIslem.kdv_dahil == "Kdv Haric" & fatIslem.otv_dahil == "Ötv Haric")
            {
                otv2 = System.Convert.ToDouble((System.Convert.ToDouble(dAlisBirimFiyat) * dProgressAlisOtv / 100));
                // KDV is charged on price plus ÖTV: 100 with ÖTV 10 and KDV 20 gives ÖTV 10 and
                // KDV (100 + 10) × 0.2 = 22.
                kdvsiz_fiyat2 = System.Convert.ToDouble(((System.Convert.ToDouble(dAlisBirimFiyat) + (otv2)) * kdv / 100));
            }
            else if (fatIslem.kdv_dahil == "Kdv Haric" & fatIslem.otv_dahil == "Ötv Dahil")
            {
                otv2 = System.Convert.ToDouble(dAlisBirimFiyat - (dAlisBirimFiyat / (1 + (dProgressAlisOtv / 100))));
                dAlisBirimFiyat = System.Convert.ToDouble(dAlisBirimFiyat - otv2);
                kdvsiz_fiyat2 = System.Convert.ToDouble(((System.Convert.ToDouble(dAlisBirimFiyat) + (otv2)) * (kdv / 100)));
            }
            else if (fatIslem.kdv_dahil == "Kdv Dahil" & fatIslem.otv_dahil == "Ötv Dahil")
            {
                kdvsiz_fiyat2 = System.Convert.ToDouble(dAlisBirimFiyat - (dAlisBirimFiyat / (1 + (kdv / 100))));

                dAlisBirimFiyat = System.Convert.ToDouble((System.Convert.ToDouble(dAlisBirimFiyat) - kdvsiz_fiyat2));
                otv2 = System.Convert.ToDouble(dAlisBirimFiyat - (dAlisBirimFiyat / (1 + (dProgressAlisOtv / 100))));
                dAlisBirimFiyat = System.Convert.ToDouble(dAlisBirimFiyat - otv2);
            }
            else if (fatIslem.kdv_dahil == "Kdv Dahil" & fatIslem.otv_dahil == "Ötv Haric")
            {
                
                kdvsiz_fiyat2 = System.Convert.ToDouble(dAlisBirimFiyat - (dAlisBirimFiyat / (1 + (kdv / 100))));

                dAlisBirimFiyat = System.Convert.ToDouble((System.Convert.ToDouble(dAlisBirimFiyat) - kdvsiz_fiyat2));
                otv2 = System.Convert.ToDouble((System.Convert.ToDouble(dAlisBirimFiyat) * (dProgressAlisOtv / 100)));

                // With KDV inclusive but ÖTV exclusive, the added ÖTV also bears KDV, so its KDV
                // share is added to the amount already split out.
                kdvsiz_fiyat2 = kdvsiz_fiyat2 + System.Convert.ToDouble(otv2 * (kdv / 100));
            }

            if (fatIslem.oiv_dahil == "Öiv Haric")
            {
                oiv2 = System.Convert.ToDouble(System.Convert.ToDouble(dAlisBirimFiyat) * dProgressAlisOiv / 100);
            }
            else
            {
                // Inclusive ÖİV is removed from the net price, while exclusive ÖİV is only
                // computed and left as an addition.
                oiv2 = System.Convert.ToDouble(System.Convert.ToDouble(dAlisBirimFiyat) - (System.Convert.ToDouble(dAlisBirimFiyat) / (1 + (dProgressAlisOiv / 100))));
                dAlisBirimFiyat = System.Convert.ToDouble(dAlisBirimFiyat - oiv2);
            }

            // When adding rather than editing, the stock's purchase price is made tax-free using
            // this line's KDV and ÖTV rates, not separate stock rates.
            if (satisYapEkleDuzenleMi != "duzelt")
            {
                if (SatisYapfrm.satisStok_kdvDahil == "Kdv Dahil")
                {
                    double kdvsiz_fiyat3 = System.Convert.ToDouble(stokAlisBirimFiyat - (stokAlisBirimFiyat / (1 + (kdv / 100))));
                    stokAlisBirimFiyat = System.Convert.ToDouble(stokAlisBirimFiyat - kdvsiz_fiyat3);
                }

                if (SatisYapfrm.satisStok_otvDahil == "Ötv Dahil")
                {
                    double otvsiz_fiyat3 = System.Convert.ToDouble(stokAlisBirimFiyat - (stokAlisBirimFiyat / (1 + (dProgressAlisOtv / 100))));
                    stokAlisBirimFiyat = System.Convert.ToDouble(stokAlisBirimFiyat - otvsiz_fiyat3);
                }
            }

            silinecek_fiyat = dAlisBirimFiyat;
            SatisYapfrm.satisStok_KdvToplam = System.Convert.ToDouble(kdvsiz_fiyat2 * miktar);
            SatisYapfrm.satisStok_OtvToplam = System.Convert.ToDouble(otv2 * miktar);
            SatisYapfrm.satisStok_OivToplam = System.Convert.ToDouble(oiv2 * miktar);
            // Withholding is a share of the KDV total: KDV 44 with a 50% rate withholds 22.
            SatisYapfrm.satisStok_TevkifatToplam = System.Convert.ToDouble(kdvsiz_fiyat2 * miktar) * (EnumCeviri.ToDouble(fatIslem.tevkifat_oran) / 100);

            // With net 100, ÖTV 10, KDV 22, ÖİV 0 and quantity 2, this gives 264, and subtracting
            // the 22 withheld leaves 242.
            genelToplam = System.Convert.ToDouble((silinecek_fiyat + otv2 + kdvsiz_fiyat2 + oiv2) * miktar);
            genelToplam -= SatisYapfrm.satisStok_TevkifatToplam;

            // By default the cost is the tax-free stock purchase price times quantity, kept as
            // text.
            SatisYapfrm.satisStok_alisFiyat = (stokAlisBirimFiyat * miktar).ToString();

            toplamFiyat = silinecek_fiyat * miktar;

            if (((satisyapForm.fatura_turu == "ALIŞ FATURASI") || (satisyapForm.fatura_turu == "MÜSTAHSİL")) && (SatisYapfrm.satisStok_id != 0))
            {
                if (satisyapForm.chkbAlisFiyatlariStoklaraIsle.Checked)
                {
                    // For purchase-type invoices of a known stock item with the checkbox ticked,
                    // the cost becomes this line's discounted net total instead. It is formatted
                    // with "N" and parsed back into maliyet below.
                    SatisYapfrm.satisStok_alisFiyat = toplamFiyat.ToString("N");
                }
            }


            if (iskontoMu)
            {
                fatIslem.BRFIYAT = silinecek_fiyat;
            }
            
            fatIslem.iskonto_tutar = iskonto_tutar;
            fatIslem.TOPFIYAT = toplamFiyat;
            fatIslem.gtopfiyat = genelToplam;

            fatIslem.kdv_tutar = SatisYapfrm.satisStok_KdvToplam;
            fatIslem.maliyet = EnumCeviri.TryToDouble(SatisYapfrm.satisStok_alisFiyat);
        }
        #endregion
    }
}
