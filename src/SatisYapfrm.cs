/*
 * Sets up and recalculates the product-line grid of a sales form. datagridviewduzenle builds a
 * fixed 60-column layout on an empty grid and, through dgvSayisalHucreKontrol, opens four numeric
 * columns for editing, filters their keystrokes with Kontrol_KeyPress and attaches validation
 * handlers. When an edit in one of those columns passes validation, the row is copied into a
 * fat_isl object, passed to VeriServisleri.SatisYapUrunHesapla and copied back.
 * urunFiyatTekrarHesapla recomputes one row from its cells: cascading discounts, a configured
 * discount ceiling, then the Kdv, Ötv and Öiv split, with totals going back to the row and to
 * satisStok_ members. All cell access goes by the column names set during setup.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        /// <summary>
        /// Builds the grid layout only when the grid has no rows. A grid that already holds rows is
        /// left untouched, so columns, styles and handlers are not set up a second time in that
        /// case.
        /// </summary>
        public void datagridviewduzenle()
        {
            // The true branch is empty on purpose in effect: any existing row means the layout is
            // assumed to be in place already.
            if (dgvSatisUrun.Rows.Count > 0)
            {
            }
            else
            {
                // Setting ColumnCount creates 60 unnamed text columns, and they are named by index
                // below. Each index from 0 to 59 must receive a name, because every later lookup
                // goes by name.
                dgvSatisUrun.ColumnCount = 60;
                dgvSatisUrun.ColumnHeadersVisible = true;

                // Set the column header style.
                DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();

                columnHeaderStyle.BackColor = System.Drawing.Color.MintCream;
                // Row headers are hidden, and users cannot add, delete or resize rows or resize
                // columns. They can still drag columns into a new order, which changes
                // DisplayIndex but not Index, so the index-based naming below stays valid.
                dgvSatisUrun.RowHeadersVisible = false;

                dgvSatisUrun.AllowUserToAddRows = false;
                dgvSatisUrun.AllowUserToDeleteRows = false;
                dgvSatisUrun.AllowUserToOrderColumns = true;
                dgvSatisUrun.AllowUserToResizeColumns = false;
                dgvSatisUrun.AllowUserToResizeRows = false;
                dgvSatisUrun.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // Every column starts read-only. dgvSayisalHucreKontrol then reopens only the
                // numeric entry columns, so the keystroke filter and validation only ever run on
                // those.
                foreach (DataGridViewColumn item in dgvSatisUrun.Columns)
                {
                    item.ReadOnly = true;
                }

                // Later code finds cells by these exact names, so renaming a column breaks those
                // lookups.
                dgvSatisUrun.Columns[0].Name = "Ad";   //açıklama
                dgvSatisUrun.Columns[1].Name = "Miktar"; //miktar
                dgvSatisUrun.Columns[2].Name = "Br.Fiyat"; //br.fiyat
                dgvSatisUrun.Columns[3].Name = "Kdv"; //kdv
                dgvSatisUrun.Columns[4].Name = "Toplam";   //toplam
                dgvSatisUrun.Columns[5].Name = "İsk.%";  //iskonto
                dgvSatisUrun.Columns[6].Name = "İsk.Tl";  //iskonto
                dgvSatisUrun.Columns[7].Name = "G.Toplam";   //gtoplam
                dgvSatisUrun.Columns[8].Name = "Barkod";   // barkodu
                dgvSatisUrun.Columns[9].Name = "KdvDurumu";  //kdv dahidahil haric mi
                dgvSatisUrun.Columns[10].Name = "AlisFiyati"; // gelen fatura teslim ise alış fiyatı gelir
                dgvSatisUrun.Columns[11].Name = "urun_kodu";  // ürün kodu bu kodda
                dgvSatisUrun.Columns[12].Name = "stok_id";  // stok id
                dgvSatisUrun.Columns[13].Name = "birim";  // kg / adet birimi
                dgvSatisUrun.Columns[14].Name = "resimYolu";  // stok resmi genelde kullanılmayan
                dgvSatisUrun.Columns[15].Name = "Otv";
                dgvSatisUrun.Columns[16].Name = "OtvDurumu";
                dgvSatisUrun.Columns[17].Name = "OtvToplam";
                dgvSatisUrun.Columns[18].Name = "KdvToplam";
                dgvSatisUrun.Columns[19].Name = "OtvKodu";
                dgvSatisUrun.Columns[20].Name = "OtvAdi";
                dgvSatisUrun.Columns[21].Name = "TevkifatOrani";
                dgvSatisUrun.Columns[22].Name = "TevkifatKodu";
                dgvSatisUrun.Columns[23].Name = "TevkifatAdi";
                dgvSatisUrun.Columns[24].Name = "TevkifatToplam";
                dgvSatisUrun.Columns[25].Name = "KdvMuafiyetAdi";
                dgvSatisUrun.Columns[26].Name = "KdvMuafiyetKodu";
                dgvSatisUrun.Columns[27].Name = "StokRafi";
                dgvSatisUrun.Columns[28].Name = "stokOzelKod1";
                dgvSatisUrun.Columns[29].Name = "stokOzelKod2";
                dgvSatisUrun.Columns[30].Name = "stokOzelKod3";
                dgvSatisUrun.Columns[31].Name = "stokOzelKod4";
                dgvSatisUrun.Columns[32].Name = "lot_id";
                dgvSatisUrun.Columns[33].Name = "TeslimSartiAdi";
                dgvSatisUrun.Columns[34].Name = "TeslimSartiKodu";
                dgvSatisUrun.Columns[35].Name = "GonderilmeSekliAdi";
                dgvSatisUrun.Columns[36].Name = "GonderilmeSekliKodu";
                dgvSatisUrun.Columns[37].Name = "GtipNo";
                dgvSatisUrun.Columns[38].Name = "iskonto_oran2";
                dgvSatisUrun.Columns[39].Name = "iskonto_tutar2";
                dgvSatisUrun.Columns[40].Name = "iskonto_oran3";
                dgvSatisUrun.Columns[41].Name = "iskonto_tutar3";
                dgvSatisUrun.Columns[42].Name = "AliciUrunKodu";
                dgvSatisUrun.Columns[43].Name = "SaticiUrunKodu";
                dgvSatisUrun.Columns[44].Name = "SeriNo";
                dgvSatisUrun.Columns[45].Name = "KapCinsiKodu";
                dgvSatisUrun.Columns[46].Name = "KapCinsiAdi";
                dgvSatisUrun.Columns[47].Name = "KapNumarasi";
                dgvSatisUrun.Columns[48].Name = "KapAdedi";
                dgvSatisUrun.Columns[49].Name = "KunyeNo";
                dgvSatisUrun.Columns[50].Name = "MalSahibi";
                dgvSatisUrun.Columns[51].Name = "MalSahibiVknTckn";
                dgvSatisUrun.Columns[52].Name = "Oiv";
                dgvSatisUrun.Columns[53].Name = "OivDurumu";
                dgvSatisUrun.Columns[54].Name = "OivToplam";
                dgvSatisUrun.Columns[55].Name = "OivKodu";
                dgvSatisUrun.Columns[56].Name = "OivAdi";
                dgvSatisUrun.Columns[57].Name = "GumrukTakipNo";
                dgvSatisUrun.Columns[58].Name = "kdv_muafiyet_adi";
                dgvSatisUrun.Columns[59].Name = "BirimAlisFiyati";

                // This makes Miktar, Br.Fiyat, Kdv and İsk.% the only editable columns, and it
                // attaches the editing and validation handlers. Each call that gets this far adds
                // another set of those handlers to the grid.
                dgvSayisalHucreKontrol(dgvSatisUrun, new string[] { "Miktar", "Br.Fiyat", "Kdv", "İsk.%" });


                dgvSatisUrun.Columns["Ad"].Width = 200;   //açıklama
                dgvSatisUrun.Columns["Miktar"].Width = 55; //miktar
                dgvSatisUrun.Columns["Br.Fiyat"].Width = 60; //br.fiyat
                dgvSatisUrun.Columns["Kdv"].Width = 35; //kdv
                dgvSatisUrun.Columns["Toplam"].Width = 65;   //toplam
                dgvSatisUrun.Columns["İsk.%"].Width = 45;  //iskonto
                dgvSatisUrun.Columns["İsk.Tl"].Width = 55;  //iskonto
                dgvSatisUrun.Columns["G.Toplam"].Width = 115;   //gtoplam
                dgvSatisUrun.Columns["BirimAlisFiyati"].Width = 115;

                dgvSatisUrun.Columns["Br.Fiyat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["Kdv"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["Toplam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["İsk.%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["İsk.Tl"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["G.Toplam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["Otv"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvSatisUrun.Columns["Oiv"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

                // The "N" format only affects how numeric values are displayed. Values that
                // urunFiyatTekrarHesapla writes are already strings formatted with "N", so the
                // format has no further effect on them.
                dgvSatisUrun.Columns["Br.Fiyat"].DefaultCellStyle.Format = "N";
                dgvSatisUrun.Columns["Toplam"].DefaultCellStyle.Format = "N";
                dgvSatisUrun.Columns["G.Toplam"].DefaultCellStyle.Format = "N";
                dgvSatisUrun.Columns["İsk.Tl"].DefaultCellStyle.Format = "N";
                // The setting value goes through Convert.ToBoolean, so it must be a text such as
                // "True" or "False". Any other text throws a FormatException here, after the
                // columns are already named.
                if (Convert.ToBoolean(VeriServisleri.AyarGetir("SatisYapfrmStokKoduGozuksunMu").AyarDeger))
                {
                    // DisplayIndex 8 moves urun_kodu visually next to the price columns. Lookups
                    // by name are unaffected by this move.
                    dgvSatisUrun.Columns["urun_kodu"].DisplayIndex = 8;
                    dgvSatisUrun.Columns["urun_kodu"].HeaderText = "Ürün Kodu";
                }
                // Because the grid had no rows on entry, the added row is at index 0. Removing
                // index 0 therefore leaves the grid empty again after one add/remove cycle.
                var index = dgvSatisUrun.Rows.Add();
                index = 0;
                dgvSatisUrun.Rows.RemoveAt(index);
            }
        }

        /// <summary>
        /// Keystroke filter for the numeric editing controls. Setting e.Handled to true swallows
        /// the key. Only digits (char.IsNumber, which also accepts other Unicode numerals),
        /// backspace (char 8) and a single comma get through. Minus signs and periods are rejected.
        /// Pasted text does not pass through KeyPress and is caught only by CellValidating.
        /// </summary>
        private void Kontrol_KeyPress(object sender, KeyPressEventArgs e)
        {
            var myControl = (Control)sender;
            if (myControl.Text.ToString() == null)
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
            // The check looks at the whole current text, so once a comma is present a second one
            // is refused. Example: "12,5" accepts '3' and backspace but not ','.
            if (myControl.Text.ToString().Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                // With no comma yet, a comma is still allowed, so "12" can become "12,".
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Recomputes the row at index from its own cells and writes İsk.Tl, Toplam and G.Toplam
        /// back as "N" strings. Per-line tax sums go into satisStok_KdvToplam, satisStok_OtvToplam,
        /// satisStok_OivToplam and satisStok_TevkifatToplam, and the cost into satisStok_alisFiyat.
        /// Throughout, prices are per unit until they are multiplied by miktar near the end.
        /// </summary>
        public void urunFiyatTekrarHesapla(int index)
        {
            var iskonto = true;
            double alisFiyati;
            double kdv;
            double brfiyat;
            double miktar;
            double iskonto_oran;
            double iskontoOran2;
            double iskontoOran3;
            double iskonto_tutar;
            double iskonto_tutar2 = 0;
            double iskonto_tutar3 = 0;
            double iskonto_tutar4;
            double toplam;
            double genelToplam = 0;
            double txtKdv = 0;
            double txtOiv = 0;
            double txtBrFiyat;

            // These values are the starting point only. iskonto_oran and iskonto_tutar are
            // overwritten below in every discount mode except when the guard inside a mode fails
            // or no mode index matches.
            kdv = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Kdv"].Value);
            brfiyat = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Br.Fiyat"].Value);
            miktar = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Miktar"].Value);
            iskonto_oran = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.%"].Value); //iskonto oranı
            iskontoOran2 = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value);
            iskontoOran3 = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value);
            iskonto_tutar = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.Tl"].Value); //iskonto tutarı
            iskonto_tutar4 = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.Tl"].Value);
            toplam = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Toplam"].Value);

            genelToplam = Convert.ToDouble(txtGenelToplam.Text);

            double OTVT = 0;
            double KDVT = 0;
            double KDV = 0;
            double txtOTV = 0;
            double DIFF = Convert.ToDouble(Convert.ToDouble(brfiyat).ToString("N"));
            // alisFiyati is the stock's unit purchase price. Unless the form is editing an
            // existing record, it is reduced to a net price further down, and it ends up
            // multiplied by miktar in satisStok_alisFiyat.
            alisFiyati = Convert.ToDouble(satisStok_alisBirimFiyat);

            //fatura türü ALIŞ sa geçerli aşağıdaki
            txtOTV = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Otv"].Value);
            txtKdv = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Kdv"].Value);
            txtOiv = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["Oiv"].Value);

            // The invoice type and checkbox are read from this form itself.
            var fatura = this;

            if ((fatura.fatura_turu == "ALIŞ FATURASI" || fatura.fatura_turu == "MÜSTAHSİL") && satisStok_id != 0)
            {
                DIFF = Convert.ToDouble(Convert.ToDouble(satisStok_alisBirimFiyat).ToString("N"));
                if (VeriServisleri.satisYapEkleDuzenleMi == "duzelt")
                {
                    DIFF = Convert.ToDouble(Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["Br.Fiyat"].Value).ToString("N"));
                }
            }
            else
            {
                DIFF = Convert.ToDouble(Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["Br.Fiyat"].Value).ToString("N"));
            }

            //Kdv ve Ötv de zaten kdvli otvli geliyor ise diff değeri değiştirilir

            var brfiyatTemp = brfiyat;
            // DIFFtemp ends up as the unit price without Kdv and Ötv, and brfiyatTemp as the price
            // with both. Each tax is taken out of one and added to the other depending on its
            // Dahil/Haric flag. Example: Br.Fiyat 120, Kdv 20 Dahil and Ötv 0 gives DIFFtemp 100
            // and brfiyatTemp 120. The same rate with Br.Fiyat 100 Haric gives 100 and 120.
            var DIFFtemp = brfiyat;
            // The cell's Value must not be null here, because calling ToString on it would throw a
            // NullReferenceException. The same holds for OtvDurumu and OivDurumu further down.
            if (dgvSatisUrun.Rows[index].Cells["KdvDurumu"].Value.ToString() == "Kdv Dahil")
            {
                var hesaplanan = Convert.ToDouble(DIFFtemp - DIFFtemp / (1 + txtKdv / 100));
                DIFFtemp = Convert.ToDouble(DIFFtemp - hesaplanan);

            }
            else
            {
                var hesaplanan = brfiyatTemp * (txtKdv / 100);
                brfiyatTemp += hesaplanan;
            }
            // The Ötv step starts from the result of the Kdv step. With Kdv Dahil, Ötv is taken
            // out of a price that already excludes Kdv. With Ötv Haric, Ötv is added on top of a
            // brfiyatTemp that may already include Kdv.
            if (dgvSatisUrun.Rows[index].Cells["OtvDurumu"].Value.ToString() == "Ötv Dahil")
            {
                var hesaplanan = Convert.ToDouble(DIFFtemp - DIFFtemp / (1 + txtOTV / 100));
                DIFFtemp = Convert.ToDouble(DIFFtemp - hesaplanan);

            }
            else
            {
                var hesaplanan = brfiyatTemp * (txtOTV / 100);
                brfiyatTemp += hesaplanan;
            }

            //Kdv ve Ötv de zaten kdvli otvli geliyor ise diff değeri değiştirilir son

            //iskonto toplamı artık her zaman satırdaki son toplamdan iskonto ile adetten alınıyoe

            if (cbIskontoHangiToplamdan.SelectedIndex == 0)
            {
                if (DIFFtemp * miktar > 0)
                {
                    // Mode 0 reads İsk.% as an amount for the whole line and turns it into a
                    // percentage of the net line total. Example: DIFFtemp 100, miktar 2 and İsk.%
                    // 20 give 20*100/200 = 10%, with iskonto_tutar 10 per unit. If the line total
                    // is 0 or less, the raw cell value stays as the rate.
                    iskonto_oran = Convert.ToDouble(EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.%"].Value) * 100 / (DIFFtemp * miktar));
                    iskonto_tutar = DIFFtemp * iskonto_oran / 100;
                }
            }
            else if (cbIskontoHangiToplamdan.SelectedIndex == 1)
            {
                if (brfiyatTemp * miktar > 0)
                {
                    // Mode 1 works like mode 0, but the amount is measured against the
                    // tax-inclusive line total brfiyatTemp * miktar.
                    iskonto_oran = Convert.ToDouble(EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.%"].Value) * 100 / (brfiyatTemp * miktar));
                    iskonto_tutar = brfiyatTemp * iskonto_oran / 100;
                }
            }
            else if (cbIskontoHangiToplamdan.SelectedIndex == 2)
            {
                // Modes 2 and 3 treat the cell as a plain percentage, and both compute the unit
                // discount on the net price DIFFtemp.
                iskonto_oran = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.%"].Value);
                iskonto_tutar = DIFFtemp * iskonto_oran / 100;
            }
            else if (cbIskontoHangiToplamdan.SelectedIndex == 3)
            {
                iskonto_oran = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.%"].Value);
                iskonto_tutar = DIFFtemp * iskonto_oran / 100;
            }
            else if (cbIskontoHangiToplamdan.SelectedIndex == 4)
            {
                if (brfiyatTemp * miktar > 0)
                {
                    // Mode 4 reads the cell as an amount per unit of the raw Br.Fiyat. Example:
                    // brfiyat 50 and cell 5 give 10%, with iskonto_tutar 5. The guard tests
                    // brfiyatTemp * miktar, while the division uses brfiyat.
                    iskonto_oran = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["İsk.%"].Value) * 100 / brfiyat;
                    iskonto_tutar = brfiyat * iskonto_oran / 100;
                }
            }

            // The first rate is applied to the raw unit price, which may still include taxes. The
            // Dahil/Haric split happens only after all discounts.
            brfiyat = brfiyat - brfiyat * iskonto_oran / 100;
            double iskontoOranEnBuyuk = iskonto_oran;
            // A value of 0 also enters this block, so the stage runs and takes 0 off. The second
            // and third discounts cascade: each one is computed on the price left after the
            // previous one. Example in mode 2: 100 with 10% and then 10% becomes 90 and then 81.
            if (EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value) >= 0)
            {
                if (cbIskontoHangiToplamdan.SelectedIndex == 0)
                {
                    if (DIFFtemp * miktar > 0)
                    {
                        iskonto_oran = Convert.ToDouble(EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value) * 100 / (DIFFtemp * miktar));
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 1)
                {
                    if (brfiyatTemp * miktar > 0)
                    {
                        iskonto_oran = Convert.ToDouble(EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value) * 100 / (brfiyatTemp * miktar));

                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3)
                {
                    iskonto_oran = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value);
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 4)
                {
                    // In mode 4 the second amount is measured against the already discounted
                    // brfiyat, not the original price. A non-positive price gives a rate of 0.
                    iskonto_oran = brfiyat > 0 ? EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value) * 100 / brfiyat : 0;
                }

                // iskonto_tutar2 is a per-unit amount on the reduced price. It is multiplied by
                // miktar together with the other two amounts further down.
                iskonto_tutar2 = brfiyat * iskonto_oran / 100;
                brfiyat = brfiyat - iskonto_tutar2;
                iskontoOranEnBuyuk = Math.Max(iskontoOranEnBuyuk, iskonto_oran);
            }

            // The third stage repeats the second one, starting from the price left after the
            // second discount.
            if (EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value) >= 0)
            {
                if (cbIskontoHangiToplamdan.SelectedIndex == 0)
                {
                    if (DIFFtemp * miktar > 0)
                    {
                        iskonto_oran = Convert.ToDouble(EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value) * 100 / (DIFFtemp * miktar));
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 1)
                {
                    if (brfiyatTemp * miktar > 0)
                    {
                        iskonto_oran = Convert.ToDouble(EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value) * 100 / (brfiyatTemp * miktar));
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3)
                {
                    iskonto_oran = EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value);
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 4)
                {
                    iskonto_oran = brfiyat > 0 ? EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value) * 100 / brfiyat : 0;
                }
                iskonto_tutar3 = brfiyat * iskonto_oran / 100;
                brfiyat = brfiyat - iskonto_tutar3;
                iskontoOranEnBuyuk = Math.Max(iskontoOranEnBuyuk, iskonto_oran);
            }

            //iskconto 3 kadar ama maximum iskonto uygulamak için bu değer gerekli diğer ifbloğu için
            VeriServisleri.KullaniciJsonAyarYenile(VeriServisleri.kullanici_kullanici);

            // A ceiling of 0 turns the check off. In modes 0, 1 and 4 the value compared is the
            // derived percentage, not the amount typed into the cell.
            if (Convert.ToDecimal(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger) != 0)
            {
                // The largest of the rates applied is compared with the maximum, not the sum of
                // the three discounts.
                if (iskontoOranEnBuyuk > Convert.ToDouble(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger))
                {
                    // On refusal all three rate cells are reset to "0" and the method returns
                    // before recalculating. Toplam, G.Toplam and İsk.Tl keep their previous values
                    // until the row is calculated again.
                    MessageBox.Show("Bu miktarda iskonto uygulama yetkiniz yoktur. Lütfen yöneticinize başvurunuz.", "İskonto Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    dgvSatisUrun.Rows[index].Cells["İsk.%"].Value = "0";
                    dgvSatisUrun.Rows[index].Cells["iskonto_oran2"].Value = "0";
                    dgvSatisUrun.Rows[index].Cells["iskonto_oran3"].Value = "0";
                    return;
                }
            }

            // The three per-unit discount amounts are summed and multiplied by the quantity, so
            // İsk.Tl is written back as a line total.
            iskonto_tutar4 = (iskonto_tutar + iskonto_tutar2 + iskonto_tutar3) * miktar;
            txtBrFiyat = brfiyat;

            // This splits the discounted unit price into its net part and taxes. In these branches
            // KDV receives the amount from the Otv rate and KDVT the amount from the Kdv rate. Kdv
            // is always charged on the price plus Ötv. Example for Haric/Haric: price 100, Ötv 10
            // and Kdv 20 give KDV 10 and KDVT 22. If neither flag matches one of these four texts,
            // both stay 0.
            if (dgvSatisUrun.Rows[index].Cells["KdvDurumu"].Value.ToString() == "Kdv Haric" &
                dgvSatisUrun.Rows[index].Cells["OtvDurumu"].Value.ToString() == "Ötv Haric")
            {
                KDV = Convert.ToDouble(txtBrFiyat * txtOTV / 100);
                KDVT = Convert.ToDouble((txtBrFiyat + KDV) * (txtKdv / 100));
            }
            else if (dgvSatisUrun.Rows[index].Cells["KdvDurumu"].Value.ToString() == "Kdv Haric" &
                     dgvSatisUrun.Rows[index].Cells["OtvDurumu"].Value.ToString() == "Ötv Dahil")
            {
                // Ötv is taken out first, then Kdv is charged on net plus Ötv. Example: 110 with
                // Ötv 10 gives KDV 10, net 100 and KDVT 22.
                KDV = Convert.ToDouble(txtBrFiyat - txtBrFiyat / (1 + txtOTV / 100));
                txtBrFiyat = Convert.ToDouble(txtBrFiyat - KDV);
                KDVT = Convert.ToDouble((txtBrFiyat + KDV) * (txtKdv / 100));
            }
            else if (dgvSatisUrun.Rows[index].Cells["KdvDurumu"].Value.ToString() == "Kdv Dahil" &
                     dgvSatisUrun.Rows[index].Cells["OtvDurumu"].Value.ToString() == "Ötv Dahil")
            {
                // Kdv is extracted first, then Ötv from what remains. Example: 132 with Kdv 20
                // gives KDVT 22 and 110, then Ötv 10 gives KDV 10 and net 100.
                KDVT = Convert.ToDouble(txtBrFiyat - txtBrFiyat / (1 + txtKdv / 100));
                txtBrFiyat = Convert.ToDouble(txtBrFiyat - KDVT);
                KDV = Convert.ToDouble(txtBrFiyat - txtBrFiyat / (1 + txtOTV / 100));
                txtBrFiyat = Convert.ToDouble(txtBrFiyat - KDV);
            }
            else if (dgvSatisUrun.Rows[index].Cells["KdvDurumu"].Value.ToString() == "Kdv Dahil" &
                       dgvSatisUrun.Rows[index].Cells["OtvDurumu"].Value.ToString() == "Ötv Haric")
            {
                // Kdv is extracted from the price, Ötv is charged on the net, and Kdv on that Ötv
                // is added to KDVT. Example: 120 with Kdv 20 gives KDVT 20 and net 100. Ötv 10
                // gives KDV 10, and KDVT becomes 22.
                KDVT = Convert.ToDouble(txtBrFiyat - txtBrFiyat / (1 + txtKdv / 100));
                txtBrFiyat = Convert.ToDouble(txtBrFiyat - KDVT);
                KDV = Convert.ToDouble(txtBrFiyat * (txtOTV / 100));
                KDVT += Convert.ToDouble(KDV * (txtKdv / 100));
            }

            // OTVT receives the Öiv amount. Only the exact text "Öiv Haric" adds Öiv on top. Any
            // other value, including null-free text such as "Öiv Dahil", extracts Öiv from the net
            // price.
            if (dgvSatisUrun.Rows[index].Cells["OivDurumu"].Value.ToString() == "Öiv Haric")
            {
                OTVT = Convert.ToDouble(txtBrFiyat * txtOiv / 100);
            }
            else
            {
                OTVT = Convert.ToDouble(txtBrFiyat - txtBrFiyat / (1 + txtOiv / 100));
                txtBrFiyat = Convert.ToDouble(txtBrFiyat - OTVT);
            }

            // When the form is not editing an existing record, the stock's purchase price is
            // reduced to net using the stock's own Dahil flags and this row's Kdv and Ötv rates.
            // Example: 120 Kdv Dahil at 20% becomes 100.
            if (VeriServisleri.satisYapEkleDuzenleMi != "duzelt")
            {
                if (satisStok_kdvDahil == "Kdv Dahil")
                {
                    var hesaplanan = Convert.ToDouble(alisFiyati - alisFiyati / (1 + txtKdv / 100));
                    alisFiyati = Convert.ToDouble(alisFiyati - hesaplanan);

                }
                if (satisStok_otvDahil == "Ötv Dahil")
                {
                    var hesaplanan = Convert.ToDouble(alisFiyati - alisFiyati / (1 + txtOTV / 100));
                    alisFiyati = Convert.ToDouble(alisFiyati - hesaplanan);
                }
            }

            // From here brfiyat is the discounted net unit price with all included taxes taken
            // out.
            brfiyat = txtBrFiyat;
            satisStok_KdvToplam = Convert.ToDouble(KDVT * miktar);
            satisStok_OtvToplam = Convert.ToDouble(KDV * miktar);
            satisStok_OivToplam = Convert.ToDouble(OTVT * miktar);
            // Tevkifat is a share of the line's Kdv only. Example: KDVT 22, miktar 2 and
            // TevkifatOrani 50 give 22.
            satisStok_TevkifatToplam = Convert.ToDouble(KDVT * miktar) * (EnumCeviri.ToDouble(dgvSatisUrun.Rows[index].Cells["TevkifatOrani"].Value) / 100);
            // The grand total adds net, Ötv, Kdv and Öiv per unit, multiplies by quantity and then
            // subtracts tevkifat. Example: (100 + 10 + 22 + 0) * 2 = 264, minus 22, gives 242.
            genelToplam = Convert.ToDouble((brfiyat + KDV + KDVT + OTVT) * miktar);
            genelToplam = genelToplam - satisStok_TevkifatToplam;
            // The default ToString uses the current culture, so the text differs from the "N" form
            // used a few lines down.
            satisStok_alisFiyat = (alisFiyati * miktar).ToString();
            toplam = brfiyat * miktar;

            if ((fatura.fatura_turu == "ALIŞ FATURASI" || fatura.fatura_turu == "MÜSTAHSİL") && satisStok_id != 0)
            {
                // For purchase-type invoices with a stock selected and the checkbox ticked, the
                // discounted net line total replaces the stock cost as an "N" string.
                if (fatura.chkbAlisFiyatlariStoklaraIsle.Checked)
                {
                    satisStok_alisFiyat = toplam.ToString("N");
                }
            }

            // The values are written as formatted strings. Readers of these cells therefore have
            // to parse culture-formatted text with group separators.
            dgvSatisUrun.Rows[index].Cells["İsk.Tl"].Value = iskonto_tutar4.ToString("N");
            dgvSatisUrun.Rows[index].Cells["Toplam"].Value = toplam.ToString("N");
            dgvSatisUrun.Rows[index].Cells["G.Toplam"].Value = genelToplam.ToString("N");
            txtBilgiGirisleri();
        }

        /// <summary>
        /// Opens the named columns for editing with a green style and wires numeric checks to
        /// dgvTemp. The styling always targets dgvSatisUrun, and the only call shown passes that
        /// same grid. Names missing from the grid are skipped for styling, but they still count in
        /// the handlers' name checks.
        /// </summary>
        public void dgvSayisalHucreKontrol(DataGridView dgvTemp, string[] hangiHucreler)
        {

            foreach (string item in hangiHucreler)
            {
                if (dgvSatisUrun.Columns.Contains(item))
                {
                    dgvSatisUrun.Columns[item].ReadOnly = false;
                    dgvSatisUrun.Columns[item].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 184, 128);
                    dgvSatisUrun.Columns[item].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                    dgvSatisUrun.Columns[item].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                }
            }
            // ctrlEdit is shared by the lambdas below and holds the editing control shown most
            // recently. The validation handler paints that control.
            Control ctrlEdit = null;
            dgvTemp.EditingControlShowing += (sender1, e1) =>
            {
                ctrlEdit = e1.Control;
                // A new KeyPress subscription is added each time an editing control is shown.
                // DataGridView reuses its editing control, so the filter can run several times per
                // key. It only ever sets Handled to true, so repeated runs give the same result.
                e1.Control.KeyPress += new KeyPressEventHandler(Kontrol_KeyPress);
            };

            dgvTemp.CellValidating += (sender, e) =>
            {
                try
                {
                    // Only cells in the listed columns that are being edited are checked. Cells
                    // changed from code skip this check.
                    if (hangiHucreler.Contains(dgvTemp.Columns[e.ColumnIndex].Name) && dgvTemp.CurrentCell.IsInEditMode)
                    {
                        // Only the out flag is used here. The parsed value is discarded, and the
                        // cell keeps its formatted text.
                        EnumCeviri.TryToDecimal(e.FormattedValue, out bool sayiKontrol);

                        if (!sayiKontrol)
                        {
                            if (ctrlEdit != null)
                            {
                                ctrlEdit.BackColor = System.Drawing.Color.Red;
                                ctrlEdit.ForeColor = System.Drawing.Color.White;
                                if (ctrlEdit.Parent != null)
                                {
                                    ctrlEdit.Parent.BackColor = System.Drawing.Color.Red;
                                    ctrlEdit.Parent.ForeColor = System.Drawing.Color.White;
                                }
                            }
                            // Cancelling keeps focus in the cell until the text parses. The
                            // editing control stays red while that happens.
                            e.Cancel = true;
                            System.Media.SystemSounds.Hand.Play();
                        }
                        else
                        {
                            // A valid entry resets the cell's own style. Any exception in this
                            // handler is swallowed, and if it occurs before e.Cancel is set, the
                            // edit is accepted.
                            if (dgvTemp.CurrentCell != null)
                            {
                                dgvTemp.CurrentCell.Style.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                                dgvTemp.CurrentCell.Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                }
                catch (Exception) { }
            };
            // After a numeric edit is accepted, the row's values are recalculated through the
            // shared service instead of urunFiyatTekrarHesapla.
            dgvTemp.CellValidated += (sender, e) =>
            {
                if (hangiHucreler.Contains(dgvTemp.Columns[e.ColumnIndex].Name) && dgvTemp.CurrentCell.IsInEditMode)
                {
                    // Cells read with Value.ToString() must not be null, because that would throw
                    // a NullReferenceException. These are Miktar, Kdv, OtvDurumu, TevkifatOrani,
                    // Oiv and OivDurumu.
                    var cells = dgvSatisUrun.Rows[e.RowIndex].Cells;
                    // kdv_dahil is always sent as "Kdv Haric", whatever the row's KdvDurumu holds.
                    fat_isl fatUrun = new fat_isl
                    {
                        MIKTAR = cells["Miktar"].Value.ToString(),
                        BRFIYAT = EnumCeviri.ToDouble(cells["Br.Fiyat"].Value),
                        kdv_oran = cells["Kdv"].Value.ToString(),
                        TOPFIYAT = EnumCeviri.ToDouble(cells["Toplam"].Value),
                        iskonto_oran = EnumCeviri.ToDouble(cells["İsk.%"].Value),
                        iskonto_tutar = EnumCeviri.ToDouble(cells["İsk.Tl"].Value),
                        gtopfiyat = EnumCeviri.ToDouble(cells["G.Toplam"].Value),
                        kdv_dahil = "Kdv Haric",
                        otv_oran = EnumCeviri.ToDouble(cells["Otv"].Value),
                        otv_dahil = cells["OtvDurumu"].Value.ToString(),
                        otv_tutar = EnumCeviri.ToDouble(cells["OtvToplam"].Value),
                        kdv_tutar = EnumCeviri.ToDouble(cells["KdvToplam"].Value),
                        tevkifat_oran = cells["TevkifatOrani"].Value.ToString(),
                        tevkifat_tutar = EnumCeviri.ToDouble(cells["TevkifatToplam"].Value),
                        iskonto_oran2 = EnumCeviri.ToDouble(cells["iskonto_oran2"].Value),
                        iskonto_tutar2 = EnumCeviri.ToDouble(cells["iskonto_tutar2"].Value),
                        iskonto_oran3 = EnumCeviri.ToDouble(cells["iskonto_oran3"].Value),
                        iskonto_tutar3 = EnumCeviri.ToDouble(cells["iskonto_tutar3"].Value),
                        oiv_oran = cells["Oiv"].Value.ToString(),
                        oiv_dahil = cells["OivDurumu"].Value.ToString(),
                        oiv_tutar = EnumCeviri.ToDouble(cells["OivToplam"].Value),
                        birim_maliyet = EnumCeviri.ToDouble(cells["BirimAlisFiyati"].Value)
                    };

                    // The second argument is true only when the edited column is İsk.%.
                    // oncekiIskonto is passed along with it. Whatever the call changes on fatUrun
                    // is then copied back cell by cell.
                    VeriServisleri.SatisYapUrunHesapla(fatUrun, dgvSatisUrun.Columns[e.ColumnIndex].Name == "İsk.%", oncekiIskonto);

                    dgvSatisUrun.Rows[e.RowIndex].Cells["Miktar"].Value = fatUrun.MIKTAR;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["Br.Fiyat"].Value = fatUrun.BRFIYAT;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["Kdv"].Value = fatUrun.kdv_oran;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["Toplam"].Value = fatUrun.TOPFIYAT;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["İsk.%"].Value = fatUrun.iskonto_oran;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["İsk.Tl"].Value = fatUrun.iskonto_tutar;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["G.Toplam"].Value = fatUrun.gtopfiyat;
                    // This writes the value from fatUrun back into KdvDurumu, so the row's flag
                    // can be replaced by the "Kdv Haric" sent above.
                    dgvSatisUrun.Rows[e.RowIndex].Cells["KdvDurumu"].Value = fatUrun.kdv_dahil;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["Otv"].Value = fatUrun.otv_oran;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["OtvDurumu"].Value = fatUrun.otv_dahil;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["OtvToplam"].Value = fatUrun.otv_tutar;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["KdvToplam"].Value = fatUrun.kdv_tutar;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["TevkifatOrani"].Value = fatUrun.tevkifat_oran;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["TevkifatToplam"].Value = fatUrun.tevkifat_tutar;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["iskonto_oran2"].Value = fatUrun.iskonto_oran2;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["iskonto_tutar2"].Value = fatUrun.iskonto_tutar2;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["iskonto_oran3"].Value = fatUrun.iskonto_oran3;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["iskonto_tutar3"].Value = fatUrun.iskonto_tutar3;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["Oiv"].Value = fatUrun.oiv_oran;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["OivDurumu"].Value = fatUrun.oiv_dahil;
                    dgvSatisUrun.Rows[e.RowIndex].Cells["OivToplam"].Value = fatUrun.oiv_tutar;
                    // AlisFiyati becomes unit cost times quantity. Example: birim_maliyet 12,5 and
                    // MIKTAR 4 give 50, stored as text in the current culture.
                    dgvSatisUrun.Rows[e.RowIndex].Cells["AlisFiyati"].Value = (EnumCeviri.TryToDouble(fatUrun.birim_maliyet) * EnumCeviri.TryToDouble(fatUrun.MIKTAR)).ToString();
                    txtBilgiGirisleri();
                }
            };
        }

        public void EFaturaOzelAlanAyarla()
        {
        }
    }
}
