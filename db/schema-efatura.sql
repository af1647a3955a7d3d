-- E-fatura / e-irsaliye additions.
-- apibilgileri: API users of the e-document services per branch (VeriServisleri.ApiBilgileriList,
-- AuthenticationDondur; EFaturafrm.Servis.cs elnovanApiBilgileriAl).
CREATE TABLE IF NOT EXISTS apibilgileri (
  id INT NOT NULL AUTO_INCREMENT,
  entegrasyontur VARCHAR(50) NULL DEFAULT NULL,
  kullanici VARCHAR(255) NULL DEFAULT NULL,
  sifre VARCHAR(255) NULL DEFAULT NULL,
  apitur VARCHAR(50) NULL DEFAULT NULL,
  subeAdi VARCHAR(255) NULL DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
