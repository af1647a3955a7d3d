/*
 * Runs a sale through a Verifone MX915 fiscal device and reports whether the payment was
 * completed. Each device step has the same shape: a vrfn method prepares a command,
 * YazarKasaKomutGonder sends it, IslemBekle waits for the device, and the reply is then read from
 * Parametre.TranParams.rspMem. The main method opens a receipt, adds and prints the invoice, takes
 * payment in one of four modes chosen by satisMod, and closes the receipt. OdemeEkle copies each
 * payment reply into listeGonderilecekOdemeler, which is later passed to
 * vrfn.OdemelerVeritabanEkle. PingAt reads the device mode, and SqlMetin escapes text placed into
 * SQL literals.
 */
using Csharp_Elnovan_Muhasebe.Verifone;
using PCPOSOKC;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Data;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Returns true only when the chosen payment path reaches its success point: the receipt is
        /// closed for modes "00", "01" and "03", or the multi-payment dialog returns OK for "02".
        /// Any other satisMod value skips every payment branch, so the result stays false. The
        /// form-level fields faturaId, listeGonderilecekOdemeler and gelenId are set here and read
        /// by other methods, so this method must not run twice at once on the same form.
        /// </summary>
        public bool VerifoneMx915BilgiGonder(string satisMod)
        {
            // faturaId is cleared here and again before every return, so the value is 0 both
            // before and after each call.
            faturaId = 0;
            SatisYapYazarKasaIslemde frmBekle = new SatisYapYazarKasaIslemde();
            // A fresh list is created on each call, so payments from an earlier sale are never
            // carried into this one. OdemeEkle appends to this list and needs it to exist.
            listeGonderilecekOdemeler = new List<OdemeKayit>();
            bool odemeDurumu = false;
                // The branch name is passed through SqlMetin because it goes inside a quoted SQL
                // literal, while the user id is numeric and is added as is.
                DataSet ds = VeriServisleri.goster("select * from PosMakineBilgileri where kullaniciId= " + VeriServisleri.kullanici_id + " and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", false);
                // When the query returns more than one table, the extra tables hold duplicate
                // device records for the same user and branch.
                if (ds.Tables.Count > 1)
                {
                    // Starts at 1, so the record in table 0 is kept and only the first row of each
                    // extra table is deleted by its Id.
                    for (int i = 1; i < ds.Tables.Count; i++)
                    {
                        VeriServisleri.calistir("delete from PosMakineBilgileri where Id= " + ds.Tables[i].Rows[0]["Id"], "", false, true);
                    }
                }
            // The query is repeated with Limit 1 after the cleanup. The code reads Rows[0] here
            // and in the closing steps, so at least one device record must exist for this user and
            // branch, or an IndexOutOfRangeException is thrown.
            ds = VeriServisleri.goster("select * from PosMakineBilgileri where kullaniciId=" + VeriServisleri.kullanici_id + " and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' Limit 1", false);
            // TEMPfaturaSil is called with this device record's Id, IpAdres and ComPort before the
            // sale starts. The same call is made again on both exit paths.
            VeriServisleri.TEMPfaturaSil(ds.Tables[0].Rows[0]["Id"].ToString(),ds.Tables[0].Rows[0]["IpAdres"].ToString(),ds.Tables[0].Rows[0]["ComPort"].ToString());

            // This runs before the wait form is shown and before any command is sent to the
            // device.
            TEMPFaturaFatura_islStok_isl_IslemleriYap();
            // The wait form is shown only if one is not already open, so repeated calls do not
            // stack several copies.
            if (Application.OpenForms["SatisYapYazarKasaIslemde"] == null)
            {
                // For credit card sales ("01") the cancel button on the wait form is hidden. Every
                // other mode shows it.
                if (satisMod == "01")
                {
                    frmBekle.btnIptal.Visible = false;
                }
                else
                {
                    frmBekle.btnIptal.Visible = true;
                }
                // The main panel stays disabled until the closing steps close the wait form. The
                // early return in the card-decline path also re-enables it.
                splitContainer1.Enabled = false;
                frmBekle.Show();
                frmBekle.BringToFront();
            }
            // Lets the wait form paint before the device calls below start pumping messages on
            // their own.
            System.Windows.Forms.Application.DoEvents();

            //Pos ping atma işlemi
            if (PingAt().Equals("03"))
            {
                // When PingAt reports mode "03", the device is first sent
                // ModSatisDegis_MX915("02"). If the ping fails, PingAt returns a value starting
                // with "00", so this switch is skipped.
                if (vrfn.ModSatisDegis_MX915("02"))
                {
                    YazarKasaKomutGonder();
                    IslemBekle();
                }
            }

            //FİŞ BAŞLATMA İŞLEMİ
            if (vrfn.FisBaslangıcYap_MX915())
            {
                // The same three-step pattern is used for every device call: prepare a command
                // with vrfn, send it, then wait for the device.
                YazarKasaKomutGonder();
                if (IslemBekle())
                {
                    // A step succeeds only when the expected tag comes back with InternalErrNum
                    // "0". The else-if and else branches at this level handle the same tag with
                    // "1", and every other reply.
                    if (YazarKasaGelenIslem().Equals(Tags.TAG_BASLA.ToString()) && Parametre.TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        // The receipt number and Z number from the start reply are stored in
                        // VeriServisleri, where other code can read them.
                        VeriServisleri.receiptNumber = Parametre.TranParams.rspMem.ReceiptNum;
                        VeriServisleri.zNumber = Parametre.TranParams.rspMem.ZNum;

                        //FİŞ OLUŞTURMAK İÇİN VERİLER GÖNDERİLİYOR.
                        if (vrfn.FaturaEkle_MX915())
                        {
                            //FATURA BAS KOMUTU GÖNDERİLİYOR.
                            if (vrfn.FaturaBas_MX915())
                            {
                                // FaturaEkle_MX915 has no send of its own. Only the print command
                                // that follows it is sent and waited on. If either vrfn call
                                // returns false, no message is shown and the method goes straight
                                // to the closing steps, returning false.
                                YazarKasaKomutGonder();
                                //FATURA BASTIRILMASI SEVERE BEKLENİYOR...
                                if (IslemBekle())
                                {
                                    //FATURA BAŞARILI BİR ŞEKİLDE OLUŞTURULDUĞU İÇİN İŞLEMLERE BAŞLANILIYOR.
                                    if (YazarKasaGelenIslem().Equals(Tags.TAG_BASARI.ToString()) && Parametre.TranParams.rspMem.InternalErrNum.Equals("0"))
                                    {
                                        //PESİN ÖDEME İŞLEMİ
                                        if (satisMod == "00")
                                        {
                                            // Cash path: the expected reply is TAG_ODEMESONUC, and
                                            // the receipt is then closed with FisSonlandir_MX915.
                                            if (vrfn.PesinOdemeYap_MX915(""))
                                            {
                                                YazarKasaKomutGonder();
                                                if (IslemBekle())
                                                {
                                                    if (YazarKasaGelenIslem().Equals(Tags.TAG_ODEMESONUC.ToString()) && Parametre.TranParams.rspMem.InternalErrNum.Equals("0"))
                                                    {
                                                        // The payment reply is copied into the list before
                                                        // the receipt is closed, because the next command
                                                        // replaces the data in rspMem.
                                                        OdemeEkle();
                                                        if (vrfn.FisSonlandir_MX915(""))
                                                        {
                                                            YazarKasaKomutGonder();
                                                            //FİŞİN SONLANMASI SEVERE BEKLENİYOR...
                                                            if (IslemBekle())
                                                            {
                                                                //fiş başarıyla sonlandırıldığı için ekstreyi dosyaya kaydetme işlemi gerçekleşiyor.
                                                                VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarılı (" + DateTime.Now.ToString() + ") values (Nakit)", "", true);
                                                                // Success is set only after the close-receipt wait.
                                                                // OdemelerVeritabanEkle then gets the collected
                                                                // payments, the mode and faturaId, and its return
                                                                // value is stored in gelenId.
                                                                odemeDurumu = true;
                                                                //Ödeme bilgileri veritabanına ekleniyor
                                                                gelenId = vrfn.OdemelerVeritabanEkle(listeGonderilecekOdemeler, satisMod, faturaId);
                                                            }
                                                        }
                                                    }
                                                    //Ödeme cihaz hatası yaşanırsa
                                                    else if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_ODEMESONUC && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))
                                                    {
                                                        // InternalErrNum "1" with the expected tag is a
                                                        // device-side failure. It gets a plain message, with
                                                        // no explanation looked up.
                                                        odemeDurumu = false;
                                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (Nakit)", "", true);
                                                        MessageBox.Show("İşlemler esnasında bir hata oluştu", "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        // On these error paths TEMPfaturaSil gets its values
                                                        // from CihazBilgiler, not from the ds row. The
                                                        // closing steps later call it again with the ds row
                                                        // values.
                                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                    }
                                                    //Genel hataların gerçekleştiği yer
                                                    else
                                                    {
                                                        odemeDurumu = false;
                                                        // In the general branch the error number is turned
                                                        // into text with EcrInterface.GetErrorExplain.
                                                        // Convert.ToInt32 needs InternalErrNum to be numeric
                                                        // text.
                                                        MessageBox.Show("İşlemler esnasında bir hata oluştu - " + EcrInterface.GetErrorExplain(Convert.ToInt32(Parametre.TranParams.rspMem.InternalErrNum)), "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                    }
                                                }
                                            }
                                        }
                                        //KREDİ KARTI ÖDEME İŞLEMİ
                                        else if (satisMod == "01")
                                        {
                                            // Card path: a successful TAG_KREDI reply leads to a
                                            // second step, KrediKartTamamla_MX915, before the
                                            // receipt can be closed.
                                            if (vrfn.KrediKartOdemeYap_MX915("", ""))
                                            {
                                                YazarKasaKomutGonder();
                                                if (IslemBekle())
                                                {
                                                    if (YazarKasaGelenIslem().Equals(Tags.TAG_KREDI.ToString()) && Parametre.TranParams.rspMem.InternalErrNum.Equals("0")) // KK ÖDEMESİ BAŞARILI BİR ŞEKİLDE TAMAMLANDIĞI İÇİN KREDI KARTI TAMAMLANMA İŞLEMİNE BAŞLANILIYOR.
                                                    {
                                                        // The installment value is read from
                                                        // txtTaksitTutar.Text with Convert.ToInt32. Empty or
                                                        // non-numeric text throws FormatException, which is
                                                        // not caught in this method.
                                                        if (vrfn.KrediKartTamamla_MX915(Convert.ToInt32(txtTaksitTutar.Text)))
                                                        {
                                                            YazarKasaKomutGonder();
                                                            //KK ODEME TAMAMLAMA SEVERE BEKLENİYOR...
                                                            if (IslemBekle())
                                                            {
                                                                // The reply is recorded before ResponseCode is
                                                                // checked, so a declined completion also adds a
                                                                // record to the list. The cancel path below then
                                                                // replaces the list only if the cancel command
                                                                // succeeds.
                                                                OdemeEkle();
                                                                //KK ÖDEME BAŞARIYLA TAMAMLANDI
                                                                if (Parametre.TranParams.rspMem.ResponseCode.Equals("00"))
                                                                {
                                                                    if (vrfn.FisSonlandir_MX915(""))
                                                                    {
                                                                        YazarKasaKomutGonder();
                                                                        //FİŞ SONLANMA İŞLEMİ SEVERE BEKLENİYOR...
                                                                        if (IslemBekle())
                                                                        {
                                                                            odemeDurumu = true;
                                                                            //fiş başarıyla sonlandırıldığı için ekstreyi dosyaya kaydetme işlemi gerçekleşiyor.
                                                                            VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarılı (" + DateTime.Now.ToString() + ") values (KrediKartı)", "", true);
                                                                            //Ödeme bilgileri veritabanına ekleniyor
                                                                            gelenId = vrfn.OdemelerVeritabanEkle(listeGonderilecekOdemeler, satisMod, faturaId);
                                                                        }
                                                                    }
                                                                }
                                                                //FATURAYI SISTEMDEN IPTAL ETMEK GEREK
                                                                else
                                                                {
                                                                    // Any ResponseCode other than "00" is treated as a
                                                                    // failed card payment. The receipt on the device is
                                                                    // cancelled with FisIptal_MX915.
                                                                    VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (KrediKartı)", "", true);
                                                                    odemeDurumu = false;
                                                                    //SEVERE FATURAYI IPTAL ET
                                                                    if (vrfn.FisIptal_MX915())
                                                                    {
                                                                        YazarKasaKomutGonder();
                                                                        if (IslemBekle())
                                                                        {
                                                                            //Iptal işleminden sonra liste içerisindeki tüm ödemeler temizleniyor
                                                                            listeGonderilecekOdemeler = new List<OdemeKayit>();
                                                                        }
                                                                    }
                                                                    // TEMPfaturaSil runs twice on this path: first with
                                                                    // CihazBilgiler values here, then with the ds row
                                                                    // values below.
                                                                    VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                                    // Returns here, so the closing steps from the end of
                                                                    // the method are run before returning.
                                                                    if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                                                                    {
                                                                        Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                                                                        splitContainer1.Enabled = true;
                                                                    }
                                                                    // Repeats the last steps of the normal exit so the
                                                                    // form and faturaId end up in the same state after
                                                                    // this early return.
                                                                    VeriServisleri.TEMPfaturaSil(ds.Tables[0].Rows[0]["Id"].ToString(), ds.Tables[0].Rows[0]["IpAdres"].ToString(), ds.Tables[0].Rows[0]["ComPort"].ToString());
                                                                    faturaId = 0;
                                                                    // Only this path leaves the method early. Every
                                                                    // other path goes on to the closing steps at the
                                                                    // end.
                                                                    return false;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    //Ödeme cihaz hatası yaşanırsa
                                                    else if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_KREDI && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))
                                                    {
                                                        // Card device error: the same handling as the cash
                                                        // path, but logged with the KrediKartı label.
                                                        odemeDurumu = false;
                                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (KrediKartı)", "", true);
                                                        MessageBox.Show("İşlemler esnasında bir hata oluştu", "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                    }
                                                    else
                                                    {
                                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (KrediKartı)", "", true);
                                                        odemeDurumu = false;
                                                        MessageBox.Show("İşlemler esnasında bir hata oluştu - " + EcrInterface.GetErrorExplain(Convert.ToInt32(Parametre.TranParams.rspMem.InternalErrNum)), "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                        // verifonefisiptal is called only from this general
                                                        // card-error branch. It runs after the temporary
                                                        // data has been cleared.
                                                        verifonefisiptal();
                                                    }
                                                }
                                            }
                                        }
                                        //ÇOKLU ÖDEME İŞLEMİ
                                        else if (satisMod == "02")
                                        {
                                            // Multi-payment is handled entirely in
                                            // VerifoneCokcuOdemeSayfafrm. If that form is already
                                            // open, nothing happens here and the result stays
                                            // false.
                                            if (Application.OpenForms["VerifoneCokcuOdemeSayfafrm"] == null)
                                            {
                                                VerifoneCokcuOdemeSayfafrm bas = new VerifoneCokcuOdemeSayfafrm();
                                                // The dialog gets the current faturaId. This method
                                                // does not close the receipt, call OdemeEkle or
                                                // write payments to the database for this mode.
                                                bas.GelenFatura_Id = faturaId;
                                                if (bas.ShowDialog() == DialogResult.OK)
                                                {
                                                    // DialogResult.OK is the only result counted as
                                                    // success. Closing the dialog any other way gives
                                                    // false.
                                                    odemeDurumu = true;
                                                    VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarılı (" + DateTime.Now.ToString() + ") values (coklu)", "", true);
                                                }
                                                else
                                                {
                                                    odemeDurumu = false;
                                                    VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (coklu)", "", true);
                                                }
                                            }
                                        }
                                        //AÇIK HESAP ÖDEME İŞLEMİ
                                        else if (satisMod == "03")
                                        {
                                            // Open-account path: the same reply check and close
                                            // steps as the cash path, using
                                            // AcikHesapOdemeYap_MX915.
                                            if (vrfn.AcikHesapOdemeYap_MX915(""))
                                            {
                                                YazarKasaKomutGonder();
                                                if (IslemBekle())
                                                {
                                                    if (YazarKasaGelenIslem().Equals(Tags.TAG_ODEMESONUC.ToString()) && Parametre.TranParams.rspMem.InternalErrNum.Equals("0"))
                                                    {
                                                        //AÇIK HESAP ÖDEME BAŞARIYLA TAMAMLANDI
                                                        OdemeEkle();
                                                        //Bu kısıma geliyorsa sıkıntı yok demek...
                                                        if (vrfn.FisSonlandir_MX915(""))
                                                        {
                                                            YazarKasaKomutGonder();

                                                            if (IslemBekle())
                                                            {
                                                                //fiş başarıyla sonlandırıldığı için ekstreyi dosyaya kaydetme işlemi gerçekleşiyor.
                                                                VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarılı (" + DateTime.Now.ToString() + ") values (AçıkHesap)", "", true);
                                                                odemeDurumu = true;
                                                                // Unlike the cash and card paths, the list is
                                                                // cleared right after the database insert here.
                                                                gelenId = vrfn.OdemelerVeritabanEkle(listeGonderilecekOdemeler, satisMod, faturaId);
                                                                listeGonderilecekOdemeler = new List<OdemeKayit>();
                                                            }
                                                        }
                                                    }
                                                    //Ödeme cihaz hatası yaşanırsa
                                                    else if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_ODEMESONUC && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))
                                                    {
                                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (AçıkHesap)", "", true);
                                                        odemeDurumu = false;
                                                        MessageBox.Show("İşlemler esnasında bir hata oluştu", "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                    }
                                                    //Genel hataların gerçekleştiği yer
                                                    else
                                                    {
                                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (AçıkHesap)", "", true);
                                                        odemeDurumu = false;
                                                        MessageBox.Show("İşlemler esnasında bir hata oluştu - " + EcrInterface.GetErrorExplain(Convert.ToInt32(Parametre.TranParams.rspMem.InternalErrNum)), "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_BASARI && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))
                                    {
                                        // These two branches handle a failed print reply
                                        // (TAG_BASARI). They follow the same "1" versus other
                                        // split as the payment steps, logged with the Genel label.
                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (Genel)", "", true);
                                        odemeDurumu = false;
                                        MessageBox.Show("İşlemler esnasında bir hata oluştu", "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                    }
                                    else
                                    {
                                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (Genel)", "", true);
                                        odemeDurumu = false;
                                        MessageBox.Show("İşlemler esnasında bir hata oluştu - " + EcrInterface.GetErrorExplain(Convert.ToInt32(Parametre.TranParams.rspMem.InternalErrNum)), "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                                    }
                                }
                            }
                        }
                    }
                    else if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_BASLA && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        // These two branches handle a failed receipt-start reply (TAG_BASLA),
                        // using the same "1" versus other split.
                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (Genel)", "", true);
                        odemeDurumu = false;
                        MessageBox.Show("İşlemler esnasında bir hata oluştu", "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                    }
                    else
                    {
                        VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (Genel)", "", true);
                        odemeDurumu = false;
                        MessageBox.Show("İşlemler esnasında bir hata oluştu - " + EcrInterface.GetErrorExplain(Convert.ToInt32(Parametre.TranParams.rspMem.InternalErrNum)), "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        VeriServisleri.TEMPfaturaSil(CihazBilgiler.Id.ToString(), CihazBilgiler.IpAdres, CihazBilgiler.ComPort);
                        // VERİFONE CİHAZI BAĞLANTISI KAPALIYSA YENİDEN VERİFONE CİHAZINA BAĞLANILMALI
                        if (Parametre.TranParams.rspMem.InternalErrNum.Equals("2"))
                        {
                            // The reconnect dialog is modal, so the method waits for it to close
                            // before running the closing steps and returning false.
                            VerifoneOtomatikBaglanti verOtomatikBaglanti = new VerifoneOtomatikBaglanti();
                            verOtomatikBaglanti.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                // When the receipt-start command cannot be prepared, a message and a log line are
                // written. TEMPfaturaSil is not called here, only in the closing steps.
                VeriServisleri.LogKaydet("insert into vrfnIstekIslemBasarısız (" + DateTime.Now.ToString() + ") values (Genel)", "", true);
                odemeDurumu = false;
                MessageBox.Show("İşlemler esnasında bir hata oluştu", "Verifone Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closing steps for every path except the card-decline early return: close the wait
            // form if it is open and re-enable the main panel.
            if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
            {
                Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                splitContainer1.Enabled = true;
            }
            // Uses the device row read at the start, so it depends on ds still holding that row.
            VeriServisleri.TEMPfaturaSil(ds.Tables[0].Rows[0]["Id"].ToString(), ds.Tables[0].Rows[0]["IpAdres"].ToString(), ds.Tables[0].Rows[0]["ComPort"].ToString());
            faturaId = 0;
            // False unless one of the success points set it to true.
            return odemeDurumu;
        }
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal. A null value becomes an
        /// empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            // Each backslash is doubled, then each single quote is doubled. For example, O'Ne\a
            // becomes O''Ne\\a, so neither character can end the literal early.
            return (deger ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Builds one OdemeKayit from the latest device reply and adds it to
        /// listeGonderilecekOdemeler. It must be called right after a payment reply arrives and
        /// before the next command replaces rspMem. The list must already exist, as
        /// VerifoneMx915BilgiGonder ensures at its start.
        /// </summary>
        public void OdemeEkle()
        {
            OdemeKayit odemeKayit = new OdemeKayit();
            // Every field follows the same rule: a null reply value is stored as an empty string,
            // so the saved record has no null text fields.
            odemeKayit.AcquirerId = Parametre.TranParams.rspMem.AcquirerId != null ? Parametre.TranParams.rspMem.AcquirerId : string.Empty;
            // Amount is the one exception. When the reply has no amount, the amount from the
            // request (reqMem) is used instead of an empty string.
            odemeKayit.Amonth = Parametre.TranParams.rspMem.Amount != null ? Parametre.TranParams.rspMem.Amount : Parametre.TranParams.reqMem.Amount;
            odemeKayit.AuthCode = Parametre.TranParams.rspMem.AuthCode != null ? Parametre.TranParams.rspMem.AuthCode : string.Empty;
            odemeKayit.BatchNum = Parametre.TranParams.rspMem.BatchNum != null ? Parametre.TranParams.rspMem.BatchNum : string.Empty;
            odemeKayit.CardNum = Parametre.TranParams.rspMem.CardNum != null ? Parametre.TranParams.rspMem.CardNum : string.Empty;
            odemeKayit.CardType = Parametre.TranParams.rspMem.CardType != null ? Parametre.TranParams.rspMem.CardType : string.Empty;
            odemeKayit.InstallmentCnt = Parametre.TranParams.rspMem.InstallmentCnt != null ? Parametre.TranParams.rspMem.InstallmentCnt : string.Empty;
            odemeKayit.IssuerId = Parametre.TranParams.rspMem.IssuerId != null ? Parametre.TranParams.rspMem.IssuerId : string.Empty;
            odemeKayit.MerchanId = Parametre.TranParams.rspMem.MerchantId != null ? Parametre.TranParams.rspMem.MerchantId : string.Empty;
            odemeKayit.ProcessType = Parametre.TranParams.rspMem.ProcessType != null ? Parametre.TranParams.rspMem.ProcessType : string.Empty;
            odemeKayit.ReferenceNumber = Parametre.TranParams.rspMem.ReferenceNumber != null ? Parametre.TranParams.rspMem.ReferenceNumber : string.Empty;
            odemeKayit.ResponceCode = Parametre.TranParams.rspMem.ResponseCode != null ? Parametre.TranParams.rspMem.ResponseCode : string.Empty;
            odemeKayit.StanNum = Parametre.TranParams.rspMem.StanNum != null ? Parametre.TranParams.rspMem.StanNum : string.Empty;
            odemeKayit.TerminalId = Parametre.TranParams.rspMem.TerminalId != null ? Parametre.TranParams.rspMem.TerminalId : string.Empty;
            odemeKayit.TranDate = Parametre.TranParams.rspMem.TranDate != null ? Parametre.TranParams.rspMem.TranDate : string.Empty;
            odemeKayit.TranTime = Parametre.TranParams.rspMem.TranTime != null ? Parametre.TranParams.rspMem.TranTime : string.Empty;
            //Liste içerisine ödeme bilgileri ekleniyor
            listeGonderilecekOdemeler.Add(odemeKayit);
        }
        /// <summary>
        /// Sends a ping and returns the device's EcrMode when the reply is TAG_STS_DATA with
        /// InternalErrNum "0". Every other outcome returns "00", and an exception returns "00-"
        /// followed by its message, so callers see a failure as a value that starts with "00".
        /// </summary>
        public string PingAt()
        {
            try
            {
                Application.DoEvents();
                if (vrfn.PingAt())
                {
                    YazarKasaKomutGonder();
                    if (IslemBekle())
                    {
                        // Only this branch passes on a value from the device. The two branches
                        // below return the same "00" for a "1" error and for any other reply.
                        if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_STS_DATA && Parametre.TranParams.rspMem.InternalErrNum.Equals("0"))
                        {
                            Application.DoEvents();
                            return Parametre.TranParams.rspMem.EcrMode;
                        }
                        else if (Parametre.TranParams.rspMem.ResponsedTag == Tags.TAG_STS_DATA && Parametre.TranParams.rspMem.InternalErrNum.Equals("1"))
                        {
                            Application.DoEvents();
                            return "00";
                        }
                        else
                        {
                            Application.DoEvents();
                            return "00";
                        }

                    }

                }
                // Reached when vrfn.PingAt() returns false. IslemBekle never returns false, so its
                // check does not lead here.
                return "00";
            }
            catch (Exception ex)
            {
                // The exception is turned into a return value, so a ping failure never stops the
                // calling sale.
                return "00-" + ex.Message;
            }
        }
        /// <summary>
        /// Waits in two stages while keeping the UI responsive with DoEvents: a fixed delay, then
        /// an open-ended wait until YazarKasaIslemTamamlandiMi returns true. It either returns true
        /// or keeps waiting, so every caller's if (IslemBekle()) branch runs once it returns.
        /// </summary>
        public bool IslemBekle()
        {
            //verifone cihazı komutu göndermeden önce düşünürse problem çıkarıyor.
            if (ayarBeklemeSuresi < 100)
            {
                // A value below 100 is read as hundredths of a second and rewritten in seconds,
                // rounded to three places. For example, 50 becomes 0.5. The field itself is
                // changed, not a local copy.
                ayarBeklemeSuresi = Math.Round(ayarBeklemeSuresi / 100, 3);
            }
            else if (ayarBeklemeSuresi == 100)
            {
                // Exactly 100 becomes 0.1. Values above 100 are used unchanged as seconds.
                ayarBeklemeSuresi = 0.1;
            }
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            double baslangic = sw.Elapsed.TotalSeconds;
            // A busy loop that runs until the adjusted delay plus 0.3 s has passed. With the
            // setting at 0.5 it runs for about 0.8 s, pumping messages the whole time.
            while (baslangic + ayarBeklemeSuresi + .300 >= sw.Elapsed.TotalSeconds)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            sw.Stop();
            Application.DoEvents();
            // There is no timeout. If the device never reports completion, this loop runs forever,
            // still processing UI events.
            while (!YazarKasaIslemTamamlandiMi()) { Application.DoEvents(); }
            // The only return value is true.
            return true;
        }
    }
}
