/*
 * Builds FastReport documents from database rows. Each public method queries its tables, loads the
 * named .frx template from the Rapor folder beside the executable, and registers tables and
 * parameters under the names the template binds to. It then hands the report to RaporuAc, which
 * picks the designer, a preview or direct printing from DizaynMi. Most filters come from shared
 * static fields in VeriServisleri, such as the search text, branch conditions and sort order, so
 * callers must set them first. The invoice-based documents share their data through
 * FaturaVerileri.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace Csharp_Elnovan_Muhasebe
{
    partial class RaporServisleri
    {
        /// <summary>DizaynMi "Evet" ise tasarımı, değilse önizlemeyi açar; direkYazdir ise yazıcıya gönderir.</summary>
        static void RaporuAc(Report rapor, string yazici, int kopya, bool direkYazdir)
        {
            // Only Hayir leads to printing or preview; a DizaynMi value other than Hayir or Evet
            // opens nothing.
            if (DizaynMi == "Hayir")
            {
                if (direkYazdir)
                {
                    // Pages are prepared first because PrintPrepared prints an already prepared
                    // report. With ShowDialog off, the given printer and copy count are used
                    // without asking the user.
                    rapor.Prepare();
                    rapor.PrintSettings.ShowDialog = false;
                    rapor.PrintSettings.Printer = yazici;
                    rapor.PrintSettings.Copies = kopya;
                    rapor.PrintPrepared();
                }
                else
                {
                    // For a preview, the copy count goes to EnumCeviri.Show and no printer is
                    // named.
                    EnumCeviri.Show(rapor, kopya);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// The path is rooted at the executable's folder, e.g. ad Fatura gives
        /// ...\Rapor\Fatura.frx.
        /// </summary>
        static string RaporYolu(string ad)
        {
            return Application.StartupPath + "\\Rapor\\" + ad + ".frx";
        }

        /// <summary>Fatura, irsaliye, fiş ve makbuz çıktılarının ortak verisi: faturanın kendisi, satırları, carisi ve firma.</summary>
        static void FaturaVerileri(Report rapor, string raporAdi, object faturaId)
        {
            // One anonymous parameter object serves all three queries, each of which refers to it
            // as ?id? instead of concatenating the value.
            var prm = new { id = faturaId };
            DataTable fatura = VeriServisleri.gosterTablo("select * from FATURA where ID = ?id?", prm);
            // Lines are ordered by their ID, so they print in entry order. The left join keeps
            // lines that have no depot, with depo left null.
            DataTable fatIsl = VeriServisleri.gosterTablo("select FAT_ISL.*, stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID = ?id? order by FAT_ISL.ID", prm);
            // The cari is found through the invoice's own CARI_ID, so callers pass only the
            // invoice id.
            DataTable cari = VeriServisleri.gosterTablo("select * from cari_kart where id = (select CARI_ID from FATURA where ID = ?id?)", prm);
            DataSet dsFirma = VeriServisleri.goster("select * from firma", false);

            EnumCeviri.Load(rapor, RaporYolu(raporAdi), raporAdi);
            // These names are the data sources the .frx template binds to, so renaming one breaks
            // the template. The invoice and line tables go through DecimalToDouble, while the cari
            // and firm tables are registered as returned.
            rapor.RegisterData(DecimalToDouble(fatura), "Fatura");
            rapor.RegisterData(DecimalToDouble(fatIsl), "Fat_isl");
            rapor.RegisterData(cari, "Cari");
            rapor.RegisterData(dsFirma.Tables[0], "Firma");
            // With no matching invoice the amount is 0 instead of reading a missing row. The
            // number is passed to yaziyaCevir as text, with TL and Kr as the unit words.
            var gtoplam = fatura.Rows.Count > 0 ? EnumCeviri.TryToDouble(fatura.Rows[0]["GTOPLAM"]) : 0;
            rapor.SetParameterValue("YaziIle", VeriServisleri.yaziyaCevir(gtoplam.ToString(), "TL", "Kr"));
            // These come from shared static fields in VeriServisleri, so they print whatever was
            // stored there last rather than anything read for this invoice.
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
        }

        /// <summary>
        /// raporAdi selects the template, so other invoice layouts reuse the same data sources and
        /// parameters.
        /// </summary>
        public static void Fatura(int id, string paraBirimi, string yazici, int kopya, string raporAdi = "Fatura")
        {
            Report rapor = new Report();
            FaturaVerileri(rapor, raporAdi, id);
            rapor.SetParameterValue("ParaBirimi", paraBirimi);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            // The direct-print flag is read and cleared at once, so it covers this one print. The
            // next call previews unless the flag is set to Evet again.
            bool direk = VeriServisleri.FaturaBasDirek == "Evet";
            VeriServisleri.FaturaBasDirek = "";
            RaporuAc(rapor, yazici, kopya, direk);
        }

        /// <summary>
        /// Unlike Fatura and SatisMakbuzu, direct printing is chosen by the caller here, and
        /// FaturaBasDirek is left untouched.
        /// </summary>
        public static void BilgiFisi(int id, string yazici, int kopya, bool direkYazdir)
        {
            Report rapor = new Report();
            FaturaVerileri(rapor, "BilgiFisi", id);
            RaporuAc(rapor, yazici, kopya, direkYazdir);
        }

        public static void SatisMakbuzu(int id, string yazici, int kopya)
        {
            Report rapor = new Report();
            FaturaVerileri(rapor, "satisMakbuzu", id);
            // This uses the same one-shot handling of FaturaBasDirek as Fatura.
            bool direk = VeriServisleri.FaturaBasDirek == "Evet";
            VeriServisleri.FaturaBasDirek = "";
            RaporuAc(rapor, yazici, kopya, direk);
        }

        /// <summary>
        /// This never prints directly: the printer is empty, the copy count is one and direct
        /// printing is off. The id is passed as text to the same ?id? parameter.
        /// </summary>
        public static void Irsaliye(string id)
        {
            Report rapor = new Report();
            FaturaVerileri(rapor, "Irsaliye", id);
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>Stok kartları ekranındaki süzgece (aramaBilgisi) uyan stokların etiketi; etiketTuru tasarım adına eklenir.</summary>
        public static void StokEtiketi(string etiketTuru)
        {
            // The search fragment may arrive with or without a leading and, because it follows the
            // branch condition. E.g. "grup = 'A'" becomes "and grup = 'A'", while "AND kod like
            // 'X%'" is kept as it is.
            string kosul = (VeriServisleri.aramaBilgisi ?? "").Trim();
            if (kosul != "" && !kosul.StartsWith("and", StringComparison.OrdinalIgnoreCase))
                kosul = "and " + kosul;
            // Only the user's branch name is applied here, through subeAdi like ?sube?, not
            // RaporSubeSartlari.
            DataTable stok = VeriServisleri.gosterTablo("select * from stok where subeAdi like ?sube? " + kosul + " order by ad", new { sube = VeriServisleri.kullanici_subeAdi });
            Report rapor = new Report();
            // The label type is appended to the template name, e.g. etiketTuru 2 loads
            // StokEtiket2.frx.
            EnumCeviri.Load(rapor, RaporYolu("StokEtiket" + etiketTuru), "StokEtiket" + etiketTuru);
            rapor.RegisterData(DecimalToDouble(stok), "Stok");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            RaporuAc(rapor, "", 1, false);
        }

        public static void StokFiyatListesi(string raporAdi = "StokFiyatListesiRaporu")
        {
            // The column list is fixed and sorted by group and then name. The search text and the
            // shared sort order are not applied here.
            DataTable stok = VeriServisleri.gosterTablo("select id, kod, BARKOD, ad, grup, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, dovizTur from stok where subeAdi like ?sube? order by grup, ad", new { sube = VeriServisleri.kullanici_subeAdi });
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu(raporAdi), raporAdi);
            rapor.RegisterData(DecimalToDouble(stok), "StokFiyat");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("Tarih", DateTime.Now.ToShortDateString());
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>
        /// The shared sort column is used unless it is blank, and the shared direction is then
        /// appended. E.g. siralamaTuru blank and siralamaSekli " desc" give "order by ad desc"; a
        /// null direction adds nothing.
        /// </summary>
        static string Siralama(string varsayilan)
        {
            return (string.IsNullOrWhiteSpace(VeriServisleri.siralamaTuru) ? varsayilan : VeriServisleri.siralamaTuru) + (VeriServisleri.siralamaSekli ?? "");
        }

        /// <summary>
        /// Her stok için tarihten önceki devir, aralıktaki giriş ve çıkış ile bakiye; SecilenMi "Seçilen" ise stok grubuna göre toplar.
        /// sifirBakiye 1 ise bakiyesi 0 olanlar listelenmez; depo boşsa bütün depolar; topluStokKosul bakiyeye ek süzgeçtir.
        /// </summary>
        public static void TopluStokRapor(DateTimePicker ilk, DateTimePicker son, int sifirBakiye, string depo, bool faturalaraGore, bool hareketGorenStoklar)
        {
            // A null depo becomes empty. With like concat(?depo?, '%'), that matches every depot,
            // including movements that have no depot.
            var prm = new
            {
                bas = VeriServisleri.tarihFormatla(ilk.Value, "bas", false),
                bit = VeriServisleri.tarihFormatla(son.Value, "bit", false),
                depo = depo ?? ""
            };
            // devir sums the movements before bas, counting GİRİŞ as +1 and any other type as -1.
            // giris and cikis sum only GİRİŞ and ÇIKIŞ from bas on, and nothing after bit is read.
            // adet is stored as text, so commas become dots before summing. E.g. devir 10, giris 5
            // and cikis 3 give bakiye 12; the left join gives zeros to stocks without movements.
            string urunler = "select stok.id, stok.kod, stok.BARKOD, stok.ad, stok.grup, stok.birim, stok.a_fiyat, stok.s_fiyat, "
                + "ifnull(t.devir, 0) as devir, ifnull(t.giris, 0) as giris, ifnull(t.cikis, 0) as cikis, "
                + "ifnull(t.devir, 0) + ifnull(t.giris, 0) - ifnull(t.cikis, 0) as bakiye "
                + "from stok left join (select stok_isl.stok_id, "
                + "sum(if(stok_isl.tarih < ?bas?, if(stok_isl.tur = 'GİRİŞ', 1, -1) * replace(stok_isl.adet, ',', '.'), 0)) as devir, "
                + "sum(if(stok_isl.tarih >= ?bas? and stok_isl.tur = 'GİRİŞ', replace(stok_isl.adet, ',', '.'), 0)) as giris, "
                + "sum(if(stok_isl.tarih >= ?bas? and stok_isl.tur = 'ÇIKIŞ', replace(stok_isl.adet, ',', '.'), 0)) as cikis "
                + "from stok_isl left join stok_depo on stok_depo.id = stok_isl.depo_id "
                + "where stok_isl.tarih <= ?bit? and ifnull(stok_depo.depo, '') like concat(?depo?, '%') "
                + (faturalaraGore ? "and stok_isl.fat_id > 0 " : "") + VeriServisleri.RaporSubeSartlari
                + " group by stok_isl.stok_id) t on t.stok_id = stok.id where 1=1 " + VeriServisleri.aramaBilgisi;
            // Wrapping the query in x lets the outer filters use the computed column names bakiye,
            // giris and cikis.
            string sql = "select * from (" + urunler + ") x where 1=1"
                + (sifirBakiye == 1 ? " and bakiye <> 0" : "")
                + (hareketGorenStoklar ? " and (giris <> 0 or cikis <> 0)" : "") + topluStokKosul;
            string raporAdi = "StokTopluRapor";
            // The grouped query sums the already filtered per-stock rows, counts the products in
            // each group, uses its own template and ignores the shared sort order.
            if (SecilenMi == "Seçilen")
            {
                sql = "select grup, count(*) as urunSayisi, sum(devir) as devir, sum(giris) as giris, sum(cikis) as cikis, sum(bakiye) as bakiye from (" + sql + ") g group by grup order by grup";
                raporAdi = "StokTopluGrupRapor";
            }
            else
            {
                // The outer query reads from x, whose columns carry no stok. prefix, so e.g. order
                // by stok.kod becomes order by kod.
                sql += " " + Siralama("order by ad").Replace("stok.", "");
            }
            DataTable stokTopluRapor = VeriServisleri.gosterTablo(sql, prm);

            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu(raporAdi), raporAdi);
            rapor.RegisterData(DecimalToDouble(stokTopluRapor), "stokTopluRapor");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk.Value.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son.Value.ToShortDateString());
            rapor.SetParameterValue("Depo", depo);
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>
        /// siralama must be an order by clause, because the date and id tie-breakers are appended
        /// after it with a comma. The search text and the branch fragment are appended to the where
        /// clause as given.
        /// </summary>
        static DataTable StokHareketleri(DateTimePicker ilk, DateTimePicker son, string depo, bool faturalaraGore, string siralama)
        {
            string sql = "select stok_isl.id, stok_isl.tarih, stok_isl.tur, stok_isl.adet, stok_isl.aciklama, stok_isl.fat_id, stok_isl.subeAdi, "
                + "stok.id as stok_id, stok.kod, stok.BARKOD, stok.ad, stok.grup, stok.birim, stok_depo.depo, FATURA.FATURA_TURU, FATURA.UNVAN, FATURA.EVRAK_NO "
                + "from ((stok_isl inner join stok on stok.id = stok_isl.stok_id) left join stok_depo on stok_depo.id = stok_isl.depo_id) "
                + "left join FATURA on FATURA.ID = stok_isl.fat_id "
                + "where (stok_isl.tarih between ?bas? and ?bit?) and ifnull(stok_depo.depo, '') like concat(?depo?, '%') "
                + (faturalaraGore ? "and stok_isl.fat_id > 0 " : "") + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari
                + " " + siralama + ", stok_isl.tarih asc, stok_isl.id asc";
            return VeriServisleri.gosterTablo(sql, new
            {
                bas = VeriServisleri.tarihFormatla(ilk.Value, "bas", false),
                bit = VeriServisleri.tarihFormatla(son.Value, "bit", false),
                depo = depo ?? ""
            });
        }

        public static void StokHareketleriRapor(DateTimePicker ilk, DateTimePicker son, bool faturalaraGore)
        {
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("Stok_Hareketleri"), "Stok_Hareketleri");
            // The depot is always empty here, so movements from every depot are listed, sorted by
            // stock name regardless of the shared sort order.
            rapor.RegisterData(DecimalToDouble(StokHareketleri(ilk, son, "", faturalaraGore, "order by stok.ad asc")), "StokHareket");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk.Value.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son.Value.ToShortDateString());
            RaporuAc(rapor, "", 1, false);
        }

        public static void DepoStokHareketleriRapor(DateTimePicker ilk, DateTimePicker son, string depo, bool faturalaraGore)
        {
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("DepoStok_Hareketleri"), "DepoStok_Hareketleri");
            // The depot report, in contrast, filters by depot prefix and follows the shared sort
            // order.
            rapor.RegisterData(DecimalToDouble(StokHareketleri(ilk, son, depo, faturalaraGore, Siralama("order by stok.ad"))), "StokHareket");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk.Value.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son.Value.ToShortDateString());
            rapor.SetParameterValue("Depo", depo);
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>sql çek sorgusudur (süzgeçleriyle); tarih aralığı tarihKolonu sütununa uygulanır.</summary>
        public static void CekRapor(string sql, DateTimePicker ilk, DateTimePicker son, string tarihKolonu)
        {
            // The date condition extends an existing where with and, or else starts one. E.g.
            // select * from cek with vade_tarihi gives select * from cek where vade_tarihi between
            // ?bas? and ?bit? order by vade_tarihi. The incoming sql must therefore not end in its
            // own order by.
            sql += (sql.IndexOf(" where ", StringComparison.OrdinalIgnoreCase) >= 0 ? " and " : " where ") + tarihKolonu + " between ?bas? and ?bit? order by " + tarihKolonu;
            DataTable cek = VeriServisleri.gosterTablo(sql, new
            {
                bas = VeriServisleri.tarihFormatla(ilk.Value, "bas", false),
                bit = VeriServisleri.tarihFormatla(son.Value, "bit", false)
            });
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("CekRaporu"), "CekRaporu");
            rapor.RegisterData(DecimalToDouble(cek), "Cek");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk.Value.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son.Value.ToShortDateString());
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>Çek/senet bordrosu: cariId ve cekId 0 değilse o cari ve o çekle sınırlanır.</summary>
        public static void CekBordro(string islemTuru, string alacakBorc, string bordroNo, int cariId, int cekId)
        {
            var prm = new { cariId, cekId, sube = VeriServisleri.kullanici_subeAdi };
            // E.g. cariId 5 with cekId 0 lists every check of cari 5 within the user's branch,
            // ordered by check id.
            DataTable cek = VeriServisleri.gosterTablo("select cek.*, cari_kart.fatura_unvan from cek left join cari_kart on cari_kart.id = cek.cari_id where (cek.cari_id = ?cariId? or ?cariId? = 0) and (cek.id = ?cekId? or ?cekId? = 0) and cek.subeAdi like ?sube? order by cek.id", prm);
            // This query has no zero shortcut: it returns only the cari whose id equals cariId.
            DataTable cari = VeriServisleri.gosterTablo("select * from cari_kart where id = ?cariId?", prm);
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("CekBordro"), "CekBordro");
            rapor.RegisterData(DecimalToDouble(cek), "Cek");
            rapor.RegisterData(cari, "Cari");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("IslemTuru", islemTuru);
            rapor.SetParameterValue("AlacakBorc", alacakBorc);
            rapor.SetParameterValue("BordroNo", bordroNo);
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>Vadesi aralıkta olan taksitler; taksitTuru 0 ise hepsi, değilse taksit.taksitturu (1 ödenen, 2 alınan).</summary>
        public static void TaksitRapor(DateTimePicker ilk, DateTimePicker son, int taksitTuru)
        {
            // The search fragment is placed before the order by, so it must start with and.
            DataTable taksit = VeriServisleri.gosterTablo("select taksit_isl.*, taksit.taksitturu, cari_kart.fatura_unvan, cari_kart.grup "
                + "from (taksit_isl inner join taksit on taksit.id = taksit_isl.taksit_id) left join cari_kart on cari_kart.id = taksit_isl.cari_id "
                + "where (taksit_isl.vade_tarihi between ?bas? and ?bit?) and (taksit.taksitturu = ?tur? or ?tur? = 0) and taksit_isl.subeAdi like ?sube? "
                + VeriServisleri.aramaBilgisi + " order by taksit_isl.vade_tarihi", new
            {
                bas = VeriServisleri.tarihFormatla(ilk.Value, "bas", false),
                bit = VeriServisleri.tarihFormatla(son.Value, "bit", false),
                tur = taksitTuru,
                sube = VeriServisleri.kullanici_subeAdi
            });
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("TaksitRaporu"), "TaksitRaporu");
            rapor.RegisterData(DecimalToDouble(taksit), "Taksit");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk.Value.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son.Value.ToShortDateString());
            RaporuAc(rapor, "", 1, false);
        }

        /// <summary>Bankalar ve dönem sonu bakiyeleri ile aralıktaki banka hareketleri.</summary>
        public static void BankaRapor(DateTimePicker ilk, DateTimePicker son)
        {
            var prm = new
            {
                bas = VeriServisleri.tarihFormatla(ilk.Value, "bas", false),
                bit = VeriServisleri.tarihFormatla(son.Value, "bit", false),
                sube = VeriServisleri.kullanici_subeAdi
            };
            // The bank balance counts every movement up to the end date, not just those in the
            // range. GİRİŞ adds and any other type subtracts, e.g. 100 in and 30 out give 70;
            // ifnull gives 0 to a bank without movements.
            DataTable banka = VeriServisleri.gosterTablo("select banka.*, (select ifnull(sum(if(banka_isl.tip = 'GİRİŞ', banka_isl.tutar, -banka_isl.tutar)), 0) from banka_isl where banka_isl.banka_id = banka.id and banka_isl.tarih <= ?bit?) as bakiye from banka where banka.subeAdi like ?sube? order by banka.banka_adi", prm);
            // Movements are limited by RaporSubeSartlari, while the bank list uses the user's
            // branch name, so the two lists are filtered by different shared fields.
            DataTable bankaIsl = VeriServisleri.gosterTablo("select banka_isl.*, banka.banka_adi, banka.hesap_no, banka.iban from banka_isl inner join banka on banka.id = banka_isl.banka_id where (banka_isl.tarih between ?bas? and ?bit?) "
                + VeriServisleri.RaporSubeSartlari + " order by banka_isl.tarih, banka_isl.id", prm);
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("BankaRaporu"), "BankaRaporu");
            rapor.RegisterData(DecimalToDouble(banka), "Banka");
            rapor.RegisterData(DecimalToDouble(bankaIsl), "BankaIsl");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk.Value.ToShortDateString());
            rapor.SetParameterValue("SonTarih", son.Value.ToShortDateString());
            RaporuAc(rapor, "", 1, false);
        }

        public static void KargoFisiCikart(string gonderenUnvan, string gonderenAdres, string gonderenIl, string gonderenIlce, string gonderenTel,
            string aliciUnvan, string aliciAdres, string aliciIl, string aliciIlce, string aliciTel,
            string kargoFirmasi, string gonderiNo, string takipNo, string barkod, string desi, string kilo, string parcaSayisi, string odemeTipi, string aciklama)
        {
            // Apart from the firm row there is no query: every shipment field arrives as text and
            // goes straight into a template parameter.
            Report rapor = new Report();
            EnumCeviri.Load(rapor, RaporYolu("KargoFisi"), "KargoFisi");
            rapor.RegisterData(VeriServisleri.goster("select * from firma", false).Tables[0], "Firma");
            rapor.SetParameterValue("GonderenUnvan", gonderenUnvan);
            rapor.SetParameterValue("GonderenAdres", gonderenAdres);
            rapor.SetParameterValue("GonderenIl", gonderenIl);
            rapor.SetParameterValue("GonderenIlce", gonderenIlce);
            rapor.SetParameterValue("GonderenTel", gonderenTel);
            rapor.SetParameterValue("AliciUnvan", aliciUnvan);
            rapor.SetParameterValue("AliciAdres", aliciAdres);
            rapor.SetParameterValue("AliciIl", aliciIl);
            rapor.SetParameterValue("AliciIlce", aliciIlce);
            rapor.SetParameterValue("AliciTel", aliciTel);
            rapor.SetParameterValue("KargoFirmasi", kargoFirmasi);
            rapor.SetParameterValue("GonderiNo", gonderiNo);
            rapor.SetParameterValue("TakipNo", takipNo);
            rapor.SetParameterValue("Barkod", barkod);
            rapor.SetParameterValue("Desi", desi);
            rapor.SetParameterValue("Kilo", kilo);
            rapor.SetParameterValue("ParcaSayisi", parcaSayisi);
            rapor.SetParameterValue("OdemeTipi", odemeTipi);
            rapor.SetParameterValue("Aciklama", aciklama);
            RaporuAc(rapor, "", 1, false);
        }
    }
}
