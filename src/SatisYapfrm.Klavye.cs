/*
 * Handles keyboard and edit actions on the sales form: editing the selected product row, filtering
 * keystrokes in the totals boxes, and reading barcodes typed or scanned into txtBarkod. Editing
 * copies each cell of the current dgvSatisUrun row into static VeriServisleri fields and a few
 * form fields. It then sets VeriServisleri.satisYapEkleDuzenleMi to "duzelt" and opens
 * SatisYapUrunEklefrm modally, so the row reaches that dialog only through this shared static
 * state. Barcode entry parses an optional "quantity*barcode" prefix and checks the StokPaketGrup
 * table for the user's branch. It then calls dgvUrunEkle once per package member, or once for a
 * plain barcode. Both paths report exceptions through VeriServisleri.trTR and EnumCeviri.HataCek
 * in a message box.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        private void btnUrunDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid the click does nothing and no shared field is touched.
                if (dgvSatisUrun.Rows.Count > 0)
                {
                    int rowindex = dgvSatisUrun.CurrentRow.Index;
                    // When AD is empty, none of the fields are refreshed and the dialog is not
                    // opened.
                    if (dgvSatisUrun.Rows[rowindex].Cells["Ad"].Value != null)
                    {
                        // Ad, Miktar, Br.Fiyat, Kdv, Toplam, the discount columns, G.Toplam,
                        // Barkod and KdvDurumu are read without a null check. A null cell throws
                        // into the outer catch, so fields already assigned keep their new values
                        // and the dialog is not opened.
                        VeriServisleri.satisYapUrun_Ad = dgvSatisUrun.Rows[rowindex].Cells["Ad"].Value.ToString();
                        VeriServisleri.satisYapUrun_Miktar = dgvSatisUrun.Rows[rowindex].Cells["Miktar"].Value.ToString();
                        VeriServisleri.satisYapUrun_BirimFiyat = dgvSatisUrun.Rows[rowindex].Cells["Br.Fiyat"].Value.ToString();
                        // A missing unit becomes an empty string rather than stopping the copy.
                        VeriServisleri.satisYapUrun_Birim = dgvSatisUrun.Rows[rowindex].Cells["birim"].Value == null ? "" : dgvSatisUrun.Rows[rowindex].Cells["birim"].Value.ToString();
                        VeriServisleri.satisYapUrun_Kdv = dgvSatisUrun.Rows[rowindex].Cells["Kdv"].Value.ToString();
                        VeriServisleri.satisYapUrun_Toplam = dgvSatisUrun.Rows[rowindex].Cells["Toplam"].Value.ToString();
                        VeriServisleri.satisYapUrun_IskontoYuzde = dgvSatisUrun.Rows[rowindex].Cells["İsk.%"].Value.ToString();
                        VeriServisleri.satisYapUrun_IskontoTL = dgvSatisUrun.Rows[rowindex].Cells["İsk.Tl"].Value.ToString();
                        VeriServisleri.satisYapUrun_GenelToplam = dgvSatisUrun.Rows[rowindex].Cells["G.Toplam"].Value.ToString();
                        VeriServisleri.satisYapUrun_Barkod = dgvSatisUrun.Rows[rowindex].Cells["Barkod"].Value.ToString();

                        VeriServisleri.satisYapUrun_KdvDurumu = dgvSatisUrun.Rows[rowindex].Cells["KdvDurumu"].Value.ToString();
                        // The grid's AlisFiyati cell is divided by Miktar, so the shared field
                        // holds a per-unit cost: a cell of 30 with Miktar 3 gives 10. Both values
                        // are parsed from their text in the current culture. A Miktar of 0 yields
                        // Infinity or NaN with no exception, because this is double division.
                        VeriServisleri.satisYapUrun_AlisFiyati = dgvSatisUrun.Rows[rowindex].Cells["AlisFiyati"].Value == null ? 0 : Convert.ToDouble(dgvSatisUrun.Rows[rowindex].Cells["AlisFiyati"].Value.ToString()) / Convert.ToDouble(dgvSatisUrun.Rows[rowindex].Cells["Miktar"].Value.ToString());

                        // Without a product code, both the shared field and the form field get
                        // "-", so they stay in step.
                        if (dgvSatisUrun.Rows[rowindex].Cells["urun_kodu"].Value != null)
                        {
                            VeriServisleri.satisYapUrun_Urun_Kodu = dgvSatisUrun.Rows[rowindex].Cells["urun_kodu"].Value.ToString();

                            satisStok_kodu = dgvSatisUrun.Rows[rowindex].Cells["urun_kodu"].Value.ToString();
                        }
                        else
                        {
                            VeriServisleri.satisYapUrun_Urun_Kodu = "-";
                            satisStok_kodu = "-";
                        }


                        // The same missing stok_id becomes "" in the shared field but 0 in
                        // satisStok_id. Non-integer text in the cell throws a FormatException into
                        // the outer catch.
                        VeriServisleri.satisYapUrun_Stok_id = dgvSatisUrun.Rows[rowindex].Cells["stok_id"].Value == null ? "" : dgvSatisUrun.Rows[rowindex].Cells["stok_id"].Value.ToString();
                        satisStok_id = dgvSatisUrun.Rows[rowindex].Cells["stok_id"].Value == null ? 0 : Convert.ToInt32(dgvSatisUrun.Rows[rowindex].Cells["stok_id"].Value.ToString());
                        // Records which grid row the copied values came from, next to the values
                        // themselves.
                        VeriServisleri.satisYapUrun_Index = rowindex;

                        // The picture box shows the row's image path, or the fallback resimyok.jpg
                        // in the Resim folder under the application's startup path. In both cases
                        // the image is stretched to the box.
                        if (dgvSatisUrun.Rows[rowindex].Cells["resimYolu"].Value != null)
                        {
                            satisStok_resimYolu = dgvSatisUrun.Rows[rowindex].Cells["resimYolu"].Value.ToString();

                            picbStokResim.ImageLocation = satisStok_resimYolu;
                            picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        else
                        {
                            picbStokResim.ImageLocation = Application.StartupPath + "\\Resim\\resimyok.jpg";
                            picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        // Shelf and the four special codes fall back to empty strings when their
                        // cells are null.
                        if (dgvSatisUrun.Rows[rowindex].Cells["StokRafi"].Value != null)
                            VeriServisleri.satisYapUrun_StokRafi = dgvSatisUrun.Rows[rowindex].Cells["StokRafi"].Value.ToString();
                        else
                            VeriServisleri.satisYapUrun_StokRafi = "";


                        if (dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod1"].Value != null)
                            VeriServisleri.satisYapUrun_stokOzelKod1 = dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod1"].Value.ToString();
                        else
                            VeriServisleri.satisYapUrun_stokOzelKod1= "";

                        if (dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod2"].Value != null)
                            VeriServisleri.satisYapUrun_stokOzelKod2 = dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod2"].Value.ToString();
                        else
                            VeriServisleri.satisYapUrun_stokOzelKod2 = "";

                        if (dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod3"].Value != null)
                            VeriServisleri.satisYapUrun_stokOzelKod3 = dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod3"].Value.ToString();
                        else
                            VeriServisleri.satisYapUrun_stokOzelKod3 = "";

                        if (dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod4"].Value != null)
                            VeriServisleri.satisYapUrun_stokOzelKod4 = dgvSatisUrun.Rows[rowindex].Cells["stokOzelKod4"].Value.ToString();
                        else
                            VeriServisleri.satisYapUrun_stokOzelKod4 = "";

                        // A missing lot defaults to "0", not "", unlike the other optional text
                        // fields here.
                        if (dgvSatisUrun.Rows[rowindex].Cells["lot_id"].Value != null)
                            VeriServisleri.satisYapUrun_stok_lot_id = dgvSatisUrun.Rows[rowindex].Cells["lot_id"].Value.ToString();
                        else
                            VeriServisleri.satisYapUrun_stok_lot_id = "0";



                        // These two reads are wrapped in their own try blocks, so a null cell, or
                        // a missing Oiv or OivDurumu column, falls back to "0" and "Öiv Haric"
                        // instead of reaching the outer catch.
                        try { VeriServisleri.satisYapUrun_Oiv = dgvSatisUrun.Rows[rowindex].Cells["Oiv"].Value.ToString(); } catch { VeriServisleri.satisYapUrun_Oiv = "0"; }
                        try { VeriServisleri.satisYapUrun_OivDurumu = dgvSatisUrun.Rows[rowindex].Cells["OivDurumu"].Value.ToString(); } catch { VeriServisleri.satisYapUrun_OivDurumu = "Öiv Haric"; }
                        VeriServisleri.satisYapUrun_OivAdi = dgvSatisUrun.Rows[rowindex].Cells["OivAdi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["OivAdi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_OivKodu = dgvSatisUrun.Rows[rowindex].Cells["OivKodu"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["OivKodu"].Value.ToString():"";

                        // Otv and OtvDurumu have no fallback; a null here aborts the whole copy
                        // through the outer catch.
                        VeriServisleri.satisYapUrun_Otv = dgvSatisUrun.Rows[rowindex].Cells["Otv"].Value.ToString();
                        VeriServisleri.satisYapUrun_OtvDurumu = dgvSatisUrun.Rows[rowindex].Cells["OtvDurumu"].Value.ToString();
                        VeriServisleri.satisYapUrun_OtvAdi = dgvSatisUrun.Rows[rowindex].Cells["OtvAdi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["OtvAdi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_TevkifatOrani = dgvSatisUrun.Rows[rowindex].Cells["TevkifatOrani"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["TevkifatOrani"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_TevkifatAdi = dgvSatisUrun.Rows[rowindex].Cells["TevkifatAdi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["TevkifatAdi"].Value.ToString() : "";
                        // TevkifatToplam defaults to "0" so it stays numeric; the remaining
                        // optional cells below default to "".
                        VeriServisleri.satisYapUrun_TevkifatToplam= dgvSatisUrun.Rows[rowindex].Cells["TevkifatToplam"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["TevkifatToplam"].Value.ToString() : "0";
                        VeriServisleri.satisYapUrun_iskonto_oran2 = dgvSatisUrun.Rows[rowindex].Cells["iskonto_oran2"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["iskonto_oran2"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_iskonto_tutar2 = dgvSatisUrun.Rows[rowindex].Cells["iskonto_tutar2"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["iskonto_tutar2"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_iskonto_oran3 = dgvSatisUrun.Rows[rowindex].Cells["iskonto_oran3"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["iskonto_oran3"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_iskonto_tutar3 = dgvSatisUrun.Rows[rowindex].Cells["iskonto_tutar3"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["iskonto_tutar3"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_TeslimSartiAdi = dgvSatisUrun.Rows[rowindex].Cells["TeslimSartiAdi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["TeslimSartiAdi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_TeslimSartiKodu = dgvSatisUrun.Rows[rowindex].Cells["TeslimSartiKodu"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["TeslimSartiKodu"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_GonderilmeSekliAdi = dgvSatisUrun.Rows[rowindex].Cells["GonderilmeSekliAdi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["GonderilmeSekliAdi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_GonderilmeSekliKodu = dgvSatisUrun.Rows[rowindex].Cells["GonderilmeSekliKodu"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["GonderilmeSekliKodu"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_GtipNo = dgvSatisUrun.Rows[rowindex].Cells["GtipNo"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["GtipNo"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_AliciUrunKodu = dgvSatisUrun.Rows[rowindex].Cells["AliciUrunKodu"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["AliciUrunKodu"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_SaticiUrunKodu = dgvSatisUrun.Rows[rowindex].Cells["SaticiUrunKodu"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["SaticiUrunKodu"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_SeriNo = dgvSatisUrun.Rows[rowindex].Cells["SeriNo"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["SeriNo"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_KapAdedi = dgvSatisUrun.Rows[rowindex].Cells["KapAdedi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["KapAdedi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_KapNumarasi = dgvSatisUrun.Rows[rowindex].Cells["KapNumarasi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["KapNumarasi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_KapCinsiKodu = dgvSatisUrun.Rows[rowindex].Cells["KapCinsiKodu"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["KapCinsiKodu"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_KapCinsiAdi = dgvSatisUrun.Rows[rowindex].Cells["KapCinsiAdi"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["KapCinsiAdi"].Value.ToString() : "";
                        VeriServisleri.satisYapUrun_GumrukTakipNo = dgvSatisUrun.Rows[rowindex].Cells["GumrukTakipNo"].Value != null ? dgvSatisUrun.Rows[rowindex].Cells["GumrukTakipNo"].Value.ToString() : "";

                       
                    }
                    else
                        return;
                    // Only reached when Ad was set, because the else branch returns first. The
                    // mode flag is written after all row values, just before the dialog opens.
                    VeriServisleri.satisYapEkleDuzenleMi = "duzelt";
                    // Application.OpenForms is looked up by form name. An existing
                    // SatisYapUrunEklefrm is reshown; otherwise a new one is created. ShowDialog
                    // blocks until the dialog closes, so BringToFront runs only afterwards.
                    if (Application.OpenForms["SatisYapUrunEklefrm"] == null)
                    {
                        SatisYapUrunEklefrm satisYapUrunEklefrm = new SatisYapUrunEklefrm();
                        satisYapUrunEklefrm.ShowDialog();
                        satisYapUrunEklefrm.BringToFront();
                    }
                    else
                    {
                        Application.OpenForms["SatisYapUrunEklefrm"].ShowDialog();
                        Application.OpenForms["SatisYapUrunEklefrm"].BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                // trTR is called before the exception is passed with logNesnesi to HataCek, and
                // only the Message of the returned exception is shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                
            }

        }





        /// <summary>
        /// Accepts digits and control keys such as backspace; everything else, including comma and
        /// minus, is swallowed, so only whole non-negative numbers can be typed. Pasted text does
        /// not pass through KeyPress and is not filtered.
        /// </summary>
        private void txtGenelToplam_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Allows a single comma as the decimal separator. Digits and backspace (char 8) are always
        /// accepted, and a comma only while the text has none: typing "12" then "," gives "12,",
        /// and a second comma is rejected. Other control keys are rejected here, unlike the
        /// IsControl-based filters. Char.IsNumber also admits non-ASCII numeric characters that
        /// IsDigit would reject.
        /// </summary>
        private void txtOdenen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtOdenen.Text.Contains(","))
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Same digit-and-control-key filter as the general total box; decimals cannot be typed
        /// here.
        /// </summary>
        private void txtParaUstu_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtAraToplam_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtIskontoo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtKdvTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtGenelToplam2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// The same filter keeps this box to digits and control keys.
        /// </summary>
        private void txtVN_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtFaturaNo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// barkodVar is reset on every key press, before the Enter check, so any key clears it.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            barkodVar = "hayır";
            try
            {


                if (e.KeyCode == Keys.Enter)
                {

                    // Drops the first two characters whenever the text contains a CR LF anywhere.
                    // This matches a scanner input that begins with a line break: "\r\n8690"
                    // becomes "8690".
                    string barkodTemp = txtBarkod.Text.Contains("\r\n") ? txtBarkod.Text.Substring(2) : txtBarkod.Text;
                    // The multiplier defaults to 1 when no quantity prefix is given.
                    double temp = 1;
                    if (barkodTemp.Contains("*"))
                    {
                        // "3*8690" gives temp 3 and barcode "8690". A leading "*" leaves temp at 1
                        // and keeps the asterisk in the barcode. A non-numeric prefix throws into
                        // the catch, and the box is not cleared. The prefix is parsed in the
                        // current culture.
                        if (barkodTemp.IndexOf("*") != 0)
                        {
                            temp = Convert.ToDouble(barkodTemp.Substring(0, barkodTemp.IndexOf("*")));
                            barkodTemp = barkodTemp.Substring(barkodTemp.IndexOf("*") + 1);
                        }
                    }
                    // Both values are escaped and quoted. The branch is compared with LIKE, so %
                    // or _ in a branch name act as wildcards, and a null branch name becomes ''.
                    string qryPaketGrub = $"select * from StokPaketGrup where Barkod = '{MySqlHelper.EscapeString(barkodTemp)}' and subeAdi like '{MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "")}'";
                    DataSet ds = new DataSet();
                    ds = VeriServisleri.goster(qryPaketGrub, false);

                    // A match means the barcode is a package. Each package row adds its own
                    // StokBarkod, and barkodMiktar is the typed multiplier times the row's Miktar:
                    // temp 2 with Miktar 6 gives 12. PaketGrupGeliyorsa is set before each
                    // dgvUrunEkle call.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            barkodVar = "hayır";
                            barkodMiktar = temp * Convert.ToDouble(ds.Tables[0].Rows[i]["Miktar"].ToString());
                            PaketGrupGeliyorsa = true;
                            dgvUrunEkle(temp, ds.Tables[0].Rows[i]["StokBarkod"].ToString());
                        }
                    }
                    else
                    {
                        // For a plain barcode the package flag is cleared, and barkodMiktar is
                        // left unchanged before adding the product with the typed multiplier.
                        PaketGrupGeliyorsa = false;
                        dgvUrunEkle(temp, barkodTemp);
                    }

                    // The box is cleared only after every add succeeds; on an exception the typed
                    // text remains for correction.
                    txtBarkod.Clear();
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
