-- MariaDB schema of the program's database, written from the SQL in src/.
-- Load it into an existing database: mysql <dbname> < db/schema.sql
-- (the program connects to <Database>_<Donem>, see AnaForm.YazarKasa.cs:532; this file creates no
-- database and selects none).
-- Server settings the code relies on: lower_case_table_names=1 (the code writes FATURA and
-- fatura, FAT_ISL and fat_isl, eFaturaAyari and efaturaayari ...: every table is created once,
-- in lower case), a sql_mode without STRICT_TRANS_TABLES and ONLY_FULL_GROUP_BY (numbers are
-- written as quoted text, '' goes into number columns, reports select columns they do not group).
-- The connection uses Character Set=latin5; the tables are utf8mb4 and the server converts.
-- Every column but the key is NULL-able with a default, so inserts that name only some columns work.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------
-- users: the program's own users and their rights, one row per user.
-- Written by KullaniciAyarlariIslemlerifrm (insert into users(kullanici,sifre,<rights>,subeAdi,
-- programAyarListe,yonetim); update users set <AyarAdi> = 'True'/'False'), listed by
-- KullaniciAyarlarifrm, and read at sign-in into VeriServisleri.kullaniciIzni, whose first row
-- is read as Rows[0]["<right>"] all over the program (AnaForm.Menu/Butonlar/Rapor/Teklif, EFaturafrm, StokKartlarifrm.Acilis,
-- SatisYapUrunEklefrm.Kaydet ...) and by yetkiKontrol("<module>").
-- Rights are text: the code compares ToString() with "True" (and Convert.ToBoolean), so a right is
-- allowed only when it holds exactly 'True'. yonetim is written as 'True'/'False' too.
-- The password (sifre) is stored and compared as plain text.
-- Column order matters: SatisYapUrunEklefrm.Yukle.cs:415 reads ordinal 12 (price/discount editing,
-- here fiyat_update) and StokKartlarifrm.Acilis.cs:98-100 read ordinals 64, 65, 66 (edit, delete and
-- label printing of stock movements, here stok_btnDuzelt, stok_btnSil, stok_btnEtiketBas), as long
-- as kullaniciIzni is filled with "select * from users where ...".
-- programAyarListe holds the JSON list of {AyarAdi, AyarDeger} behind ProgramGenelAyarlarListe.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS users (
  id INT NOT NULL AUTO_INCREMENT,
  kullanici VARCHAR(100) NULL DEFAULT NULL,
  sifre VARCHAR(255) NULL DEFAULT NULL,
  yonetim VARCHAR(10) NULL DEFAULT 'False',
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  programAyarListe LONGTEXT NULL,
  `cari_kart` VARCHAR(10) NULL DEFAULT 'False',
  `stok` VARCHAR(10) NULL DEFAULT 'False',
  `taksit` VARCHAR(10) NULL DEFAULT 'False',
  `kasa` VARCHAR(10) NULL DEFAULT 'False',
  `banka` VARCHAR(10) NULL DEFAULT 'False',
  `cek` VARCHAR(10) NULL DEFAULT 'False',
  `fiyat_update` VARCHAR(10) NULL DEFAULT 'False',
  `fatura` VARCHAR(10) NULL DEFAULT 'False',
  `satis` VARCHAR(10) NULL DEFAULT 'False',
  `stoksuzUrunEkleme` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnTeklifSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnAlacaklandir` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnBorclandir` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnCariDuzenle` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnCariHesapEksRapor` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnCariIslRapor` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnCariRapor` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnCarisil` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnDuzelt` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnOdemeMakbuzuKes` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnOdemeYap` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnSil` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnStokluSatis` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnStoksuzSatis` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnTahsilatMakbuzuKes` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnTahsilatYap` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnTaksitliSatis` VARCHAR(10) NULL DEFAULT 'False',
  `cari_btnYeniCari` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnStokCikisi` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnStokDuzenle` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnStokGirisi` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnStokHareket` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnStokKaydet` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnStoksil` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnSubedenAktar` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnTopluStokRapor` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnYeniStok` VARCHAR(10) NULL DEFAULT 'False',
  `stok_txtAlisFiyati` VARCHAR(10) NULL DEFAULT 'False',
  `taksit_btnHizliTaksitlendir` VARCHAR(10) NULL DEFAULT 'False',
  `taksit_btnTaksitDuzenle` VARCHAR(10) NULL DEFAULT 'False',
  `taksit_btnTaksitIslIadeEt` VARCHAR(10) NULL DEFAULT 'False',
  `taksit_btnTaksitIslTahsilEt` VARCHAR(10) NULL DEFAULT 'False',
  `taksit_btnTaksitSil` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnCikisYap` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnDuzelt` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnGirisYap` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnSil` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnYazdir` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnBankayaVirman` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnDuzenle` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnEkle` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnKasaSil` VARCHAR(10) NULL DEFAULT 'False',
  `kasa_btnKasadanKasayaVirman` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnBankaSil` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnDuzelt` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnEkle` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnParaCekmeOdeme` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnParaYatir` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnDuzelt` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnSil` VARCHAR(10) NULL DEFAULT 'False',
  `stok_btnEtiketBas` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnRaporla` VARCHAR(10) NULL DEFAULT 'False',
  `banka_btnSil` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnAra` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnDuzelt` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnOdemeYap` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnSil` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnTahsilEt` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnYeniAlinanCek` VARCHAR(10) NULL DEFAULT 'False',
  `cek_btnYeniVerilenCek` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnFaturaBas` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnFaturaDuzelt` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnFaturaSil` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnIrsaliyeFaturalandir` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnIrsaliyeYazdir` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnMakbuzBas` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnRaporAl` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnYeniAlisFaturasi` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnYeniIrsaliye` VARCHAR(10) NULL DEFAULT 'False',
  `fatura_btnYeniSatisFaturasi` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnAlinanSiparisIrsaliyeDonustur` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnAlinanTeklifVerilenSipariseDonustur` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnBasTeklifSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnDuzeltTeklifSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnIptalEtTeklifSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnRaporAl` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnSilTeklifSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnVerilenSiparisFaturaDonustur` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnVerilenTeklifAlinanSipariseDonustur` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnYeniAlinanSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnYeniAlinanTeklif` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnYeniVerilenSiparis` VARCHAR(10) NULL DEFAULT 'False',
  `teklif_btnYeniVerilenTeklif` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_aYARLARToolStripMenuItem` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenExceleAktar` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenLogKayitlari` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenOkunduIsaretle` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenOnayla` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenPDFIndir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenRapor` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenReddet` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenXmlIndir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGelenYazdir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenEmailGonder` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenExceleAktar` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenFaturaDurumKontrol` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenIptalEt` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenLogKayitlari` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenPDFIndir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenRapor` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenTekrarGonder` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenXmlIndir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnGidenYazdir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakDuzenle` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakExceleAktar` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakFaturaOlustur` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakFaturalandir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakPDFIndir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakRapor` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakSil` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakXmlIndir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_btnTaslakYazdir` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_faturaListesiToolStripMenuItem` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_faturaListesiToolStripMenuItem1` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_muKELLEFLiSTESiToolStripMenuItem` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_onayBekleyenlerToolStripMenuItem` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_onayBekleyenlerToolStripMenuItem1` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_onayBekliyorToolStripMenuItem` VARCHAR(10) NULL DEFAULT 'False',
  `efatura_tASLAKLArToolStripMenuItem` VARCHAR(10) NULL DEFAULT 'False',
  PRIMARY KEY (id),
  KEY ix_users_kullanici (kullanici)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- ---------------------------------------------------------------------------
-- users_yetki: VeriServisleri.KullaniciYetkiler is read as
-- "SELECT * FROM users_yetki LEFT JOIN users ON users.id=users_yetki.kullanici_id ..."
-- (KullaniciAyarlariIslemlerifrm.Kaydet.cs:322). Only kullanici_id is named in the code.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS users_yetki (
  id INT NOT NULL AUTO_INCREMENT,
  kullanici_id INT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY ix_users_yetki_kullanici (kullanici_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- subeler: branches (RaporServisleri.Finans.cs:148 "SELECT id, subeAdi from subeler").
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS subeler (
  id INT NOT NULL AUTO_INCREMENT,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- firma: the company's own details. Read as "select * from firma" by every report
-- (RaporServisleri*.cs, registered as "Firma"), by EFaturafrm.Servis.cs:106 / EIrsaliyefrm.Giden.cs:450
-- (sender of e-documents), AnaForm.Grafik.cs:398 (smsOnaylandiMi, mailOnaylandiMi, sektor; needs a row),
-- AnaForm.YazarKasa.cs:696-701 (cep, sirket_unvan) and VeriServisleri.Lisans.cs:280 (vergi_no).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS firma (
  id INT NOT NULL AUTO_INCREMENT,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  sirket_unvan VARCHAR(255) NULL DEFAULT NULL,
  ad_soyad VARCHAR(255) NULL DEFAULT NULL,
  vergi_dairesi VARCHAR(255) NULL DEFAULT NULL,
  vergi_no VARCHAR(50) NULL DEFAULT NULL,
  mersisNo VARCHAR(50) NULL DEFAULT NULL,
  ticaretSicilNo VARCHAR(50) NULL DEFAULT NULL,
  sirket_adres TEXT NULL,
  caddeSokakBulvar VARCHAR(255) NULL DEFAULT NULL,
  binaNo VARCHAR(50) NULL DEFAULT NULL,
  kapiNo VARCHAR(50) NULL DEFAULT NULL,
  ilce VARCHAR(100) NULL DEFAULT NULL,
  sehir VARCHAR(100) NULL DEFAULT NULL,
  ulke VARCHAR(100) NULL DEFAULT NULL,
  sabit_tel VARCHAR(50) NULL DEFAULT NULL,
  cep VARCHAR(50) NULL DEFAULT NULL,
  email VARCHAR(255) NULL DEFAULT NULL,
  web_sitesi VARCHAR(255) NULL DEFAULT NULL,
  sektor VARCHAR(255) NULL DEFAULT NULL,
  smsOnaylandiMi VARCHAR(10) NULL DEFAULT 'False',
  mailOnaylandiMi VARCHAR(10) NULL DEFAULT 'False',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- firma_kodlar: code/value pairs of the company (EFaturafrm.cs:442 "select * from firma_kodlar").
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS firma_kodlar (
  id INT NOT NULL AUTO_INCREMENT,
  kod VARCHAR(255) NULL DEFAULT NULL,
  deger VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- ayar: VeriServisleri.Lisans.cs:269 reads vergi_no from it ("select top 1, * from ayar").
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS ayar (
  id INT NOT NULL AUTO_INCREMENT,
  vergi_no VARCHAR(50) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- genelAyar: saved layout of controls per user, AyarDeger is JSON (NesneOkuYaz.cs).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS genelayar (
  id INT NOT NULL AUTO_INCREMENT,
  AyarAdi VARCHAR(255) NULL DEFAULT NULL,
  AyarDeger LONGTEXT NULL,
  KullaniciID INT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY ix_genelayar_kullanici (KullaniciID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- kullanici_islemler: the log row written after every write (VeriServisleri.Sql.cs:592,629 LogKaydet;
-- VeriServisleri.Lisans.cs:727). Every value is written as quoted text.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS kullanici_islemler (
  id INT NOT NULL AUTO_INCREMENT,
  kullanici VARCHAR(100) NULL DEFAULT NULL,
  tarih DATETIME NULL DEFAULT NULL,
  saat VARCHAR(20) NULL DEFAULT NULL,
  bolum VARCHAR(255) NULL DEFAULT NULL,
  islem VARCHAR(255) NULL DEFAULT NULL,
  sorgu LONGTEXT NULL,
  sube VARCHAR(255) NULL DEFAULT NULL,
  islemId VARCHAR(50) NULL DEFAULT NULL,
  kriterNo VARCHAR(255) NULL DEFAULT NULL,
  Modem VARCHAR(100) NULL DEFAULT NULL,
  MacAdres VARCHAR(100) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- raporlar: report layouts (.frx text) saved by name (RaporServisleri.cs:28-61).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS raporlar (
  id INT NOT NULL AUTO_INCREMENT,
  adi VARCHAR(255) NULL DEFAULT NULL,
  frx LONGTEXT NULL,
  PRIMARY KEY (id),
  KEY ix_raporlar_adi (adi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- rapordosyalari: report files kept as blobs (AnaForm.Rapor.cs:672 "SELECT FileName, FileSize, Filee").
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS rapordosyalari (
  id INT NOT NULL AUTO_INCREMENT,
  FileName VARCHAR(255) NULL DEFAULT NULL,
  FileSize BIGINT NULL DEFAULT 0,
  Filee LONGBLOB NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- eFaturaAyari: e-invoice / e-despatch / e-producer service settings per branch
-- (VeriServisleri.Lisans.cs:45-140 eFaturaAyarBilgileriAl; class efaturaayari). GelenStokKaydet is
-- read through EnumCeviri.ToBoolean (accepts 1 or "true").
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS efaturaayari (
  id INT NOT NULL AUTO_INCREMENT,
  kullanici VARCHAR(255) NULL DEFAULT NULL,
  sifre VARCHAR(255) NULL DEFAULT NULL,
  ServisUrl VARCHAR(500) NULL DEFAULT NULL,
  xsltEfatura LONGTEXT NULL,
  xsltEarsiv LONGTEXT NULL,
  EFaturaSeriBaslik VARCHAR(50) NULL DEFAULT NULL,
  EArsivSeriBaslik VARCHAR(50) NULL DEFAULT NULL,
  GelenStokKaydet TINYINT(1) NULL DEFAULT 0,
  SeciliGBEtiketi VARCHAR(255) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  entegrasyonTur VARCHAR(50) NULL DEFAULT NULL,
  IrsaliyeServisurl VARCHAR(500) NULL DEFAULT NULL,
  xsltEirsaliye LONGTEXT NULL,
  MustahsilServisurl VARCHAR(500) NULL DEFAULT NULL,
  xsltEmustahsil LONGTEXT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- MokaAyarlar: virtual-POS collection settings (VeriServisleri.Lisans.cs:587 mokaayarlariyenile).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS mokaayarlar (
  id INT NOT NULL AUTO_INCREMENT,
  api_anahtar VARCHAR(255) NULL DEFAULT NULL,
  api_sifre VARCHAR(255) NULL DEFAULT NULL,
  dealer_code VARCHAR(255) NULL DEFAULT NULL,
  elnovan_api_id VARCHAR(255) NULL DEFAULT NULL,
  elnovan_api_sifre VARCHAR(255) NULL DEFAULT NULL,
  GUID VARCHAR(255) NULL DEFAULT NULL,
  entegrasyonTur VARCHAR(50) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- sanalsantralayar: phone-exchange settings, mapped onto Tablolar.SanalSantralAyar
-- (AnaForm.Grafik.cs:416 goster<SanalSantralAyar>).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS sanalsantralayar (
  id INT NOT NULL AUTO_INCREMENT,
  link VARCHAR(500) NULL DEFAULT NULL,
  telefonNo VARCHAR(50) NULL DEFAULT NULL,
  apiCode VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- utsayar / utslog: product-tracking (UTS) token per branch (AnaForm.EkModul.cs:435) and the call log
-- (UTSClass/UTSClass.cs:50).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS utsayar (
  id INT NOT NULL AUTO_INCREMENT,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  token VARCHAR(500) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS utslog (
  id INT NOT NULL AUTO_INCREMENT,
  IslemTur VARCHAR(100) NULL DEFAULT NULL,
  UrunBilgiJson LONGTEXT NULL,
  Sonuc LONGTEXT NULL,
  Tarih DATETIME NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- eticaretayarlar: e-commerce integration settings (ETicaretGirisifrm.cs:114, AnaForm.EkModul.cs:515
-- goster<ETicaretAyarlar>). entegrasyonTur holds the name ("Entegra", "Ticimax" ...).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS eticaretayarlar (
  id INT NOT NULL AUTO_INCREMENT,
  kullaniciAdi VARCHAR(255) NULL DEFAULT NULL,
  sifre VARCHAR(255) NULL DEFAULT NULL,
  entegrasyonTur VARCHAR(50) NULL DEFAULT NULL,
  entegrasyonTurString VARCHAR(50) NULL DEFAULT NULL,
  ClientId VARCHAR(255) NULL DEFAULT NULL,
  ClientSecret VARCHAR(255) NULL DEFAULT NULL,
  RedirectUri VARCHAR(500) NULL DEFAULT NULL,
  StoreName VARCHAR(255) NULL DEFAULT NULL,
  Code VARCHAR(255) NULL DEFAULT NULL,
  ApiKullaniciAdi VARCHAR(255) NULL DEFAULT NULL,
  ApiKullaniciSifre VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- stok_eticaret: a local stock item linked to a shop product (class Stok_ETicaret;
-- ETicaretUrunIslemlerifrm.cs:609, AnaForm.EkModul.cs:450-495, SatisYapfrm.FaturaIslemleri.cs:1043).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stok_eticaret (
  Id INT NOT NULL AUTO_INCREMENT,
  stok_id INT NULL DEFAULT 0,
  urun_bilgi LONGTEXT NULL,
  entegrasyonTur VARCHAR(50) NULL DEFAULT NULL,
  product_id VARCHAR(255) NULL DEFAULT NULL,
  product_code VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (Id),
  KEY ix_stok_eticaret_stok (stok_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- fatura_etic / fat_isl_etic: invoices and lines made from shop orders (SatisYapfrm.FaturaIslemleri.cs:626,1043).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS fatura_etic (
  id INT NOT NULL AUTO_INCREMENT,
  faturaId INT NULL DEFAULT 0,
  eticSiparisId VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS fat_isl_etic (
  id INT NOT NULL AUTO_INCREMENT,
  faturaId INT NULL DEFAULT 0,
  fat_isl_id INT NULL DEFAULT 0,
  stok_id INT NULL DEFAULT 0,
  product_id VARCHAR(255) NULL DEFAULT NULL,
  product_code VARCHAR(255) NULL DEFAULT NULL,
  urun_miktar DOUBLE NULL DEFAULT 0,
  entegrasyon_tur VARCHAR(50) NULL DEFAULT NULL,
  durum VARCHAR(50) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- cari_kart: customer/supplier accounts (RaporServisleri.cs:145 lists every column; HizliSatisYapfrm.FaturaIslemleri,
-- SatisYapfrm.FaturaIslemleri vergi_no lookups; IstenilenBilgiVer("cari_kart", ...)).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS cari_kart (
  id INT NOT NULL AUTO_INCREMENT,
  cari_kod VARCHAR(100) NULL DEFAULT NULL,
  grup VARCHAR(255) NULL DEFAULT NULL,
  fatura_unvan VARCHAR(255) NULL DEFAULT NULL,
  yetkili VARCHAR(255) NULL DEFAULT NULL,
  tel VARCHAR(50) NULL DEFAULT NULL,
  cep VARCHAR(50) NULL DEFAULT NULL,
  fax VARCHAR(50) NULL DEFAULT NULL,
  mail VARCHAR(255) NULL DEFAULT NULL,
  web_adresi VARCHAR(255) NULL DEFAULT NULL,
  adres TEXT NULL,
  fatura_adres TEXT NULL,
  fatura_il VARCHAR(100) NULL DEFAULT NULL,
  fatura_ilce VARCHAR(100) NULL DEFAULT NULL,
  fatura_ulke VARCHAR(100) NULL DEFAULT NULL,
  postakodu VARCHAR(255) NULL DEFAULT NULL,
  sevk_adresi TEXT NULL,
  vergi_dairesi VARCHAR(255) NULL DEFAULT NULL,
  vergi_no VARCHAR(50) NULL DEFAULT NULL,
  ticaretsicilno VARCHAR(100) NULL DEFAULT NULL,
  risk_limiti VARCHAR(50) NULL DEFAULT '0',
  risk_islemi VARCHAR(50) NULL DEFAULT NULL,
  cari_n11ID VARCHAR(100) NULL DEFAULT NULL,
  resimYolu VARCHAR(500) NULL DEFAULT NULL,
  SeciliPKEtiketi VARCHAR(255) NULL DEFAULT NULL,
  personelMi VARCHAR(10) NULL DEFAULT 'False',
  aciklama TEXT NULL,
  cariaciklama TEXT NULL,
  varsayilanKasa VARCHAR(100) NULL DEFAULT NULL,
  varsayilanVadeGunu VARCHAR(20) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_cari_kart_vergi_no (vergi_no)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- cari_isl: account movements (HizliSatisYapfrm.FaturaIslemleri.cs:371-410, SatisYapfrm.FaturaIslemleri.cs:492,1267, reports in
-- RaporServisleri.cs / .4.cs). tip is written as '4'.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS cari_isl (
  id INT NOT NULL AUTO_INCREMENT,
  cari_id INT NULL DEFAULT 0,
  tarih DATETIME NULL DEFAULT NULL,
  vade DATETIME NULL DEFAULT NULL,
  odeme_sekli VARCHAR(100) NULL DEFAULT NULL,
  aciklama TEXT NULL,
  borc DOUBLE NULL DEFAULT 0,
  alacak DOUBLE NULL DEFAULT 0,
  tip VARCHAR(20) NULL DEFAULT NULL,
  evrak_no VARCHAR(100) NULL DEFAULT NULL,
  fat_id INT NULL DEFAULT 0,
  cek_id INT NULL DEFAULT 0,
  kasa_id INT NULL DEFAULT 0,
  banka_isl_id INT NULL DEFAULT 0,
  banka VARCHAR(255) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_cari_isl_cari (cari_id),
  KEY ix_cari_isl_fat (fat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- FATURA: invoice / despatch headers (HizliSatisYapfrm.FaturaIslemleri.cs:239, SatisYapfrm.FaturaIslemleri.cs:292,596, the
-- e-invoice and e-despatch screens, Faturafrm, reports). Both FATURA and fatura are written in the
-- code: one table with lower_case_table_names=1. EVRAK_NO is text (checked with concat('',EVRAK_NO*1));
-- tevkifat_oran and the stopaj fields take text ('Yok'); fisno is numbered by "order by fisno desc".
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS fatura (
  ID INT NOT NULL AUTO_INCREMENT,
  CARI_ID INT NULL DEFAULT 0,
  UNVAN VARCHAR(255) NULL DEFAULT NULL,
  ADRES TEXT NULL,
  VD VARCHAR(255) NULL DEFAULT NULL,
  VN VARCHAR(50) NULL DEFAULT NULL,
  FAT_TARIH DATETIME NULL DEFAULT NULL,
  SEVK_TARIH DATETIME NULL DEFAULT NULL,
  SAAT VARCHAR(20) NULL DEFAULT NULL,
  TOPLAM DOUBLE NULL DEFAULT 0,
  KDV DOUBLE NULL DEFAULT 0,
  GTOPLAM DOUBLE NULL DEFAULT 0,
  YAZI VARCHAR(500) NULL DEFAULT NULL,
  IL VARCHAR(100) NULL DEFAULT NULL,
  ILCE VARCHAR(100) NULL DEFAULT NULL,
  ULKE VARCHAR(100) NULL DEFAULT NULL,
  odeme_sekli VARCHAR(100) NULL DEFAULT NULL,
  FATURA_TURU VARCHAR(100) NULL DEFAULT NULL,
  YETKILI VARCHAR(255) NULL DEFAULT NULL,
  odenen DOUBLE NULL DEFAULT 0,
  EVRAK_NO VARCHAR(100) NULL DEFAULT NULL,
  ALINAN DOUBLE NULL DEFAULT 0,
  MALIYET DOUBLE NULL DEFAULT 0,
  ISKONTO DOUBLE NULL DEFAULT 0,
  fisno INT NULL DEFAULT 0,
  tel VARCHAR(50) NULL DEFAULT NULL,
  cep VARCHAR(50) NULL DEFAULT NULL,
  postakodu VARCHAR(255) NULL DEFAULT NULL,
  sevk_adresi TEXT NULL,
  aciklama TEXT NULL,
  ticaretsicilno VARCHAR(100) NULL DEFAULT NULL,
  tevkifat_oran VARCHAR(50) NULL DEFAULT NULL,
  tevkifat_tutar DOUBLE NULL DEFAULT 0,
  otv_tutar DOUBLE NULL DEFAULT 0,
  oiv_tutar DOUBLE NULL DEFAULT 0,
  cari_kod VARCHAR(100) NULL DEFAULT NULL,
  CARI_GRUP VARCHAR(255) NULL DEFAULT NULL,
  CARI_MAIL VARCHAR(255) NULL DEFAULT NULL,
  OzelAlan1 VARCHAR(255) NULL DEFAULT NULL,
  OzelAlan2 VARCHAR(255) NULL DEFAULT NULL,
  stopajOran1 VARCHAR(50) NULL DEFAULT NULL,
  stopajTutar1 VARCHAR(50) NULL DEFAULT NULL,
  stopajOran2 VARCHAR(50) NULL DEFAULT NULL,
  stopajTutar2 VARCHAR(50) NULL DEFAULT NULL,
  stopajOran3 VARCHAR(50) NULL DEFAULT NULL,
  stopajTutar3 VARCHAR(50) NULL DEFAULT NULL,
  stopajOran4 VARCHAR(50) NULL DEFAULT NULL,
  stopajTutar4 VARCHAR(50) NULL DEFAULT NULL,
  SiparisNo VARCHAR(100) NULL DEFAULT NULL,
  SiparisTarihi DATETIME NULL DEFAULT NULL,
  IrsaliyeNo VARCHAR(100) NULL DEFAULT NULL,
  IrsaliyeTarihi DATETIME NULL DEFAULT NULL,
  DokumanNo VARCHAR(100) NULL DEFAULT NULL,
  PeriyotBaslangic DATETIME NULL DEFAULT NULL,
  PeriyotBitis DATETIME NULL DEFAULT NULL,
  mukellefKodu VARCHAR(100) NULL DEFAULT NULL,
  mukellefAdi VARCHAR(255) NULL DEFAULT NULL,
  eFaturaNo VARCHAR(100) NULL DEFAULT NULL,
  eFaturaSenaryo VARCHAR(50) NULL DEFAULT 'Normal',
  eFaturaTipi VARCHAR(50) NULL DEFAULT NULL,
  eFaturaDurum VARCHAR(50) NULL DEFAULT NULL,
  eFaturaSenaryoTipi VARCHAR(50) NULL DEFAULT NULL,
  eFaturaMailGonderildiMi TINYINT(1) NULL DEFAULT 0,
  IrsaliyeFaturalandi TINYINT(1) NULL DEFAULT 0,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (ID),
  KEY ix_fatura_cari (CARI_ID),
  KEY ix_fatura_tarih (FAT_TARIH),
  KEY ix_fatura_efaturano (eFaturaNo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- FAT_ISL: invoice lines (class fat_isl; HizliSatisYapfrm.FaturaIslemleri.cs:336, SatisYapfrm.FaturaIslemleri.cs:376,1007,
-- Faturafrm.cs reads them back). MIKTAR is text with a decimal comma (summed with
-- REPLACE(MIKTAR, ',', '.')); STOK_ID is text cast AS UNSIGNED in reports.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS fat_isl (
  ID INT NOT NULL AUTO_INCREMENT,
  FAT_ID INT NULL DEFAULT 0,
  URUN_KODU VARCHAR(100) NULL DEFAULT NULL,
  BARKOD VARCHAR(100) NULL DEFAULT NULL,
  AD VARCHAR(500) NULL DEFAULT NULL,
  MIKTAR VARCHAR(50) NULL DEFAULT '0',
  BRFIYAT DOUBLE NULL DEFAULT 0,
  TOPFIYAT DOUBLE NULL DEFAULT 0,
  gtopfiyat DOUBLE NULL DEFAULT 0,
  kdv_tutar DOUBLE NULL DEFAULT 0,
  kdv_oran VARCHAR(20) NULL DEFAULT '0',
  kdv_dahil VARCHAR(20) NULL DEFAULT NULL,
  kdv_durum VARCHAR(20) NULL DEFAULT NULL,
  STOK_ID VARCHAR(50) NULL DEFAULT '0',
  maliyet DOUBLE NULL DEFAULT 0,
  birim_maliyet DOUBLE NULL DEFAULT 0,
  iskonto_oran DOUBLE NULL DEFAULT 0,
  iskonto_tutar DOUBLE NULL DEFAULT 0,
  iskonto_oran2 DOUBLE NULL DEFAULT 0,
  iskonto_tutar2 DOUBLE NULL DEFAULT 0,
  iskonto_oran3 DOUBLE NULL DEFAULT 0,
  iskonto_tutar3 DOUBLE NULL DEFAULT 0,
  birim VARCHAR(50) NULL DEFAULT NULL,
  depo_id INT NULL DEFAULT 0,
  lot_id INT NULL DEFAULT 0,
  otv_oran DOUBLE NULL DEFAULT 0,
  otv_tutar DOUBLE NULL DEFAULT 0,
  otv_kodu VARCHAR(50) NULL DEFAULT NULL,
  otv_adi VARCHAR(255) NULL DEFAULT NULL,
  otv_dahil VARCHAR(20) NULL DEFAULT NULL,
  oiv_oran VARCHAR(20) NULL DEFAULT '0',
  oiv_tutar DOUBLE NULL DEFAULT 0,
  oiv_kodu VARCHAR(50) NULL DEFAULT NULL,
  oiv_adi VARCHAR(255) NULL DEFAULT NULL,
  oiv_dahil VARCHAR(20) NULL DEFAULT NULL,
  tevkifat_oran VARCHAR(50) NULL DEFAULT NULL,
  tevkifat_kodu VARCHAR(50) NULL DEFAULT NULL,
  tevkifat_adi VARCHAR(255) NULL DEFAULT NULL,
  tevkifat_tutar DOUBLE NULL DEFAULT 0,
  kdv_muafiyet_adi VARCHAR(255) NULL DEFAULT NULL,
  kdv_muafiyet_kodu VARCHAR(50) NULL DEFAULT NULL,
  resimYolu VARCHAR(500) NULL DEFAULT NULL,
  stokRafi VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod1 VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod2 VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod3 VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod4 VARCHAR(255) NULL DEFAULT NULL,
  TeslimSartiKodu VARCHAR(50) NULL DEFAULT NULL,
  TeslimSartiAdi VARCHAR(255) NULL DEFAULT NULL,
  GonderilmeSekliKodu VARCHAR(50) NULL DEFAULT NULL,
  GonderilmeSekliAdi VARCHAR(255) NULL DEFAULT NULL,
  GtipNo VARCHAR(50) NULL DEFAULT NULL,
  AliciUrunKodu VARCHAR(100) NULL DEFAULT NULL,
  SaticiUrunKodu VARCHAR(100) NULL DEFAULT NULL,
  SeriNo VARCHAR(100) NULL DEFAULT NULL,
  KapCinsiKodu VARCHAR(50) NULL DEFAULT NULL,
  KapCinsiAdi VARCHAR(255) NULL DEFAULT NULL,
  KapNumarasi VARCHAR(100) NULL DEFAULT NULL,
  KapAdedi DOUBLE NULL DEFAULT 0,
  KunyeNo VARCHAR(100) NULL DEFAULT NULL,
  MalSahibi VARCHAR(255) NULL DEFAULT NULL,
  MalSahibiVknTckn VARCHAR(50) NULL DEFAULT NULL,
  GumrukTakipNo VARCHAR(100) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (ID),
  KEY ix_fat_isl_fat (FAT_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- Invoice extras written by SatisYapfrm.EkKayitlar.cs: fatura_kodlar (:32), sevk_bilgileri (:47),
-- sofor_bilgileri (:61), fatura_teslim_adres (:73).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS fatura_kodlar (
  id INT NOT NULL AUTO_INCREMENT,
  fat_id INT NULL DEFAULT 0,
  kod VARCHAR(255) NULL DEFAULT NULL,
  deger VARCHAR(500) NULL DEFAULT NULL,
  tablo_adi VARCHAR(100) NULL DEFAULT NULL,
  tablo_id INT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY ix_fatura_kodlar_fat (fat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sevk_bilgileri (
  id INT NOT NULL AUTO_INCREMENT,
  fat_id INT NULL DEFAULT 0,
  teslim_eden_ad_soyad VARCHAR(255) NULL DEFAULT NULL,
  teslim_eden_telefon VARCHAR(50) NULL DEFAULT NULL,
  teslim_eden_fax VARCHAR(50) NULL DEFAULT NULL,
  teslim_eden_email VARCHAR(255) NULL DEFAULT NULL,
  tasiyici_firma_vkn_tckn VARCHAR(50) NULL DEFAULT NULL,
  tasiyici_firma_ad VARCHAR(255) NULL DEFAULT NULL,
  tasiyici_firma_soyad VARCHAR(255) NULL DEFAULT NULL,
  tasiyici_firma_ulke VARCHAR(100) NULL DEFAULT NULL,
  tasiyici_firma_il VARCHAR(100) NULL DEFAULT NULL,
  tasiyici_firma_ilce VARCHAR(100) NULL DEFAULT NULL,
  tasima_uniteleri_dorse_plaka_no VARCHAR(50) NULL DEFAULT NULL,
  plaka VARCHAR(50) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sofor_bilgileri (
  id INT NOT NULL AUTO_INCREMENT,
  fat_id INT NULL DEFAULT 0,
  tckn VARCHAR(20) NULL DEFAULT NULL,
  sofor_ad VARCHAR(255) NULL DEFAULT NULL,
  sofor_soyad VARCHAR(255) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS fatura_teslim_adres (
  id INT NOT NULL AUTO_INCREMENT,
  fat_id INT NULL DEFAULT 0,
  yetkili VARCHAR(255) NULL DEFAULT NULL,
  tel VARCHAR(50) NULL DEFAULT NULL,
  cep VARCHAR(50) NULL DEFAULT NULL,
  sevkAdres TEXT NULL,
  mail VARCHAR(255) NULL DEFAULT NULL,
  postaKodu VARCHAR(20) NULL DEFAULT NULL,
  il VARCHAR(100) NULL DEFAULT NULL,
  ilce VARCHAR(100) NULL DEFAULT NULL,
  ulke VARCHAR(100) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- stok: stock cards (StokKartlarifrm*.cs, SatisYapfrm.UrunEkle.cs:91, HizliSatisYapfrm.UrunEkle/UrunIslemleri,
-- SatisYapfrm.FaturaIslemleri.cs:431). kdv_dahil/otv_dahil/oiv_dahil hold 'Kdv Dahil'/'Kdv Haric' etc.;
-- otv_oran and oiv_oran may be '' or '-', so they are text.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stok (
  id INT NOT NULL AUTO_INCREMENT,
  kod VARCHAR(100) NULL DEFAULT NULL,
  ad VARCHAR(500) NULL DEFAULT NULL,
  grup VARCHAR(255) NULL DEFAULT NULL,
  BARKOD VARCHAR(100) NULL DEFAULT NULL,
  birim VARCHAR(50) NULL DEFAULT NULL,
  a_fiyat DOUBLE NULL DEFAULT 0,
  s_fiyat DOUBLE NULL DEFAULT 0,
  kdv_oran DOUBLE NULL DEFAULT 0,
  kdv_dahil VARCHAR(20) NULL DEFAULT NULL,
  otv_oran VARCHAR(20) NULL DEFAULT '0',
  otv_dahil VARCHAR(20) NULL DEFAULT NULL,
  oiv_oran VARCHAR(20) NULL DEFAULT '0',
  oiv_dahil VARCHAR(20) NULL DEFAULT NULL,
  dovizTur VARCHAR(20) NULL DEFAULT NULL,
  resimYolu VARCHAR(500) NULL DEFAULT NULL,
  stokRafi VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod1 VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod2 VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod3 VARCHAR(255) NULL DEFAULT NULL,
  stokOzelKod4 VARCHAR(255) NULL DEFAULT NULL,
  AliciUrunKodu VARCHAR(100) NULL DEFAULT NULL,
  SaticiUrunKodu VARCHAR(100) NULL DEFAULT NULL,
  SeriNo VARCHAR(100) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_stok_barkod (BARKOD)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- stok_isl: stock movements (HizliSatisYapfrm.FaturaIslemleri.cs:347, SatisYapfrm.FaturaIslemleri.cs:471,1084, StokKartlarifrm*).
-- tur is 'GİRİŞ'/'ÇIKIŞ'; adet is text with a decimal comma (summed with REPLACE(adet, ',', '.')).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stok_isl (
  id INT NOT NULL AUTO_INCREMENT,
  stok_id INT NULL DEFAULT 0,
  tur VARCHAR(20) NULL DEFAULT NULL,
  adet VARCHAR(50) NULL DEFAULT '0',
  tarih DATETIME NULL DEFAULT NULL,
  aciklama TEXT NULL,
  fat_id INT NULL DEFAULT 0,
  depo_id INT NULL DEFAULT 0,
  hedefdepo_id INT NULL DEFAULT 0,
  satirkodu VARCHAR(100) NULL DEFAULT NULL,
  lot_id INT NULL DEFAULT 0,
  ts_isemri_id INT NULL DEFAULT 0,
  ts_isemri_isl_id INT NULL DEFAULT 0,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_stok_isl_stok (stok_id),
  KEY ix_stok_isl_fat (fat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- stok_depo / stok_grup / stok_birim: warehouses, stock groups and units per branch
-- (StokKartlarifrm.cs:383-393, AnaForm.Rapor.cs:444, SatisYapUrunEklefrm.Yukle.cs:213,405, Faturafrm.cs:355).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stok_depo (
  id INT NOT NULL AUTO_INCREMENT,
  depo VARCHAR(255) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS stok_grup (
  id INT NOT NULL AUTO_INCREMENT,
  grup VARCHAR(255) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS stok_birim (
  id INT NOT NULL AUTO_INCREMENT,
  birim VARCHAR(50) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- stoklot: lots of a stock item (SatisYapfrm.Kaydet.cs:522,982, Faturafrm.cs:479, reports).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stoklot (
  id INT NOT NULL AUTO_INCREMENT,
  stok_id INT NULL DEFAULT 0,
  aciklama TEXT NULL,
  LotNumarasi VARCHAR(100) NULL DEFAULT NULL,
  SonKullanmaTarihi VARCHAR(50) NULL DEFAULT NULL,
  UretimTarihi VARCHAR(50) NULL DEFAULT NULL,
  UretimZamani VARCHAR(50) NULL DEFAULT NULL,
  IzNumarasi VARCHAR(100) NULL DEFAULT NULL,
  KayitNumarasi VARCHAR(100) NULL DEFAULT NULL,
  SeriNumarasi VARCHAR(100) NULL DEFAULT NULL,
  UrunNumarasi VARCHAR(100) NULL DEFAULT NULL,
  BelgeNumarasi VARCHAR(100) NULL DEFAULT NULL,
  KurumNumarasi VARCHAR(100) NULL DEFAULT NULL,
  tarih DATETIME NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_stoklot_stok (stok_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- stok_hammadde: raw materials of a product (class Tablolar.StokHammadde; SatisYapfrm.Olaylar.cs:133,
-- RaporServisleri.TeklifUretim.cs:501,541). fat_hammadde_isl: raw materials used by an invoice
-- (SatisYapfrm.Olaylar.cs:144-177, RaporServisleri.TeklifUretim.cs:426-436).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stok_hammadde (
  id INT NOT NULL AUTO_INCREMENT,
  stok_id INT NULL DEFAULT 0,
  stokhammadde_id INT NULL DEFAULT 0,
  adet DOUBLE NULL DEFAULT 0,
  aciklama TEXT NULL,
  PRIMARY KEY (id),
  KEY ix_stok_hammadde_stok (stok_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS fat_hammadde_isl (
  id INT NOT NULL AUTO_INCREMENT,
  stok_id INT NULL DEFAULT 0,
  stok_hammadde_id INT NULL DEFAULT 0,
  fat_id INT NULL DEFAULT 0,
  fat_hammadde_isl_id INT NULL DEFAULT 0,
  tarih DATETIME NULL DEFAULT NULL,
  barkod VARCHAR(100) NULL DEFAULT NULL,
  stok_kodu VARCHAR(100) NULL DEFAULT NULL,
  stok_grup VARCHAR(255) NULL DEFAULT NULL,
  ad VARCHAR(500) NULL DEFAULT NULL,
  miktar DOUBLE NULL DEFAULT 0,
  birim VARCHAR(50) NULL DEFAULT NULL,
  a_fiyat DOUBLE NULL DEFAULT 0,
  s_fiyat DOUBLE NULL DEFAULT 0,
  fatura_unvan VARCHAR(255) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- StokPaketGrup: a package barcode and the stock barcodes it holds (SatisYapfrm.Klavye.cs:293).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS stokpaketgrup (
  id INT NOT NULL AUTO_INCREMENT,
  Barkod VARCHAR(100) NULL DEFAULT NULL,
  StokBarkod VARCHAR(100) NULL DEFAULT NULL,
  Miktar DOUBLE NULL DEFAULT 0,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- kasalar / kasalar_isl: cash boxes and their movements (class kasa; HizliSatisYapfrm.FaturaIslemleri.cs:388,
-- AnaForm.Grafik.cs, RaporServisleri.FaturaKasa.cs:283-446, .4.cs:135,297). tip is 'GİRİŞ(+)'/'ÇIKIŞ(-)'.
-- The link fields are strings in class kasa (cari_isl_id may be '-'), so they stay text.
-- tarih is a DATE: AnaForm.Grafik.cs:299 matches a day by its midnight value.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS kasalar (
  id INT NOT NULL AUTO_INCREMENT,
  kasaAdi VARCHAR(255) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS kasalar_isl (
  id INT NOT NULL AUTO_INCREMENT,
  kasalar_id INT NULL DEFAULT 0,
  tip VARCHAR(20) NULL DEFAULT NULL,
  tarih DATE NULL DEFAULT NULL,
  tutar DOUBLE NULL DEFAULT 0,
  cari_id INT NULL DEFAULT 0,
  cari_isl_id VARCHAR(50) NULL DEFAULT NULL,
  unvan VARCHAR(255) NULL DEFAULT NULL,
  aciklama TEXT NULL,
  fatura_id VARCHAR(50) NULL DEFAULT NULL,
  cek_id VARCHAR(50) NULL DEFAULT NULL,
  taksit_id VARCHAR(50) NULL DEFAULT NULL,
  taksit_isl_id VARCHAR(50) NULL DEFAULT NULL,
  evrak_no VARCHAR(100) NULL DEFAULT NULL,
  banka_isl_id VARCHAR(50) NULL DEFAULT NULL,
  kasa_isl_id INT NULL DEFAULT 0,
  satirKodu VARCHAR(100) NULL DEFAULT NULL,
  kasaIslemResimYolu VARCHAR(500) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_kasalar_isl_kasa (kasalar_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- banka / banka_isl: bank accounts and their movements (classes banka, banka_isl;
-- HizliSatisYapfrm.FaturaIslemleri.cs:405, RaporServisleri.Finans.cs:121,298). tip is 'GİRİŞ'/'ÇIKIŞ'.
-- AcquirerId is looked up with IstenilenSonBilgiVerInt("banka", "AcquirerId", "id", ...).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS banka (
  id INT NOT NULL AUTO_INCREMENT,
  banka_adi VARCHAR(255) NULL DEFAULT NULL,
  banka_sube VARCHAR(255) NULL DEFAULT NULL,
  hesap_no VARCHAR(100) NULL DEFAULT NULL,
  sube_no VARCHAR(50) NULL DEFAULT NULL,
  iban VARCHAR(50) NULL DEFAULT NULL,
  AcquirerId VARCHAR(50) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS banka_isl (
  id INT NOT NULL AUTO_INCREMENT,
  banka_id INT NULL DEFAULT 0,
  tip VARCHAR(20) NULL DEFAULT NULL,
  tutar DOUBLE NULL DEFAULT 0,
  aciklama TEXT NULL,
  cari_id INT NULL DEFAULT 0,
  unvan VARCHAR(255) NULL DEFAULT NULL,
  tarih DATETIME NULL DEFAULT NULL,
  evrak_no VARCHAR(100) NULL DEFAULT NULL,
  odeme_sekli VARCHAR(100) NULL DEFAULT NULL,
  fat_id VARCHAR(50) NULL DEFAULT NULL,
  cek_id INT NULL DEFAULT 0,
  moka_id INT NULL DEFAULT 0,
  taksit_id INT NULL DEFAULT 0,
  taksit_isl_id INT NULL DEFAULT 0,
  satirKodu VARCHAR(100) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_banka_isl_banka (banka_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- cek: cheques and notes (AnaForm.Grafik.cs:156-174 with vade_tarihi, RaporServisleri.cs:249,262,
-- .4.cs:96,171, RaporTasarimfrm.cs:381 "select * from cek" dated by tarih).
-- cek_turu is 'MÜŞTERİ EVRAĞI' / 'KENDİ EVRAĞIMIZ'.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS cek (
  id INT NOT NULL AUTO_INCREMENT,
  cari_id INT NULL DEFAULT 0,
  cek_turu VARCHAR(50) NULL DEFAULT NULL,
  cek_durumu VARCHAR(50) NULL DEFAULT NULL,
  tutar DOUBLE NULL DEFAULT 0,
  tarih DATETIME NULL DEFAULT NULL,
  vade_tarihi DATETIME NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- taksit / taksit_isl: instalment plans (taksitturu 1 = paid out, 2 = received) and their
-- instalments (RaporServisleri.Finans.cs:111).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS taksit (
  id INT NOT NULL AUTO_INCREMENT,
  taksitturu INT NULL DEFAULT 0,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS taksit_isl (
  id INT NOT NULL AUTO_INCREMENT,
  taksit_id INT NULL DEFAULT 0,
  cari_id INT NULL DEFAULT 0,
  kalan DOUBLE NULL DEFAULT 0,
  tahsilat DOUBLE NULL DEFAULT 0,
  vade_tarihi DATETIME NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- gider / gider_isl: income-expense definitions and their entries (classes gider, gider_isl;
-- RaporServisleri.Finans.cs:216-300 goster<gider>, goster<gider_isl>).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS gider (
  id INT NOT NULL AUTO_INCREMENT,
  giderAdi VARCHAR(255) NULL DEFAULT NULL,
  giderKategori VARCHAR(255) NULL DEFAULT NULL,
  giderKodu VARCHAR(100) NULL DEFAULT NULL,
  giderAciklama TEXT NULL,
  giderTuru VARCHAR(100) NULL DEFAULT NULL,
  AboneNo VARCHAR(100) NULL DEFAULT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS gider_isl (
  id INT NOT NULL AUTO_INCREMENT,
  gider_id INT NULL DEFAULT 0,
  tip VARCHAR(20) NULL DEFAULT NULL,
  tutar DOUBLE NULL DEFAULT 0,
  aciklama TEXT NULL,
  tarih DATETIME NULL DEFAULT NULL,
  evrak_no VARCHAR(100) NULL DEFAULT NULL,
  odeme_sekli VARCHAR(100) NULL DEFAULT NULL,
  odeme_durumu VARCHAR(50) NULL DEFAULT NULL,
  kasa_id INT NULL DEFAULT 0,
  banka_isl_id INT NULL DEFAULT 0,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- teklifsiparis / teklifsiparis_isl: quotes and orders (RaporServisleri.TeklifUretim.cs:79-201,
-- SatisYapfrm.Kaydet.cs:793-828). TEKSIP_TURU is 'VERİLEN TEKLİF', 'ALINAN SİPARİŞ' ...
-- teklifsiparis_aciklamalari: saved note templates (TeklifSiparisOlustur.cs:18,26).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS teklifsiparis (
  ID INT NOT NULL AUTO_INCREMENT,
  CARI_ID INT NULL DEFAULT 0,
  TEKSIP_TURU VARCHAR(50) NULL DEFAULT NULL,
  TEKSIP_TARIH DATETIME NULL DEFAULT NULL,
  teksip_durum VARCHAR(100) NULL DEFAULT NULL,
  islem_durum VARCHAR(100) NULL DEFAULT NULL,
  donusen_fatura_id INT NULL DEFAULT 0,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS teklifsiparis_isl (
  ID INT NOT NULL AUTO_INCREMENT,
  TEKSIP_ID INT NULL DEFAULT 0,
  depo_id INT NULL DEFAULT 0,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (ID),
  KEY ix_teklifsiparis_isl_teksip (TEKSIP_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS teklifsiparis_aciklamalari (
  id INT NOT NULL AUTO_INCREMENT,
  baslik VARCHAR(255) NULL DEFAULT NULL,
  aciklama TEXT NULL,
  kullaniciAdi VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- ts_isemri: work orders, joined for the counterparty name of a stock movement
-- (StokKartlarifrm.cs:246 "LEFT JOIN ts_isemri ON stok_isl.ts_isemri_id = ts_isemri.ID").
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS ts_isemri (
  ID INT NOT NULL AUTO_INCREMENT,
  UNVAN VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- primpersonel: commission per staff account and stock group (SatisYapfrm.FaturaIslemleri.cs:1247).
-- ajanda: diary entries (SatisYapfrm.Kaydet.cs:739).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS primpersonel (
  id INT NOT NULL AUTO_INCREMENT,
  cari_id INT NULL DEFAULT 0,
  stokGrup VARCHAR(255) NULL DEFAULT NULL,
  primFiyat DOUBLE NULL DEFAULT 0,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ajanda (
  id INT NOT NULL AUTO_INCREMENT,
  user_id INT NULL DEFAULT 0,
  adSoyad VARCHAR(255) NULL DEFAULT NULL,
  firma VARCHAR(255) NULL DEFAULT NULL,
  tel VARCHAR(50) NULL DEFAULT NULL,
  cep VARCHAR(50) NULL DEFAULT NULL,
  aciklama TEXT NULL,
  tarih DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- Quick sale (HizliSatisYapfrm*): HizliSatisButonAyarlari (quick buttons, HizliSatisYapfrm.cs:604),
-- PosMakineBilgileri (payment terminal of a user, HizliSatisYapfrm.Verifone.cs:29, .4.cs:25),
-- PosIslemDetay (terminal results, Verifone_MX915.cs:570-614, HizliSatisYapfrm.Odeme.cs:117,
-- .4.cs:354; Amonth is the amount in minor units as text), TMP_FATURA / TMP_FAT_ISL (the sale
-- handed to the terminal, HizliSatisYapfrm.FaturaIslemleri.cs:34,141, Verifone/VeriYonetimi.cs; MIKTAR and
-- BRFIYAT are zero-padded text).
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS hizlisatisbutonayarlari (
  id INT NOT NULL AUTO_INCREMENT,
  buton_name VARCHAR(100) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS posmakinebilgileri (
  Id INT NOT NULL AUTO_INCREMENT,
  kullaniciId INT NULL DEFAULT 0,
  IpAdres VARCHAR(100) NULL DEFAULT NULL,
  ComPort VARCHAR(50) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (Id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS posislemdetay (
  Id INT NOT NULL AUTO_INCREMENT,
  PosMakineBilgiler_Id INT NULL DEFAULT 0,
  TerminalId VARCHAR(50) NULL DEFAULT NULL,
  TranDate VARCHAR(20) NULL DEFAULT NULL,
  TranTime VARCHAR(20) NULL DEFAULT NULL,
  StanNum VARCHAR(50) NULL DEFAULT NULL,
  ReferenceNumber VARCHAR(50) NULL DEFAULT NULL,
  ProcessType VARCHAR(50) NULL DEFAULT NULL,
  ResponceCode VARCHAR(10) NULL DEFAULT NULL,
  InstallmentCnt VARCHAR(10) NULL DEFAULT NULL,
  IssuerId VARCHAR(50) NULL DEFAULT NULL,
  MerchanId VARCHAR(50) NULL DEFAULT NULL,
  CardNum VARCHAR(50) NULL DEFAULT NULL,
  CardType VARCHAR(50) NULL DEFAULT NULL,
  AcquirerId VARCHAR(50) NULL DEFAULT NULL,
  Amonth VARCHAR(20) NULL DEFAULT NULL,
  BatchNum VARCHAR(50) NULL DEFAULT NULL,
  AuthCode VARCHAR(50) NULL DEFAULT NULL,
  OdemeTuru VARCHAR(50) NULL DEFAULT NULL,
  fat_Id INT NULL DEFAULT 0,
  zNumber VARCHAR(50) NULL DEFAULT NULL,
  receiptNumber VARCHAR(50) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (Id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tmp_fatura (
  Id INT NOT NULL AUTO_INCREMENT,
  CARI_ID INT NULL DEFAULT 0,
  UNVAN VARCHAR(255) NULL DEFAULT NULL,
  ADRES TEXT NULL,
  VD VARCHAR(255) NULL DEFAULT NULL,
  VN VARCHAR(50) NULL DEFAULT NULL,
  FAT_TARIH DATETIME NULL DEFAULT NULL,
  SEVK_TARIH DATETIME NULL DEFAULT NULL,
  SAAT VARCHAR(20) NULL DEFAULT NULL,
  TOPLAM DOUBLE NULL DEFAULT 0,
  KDV DOUBLE NULL DEFAULT 0,
  GTOPLAM DOUBLE NULL DEFAULT 0,
  YAZI VARCHAR(500) NULL DEFAULT NULL,
  IL VARCHAR(100) NULL DEFAULT NULL,
  ILCE VARCHAR(100) NULL DEFAULT NULL,
  odeme_sekli VARCHAR(100) NULL DEFAULT NULL,
  FATURA_TURU VARCHAR(100) NULL DEFAULT NULL,
  YETKILI VARCHAR(255) NULL DEFAULT NULL,
  odenen DOUBLE NULL DEFAULT 0,
  EVRAK_NO VARCHAR(100) NULL DEFAULT NULL,
  ALINAN DOUBLE NULL DEFAULT 0,
  MALIYET DOUBLE NULL DEFAULT 0,
  ISKONTO DOUBLE NULL DEFAULT 0,
  fisno INT NULL DEFAULT 0,
  tel VARCHAR(50) NULL DEFAULT NULL,
  cep VARCHAR(50) NULL DEFAULT NULL,
  postakodu VARCHAR(255) NULL DEFAULT NULL,
  sevk_adresi TEXT NULL,
  aciklama TEXT NULL,
  ticaretsicilno VARCHAR(100) NULL DEFAULT NULL,
  tevkifat_oran VARCHAR(50) NULL DEFAULT NULL,
  tevkifat_tutar DOUBLE NULL DEFAULT 0,
  otv_tutar DOUBLE NULL DEFAULT 0,
  cari_kod VARCHAR(100) NULL DEFAULT NULL,
  Makine_Ip VARCHAR(100) NULL DEFAULT NULL,
  Makine_Id VARCHAR(50) NULL DEFAULT NULL,
  ComPort VARCHAR(50) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (Id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tmp_fat_isl (
  Id INT NOT NULL AUTO_INCREMENT,
  FAT_ID INT NULL DEFAULT 0,
  URUN_KODU VARCHAR(100) NULL DEFAULT NULL,
  BARKOD VARCHAR(100) NULL DEFAULT NULL,
  AD VARCHAR(500) NULL DEFAULT NULL,
  MIKTAR VARCHAR(50) NULL DEFAULT NULL,
  BRFIYAT VARCHAR(50) NULL DEFAULT NULL,
  TOPFIYAT DOUBLE NULL DEFAULT 0,
  gtopfiyat DOUBLE NULL DEFAULT 0,
  kdv_tutar DOUBLE NULL DEFAULT 0,
  kdv_oran VARCHAR(20) NULL DEFAULT '0',
  STOK_ID VARCHAR(50) NULL DEFAULT '0',
  maliyet DOUBLE NULL DEFAULT 0,
  iskonto_oran DOUBLE NULL DEFAULT 0,
  iskonto_tutar DOUBLE NULL DEFAULT 0,
  birim VARCHAR(50) NULL DEFAULT NULL,
  depo_id INT NULL DEFAULT 0,
  otv_tutar DOUBLE NULL DEFAULT 0,
  otv_oran DOUBLE NULL DEFAULT 0,
  otv_kodu VARCHAR(50) NULL DEFAULT NULL,
  otv_adi VARCHAR(255) NULL DEFAULT NULL,
  tevkifat_oran VARCHAR(50) NULL DEFAULT NULL,
  tevkifat_kodu VARCHAR(50) NULL DEFAULT NULL,
  tevkifat_adi VARCHAR(255) NULL DEFAULT NULL,
  tevkifat_tutar DOUBLE NULL DEFAULT 0,
  kdv_muafiyet_adi VARCHAR(255) NULL DEFAULT NULL,
  kdv_muafiyet_kodu VARCHAR(50) NULL DEFAULT NULL,
  Makine_Ip VARCHAR(100) NULL DEFAULT NULL,
  Makine_Id VARCHAR(50) NULL DEFAULT NULL,
  ComPort VARCHAR(50) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (Id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------
-- hizlisatisayarlari: the quick-sale defaults row that the code reads as
-- VeriServisleri.drPublicHizliAyar (HizliSatisYapfrm.UrunEkle.cs:459-505, .6.cs, Verifone_MX915.cs:595).
-- The code never names this table (the form that loads the row is missing), so the table name is
-- chosen here; the column names are the code's. Flags are read with Convert.ToBoolean(x.ToString()),
-- so they hold 'True'/'False'.
-- ---------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS hizlisatisayarlari (
  id INT NOT NULL AUTO_INCREMENT,
  Depo_id INT NULL DEFAULT 0,
  VarsayilanKasa_id INT NULL DEFAULT 0,
  VarsayilanBanka_id INT NULL DEFAULT 0,
  VarsayilanCari_id INT NULL DEFAULT 0,
  FaturaYaziciAdi VARCHAR(255) NULL DEFAULT NULL,
  FaturaYaziciSayisi INT NULL DEFAULT 1,
  FaturaCiktiAl VARCHAR(10) NULL DEFAULT 'False',
  MakbuzYaziciAdi VARCHAR(255) NULL DEFAULT NULL,
  MakbuzYaziciSayisi INT NULL DEFAULT 1,
  MakbuzCiktiAl VARCHAR(10) NULL DEFAULT 'False',
  BilgiFisiYaziciAdi VARCHAR(255) NULL DEFAULT NULL,
  BilgiFisiYaziciSayisi INT NULL DEFAULT 1,
  BilgiFisiCiktiAl VARCHAR(10) NULL DEFAULT 'False',
  AyniStokAyniSatirEkleHizli VARCHAR(10) NULL DEFAULT 'False',
  EkranKlavyesiAktifMi VARCHAR(10) NULL DEFAULT 'False',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ===========================================================================
-- Rows a first start needs
-- ===========================================================================

-- subeler: the branch every row is filed under (subeAdi); the reports in RaporServisleri.Finans.cs
-- filter on 'Merkez'.
INSERT IGNORE INTO subeler (id, subeAdi) VALUES (1, 'Merkez');

-- firma: AnaForm.Grafik.cs:398 reads Rows[0] of firma at start, the reports and e-documents read the
-- company details from it.
INSERT IGNORE INTO firma (id, subeAdi, sirket_unvan, vergi_no, smsOnaylandiMi, mailOnaylandiMi, sektor)
VALUES (1, 'Merkez', 'Merkez', '1234567890', 'False', 'False', '');

-- kasalar: one cash box (quick sale, cash entries and the cash reports need one).
INSERT IGNORE INTO kasalar (id, kasaAdi, subeAdi) VALUES (1, 'Merkez Kasa', 'Merkez');

-- stok_depo: one warehouse (Faturafrm.cs:355 and SatisYapfrm.FaturaIslemleri.cs:369 take the first depot).
INSERT IGNORE INTO stok_depo (id, depo, subeAdi) VALUES (1, 'Merkez Depo', 'Merkez');

-- stok_birim: one unit; SatisYapUrunEklefrm.Yukle.cs:426 sets cbBirim.SelectedIndex = 0 on the list
-- it loads from stok_birim, which throws on an empty list.
INSERT IGNORE INTO stok_birim (id, birim, subeAdi) VALUES (1, 'Adet', 'Merkez');

-- users: the first user, admin / admin, branch Merkez, every right 'True' (allowed).
INSERT IGNORE INTO users (id, kullanici, sifre, yonetim, subeAdi, programAyarListe, `cari_kart`, `stok`, `taksit`, `kasa`, `banka`, `cek`, `fiyat_update`, `fatura`, `satis`, `stoksuzUrunEkleme`, `teklif_btnTeklifSiparis`, `cari_btnAlacaklandir`, `cari_btnBorclandir`, `cari_btnCariDuzenle`, `cari_btnCariHesapEksRapor`, `cari_btnCariIslRapor`, `cari_btnCariRapor`, `cari_btnCarisil`, `cari_btnDuzelt`, `cari_btnOdemeMakbuzuKes`, `cari_btnOdemeYap`, `cari_btnSil`, `cari_btnStokluSatis`, `cari_btnStoksuzSatis`, `cari_btnTahsilatMakbuzuKes`, `cari_btnTahsilatYap`, `cari_btnTaksitliSatis`, `cari_btnYeniCari`, `stok_btnStokCikisi`, `stok_btnStokDuzenle`, `stok_btnStokGirisi`, `stok_btnStokHareket`, `stok_btnStokKaydet`, `stok_btnStoksil`, `stok_btnSubedenAktar`, `stok_btnTopluStokRapor`, `stok_btnYeniStok`, `stok_txtAlisFiyati`, `taksit_btnHizliTaksitlendir`, `taksit_btnTaksitDuzenle`, `taksit_btnTaksitIslIadeEt`, `taksit_btnTaksitIslTahsilEt`, `taksit_btnTaksitSil`, `kasa_btnCikisYap`, `kasa_btnDuzelt`, `kasa_btnGirisYap`, `kasa_btnSil`, `kasa_btnYazdir`, `kasa_btnBankayaVirman`, `kasa_btnDuzenle`, `kasa_btnEkle`, `kasa_btnKasaSil`, `kasa_btnKasadanKasayaVirman`, `banka_btnBankaSil`, `banka_btnDuzelt`, `banka_btnEkle`, `banka_btnParaCekmeOdeme`, `banka_btnParaYatir`, `stok_btnDuzelt`, `stok_btnSil`, `stok_btnEtiketBas`, `banka_btnRaporla`, `banka_btnSil`, `cek_btnAra`, `cek_btnDuzelt`, `cek_btnOdemeYap`, `cek_btnSil`, `cek_btnTahsilEt`, `cek_btnYeniAlinanCek`, `cek_btnYeniVerilenCek`, `fatura_btnFaturaBas`, `fatura_btnFaturaDuzelt`, `fatura_btnFaturaSil`, `fatura_btnIrsaliyeFaturalandir`, `fatura_btnIrsaliyeYazdir`, `fatura_btnMakbuzBas`, `fatura_btnRaporAl`, `fatura_btnYeniAlisFaturasi`, `fatura_btnYeniIrsaliye`, `fatura_btnYeniSatisFaturasi`, `teklif_btnAlinanSiparisIrsaliyeDonustur`, `teklif_btnAlinanTeklifVerilenSipariseDonustur`, `teklif_btnBasTeklifSiparis`, `teklif_btnDuzeltTeklifSiparis`, `teklif_btnIptalEtTeklifSiparis`, `teklif_btnRaporAl`, `teklif_btnSilTeklifSiparis`, `teklif_btnVerilenSiparisFaturaDonustur`, `teklif_btnVerilenTeklifAlinanSipariseDonustur`, `teklif_btnYeniAlinanSiparis`, `teklif_btnYeniAlinanTeklif`, `teklif_btnYeniVerilenSiparis`, `teklif_btnYeniVerilenTeklif`, `efatura_aYARLARToolStripMenuItem`, `efatura_btnGelenExceleAktar`, `efatura_btnGelenLogKayitlari`, `efatura_btnGelenOkunduIsaretle`, `efatura_btnGelenOnayla`, `efatura_btnGelenPDFIndir`, `efatura_btnGelenRapor`, `efatura_btnGelenReddet`, `efatura_btnGelenXmlIndir`, `efatura_btnGelenYazdir`, `efatura_btnGidenEmailGonder`, `efatura_btnGidenExceleAktar`, `efatura_btnGidenFaturaDurumKontrol`, `efatura_btnGidenIptalEt`, `efatura_btnGidenLogKayitlari`, `efatura_btnGidenPDFIndir`, `efatura_btnGidenRapor`, `efatura_btnGidenTekrarGonder`, `efatura_btnGidenXmlIndir`, `efatura_btnGidenYazdir`, `efatura_btnTaslakDuzenle`, `efatura_btnTaslakExceleAktar`, `efatura_btnTaslakFaturaOlustur`, `efatura_btnTaslakFaturalandir`, `efatura_btnTaslakPDFIndir`, `efatura_btnTaslakRapor`, `efatura_btnTaslakSil`, `efatura_btnTaslakXmlIndir`, `efatura_btnTaslakYazdir`, `efatura_faturaListesiToolStripMenuItem`, `efatura_faturaListesiToolStripMenuItem1`, `efatura_muKELLEFLiSTESiToolStripMenuItem`, `efatura_onayBekleyenlerToolStripMenuItem`, `efatura_onayBekleyenlerToolStripMenuItem1`, `efatura_onayBekliyorToolStripMenuItem`, `efatura_tASLAKLArToolStripMenuItem`)
VALUES (1, 'admin', 'admin', 'True', 'Merkez', '[]', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True', 'True');
