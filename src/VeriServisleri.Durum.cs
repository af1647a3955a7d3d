/*
 * Declares the static state the whole program shares through VeriServisleri, along with the core
 * data-access helpers. Connections, session data, selected record ids and values passed between
 * screens are plain public statics. One screen sets a value, another reads it, and a stale value
 * stays until it is overwritten. Queries go through goster, gosterTablo and calistir, which all
 * use baglanti, close it around each call and rewrite ?ad? placeholders with ParametreliSql. User
 * settings are stored as a JSON list in users.programAyarListe, filled with defaults when loaded
 * and written back by KullaniciAyarKaydet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dapper;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Programın her yerinden okunan ortak durum: bağlantılar, oturum, seçili kayıtlar ve ekranlar arası aktarılan değerler.
    /// </summary>
    partial class VeriServisleri
    {
        /// <summary>
        /// Every helper in this class uses baglanti. It starts as an empty MySqlConnection, and
        /// DonemBaglantisiKur replaces it along with baglanti2 and vtBaglanti.
        /// </summary>
        public static IDbConnection baglanti = new MySqlConnection();
        public static IDbConnection baglanti2 = new MySqlConnection();
        /// <summary>Ücretsiz sürümün (Access) dönem veritabanı <c>data&lt;Donem&gt;.bll</c>.</summary>
        public static string AccessBaglantiMetni => "Provider=Microsoft.Jet.oledb.4.0;Data Source=" + Application.StartupPath + "\\data" + Donem + ".bll;Jet       OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
        public static MySqlConnection vtBaglanti = new MySqlConnection();
        public static MySqlConnection baglantiFirmaOlustur = new MySqlConnection();

        /// <summary>
        /// These defaults describe the MySQL online setup. ParametreliSql chooses the placeholder
        /// form by the actual type of baglanti, not by this field.
        /// </summary>
        public static VeritabaniTuru veritabaniTuru = VeritabaniTuru.Mysql;
        public static ProgramTuru ProgramTuru = ProgramTuru.Online;
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "VeriServisleri.cs" };

        /// <summary>
        /// These strings start as null until some screen assigns them. Readers must set or check
        /// them first.
        /// </summary>
        public static string aramaBilgisi, aramaBilgisiAktarici, RaporSubeHangiTablo, SubeAdilari, siralamaTuru, siralamaSekli, bakiyeDurumuBorcAlacak, cariislKosul, faturaTuru, FaturaDuzeltMi, IrsaliyeFaturalandırMi, teklifSiparisFaturalandırMi, TeklifSiparisDuzeltMi, teklifSiparisYapEkleDuzenleMi, teklifSiparisTuru, teklifSiparisBasDirek, FaturaBasDirek, FaturaBirleştirmeMi, satisYapEkleDuzenleMi, satisYapMi, primIslemMi, cariKaydetDuzenleMi, kasaDuzenleYeni, kasaGirisCikisMi, KasadanMiAnaSayfadanMi, stokGirisCikisMi, kullaniciAyarDuzenleMi, bankayaNeredenGeldin, VadeTarihi, faturaGelirGiderOdemeSekli, fatura_son_bakiye, faturaCariAlacakBorc, fatura_unvan, vergi_no, vergi_dairesi, adres, Sektor, cariKartNo, risk_limiti, risk_islemi, WebServisCevap, agirlikTem, receiptNumber, zNumber, gelenMiktarCokluSatis, sanalTahsilatEntegrator, link, telefonNo, apiCode, dolarAlis, dolarSatis, euroAlis, euroSatis, poundSatis,  eFaturaGidenID, eFaturaGidenDurum, eFaturaGidenSenaryo, eFaturaGidenSenaryoTipi, eFaturaGidenTipi, eIrsaliyeGidenID, eIrsaliyeGidenDurum, eIrsaliyeGidenSenaryo, eIrsaliyeGidenSenaryoTipi, eIrsaliyeGidenTipi, oztekcellKullaniciNo, oztekcellKullaniciAdi, oztekcellKullaniciSifre, oztekcellSmsBaslik, oztekcellSmsLink, mokaapianahtar, mokaapisifre, mokadealercode, mokaelnovanapiid, mokaelnovanapisifre, paramPosGUID, kullanici_kullanici_KullaniciAyar, kullanici_sifre_KullaniciAyar, kullanici_kullanici, kullanici_subeAdi, kullanici_sifre, Server, Port, Database, VKullanici, VSifre, Vno, ModemIp, MacAdresi;
        /// <summary>
        /// These start as empty strings rather than null, so Donem.Replace in DonemBaglantisiKur
        /// does not throw before a period is chosen.
        /// </summary>
        public static string RaporSubeSartlari = "", Donem = "", elnovanEkModulLisans = "";
        public static string stok_barkod, stok_kodu, stok_adi, stok_grup, stok_birim, stok_alisFiyat, stok_satisFiyat, stok_kdvOran, stok_kdvDahil, stok_stokRafi, stok_otvOran, stok_otvDahil, stok_subeAdi, stok_resimYolu, stok_stokOzelKod1, stok_stokOzelKod2, stok_stokOzelKod3, stok_stokOzelKod4, stok_AliciUrunKodu, stok_SaticiUrunKodu, stok_SeriNo, stok_OivOran, stok_OivDahil, stok_DovizTur;
        public static string stok_isl_tur, stok_isl_adet, stok_isl_tarih, stok_isl_aciklama, stok_isl_depo_id, stok_isl_hedefdepo_id, stok_isl_fatId, stok_isl_satirkodu;
        public static string satisYapUrun_Ad, satisYapUrun_Miktar, satisYapUrun_BirimFiyat, satisYapUrun_Birim, satisYapUrun_Kdv, satisYapUrun_Toplam, satisYapUrun_IskontoYuzde, satisYapUrun_IskontoTL, satisYapUrun_GenelToplam, satisYapUrun_Barkod, satisYapUrun_KdvDurumu, satisYapUrun_Urun_Kodu, satisYapUrun_Stok_id, satisYapUrun_StokRafi, satisYapUrun_stokOzelKod1, satisYapUrun_stokOzelKod2, satisYapUrun_stokOzelKod3, satisYapUrun_stokOzelKod4, satisYapUrun_resimYolu, satisYapUrun_stok_lot_id, satisYapUrun_Otv, satisYapUrun_OtvDurumu, satisYapUrun_OtvAdi, satisYapUrun_OtvKodu, satisYapUrun_OtvToplam, satisYapUrun_Oiv, satisYapUrun_OivDurumu, satisYapUrun_OivAdi, satisYapUrun_OivKodu, satisYapUrun_OivToplam, satisYapUrun_KdvToplam, satisYapUrun_TevkifatOrani, satisYapUrun_TevkifatAdi, satisYapUrun_TevkifatKodu, satisYapUrun_TevkifatToplam, satisYapUrun_iskonto_oran2, satisYapUrun_iskonto_tutar2, satisYapUrun_iskonto_oran3, satisYapUrun_iskonto_tutar3, satisYapUrun_TeslimSartiKodu, satisYapUrun_TeslimSartiAdi, satisYapUrun_GonderilmeSekliKodu, satisYapUrun_GonderilmeSekliAdi, satisYapUrun_GtipNo, satisYapUrun_AliciUrunKodu, satisYapUrun_SaticiUrunKodu, satisYapUrun_SeriNo, satisYapUrun_KapCinsiKodu, satisYapUrun_KapCinsiAdi, satisYapUrun_KapNumarasi, satisYapUrun_KapAdedi, satisYapUrun_KunyeNo, satisYapUrun_MalSahibi, satisYapUrun_MalSahibiVknTckn, satisYapUrun_GumrukTakipNo, satisYapUrun_KdvMuafiyetAdi, satisYapUrun_KdvMuafiyetKodu, satisYapUrun_Aciklama, satisYapUrun_AciklamaToplu, satisYapUrun_Tur;
        public static double satisYapUrun_AlisFiyati;
        /// <summary>
        /// TeklifSiparisfrm.SatirSec sets teklifSiparis_id and teklifSiparis_cari_id. fatura_id is
        /// reset to 0 before an order is converted. Every calistir call overwrites sonKayitId.
        /// </summary>
        public static int sonKayitId, kullanici_id, stok_id, stok_isl_id, stok_isl_stok_id, fatura_id, fatura_cari_id, secilencari, cari_isl_id, kasalar_id, gider_id, teklifSiparis_id, teklifSiparis_cari_id, teklifSiparisSecilenCariId, satisSecilenCariId, satisSeciliCariBankaId, banka_cari_id, silinecekFaturaID, eFaturaTaslakIcınLocalID, eFaturaGidenIcınLocalID, eIrsaliyeGidenIcınLocalID, kullanici_id_KullaniciAyar, eticaretUrunStokId, TekSipHakDosya, satisYapUrun_Index, satisYapUrun_FaturaId;
        public static bool elnovandogrumu, eTicaretMi, faturaGelirGiderMi, teknikServisAktifMi, denemeMi;
        public static decimal dovizCarpan = 1;
        public static DataSet kullaniciIzni, KullaniciYetkiler;
        public static DataRow drPublicHizliAyar;
        public static List<ProgramAyar> ProgramGenelAyarlarListe = new List<ProgramAyar>(), ProgramGenelAyarlarListeKullanciDuzenle = new List<ProgramAyar>();
        public static List<int> faturaBirlestirIdler;
        public static IEnumerable<string> demoverginumarasi = new List<string>();
        public static List<StokFiyat> StokOncekiFiyatlar = new List<StokFiyat>();
        public static Dictionary<EntegrasyonTur, EfaturaAyari> EFaturaAyariDic = new Dictionary<EntegrasyonTur, EfaturaAyari>();

        // Lisans alanları: değerleri kaynakta yok, lisans denetimi bunlarla çalışır.
        static string hddserino, elnovanNo, elnovanTur, seriNo, bayiKodu, elnovan, elnovan1;
        static int serinoalindimi, seriNoUzunluk, ascikodtoplami;
        static string passPhrase, saltValue, initVector, hashAlgorithm;

        /// <summary>Kullanıcının ayar listesinde her ayarın bulunmadığı durumda kullanılan varsayılanlar.</summary>
        static readonly Dictionary<string, string> varsayilanAyarlar = new Dictionary<string, string>
        {
            { "SatisYapfrmIskontoOranMax", "0" }, { "FaturafrmdgvFaturalarIlkAcilisLimit", "100" },
            { "SatisYapUrunEklefrmMiktarVarsayilan", "1" }, { "SatisYapUrunEklefrmKdvOranVarsayilan", "20" },
            { "SatisYapUrunEklefrmKdvDurumVarsayilan", "Kdv Dahil" }, { "SatisYapUrunEklefrmOtvOranVarsayilan", "0" },
            { "SatisYapUrunEklefrmOtvDurumVarsayilan", "Ötv Dahil" }, { "SatisYapUrunEklefrmOivOranVarsayilan", "0" },
            { "SatisYapUrunEklefrmOivDurumVarsayilan", "Öiv Dahil" }, { "SatisYapUrunEklefrmOtvOivSeciliVarsayilan", "ÖTV" },
            { "SatisYapUrunEklefrmBirimVarsayilan", "Adet" }, { "SatisYapUrunEklefrmBirimFiyatVarsayilan", "0" },
        };

        /// <summary>
        /// Every flag named here defaults to "False" in KullaniciAyarListesi, so an on/off setting
        /// missing from a user's list reads as off.
        /// </summary>
        static readonly string[] mantiksalAyarlar = { "AlisFiyatiGorme", "AnafrmGenelDurum", "EfaturaMailGonderimToplu", "FaturafrmGayriResmiUyari",
            "HizliSatisYapfrmKurProgramCek", "HizliSatisfrmBulunamayanUrunHizliEkle", "SatisUrunleriCariAciklamaIsle", "SatisYapUrunEklefrmM2Hesapla",
            "SatisYapUrunEklefrmSonSatisFiyat", "SatisYapUrunEklefrmSonSatisFiyatSeciliCari", "SatisYapUrunHucreDuzenle", "SatisYapfrmBulunamayanUrunHizliEkle",
            "SatisYapfrmStokKoduGozuksunMu", "SatisYapfrmStopajMustahsilGenelToplamDus", "StokKartGuncelle", "StokVeSatisDovizliCalissinMi",
            "UretimfrmHammaddeDurumu", "UretimfrmHammaddeDuzenle", "UretimfrmHammaddeEkle", "UretimfrmHammaddeSil", "UretimfrmRapor",
            "UretimfrmUretimYap", "UretimfrmUrunOlustur", "UretimfrmUrunSil", "YeniStokVarsayilanKDVDahil" };

        /// <summary>users.programAyarListe JSON'unu okur; listede olmayan ayarlar varsayılanlarıyla eklenir.</summary>
        public static List<ProgramAyar> KullaniciAyarListesi(string json)
        {
            // Null, empty or "null" JSON gives an empty list, and every default is then added to
            // it.
            var liste = string.IsNullOrEmpty(json) ? new List<ProgramAyar>() : JsonConvert.DeserializeObject<List<ProgramAyar>>(json) ?? new List<ProgramAyar>();
            // Values already in the user's list win; only missing names are added. Example: a list
            // holding only SatisYapUrunEklefrmKdvOranVarsayilan=18 keeps 18 and gains the other 11
            // defaults and 25 "False" flags.
            foreach (var ayar in varsayilanAyarlar.Concat(mantiksalAyarlar.Select(x => new KeyValuePair<string, string>(x, "False"))))
                if (!liste.Any(x => x.AyarAdi == ayar.Key))
                    liste.Add(new ProgramAyar { AyarAdi = ayar.Key, AyarDeger = ayar.Value });
            return liste;
        }

        public static void KullaniciJsonAyarYenile(string kullanici)
        {
            var tablo = gosterTablo("select programAyarListe from users where kullanici = ?kullanici?", new { kullanici });
            // A user name with no row gives an empty JSON string, so the list then holds only
            // defaults.
            ProgramGenelAyarlarListe = KullaniciAyarListesi(tablo.Rows.Count > 0 ? tablo.Rows[0]["programAyarListe"].ToString() : "");
        }

        public static ProgramAyar AyarGetir(string ayarAdi)
        {
            // Returns null for a name that is not in the list. Names supplied by
            // KullaniciAyarListesi are present after KullaniciJsonAyarYenile has run.
            return ProgramGenelAyarlarListe.FirstOrDefault(x => x.AyarAdi == ayarAdi);
        }

        public static void KullaniciAyarKaydet()
        {
            // Saves the whole current list, defaults included, under kullanici_id, the logged-in
            // user.
            calistir("update users set programAyarListe = ?programAyarListe? where id = ?id?", new { programAyarListe = JsonConvert.SerializeObject(ProgramGenelAyarlarListe), id = kullanici_id });
        }

        /// <summary>Bir modülün ("cari_kart", "stok" ...) ya da bir düğmenin hak sütununu denetler.</summary>
        public static bool yetkiKontrol(string tablo)
        {
            // Reads the first row of the first table of kullaniciIzni, so that set must be loaded
            // before any check. A column value other than "True" denies access and shows a
            // warning.
            bool varMi = kullaniciIzni.Tables[0].Rows[0][tablo].ToString() == "True";
            if (!varMi)
                MessageBox.Show("Bu bölüm için yetkiniz bulunmamaktadır.", "Yetki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return varMi;
        }

        public static string IstenilenBilgiVer(string tablo, string kosulKolon, string istenen, string deger, string op)
        {
            // Only deger is a parameter; the table, columns and op are joined into the text as
            // given. Example: "cari", "id", "unvan", "5", " = " runs "select unvan from cari where
            // id = ?deger?". A null deger is sent as "", and no row returns "".
            var sonuc = gosterTablo("select " + istenen + " from " + tablo + " where " + kosulKolon + op + "?deger?", new { deger = deger ?? "" });
            return sonuc.Rows.Count > 0 ? sonuc.Rows[0][0].ToString() : "";
        }

        public static int IstenilenSonBilgiVerInt(string tablo, string kolon, string istenen, string deger)
        {
            // Returns the largest istenen value among matching rows, or 0 when no row matches.
            var sonuc = gosterTablo("select " + istenen + " from " + tablo + " where " + kolon + " = ?deger? order by " + istenen + " desc limit 1", new { deger = deger ?? "" });
            return sonuc.Rows.Count > 0 ? Convert.ToInt32(sonuc.Rows[0][0]) : 0;
        }

        /// <summary>MySQL'de ?ad? yer tutucularını @ad parametrelerine çevirir; OleDb'de Dapper ?ad? biçimini olduğu gibi sıralı parametreye çevirir.</summary>
        static string ParametreliSql(string sql)
        {
            // Example: for MySQL, "where ID = ?id?" becomes "where ID = @id", and the name is
            // matched to the property id of the parameter object.
            return baglanti is MySqlConnection ? Regex.Replace(sql, @"\?(\w+)\?", "@$1") : sql;
        }

        public static IEnumerable<T> goster<T>(string sql, object prm = null)
        {
            var baglan = (DbConnection)baglanti;
            // An open connection is closed first. Dapper opens the closed connection for the
            // query, and the Close afterwards leaves it closed in either case.
            if (baglan.State == ConnectionState.Open)
                baglan.Close();
            // ToList fills the list completely before the connection is closed, so callers never
            // read from a closed connection.
            var sonuc = baglan.Query<T>(ParametreliSql(sql), prm).ToList();
            baglan.Close();
            return sonuc;
        }

        public static long calistir<T>(string sql, T obj)
        {
            var baglan = (DbConnection)baglanti;
            if (baglan.State == ConnectionState.Open)
                baglan.Close();
            // Opened explicitly so that Execute and the identity query run on the same session;
            // @@identity is kept per connection.
            baglan.Open();
            baglan.Execute(ParametreliSql(sql), obj);
            // After an update or delete, this is whatever the session last reported, not a new
            // row's id.
            var sonId = baglan.ExecuteScalar<long>("select @@identity");
            // The long is cast to int for sonKayitId, while the full long is returned.
            sonKayitId = (int)sonId;
            baglan.Close();
            // Each executed command text is logged after the connection is closed.
            LogKaydet(sql, "");
            return sonId;
        }

        /// <summary>MAC listesini win81.dll'e yazılacak biçime çevirir; Coz geri açar.</summary>
        public static string Sifrele(string veri)
        {
            // Base64 of the UTF-8 bytes. Coz reverses it exactly; for example, "ab" becomes
            // "YWI=".
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(veri));
        }

        public static string Coz(string veri)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(veri));
        }
    }
}
