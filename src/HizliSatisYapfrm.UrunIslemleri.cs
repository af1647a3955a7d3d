/*
 * Event handlers for the quick-sale form's product grid dgvSatisUrun and its payment labels. They
 * add a product picked in a search dialog, edit the current row or change its quantity through
 * modal dialogs, delete a row, and work out the change due. Adding and editing write the row's
 * cells (unit price, totals, VAT, discounts, lot) directly, while a quantity change goes through
 * dgvBilgiGuncelle. Afterwards the handlers call txtBilgiGirisleri and put focus back on
 * txtBarkod. The change calculation reads the paid amount from lblVerilenTutar and the total from
 * lblTTutar, so it is rerun when the total label changes and after a deletion. The delete,
 * quantity, edit and add handlers catch any exception and show it through EnumCeviri.HataCek
 * together with logNesnesi.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Works out the change due from the paid amount (lblVerilenTutar) and the sale total
        /// (lblTTutar), writes it to lblPUstu, and mirrors the paid amount in lblVTutar. Every
        /// value goes through Convert with the current culture, so text formatted with "N"
        /// (including group separators) parses back. Example: paid 50 against a total of 35,50
        /// gives change 14,50, while paid 20 against 35,50 leaves the change at zero rather than
        /// showing a negative amount.
        /// </summary>
        private void txtVerilenPara_TextChanged(object sender, EventArgs e)
        {
            // z is zero, so z.ToString("N") is zero in the current culture's number format; it is
            // used below for every reset.
            float z = float.Parse("0");
            if (dgvSatisUrun.Rows.Count != 0)
            {
                if (string.IsNullOrWhiteSpace(lblVerilenTutar.Text))
                {
                    lblVerilenTutar.Text = "0";
                }
                double d = Convert.ToDouble(lblVerilenTutar.Text);
                if (d != 0 && !string.IsNullOrEmpty(lblVerilenTutar.Text))
                {
                    lblVTutar.Text = lblVerilenTutar.Text;
                    // A missing total, or the "-" placeholder, is replaced by zero so the decimal
                    // conversions below can parse it.
                    if (string.IsNullOrWhiteSpace(lblTTutar.Text) || lblTTutar.Text == "-")
                    {
                        lblTTutar.Text = z.ToString("N");
                    }
                    // The branches follow the sign of paid minus total. A positive difference
                    // becomes the change. A negative one (too little paid) shows zero change.
                    // Exactly zero shows the formatted zero difference.
                    if (Convert.ToDecimal(lblVerilenTutar.Text) - Convert.ToDecimal(lblTTutar.Text) > 0)
                    {
                        lblPUstu.Text = Convert.ToDecimal(Convert.ToDecimal(lblVerilenTutar.Text) - Convert.ToDecimal(lblTTutar.Text)).ToString("N");
                        lblPUstu.Text = (Convert.ToDecimal(lblVerilenTutar.Text) - Convert.ToDecimal(lblTTutar.Text)).ToString();
                    }
                    else if (Convert.ToDecimal(lblVerilenTutar.Text) - Convert.ToDecimal(lblTTutar.Text) < 0)
                    {
                        // When the payment falls short, only the paid amount is reformatted; the
                        // shortfall itself is not shown anywhere.
                        lblVTutar.Text = Convert.ToDecimal(lblVerilenTutar.Text).ToString("N");
                        lblPUstu.Text = z.ToString("N");
                    }
                    else if ((Convert.ToDecimal(lblVerilenTutar.Text) - Convert.ToDecimal(lblTTutar.Text)) == 0)
                    {
                        lblVTutar.Text = Convert.ToDecimal(lblVerilenTutar.Text).ToString("N");
                        lblPUstu.Text = Convert.ToDecimal(Convert.ToDecimal(lblVerilenTutar.Text) - Convert.ToDecimal(lblTTutar.Text)).ToString("N");
                    }
                }
                else
                {
                    // Reached when the paid amount parses to zero, so both the change and the paid
                    // display are reset.
                    lblPUstu.Text = z.ToString("N");
                    lblVTutar.Text = z.ToString("N");
                }
            }
            else
            {
                // With no products in the grid nothing is owed, so the change and paid displays
                // are reset whatever was typed.
                lblPUstu.Text = z.ToString("N");
                lblVTutar.Text = z.ToString("N");
            }
        }

        /// <summary>
        /// Reruns the change calculation whenever the total label's text changes, passing the same
        /// sender and args through.
        /// </summary>
        private void lblTTutar_TextChanged(object sender, EventArgs e)
        {
            txtVerilenPara_TextChanged(sender, e);
        }

        /// <summary>
        /// Asks for confirmation, removes the current row, renumbers the rows that remain,
        /// refreshes the entry fields and recomputes the change. The outer check means an empty
        /// grid does nothing and shows no dialog.
        /// </summary>
        private void btnUrunSil_Click(object sender, EventArgs e)
        {
            if (dgvSatisUrun.Rows.Count > 0)
            {
                try
                {
                    DialogResult result = MessageBox.Show("Ürünü silmek istediğinizden emin misiniz?", "Ürün Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (dgvSatisUrun.Rows.Count > 0)
                        {
                            // With more than one row the rows that remain need renumbering. With a
                            // single row the grid becomes empty, so only the quantity box is reset
                            // to "0".
                            if (this.dgvSatisUrun.Rows.Count > 1)
                            {
                                // RemoveAt uses CurrentRow.Index; if no row is current, CurrentRow
                                // is null and the resulting exception is reported by the catch
                                // below.
                                this.dgvSatisUrun.Rows.RemoveAt(this.dgvSatisUrun.CurrentRow.Index);
                                if (this.dgvSatisUrun != null)
                                {
                                    // Rewrites the SIRA cell and the row header of every row to
                                    // its 1-based position. For example, after row 2 of 4 is
                                    // deleted, the old rows 3 and 4 become "2" and "3". The same
                                    // loop runs after an insert in btnStokBul_Click.
                                    foreach (DataGridViewRow row in this.dgvSatisUrun.Rows)
                                    {
                                        DataGridViewCell cell = dgvSatisUrun.Rows[row.Index].Cells["SIRA"];
                                        DataGridViewRowHeaderCell cellHeader = dgvSatisUrun.Rows[row.Index].HeaderCell;
                                        string sayi = (row.Index + 1).ToString();
                                        Object obj = sayi;
                                        cellHeader.Value = sayi;
                                        cell.Value = obj;
                                    }
                                    IkinciEkranDoldur();
                                }
                            }
                            else
                            {
                                this.dgvSatisUrun.Rows.RemoveAt(this.dgvSatisUrun.CurrentRow.Index);
                                txtMiktar.Text = "0";
                                IkinciEkranDoldur();
                            }
                            // This tail is shared by both branches: it refreshes the entry fields,
                            // returns focus to the barcode box for the next scan, and reruns the
                            // change calculation against the current labels.
                            txtBilgiGirisleri();
                            txtBarkod.Focus();
                            txtVerilenPara_TextChanged(sender, e);
                        }
                    }
                    else
                    {
                        // Declining the deletion restores txtMiktar from the current row's MIKTAR
                        // cell.
                        txtMiktar.Text = dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString();
                    }
                }
                catch (Exception hata)
                {
                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnUrunMiktarDegistir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSatisUrun.Rows.Count > 0)
                {
                    decimal miktar = System.Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value);
                    HizliSatisYapMiktarDegistirfrm hizliSatisMiktarDegistirfrm = new HizliSatisYapMiktarDegistirfrm();
                    hizliSatisMiktarDegistirfrm.txtMiktar.Text = miktar.ToString();
                    if (hizliSatisMiktarDegistirfrm.ShowDialog() == DialogResult.OK)
                    {
                        dgvBilgiGuncelle(dgvSatisUrun.CurrentRow.Index, Convert.ToDouble(hizliSatisMiktarDegistirfrm.txtMiktar.Text), false);
                        txtBilgiGirisleri();
                        txtBarkod.Focus();
                    }
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills HizliSatisYapUrunDuzenlefrm from the current row's price lists, lots, name, VAT
        /// state, quantity, totals and discount rates. On OK it copies the edited values back into
        /// the same row's cells, and a price entered as VAT-inclusive is stored net of VAT in
        /// BR.FIYAT.
        /// </summary>
        private void btnUrunDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSatisUrun.Rows.Count > 0)
                {
                    HizliSatisYapUrunDuzenlefrm hizliSatisYapUrunDuzenlefrm = new HizliSatisYapUrunDuzenlefrm();
                    hizliSatisYapUrunDuzenlefrm.cbFiyatlar.Items.Clear();
                    // Sale-invoice price entries for the row's stok_id are fetched and their items
                    // copied into the dialog's combo. The combo's display and value members are
                    // then set to Aciklama and Fiyat.
                    ComboBox cbFiyatlar = VeriServisleri.comboboxFiyatGetir(hizliSatisYapUrunDuzenlefrm.cbFiyatlar, "", "", Convert.ToInt32(dgvSatisUrun.CurrentRow.Cells["stok_id"].Value.ToString()), "SATIŞ FATURASI");
                    for (int i = 0; i < cbFiyatlar.Items.Count; i++)
                    {
                        hizliSatisYapUrunDuzenlefrm.cbFiyatlar.Items.Add(
                            cbFiyatlar.Items[i]
                        );
                    }                    
                    hizliSatisYapUrunDuzenlefrm.cbFiyatlar.DisplayMember = "Aciklama";
                    hizliSatisYapUrunDuzenlefrm.cbFiyatlar.ValueMember = "Fiyat";
                    // The price combo is shown only when more than one entry exists. The entry
                    // matching the row's BR.FIYAT (formatted "N") is looked up with mode 1, and it
                    // supplies the combo text and the unit price box.
                    if (hizliSatisYapUrunDuzenlefrm.cbFiyatlar.Items.Count > 1)
                    {
                        hizliSatisYapUrunDuzenlefrm.cbFiyatlar.SelectedIndex = 0;
                        if (HizliSatisCariGrup == null)
                            HizliSatisCariGrup = "";
                        hizliSatisYapUrunDuzenlefrm.lblcbFiyatlar.Show();
                        hizliSatisYapUrunDuzenlefrm.cbFiyatlar.Show();
                        string[] fiyatList = VeriServisleri.FindByValueAciklamaFiyat(hizliSatisYapUrunDuzenlefrm.cbFiyatlar, Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["BR.FIYAT"].Value).ToString("N"), 1);
                        hizliSatisYapUrunDuzenlefrm.cbFiyatlar.Text = fiyatList[0];
                        hizliSatisYapUrunDuzenlefrm.txtBirimFiyati.Text = fiyatList[1];
                    }
                    else
                    {
                        hizliSatisYapUrunDuzenlefrm.lblcbFiyatlar.Hide();
                        hizliSatisYapUrunDuzenlefrm.cbFiyatlar.Hide();
                    }

                    hizliSatisYapUrunDuzenlefrm.cbLot.Items.Clear();
                    // Lots for the same stock follow the same pattern, but the lot combo is shown
                    // as soon as there is at least one lot. The lot matching the row's lot_id
                    // supplies the combo text.
                    ComboBox cbLot = VeriServisleri.comboboxLotGetir(hizliSatisYapUrunDuzenlefrm.cbLot, "", "", Convert.ToInt32(dgvSatisUrun.CurrentRow.Cells["stok_id"].Value.ToString()), false);
                    for (int i = 0; i < cbLot.Items.Count; i++)
                    {
                        hizliSatisYapUrunDuzenlefrm.cbLot.Items.Add(cbLot.Items[i]);
                    }
                    hizliSatisYapUrunDuzenlefrm.cbLot.DisplayMember = "Aciklama";
                    hizliSatisYapUrunDuzenlefrm.cbLot.ValueMember = "LotId";
                    if (hizliSatisYapUrunDuzenlefrm.cbLot.Items.Count > 0)
                    {
                        hizliSatisYapUrunDuzenlefrm.cbLot.SelectedIndex = 0;
                        hizliSatisYapUrunDuzenlefrm.lbllot.Show();
                        hizliSatisYapUrunDuzenlefrm.cbLot.Show();
                        string[] fiyatList = VeriServisleri.FindByValueAciklamaLotId(hizliSatisYapUrunDuzenlefrm.cbLot, dgvSatisUrun.CurrentRow.Cells["lot_id"].Value.ToString());
                        hizliSatisYapUrunDuzenlefrm.cbLot.Text = fiyatList[0];
                    }
                    else
                    {
                        hizliSatisYapUrunDuzenlefrm.lbllot.Hide();
                        hizliSatisYapUrunDuzenlefrm.cbLot.Hide();
                    }


                    hizliSatisYapUrunDuzenlefrm.txtUrunAdi.Text = dgvSatisUrun.CurrentRow.Cells["AD"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.cbIskontoHangiToplamdan.SelectedIndex = 3;
                    hizliSatisYapUrunDuzenlefrm.cbKdvDurumu.Text = dgvSatisUrun.CurrentRow.Cells["KdvDurumu"].Value.ToString();
                    // Per-unit purchase price is AlisFiyati divided by MIKTAR, e.g. 30 over 3
                    // gives 10. Because this is double division, a zero quantity yields Infinity
                    // or NaN instead of throwing.
                    hizliSatisYapUrunDuzenlefrm.alisFiyat = Convert.ToDouble(dgvSatisUrun.CurrentRow.Cells["AlisFiyati"].Value.ToString()) / Convert.ToDouble(dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString());
                    // The three discount amounts are summed after each cell passes through
                    // EnumCeviri.TryToDecimal; the sum is added back below to rebuild a
                    // pre-discount price.
                    decimal genelİsk = Convert.ToDecimal(EnumCeviri.TryToDecimal(dgvSatisUrun.CurrentRow.Cells["iskonto_tutar"].Value).ToString())
                            + Convert.ToDecimal(EnumCeviri.TryToDecimal(dgvSatisUrun.CurrentRow.Cells["iskonto_tutar2"].Value).ToString())
                            + Convert.ToDecimal(EnumCeviri.TryToDecimal(dgvSatisUrun.CurrentRow.Cells["iskonto_tutar3"].Value).ToString());
                    // The unit price box is rebuilt here, which replaces any price set from the
                    // price list above. VAT-exclusive rows show BR.FIYAT directly. Other rows
                    // derive a gross unit price as (G.TOPLAM + discounts) / MIKTAR, e.g. (108 +
                    // 12) / 2 = 60. With VrfnYazarKasaAktif the value gets three decimals,
                    // otherwise the "N" pattern. Decimal division by a zero quantity throws into
                    // the catch.
                    if (dgvSatisUrun.CurrentRow.Cells["KdvDurumu"].Value.ToString() == "Kdv Haric")
                    {
                        if (Properties.Settings.Default.VrfnYazarKasaAktif)
                            hizliSatisYapUrunDuzenlefrm.txtBirimFiyati.Text = Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["BR.FIYAT"].Value).ToString("###0.000"); 
                        else
                            hizliSatisYapUrunDuzenlefrm.txtBirimFiyati.Text = Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["BR.FIYAT"].Value).ToString("N");
                    }
                    else
                    {
                        if (Properties.Settings.Default.VrfnYazarKasaAktif)
                            hizliSatisYapUrunDuzenlefrm.txtBirimFiyati.Text = ((Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["G.TOPLAM"].Value.ToString()) + genelİsk) / Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString())).ToString("###0.000");
                        else
                            hizliSatisYapUrunDuzenlefrm.txtBirimFiyati.Text = ((Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["G.TOPLAM"].Value.ToString()) + genelİsk) / Convert.ToDecimal(dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString())).ToString("N");
                            
                    }
                    hizliSatisYapUrunDuzenlefrm.txtGenelToplam.Text = dgvSatisUrun.CurrentRow.Cells["G.TOPLAM"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.txtKdv.Text = dgvSatisUrun.CurrentRow.Cells["KDV"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.txtMiktar.Text = dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.txtToplam.Text = dgvSatisUrun.CurrentRow.Cells["TOPLAM"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.cbBirim.Text = dgvSatisUrun.CurrentRow.Cells["birim"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.birimgelensatis = dgvSatisUrun.CurrentRow.Cells["birim"].Value.ToString();
                    hizliSatisYapUrunDuzenlefrm.txtIskontoYuzde.Text = EnumCeviri.TryToDecimal(dgvSatisUrun.CurrentRow.Cells["iskonto_oran"].Value).ToString();
                    hizliSatisYapUrunDuzenlefrm.txtIskontoYuzde2.Text = EnumCeviri.TryToDecimal(dgvSatisUrun.CurrentRow.Cells["iskonto_oran2"].Value).ToString();
                    hizliSatisYapUrunDuzenlefrm.txtIskontoYuzde3.Text = EnumCeviri.TryToDecimal(dgvSatisUrun.CurrentRow.Cells["iskonto_oran3"].Value).ToString();

                    // Only an OK result writes back; cancelling leaves the row untouched.
                    if (hizliSatisYapUrunDuzenlefrm.ShowDialog() == DialogResult.OK)
                    {
                        dgvSatisUrun.CurrentRow.Cells["AD"].Value = hizliSatisYapUrunDuzenlefrm.txtUrunAdi.Text;
                        decimal tutar = Convert.ToDecimal(hizliSatisYapUrunDuzenlefrm.txtBirimFiyati.Text);
                        // For "Kdv Dahil" the entered price is reduced to its net amount: tutar
                        // minus its VAT share, which equals tutar / (1 + KDV/100). For example,
                        // 118 at 18% becomes 100.
                        if(hizliSatisYapUrunDuzenlefrm.cbKdvDurumu.Text.Equals("Kdv Dahil"))//KDVDURUMU COMBOBOXTAN EKLENEN KODDUR
                        {
                            decimal sonuc1 =Convert.ToDecimal(tutar  - (tutar / (1 + (Convert.ToDecimal(hizliSatisYapUrunDuzenlefrm.txtKdv.Text) / 100))));
                            tutar = Convert.ToDecimal(tutar - sonuc1);
                        }
                        dgvSatisUrun.CurrentRow.Cells["BR.FIYAT"].Value = tutar;
                        dgvSatisUrun.CurrentRow.Cells["G.TOPLAM"].Value = hizliSatisYapUrunDuzenlefrm.txtGenelToplam.Text;
                        dgvSatisUrun.CurrentRow.Cells["KDV"].Value = hizliSatisYapUrunDuzenlefrm.txtKdv.Text;
                        dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value = hizliSatisYapUrunDuzenlefrm.txtMiktar.Text;
                        dgvSatisUrun.CurrentRow.Cells["TOPLAM"].Value = hizliSatisYapUrunDuzenlefrm.txtToplam.Text;
                        dgvSatisUrun.CurrentRow.Cells["birim"].Value = hizliSatisYapUrunDuzenlefrm.cbBirim.Text;
                        dgvSatisUrun.CurrentRow.Cells["KdvDurumu"].Value = hizliSatisYapUrunDuzenlefrm.cbKdvDurumu.Text;
                        dgvSatisUrun.CurrentRow.Cells["AlisFiyati"].Value = hizliSatisYapUrunDuzenlefrm.alisFiyat;
                        // KdvToplam is the gross line total minus the net line total, e.g. 118 -
                        // 100 = 18.
                        dgvSatisUrun.CurrentRow.Cells["KdvToplam"].Value = Convert.ToDouble(hizliSatisYapUrunDuzenlefrm.txtGenelToplam.Text) - Convert.ToDouble(hizliSatisYapUrunDuzenlefrm.txtToplam.Text);
                        dgvSatisUrun.CurrentRow.Cells["İSK.%"].Value = hizliSatisYapUrunDuzenlefrm.iskontoYuzdeP;
                        // The dialog's per-unit discount amounts (iskTutarP1 to iskTutarP3) are
                        // multiplied by the new quantity to give line discount amounts. The first
                        // rate comes from iskontoYuzdeP, while rates 2 and 3 are copied as text.
                        dgvSatisUrun.CurrentRow.Cells["İSK.TL"].Value = hizliSatisYapUrunDuzenlefrm.iskTutarP1 * Convert.ToDouble(hizliSatisYapUrunDuzenlefrm.txtMiktar.Text); ;
                        dgvSatisUrun.CurrentRow.Cells["iskonto_oran"].Value = hizliSatisYapUrunDuzenlefrm.iskontoYuzdeP;
                        dgvSatisUrun.CurrentRow.Cells["iskonto_tutar"].Value = hizliSatisYapUrunDuzenlefrm.iskTutarP1 * Convert.ToDouble(hizliSatisYapUrunDuzenlefrm.txtMiktar.Text);
                        dgvSatisUrun.CurrentRow.Cells["iskonto_oran2"].Value = hizliSatisYapUrunDuzenlefrm.txtIskontoYuzde2.Text;
                        dgvSatisUrun.CurrentRow.Cells["iskonto_tutar2"].Value = hizliSatisYapUrunDuzenlefrm.iskTutarP2 * Convert.ToDouble(hizliSatisYapUrunDuzenlefrm.txtMiktar.Text);
                        dgvSatisUrun.CurrentRow.Cells["iskonto_oran3"].Value = hizliSatisYapUrunDuzenlefrm.txtIskontoYuzde3.Text;
                        dgvSatisUrun.CurrentRow.Cells["iskonto_tutar3"].Value = hizliSatisYapUrunDuzenlefrm.iskTutarP3 * Convert.ToDouble(hizliSatisYapUrunDuzenlefrm.txtMiktar.Text);
                        // lot_id is overwritten only when the dialog offered lots; SelectedItem is
                        // cast to VeriServisleri.ComboboxItem2 to read its LotId.
                        if (hizliSatisYapUrunDuzenlefrm.cbLot.Items.Count > 0)
                            dgvSatisUrun.CurrentRow.Cells["lot_id"].Value = Convert.ToInt32((((VeriServisleri.ComboboxItem2)hizliSatisYapUrunDuzenlefrm.cbLot.SelectedItem).LotId));
                        txtBilgiGirisleri();
                        txtBarkod.Focus();
                        IkinciEkranDoldur();
                    }
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// Appends the product chosen in HizliSatisYapUrunBulfrm as a new row with quantity 1. It
        /// takes the unit price from the customer group's price list when one applies and splits
        /// VAT according to the stock's VAT state. It then fills the other cells, renumbers every
        /// row, and moves selection and scrolling to the new last row.
        /// </summary>
        private void btnStokBul_Click(object sender, EventArgs e)
        {
            try
            {
                HizliSatisYapUrunBulfrm urunBulfrm = new HizliSatisYapUrunBulfrm();
                if (urunBulfrm.ShowDialog() == DialogResult.OK)
                {
                    // Rows.Add returns the new row's index, and i holds it for every cell write
                    // that follows.
                    i = this.dgvSatisUrun.Rows.Add();
                    double iskontoOran = 0;
                    double otvDeger = 0;
                    double iskontoTutar = 0;
                    double kdvTutari = 0;
                    double kdvTutariBirim = 0;
                    double iskontoTutarBirim = 0;
                    //6.11.2018 birim çarpma
                    double br_miktar = 1;
                    double BirimFiyati = Convert.ToDouble(urunBulfrm.satisStok_satisFiyat);
                    double alisFiyati = Convert.ToDouble(urunBulfrm.satisStok_alisBirimFiyat);
                    dgvSatisUrun.Rows[i].Cells["AD"].Value = urunBulfrm.satisStok_adi;
                    //Miktar 12.03.2017
                    dgvSatisUrun.Rows[i].Cells["MIKTAR"].Value = 1;

                    dgvSatisUrun.Rows[i].Cells["KDV"].Value = urunBulfrm.satisStok_kdvOran;
                    // Discount cells start as the literal text "0,00" rather than a number.
                    dgvSatisUrun.Rows[i].Cells["İSK.%"].Value = "0,00";
                    dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value = "0,00";

                    // The stock record is read again by id and the user's branch name, with single
                    // quotes in the branch name doubled for the SQL literal. If no row comes back,
                    // Rows[0] throws and the catch reports it.
                    string str4 = "select * from stok where id = " + urunBulfrm.id + " and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";

                    DataSet ds = new DataSet();
                    ds = VeriServisleri.goster(str4, false);
                    ComboBox cbSatisFiyatlari = new ComboBox();
                    ComboBox cbFiyatlar = VeriServisleri.comboboxFiyatGetir(cbSatisFiyatlari, "", "", Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString()), "SATIŞ FATURASI");
                    double s_fiyat = 0;
                    // When price entries exist and HizliSatisCariGrup is not empty, the entry for
                    // that group is looked up with mode 0. The base price becomes the stock's
                    // s_fiyat column, and the group price replaces it only when greater than zero.
                    // With an empty group, the search form's satisStok_satisFiyat stays in use.
                    if (cbFiyatlar.Items.Count > 0)
                    {
                        if (HizliSatisCariGrup == "")
                        {
                            HizliSatisCariGrup = "";
                        }
                        else
                        {
                            string[] fiyatList = VeriServisleri.FindByValueAciklamaFiyat(cbFiyatlar, HizliSatisCariGrup, 0);
                            string fiyatli= fiyatList[0];
                            s_fiyat = Convert.ToDouble(fiyatList[1]);
                            BirimFiyati = Convert.ToDouble(ds.Tables[0].Rows[0]["s_fiyat"].ToString());

                            if (s_fiyat > 0)
                            {
                                BirimFiyati = s_fiyat;
                            }
                        }
                        
                    }

                    // With "Kdv Haric" the price is net and VAT is added on top: 100 at 18% gives
                    // kdvTutari 18 and genelToplam 118. iskontoTutar is zero here, so it adds
                    // nothing.
                    if (urunBulfrm.satisStok_kdvDahil == "Kdv Haric")
                    {
                        kdvTutari = (((BirimFiyati + iskontoTutar) * Convert.ToDouble(urunBulfrm.satisStok_kdvOran)) / 100);

                        alisFiyati = Convert.ToDouble((alisFiyati) * br_miktar);
                    }
                    else if (urunBulfrm.satisStok_kdvDahil == "Kdv Dahil")
                    {
                        kdvTutari = Convert.ToDouble((BirimFiyati - (BirimFiyati / (1 + (Convert.ToDouble(urunBulfrm.satisStok_kdvOran) / 100)))));
                        BirimFiyati = Convert.ToDouble(BirimFiyati - kdvTutari);

                        iskontoTutarBirim = Convert.ToDouble((alisFiyati - (alisFiyati / (1 + (Convert.ToDouble(urunBulfrm.satisStok_kdvOran) / 100)))));
                        alisFiyati = Convert.ToDouble((alisFiyati - iskontoTutarBirim) * br_miktar);
                    }
                    double genelToplam = (BirimFiyati + iskontoTutar + kdvTutari) * br_miktar;
                    double dovizliK = (alisFiyati) * br_miktar;
                    double toplam2 = (BirimFiyati) * br_miktar;

                    // AlisFiyati and BR.FIYAT receive numbers, while G.TOPLAM, TOPLAM and
                    // KdvToplam receive "N"-formatted text. btnUrunDuzenle_Click converts that
                    // text back with the current culture.
                    dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = dovizliK;
                    dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value = genelToplam.ToString("N");
                    dgvSatisUrun.Rows[i].Cells["BR.FIYAT"].Value = BirimFiyati;
                    dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value = toplam2.ToString("N");
                    // Null barcode and code values are replaced by "0" and "-" on the search form
                    // itself before being copied into the row.
                    if (urunBulfrm.satisStok_barkod == null)
                    {
                        urunBulfrm.satisStok_barkod = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["BARKOD"].Value = urunBulfrm.satisStok_barkod;
                    dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value =  urunBulfrm.satisStok_kdvDahil;
                    dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value = kdvTutari.ToString("N");
                    if (urunBulfrm.satisStok_kodu == null)
                    {
                        urunBulfrm.satisStok_kodu = "-";
                    }
                    dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = urunBulfrm.satisStok_kodu;
                    dgvSatisUrun.Rows[i].Cells["stok_id"].Value = urunBulfrm.id;
                    dgvSatisUrun.Rows[i].Cells["birim"].Value = urunBulfrm.satisStok_birim;
                    dgvSatisUrun.Rows[i].Cells["resimYolu"].Value = urunBulfrm.satisStok_resimYolu;
                    dgvSatisUrun.Rows[i].Cells["Otv"].Value = urunBulfrm.satisStok_otvOran;
                    // OtvDurumu comes from the re-read stock record's otv_dahil column, while
                    // OtvToplam is written as zero.
                    dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = ds.Tables[0].Rows[0]["otv_dahil"].ToString();
                    dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = otvDeger.ToString("N");
                    dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = urunBulfrm.satisStok_stokRafi;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = urunBulfrm.satisStok_stokOzelKod1;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = urunBulfrm.satisStok_stokOzelKod2;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = urunBulfrm.satisStok_stokOzelKod3;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = urunBulfrm.satisStok_stokOzelKod4;
                    dgvSatisUrun.Rows[i].Cells["lot_id"].Value = urunBulfrm.satisStok_stoklot_id;

                    if (this.dgvSatisUrun != null)
                    {
                        foreach (DataGridViewRow row in this.dgvSatisUrun.Rows)
                        {
                            DataGridViewCell cell = dgvSatisUrun.Rows[row.Index].Cells["SIRA"];
                            DataGridViewRowHeaderCell cellHeader = dgvSatisUrun.Rows[row.Index].HeaderCell;
                            string sayi = (row.Index + 1).ToString();
                            Object obj = sayi;
                            cellHeader.Value = sayi;
                            cell.Value = obj;
                        }
                    }
                    // Selects the first cell of the last row and calls dgvSatisUrun_RowEnter
                    // directly with arguments for column 0 and row i, so the row-enter logic runs
                    // for the new row. The grid then scrolls so that the last row is the first one
                    // displayed.
                    dgvSatisUrun[0, dgvSatisUrun.RowCount - 1].Selected = true;
                    DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(0, i);
                    dgvSatisUrun_RowEnter(sender, e1);
                    dgvSatisUrun.FirstDisplayedScrollingRowIndex = dgvSatisUrun.RowCount - 1;
                    txtBilgiGirisleri();
                    txtBarkod.Focus();
                    IkinciEkranDoldur();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Clears the paid amount by writing zero in the "N" pattern to lblVerilenTutar.
        /// </summary>
        private void btnParaSil_Click(object sender, EventArgs e)
            {
                float z = float.Parse("0");
                lblVerilenTutar.Text = z.ToString("N");
            }

    }
}
