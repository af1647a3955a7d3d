/*
 * Moves FastReport .frx designs between the local Rapor folder, the raporlar table and a remote
 * update server, and builds cari reports. Before a transfer overwrites a local file, it is copied
 * into Rapor\Yedek with a time stamp added to its name. Each report method composes SQL from
 * shared static filter strings and reads the first table of each VeriServisleri.goster result. It
 * then loads the matching .frx, registers the tables and either previews the report or opens the
 * designer. These methods depend on SecilenMi, DizaynMi, AramaBilgisiAlt and the VeriServisleri
 * filter fields being set before they run. DecimalToDouble converts decimal columns before some
 * tables are registered.
 */
namespace Csharp_Elnovan_Muhasebe
{
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using FastReport;

    internal partial class RaporServisleri
    {
        public static string RaporTuru;
        /// <summary>
        /// Raw SQL fragment appended after "where 1=1" on the outer query of CariRapor's unfiltered
        /// branch, so it must be empty or start with a joiner such as " and ".
        /// </summary>
        public static string sıfırBakiyeGoster;

        /// <summary>
        /// Publishes a local design to the raporlar table once the user confirms with OK. raporismi
        /// is a file name with a four-character extension, and Remove(Length - 4, 4) yields the row
        /// key, e.g. "cariRaporu.frx" gives "cariRaporu". A name shorter than four characters makes
        /// Remove throw.
        /// </summary>
        public static void raporOnlineAktar(string raporismi)
        {
            if (MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobile aktarılacaktır emin misiniz ? ", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                var frx = Application.StartupPath + "\\Rapor\\" + raporismi;
                if (File.Exists(frx))
                {
                    // The whole .frx text is read into memory and stored verbatim in the frx
                    // column.
                    var fss = new FileStream(frx, FileMode.Open, FileAccess.Read);
                    var s = new StreamReader(fss);
                    var frmt = s.ReadToEnd();
                    s.Close();
                    fss.Close();
                    string sql = "";

                    // The existence check picks update or insert, so each report name keeps a
                    // single row. Single quotes are doubled to fit inside the SQL literal, e.g.
                    // a'b becomes a''b.
                    if (VeriServisleri.goster("select adi from raporlar where adi = '" + raporismi.Remove(raporismi.Length - 4, 4).Replace("'", "''") + "'", false).Tables[0].Rows.Count > 0)
                    {
                        sql = "update raporlar  set frx='" + frmt.Replace("'", "''") + "' where adi='" + raporismi.Remove(raporismi.Length - 4, 4).Replace("'", "''") + "'";
                    }
                    else
                    {
                        sql = "insert into raporlar (adi,frx) values ('" + raporismi.Remove(raporismi.Length - 4, 4).Replace("'", "''") + "','" + frmt.Replace("'", "''") + "')";
                    }

                    // calistir runs the update or insert, and the confirmation message follows
                    // without checking a result.
                    VeriServisleri.calistir(sql, "", false, true);
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobile aktarılmıştır ", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız bulunmamaktadır. Güncelleme işlemi yaparak bu tasarımınızın orjinal halini indirebilirsiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reverse of raporOnlineAktar. After confirmation it backs up the local file, then
        /// overwrites it with the frx text stored in raporlar under the same stripped name.
        /// </summary>
        public static void raporOnlineIndir(string raporismi)
        {
            if (MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobilden indirilecektir emin misiniz ? ", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                var frx = Application.StartupPath + "\\Rapor\\" + raporismi;
                var yedek = Application.StartupPath + "\\Rapor\\Yedek";
                if (!Directory.Exists(yedek))
                {
                    Directory.CreateDirectory(yedek);
                }
                // Builds a file-name-friendly stamp from the culture-dependent
                // DateTime.Now.ToString(). Output in a "dd.MM.yyyy HH:mm:ss" style ends up as
                // "dd-MM-yyyy-HH-mm-ss", so stamps only differ from second to second.
                var tarih = DateTime.Now.ToString().Replace(".", "-"); //Tarih formatındaki "." -> "-" olarak değişiyor
                tarih = tarih.Replace(' ', '-');
                tarih = tarih.Replace(':', '-'); //Tarih formatındaki " : " -> "-" olarak değişiyor
                // The backup is taken before the database is read, so it exists even when no
                // stored design is found. File.Copy is called without overwrite, so it throws if a
                // backup with the same stamped name already exists.
                if (File.Exists(frx))
                    File.Copy(frx, Application.StartupPath + "\\Rapor\\Yedek\\" + raporismi.Remove(raporismi.Length - 4, 4) + tarih + ".frx");
                StreamWriter fs = null;
                var ara = "select * from raporlar where adi='" + raporismi.Remove(raporismi.Length - 4, 4).Replace("'", "''") + "'";
                var row = new DataSet();
                row = VeriServisleri.goster(ara, false);
                // Only the first matching row is written, and File.CreateText truncates the
                // existing local file before writing.
                if (row.Tables[0].Rows.Count > 0)

                {
                    fs = File.CreateText(frx);
                    fs.Write(row.Tables[0].Rows[0]["frx"].ToString());
                }
                else
                {
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobilde bulunmamaktadır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // fs stays null when no row matched, which is why Close is null-conditional.
                fs?.Close();

                MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız indirilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fetches the shipped version of a design. Here raporismi is expected without an
        /// extension, since ".frx" is appended, unlike the two methods above. DirekIndir = true
        /// skips the confirmation dialog; otherwise both branches run the same backup-and-download
        /// steps.
        /// </summary>
        public static void raporOrjinalIndir(string raporismi, bool DirekIndir = false)
        {
            try
            {
                // When InternetKontrol returns false, the method returns without showing any
                // message.
                if (VeriServisleri.InternetKontrol())
                {
                    if (DirekIndir == false)
                    {
                        if (MessageBox.Show(raporismi + " tasarımınız yedeklenerek orjinal tasarımınız  geçerli olacaktır emin misiniz ? ", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            var frx = Application.StartupPath + "\\Rapor\\" + raporismi + ".frx";
                            var yedek = Application.StartupPath + "\\Rapor\\Yedek";
                            if (!Directory.Exists(yedek))
                            {
                                Directory.CreateDirectory(yedek);
                            }
                            var tarih = DateTime.Now.ToString().Replace(".", "-"); //Tarih formatındaki "." -> "-" olarak değişiyor
                            tarih = tarih.Replace(' ', '-');
                            tarih = tarih.Replace(':', '-'); //Tarih formatındaki " : " -> "-" olarak değişiyor
                            if (File.Exists(frx))
                                File.Copy(frx, Application.StartupPath + "\\Rapor\\Yedek\\" + raporismi + tarih + ".frx");
                            var webGit = new System.Net.WebClient();
                            // Any ".frx" left in the name is removed only after the backup path
                            // was built. The remote path uses the folder for
                            // Properties.Settings.Default.Versiyon, and the downloaded .msi file
                            // is saved over the local .frx.
                            raporismi = raporismi.Replace(".frx", "");
                            webGit.DownloadFile(new Uri("http://updates.example/versiyon/muhasebe_cokluvt_guncel/" + Properties.Settings.Default.Versiyon + "/Rapor/" + raporismi + ".msi"), Application.StartupPath + "\\Rapor\\" + raporismi + ".frx");
                            MessageBox.Show(raporismi + " tasarımınız yedeklenerek orjinal tasarımınız  indirildi.", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        var frx = Application.StartupPath + "\\Rapor\\" + raporismi + ".frx";
                        var yedek = Application.StartupPath + "\\Rapor\\Yedek";
                        if (!Directory.Exists(yedek))
                        {
                            Directory.CreateDirectory(yedek);
                        }
                        var tarih = DateTime.Now.ToString().Replace(".", "-"); //Tarih formatındaki "." -> "-" olarak değişiyor
                        tarih = tarih.Replace(' ', '-');
                        tarih = tarih.Replace(':', '-'); //Tarih formatındaki " : " -> "-" olarak değişiyor
                        if (File.Exists(frx))
                            File.Copy(frx, Application.StartupPath + "\\Rapor\\Yedek\\" + raporismi + tarih + ".frx");
                        var webGit = new System.Net.WebClient();
                        raporismi = raporismi.Replace(".frx", "");
                        webGit.DownloadFile(new Uri("http://updates.example/versiyon/muhasebe_cokluvt_guncel/" + Properties.Settings.Default.Versiyon + "/Rapor/" + raporismi + ".msi"), Application.StartupPath + "\\Rapor\\" + raporismi + ".frx");
                    }
                }
            }
            catch (Exception)
            {
                // Any exception inside the try, such as a colliding backup copy or a failed
                // download, ends here with one generic message.
                MessageBox.Show(raporismi + " tasarımı indirme işleminde bir sorun oluştu daha sonra tekrar deneyiniz .", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the account transaction report for the picked date range. SecilenMi chooses all
        /// accounts ("Hepsi") or the one in VeriServisleri.secilencari ("Seçilen"); any other value
        /// leaves sql empty. DizaynMi then chooses preview ("Hayir") or designer ("Evet"); any
        /// other value shows nothing.
        /// </summary>
        public static void CariIslemRapor(DateTimePicker ilk, DateTimePicker son)
        {
            var report1 = new Report();
            DateTime ilkt = ilk.Value;
            DateTime sont = son.Value;
            // Both picker values become the string form embedded in the queries, with "bas" passed
            // for the start bound and "bit" for the end bound.
            var ilkTarih = VeriServisleri.tarihFormatla(ilkt, "bas", false);
            var sonTarih = VeriServisleri.tarihFormatla(sont, "bit", false);
            var sql = "";
            if (SecilenMi == "Hepsi")
            {
                // devir sums borc minus alacak over the account's transactions dated before the
                // range start, and Tbakiye adds the all-time balance per account. Every "and (" in
                // AramaBilgisiAlt becomes "and (cari_isl.", so "and (aciklama like ..." turns into
                // "and (cari_isl.aciklama like ...". Rows follow the chosen sort, then date.
                sql = "select cari_isl.id, cari_isl.tarih, cari_isl.vade, cari_isl.aciklama, cari_isl.odeme_sekli, round(cari_isl.borc, 4) as borc, round(cari_isl.alacak, 4) as alacak, cari_isl.evrak_no,\r\n                   cari_kart.id as id1, cari_kart.grup as grup, cari_kart.yetkili as yetkili, cari_kart.tel as tel, cari_kart.cep as cep, cari_kart.adres as adres,\r\n                   cari_kart.mail as mail, cari_kart.fax as fax, cari_kart.fatura_il as fatura_il, cari_kart.fatura_ilce as fatura_ilce, cari_kart.fatura_adres as fatura_adres,\r\n                   cari_kart.vergi_dairesi as vergi_dairesi, cari_kart.vergi_no as vergi_no, cari_kart.fatura_unvan as fatura_unvan, cari_kart.web_adresi as web_adresi, cari_kart.postakodu as postakodu,\r\n                   cari_kart.risk_limiti as risk_limiti, cari_kart.risk_islemi as risk_islemi, cari_kart.sevk_adresi as sevk_adresi, cari_kart.kullaniciAdi as kullaniciAdi, cari_kart.subeAdi as subeAdi,\r\n                   cari_kart.ticaretsicilno as ticaretsicilno, cari_kart.cari_kod as cari_kod, cari_kart.cari_n11ID as cari_n11ID, cari_kart.resimYolu as resimYolu, cari_kart.SeciliPKEtiketi as SeciliPKEtiketi,\r\n                   cari_kart.personelMi as personelMi, cari_kart.aciklama as aciklama1, cari_kart.cariaciklama as cariaciklama, cari_kart.varsayilanKasa as varsayilanKasa,\r\n                   cari_kart.varsayilanVadeGunu as varsayilanVadeGunu, cari_kart.fatura_ulke as fatura_ulke,\r\n                   (select round((sum(borc)-sum(alacak)), 4) from cari_isl where (cari_isl.cari_id = cari_kart.id and cari_isl.tarih < '" + ilkTarih + "') " + VeriServisleri.RaporSubeSartlari + ") as devir,tbakiye.bakiye from (cari_isl left join cari_kart on cari_kart.id = cari_isl.cari_id ) left join (select cari_id, round((sum(borc)-sum(alacak)), 4) as bakiye from cari_isl where 1=1 " + VeriServisleri.RaporSubeSartlari + "  group by cari_id) Tbakiye on Tbakiye.cari_id=cari_kart.id where (cari_isl.id>0 " + VeriServisleri.aramaBilgisi + ") and (cari_isl.tarih between '" + ilkTarih + "' and '" + sonTarih + "') " + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " " + VeriServisleri.RaporSubeSartlari + " " + VeriServisleri.bakiyeDurumuBorcAlacak + " " + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli + ", cari_isl.tarih asc";
            }
            else if (SecilenMi == "Seçilen")
            {
                // Same columns plus cari_isl.subeAdi but no bakiye. It is limited to one account
                // through an inner join and ordered by date only.
                sql = "select cari_isl.id, cari_isl.tarih, cari_isl.vade, cari_isl.aciklama, cari_isl.odeme_sekli, round(cari_isl.borc, 4) as borc, round(cari_isl.alacak, 4) as alacak, cari_isl.evrak_no, cari_isl.subeAdi,\r\n                   cari_kart.id as id1, cari_kart.grup as grup, cari_kart.yetkili as yetkili, cari_kart.tel as tel, cari_kart.cep as cep, cari_kart.adres as adres,\r\n                   cari_kart.mail as mail, cari_kart.fax as fax, cari_kart.fatura_il as fatura_il, cari_kart.fatura_ilce as fatura_ilce, cari_kart.fatura_adres as fatura_adres,\r\n                   cari_kart.vergi_dairesi as vergi_dairesi, cari_kart.vergi_no as vergi_no, cari_kart.fatura_unvan as fatura_unvan, cari_kart.web_adresi as web_adresi, cari_kart.postakodu as postakodu,\r\n                   cari_kart.risk_limiti as risk_limiti, cari_kart.risk_islemi as risk_islemi, cari_kart.sevk_adresi as sevk_adresi, cari_kart.kullaniciAdi as kullaniciAdi, cari_kart.subeAdi as subeAdi,\r\n                   cari_kart.ticaretsicilno as ticaretsicilno, cari_kart.cari_kod as cari_kod, cari_kart.cari_n11ID as cari_n11ID, cari_kart.resimYolu as resimYolu, cari_kart.SeciliPKEtiketi as SeciliPKEtiketi,\r\n                   cari_kart.personelMi as personelMi, cari_kart.aciklama as aciklama1, cari_kart.cariaciklama as cariaciklama, cari_kart.varsayilanKasa as varsayilanKasa,\r\n                   cari_kart.varsayilanVadeGunu as varsayilanVadeGunu, cari_kart.fatura_ulke as fatura_ulke,\r\n                   (select round((sum(borc)-sum(alacak)), 4) from cari_isl where (cari_isl.cari_id = cari_kart.id and cari_isl.tarih < '" + ilkTarih + "') " + VeriServisleri.RaporSubeSartlari + ") as devir from cari_isl  inner join cari_kart on cari_isl.cari_id=cari_kart.id where cari_kart.id = " + VeriServisleri.secilencari + " and (cari_isl.tarih between '" + ilkTarih + "' and '" + sonTarih + "') " + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " " + VeriServisleri.RaporSubeSartlari + " " + VeriServisleri.bakiyeDurumuBorcAlacak + " order by cari_isl.tarih asc";
            }
            var oku = new DataSet();
            oku = VeriServisleri.goster(sql, false);
            var olusan = new DataSet();
            sql = "select * from firma";
            olusan = VeriServisleri.goster(sql, false);
            EnumCeviri.Load(report1, Application.StartupPath + "\\Rapor\\cari_islem_raporu.frx", "cari_islem_raporu");
            // The transaction table goes through DecimalToDouble before registration, while firma
            // is registered as is. The names passed to RegisterData are the data source names the
            // .frx refers to.
            report1.RegisterData(RaporServisleri.DecimalToDouble(oku.Tables[0]), "cariIslRap");
            report1.RegisterData(olusan.Tables[0], "Firma");
            // Both parameters carry the short date strings of the picker values, not the formatted
            // query bounds.
            report1.SetParameterValue("İlkTarih", ilkt.ToShortDateString());
            report1.SetParameterValue("SonTarih", sont.ToShortDateString());

            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(report1, 0);
            }
            else if (DizaynMi == "Evet")
            {
                report1.Design();
            }
        }

        /// <summary>
        /// Builds the per-account balance summary. Each cari_kart row is left-joined to its borc
        /// and alacak totals within the range, and BAKIYE = borc - alacak. bakiyeDurumuBorcAlacak
        /// picks one of three queries ("", "alacak" or "borc"); any other value leaves sql empty.
        /// </summary>
        public static void CariRapor(DateTimePicker ilk, DateTimePicker son)
        {
            var report1 = new Report();
            DateTime ilkt = ilk.Value;
            DateTime sont = son.Value;
            var ilkTarih = VeriServisleri.tarihFormatla(ilkt, "bas", false);
            var sonTarih = VeriServisleri.tarihFormatla(sont, "bit", false);
            var okuRapor = new DataSet();
            var sql = "";
            var birlestirilecekKullanicini = "";

            // When islemYapanCarileriGoster is set, only accounts whose fatura_unvan matches an
            // account with a transaction in the range are kept. Matching is by title, so accounts
            // that share a title pass together.
            if (RaporServisleri.islemYapanCarileriGoster)
            {
                birlestirilecekKullanicini = " and tson.fatura_unvan IN (SELECT fatura_unvan FROM cari_kart WHERE id IN (SELECT cari_id FROM cari_isl WHERE tarih BETWEEN '" + ilkTarih + "' and '" + sonTarih + "'))";
            }

            if (VeriServisleri.bakiyeDurumuBorcAlacak == "")
            {
                // The outer query filters only by sıfırBakiyeGoster and the optional title
                // condition. Accounts with no transactions in the range still appear, with NULL
                // totals from the left join.
                sql = "select * from (select cari_kart.*,T1.borc1 as borc, T1.alacak1 as alacak, (T1.borc1 - T1.alacak1) as BAKIYE from cari_kart left join (select cari_id, ROUND(SUM(borc),4) as borc1, ROUND(SUM(alacak),4) as alacak1 from cari_isl where tarih between '" + ilkTarih + "' and '" + sonTarih + "' and 1=1 " + VeriServisleri.RaporSubeSartlari + " group by cari_id) T1 on T1.cari_id = cari_kart.id where (1=1 " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " order by cari_kart.fatura_unvan asc) tson where 1=1 " + sıfırBakiyeGoster + birlestirilecekKullanicini;
            }
            if (VeriServisleri.bakiyeDurumuBorcAlacak == "alacak")
            {
                // Keeps accounts whose borc - alacak is negative, e.g. borc 100 and alacak 150
                // give -50 and are kept. NULL totals fail the comparison, so accounts without
                // transactions in the range drop out. aramaBilgisi is applied to the outer alias
                // yeni_tablo, and neither sıfırBakiyeGoster nor the title condition is used here.
                sql = "select * from (select cari_kart.*,T1.borc1 as borc, T1.alacak1 as alacak, (T1.borc1 - T1.alacak1) as BAKIYE from cari_kart left join (select cari_id, ROUND(SUM(borc),4) as borc1, ROUND(SUM(alacak),4) as alacak1 from cari_isl where tarih between '" + ilkTarih + "' and '" + sonTarih + "' and 1=1 " + VeriServisleri.RaporSubeSartlari + " group by cari_id) T1 on T1.cari_id = cari_kart.id  where 1=1 " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " order by cari_kart.fatura_unvan) as yeni_tablo where (yeni_tablo.BORC-yeni_tablo.ALACAK < 0) and (1=1 " + VeriServisleri.aramaBilgisi + ")";
            }
            if (VeriServisleri.bakiyeDurumuBorcAlacak == "borc")
            {
                // Mirror of the branch above that keeps positive balances, e.g. borc 150 and
                // alacak 100 give 50.
                sql = "select * from (select cari_kart.*,T1.borc1 as borc, T1.alacak1 as alacak, (T1.borc1 - T1.alacak1) as BAKIYE from cari_kart left join (select cari_id, ROUND(SUM(borc),4) as borc1, ROUND(SUM(alacak),4) as alacak1 from cari_isl where tarih between '" + ilkTarih + "' and '" + sonTarih + "' and 1=1 " + VeriServisleri.RaporSubeSartlari + " group by cari_id) T1 on T1.cari_id = cari_kart.id  where 1=1 " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " order by cari_kart.fatura_unvan) as yeni_tablo where (yeni_tablo.BORC-yeni_tablo.ALACAK > 0) and (1=1 " + VeriServisleri.aramaBilgisi + ")";
            }
            okuRapor = VeriServisleri.goster(sql, false);
            var olusan = new DataSet();
            sql = "select * from firma";
            olusan = VeriServisleri.goster(sql, false);
            EnumCeviri.Load(report1, Application.StartupPath + "\\Rapor\\cariRaporu.frx", "cariRaporu");
            report1.RegisterData(okuRapor.Tables[0], "cariRap");
            report1.RegisterData(olusan.Tables[0], "Firma");
            // The subeAdlari parameter carries VeriServisleri.SubeAdilari into the report.
            report1.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(report1, 0);
            }
            else if (DizaynMi == "Evet")
            {
                report1.Design();
            }
        }

        /// <summary>
        /// Builds the account statement. It loads accounts, their transactions, invoices, invoice
        /// lines and cheques, plus firma, and registers each under its own name for the .frx to
        /// relate. SecilenMi chooses many accounts or the one in secilencari; for any other value
        /// the DataSets are never filled.
        /// </summary>
        public static void CariEkstreRapor(DateTimePicker ilk, DateTimePicker son)
        {
            var report1 = new Report();
            DateTime ilkt = ilk.Value;
            DateTime sont = son.Value;
            var ilkTarih = VeriServisleri.tarihFormatla(ilkt, "bas", false);
            var sonTarih = VeriServisleri.tarihFormatla(sont, "bit", false);
            var carisql = "";
            var cariislsql = "";
            var writeCari = new DataSet();
            var writeFatura = new DataSet();

            var writeFaturaIsl = new DataSet();
            var writeCariIsl = new DataSet();
            var writecek = new DataSet();
            if (SecilenMi == "Hepsi")
            {
                // devir is each account's balance before the range and bakiye its all-time
                // balance. The account list is narrowed by bakiyeDurumuBorcAlacak, aramaBilgisi,
                // cariislKosul and the branch condition retargeted from cari_isl to cari_kart.
                carisql = "select cari_kart.*, (T1.borc1-T1.alacak1) as devir,tbakiye.bakiye from (cari_kart left join (select cari_id, sum(borc) as borc1, sum(alacak) as alacak1 from cari_isl where tarih < '" + ilkTarih + "' " + VeriServisleri.RaporSubeSartlari + "  group by cari_id) T1 on T1.cari_id=cari_kart.id) left join (select cari_id, (sum(borc)-sum(alacak)) as bakiye from cari_isl where 1=1 " + VeriServisleri.RaporSubeSartlari + "  group by cari_id) Tbakiye on Tbakiye.cari_id=cari_kart.id where (1=1 " + VeriServisleri.bakiyeDurumuBorcAlacak + " " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.cariislKosul + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " " + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli;
                writeCari = VeriServisleri.goster(carisql, false);
                var id = "";
                // Collects account ids into a comma list for the IN clauses below, e.g. ids 3, 7
                // and 9 give "3,7,9," and the trim leaves "3,7,9". With no accounts the list
                // becomes "0", so IN (0) is still valid SQL.
                foreach (DataRow l in writeCari.Tables[0].Rows)
                {
                    id = id + l["id"].ToString() + ",";
                }
                id = id.Length > 0 ? id.Substring(0, id.Length - 1) : "0";
                cariislsql = "select cari_isl.id,cari_isl.tarih, cari_isl.vade, cari_isl.odeme_sekli, cari_isl.aciklama, cari_isl.borc, cari_isl.alacak, (cari_isl.borc - cari_isl.alacak) as bakiye, cari_isl.cari_id, cari_isl.fat_id , cari_isl.evrak_no, cari_isl.cek_id, cari_isl.subeAdi from cari_isl  where (cari_isl.tarih between '" + ilkTarih + "' and '" + sonTarih + "') " + VeriServisleri.cariislKosul + VeriServisleri.RaporSubeSartlari + " " + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " and cari_isl.cari_id in (select id from cari_kart where id in (" + id + ")) order by cari_isl.tarih asc";
                writeCariIsl = VeriServisleri.goster(cariislsql, false);
                var sfaturasql = "select * from FATURA where CARI_ID in (" + id + ")";
                writeFatura = VeriServisleri.goster(sfaturasql, false);
                // Invoice lines here are filtered by FAT_ISL.subeAdi LIKE kullanici_subeAdi, with
                // null treated as an empty string, instead of by RaporSubeSartlari.
                var sfaturaislsql = "select * from FAT_ISL where FAT_ID in (select ID from FATURA where CARI_ID in (" + id + ")) and FAT_ISL.subeAdi like '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                writeFaturaIsl = VeriServisleri.goster(sfaturaislsql, false);
                var cheksql = "select * from cek where cari_id in (" + id + ") " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cek");
                writecek = VeriServisleri.goster(cheksql, false);
            }
            else if (SecilenMi == "Seçilen")
            {
                // In the single-account branch devir comes from a correlated subquery. The branch
                // condition is aimed at each table in turn by replacing "cari_isl" inside
                // RaporSubeSartlari.
                carisql = "select *,(select (sum(borc)-sum(alacak)) from cari_isl where (cari_isl.cari_id = cari_kart.id and cari_isl.tarih < '" + ilkTarih + "') " + VeriServisleri.RaporSubeSartlari + ") as devir from cari_kart where id = " + VeriServisleri.secilencari + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart");
                writeCari = VeriServisleri.goster(carisql, false);
                // Here bakiyeDurumuBorcAlacak filters the transactions themselves, whereas the
                // "Hepsi" branch applies it to the account list.
                cariislsql = "select cari_isl.id,cari_isl.tarih, cari_isl.vade, cari_isl.odeme_sekli, cari_isl.aciklama, cari_isl.borc, cari_isl.alacak, (cari_isl.borc - cari_isl.alacak) as bakiye, cari_isl.cari_id, cari_isl.fat_id , cari_isl.evrak_no, cari_isl.cek_id, cari_isl.subeAdi from cari_isl  where (cari_isl.cari_id = " + VeriServisleri.secilencari + " and cari_isl.tarih between '" + ilkTarih + "' and '" + sonTarih + "') " + VeriServisleri.cariislKosul + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " " + VeriServisleri.RaporSubeSartlari + "  " + VeriServisleri.bakiyeDurumuBorcAlacak + " order by cari_isl.tarih asc";
                writeCariIsl = VeriServisleri.goster(cariislsql, false);
                var sfaturasql = "select * from FATURA where CARI_ID = " + VeriServisleri.secilencari + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "FATURA");
                writeFatura = VeriServisleri.goster(sfaturasql, false);
                var sfaturaislsql = "select * from FAT_ISL where FAT_ID in (select ID from FATURA where CARI_ID = " + VeriServisleri.secilencari + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "FATURA") + ") " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "FAT_ISL");
                writeFaturaIsl = VeriServisleri.goster(sfaturaislsql, false);
                var cheksql = "select * from cek where cari_id = " + VeriServisleri.secilencari + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cek");
                writecek = VeriServisleri.goster(cheksql, false);
            }
            var writeFirma = new DataSet();
            var sfirmasql = "select * from firma";
            writeFirma = VeriServisleri.goster(sfirmasql, false);
            EnumCeviri.Load(report1, Application.StartupPath + "\\Rapor\\cari_Ekstre.frx", "cari_Ekstre");
            report1.RegisterData(writeCari.Tables[0], "cari");
            // Only the transaction table goes through DecimalToDouble; the other tables keep their
            // original column types.
            report1.RegisterData(RaporServisleri.DecimalToDouble(writeCariIsl.Tables[0]), "cariIsl");
            report1.RegisterData(writeFatura.Tables[0], "fatura");
            report1.RegisterData(writeFaturaIsl.Tables[0], "faturaIsl");
            report1.RegisterData(writecek.Tables[0], "cek");
            report1.RegisterData(writeFirma.Tables[0], "Firma");
            report1.SetParameterValue("İlkTarih", ilkt.ToShortDateString());
            report1.SetParameterValue("SonTarih", sont.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(report1, 0);
            }
            else if (DizaynMi == "Evet")
            {
                report1.Design();
            }
        }

        /// <summary>
        /// Returns a copy of dt with decimal columns turned into double and leaves dt unchanged.
        /// Clone copies only the schema, so column types can still change while the copy is empty.
        /// ImportRow then converts each value into the new column type, e.g. 12.3456m becomes
        /// 12.3456, and keeps each row's RowState.
        /// </summary>
        public static DataTable DecimalToDouble(DataTable dt)
        {
            var newTable = dt.Clone();
            foreach (DataColumn col in newTable.Columns)
            {
                if (col.DataType == typeof(decimal))
                {
                    col.DataType = typeof(double);
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                newTable.ImportRow(row);
            }
            return newTable;
        }
    }
}
