/*
 * Computes the money figures of one invoice line on a product-entry form, and lists earlier prices
 * for a stock item. hesapla reads quantity, unit price, up to three chained discounts and the KDV,
 * ÖTV, ÖİV and withholding rates from the form's text boxes. It writes the discount, net and grand
 * totals back to those boxes, and passes the tax totals and purchase prices to static fields of
 * SatisYapfrm. It also reads the open SatisYapfrm instance to learn the invoice type. A boolean
 * flag makes a call to hesapla do nothing while a run is already in progress. SonFiyatlarGetir
 * builds either a MySQL query or a TOP/IIF-style query, depending on the configured database type,
 * and binds the resulting Txt column to cbSonFiyat.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Net.Mail;
using System.Web.Security;
using MySql.Data.MySqlClient;
using System.Web.Script.Serialization;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        public SatisYapUrunEklefrm()
        {
            InitializeComponent();
        }

        private Button btnVazgec;
        private ComboBox cbOtvDurumu;
        private TextBox txtOtv;
        private Label lblOtvDurumu;
        private Label lblOtv;
        private RadioButton rbIskontoYuzde;
        private RadioButton rbIskontoTL;
        private TabControl tabControl1;
        private TabPage tpVergiler;
        private TabPage tpIhracat;
        private TabPage tpStokKodlari;
        private TabPage tpHalTipiEkAlanlar;
        private Label label12;
        private ComboBox cbOivDurumu;
        private Label label11;
        private TextBox txtOiv;
        public TextBox txtTevkifatUrunOran;
        public Label label16;
        public TextBox txtBaskiFiyat;
        public Label label17;
        public TextBox txtMaliyet;
        public Label label18;
        public Label label7;
        public TextBox txtIskontoTL;
        public GroupBox groupBox1;
        public TextBox txtAliciStokKodu;
        public Label label23;
        public ComboBox cbKdvMuafiyetSebebi;
        public ComboBox cbTevkifatTuru;
        public Label label15;
        public Label label14;
        public Label label13;
        public ComboBox cbOtvTuru;
        public TextBox txtKapAdedi;
        public Label label26;
        public TextBox txtKapNumarasi;
        public Label label25;
        public ComboBox cbKapCinsi;
        public Label label24;
        public TextBox txtGtipNo;
        public ComboBox cbGonderilmeSekli;
        public ComboBox cbTeslimSarti;
        public Label label22;
        public Label label21;
        public Label label20;
        public TextBox txtMalSahibiVknTckn;
        public TextBox txtMalSahibi;
        public TextBox txtKunyeNo;
        public Label label29;
        public Label label28;
        public Label label27;
        public TextBox txtBarkod;
        public TextBox txtSaticiStokKodu;
        public Label label31;
        public Label label30;
        public TextBox txtStokKodu;
        public Label label32;
        public Label label33;
        public Label label36;
        public Label label35;
        public Label label34;
        public TextBox txtOzelKod4;
        public TextBox txtOzelKod3;
        public TextBox txtOzelKod2;
        public TextBox txtOzelKod1;
        public Label label37;
        public ComboBox cbOivTuru;
        public TextBox txtGumrukTakipNo;
        public Label label38;
        public TextBox txtUrunAdi;
        public TextBox txtKdv;
        public ComboBox cbKdvDurumu;
        public TextBox txtBirimFiyati;
        public TextBox txtMiktar;
        public TextBox txtIskontoYuzde;
        public TextBox txtToplam;
        public TextBox txtGenelToplam;
        public ComboBox cbBirim;
        public ComboBox cbIskontoHangiToplamdan;
        public Label label19;
        public ComboBox cbFiyatlar;
        public Label lblcbFiyatlar;
        public ComboBox cbLot;
        public Label lbllot;
        public Label lblSonFiyat;
        public TextBox txtIskontoYuzde3;
        public TextBox txtIskontoYuzde2;
        public ComboBox cbSonFiyat;
        public RadioButton rdbOiv;
        public RadioButton rdbOtv;
        public Panel pnlOtv;
        public Panel pnlOiv;
        private Button btnStokBul;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label3;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label2;
        private Label label1;
        private Button btnKaydet;
        private GroupBox grbm2Hesapla;
        public TextBox txtM2;
        public Label label41;
        public TextBox txtEn;
        public Label label40;
        public TextBox txtBoy;
        public Label label39;
        public TextBox txtTopM2;
        public Label label44;
        public Label label43;
        public Label label42;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Re-entry guard for hesapla. It is set when a run starts and cleared when it ends, so a
        /// call made during a run returns at once without computing anything.
        /// </summary>
        bool IslemDevamEdiyorMu = false;
        /// <summary>
        /// Set by hesapla to the first stage's discount percent, after any conversion from TL to
        /// percent. iskTutarP1 to iskTutarP3 receive the per-unit TL amount of each of the three
        /// discount stages.
        /// </summary>
        public double iskontoYuzdeP = 0;
        public double iskTutarP1 = 0;
        public double iskTutarP2 = 0;
        public double iskTutarP3 = 0;
        public double iskontoYuzdeP3 = 0;
        public string barkod;
        public int hataOldugundaHataVer = 0;
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        int i = -1;
        string barkodVar = "hayır";
        #region Hesapla Metodları
        public void hesapla(bool yuzdeMi)
        {
            if (!IslemDevamEdiyorMu)
            {
                IslemDevamEdiyorMu = true;

                double oran, kdv, fiyatTL, miktar, iskontoYuzde, iskonto2Yuzde, iskonto3Yuzde, iskTl, iskonto22Tl, toplam, genelToplam;

                double iskonto2Tutar = 0;
                double iskonto3Tutar = 0;
                double enBuyukIskontoYuzde = 0;

                kdv = Convert.ToDouble(string.IsNullOrEmpty(txtKdv.Text) ? "0" : txtKdv.Text);
                fiyatTL = Convert.ToDouble(string.IsNullOrEmpty(txtBirimFiyati.Text) ? "0" : txtBirimFiyati.Text);
                miktar = Convert.ToDouble(string.IsNullOrEmpty(txtMiktar.Text) ? "0" : txtMiktar.Text);
                iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde.Text) ? "0" : txtIskontoYuzde.Text);
                iskonto2Yuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde2.Text) ? "0" : txtIskontoYuzde2.Text);
                iskonto3Yuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde3.Text) ? "0" : txtIskontoYuzde3.Text);
                iskTl = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoTL.Text) ? "0" : txtIskontoTL.Text);
                iskonto22Tl = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoTL.Text) ? "0" : txtIskontoTL.Text);
                toplam = Convert.ToDouble(string.IsNullOrEmpty(txtToplam.Text) ? "0" : txtToplam.Text);
                genelToplam = Convert.ToDouble(string.IsNullOrEmpty(txtGenelToplam.Text) ? "0" : txtGenelToplam.Text);

                double bMaliyet = 0; // Maliyet Değişkeni
                double otv = 0;
                double otvTutarİ = 0;
                double kdvTutarİ = 0;
                double TevkifatToplam = 0;
                double oiv = 0;
                double oivTutari = 0;
                double ff = Convert.ToDouble(Convert.ToDouble(fiyatTL).ToString("N"));

                // oran is the stock's purchase unit price as published on SatisYapfrm. It feeds
                // only the purchase-price outputs, never the sale totals.
                oran = string.IsNullOrEmpty(SatisYapfrm.satisStok_alisBirimFiyat) ? 0 : Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat);
                otv = Convert.ToDouble(string.IsNullOrEmpty(txtOtv.Text) ? "0" : txtOtv.Text);
                kdv = Convert.ToDouble(string.IsNullOrEmpty(txtKdv.Text) ? "0" : txtKdv.Text);
                oiv = Convert.ToDouble(string.IsNullOrEmpty(txtOiv.Text) ? "0" : txtOiv.Text);

                // When an area is given, quantity becomes pieces times area: 3 pieces with txtM2 =
                // 2.5 give miktar 7.5, which is also shown in txtTopM2. A result of 0 or less
                // leaves the quantity unchanged.
                var m2hsp = EnumCeviri.TryToDouble(txtM2.Text);
                if (m2hsp > 0)
                {
                    miktar = miktar * m2hsp;
                    txtTopM2.Text = miktar.ToString();
                }

                SatisYapfrm dd;
                // The form is looked up by name. When SatisYapfrm is not open, dd is null and the
                // null-conditional tests on fatura_turu below all come out false.
                dd = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];

                bool birimFiyatHesapla = false;
                if ((dd?.fatura_turu == "ALIŞ FATURASI" || dd?.fatura_turu == "MÜSTAHSİL") && SatisYapfrm.satisStok_id != 0)
                {
                    ff = Convert.ToDouble(oran.ToString("N"));
                    if (VeriServisleri.satisYapEkleDuzenleMi == "duzelt")
                    {
                        ff = Convert.ToDouble(Convert.ToDouble(txtBirimFiyati.Text).ToString("N"));
                    }
                }
                else
                {
                    ff = Convert.ToDouble(fiyatTL.ToString("N"));
                }

                // Two reference unit prices are derived before any discount. PfiyatD has excluded
                // KDV and ÖTV added on top, and iskonto has included KDV and ÖTV taken out. For
                // 118 with KDV 18 included, iskonto becomes 100 and PfiyatD stays 118. For 100
                // with KDV 18 excluded, PfiyatD becomes 118 and iskonto stays 100.
                double PfiyatD = fiyatTL;
                double iskonto = fiyatTL;

                if (cbKdvDurumu.Text == "Kdv Dahil")
                {
                    double fiyatKdvDahilKapat = Convert.ToDouble(iskonto - iskonto / (1 + kdv / 100));
                    iskonto = Convert.ToDouble(iskonto - fiyatKdvDahilKapat);
                }
                else
                {
                    double fiyatKdvDHesapla = (PfiyatD * (kdv / 100));
                    PfiyatD = PfiyatD + fiyatKdvDHesapla;
                }
                if (cbOtvDurumu.Text == "Ötv Dahil")
                {
                    double fiyatOtvDahilKapat = Convert.ToDouble(iskonto - iskonto / (1 + otv / 100));
                    iskonto = Convert.ToDouble(iskonto - fiyatOtvDahilKapat);
                }
                else
                {
                    double fiyatOtvDHesapla = (PfiyatD * (otv / 100));
                    PfiyatD = PfiyatD + fiyatOtvDHesapla;
                }

                // Stage 1 turns the value typed in txtIskontoYuzde into a percent, by the mode in
                // cbIskontoHangiToplamdan. Index 0 reads it as TL for the whole line over the
                // tax-free price: net 100, quantity 2, typed 20 gives 10%. Index 1 does the same
                // over PfiyatD, indexes 2 and 3 take it as a percent, and index 4 reads it as TL
                // per unit over the entered price. When a positive-product check fails, the typed
                // value is kept as the percent.
                if (cbIskontoHangiToplamdan.SelectedIndex == 0) // birim başına iskonto
                {
                    if (iskonto * miktar > 0)
                    {
                        iskontoYuzde = Convert.ToDouble(Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde.Text) ? "0" : txtIskontoYuzde.Text) * 100 / (iskonto * miktar));
                        iskTl = iskonto * iskontoYuzde / 100;
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 1) // toplam tutar üzerinden iskonto
                {
                    if (PfiyatD * miktar > 0)
                    {
                        iskontoYuzde = Convert.ToDouble(Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde.Text) ? "0" : txtIskontoYuzde.Text) * 100 / (PfiyatD * miktar));
                        iskTl = PfiyatD * iskontoYuzde / 100;
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 2) // DİREK TL ÜZERİNDEN İSKONTO
                {
                    iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde.Text) ? "0" : txtIskontoYuzde.Text);
                    iskTl = iskonto * iskontoYuzde / 100;
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 3) // direk Yüzde ile iskonto bulma
                {
                    iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde.Text) ? "0" : txtIskontoYuzde.Text);
                    iskTl = iskonto * iskontoYuzde / 100;
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 4) //satış fiyatı üzerinden iskonto
                {
                    if (PfiyatD * miktar > 0)
                    {
                        iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde.Text) ? "0" : txtIskontoYuzde.Text) * 100 / fiyatTL;
                        iskTl = fiyatTL * iskontoYuzde / 100;
                    }
                }
                // The stage percent is applied to the entered unit price, and each later stage
                // works on what remains, so the discounts compound: 100 with 10% and then 10% ends
                // at 81, not 80.
                iskontoYuzdeP = iskontoYuzde;
                enBuyukIskontoYuzde = Math.Max(enBuyukIskontoYuzde, iskontoYuzde);
                iskTutarP1 = iskTl;
                fiyatTL = fiyatTL - (fiyatTL * iskontoYuzde / 100);
                // Any non-negative entry passes this test, an empty box included, so stage 2 runs
                // unless a negative value is typed; with 0 it removes nothing. Its amount comes
                // from the price already reduced by stage 1, and in mode 4 it also divides by that
                // reduced price.
                if (Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde2.Text) ? "0" : txtIskontoYuzde2.Text) >= 0)
                {
                    if (cbIskontoHangiToplamdan.SelectedIndex == 0) // birim başına iskonto
                    {
                        if (iskonto * miktar > 0)
                        {
                            iskontoYuzde = Convert.ToDouble(Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde2.Text) ? "0" : txtIskontoYuzde2.Text) * 100 / (iskonto * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 1) // toplam tutar üzerinden iskonto
                    {
                        if (PfiyatD * miktar > 0)
                        {
                            iskontoYuzde = Convert.ToDouble(Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde2.Text) ? "0" : txtIskontoYuzde2.Text) * 100 / (PfiyatD * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3) // DİREK TL ÜZERİNDEN İSKONTO
                    {
                        iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde2.Text) ? "0" : txtIskontoYuzde2.Text);
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 4) //satış fiyatı üzerinden iskonto
                    {
                        if (PfiyatD * miktar > 0)
                        {
                            iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde2.Text) ? "0" : txtIskontoYuzde2.Text) * 100 / fiyatTL;
                        }
                    }
                    iskonto2Tutar = fiyatTL * iskontoYuzde / 100;
                    iskTutarP2 = iskonto2Tutar;
                    enBuyukIskontoYuzde = Math.Max(enBuyukIskontoYuzde, iskontoYuzde);
                    fiyatTL = fiyatTL - iskonto2Tutar;
                }
                // Stage 3 repeats the stage 2 logic on the price left after the first two stages.
                if (Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde3.Text) ? "0" : txtIskontoYuzde3.Text) >= 0)
                {
                    if (cbIskontoHangiToplamdan.SelectedIndex == 0) // birim başına iskonto
                    {
                        if (iskonto * miktar > 0)
                        {
                            iskontoYuzde = Convert.ToDouble(Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde3.Text) ? "0" : txtIskontoYuzde3.Text) * 100 / (iskonto * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 1) // toplam tutar üzerinden iskonto
                    {
                        if (PfiyatD * miktar > 0)
                        {
                            iskontoYuzde = Convert.ToDouble(Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde3.Text) ? "0" : txtIskontoYuzde3.Text) * 100 / (PfiyatD * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3) // DİREK TL ÜZERİNDEN İSKONTO
                    {
                        iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde3.Text) ? "0" : txtIskontoYuzde3.Text);
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 4) //satış fiyatı üzerinden iskonto
                    {
                        if (PfiyatD * miktar > 0)
                        {
                            iskontoYuzde = Convert.ToDouble(string.IsNullOrEmpty(txtIskontoYuzde3.Text) ? "0" : txtIskontoYuzde3.Text) * 100 / fiyatTL;
                        }
                    }
                    iskonto3Tutar = fiyatTL * iskontoYuzde / 100;
                    iskTutarP3 = iskonto3Tutar;
                    enBuyukIskontoYuzde = Math.Max(enBuyukIskontoYuzde, iskontoYuzde);
                    fiyatTL = fiyatTL - iskonto3Tutar;
                }
                // Adds the three per-unit discount amounts and scales the sum to the line:
                // per-unit 10, 9 and 0 with quantity 2 give 38. The stage 1 amount was taken from
                // iskonto, PfiyatD or the entered price, depending on the mode, while stages 2 and
                // 3 use the running price.
                iskTl = (iskTl + iskonto2Tutar + iskonto3Tutar) * miktar;
                VeriServisleri.KullaniciJsonAyarYenile(VeriServisleri.kullanici_kullanici);
                // A maximum of 0 means there is no limit. The largest percent of the stages that
                // ran is compared with the maximum. When it is over, all three discounts are
                // cleared and the line is recomputed. The flag is cleared before the recursive
                // call, because otherwise the guard would skip that call.
                if (Convert.ToDecimal(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger) != 0)
                {
                    if (enBuyukIskontoYuzde > Convert.ToDouble(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger))
                    {
                        MessageBox.Show("Bu miktarda iskonto uygulama yetkiniz yoktur. Lütfen yöneticinize başvurunuz.", "İskonto Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        IslemDevamEdiyorMu = false;
                        txtIskontoYuzde.Text = "0";
                        txtIskontoYuzde2.Text = "0";
                        txtIskontoYuzde3.Text = "0";
                        hesapla(rbIskontoYuzde.Checked);
                        return;
                    }
                }


                // bMaliyet starts as the discounted unit price and ends as the tax-free unit base.
                // The branches below either split each tax out of it or add the tax on top,
                // depending on the included/excluded choices.
                bMaliyet = fiyatTL;

                #region kdv otv hesaplama


                // Both excluded: ÖTV is charged on the base and KDV on base plus ÖTV, so 100 with
                // ÖTV 10 and KDV 20 gives ÖTV 10 and KDV 22. If the two boxes hold text matching
                // none of the four pairs, both tax amounts stay 0.
                if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Haric")
                {
                    otvTutarİ = Convert.ToDouble(bMaliyet * otv / 100);
                    kdvTutarİ = Convert.ToDouble((bMaliyet + otvTutarİ) * kdv / 100);
                }
                else if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Dahil")
                {
                    // ÖTV included, KDV excluded: ÖTV is split out of the price (110 with ÖTV 10
                    // gives ÖTV 10 and base 100), and KDV is charged on base plus ÖTV, which
                    // equals the original price.
                    otvTutarİ = Convert.ToDouble(bMaliyet - bMaliyet / (1 + otv / 100));
                    bMaliyet = Convert.ToDouble(bMaliyet - otvTutarİ);
                    kdvTutarİ = Convert.ToDouble((bMaliyet + otvTutarİ) * (kdv / 100));
                }
                else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Dahil")
                {
                    // Both included: KDV is split out first and then ÖTV from what is left, so 132
                    // with KDV 20 and ÖTV 10 gives KDV 22, then ÖTV 10 and base 100.
                    kdvTutarİ = Convert.ToDouble(bMaliyet - bMaliyet / (1 + kdv / 100));
                    bMaliyet = Convert.ToDouble(bMaliyet - kdvTutarİ);
                    otvTutarİ = Convert.ToDouble(bMaliyet - bMaliyet / (1 + otv / 100));
                    bMaliyet = Convert.ToDouble(bMaliyet - otvTutarİ);
                }
                else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Haric")
                {
                    // KDV included, ÖTV excluded: KDV is split out and ÖTV is added on the base.
                    // KDV is then also charged on that ÖTV, so 120 with KDV 20 and ÖTV 10 gives
                    // KDV 20, ÖTV 10 and finally KDV 22.
                    kdvTutarİ = Convert.ToDouble(bMaliyet - bMaliyet / (1 + kdv / 100));
                    bMaliyet = Convert.ToDouble((bMaliyet - kdvTutarİ));
                    otvTutarİ = Convert.ToDouble(bMaliyet * (otv / 100));
                    kdvTutarİ += Convert.ToDouble(otvTutarİ * (kdv / 100));
                }
                #endregion
                #region ÖİV HESAPLAMALARI
                // Only the exact text "Öiv Haric" adds ÖİV on top of the base. Any other text, an
                // empty box included, treats ÖİV as included and takes it out of the base, which
                // also lowers the net used for toplam.
                if (cbOivDurumu.Text == "Öiv Haric")
                {
                    oivTutari = Convert.ToDouble((bMaliyet * oiv) / 100);
                }
                else
                {
                    oivTutari = Convert.ToDouble(bMaliyet - (bMaliyet / (1 + (oiv / 100))));
                    bMaliyet = Convert.ToDouble(bMaliyet - oivTutari);
                }
                #endregion

                // API ile getrirmiş olduğum alış fiyatında sorun olmaması için ekledim, belki sıkıntı çıkaramasına göre tekrardan farklı kodlarla denenebilir.
                if (VeriServisleri.satisYapEkleDuzenleMi != "duzelt")
                {
                    // Outside edit mode, the purchase price is reduced to a tax-free figure when
                    // the stock record says it includes KDV or ÖTV, using this line's rates. In
                    // edit mode oran stays as published.
                    if (SatisYapfrm.satisStok_kdvDahil == "Kdv Dahil")
                    {
                        double kdvDahilMaliyet = Convert.ToDouble(oran - oran / (1 + kdv / 100));
                        oran = Convert.ToDouble(oran - kdvDahilMaliyet);
                    }
                    if (SatisYapfrm.satisStok_otvDahil == "Ötv Dahil")
                    {
                        double otvDahilMaliyet = Convert.ToDouble(oran - oran / (1 + otv / 100));
                        oran = Convert.ToDouble(oran - otvDahilMaliyet);
                    }
                }

                fiyatTL = bMaliyet;

                // Withholding is the given percent of the line's KDV total: KDV 20 per unit,
                // quantity 2 and rate 50 give 20.
                TevkifatToplam = Convert.ToDouble((kdvTutarİ * miktar) * (Convert.ToDouble(txtTevkifatUrunOran.Text) / 100));
                // These static fields carry the line's tax figures to SatisYapfrm and are
                // overwritten on every run, so they always hold the latest computation.
                SatisYapfrm.satisStok_TevkifatToplam = TevkifatToplam;

                SatisYapfrm.satisStok_KdvToplam = Convert.ToDouble(kdvTutarİ * miktar);
                SatisYapfrm.satisStok_OtvToplam = Convert.ToDouble(otvTutarİ * miktar);
                SatisYapfrm.satisStok_OivToplam = Convert.ToDouble(oivTutari * miktar);

                // The grand total is base plus all three taxes per unit, times quantity, minus
                // withholding: base 100 with KDV 20, quantity 2 and withholding 20 gives 220.
                genelToplam = Convert.ToDouble((fiyatTL + otvTutarİ + kdvTutarİ + oivTutari) * miktar);
                genelToplam = genelToplam - TevkifatToplam;

                // The purchase-price outputs are plain strings: the line value is oran times
                // quantity and the unit value is oran, neither formatted.
                SatisYapfrm.satisStok_alisFiyat = (oran * miktar).ToString();

                SatisYapfrm.satisStok_birimAlisFiyat = oran.ToString();

                toplam = fiyatTL * miktar;


                // On ALIŞ FATURASI or MÜSTAHSİL invoices for a selected stock, with the checkbox
                // on SatisYapfrm ticked, the line purchase value is replaced by the discounted net
                // total, formatted with "N".
                if ((dd?.fatura_turu == "ALIŞ FATURASI" || dd?.fatura_turu == "MÜSTAHSİL") && SatisYapfrm.satisStok_id != 0)
                {
                    if (dd.chkbAlisFiyatlariStoklaraIsle.Checked == true)
                    {
                        SatisYapfrm.satisStok_alisFiyat = toplam.ToString("N");
                    }
                }

                // Results are written back with the "N" format, which gives two decimals with
                // group separators in the current culture.
                txtIskontoTL.Text = iskTl.ToString("N");
                txtToplam.Text = toplam.ToString("N");
                // For IHRACKAYITLI invoices the displayed grand total leaves out the KDV, ÖTV and
                // ÖİV amounts, which leaves the net total minus withholding. The tax totals
                // already passed to SatisYapfrm are not changed.
                if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"])?.cbeFaturaTipi.SelectedItem.ToString() == "IHRACKAYITLI")
                {
                    txtGenelToplam.Text = (genelToplam - (otvTutarİ + kdvTutarİ + oivTutari) * miktar).ToString("N");
                }
                else
                    txtGenelToplam.Text = genelToplam.ToString("N");

                // Reopens hesapla for the next call once every output has been written.
                IslemDevamEdiyorMu = false;
            }

        }
        #endregion

        /// <summary>
        /// Fills cbSonFiyat with past prices of the stock on invoices of the given type, each row a
        /// single Txt string of date and unit price. A price stored as "Kdv Haric" is shown as it
        /// is; any other has the KDV per unit added.
        /// </summary>
        private void SonFiyatlarGetir(int stokId, string FaturaTuru, int SeciliCariId)
        {
            DataSet veriKumesi = new DataSet();
            // When the SatisYapUrunEklefrmSonSatisFiyatSeciliCari setting is true, the plain
            // queries are limited to the selected account. The MySQL sales query below filters by
            // account in every case.
            string ekKosul = "";
            // Single quotes are doubled so the invoice type can sit inside a quoted SQL literal. A
            // null type becomes an empty string.
            string faturaTuruSql = (FaturaTuru ?? "").Replace("'", "''");

            if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyatSeciliCari").FirstOrDefault().AyarDeger))
            {
                ekKosul = " and FATURA.CARI_ID=" + SeciliCariId;
            }

            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                // MySQL treats a backslash inside a string literal as an escape by default, so
                // backslashes are doubled for that engine only.
                faturaTuruSql = faturaTuruSql.Replace("\\", "\\\\");
                if (FaturaTuru == "SATIŞ FATURASI")
                {
                    // Each line sold to the account is shown as "Satış: date - price". When a
                    // matching purchase exists, the query appends the purchase invoice with the
                    // highest ID among those for this stock dated on or before the account's
                    // earliest sale of it, with that invoice's date and price. When no such
                    // purchase exists, the case expressions add empty text. This query has no row
                    // limit and no ORDER BY.
                    string komut = @"SELECT CONCAT('Satış: ', DATE_FORMAT(FATURA.SEVK_TARIH, '%d-%m-%Y') , ' - ' , FORMAT(IF(FAT_ISL.kdv_durum = 'Kdv Haric', FAT_ISL.BRFIYAT, FAT_ISL.BRFIYAT + (FAT_ISL.kdv_tutar / FAT_ISL.MIKTAR)), 2), 
                               case when ifnull(ALIS_FATURA.ID,0) = 0 then '' else ' Alış: ' end, case when ifnull(ALIS_FATURA.ID,0) = 0 then '' else DATE_FORMAT(ALIS_FATURA.SEVK_TARIH, '%d-%m-%Y') end, case when ifnull(ALIS_FATURA.ID,0) = 0 then '' else ' - ' end, case when ifnull(ALIS_FATURA.ID,0) = 0 then '' else FORMAT(IF(ALIS_FAT_ISL.kdv_durum = 'Kdv Haric', ALIS_FAT_ISL.BRFIYAT, ALIS_FAT_ISL.BRFIYAT + (ALIS_FAT_ISL.kdv_tutar / ALIS_FAT_ISL.MIKTAR)), 2) end ) AS Txt
                          FROM FATURA
                               INNER JOIN FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID
                               LEFT OUTER JOIN(SELECT MAX(FATURA.ID) as Fatura_Id
                                                  FROM FATURA INNER JOIN FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID
                                                 WHERE STOK_ID = " + stokId + @" AND FATURA.FATURA_TURU = 'ALIŞ FATURASI'
                                                   AND FATURA.FAT_TARIH <= (SELECT MIN(FATURA.FAT_TARIH)
                                                                              FROM FATURA INNER JOIN FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID
                                                                             WHERE FAT_ISL.STOK_ID = " + stokId + " AND FATURA.FATURA_TURU = '" + faturaTuruSql + "' AND FATURA.CARI_ID = " + SeciliCariId + @")
                                                ) as TFatura on TFatura.Fatura_Id > 0
                               LEFT OUTER JOIN FATURA as ALIS_FATURA INNER JOIN FAT_ISL as ALIS_FAT_ISL ON ALIS_FAT_ISL.FAT_ID = ALIS_FATURA.ID AND ALIS_FAT_ISL.STOK_ID = " + stokId + @" ON ALIS_FATURA.ID = TFatura.Fatura_Id
                         WHERE FAT_ISL.STOK_ID = " + stokId + " AND FATURA.FATURA_TURU = '" + faturaTuruSql + "' AND FATURA.CARI_ID =" + SeciliCariId + @"; ";

                    veriKumesi = VeriServisleri.goster(komut, false);
                }
                else
                {
                    // Other invoice types on MySQL show the ten most recent lines by FAT_ISL.ID,
                    // as "date - price".
                    veriKumesi = VeriServisleri.goster("select CONCAT(DATE_FORMAT(FATURA.SEVK_TARIH, '%d-%m-%Y') , ' - ' , FORMAT(IF(FAT_ISL.kdv_durum='Kdv Haric',FAT_ISL.BRFIYAT,FAT_ISL.BRFIYAT+(FAT_ISL.kdv_tutar/FAT_ISL.MIKTAR)),2)) as Txt from FATURA inner join FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID where STOK_ID = " + SatisYapfrm.satisStok_id + " and FATURA.FATURA_TURU = '" + faturaTuruSql + "'" + ekKosul + " ORDER BY FAT_ISL.ID DESC LIMIT 10", false);
                }
            }
            else
            {
                // For the other database type, the same ten-line list is built with TOP, IIF, &
                // concatenation and a FORMAT pattern, and goster is called with true instead of
                // false.
                veriKumesi = VeriServisleri.goster("select top 10 (FATURA.SEVK_TARIH& ' - '&FORMAT(IIF(FAT_ISL.kdv_durum='Kdv Haric',FAT_ISL.BRFIYAT,FAT_ISL.BRFIYAT+(FAT_ISL.kdv_tutar/FAT_ISL.MIKTAR)),'#,##0.00')) as Txt from FATURA inner join FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID where STOK_ID = " + stokId + " and FATURA.FATURA_TURU = '" + faturaTuruSql + "'" + ekKosul + " ORDER BY FAT_ISL.ID DESC", true);
            }
            // Only the first table of the returned DataSet is bound. DisplayMember picks the Txt
            // column that each query builds.
            cbSonFiyat.DataSource = veriKumesi.Tables[0];
            cbSonFiyat.DisplayMember = "Txt";
        }
    }
}
