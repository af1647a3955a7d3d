/*
 * Records a quick sale in the database from the rows of dgvSatisUrun and the totals already
 * gathered on the form. FaturaFatura_islStok_isl_IslemleriYap writes the invoice header, its lines
 * and a stock movement for each line, and stores the new invoice id in faturaId.
 * Cari_isl_IslemleriYap must run after it, because it writes the account entry from faturaId,
 * faturaNo and the line description that method builds, and it stores the entry id in cariIslID.
 * KasaKaydetCari_islUpdate_IslemleriYap or BankaKaydetCari_islUpdate_IslemleriYap then links a
 * cash or bank movement to that entry. TEMPFaturaFatura_islStok_isl_IslemleriYap is a separate
 * path that copies the same sale into the TMP_ tables, tagged with this user's POS machine.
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
        /// Writes the sale into TMP_fatura and TMP_FAT_ISL with this user's POS machine IP, id and
        /// COM port, and encodes each line's quantity and unit price as fixed-width digit strings.
        /// It returns false only when the account row is missing, which is checked before any
        /// insert. fisno and faturaNo are read from the form as they stand and are not computed
        /// here.
        /// </summary>
        public bool TEMPFaturaFatura_islStok_isl_IslemleriYap()
        {
            // maliyet is a form field, so it is reset before summing. The total is the plain sum
            // of the AlisFiyati cells, one per row, and is not multiplied by the quantity.
            maliyet = 0;
            // The grand total text is turned into words with TL and Kr. as the units, and the
            // result is stored in YAZI.
            yaziIle = VeriServisleri.yaziyaCevir(txtGenelToplamTL.Text, "TL", "Kr.");
            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                maliyet = maliyet + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value);
            }
            double toplam = Convert.ToDouble(toplamiTopla);
            double kdv = Convert.ToDouble(KdvTopla);
            double genel = Convert.ToDouble(txtGenelToplamTL.Text);
            double verilen = Convert.ToDouble(lblVerilenTutar.Text);
            double tutarotv = Convert.ToDouble(OtvTopla);
            string dtarih = VeriServisleri.tarihFormatla(DateTime.Now, "", false);
            string siparistakip = VeriServisleri.tarihFormatla(DateTime.Now, "", false);
            // The first machine row for this user and branch supplies IpAdres, Id and ComPort to
            // the header insert and to every line insert. If the query returns no row, reading
            // Rows[0] throws there.
            DataSet ds = VeriServisleri.goster("select * from PosMakineBilgileri where kullaniciId=" + VeriServisleri.kullanici_id.ToString() + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' limit 1",false);
            // The account is looked up by id within the user's branch. Address, tax and contact
            // fields are copied from this row rather than from the form; only the title comes from
            // txtUnvan.
            DataTable cariTablo = VeriServisleri.goster("select * from cari_kart where id = " + cariId + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'",false).Tables[0];
            DataRow cdr = cariTablo.Rows.Count > 0 ? cariTablo.Rows[0] : null;
            if (cdr == null)
            {
                MessageBox.Show("Cari Bulunamadı. İşlem durduruldu.","Hata",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                return false;
            }
            // enGB is called before the insert text is built and trTR after it runs, so the
            // number-to-text conversions inside the text happen between the two calls.
            VeriServisleri.enGB();
            string strKomut = "insert into TMP_fatura(CARI_ID,UNVAN,ADRES,VD,VN,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,YAZI,IL,ILCE,odeme_sekli,FATURA_TURU,YETKILI,odenen,EVRAK_NO,ALINAN,MALIYET,ISKONTO,fisno,tel,cep,postakodu,sevk_adresi,aciklama,ticaretsicilno,tevkifat_oran,tevkifat_tutar,otv_tutar,cari_kod,Makine_Ip,Makine_Id,subeAdi,ComPort) values " +
                "(" + cariId + ",'" + SqlMetin(txtUnvan.Text) + "','" + cdr["adres"].ToString() + "','" + cdr["vergi_dairesi"].ToString() + "','" + cdr["vergi_no"].ToString() + "','" + dtarih + "','" + siparistakip + "','" + DateTime.Now.ToShortTimeString() + "','" + toplam.ToString() + "','" + kdv.ToString() + "','" + genel.ToString() + "','" + yaziIle.ToString() + "','" + cdr["fatura_il"].ToString() + "','" + cdr["fatura_ilce"].ToString() + "','" + OdemeSekli + "','" + faturaTuru + "','" + cdr["yetkili"].ToString() + "','" + verilen.ToString() + "','" + SqlMetin(faturaNo) + "','" + toplam + "','" + maliyet.ToString() + "','0'," + fisno.ToString() +
                ",'" + cdr["tel"].ToString() + "','" + cdr["cep"].ToString() + "','" + cdr["postakodu"].ToString() + "','" + cdr["sevk_adresi"].ToString() + "','','" + cdr["ticaretsicilno"].ToString() + "','Yok','0','" + tutarotv + "','" + cdr["cari_kod"].ToString() + "','" + ds.Tables[0].Rows[0]["IpAdres"].ToString() + "','" + ds.Tables[0].Rows[0]["Id"].ToString() + "','" + VeriServisleri.kullanici_subeAdi + "','" + ds.Tables[0].Rows[0]["ComPort"].ToString() + "')";
            VeriServisleri.calistir(strKomut, "", false, true);
            VeriServisleri.trTR();
            // The id is read right after the header insert and before any line insert. Each line
            // takes it as FAT_ID, so another calistir call in between would change the value this
            // line reads.
            int fat_id = VeriServisleri.sonKayitId;
            for (int j = 0; j < dgvSatisUrun.Rows.Count; j++)
            {
                string strAd = dgvSatisUrun.Rows[j].Cells["AD"].Value.ToString();
                string strMiktar = dgvSatisUrun.Rows[j].Cells["MIKTAR"].Value.ToString();
                string strBrFiyat = dgvSatisUrun.Rows[j].Cells["BR.FIYAT"].Value.ToString();
                string strKDV = dgvSatisUrun.Rows[j].Cells["KDV"].Value.ToString();
                string strKDVTL = dgvSatisUrun.Rows[j].Cells["KdvDurumu"].Value.ToString();
                string strKDVToplam = dgvSatisUrun.Rows[j].Cells["KdvToplam"].Value.ToString();
                string strTopFiyat = dgvSatisUrun.Rows[j].Cells["TOPLAM"].Value.ToString();
                string strIskOran = dgvSatisUrun.Rows[j].Cells["İSK.%"].Value.ToString();
                string strİskTL = dgvSatisUrun.Rows[j].Cells["İSK.TL"].Value.ToString();
                string strGrandTotal = dgvSatisUrun.Rows[j].Cells["G.TOPLAM"].Value.ToString();
                // Empty barcode, product code, stock id and unit cells get "0" written back into
                // the grid itself. The row stays changed after this method returns.
                if (dgvSatisUrun.Rows[j].Cells["BARKOD"].Value == null || dgvSatisUrun.Rows[j].Cells["BARKOD"].Value.ToString() == "")
                {
                    dgvSatisUrun.Rows[j].Cells["BARKOD"].Value = "0";
                }
                string strBarkod = dgvSatisUrun.Rows[j].Cells["BARKOD"].Value.ToString();
                string strKDVDURUM = dgvSatisUrun.Rows[j].Cells["KdvDurumu"].Value.ToString();
                if (dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value == null)
                {
                    dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value = "0";
                }
                double dblAlisFiyat = Convert.ToDouble(dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value.ToString());
                if (dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value == null || dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value.ToString() == "")
                {
                    dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value = "0";
                }
                string strUrunKodu = dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value.ToString();
                if (dgvSatisUrun.Rows[j].Cells["stok_id"].Value == null || dgvSatisUrun.Rows[j].Cells["stok_id"].Value.ToString() == "")
                {
                    dgvSatisUrun.Rows[j].Cells["stok_id"].Value = "0";
                }
                string strStokId = dgvSatisUrun.Rows[j].Cells["stok_id"].Value.ToString();
                if (dgvSatisUrun.Rows[j].Cells["birim"].Value == null || dgvSatisUrun.Rows[j].Cells["birim"].Value.ToString() == "")
                {
                    dgvSatisUrun.Rows[j].Cells["birim"].Value = "0";
                }
                string strBirim = dgvSatisUrun.Rows[j].Cells["birim"].Value.ToString();
                string strOtv = dgvSatisUrun.Rows[j].Cells["Otv"].Value.ToString();
                string strOtvTutar = dgvSatisUrun.Rows[j].Cells["OtvToplam"].Value.ToString();
                double dblbrfyt = Convert.ToDouble(strBrFiyat);
                double dbltop_fyt = Convert.ToDouble(strTopFiyat);
                double dblg_top_fyt = Convert.ToDouble(strGrandTotal);
                double dblkdv_tutar = Convert.ToDouble(strKDVToplam);
                double dblkdv_oran = Convert.ToDouble(strKDV);
                double dbliskonto_oran = Convert.ToDouble(strIskOran);
                double dbliskonto_tutar = Convert.ToDouble(strİskTL);
                double dblotv_tutar = Convert.ToDouble(strOtvTutar);
                double dblotv_oran = Convert.ToDouble(strOtv);
                string adet = strMiktar;

                string brfyt;
                // A quantity that contains a comma after its first character has the commas
                // removed and one, two or three leading zeros stripped, and is then padded to 8
                // digits. For example, "1,5" becomes "15" and then "00000015", and "0,5" becomes
                // "05", then "5", then "00000005".
                if (strMiktar.IndexOf(",") > 0)
                {
                    string str = strMiktar.Replace(",", "");

                    // Only one of these branches runs. The three-zero test comes first, so "0005"
                    // drops three zeros and becomes "5".
                    if (str.Length > 3 && str.Substring(0, 3) == "000")
                    {
                        str = str.Substring(3, str.Length-3);
                    }
                    else if (str.Length > 2 && str.Substring(0, 2) == "00")
                    {
                        str = str.Substring(2, str.Length-2);
                    }
                    else if (str.Length > 1 && str.Substring(0, 1) == "0")
                    {
                        str = str.Substring(1, str.Length-1);
                    }

                    strMiktar = str.PadLeft(8, '0');
                }
                else
                {
                    // A whole quantity gets three zeros appended before padding, so "2" becomes
                    // "2000" and then "00002000".
                    string str = strMiktar + "000";
                    strMiktar = str.ToString().PadLeft(8, '0');
                }

                brfyt = "";
                // When the line is marked Kdv Haric, the VAT is added to the unit price first. For
                // example, 100 at 18 gives 100 + 100 × 0.18 = 118. Any other KdvDurumu value keeps
                // the price as entered.
                if(strKDVDURUM=="Kdv Haric"){
                    brfyt = (Convert.ToDecimal(strBrFiyat.ToString()) + Convert.ToDecimal(strBrFiyat) * (Convert.ToDecimal(strKDV) / 100)).ToString();
                }
                else
                {
                    brfyt = strBrFiyat;
                }
                
                
                // A price with a comma after its first character is formatted to two decimals and
                // the comma is removed. Where the comma is the decimal separator, 118,5 becomes
                // "118,50" and then "11850". The result is padded to 12 digits.
                if (brfyt.IndexOf(",") > 0)
                {

                    float flt = float.Parse(brfyt);

                    string str = flt.ToString("###0.00").Replace(",", "");
                    strBrFiyat = str.PadLeft(12, '0');
                }
                else
                {
                    // A price without a comma gets "00" appended, so 118 becomes "11800" and then
                    // "000000011800". Both branches end as a 12-digit count of hundredths.
                    string str = brfyt + "00";
                    strBrFiyat = str.PadLeft(12, '0');
                }
                VeriServisleri.enGB();
                // MIKTAR and BRFIYAT take the encoded strings, while TOPFIYAT and the other
                // amounts stay as ordinary numbers. Tax codes, the withholding fields and the
                // exemption fields are written as fixed zeros or empty strings.
                string strKomut1 = "insert into TMP_FAT_ISL (FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,birim,depo_id,otv_tutar,otv_oran,otv_kodu,otv_adi,tevkifat_oran,tevkifat_kodu,tevkifat_adi,tevkifat_tutar,kdv_muafiyet_adi,kdv_muafiyet_kodu,Makine_Ip,Makine_Id,subeAdi,ComPort) values " +
                 "(" + fat_id + ",'" + strUrunKodu + "','" + strBarkod + "','" + strAd + "','" + strMiktar.ToString() + "','" + strBrFiyat.ToString() + "','" + dbltop_fyt.ToString() + "','" + dblg_top_fyt.ToString() + "','" + dblkdv_tutar.ToString() + "','" + dblkdv_oran.ToString() + "','" + strStokId + "','" + dblAlisFiyat.ToString() + "','" + dbliskonto_oran.ToString() + "','" + dbliskonto_tutar.ToString() + "','" + strBirim + "'," + depoId + ",'" + dblotv_tutar.ToString() + "','" + dblotv_oran.ToString() + "','0','','0','0','','0','','0','" + ds.Tables[0].Rows[0]["IpAdres"].ToString() + "','" + ds.Tables[0].Rows[0]["Id"].ToString() + "','" + VeriServisleri.kullanici_subeAdi + "','" + ds.Tables[0].Rows[0]["ComPort"].ToString() + "')";
                VeriServisleri.calistir(strKomut1, "", false, true);
                VeriServisleri.trTR();
            }
            return true;
        }
        /// <summary>
        /// Saves the quick sale as a real invoice. It picks the document number and the next
        /// receipt number, inserts the FATURA header, then inserts one FAT_ISL row and one
        /// stock_isl movement for each grid row, and finally links the pending POS transactions. It
        /// returns false only when the account is not found, and that check happens before any
        /// insert.
        /// </summary>
        public bool FaturaFatura_islStok_isl_IslemleriYap()
        {
            #region Fatura Numarası Alma
            // With HizliSatisFaturaNo off, the document number is left empty. With it on, a number
            // typed by the user is taken as it is, and otherwise the last stored number is
            // incremented.
            if (Properties.Settings.Default.HizliSatisFaturaNo)
            {
                try
                {
                    string komut="";
                    // kontrol ends in "and" so it can be placed in front of the next condition.
                    // When numbering by invoice type is off, it is empty and every invoice type
                    // counts.
                    string kontrol = "FATURA_TURU = 'SATIŞ FATURASI' and eFaturaSenaryo = 'Normal' and";
                    if (!Properties.Settings.Default.EvrakNoFaturaTuruNeGore) kontrol = "";
                    if (Properties.Settings.Default.EvrakNoTarihliCek)
                    {
                        // On MySQL, EVRAK_NO * 1 joined back to text equals the original only for
                        // purely numeric numbers, so only those are candidates, latest date first.
                        // The other database branch takes the top row by date with no branch
                        // filter.
                        if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                            komut = "select EVRAK_NO from FATURA where " + kontrol + " (concat('',EVRAK_NO * 1) = EVRAK_NO) and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by FAT_TARIH desc,ID desc limit 1";
                        else
                            komut = "select top 1 EVRAK_NO from FATURA where " + kontrol + " 1=1 order by FAT_TARIH desc,ID desc";
                    }
                    else
                    {
                        // Without date ordering, the number of the most recently inserted invoice
                        // of the branch is used.
                        komut = "select EVRAK_NO from FATURA where " + kontrol + " subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by ID desc limit 1";
                    }

                    if (txtFaturaNo.Text.Length > 0)
                    {
                        faturaNo = txtFaturaNo.Text;
                    }
                    else
                    {
                        using (IDataReader dr = VeriServisleri.DataReaderDondur(komut))
                        {
                            if (dr.Read())
                            {
                                // Each run of digits is increased by one and keeps its width
                                // through the zero format. For example, "X12-007" becomes
                                // "X13-008", and "A9" becomes "A10" because the zeros only set a
                                // minimum width. An empty stored number gives "0", and when no row
                                // is read, faturaNo keeps its earlier value.
                                faturaNo = dr["EVRAK_NO"].ToString() != "" ? System.Text.RegularExpressions.Regex.Replace(dr["EVRAK_NO"].ToString(), @"\d+", m => (Convert.ToInt64(m.Value) + 1).ToString(new string('0', m.Value.Length))) : "0";

                            }
                        }
                    }
                }
                catch (Exception hata)
                {
                    // A failure here is only shown to the user. The save continues with whatever
                    // faturaNo holds.
                    MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
                }
            }
            else
            {
                faturaNo = "";
            }
            #endregion
            maliyet = 0;
            yaziIle = VeriServisleri.yaziyaCevir(txtGenelToplamTL.Text, "TL", "Kr.");
            decimal TotalDiscountTL = 0;
            double netTotalTL = 0;
            // The receipt number is the highest fisno of the branch's invoices, excluding producer
            // receipt types, plus one. When there are no rows or the top value is empty, it is 1.
            string SQLText = "select ID,fisno from FATURA where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%'  order by fisno desc";
            DataSet dataset = new DataSet();
            dataset = VeriServisleri.goster(SQLText, false);
            if (dataset.Tables[0].Rows.Count.ToString() == "0")
            {
                fisno = 1;
            }
            else
            {
                if (dataset.Tables[0].Rows[0]["fisno"].ToString() != "")
                {
                    fisno = 1 + Convert.ToInt32(dataset.Tables[0].Rows[0]["fisno"].ToString());
                }
                else { fisno = 1; }
            }
            // The discount total and the net total come from the grid rows. The cost is summed the
            // same way as in the TMP path.
            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                maliyet = maliyet + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value);
                TotalDiscountTL = TotalDiscountTL + Convert.ToDecimal(EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value).ToString());
                netTotalTL = netTotalTL + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value);
            }
            double toplam = Convert.ToDouble(toplamiTopla);
            double kdv = Convert.ToDouble(KdvTopla);
            // GTOPLAM is the sum of the G.TOPLAM cells, not txtGenelToplamTL. The TMP path uses
            // that text box instead.
            double genel = netTotalTL;
            double verilen = Convert.ToDouble(lblVerilenTutar.Text);
            double tutarotv = Convert.ToDouble(OtvTopla);
            string dtarih = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            string siparistakip = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/"); 
            // This lookup filters by id only, with no branch condition.
            DataTable cariTablo = VeriServisleri.goster("select * from cari_kart where id = " + cariId, false).Tables[0];
            DataRow cdr = cariTablo.Rows.Count > 0 ? cariTablo.Rows[0] : null;
            if (cdr == null)
            {
                MessageBox.Show("Cari Bulunamadı. İşlem durduruldu.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
            {
                VeriServisleri.enGB();

                // YETKILI is filled with the title from txtUnvan, and ISKONTO with the summed line
                // discounts. The user name, account group and mail are also recorded.
                string strKomut = "insert into FATURA(CARI_ID,UNVAN,ADRES,VD,VN,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,YAZI,IL,ILCE,odeme_sekli,FATURA_TURU,YETKILI,odenen,EVRAK_NO,ALINAN,MALIYET,ISKONTO,fisno,tel,cep,postakodu,sevk_adresi,aciklama,ticaretsicilno,tevkifat_oran,tevkifat_tutar,otv_tutar,cari_kod,kullaniciAdi,subeAdi,CARI_GRUP,CARI_MAIL) values " +
                    "(" + cariId + ",'" + SqlMetin(txtUnvan.Text) + "','" + cdr["adres"].ToString() + "','" + cdr["vergi_dairesi"].ToString() + "','" + cdr["vergi_no"].ToString() + "','" + dtarih + "','" + siparistakip + "','" + DateTime.Now.ToShortTimeString() + "','" + toplam.ToString() + "','" + kdv.ToString() + "','" + genel.ToString() + "','" + yaziIle.ToString() + "','" + cdr["fatura_il"].ToString() + "','" + cdr["fatura_ilce"].ToString() + "','" + OdemeSekli + "','" + faturaTuru + "','" + SqlMetin(txtUnvan.Text) + "','" + verilen.ToString() + "','" + SqlMetin(faturaNo) + "','" + toplam + "','" + maliyet.ToString() + "','" + TotalDiscountTL.ToString() + "'," + fisno.ToString() +
                    ",'" + cdr["tel"].ToString() + "','" + cdr["cep"].ToString() + "','" + cdr["postakodu"].ToString() + "','" + cdr["sevk_adresi"].ToString() + "','','" + cdr["ticaretsicilno"].ToString() + "','Yok','0','" + tutarotv + "','" + cdr["cari_kod"].ToString() + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "','" + cdr["grup"].ToString() + "','" + cdr["mail"].ToString() + "')";
                VeriServisleri.calistir(strKomut, "", false, true);
                VeriServisleri.trTR();
                // The new header id becomes faturaId for the lines, the stock movements, the POS
                // link and the later account, cash and bank entries. It is also copied into
                // HizliSatisFaturaId.
                faturaId = VeriServisleri.sonKayitId;
                HizliSatisFaturaId = faturaId;
                for (int j = 0; j < dgvSatisUrun.Rows.Count; j++)
                {
                    string strAd = dgvSatisUrun.Rows[j].Cells["AD"].Value.ToString();
                    string strMiktar = dgvSatisUrun.Rows[j].Cells["MIKTAR"].Value.ToString();
                    // With the setting on, each line adds "name : quantity - " to a form field,
                    // for example "Tea : 2 - Water : 1 - ". The field is not cleared in this
                    // method, and Cari_isl_IslemleriYap puts it into the account entry's
                    // description.
                    if(Properties.Settings.Default.CariIslemAciklamaFaturaDetay)faturaurunadmiktaraciklamacariisl = faturaurunadmiktaraciklamacariisl + strAd + " : " + strMiktar + " - ";
                    string strBrFiyat = dgvSatisUrun.Rows[j].Cells["BR.FIYAT"].Value.ToString();
                    string strKDV = dgvSatisUrun.Rows[j].Cells["KDV"].Value.ToString();
                    string strKDVToplam = dgvSatisUrun.Rows[j].Cells["KdvToplam"].Value.ToString();
                    string strTopFiyat = dgvSatisUrun.Rows[j].Cells["TOPLAM"].Value.ToString();
                    string strIskOran = dgvSatisUrun.Rows[j].Cells["İSK.%"].Value.ToString();
                    string strİskTL = dgvSatisUrun.Rows[j].Cells["İSK.TL"].Value.ToString();
                    string strGrandTotal = dgvSatisUrun.Rows[j].Cells["G.TOPLAM"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["BARKOD"].Value == null || dgvSatisUrun.Rows[j].Cells["BARKOD"].Value.ToString()=="")
                    {
                        dgvSatisUrun.Rows[j].Cells["BARKOD"].Value = "0";
                    }
                    string strBarkod = dgvSatisUrun.Rows[j].Cells["BARKOD"].Value.ToString();
                    string strKDVDURUM = dgvSatisUrun.Rows[j].Cells["KdvDurumu"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value == null)
                    {
                        dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value = "0";
                    }
                    double dblAlisFiyat = Convert.ToDouble(dgvSatisUrun.Rows[j].Cells["AlisFiyati"].Value.ToString());
                    if (dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value == null || dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value = "0";
                    }
                    string strUrunKodu = dgvSatisUrun.Rows[j].Cells["urun_kodu"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["stok_id"].Value == null || dgvSatisUrun.Rows[j].Cells["stok_id"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["stok_id"].Value = "0";
                    }
                    string strStokId = dgvSatisUrun.Rows[j].Cells["stok_id"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["birim"].Value == null || dgvSatisUrun.Rows[j].Cells["birim"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["birim"].Value = "0";
                    }
                    string strBirim = dgvSatisUrun.Rows[j].Cells["birim"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["Otv"].Value == null || dgvSatisUrun.Rows[j].Cells["Otv"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["Otv"].Value = "0";
                    }
                    string strOtv = dgvSatisUrun.Rows[j].Cells["Otv"].Value.ToString();
                    string strOtvTutar = dgvSatisUrun.Rows[j].Cells["OtvToplam"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["StokRafi"].Value == null || dgvSatisUrun.Rows[j].Cells["StokRafi"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["StokRafi"].Value = "";
                    }
                    string StokRafi = dgvSatisUrun.Rows[j].Cells["StokRafi"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["stokOzelKod1"].Value == null || dgvSatisUrun.Rows[j].Cells["stokOzelKod1"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["stokOzelKod1"].Value = "";
                    }
                    string stokOzelKod1 = dgvSatisUrun.Rows[j].Cells["stokOzelKod1"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["stokOzelKod2"].Value == null || dgvSatisUrun.Rows[j].Cells["stokOzelKod2"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["stokOzelKod2"].Value = "";
                    }
                    string stokOzelKod2 = dgvSatisUrun.Rows[j].Cells["stokOzelKod2"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["stokOzelKod3"].Value == null || dgvSatisUrun.Rows[j].Cells["stokOzelKod3"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["stokOzelKod3"].Value = "";
                    }
                    string stokOzelKod3 = dgvSatisUrun.Rows[j].Cells["stokOzelKod3"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["stokOzelKod4"].Value == null || dgvSatisUrun.Rows[j].Cells["stokOzelKod4"].Value.ToString() == "")
                    {
                        dgvSatisUrun.Rows[j].Cells["stokOzelKod4"].Value = "";
                    }
                    string stokOzelKod4 = dgvSatisUrun.Rows[j].Cells["stokOzelKod4"].Value.ToString();
                    if (dgvSatisUrun.Rows[j].Cells["lot_id"].Value == null || dgvSatisUrun.Rows[j].Cells["lot_id"].Value.ToString()=="")
                    {
                        dgvSatisUrun.Rows[j].Cells["lot_id"].Value = "0";
                    }
                    // The three discount rates and amounts are read through TryToDecimal. lot_id
                    // was forced to "0" above when empty, so Convert.ToInt32 receives a value.
                    decimal iskonto_oran = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[j].Cells["iskonto_oran"].Value);
                    decimal iskonto_oran2 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[j].Cells["iskonto_oran2"].Value);
                    decimal iskonto_oran3 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[j].Cells["iskonto_oran3"].Value);
                    decimal iskonto_tutar = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[j].Cells["iskonto_tutar"].Value);
                    decimal iskonto_tutar2 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[j].Cells["iskonto_tutar2"].Value);
                    decimal iskonto_tutar3 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[j].Cells["iskonto_tutar3"].Value);
                    int lot_id = Convert.ToInt32(dgvSatisUrun.Rows[j].Cells["lot_id"].Value.ToString());
                    double dblbrfyt = Convert.ToDouble(strBrFiyat);
                    double dbltop_fyt = Convert.ToDouble(strTopFiyat);
                    double dblg_top_fyt = Convert.ToDouble(strGrandTotal);
                    double dblkdv_tutar = Convert.ToDouble(strKDVToplam);
                    double dblkdv_oran = Convert.ToDouble(strKDV);
                    double dbliskonto_oran = Convert.ToDouble(strIskOran);
                    double dbliskonto_tutar = Convert.ToDouble(strİskTL);
                    double dblotv_tutar = Convert.ToDouble(strOtvTutar);
                    double dblotv_oran = Convert.ToDouble(strOtv);
                    VeriServisleri.enGB();
                    // Unlike the TMP path, quantity and unit price are stored as plain numbers,
                    // and the KdvDurumu text is stored in kdv_dahil.
                    string strKomut1 = "insert into FAT_ISL (FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,birim,depo_id,otv_tutar,otv_oran,otv_kodu,otv_adi,tevkifat_oran,tevkifat_kodu,tevkifat_adi,tevkifat_tutar,kdv_muafiyet_adi,kdv_muafiyet_kodu,kullaniciAdi,subeAdi,StokRafi,stokOzelKod1,stokOzelKod2,stokOzelKod3,stokOzelKod4,lot_id,kdv_dahil,iskonto_oran2,iskonto_oran3,iskonto_tutar2,iskonto_tutar3) values " +
                     "(" + faturaId + ",'" + strUrunKodu + "','" + strBarkod + "','" + strAd + "','" + strMiktar + "','" + dblbrfyt.ToString() + "','" + dbltop_fyt.ToString() + "','" + dblg_top_fyt.ToString() + "','" + dblkdv_tutar.ToString() + "','" + dblkdv_oran.ToString() + "','" + strStokId + "','" + dblAlisFiyat.ToString() + "','" + dbliskonto_oran.ToString() + "','" + dbliskonto_tutar.ToString() + "','" + strBirim + "'," + depoId + ",'" + dblotv_tutar.ToString() + "','" + dblotv_oran.ToString() + "','0','','0','0','','0','','0','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "','" + StokRafi + "','" + stokOzelKod1 + "','" + stokOzelKod2 + "','" + stokOzelKod3 + "','" + stokOzelKod4 + "'," + lot_id + ",'" + strKDVDURUM + "','" + iskonto_oran2.ToString() + "','" + iskonto_oran3.ToString() + "','" + iskonto_tutar2.ToString() + "','" + iskonto_tutar3.ToString() + "')";
                    VeriServisleri.calistir(strKomut1, "", false, true);
                    VeriServisleri.trTR();
                    string strTur = "";
                    string aciklama = "";
                    // Only a sales invoice gets the ÇIKIŞ type and the Satış description. For any
                    // other type, both stay empty in the stock movement.
                    if (faturaTuru == "SATIŞ FATURASI")
                    {
                        strTur = "ÇIKIŞ";
                        aciklama = "Satış";
                    }
                    // Each line writes one movement for its stock id, lot and warehouse, using the
                    // raw quantity text and the invoice date.
                    string strKomut2 = "insert into stok_isl (stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,kullaniciAdi,subeAdi,lot_id) values (" + strStokId + ",'" + strTur + "','" + strMiktar + "','" + dtarih + "','" + aciklama + "','" + faturaId + "'," + depoId + ",'" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "'," + lot_id + ")";
                    VeriServisleri.calistir(strKomut2, "", false, true);
                }

                //Pos Hareketlerinin işlenmesi
                if (!string.IsNullOrEmpty(gelenId))
                {
                    // gelenId is inserted as it is into an IN list, so it must hold
                    // comma-separated numeric ids. For example, "4,7" links POS detail rows 4 and
                    // 7 to this invoice.
                    string komut = "update PosIslemDetay set fat_Id = " + faturaId + " where Id in (" + gelenId + ")";
                    VeriServisleri.calistir(komut, "", false, true);
                }
                return true;
            }
        }

        /// <summary>
        /// Writes the account entry of the sale, with the total as debit and the amount paid as
        /// credit, and keeps its id in cariIslID for the cash or bank link that follows. It depends
        /// on faturaId, faturaNo and the line description, all set by
        /// FaturaFatura_islStok_isl_IslemleriYap.
        /// </summary>
        public void Cari_isl_IslemleriYap(string OdemeSekli, double Tutar, double GenelToplam)
        {
            string komut="";
            string tarih = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/"); ;
            string vadetarih = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/"); ;
            // The due date is today by default. It takes VeriServisleri.VadeTarihi only for an
            // open-account payment, when a value is set and the due-date setting is on.
            if (OdemeSekli == "Açık Hesap" && VeriServisleri.VadeTarihi!=null && Properties.Settings.Default.HizliSatisVadeTarihDurum)
                vadetarih = String.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(VeriServisleri.VadeTarihi)).Replace(".", "/");
            VeriServisleri.enGB();
            if (faturaTuru == "SATIŞ FATURASI")
            {
                // The description is "Hızlı Satış - " followed by the accumulated line text. tip
                // is the fixed code 4, and evrak_no goes through SqlMetin.
                komut = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,fat_id,evrak_no,kullaniciAdi,subeAdi) values "
                             + "(" + cariId + ",'" + tarih + "','" + vadetarih + "','" + OdemeSekli + "','Hızlı Satış - " + faturaurunadmiktaraciklamacariisl + "','" + GenelToplam.ToString() + "','" + Tutar + "','4'," + faturaId + ",'" + SqlMetin(faturaNo) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
            }
            VeriServisleri.calistir(komut, "", false, true);
            VeriServisleri.trTR();
            // cariIslID must be read right after this insert. The cash and bank methods write it
            // into their own rows and use it to update this entry.
            cariIslID = VeriServisleri.sonKayitId;
        }

        /// <summary>
        /// Records the paid amount as an incoming cash movement tied to the invoice and the account
        /// entry, then writes the new cash row id back into that entry. cariIslID must already be
        /// set by Cari_isl_IslemleriYap.
        /// </summary>
        public void KasaKaydetCari_islUpdate_IslemleriYap(int kasaid, string OdemeSekli, double Tutar)
        {
            int kasaislid = 0;
           
            //kasalar_isl tablosuna kayıt
            string tip = "GİRİŞ(+)";
            
            string tarih = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            VeriServisleri.enGB();
            // The cash row stores cariIslID, faturaId and the document number, so it can be traced
            // back to both the invoice and the account entry.
            string SQLText = "insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_isl_id,aciklama,fatura_id,evrak_no,kullaniciAdi,subeAdi) values ("+ kasaid +",'"+ tip +"','"+ tarih +"','"+ Tutar +"','"+ cariIslID +"','Hızlı Satış','"+ faturaId +"','"+ SqlMetin(faturaNo) +"','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
            VeriServisleri.calistir(SQLText, "", false, true);
            VeriServisleri.trTR();
            kasaislid = VeriServisleri.sonKayitId;
            //cari_isl Tablosunda 
            string SQLText2 = "update cari_isl set kasa_id=" + kasaislid + " where id = " + cariIslID + "";
            // The cash movement id is read before this update runs, so the account entry points to
            // the row just inserted.
            VeriServisleri.calistir(SQLText2, "", false, true);
        }
        /// <summary>
        /// Does the same for a bank payment. It inserts an incoming bank movement with the account
        /// id and title, then writes its id and the banka_adi field into the account entry.
        /// </summary>
        public void BankaKaydetCari_islUpdate_IslemleriYap(int banka_id, string OdemeSekli, double Tutar)
        {
            int bankaislid = 0;

            //banka_isl tablosuna kayıt
            string tip = "GİRİŞ";

            string tarih = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            VeriServisleri.enGB();
            string SQLText = "insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,fat_id,kullaniciAdi,subeAdi) values ("+ banka_id.ToString() +",'"+ tip +"','"+ Tutar +"','Hızlı Satış','"+ cariId +"','"+ SqlMetin(txtUnvan.Text) +"','"+ tarih +"','"+ SqlMetin(faturaNo) +"','"+ OdemeSekli +"','"+ faturaId +"','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
            VeriServisleri.calistir(SQLText, "", false, true);
            VeriServisleri.trTR();
            bankaislid = VeriServisleri.sonKayitId;
            //cari_isl Tablosunda 
            string SQLText2 = "update cari_isl set banka_isl_id=" + bankaislid.ToString() + " , banka='" + banka_adi + "' where id = " + cariIslID.ToString() + "";
            // The bank name comes from the form's banka_adi field and is written into the text as
            // it is, together with the new bank movement id.
            VeriServisleri.calistir(SQLText2, "", false, true);
        }

    }
}
