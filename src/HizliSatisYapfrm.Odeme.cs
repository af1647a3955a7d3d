/*
 * Runs the payment buttons of the quick-sale form: single card payment, cash, open account, mixed
 * payment, and clearing the money fields. Each sale handler first checks the license and that the
 * product grid has rows and a customer (cariId) is selected. When the VrfnYazarKasaAktif setting
 * is on, it talks to the cash register through VerifoneMx915BilgiGonder and, for card and mixed
 * payments, reads the results back from PosIslemDetay through the ids in gelenId; otherwise it
 * posts directly. Posting runs in a fixed order: FaturaFatura_islStok_isl_IslemleriYap, then
 * Cari_isl_IslemleriYap, then a cash-box or bank step for paid amounts, then BilgiFisiAl,
 * AnaFormBilgiGuncelle and SatisTemizle. The single-card, cash and open-account register paths
 * check the shared IslemBittiMi stopwatch before sending anything.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Csharp_Elnovan_Muhasebe.Verifone;
using PCPOSOKC;
using System.IO;
using System.Net.Http;
using RestSharp;
using MySql.Data.MySqlClient;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Turns a comma-separated id text into a list that is safe to place inside an SQL IN (...)
        /// clause. Tokens are trimmed and kept only if they parse as long. For example "12, 7,abc"
        /// gives "12,7".
        /// </summary>
        private static string GuvenliIdListesi(string idler)
        {
            var gecerliIdler = idler.Split(',')
                .Select(x => x.Trim())
                .Where(x => { long sayi; return long.TryParse(x, out sayi); });
            string liste = string.Join(",", gecerliIdler);
            // When no token survives, "0" is returned so the query still reads "IN (0)" rather
            // than the invalid "IN ()". An empty input also lands here, because splitting ""
            // yields one empty token.
            return liste.Length > 0 ? liste : "0";
        }

        /// <summary>
        /// Takes the whole sale as one card payment. With the register active, the card result is
        /// read from PosIslemDetay and the bank comes from its AcquirerId; without it, the bank in
        /// banka_id is used.
        /// </summary>
        private void btnTekCekimOdeme_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or "0" installment count is treated as 1, a single charge, before it is
                // parsed further down.
                if (txtTaksitTutar.Text == "" || txtTaksitTutar.Text == "0")
                {
                    txtTaksitTutar.Text = "1";
                }
                // Without a license nothing else runs; the return also skips IkinciEkranDoldur at
                // the end of the try block.
                if (lisansli == false)
                {
                    MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (dgvSatisUrun.Rows.Count > 0 && Convert.ToDecimal(txtGenelToplamTL.Text) > 0 && cariId != 0)
                {
                    // A bank is only required for direct posting. With the register active, the
                    // bank is taken from the card result instead, so a zero banka_id is allowed
                    // there.
                    if (banka_id.ToString() == "0" && !Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        MessageBox.Show("Tek çekim ödemesi için gerekli banka tanımlamanız bulunmamaktadır. Banka tanımlanması için sizi ayarlar bölümüne aktarıyorum.  Ayarları yaptıktan sonra tekrar Hızlı Satış modülünü açınız.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                        {
                            HizliSatisAyarfrm HızlıSatışlar = new HizliSatisAyarfrm();
                            HızlıSatışlar.ShowDialog();
                            // This line runs right after ShowDialog returns. By then the settings
                            // form is closed, so OpenForms gives null here and the call is
                            // skipped.
                            Application.OpenForms["HizliSatisAyarfrm"]?.BringToFront();
                        }
                        // After the settings dialog closes, the default bank is reloaded from
                        // VeriServisleri.drPublicHizliAyar, and the method returns, so the user
                        // has to press the button again to sell.
                        banka_id = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanBanka_id"].ToString());
                        return;
                    }
                    // A single card payment covers the full grand total, so both paid-amount
                    // labels are set to it and no change is due.
                    lblVerilenTutar.Text = txtGenelToplamTL.Text;
                    lblVTutar.Text = txtGenelToplamTL.Text;
                    OdemeSekli = "Kredi Kartı";

                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {


                        // Lets the sale through when the stopwatch has never run (its elapsed text
                        // is all zeros) or when the seconds part of its elapsed time is above 4.
                        // Otherwise the "Fiş Basma Bekleniyor" message below is shown.
                        if (IslemBittiMi.Elapsed.Seconds > 4 || IslemBittiMi.Elapsed.ToString() == "00:00:00")
                        {
                            if (txtTaksitTutar.Text != "")
                            {
                                // An installment count above 1 sets SatisBilgiler.IslemTip to
                                // "02", and 1 clears it to null. Either way it is set before
                                // VerifoneMx915BilgiGonder runs, so the value is in place for that
                                // call.
                                Verifone_MX915.TaksitTutarGelenKredi = Convert.ToInt32(txtTaksitTutar.Text);
                                if (Verifone_MX915.TaksitTutarGelenKredi > 1)
                                    SatisBilgiler.IslemTip = "02";
                                else
                                    SatisBilgiler.IslemTip = null;
                            }
                            // The stopwatch is stopped before the register call. This freezes the
                            // elapsed time that the guard above checks on the next click.
                            IslemBittiMi.Stop();
                            // Holds the name of the posting step now running. If a step throws,
                            // the catch below logs and shows which step failed; it is reset to ""
                            // between steps.
                            string gonderilecek = "";

                            // The database is read and posting starts only when the register call
                            // returns true. On false this branch does nothing further.
                            if (VerifoneMx915BilgiGonder("01"))
                            {
                                try
                                {
                                    DataTable dtLocal = new DataTable();
                                    if (gelenId.Length > 0)
                                    {
                                        // gelenId is filtered through GuvenliIdListesi and the
                                        // branch name is escaped with MySqlHelper.EscapeString, so
                                        // only numeric ids and an escaped branch string reach the
                                        // query text. A null branch name becomes "".
                                        dtLocal = VeriServisleri.goster(
                                            "select * from PosIslemDetay where Id in (" + GuvenliIdListesi(gelenId) + ") and subeAdi = '" +
                                            MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "'", false).Tables[0];
                                        if (dtLocal.Rows.Count > 0)
                                        {
                                            // Only the first returned row is checked. Response
                                            // code "00" leads to full posting; "99" shows a
                                            // cancellation message. Any other code ends here with
                                            // no message and no posting.
                                            if (dtLocal.Rows[0]["ResponceCode"].ToString() == "00")
                                            {
                                                decimal bankaTutar;
                                                bankaTutar = 0;
                                                int bankaIDLocal = 0;
                                                

                                                bankaTutar = Convert.ToDecimal(dtLocal.Rows[0]["Amonth"].ToString()) / 100;                                               
                                                try
                                                {
                                                    // Finds the local bank whose AcquirerId matches the
                                                    // card result. If the lookup throws, a message is
                                                    // shown and posting goes on with bankaIDLocal still
                                                    // 0.
                                                    bankaIDLocal = VeriServisleri.IstenilenSonBilgiVerInt("banka", "AcquirerId", "id", dtLocal.Rows[0]["AcquirerId"].ToString());
                                                }
                                                catch
                                                {
                                                    MessageBox.Show("Geçerli kayıtlı banka bulunamadı. Banka kaydınız askıda kalmıştır. Lütfen müşteri hizmetlerinizi arayınız. Not: AcquirerId bulunamıyor.", "Hata AcquirerId", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }

                                                gonderilecek = "Fatura veya Stok işlem";
                                                FaturaFatura_islStok_isl_IslemleriYap();
                                                gonderilecek = "";
                                                gonderilecek = "Cari İşlem";
                                                // Records the customer movement with lblVTutar as
                                                // the paid amount and the grand total as the sale
                                                // amount. Both were set to the same total above.
                                                Cari_isl_IslemleriYap(OdemeSekli, Convert.ToDouble(lblVTutar.Text),
                                                    Convert.ToDouble(txtGenelToplamTL.Text));
                                                gonderilecek = "";
                                                gonderilecek = "Banka İşlem veya Cari İşlem Güncellerken";
                                                // The bank movement uses the bank found from the
                                                // card result, not the banka_id setting used in the
                                                // direct-posting path.
                                                BankaKaydetCari_islUpdate_IslemleriYap(bankaIDLocal, OdemeSekli, Convert.ToDouble(lblVTutar.Text));
                                                gonderilecek = "";

                                                //BILGI FISI AL
                                                BilgiFisiAl(cariId, faturaId);

                                                AnaFormBilgiGuncelle();

                                                // Clears the finished sale from the form only after
                                                // every posting step has succeeded. If a step
                                                // throws, the catch is reached first and the sale
                                                // stays on screen.
                                                SatisTemizle();
                                                txtBarkod.Focus();

                                            }
                                            else if (dtLocal.Rows[0]["ResponceCode"].ToString() == "99")
                                            {
                                                MessageBox.Show("Banka işlemi iptal edildiğinden dolayı satış başarısız oldu.", "İşlem İptal", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                            }
                                        }
                                        else
                                            MessageBox.Show("Banka kaydında sorun oluştu. Lütfen müşteri hizmetlerinizi arayınız. Not: AcquirerId bulunamıyor.", "Hata AcquirerId", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Banka kaydında sorun oluştu. Yazarkasadan banka bilgisi gelmedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                catch (Exception catchHatasi)
                                {
                                    // The log line carries the failed step name, faturaId, the
                                    // payment type and the current time. The user only sees the
                                    // step name.
                                    VeriServisleri.LogKaydet(gonderilecek + " kaydedilirken hata oluştu. Ex = " + catchHatasi.Message + " FaturaId = " + faturaId + " Ödeme Şekli = " + OdemeSekli + " Saat = " + DateTime.Now.ToString(), "", true);
                                    MessageBox.Show(gonderilecek + " kaydedilirken hata oluştu.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Fiş Basma Bekleniyor.");
                            return;
                        }
                    }
                    else //Yazarkasa Aktif değilse
                    {
                        // Direct posting without the register. The bank is the banka_id setting,
                        // and the paid amount comes from lblVerilenTutar.
                        FaturaFatura_islStok_isl_IslemleriYap();
                        Cari_isl_IslemleriYap(OdemeSekli, Convert.ToDouble(lblVerilenTutar.Text),
                            Convert.ToDouble(txtGenelToplamTL.Text));
                        BankaKaydetCari_islUpdate_IslemleriYap(banka_id, OdemeSekli,
                            Convert.ToDouble(lblVerilenTutar.Text));

                        //BILGI FISI AL
                        BilgiFisiAl(cariId, faturaId);

                        AnaFormBilgiGuncelle();

                        SatisTemizle();
                        txtBarkod.Focus();
                        Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari);
                    }

                }
                else
                {
                    MessageBox.Show("Müşteri, ürün eklemeden ve genel toplamı sıfır tutarlı satışlarınızı tek kredi kartı ödemesi yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Runs after every path through the try that does not return, including the
                // "cannot pay" warning.
                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                // When the register is not active, the catch also deletes the invoice faturaId as
                // "SATIŞ FATURASI". It closes SatisYapYazarKasaIslemde if open and re-enables
                // splitContainer1.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                if (!Properties.Settings.Default.VrfnYazarKasaAktif)
                {

                    // Both branches delete the invoice and close the in-progress form the same
                    // way. The response tag and InternalErrNum check only chooses which branch
                    // runs.
                    if (Parametre.TranParams.rspMem.ResponsedTag == PCPOSOKC.Tags.PostStatement_StatementPrint && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))//Execption Verirse 
                    {
                        VeriServisleri.faturaSil(faturaId, "SATIŞ FATURASI");
                        if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                        {
                            Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                            splitContainer1.Enabled = true;
                        }
                    }
                    else //Execption Vermemiş ama işlem tamamlanmamış.
                    {
                        VeriServisleri.faturaSil(faturaId, "SATIŞ FATURASI");
                        if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                        {
                            Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                            splitContainer1.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the register to cancel the receipt. Only when FisIptal_MX915 returns true does it
        /// send the queued command through YazarKasaKomutGonder and wait in IslemBekle2.
        /// IslemBekle2 returns only true, so DoEvents then runs once more.
        /// </summary>
        private void verifonefisiptal()
        {
            if (vrfn.FisIptal_MX915())
            {
                YazarKasaKomutGonder();
                if (IslemBekle2())
                {
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Busy-waits without blocking the message loop. It always waits about 0.9 seconds first,
        /// then spins until YazarKasaIslemTamamlandiMi() turns true. If the flag never turns true, it
        /// never returns. It always returns true.
        /// </summary>
        private bool IslemBekle2()
        {

            Stopwatch Sure = new Stopwatch();
            Sure.Start();

            double zamanGecen = Sure.Elapsed.TotalSeconds;

            // zamanGecen is taken just after Start, so it is close to zero. The loop therefore
            // pumps messages for about 0.9 seconds of stopwatch time.
            while (zamanGecen + 0.9 >= Sure.Elapsed.TotalSeconds)
            {
                Application.DoEvents();
            }
            Sure.Stop();
            Application.DoEvents();
            while (YazarKasaIslemTamamlandiMi() == false)
            {
                Application.DoEvents();
            }

            return true;
        }

        /// <summary>
        /// Takes the sale as a cash payment. The amount posted is the money given minus the change
        /// shown in lblPUstu.
        /// </summary>
        private void btnNakitOdeme_Click(object sender, EventArgs e)
        {
            

            try
            {
                int sayac;
                // For Premium installs where elnovandogrumu is false, a usage counter is kept in
                // an encoded file. The first click creates the file holding 20. Each later click
                // reads the stored value into sayac and writes back one less, so a file holding 20
                // yields 20 now and 19 next time.
                if (!VeriServisleri.elnovandogrumu && VeriServisleri.ProgramTuru == ProgramTuru.Premium)
                {
                    string file = @"C:\Windows\win61.dll";
                    sayac = 0;

                    if (!File.Exists(file))
                    {
                        StreamWriter sw = File.CreateText(file);

                        sw.WriteLine(VeriServisleri.SifreleLisans("20"));
                        sw.Flush();
                        sw.Close();
                        sayac = 20;
                    }
                    else
                    {
                        StreamReader txtOku = File.OpenText(file);
                        // The counter is read and rewritten on every click that reaches here,
                        // before the license and grid checks below, so a rejected sale also lowers
                        // it.
                        sayac = Convert.ToInt32(VeriServisleri.CozLisans(txtOku.ReadLine()));
                        txtOku.Close();

                        StreamWriter sw = new StreamWriter(file);
                        sw.WriteLine(VeriServisleri.SifreleLisans((sayac - 1).ToString()));
                        sw.Close();

                    }
                }
                else
                {
                    // Non-Premium or elnovandogrumu installs get a fixed 20, so the zero check
                    // below never stops them.
                    sayac = 20;
                }
                // A counter of 0 ends the method with the "usage expired" warning before any other
                // check.
                if (sayac == 0)
                {
                    MessageBox.Show("Hızlı Satış kullanım hakkınız dolmuştur. Kullanmaya devam edebilmek için lütfen müşteri hizmetleri ile iletişime geçiniz!", "Hak Bitiş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (lisansli == false)
                {
                    MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.\nMüşteri hizmetlerimizi arayınız. 555 010 00 00", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (dgvSatisUrun.Rows.Count > 0 && cariId != 0)
                {
                    // A cash box is only required for direct posting. The same settings-dialog
                    // detour as the card button is used here, and kasa_id is then reloaded from
                    // the VarsayilanKasa_id value.
                    if (kasa_id.ToString() == "0" && !Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        MessageBox.Show("Nakit ödemesi için gerekli kasa tanımlamanız bulunmamaktadır. Kasa tanımlanması için sizi ayarlar bölümüne aktarıyorum.  Ayarları yaptıktan sonra tekrar Hızlı Satış modülünü açınız.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                        {
                            HizliSatisAyarfrm HızlıSatışlar = new HizliSatisAyarfrm();
                            HızlıSatışlar.ShowDialog();
                        }
                        kasa_id = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanKasa_id"].ToString());
                        return;
                    }

                    // If no money amount was entered, the full grand total is taken as given. An
                    // amount already entered stays as it is, so change can still be shown.
                    double verilenTutarNakit = Convert.ToDouble(lblVerilenTutar.Text);

                    if (verilenTutarNakit == 0)
                    {
                        lblVerilenTutar.Text = txtGenelToplamTL.Text;
                        lblVTutar.Text = txtGenelToplamTL.Text;
                    }
                    OdemeSekli = "Nakit";

                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {


                        //Destek serviste bazen Yazarkasa aktifken Fiş faturaId
                        //çok kısa bir sürede birden fazla kez basılıyor.
                        //Karışıklığı önlemek için kontrol bu if bloğuna kondu.
                        //Yapılan bilgisayar/yazarkasa hız ölçümünde 6 sn olarak belirlendi.
                        if (IslemBittiMi.Elapsed.Seconds > 6 || IslemBittiMi.Elapsed.ToString() == "00:00:00")
                        {
                            string gonderilecek = "";
                            // Stopped before the register call, so the elapsed time the 6-second
                            // guard checks is frozen until the stopwatch runs again.
                            IslemBittiMi.Stop();
                            // On success every step posts in order. On failure the in-progress
                            // form is closed in the else branch and nothing is posted.
                            if (VerifoneMx915BilgiGonder("00"))
                            {
                                try
                                {
                                    gonderilecek = "Fatura ve Stok İşlem";
                                    FaturaFatura_islStok_isl_IslemleriYap();
                                    gonderilecek = "";
                                    gonderilecek = "Cari İşlem";
                                    // The net cash is the given amount minus the change. For
                                    // example, 200,00 given with 45,50 change posts 154,50 against
                                    // the grand total.
                                    Cari_isl_IslemleriYap(OdemeSekli, Convert.ToDouble(lblVTutar.Text) -
                                        Convert.ToDouble(lblPUstu.Text), Convert.ToDouble(txtGenelToplamTL.Text));
                                    gonderilecek = "";
                                    gonderilecek = "Kasa İşlem";

                                    // The same net amount goes into the cash box kasa_id, keeping
                                    // the cash-box entry equal to the customer payment entry.
                                    KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, OdemeSekli, Convert.ToDouble(lblVTutar.Text) -
                                        Convert.ToDouble(lblPUstu.Text));
                                    gonderilecek = "";
                                    Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari);
                                    //BILGI FISI AL
                                    BilgiFisiAl(cariId, faturaId);

                                    AnaFormBilgiGuncelle();

                                    SatisTemizle();

                                    
                                }
                                catch (Exception catchHatası)
                                {
                                    // Unlike the card button, the full exception text is logged
                                    // here, not only its message.
                                    VeriServisleri.LogKaydet(gonderilecek + " kaydedilirken hata oluştu.Ex = " + catchHatası.ToString() + " FaturaId = " + faturaId + " Ödeme Şekli = " + OdemeSekli + " Saat = " + DateTime.Now.ToString(), "", true);
                                    MessageBox.Show(gonderilecek + " Kaydedilirken Hata Oluştu.");

                                }
                                // Focus returns to the barcode box whether posting succeeded or
                                // failed.
                                txtBarkod.Focus();
                            }
                            else
                            {
                                // A failed register call leaves the in-progress form open and
                                // splitContainer1 disabled, so both are restored here.
                                if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                                {
                                    Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                                    splitContainer1.Enabled = true;
                                }
                                txtBarkod.Focus();
                            }

                        }
                        else
                        {
                            MessageBox.Show("Fiş Basma Bekleniyor.");
                            return;
                        }
                    }
                    else//Yazarkasa Aktif değilse
                    {
                        // The direct path reads the given amount from lblVerilenTutar, while the
                        // register path reads it from lblVTutar. Both were set to the grand total
                        // when no amount was entered.
                        FaturaFatura_islStok_isl_IslemleriYap();
                        Cari_isl_IslemleriYap(OdemeSekli, Convert.ToDouble(lblVerilenTutar.Text) -
                            Convert.ToDouble(lblPUstu.Text), Convert.ToDouble(txtGenelToplamTL.Text));
                        KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, OdemeSekli, Convert.ToDouble(lblVerilenTutar.Text) -
                            Convert.ToDouble(lblPUstu.Text));
                        Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari);
                        //BILGI FISI AL
                        BilgiFisiAl(cariId, faturaId);

                        AnaFormBilgiGuncelle();

                        SatisTemizle();
                        txtBarkod.Focus();
                    }

                }
                else
                {
                    MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                // An exception whose TargetSite is declared on TcpClient is reported as a lost
                // register connection. Every other exception shows its message.
                if (EnumCeviri.HataCek(ex, logNesnesi).TargetSite.DeclaringType.FullName== "System.Net.Sockets.TcpClient")
                    MessageBox.Show("Yazarkasa bağlantısı koptu lütfen yazarkasa bağlantısını tekrar yapınız. İşleme başlamadan önce satışı kapatınız.", "Bağlantı Koptu.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        /// <summary>
        /// Posts the sale to the customer's open account with nothing paid. It enforces the
        /// customer's risk limit and can ask for a due date first.
        /// </summary>
        private void btnVeresiyeAcikOdeme_Click(object sender, EventArgs e)
        {
            try
            {
                if (lisansli == false)
                {
                    MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                double cari_son_bakiye = 0;
                if (dgvSatisUrun.Rows.Count > 0 && cariId != 0)
                {

                    // Paid amount is zero, so both money labels show 0 formatted with "N".
                    float Tutar = float.Parse("0");

                    lblVerilenTutar.Text = Tutar.ToString("N");
                    lblVTutar.Text = lblVerilenTutar.Text;
                    OdemeSekli = "Açık Hesap";
                    // Risk rule and limit are read from cari_kart for the selected customer as
                    // strings. They are compared and converted below.
                    satisRiskIslemi = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "risk_islemi", cariId.ToString(), " = ");
                    satisRiskLimiti = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "risk_limiti", cariId.ToString(), " = ");
                    VeriServisleri.cariBakiyeHesapla(cariId);
                    // The balance is read from VeriServisleri.fatura_son_bakiye right after
                    // cariBakiyeHesapla(cariId) has run for this customer.
                    cari_son_bakiye = Convert.ToDouble(VeriServisleri.fatura_son_bakiye);

                    // The sale passes when the limit covers balance plus total. For example, limit
                    // 1000 with balance 600 passes a total of 300 (900), but a total of 500 (1100)
                    // moves to the next check. A limit text of exactly "0" skips both checks
                    // below, so that customer has no limit.
                    if (Convert.ToDouble(satisRiskLimiti) >= cari_son_bakiye + Convert.ToDouble(txtGenelToplamTL.Text))
                    {
                        satisRiskIslemi = "yaptır";
                    }
                    else if (satisRiskLimiti != "0")
                    {
                        // Rule "onayal" lets the user confirm and go on past the limit, and Cancel
                        // stops the sale. Any other rule only warns and stops.
                        if (satisRiskIslemi == "onayal")
                        {
                            DialogResult result = MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır. Yinede işlem yapmak istiyor musunuz?", "Risk Limiti Aşıldı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                            if (result == DialogResult.OK)
                            {

                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır.", "Risk Limiti Aşıldı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    #region Vade Ekranı
                    // When enabled, the due-date form is shown without a modal call. The grand
                    // total is written into its txtKalanTutar control, and
                    // VeriServisleri.VadeTarihi is first set to today.
                    if (Properties.Settings.Default.HizliSatisVadeTarihDurum)
                    {
                        if (Application.OpenForms["SatisYapVadeSecfrm"] == null)
                        {
                            VeriServisleri.VadeTarihi = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
                            SatisYapVadeSecfrm vade = new SatisYapVadeSecfrm();
                            vade.Show();
                            Application.OpenForms["SatisYapVadeSecfrm"].Controls["panel1"].Controls["txtKalanTutar"].Text =
                                Convert.ToDouble(txtGenelToplamTL.Text).ToString("N");
                            Application.OpenForms["SatisYapVadeSecfrm"].BringToFront();
                        }
                        else
                        {
                            VeriServisleri.VadeTarihi = String.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
                            Application.OpenForms["SatisYapVadeSecfrm"].Show();
                            Application.OpenForms["SatisYapVadeSecfrm"].BringToFront();
                        }
                        // Pumps messages until the due-date form closes, so the sale waits for it.
                        // Sleep(1) keeps the loop from spinning at full speed.
                        while (Application.OpenForms["SatisYapVadeSecfrm"] != null)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                    #endregion
                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {


                        //Destek serviste bazen Yazarkasa aktifken Fiş faturaId
                        //çok kısa bir sürede birden fazla kez basılıyor.
                        //Karışıklığı önlemek için kontrol bu if bloğuna kondu.
                        //Yapılan bilgisayar/yazarkasa hız ölçümünde 8 sn olarak belirlendi.
                        if (IslemBittiMi.Elapsed.Seconds > 8 || IslemBittiMi.Elapsed.ToString() == "00:00:00")
                        {
                            IslemBittiMi.Stop();

                            // On a successful register call the invoice and the customer debt are
                            // posted. There is no cash or bank step, because nothing was paid.
                            if (VerifoneMx915BilgiGonder("03"))
                            {

                                FaturaFatura_islStok_isl_IslemleriYap();                               
                                // Paid amount 0 and the grand total as the sale amount leave the
                                // whole total as debt on the customer.
                                Cari_isl_IslemleriYap(OdemeSekli, 0, Convert.ToDouble(txtGenelToplamTL.Text));
                                //BılGİ FİSİ AL
                                BilgiFisiAl(cariId, faturaId);

                                AnaFormBilgiGuncelle();

                                SatisTemizle();
                                txtBarkod.Focus();
                            }
                            else
                            {
                                // On a failed register call nothing is posted. Only the
                                // in-progress form is closed and splitContainer1 re-enabled.
                                if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                                {
                                    Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                                    splitContainer1.Enabled = true;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Fiş Basma Bekleniyor.");
                            return;
                        }
                    }
                    else//Yazarkasa Aktif değilse
                    {
                        FaturaFatura_islStok_isl_IslemleriYap();
                        Cari_isl_IslemleriYap(OdemeSekli, 0, Convert.ToDouble(txtGenelToplamTL.Text));
                        //BILGI FISI AL
                        BilgiFisiAl(cariId, faturaId);
                        AnaFormBilgiGuncelle();

                        SatisTemizle();
                        txtBarkod.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Splits one sale over several payments. The sale is first posted as full open-account
        /// debt; then each payment is posted as a separate credit against it with a sale amount of
        /// 0.
        /// </summary>
        private void btnCokluOdeme_Click(object sender, EventArgs e)
        {
            if (lisansli == false)
            {
                MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    if (dgvSatisUrun.Rows.Count > 0 && Convert.ToDecimal(txtGenelToplamTL.Text) > 0 && cariId != 0)
                    {
                        if (Properties.Settings.Default.VrfnYazarKasaAktif)
                        {


                            // No IslemBittiMi guard is checked here. Posting goes on only when the
                            // register call returns true.
                            if (VerifoneMx915BilgiGonder("02"))
                            {
                                DataTable dtLocal = new DataTable();
                                // With an empty gelenId, dtLocal stays an empty table. The loops
                                // below then do nothing, and the sale is posted as open-account
                                // debt only.
                                if (gelenId.Length > 0)
                                {
                                    dtLocal = VeriServisleri.goster(
                                        "select * from PosIslemDetay where Id in (" + GuvenliIdListesi(gelenId) + ")  and subeAdi = '" +
                                        MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "'", false).Tables[0];
                                }

                                decimal toplamTutar;
                                toplamTutar = 0;
                                decimal rowTutar;
                                rowTutar = 0;
                                decimal aradakiFark;

                                // Amonth is stored in hundredths. Rows of 10000 and 5050 add up to
                                // 100,00 + 50,50 = 150,50.
                                for (int i = 0; i < dtLocal.Rows.Count; i++)
                                {
                                    rowTutar = Convert.ToDecimal(dtLocal.Rows[i]["Amonth"].ToString()) / 100;
                                    toplamTutar += rowTutar;
                                }

                                lblVTutar.Text = toplamTutar.ToString("N");

                                // Change is shown only when the payments exceed the total. For
                                // example, 150,50 paid on 140,00 gives 10,50; an exact or short
                                // payment leaves lblPUstu unchanged.
                                aradakiFark = Convert.ToDecimal(lblVTutar.Text) - Convert.ToDecimal(txtGenelToplamTL.Text);
                                if (aradakiFark > 0)
                                    lblPUstu.Text = aradakiFark.ToString();

                                FaturaFatura_islStok_isl_IslemleriYap();

                                // The full total is booked as debt with nothing paid, and the
                                // per-row calls below then credit each payment.
                                Cari_isl_IslemleriYap("Açık Hesap", 0, Convert.ToDouble(txtGenelToplamTL.Text));
                                for (int i = 0; i < dtLocal.Rows.Count; i++)
                                {

                                    DataRow dr = dtLocal.Rows[i];

                                    // Rows without a TerminalId are non-card payments. "Nakit"
                                    // rows go into the form's kasa_id cash box, and "Açık Hesap"
                                    // rows post nothing, so that part stays as debt.
                                    if (string.IsNullOrWhiteSpace(dr["TerminalId"].ToString()))
                                    {
                                        double verilenPara = 0;

                                        string OdemeSekliLocal = "Nakit";
                                        int kasaIdLocal = EnumCeviri.ToInt(dtLocal.Rows[i][4]);

                                        if (dr["OdemeTuru"].ToString().Equals("Nakit"))
                                        {
                                            verilenPara = Convert.ToDouble(dr["Amonth"].ToString()) / 100;
                                            OdemeSekliLocal = "Nakit";

                                            Cari_isl_IslemleriYap(OdemeSekliLocal, verilenPara, 0);
                                            KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, OdemeSekliLocal, verilenPara);

                                        }
                                        else if (dr["OdemeTuru"].ToString().Equals("Açık Hesap"))
                                        {

                                        }
                                    }
                                    else
                                    {
                                        // Rows with a TerminalId are card payments. The bank is
                                        // found by AcquirerId; if the lookup throws, the message
                                        // is shown and the row posts with bank 0.
                                        double verilenPara = Convert.ToDouble(dr["Amonth"].ToString()) / 100;
                                        string OdemeSekliLocal = "Kredi Kartı";
                                        int bankaIDLocal = 0;
                                        try
                                        {
                                            bankaIDLocal = VeriServisleri.IstenilenSonBilgiVerInt("banka", "AcquirerId", "id", dr["AcquirerId"].ToString());
                                        }
                                        catch
                                        {
                                            MessageBox.Show("Geçerli kayıtlı banka bulunamadı. Banka kaydınız askıda kalmıştır. Lütfen müşteri hizmetlerinizi arayınız. Not: AcquirerId bulunamıyor.", "Hata AcquirerId", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        

                                        Cari_isl_IslemleriYap(OdemeSekliLocal, verilenPara, 0);
                                        BankaKaydetCari_islUpdate_IslemleriYap(bankaIDLocal, OdemeSekliLocal, verilenPara);
                                    }
                                }

                                Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari);
                                //BILGI FISI AL
                                BilgiFisiAl(cariId, faturaId);
                                AnaFormBilgiGuncelle();

                                SatisTemizle();
                                txtBarkod.Focus();
                            }
                        }
                        else
                        {
                            // Without the register, the payments are collected in the
                            // HizliSatisYapCokluOdeme dialog, which receives the grand total.
                            // Posting happens only when that dialog closes with OK.
                            if (Application.OpenForms["HizliSatisYapCokluOdeme"] == null)
                            {


                                HizliSatisYapCokluOdeme cokluOdeme = new HizliSatisYapCokluOdeme();
                                cokluOdeme.odenecekGelenTutar = float.Parse(txtGenelToplamTL.Text);


                                cokluOdeme.ShowDialog();

                                if (cokluOdeme.DialogResult == DialogResult.OK)
                                {
                                    DataTable dtOzel = cokluOdeme.gelenCokluOdeme;
                                    decimal toplamTutar;
                                    toplamTutar = 0;
                                    decimal rowTutar;
                                    rowTutar = 0;
                                    // toplamTutar is not summed from the dialog rows here, so
                                    // lblVTutar shows 0,00. aradakiFark is then negative for any
                                    // positive total, which leaves lblPUstu unchanged.
                                    lblVTutar.Text = toplamTutar.ToString("N");
                                    decimal aradakiFark;
                                    aradakiFark = Convert.ToDecimal(lblVTutar.Text) - Convert.ToDecimal(txtGenelToplamTL.Text);
                                    if (aradakiFark > 0)
                                        lblPUstu.Text = aradakiFark.ToString();
                                    FaturaFatura_islStok_isl_IslemleriYap();
                                    Cari_isl_IslemleriYap("Açık Hesap", 0, Convert.ToDouble(txtGenelToplamTL.Text));
                                    for (int i = 0; i < dtOzel.Rows.Count; i++)
                                    {

                                        DataRow dr = dtOzel.Rows[i];

                                        // Each dialog row is posted by its OdemeTipi. "Nakit" goes
                                        // to the cash box in column 4, and every other type is
                                        // posted as card to the row's BankaId.
                                        if (dr["OdemeTipi"].ToString().Equals("Nakit"))
                                        {
                                            double verilenPara = Convert.ToDouble(dr["Tutar"].ToString());
                                            string OdemeSekliLocal = "Nakit";
                                            // This local kasa_id hides the form field of the same
                                            // name inside the block, so each row uses its own cash
                                            // box.
                                            int kasa_id = EnumCeviri.ToInt(dtOzel.Rows[i][4]);
                                            Cari_isl_IslemleriYap(OdemeSekliLocal, verilenPara, 0);
                                            KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, OdemeSekliLocal, verilenPara);
                                        }
                                        else
                                        {
                                            double verilenPara = Convert.ToDouble(dr["Tutar"].ToString());
                                            string OdemeSekliLocal = "Kredi Kartı";
                                            int bankaIDLocal = Convert.ToInt32(dr["BankaId"].ToString());
                                            Cari_isl_IslemleriYap(OdemeSekliLocal, verilenPara, 0);
                                            BankaKaydetCari_islUpdate_IslemleriYap(bankaIDLocal, OdemeSekliLocal, verilenPara);
                                        }
                                    }
                                    Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari);
                                    //BILGI FISI AL
                                    BilgiFisiAl(cariId, faturaId);
                                    AnaFormBilgiGuncelle();

                                    SatisTemizle();
                                    txtBarkod.Focus();
                                }

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Müşteri, ürün eklemeden ve genel toplamı sıfır tutarlı satışlarınızı çoklu ödeme yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    IkinciEkranDoldur();
                }
                catch (Exception ex)
                {
                    VeriServisleri.trTR();
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
        }

        /// <summary>
        /// Resets the given, paid and change labels to "0,00". If the second screen is open, its
        /// given-amount and change boxes are cleared too, keeping both screens in step.
        /// </summary>
        private void btnParaSil_Click_1(object sender, EventArgs e)
        {
            try
            {
                lblVerilenTutar.Text = "0,00";
                lblVTutar.Text = "0,00";
                lblPUstu.Text = "0,00";

                //2.Ekranda Textboxları sil
                if (Application.OpenForms["HizliSatisYapIkinciEkran"] != null)
                {
                    HizliSatisYapIkinciEkran HızlıSatış2 = (HizliSatisYapIkinciEkran)Application.OpenForms["HizliSatisYapIkinciEkran"];
                    HızlıSatış2.txtVerilenTutar.Text = "0,00";
                    HızlıSatış2.txtParaUstu.Text = "0,00";
                }

                txtBarkod.Focus();
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
