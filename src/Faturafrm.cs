/*
 * Fills the product grid of a sales form (SatisYapfrm) with invoice lines taken from one of two
 * sources, and flags invoices whose kdv totals do not agree. When an e-invoice object is given,
 * each line's name, quantity, prices, discount, taxes, codes and lot details are read field by
 * field. Each line may then be matched to an existing stock record, written into the grid and,
 * when it has a lot, queued in the form's lot list. Without an invoice, rows are copied from the
 * first table of the static DSFatIsl data set into the grid of the already open SatisYapfrm, with
 * blank columns replaced by defaults. Both paths read shared settings and helpers in
 * VeriServisleri and EnumCeviri, and can end by disabling the form's btnUrunDuzelt button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using RestSharp;
using System.Data;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ionic.Zlib;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        /// <summary>
        /// Which parameter is passed selects the mode; both default to null. With an invoice,
        /// yeniformadi must also be given, because it is dereferenced at once and a null form
        /// throws NullReferenceException. Without an invoice, the grid comes from the form named
        /// "SatisYapfrm" in Application.OpenForms, so that form must be open and DSFatIsl loaded
        /// before the call.
        /// </summary>
        public static void dgvSatisUrunDoldur(InvoiceType invoice = null, SatisYapfrm yeniformadi = null)
        {
            // The grid variable is assigned in both branches: from the passed form in the invoice
            // path, or from the open form in the stored-data path.
            DataGridView dgvSatisUrun;
            if (invoice != null)
            {
                // datagridviewduzenle runs on the target form before any row is added. Grid rows
                // are then addressed by the loop index, which equals the index of the row just
                // added only when the grid holds no rows as the loop starts.
                yeniformadi.datagridviewduzenle();
                dgvSatisUrun = yeniformadi.dgvSatisUrun;
                // One grid row is produced per InvoiceLine, in array order; a null InvoiceLine
                // array throws here, outside any try block.
                for (int i = 0; i < invoice.InvoiceLine.Length; i++)
                {
                    dgvSatisUrun.Rows.Add();
                    // Each field below follows one pattern: a default is set first, then the read
                    // runs in its own try with an empty catch. A missing node anywhere along the
                    // path (null Item, empty array, absent value) therefore leaves only that field
                    // at its default, and the rest of the line is still read.
                    string aciklama = "Ürün Adı Yok";
                    try
                    {
                        // Single quotes of both kinds are stripped from the name. A line without
                        // Item or Name keeps "Ürün Adı Yok", and that placeholder keeps the name
                        // out of the stock lookup further down.
                        aciklama = invoice.InvoiceLine[i].Item.Name.Value.ToString().Replace("'", "").Replace("’", "");
                    }
                    catch (Exception)
                    {

                    }
                    string miktar = "0";
                    try
                    {
                        // Quantity is kept as the string form of the invoiced value, so it reaches
                        // the grid without numeric formatting.
                        miktar = invoice.InvoiceLine[i].InvoicedQuantity.Value.ToString();
                    }
                    catch (Exception)
                    {

                    }
                    double birimfiyat = 0;
                    try
                    {
                        birimfiyat = Convert.ToDouble(invoice.InvoiceLine[i].Price.PriceAmount.Value.ToString());
                    }
                    catch (Exception)
                    {

                    }

                    string kdvoran = "0";
                    try
                    {
                        kdvoran = EnumCeviri.ToInt(EnumCeviri.ToDouble(invoice.InvoiceLine[i].TaxTotal.TaxSubtotal.Where(x => x.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015").FirstOrDefault().Percent.Value.ToString())).ToString();
                    }
                    catch (Exception)
                    {

                    }


                    double toplamtutar = 0;
                    try
                    {
                        toplamtutar = Convert.ToDouble(invoice.InvoiceLine[i].LineExtensionAmount.Value.ToString("N"));
                    }
                    catch (Exception)
                    {

                    }
                    double iskonto_oran = 0;
                    try
                    {
                        // The discount rate is taken only from the first AllowanceCharge and
                        // multiplied by 100, turning a factor into a percentage: a
                        // MultiplierFactorNumeric of 0.15 gives 15.
                        iskonto_oran = Convert.ToDouble(invoice.InvoiceLine[i].AllowanceCharge[0].MultiplierFactorNumeric.Value.ToString()) * 100;
                    }
                    catch (Exception)
                    {

                    }
                    double iskonto_tutar = 0;
                    try
                    {
                        // The discount amount comes from that same first AllowanceCharge; further
                        // allowance entries on the line are not read.
                        iskonto_tutar = Convert.ToDouble(invoice.InvoiceLine[i].AllowanceCharge[0].Amount.Value.ToString());
                    }
                    catch (Exception)
                    {

                    }
                    string barkod = "Ürün Barkod Yok";
                    try
                    {
                        // The barcode is the manufacturer's item identification with single quotes
                        // removed. The default "Ürün Barkod Yok" marks it as absent for the stock
                        // lookup.
                        barkod = invoice.InvoiceLine[i].Item.ManufacturersItemIdentification.ID.Value.ToString().Replace("'", "");
                    }
                    catch (Exception)
                    {

                    }
                    // The kdv state is fixed to "Kdv Haric" for every imported line.
                    string kdvdurum = "Kdv Haric";

                    double maliyet = 0;
                    try
                    {
                        maliyet = Convert.ToDouble(invoice.InvoiceLine[i].LineExtensionAmount.Value.ToString("N"));
                    }
                    catch (Exception)
                    {

                    }
                    string urun_kodu = "Ürün Kodu Yok";
                    // The seller and buyer code placeholders both contain "Yok", which the lookup
                    // loop below treats as a missing value.
                    string SaticiUrunKodu = "Satici Ürün Kodu Yok";
                    string AliciUrunKodu = "Alici Ürün Kodu Yok";
                    try
                    {
                        SaticiUrunKodu = invoice.InvoiceLine[i].Item.SellersItemIdentification.ID.Value.ToString().Replace("'", "");
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        AliciUrunKodu = invoice.InvoiceLine[i].Item.BuyersItemIdentification.ID.Value.ToString().Replace("'", "");
                    }
                    catch (Exception)
                    {

                    }
                    string urun_stokId = "0";
                    string birim = "Ürün Birim Yok";
                    try
                    {
                        // The quantity's unit code is turned into a unit name through
                        // EnumCeviri.KeyGetir over SatisYapfrm.BirimTipi. An exception keeps "Ürün
                        // Birim Yok", while a null result is replaced by "Adet" just below.
                        birim = EnumCeviri.KeyGetir<string, string>(SatisYapfrm.BirimTipi, invoice.InvoiceLine[i].InvoicedQuantity.unitCode.ToString().Replace("'", ""));
                    }
                    catch (Exception)
                    {

                    }
                    string urun_lotnumarasi = "";
                    try
                    {
                        // Lot details are read only from the first ItemInstance. When it or any
                        // node on the path is missing, the lot number stays empty and the lot
                        // block after the grid writes is skipped for this line.
                        urun_lotnumarasi = invoice.InvoiceLine[i].Item.ItemInstance[0].LotIdentification.LotNumberID.Value;
                    }
                    catch (Exception)
                    {

                    }
                    // Missing lot dates default to DateTime.Now rather than staying empty, so a
                    // lot created from a line without them carries the time of import.
                    DateTime urun_SonKullanmaTarihi = DateTime.Now;
                    try
                    {
                        urun_SonKullanmaTarihi = invoice.InvoiceLine[i].Item.ItemInstance[0].BestBeforeDate.Value;
                    }
                    catch (Exception)
                    {

                    }
                    DateTime urun_UretimTarihi = DateTime.Now;
                    try
                    {
                        urun_UretimTarihi = invoice.InvoiceLine[i].Item.ItemInstance[0].ManufactureDate.Value;
                    }
                    catch (Exception)
                    {

                    }
                    DateTime urun_UretimZamani = DateTime.Now;
                    try
                    {
                        urun_UretimZamani = invoice.InvoiceLine[i].Item.ItemInstance[0].ManufactureTime.Value;
                    }
                    catch (Exception)
                    {

                    }
                    string urun_IzNumarasi = "";
                    try
                    {
                        urun_IzNumarasi = invoice.InvoiceLine[i].Item.ItemInstance[0].ProductTraceID.Value;
                    }
                    catch (Exception)
                    {

                    }
                    string urun_KayitNumarasi = "";
                    try
                    {
                        urun_KayitNumarasi = invoice.InvoiceLine[i].Item.ItemInstance[0].RegistrationID.Value;
                    }
                    catch (Exception)
                    {

                    }
                    string urun_SeriNumarasi = "";
                    try
                    {
                        urun_SeriNumarasi = invoice.InvoiceLine[i].Item.ItemInstance[0].SerialID.Value;
                    }
                    catch (Exception)
                    {

                    }

                    if (birim == null)
                    {
                        birim = "Adet";
                    }

                    string otv_oran = "0";
                    double otv_tutar = 0;
                    string otv_adi = "";
                    string otv_kodu = "";
                    // The otv subtotal is the first one whose TaxTypeCode appears in otvler. The
                    // null-conditional operators turn a missing category, scheme or code into a
                    // null code instead of an exception at that point. If TaxTotal is null or no
                    // code matches, the rate stays "0", the amount 0, and the name and code empty.
                    if (invoice.InvoiceLine[i].TaxTotal != null)
                    {
                        var otvSatiri = invoice.InvoiceLine[i].TaxTotal.TaxSubtotal.Where(x => otvler.Contains(x.TaxCategory?.TaxScheme?.TaxTypeCode?.Value)).FirstOrDefault();
                        if (otvSatiri != null)
                        {
                            try
                            {
                                // Each of the four otv fields has its own try, so a missing
                                // Percent does not stop the amount, name or code from being read.
                                otv_oran = EnumCeviri.ToInt(otvSatiri.Percent.Value).ToString();
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                otv_tutar = EnumCeviri.ToDouble(otvSatiri.TaxAmount.Value);
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                otv_adi = otvSatiri.TaxCategory.TaxScheme.Name.Value;
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                otv_kodu = otvSatiri.TaxCategory.TaxScheme.TaxTypeCode.Value;
                            }
                            catch (Exception)
                            {

                            }
                        }


                    }
                    string oiv_oran = "0";
                    double oiv_tutar = 0;
                    string oiv_adi = "";
                    string oiv_kodu = "";
                    if (invoice.InvoiceLine[i].TaxTotal != null)
                    {
                        // The oiv subtotal is chosen the same way, using the codes in oivler, with
                        // the same defaults when nothing matches.
                        var oivSatiri = invoice.InvoiceLine[i].TaxTotal.TaxSubtotal.Where(x => oivler.Contains(x.TaxCategory?.TaxScheme?.TaxTypeCode?.Value)).FirstOrDefault();
                        if (oivSatiri != null)
                        {
                            try
                            {
                                oiv_oran = EnumCeviri.ToInt(oivSatiri.Percent.Value).ToString();
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                oiv_tutar = EnumCeviri.ToDouble(oivSatiri.TaxAmount.Value);
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                oiv_adi = oivSatiri.TaxCategory.TaxScheme.Name.Value;
                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                oiv_kodu = oivSatiri.TaxCategory.TaxScheme.TaxTypeCode.Value;
                            }
                            catch (Exception)
                            {

                            }
                        }

                    }
                    double kdvtoplam = 0;
                    try
                    {
                        // kdvtoplam is the TaxAmount of the same "0015" subtotal that supplied
                        // kdvoran. The line's rate and amount therefore come from one subtotal,
                        // and both stay zero when it is absent.
                        kdvtoplam = Convert.ToDouble(invoice.InvoiceLine[i].TaxTotal.TaxSubtotal.Where(x => x.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015").FirstOrDefault().TaxAmount.Value.ToString());
                    }
                    catch (Exception)
                    {

                    }
                    // The gross line total adds the net amount, the kdv amount and the otv amount.
                    // Example: net 100, kdv 18 and otv 5 give 123, shown as "123.00" in cell 7
                    // through the "N" format.
                    double toplam_tutar = toplamtutar + kdvtoplam+otv_tutar;


                    int depoonecikan = 0;
                    if (depoonecikan == 0)
                    {
                        // Reads the lowest id in stok_depo (ordered by id, limited to one row); an
                        // empty table leaves depoonecikan at 0.
                        DataTable tablo3 = VeriServisleri.goster("SELECT id FROM stok_depo ORDER BY id LIMIT 1", false).Tables[0];
                        if (tablo3.Rows.Count > 0)
                        {
                            depoonecikan = Convert.ToInt32(tablo3.Rows[0]["id"].ToString());
                        }
                    }


                    // Matching against existing stock runs only when the e-invoice setting
                    // GelenStokKaydet is on. Otherwise urun_stokId stays "0" and the row keeps the
                    // grid's default colour.
                    if (VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].GelenStokKaydet == true)
                    {
                        {
                            string whereconda = "";
                            List<VeriServisleri.SQLParametre> sqlParametres = new List<VeriServisleri.SQLParametre>();

                            // Candidate lookups are queued in a fixed priority order: barcode,
                            // product code, name, seller code, buyer code. A barcode of "0" is
                            // treated as absent, like the placeholder text.
                            if (!barkod.Contains("Ürün Barkod Yok") && barkod != "0")
                            {
                                whereconda = "BARKOD = @barkod";
                                sqlParametres.Add(new VeriServisleri.SQLParametre() { ParametreAdi = "BARKOD", ParametreDeger = barkod });
                            }
                            if (!urun_kodu.Contains("Ürün Kodu Yok"))
                            {
                                whereconda = "URUN_KODU = @urunkodu";
                                sqlParametres.Add(new VeriServisleri.SQLParametre() { ParametreAdi = "URUN_KODU", ParametreDeger = urun_kodu });
                            }
                            if (!aciklama.Contains("Ürün Adı Yok"))
                            {
                                whereconda = "AD = @ad";
                                sqlParametres.Add(new VeriServisleri.SQLParametre() { ParametreAdi = "AD", ParametreDeger = aciklama });
                            }
                            if (!SaticiUrunKodu.Contains("Satici Ürün Kodu Yok"))
                            {
                                whereconda = "SaticiUrunKodu = @saticikodu";
                                sqlParametres.Add(new VeriServisleri.SQLParametre() { ParametreAdi = "SaticiUrunKodu", ParametreDeger = SaticiUrunKodu });
                            }

                            if (!AliciUrunKodu.Contains("Alici Ürün Kodu Yok"))
                            {
                                whereconda = "AliciUrunKodu = @alicikodu";
                                sqlParametres.Add(new VeriServisleri.SQLParametre() { ParametreAdi = "AliciUrunKodu", ParametreDeger = AliciUrunKodu });
                            }
                            else
                            {
                                whereconda = "id = 0";
                            }
                            int stkId = 0;
                            // The queued parameters are tried in order, and the first whose lookup
                            // on the stok table returns an id above zero ends the search. Values
                            // containing "Yok" or empty are skipped, which also skips a real name
                            // or code that happens to contain that text. Example: if the barcode
                            // yields no id above zero and the name yields 42, the seller and buyer
                            // codes are never tried.
                            foreach (VeriServisleri.SQLParametre sQLParametre in sqlParametres)
                            {
                                if (!sQLParametre.ParametreDeger.ToString().Contains("Yok") && !string.IsNullOrEmpty(sQLParametre.ParametreDeger.ToString()))
                                {
                                    stkId = VeriServisleri.IstenilenSonBilgiVerInt("stok", sQLParametre.ParametreAdi.ToString(), "id", sQLParametre.ParametreDeger.ToString());
                                    if (stkId > 0)
                                        break;
                                }

                            }

                            // A match keeps the stock id for cell 12 and colours the row light
                            // green. No match colours it pale yellow (ARGB 255, 255, 128), so the
                            // user can see which lines are linked to stock.
                            if (stkId > 0)
                            {
                                urun_stokId = stkId.ToString();
                                dgvSatisUrun.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            }
                            else
                            {
                                dgvSatisUrun.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                            }
                        }

                    }
                    // Cells 0 to 13 are written by position, so their meaning depends on the
                    // column order of the form's grid; later cells are addressed by column name.
                    // The name also loses "#", "_" and single quotes here.
                    dgvSatisUrun.Rows[i].Cells[0].Value = aciklama.Replace("#", "").Replace("_", "").Replace("'", "");
                    dgvSatisUrun.Rows[i].Cells[1].Value = miktar;
                    dgvSatisUrun.Rows[i].Cells[2].Value = birimfiyat;
                    dgvSatisUrun.Rows[i].Cells[3].Value = kdvoran;
                    dgvSatisUrun.Rows[i].Cells[4].Value = toplamtutar;
                    dgvSatisUrun.Rows[i].Cells[5].Value = iskonto_oran;
                    dgvSatisUrun.Rows[i].Cells[6].Value = iskonto_tutar;
                    dgvSatisUrun.Rows[i].Cells[7].Value = toplam_tutar.ToString("N");
                    dgvSatisUrun.Rows[i].Cells[8].Value = barkod;
                    dgvSatisUrun.Rows[i].Cells[9].Value = kdvdurum;
                    // Cell 10 is set to 0 here, whereas the stored-data path fills it from the
                    // maliyet column.
                    dgvSatisUrun.Rows[i].Cells[10].Value = 0;
                    dgvSatisUrun.Rows[i].Cells[11].Value = urun_kodu;
                    // urun_stokId is "0" unless the stock match above found an id.
                    dgvSatisUrun.Rows[i].Cells[12].Value = urun_stokId;
                    dgvSatisUrun.Rows[i].Cells[13].Value = birim;

                    dgvSatisUrun.Rows[i].Cells["Otv"].Value = otv_oran;
                    dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = "Ötv Haric";
                    dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = otv_tutar;
                    dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value = otv_adi ;
                    dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value = otv_kodu ;

                    dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value = kdvtoplam;

                    dgvSatisUrun.Rows[i].Cells["Oiv"].Value = oiv_oran ;
                    dgvSatisUrun.Rows[i].Cells["OivDurumu"].Value = "Öiv Haric";
                    dgvSatisUrun.Rows[i].Cells["OivToplam"].Value = oiv_tutar;
                    dgvSatisUrun.Rows[i].Cells["OivAdi"].Value = oiv_adi ;
                    dgvSatisUrun.Rows[i].Cells["OivKodu"].Value = oiv_kodu ;
                    // Lot handling runs only for lines with a lot number. Every such line adds one
                    // entry to the form's stokLotListesi, whether or not its lot already exists in
                    // stoklot.
                    if (!string.IsNullOrEmpty(urun_lotnumarasi))
                    {
                        if (yeniformadi.stokLotListesi == null)
                        {
                            yeniformadi.stokLotListesi = new List<stoklot>();
                        }


                        int urunLotNo = 0;
                        // The lot number is escaped with MySqlHelper.EscapeString before it goes
                        // inside the quoted literal of the query. The first column of the first
                        // matching stoklot row becomes the lot id.
                        DataTable tblLot= VeriServisleri.goster("select * from stoklot where LotNumarasi = '"+ MySqlHelper.EscapeString(urun_lotnumarasi) + "'", false).Tables[0];

                        if (tblLot.Rows.Count > 0)
                        {
                            urunLotNo= EnumCeviri.ToInt(tblLot.Rows[0][0]);
                            dgvSatisUrun.Rows[i].Cells["lot_id"].Value = urunLotNo;
                        }
                        else
                        {
                            // A lot number not yet in stoklot gets a negative id in the range -1
                            // to -999. A negative id is what separates a lot still to be created
                            // from one read from the table (ids from the table come from tblLot's
                            // first column). The generator is seeded with 5, so values are drawn
                            // until one is not already used in the lot list.
                            Random rnd = new Random(5);
                            do
                            {
                                // Example: a draw of 41 gives (41 + 1) * -1 = -42. If an earlier
                                // line already put -42 in the list, the condition holds and
                                // another number is drawn.
                                urunLotNo = (rnd.Next(999) + 1)*-1;
                            }
                            while (yeniformadi.stokLotListesi.Any(x => x.id == urunLotNo));
                            dgvSatisUrun.Rows[i].Cells["lot_id"].Value = urunLotNo;
                        }

                        // The entry carries stok_id 0 when no stock match was found, the branch
                        // name from VeriServisleri.kullanici_subeAdi, and the import time in
                        // tarih. Its dates are the values read above, or DateTime.Now in their
                        // place.
                        yeniformadi.stokLotListesi.Add(new stoklot()
                        {
                            id = urunLotNo,
                            stok_id = EnumCeviri.ToInt(urun_stokId),
                            aciklama = "Efaturadan gelen lot",
                            LotNumarasi = urun_lotnumarasi,
                            SonKullanmaTarihi = urun_SonKullanmaTarihi,
                            UretimTarihi = urun_UretimTarihi,
                            UretimZamani = urun_UretimZamani,
                            IzNumarasi = urun_IzNumarasi,
                            KayitNumarasi = urun_KayitNumarasi,
                            SeriNumarasi = urun_SeriNumarasi,
                            subeAdi = VeriServisleri.kullanici_subeAdi,
                            tarih = DateTime.Now
                        });
                    }
                    // Second and third discount levels are not read from the invoice; they start
                    // at zero, and SeriNo starts empty.
                    dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value= 0;
                    dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value= 0;
                    dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value= 0;
                    dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value= 0;
                    dgvSatisUrun.Rows[i].Cells["AliciUrunKodu"].Value = AliciUrunKodu;
                    dgvSatisUrun.Rows[i].Cells["SaticiUrunKodu"].Value = SaticiUrunKodu;
                    dgvSatisUrun.Rows[i].Cells["SeriNo"].Value = "";
                }

                // After all lines are written, the kdv totals are cross-checked three ways. kdv
                // sums, over the invoice-level TaxTotal entries, the TaxAmount of every "0015"
                // subtotal, each rounded to two decimals, with EnumCeviri.NullsamTuret wrapping
                // each step of the path. Math.Round on a decimal rounds midpoints to even, so
                // 2.345 becomes 2.34.
                decimal kdv = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).TaxTotal).Sum(x => EnumCeviri.NullsamTuret(x.TaxSubtotal).Where(y => EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(y.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015").Sum(y => Math.Round(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(y).TaxAmount).Value, 2)));
                // dshkaren recomputes kdv from the lines. For each line with a TaxTotal, it takes
                // the first "0015" subtotal's TaxableAmount times its Percent divided by 100. The
                // results are summed and rounded once. Example: two lines of 100.00 at 18 give 18
                // + 18 = 36.00.
                decimal dshkaren = Math.Round(invoice.InvoiceLine.Where(x=>x.TaxTotal!=null).Sum(z => EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(z.TaxTotal.TaxSubtotal.Where(x => EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(x.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015").FirstOrDefault()).TaxableAmount).Value * (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(z.TaxTotal).TaxSubtotal).Where(x => EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(x.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015").FirstOrDefault()).Percent).Value / 100)),2);
                // topladskaren sums the stated TaxAmount of each line's first "0015" subtotal and
                // rounds the total once.
                decimal topladskaren = Math.Round(invoice.InvoiceLine.Where(x => x.TaxTotal != null).Sum(z => EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(z.TaxTotal).TaxSubtotal).Where(x => EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(x.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015").FirstOrDefault()).TaxAmount).Value), 2);
                // The button is disabled only when the invoice-level kdv matches neither
                // line-based total. Example: kdv 36.01 with both line totals at 36.00 disables it,
                // while kdv 36.00 leaves it as it was, since nothing here enables it.
                if (kdv != dshkaren && kdv != topladskaren)
                {
                    yeniformadi.btnUrunDuzelt.Enabled = false;
                }
            }
            else
            {
                // The grid is looked up by name among the direct child controls of the open
                // "SatisYapfrm" form. The form must therefore be open, and the grid must sit
                // directly on it rather than inside a container.
                dgvSatisUrun = (DataGridView)Application.OpenForms["SatisYapfrm"].Controls["dgvSatisUrun"];

                for (int i = 0; i < DSFatIsl.Tables[0].Rows.Count; i++)
                {
                    // Rows.Add returns the new row's index and that value is assigned to i. The
                    // same number then selects both the grid row and the DSFatIsl row, and the two
                    // coincide when the grid starts empty.
                    i = dgvSatisUrun.Rows.Add();
                    // Cells 2, 4 and 7 take BRFIYAT, TOPFIYAT and gtopfiyat through
                    // Convert.ToDecimal and the "N" format, so a stored 1234.5 shows as "1,234.50"
                    // under an English culture. A DBNull in those columns throws
                    // InvalidCastException. The other cells take the column text as stored.
                    dgvSatisUrun.Rows[i].Cells[0].Value = DSFatIsl.Tables[0].Rows[i]["AD"].ToString();
                    dgvSatisUrun.Rows[i].Cells[1].Value = DSFatIsl.Tables[0].Rows[i]["MIKTAR"].ToString();
                    dgvSatisUrun.Rows[i].Cells[2].Value = Convert.ToDecimal(DSFatIsl.Tables[0].Rows[i]["BRFIYAT"]).ToString("N");
                    dgvSatisUrun.Rows[i].Cells[3].Value = DSFatIsl.Tables[0].Rows[i]["kdv_oran"].ToString();
                    dgvSatisUrun.Rows[i].Cells[4].Value = Convert.ToDecimal(DSFatIsl.Tables[0].Rows[i]["TOPFIYAT"]).ToString("N");
                    dgvSatisUrun.Rows[i].Cells[5].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_oran"].ToString();
                    dgvSatisUrun.Rows[i].Cells[6].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_tutar"].ToString();
                    dgvSatisUrun.Rows[i].Cells[7].Value = Convert.ToDecimal(DSFatIsl.Tables[0].Rows[i]["gtopfiyat"]).ToString("N");
                    dgvSatisUrun.Rows[i].Cells[8].Value = DSFatIsl.Tables[0].Rows[i]["BARKOD"].ToString();
                    // A DBNull column turns into an empty string through ToString, so this check
                    // catches missing values. The default is written back into the DSFatIsl row
                    // itself, changing the shared data set, before the grid cell is filled from
                    // it. The same pattern repeats for each optional column below.
                    if (DSFatIsl.Tables[0].Rows[i]["kdv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_dahil"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_dahil"] = "Kdv Haric";
                    }
                    dgvSatisUrun.Rows[i].Cells[9].Value = DSFatIsl.Tables[0].Rows[i]["kdv_dahil"].ToString();
                    dgvSatisUrun.Rows[i].Cells[10].Value = DSFatIsl.Tables[0].Rows[i]["maliyet"].ToString();
                    dgvSatisUrun.Rows[i].Cells[11].Value = DSFatIsl.Tables[0].Rows[i]["URUN_KODU"].ToString();
                    dgvSatisUrun.Rows[i].Cells[12].Value = DSFatIsl.Tables[0].Rows[i]["STOK_ID"].ToString();
                    dgvSatisUrun.Rows[i].Cells[13].Value = DSFatIsl.Tables[0].Rows[i]["birim"].ToString();

                    // Blank numeric and code columns default to "0". The status columns default to
                    // "Ötv Haric" or "Öiv Haric", while the stokOzelKod columns and resimYolu
                    // default to an empty string.
                    if (DSFatIsl.Tables[0].Rows[i]["otv_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_oran"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_oran"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["Otv"].Value = DSFatIsl.Tables[0].Rows[i]["otv_oran"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["otv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_dahil"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_dahil"] = "Ötv Haric";
                    }
                    dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = DSFatIsl.Tables[0].Rows[i]["otv_dahil"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["otv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_tutar"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = DSFatIsl.Tables[0].Rows[i]["otv_tutar"].ToString();


                    if (DSFatIsl.Tables[0].Rows[i]["kdv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_tutar"] = "0";
                    }
                    // Among the tax amounts, only kdv_tutar is reformatted, through
                    // EnumCeviri.ToDecimal and "N"; the otv, oiv and tevkifat amounts are shown as
                    // stored text.
                    dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value =EnumCeviri.ToDecimal(DSFatIsl.Tables[0].Rows[i]["kdv_tutar"]).ToString("N");

                    if (DSFatIsl.Tables[0].Rows[i]["otv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_kodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["OtvKodu"].Value = DSFatIsl.Tables[0].Rows[i]["otv_kodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["otv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_adi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["OtvAdi"].Value = DSFatIsl.Tables[0].Rows[i]["otv_adi"].ToString();


                    if (DSFatIsl.Tables[0].Rows[i]["oiv_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_oran"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_oran"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["Oiv"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_oran"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["oiv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_dahil"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_dahil"] = "Öiv Haric";
                    }
                    dgvSatisUrun.Rows[i].Cells["OivDurumu"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_dahil"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["oiv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_tutar"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["OivToplam"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_tutar"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["oiv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_kodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["OivKodu"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_kodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["oiv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_adi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["OivAdi"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_adi"].ToString();


                    // The tevkifat and kdv exemption cells are filled only in this path; the
                    // invoice path does not write them.
                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["TevkifatOrani"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["TevkifatKodu"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["TevkifatAdi"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["KdvMuafiyetAdi"].Value = DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["KdvMuafiyetKodu"].Value = DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["stokRafi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokRafi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokRafi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = DSFatIsl.Tables[0].Rows[i]["stokRafi"].ToString();


                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"] = "";
                    }
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"] = "";
                    }
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"] = "";
                    }
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"] = "";
                    }
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["lot_id"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["lot_id"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["lot_id"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["lot_id"].Value = DSFatIsl.Tables[0].Rows[i]["lot_id"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["resimYolu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["resimYolu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["resimYolu"] = "";
                    }
                    dgvSatisUrun.Rows[i].Cells["resimYolu"].Value = DSFatIsl.Tables[0].Rows[i]["resimYolu"].ToString();

                    VeriServisleri.satisYapUrun_AlisFiyati = (Convert.ToDouble(DSFatIsl.Tables[0].Rows[i]["maliyet"].ToString()) / Convert.ToDouble(DSFatIsl.Tables[0].Rows[i]["MIKTAR"].ToString()));

                    // The depot combo box sits inside groupBox1, so it is reached through that
                    // container. Its text becomes what VeriServisleri.IstenilenBilgiVer returns
                    // for stok_depo, id, depo and the row's depo_id. Each row overwrites it,
                    // leaving the last row's value.
                    Application.OpenForms["SatisYapfrm"].Controls["groupBox1"].Controls["cbSatisDepo"].Text = VeriServisleri.IstenilenBilgiVer("stok_depo", "id", "depo", DSFatIsl.Tables[0].Rows[i]["depo_id"].ToString(), " = ");


                    // The columns from TeslimSartiAdi through GumrukTakipNo all default to "0"
                    // when blank.
                    if (DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["TeslimSartiAdi"].Value = DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["TeslimSartiKodu"].Value = DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["GonderilmeSekliAdi"].Value = DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["GonderilmeSekliKodu"].Value = DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["GtipNo"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GtipNo"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GtipNo"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["GtipNo"].Value = DSFatIsl.Tables[0].Rows[i]["GtipNo"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["KapCinsiKodu"].Value = DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["KapCinsiAdi"].Value = DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["KapNumarasi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapNumarasi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapNumarasi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["KapNumarasi"].Value = DSFatIsl.Tables[0].Rows[i]["KapNumarasi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["KapAdedi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapAdedi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapAdedi"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["KapAdedi"].Value = DSFatIsl.Tables[0].Rows[i]["KapAdedi"].ToString();

                    if (DSFatIsl.Tables[0].Rows[i]["GumrukTakipNo"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GumrukTakipNo"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GumrukTakipNo"] = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["GumrukTakipNo"].Value = DSFatIsl.Tables[0].Rows[i]["GumrukTakipNo"].ToString();


                    // The second and third discount columns are defaulted first and then written
                    // to the grid together.
                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"] = "0";
                    }

                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"] = "0";
                    }
                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"] = "0";
                    }

                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"] = "0";
                    }


                    dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"].ToString();
                    dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"].ToString();
                    dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"].ToString();
                    dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"].ToString();



                    // AliciUrunKodu, SaticiUrunKodu and SeriNo are copied without a blank check. A
                    // DBNull there still becomes an empty string through ToString, but a column
                    // missing from the table throws ArgumentException.
                    dgvSatisUrun.Rows[i].Cells["AliciUrunKodu"].Value = DSFatIsl.Tables[0].Rows[i]["AliciUrunKodu"].ToString();
                    dgvSatisUrun.Rows[i].Cells["SaticiUrunKodu"].Value = DSFatIsl.Tables[0].Rows[i]["SaticiUrunKodu"].ToString();
                    dgvSatisUrun.Rows[i].Cells["SeriNo"].Value = DSFatIsl.Tables[0].Rows[i]["SeriNo"].ToString();

                    ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtBilgiGirisleri();
                }

                // When the caller passed no form, the open SatisYapfrm is taken so the button
                // check below has a target.
                if (yeniformadi == null)
                {
                    yeniformadi = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                }

                // The stored KDV total from DSFatura is compared with the sum of the lines'
                // kdv_tutar values, each rounded by formatting with "N" and converting back. A
                // mismatch disables the button, and the condition also requires invoice to be
                // non-null.
                if (invoice != null && EnumCeviri.ToDecimal(DSFatura.Tables[0].Rows[0]["KDV"]) != DSFatIsl.Tables[0].Rows.Cast<DataRow>().Select(x => EnumCeviri.ToDecimal(EnumCeviri.ToDecimal(x["kdv_tutar"]).ToString("N"))).Sum())
                {
                    yeniformadi.btnUrunDuzelt.Enabled = false;
                }
            }

        }
    }
}
