-- Stock cards (StokKartlarifrm and its dialogs): tables the stock screens need beyond schema.sql.
-- stok_fiyatlar: the extra named purchase/sale prices of a stock card (StokAlisSatisFiyatlarfrm;
-- tur is 'SATIŞ' or 'ALIŞ').
CREATE TABLE IF NOT EXISTS stok_fiyatlar (
  id INT NOT NULL AUTO_INCREMENT,
  stok_id INT NULL DEFAULT 0,
  tur VARCHAR(20) NULL DEFAULT NULL,
  aciklama VARCHAR(255) NULL DEFAULT NULL,
  fiyat DOUBLE NULL DEFAULT 0,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id),
  KEY ix_stok_fiyatlar_stok (stok_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
