-- Quick sale (HizliSatisYapfrm): the columns its settings forms keep beside those in schema.sql.
-- hizlisatisayarlari: one defaults row per branch (VeriServisleri.HizliSatisAyarGetir).
ALTER TABLE hizlisatisayarlari ADD COLUMN IF NOT EXISTS subeAdi VARCHAR(255) NULL DEFAULT NULL;
-- HizliSatisButonAyarlari: the stock card a quick button sells (HizliSatisButonAyarlarfrm, ButonlariAyarla).
ALTER TABLE hizlisatisbutonayarlari ADD COLUMN IF NOT EXISTS stok_id INT NULL DEFAULT 0;
-- PosMakineBilgileri: the register's connection and cashier (VerifoneMx915frm, Verifone.CihazBilgiler).
ALTER TABLE posmakinebilgileri ADD COLUMN IF NOT EXISTS ServerPort VARCHAR(10) NULL DEFAULT NULL;
ALTER TABLE posmakinebilgileri ADD COLUMN IF NOT EXISTS KasiyerAd VARCHAR(100) NULL DEFAULT NULL;
ALTER TABLE posmakinebilgileri ADD COLUMN IF NOT EXISTS KasiyerSifre VARCHAR(100) NULL DEFAULT NULL;
ALTER TABLE posmakinebilgileri ADD COLUMN IF NOT EXISTS KopyaSayisi VARCHAR(10) NULL DEFAULT NULL;
ALTER TABLE posmakinebilgileri ADD COLUMN IF NOT EXISTS IrsaliyeTip VARCHAR(10) NULL DEFAULT NULL;
