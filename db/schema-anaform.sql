-- Tables of the main window's small definition screens (AnaForm team).

-- cari_grup: customer groups offered for cari_kart.grup (CariGruplarfrm).
CREATE TABLE IF NOT EXISTS cari_grup (
  id INT NOT NULL AUTO_INCREMENT,
  grup VARCHAR(255) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- kurbilgileri: currency rates (KurBilgilerifrm); VeriServisleri.KurlariAl reads USD/EUR/GBP
-- into dolarAlis/dolarSatis/euroAlis/euroSatis/poundSatis.
CREATE TABLE IF NOT EXISTS kurbilgileri (
  id INT NOT NULL AUTO_INCREMENT,
  paraBirimi VARCHAR(10) NULL DEFAULT NULL,
  alis VARCHAR(50) NULL DEFAULT '0',
  satis VARCHAR(50) NULL DEFAULT '0',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tevkifatoran: withholding codes and rates (TevkifatOranAyarifrm).
CREATE TABLE IF NOT EXISTS tevkifatoran (
  id INT NOT NULL AUTO_INCREMENT,
  kod VARCHAR(20) NULL DEFAULT NULL,
  ad VARCHAR(500) NULL DEFAULT NULL,
  oran VARCHAR(20) NULL DEFAULT '0',
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
