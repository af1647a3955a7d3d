/*
 * Gives VeriServisleri its per-branch e-invoice settings, a machine serial and license check,
 * payment settings, and several query helpers that switch between MySQL and Access by
 * veritabaniTuru. eFaturaAyariDic splits old combined settings rows into one row per integration
 * type and loads them into EFaturaAyariDic keyed by type. seriNoUret builds an encrypted serial
 * from the processor id, tax number and type, and sets ascikodtoplami and seriNoUzunluk.
 * elnovankontrol reads those values, so seriNoUret must run first. The query helpers share static
 * connections, which each call closes, reopens and closes again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

using System.Xml.Serialization;
using System.Web;
using System.Web.Services.Protocols;

using IndikatorCozumleyici;
using KullaniciKontrolKütüphane;
using MySql.Data.MySqlClient;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Management;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>
        /// Escapes a value that will be placed inside a quoted SQL literal. MySQL uses
        /// MySqlHelper.EscapeString, and Access doubles single quotes, so "a'b" becomes "a''b".
        /// Null is returned as null.
        /// </summary>
        private static string SqlDegerKacir(string deger)
        {
            if (deger == null)
                return deger;
            if (veritabaniTuru == VeritabaniTuru.Mysql)
                return MySqlHelper.EscapeString(deger);
            return deger.Replace("'", "''");
        }

        //Burada Aktif olmayan e-fatura ayarlarını veritabanından siliyorum...
        //Ayrıca Veritabanından  çektiğim değerleri dictionary ye atıyorum.

        public static void eFaturaAyarBilgileriAl()
        {            
            // Stays empty unless the branch has settings rows.
            DataTable dbTableEfaturaAyarlari = new DataTable();
            //Gelen aktif olmayanları ilk önce siliyorum önce
            DataSet eFaturaAyarlaridataset = goster("select * from eFaturaAyari where subeAdi = '" + SqlDegerKacir(kullanici_subeAdi) + "'");
            
            // With no rows, the else branch below only clears the eFaturaAktif setting.
            if (eFaturaAyarlaridataset.Tables[0].Rows.Count > 0)
            {
                dbTableEfaturaAyarlari = eFaturaAyarlaridataset.Tables[0];

                // A row with an empty entegrasyonTur is in the combined layout, where one row
                // holds the e-invoice, dispatch and producer-receipt URLs. Each such row is
                // replaced below by up to three typed rows.
                var bostBirakilmisEFaturaAyarVarmi = dbTableEfaturaAyarlari.Rows.Cast<DataRow>().
                Where(x => string.IsNullOrEmpty(x["entegrasyonTur"].ToString())).ToList();

                if (bostBirakilmisEFaturaAyarVarmi.Count > 0)
                {
                    foreach (var bosBirakilmis in bostBirakilmisEFaturaAyarVarmi)
                    {
                        // bosAyar is a row of the table already loaded into memory, so its values
                        // are still readable after the database row is deleted.
                        var bosAyar = bosBirakilmis;
                        // The combined row is deleted by id before the typed rows are inserted.
                        calistir("delete from efaturaayari where id = " + bosAyar["id"], "", false, true);           

                        // An e-invoice row is created only when Servisurl is filled. It is the
                        // only typed row that carries the e-archive XSLT and e-archive series
                        // header.
                        if (!string.IsNullOrEmpty(bosAyar["Servisurl"].ToString()))
                        {
                            var yeneiEFaturalar = new efaturaayari
                            {
                                kullanici = bosAyar["kullanici"].ToString(),
                                sifre = bosAyar["sifre"].ToString(),
                                Servisurl = bosAyar["ServisUrl"].ToString(),
                                xsltEfatura = bosAyar["xsltEfatura"].ToString(),
                                xsltEarsiv = bosAyar["xsltEarsiv"].ToString(),
                                EFaturaSeriBaslik = bosAyar["EFaturaSeriBaslik"].ToString(),
                                EArsivSeriBaslik = bosAyar["EArsivSeriBaslik"].ToString(),
                                GelenStokKaydet = EnumCeviri.ToBoolean(bosAyar["GelenStokKaydet"]),
                                SeciliGBEtiketi = bosAyar["SeciliGBEtiketi"].ToString(),
                                subeAdi = kullanici_subeAdi,
                                entegrasyonTur = VeriServisleri.EntegrasyonTur.EFatura.ToString()
                            };
                            // Values are bound from the object's properties through the ?name?
                            // placeholders, not concatenated into the SQL.
                            calistir("insert into eFaturaAyari(kullanici,sifre,ServisUrl,xsltEfatura,xsltEarsiv,EFaturaSeriBaslik,EArsivSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,entegrasyonTur) " +
                            "values(?kullanici?,?sifre?,?Servisurl?,?xsltEfatura?,?xsltEarsiv?" +
                            ",?EFaturaSeriBaslik?,?EArsivSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?entegrasyonTur?)", yeneiEFaturalar);
                        }
                        // The dispatch row stores the xsltEirsaliye template in the xsltEfatura
                        // column and takes IrsaliyeServisurl as its ServisUrl.
                        if (!string.IsNullOrEmpty(bosAyar["IrsaliyeServisurl"].ToString()))
                        {
                            var yeneiEFaturalar = new efaturaayari
                            {
                                kullanici = bosAyar["kullanici"].ToString(),
                                sifre = bosAyar["sifre"].ToString(),
                                Servisurl = bosAyar["IrsaliyeServisurl"].ToString(),
                                xsltEfatura = bosAyar["xsltEirsaliye"].ToString(),
                                EFaturaSeriBaslik = bosAyar["EFaturaSeriBaslik"].ToString(),
                                GelenStokKaydet = EnumCeviri.ToBoolean(bosAyar["GelenStokKaydet"]),
                                SeciliGBEtiketi = bosAyar["SeciliGBEtiketi"].ToString(),
                                subeAdi = kullanici_subeAdi,
                                entegrasyonTur = VeriServisleri.EntegrasyonTur.EIrsaliye.ToString()
                            };
                            calistir("insert into eFaturaAyari(kullanici,sifre,ServisUrl,xsltEfatura,EFaturaSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,entegrasyonTur) " +
                            "values(?kullanici?,?sifre?,?Servisurl?,?xsltEfatura?,?EFaturaSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?entegrasyonTur?)", yeneiEFaturalar);
                        }
                        // The producer-receipt row also stores its template, xsltEmustahsil, in
                        // the xsltEfatura column.
                        if (!string.IsNullOrEmpty(bosAyar["MustahsilServisurl"].ToString()))
                        {
                            var yeneiEFaturalar = new efaturaayari
                            {
                                kullanici = bosAyar["kullanici"].ToString(),
                                sifre = bosAyar["sifre"].ToString(),
                                Servisurl = bosAyar["MustahsilServisurl"].ToString(),
                                xsltEfatura = bosAyar["xsltEmustahsil"].ToString(),
                                EFaturaSeriBaslik = bosAyar["EFaturaSeriBaslik"].ToString(),
                                GelenStokKaydet = EnumCeviri.ToBoolean(bosAyar["GelenStokKaydet"]),
                                SeciliGBEtiketi = bosAyar["SeciliGBEtiketi"].ToString(),
                                subeAdi = kullanici_subeAdi,
                                entegrasyonTur = VeriServisleri.EntegrasyonTur.EMustahsil.ToString()
                            };
                            calistir("insert into eFaturaAyari(kullanici,sifre,ServisUrl,xsltEfatura,EFaturaSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,entegrasyonTur) " +
                            "values(?kullanici?,?sifre?,?Servisurl?,?xsltEfatura?,?EFaturaSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?entegrasyonTur?)", yeneiEFaturalar);
                        }        
                    } 
                    // The rows are reloaded so the dictionary below sees the new typed rows and
                    // not the deleted combined ones.
                    dbTableEfaturaAyarlari = goster("select * from eFaturaAyari where subeAdi = '" + SqlDegerKacir(kullanici_subeAdi) + "'").Tables[0];
                }

                // ToDictionary throws ArgumentException if two rows for the branch have the same
                // entegrasyonTur, so each type may have only one row.
                EFaturaAyariDic = dbTableEfaturaAyarlari.Rows.Cast<DataRow>().Select(x =>
                new EfaturaAyari
                {
                    kullanici = x["kullanici"].ToString(),
                    sifre = x["sifre"].ToString(),
                    servisUrl = x["ServisUrl"].ToString(),
                    xsltEfatura = x["xsltEfatura"].ToString(),
                    xsltEarsiv = x["xsltEarsiv"].ToString(),
                    GelenStokKaydet = EnumCeviri.ToBoolean(x["GelenStokKaydet"]),
                    EFaturaSeriBaslik = x["EFaturaSeriBaslik"].ToString(),
                    EArsivSeriBaslik = x["EArsivSeriBaslik"].ToString(),
                    SeciliGBEtiketi = x["SeciliGBEtiketi"].ToString(),
                    entegrasyonTur = EnumCeviri.ToEnum<VeriServisleri.EntegrasyonTur>(x["entegrasyonTur"].ToString()),

                }).ToDictionary(x => x.entegrasyonTur);

                // For Access, templates come from .xslt files in the working directory and replace
                // any values read from the table.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                {
                    // The e-invoice lookup is guarded by ContainsKey, but a missing Efatura.xslt
                    // or Earsiv.xslt file throws out of this method.
                    if (EFaturaAyariDic.ContainsKey(EntegrasyonTur.EFatura))
                    {
                        EFaturaAyariDic[EntegrasyonTur.EFatura].xsltEfatura = File.ReadAllText("Efatura.xslt", Encoding.UTF8);
                        EFaturaAyariDic[EntegrasyonTur.EFatura].xsltEarsiv = File.ReadAllText("Earsiv.xslt", Encoding.UTF8);
                    }
                    try
                    {
                        // A missing EIrsaliye entry or a missing file is swallowed by the empty
                        // catch, leaving the entry as it was.
                        EFaturaAyariDic[EntegrasyonTur.EIrsaliye].xsltEfatura = File.ReadAllText("Eirsaliye.xslt", Encoding.UTF8);
                    }
                    catch
                    {}
                    try
                    {
                        // This writes the xsltEarsiv field of the EMustahsil entry. A missing
                        // entry or file is ignored in the same way.
                        EFaturaAyariDic[EntegrasyonTur.EMustahsil].xsltEarsiv = File.ReadAllText("Emustahsil.xslt", Encoding.UTF8);
                    }
                    catch
                    {}                    
                }

                //Her bir row ile ilgili entegrasyon var mı kontrol ediyorum. Eğer yoksa cache de bile "false" yapıyorum.
                if (EnumCeviri.Contains(EFaturaAyariDic.Keys, ContainsVeVeya.Veya, EntegrasyonTur.EFatura, EntegrasyonTur.EIrsaliye, EntegrasyonTur.EMustahsil))
                {
                    // ContainsVeVeya.Veya makes this an "any of" test: the flag is set if at least
                    // one of the three types has a row.
                    Csharp_Elnovan_Muhasebe.Properties.Settings.Default.eFaturaAktif = true;
                    // Save persists the user setting, so the flag is still there on the next start
                    // before this method runs again.
                    Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Save();
                }
                else
                {
                    Csharp_Elnovan_Muhasebe.Properties.Settings.Default.eFaturaAktif = false;
                    Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Save();
                }

            }
            else
            {
                //Satırı yoksa tekrardan false yapıyorum  Cache de.

                Csharp_Elnovan_Muhasebe.Properties.Settings.Default.eFaturaAktif = false;
                // A branch with no rows clears the flag and persists that.
                Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Save();
            }
        
        }

        /// <summary>
        /// Collects the physical addresses of Ethernet and Wi-Fi adapters and copies them to the
        /// clipboard, one line per adapter with its name.
        /// </summary>
        public static void GetMacAddress()
        {
            string mac_src = "";
            string kumilan = "";
            NetworkInterface[] fArrayNetworkInterface = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface fNetworkInterface in fArrayNetworkInterface)
            {
                if (fNetworkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                fNetworkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                {
                    // mac_src grows with each adapter, so the second line shows the first and
                    // second addresses joined together.
                    mac_src += fNetworkInterface.GetPhysicalAddress().ToString();
                    kumilan = kumilan + fNetworkInterface.Name.ToString() + "  " +  mac_src.ToString() + Environment.NewLine;
                }
            }
            // Clipboard.SetText throws when the text is empty, which happens if no Ethernet or
            // Wi-Fi adapter exists. It also needs an STA thread.
            Clipboard.SetText(kumilan);
        }

        /// <summary>
        /// baglnti is required despite its null default, because State is read on it first. The
        /// connection is closed if open, then reopened for this command.
        /// </summary>
        public static void calistirLisans(string sql, string kriterNo = "", OleDbConnection baglnti = null)
        {
            if (baglnti.State.ToString() == "Open")
            {
                baglnti.Close();
            }
            OleDbCommand cmd = new OleDbCommand(sql, baglnti);
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            // @@Identity is read on the same open connection, which returns the autonumber of the
            // row just inserted. The cast needs an Int32 result.
            cmd.CommandText = "Select @@Identity";
            sonKayitId = (int)cmd.ExecuteScalar();
            baglnti.Close();
            // The statement is logged only after it succeeds and the connection is closed.
            LogKaydet(sql, kriterNo, true);
        }
              

        public static void seriNoUret(string tur)
        {
            // The sum is reset on every call, so repeated calls give the same value for the same
            // serial.
            ascikodtoplami = 0;
            // Path.GetPathRoot("C:") returns "C:", so this block runs.
            string sDriveLetter = Path.GetPathRoot("C:");
            if (sDriveLetter.StartsWith("C"))
            {

                try
                {
                    // The processor id is read through WMI only once. It is kept in hddserino with
                    // serinoalindimi set to 1, and read again only if it is empty or shorter than
                    // 5 characters.
                    if (hddserino == "" || serinoalindimi == 0 || hddserino.Length < 5)
                    {
                        ManagementObjectSearcher Moserinumarasi = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                        foreach (var Item in Moserinumarasi.Get())
                        {
                            if (Item.GetPropertyValue("ProcessorId") != null && serinoalindimi == 0)
                            {
                                // The first processor that reports an id is used. Colons are
                                // removed, and the resulting length goes into seriNoUzunluk, which
                                // elnovankontrol uses to tell an encrypted serial from a plain
                                // one.
                                hddserino = Item.GetPropertyValue("ProcessorId").ToString();
                                hddserino = hddserino.Replace(":", "");
                                seriNoUzunluk = hddserino.Length;
                                serinoalindimi = 1;
                                break;
                            }
                        }
                    }
                    elnovanNo = hddserino;
                }
                catch(Exception ex)
                {
                    // A WMI failure is only shown. The method continues with whatever hddserino
                    // holds.
                    System.Windows.Forms.MessageBox.Show("Hata: " + EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
            if(hddserino == "" || serinoalindimi == 0 || hddserino.Length < 5)
            {
                // The warning does not stop the method, so the serial is still built from the
                // current hddserino.
                System.Windows.Forms.MessageBox.Show("Seri Numara alınamıyor. Müşteri hizmetlerimizi arayınız.");
            }

            // Adds the character codes of the id. For example, "AB12" gives 65+66+49+50 = 230.
            for (int i = 0; i <= hddserino.Length - 1; i++)
            {
                ascikodtoplami = ascikodtoplami + Convert.ToChar(hddserino.Substring(i, 1));
            }
            // The four checks bring the sum to five digits: 230 becomes 23000, and 1234 becomes
            // 12340. Six- and seven-digit sums are divided by 10 and 100. A value scaled here has
            // five digits, so the later checks do not fire again. elnovankontrol compares the
            // result plus one with the last five digits of the license.
            if (ascikodtoplami.ToString().Length == 3)
            {
                ascikodtoplami = ascikodtoplami * 100;
            }
            if (ascikodtoplami.ToString().Length == 4)
            {
                ascikodtoplami = ascikodtoplami * 10;
            }
            if (ascikodtoplami.ToString().Length == 6)
            {
                ascikodtoplami = ascikodtoplami / 10;
            }
            if (ascikodtoplami.ToString().Length == 7)
            {
                ascikodtoplami = ascikodtoplami / 100;
            }
            // The tax number is taken from the first row of ayar, or from firma if ayar has no
            // row.
            string query = "select top 1, * from ayar";

            
            IDataReader reader = DataReaderDondur(query);
            if (reader.Read())
            {
                vergi_no = reader["vergi_no"].ToString();
                // elnovanTur is set to tur in both branches, whatever the tables hold.
                elnovanTur = tur;
            }
            else
            {
                string query2 = "select top 1, * from firma";
                IDataReader readerFirma = DataReaderDondur(query2);
                if (readerFirma.Read())
                {
                    vergi_no = readerFirma["vergi_no"].ToString();
                }
                // Only the inner reader is closed here. The ayar reader is closed after the
                // branch.
                readerFirma.Close();
                elnovanTur = tur;
            }
            reader.Close();
            // The plain serial is bayiKodu, tax number, type and processor id joined by "-", for
            // example "B-123-X-ABC". It is then encrypted into Base64.
            seriNo = bayiKodu; 
            seriNo = seriNo + "-" + vergi_no; 
            seriNo = seriNo + "-" + elnovanTur; 
            seriNo = seriNo + "-" + hddserino;
            seriNo = SifreleLisans(seriNo);
        }

        /// <summary>
        /// Encrypts specified plaintext using Rijndael symmetric key algorithm
        /// and returns a base64-encoded result.
        /// </summary>
        /// <param name="veri">
        /// Plaintext value to be encrypted.
        /// </param>
        /// <returns>
        /// Encrypted value formatted as a base64-encoded string.
        /// </returns>
        public static string SifreleLisans(string veri)

        {
            
            // Convert strings into byte arrays.
            // Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            // The IV, salt, passphrase, hash algorithm, three iterations and 32-byte key must be
            // exactly the same in CozLisans, or decryption of this output fails.
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            // Convert our plaintext into a byte array.
            // Let us assume that plaintext contains UTF8-encoded characters.
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(veri);

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and 
            // salt value. The password will be created using the specified hash 
            // algorithm. Password creation can be done in several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase,
            saltValueBytes,
            hashAlgorithm,3);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(32);

            // Create uninitialized Rijndael encryption object.
            RijndaelManaged symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.

            // Generate encryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes,
            initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream();

            // Define cryptographic stream (always use Write mode for encryption).
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor,
            CryptoStreamMode.Write);
            // Start encrypting.
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Finish encrypting.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes = memoryStream.ToArray();

            // Close both streams.
            memoryStream.Close();
            // RijndaelManaged pads with PKCS7 in 16-byte blocks by default, so output lengths step
            // in blocks. For example, a 20-byte input gives 32 cipher bytes and 44 Base64
            // characters. The length checks in elnovankontrol depend on this.
            cryptoStream.Close();

            // Convert encrypted data into a base64-encoded string.
            string cipherText = Convert.ToBase64String(cipherTextBytes);

            // Return encrypted string.
            return cipherText;
        }


        /// <summary>
        /// Decrypts specified ciphertext using Rijndael symmetric key algorithm.
        /// </summary>
        /// <param name="cozVeri">
        /// Base64-formatted ciphertext value.
        /// </param>
        /// <returns>
        /// Decrypted string value.
        /// </returns>
        public static string CozLisans(string cozVeri)
        {
            

            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            // Convert.FromBase64String below throws FormatException for text that is not Base64. A
            // wrong key or IV surfaces as a CryptographicException when the padding is removed.
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our ciphertext into a byte array.
            byte[] cipherTextBytes = Convert.FromBase64String(cozVeri);

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase,
            saltValueBytes,
            hashAlgorithm,3);

            // Use the password to generate pseudo-random bytes for the encryption
            // key.
            // Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(32);

            // Create uninitialized Rijndael encryption object.
            RijndaelManaged symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.

            // Generate decryptor from the existing key bytes and initialization
            // vector. Key size will be defined based on the number of the key
            // bytes.
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream(cipherTextBytes);

            // A stream in Read mode decrypts as bytes are pulled from the cipher text.
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor,
            CryptoStreamMode.Read);

            // Since at this point we don't know what the size of decrypted data
            // will be, allocate the buffer long enough to hold ciphertext;
            // plaintext is never longer than ciphertext.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            // Start decrypting.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

            // Close both streams.
            memoryStream.Close();
            // decryptedByteCount, not the buffer size, decides how many bytes become text, so the
            // unused end of the buffer is dropped.
            cryptoStream.Close();

            // Convert decrypted data into a string. 
            // Let us assume that the original plaintext string was UTF8-encoded.
            string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

            // Return decrypted string.  
            return plainText;
            
        }

        /// <summary>
        /// Returns true when the stored license in elnovan matches this machine's serial and
        /// checksum. It also splits off any extra-module license into elnovanEkModulLisans. Both
        /// elnovan and elnovanNo are overwritten as side effects.
        /// </summary>
        public static bool elnovankontrol()
        {

            // A serial longer than 20 plus the id length is taken to be the Base64 output of
            // seriNoUret and is decrypted. A shorter one is used as it is.
            if (seriNo.Length > (20 + seriNoUzunluk))
            {
                //seriNo Çözümü
                elnovanNo = CozLisans(seriNo);
                Console.WriteLine("SeriNo = " + elnovanNo);
            }
            else
            {
                elnovanNo = seriNo;
                Console.WriteLine("SeriNo = " + elnovanNo);
            }

            //elnovan kısmı için kontrol ekleniyor.
            //eğer 89 ise 95 olan lisansın son 6 hanesi = ek lisans


            if (elnovan.Length > 95)
            {
                // A license longer than 95 characters is fully encrypted. In the decrypted text,
                // characters 0-22 are the license code, the character at index 23 is skipped, and
                // everything from index 24 on is the extra-module license.
                elnovan1 = CozLisans(elnovan);
                elnovanEkModulLisans = elnovan1.Substring(24, elnovan1.Length - 24);
                elnovan1 = elnovan1.Substring(0, 23);
                elnovan = elnovan1;
            }
            else if (elnovan.Length == 89 || elnovan.Length == 95)
            {
                // A plain 89- or 95-character license has the same layout. A 95-character value
                // leaves 71 characters for the module part, and elnovan keeps the 23-character
                // code.
                elnovanEkModulLisans = elnovan.Substring(24, elnovan.Length - 24);
                elnovan = elnovan.Substring(0, 23);                     
            }

            // After the trimming above, elnovan is longer than 23 only for lengths 24 to 88 and 90
            // to 94. Those are decrypted, and shorter values are taken as plain codes.
            if (elnovan.Length > 23)
                elnovan1 = CozLisans(elnovan); //  //Eğer bu şekildeyse
            else
                elnovan1 = elnovan;            //  //eski tipse

           

            // A license shorter than 23 characters stays false.
            elnovandogrumu = false;
            if (elnovan1.Length >= 23)
            {
                // In the 23-character code, index 2 must equal the serial's last character, index
                // 8 its fifth-from-last, and index 14 its second-from-last. The serial therefore
                // needs at least 5 characters.
                elnovan1 = elnovan1.Substring(0, 23);
                //yeni tip
                if (elnovan1.Substring(elnovan1.Length - 21, 1) == elnovanNo.Substring(elnovanNo.Length - 1, 1))
                {
                    if (elnovan1.Substring(elnovan1.Length - 15, 1) == elnovanNo.Substring(elnovanNo.Length - 5, 1))
                    {
                        if (elnovan1.Substring(elnovan1.Length - 9, 1) == elnovanNo.Substring(elnovanNo.Length - 2, 1))
                        {
                            // The last five characters must be digits equal to ascikodtoplami + 1.
                            // For example, a sum of 23000 needs "23001". Non-digit text makes
                            // Convert.ToInt32 throw FormatException.
                            if (Convert.ToInt32(elnovan1.Substring(elnovan1.Length - 5, 5)) == ascikodtoplami + 1)
                            {
                                elnovandogrumu = true;
                            }
                            else
                            {
                                elnovandogrumu = false;

                            }
                        }
                        else
                        {
                            elnovandogrumu = false;

                        }
                    }
                    else
                    {
                        elnovandogrumu = false;

                    }
                }
                else
                {
                    elnovandogrumu = false;

                }
            }
            return elnovandogrumu;
        }

        /// <summary>
        /// Turns a string of '0'/'1' characters into bytes, eight characters per byte. For example,
        /// "0100000101000010" gives 65 and 66. Leftover characters beyond a multiple of 8 are
        /// ignored.
        /// </summary>
        public static MemoryStream resimGonder(string resimBinary)
        {
            int byteSayisi = resimBinary.Length / 8;

            Byte[] buffer = new Byte[byteSayisi];

            for (int i = 0; i < byteSayisi; i++)
                buffer[i] = Convert.ToByte(resimBinary.Substring(8 * i, 8), 2);

            MemoryStream fs = new MemoryStream();

            // After Write, Position is at the end of the stream, so a reader must rewind it before
            // reading.
            fs.Write(buffer, 0, buffer.Length);

            return fs;
        }

        /// <summary>
        /// Builds a new ComboBox with one ComboboxItem3 per row, taken from versiyonOzellik, No and
        /// VersiyonYol. It does not change the combo box passed in.
        /// </summary>
        public static ComboBox comboboxVersion(ComboBox cbVersiyonGuncelleme, DataTable dtbGelen)
        {
            ComboBox cbGelen = new ComboBox();
            try
            {
                for (int i = 0; i < dtbGelen.Rows.Count; i++)
                {
                    ComboboxItem3 item = new ComboboxItem3();
                    item.Aciklama = dtbGelen.Rows[i]["versiyonOzellik"].ToString();
                    item.No = dtbGelen.Rows[i]["No"].ToString();
                    item.VersiyonYol = dtbGelen.Rows[i]["VersiyonYol"].ToString();
                    cbGelen.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // If a column is missing, the error is shown and the box is returned with the
                // items added so far.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
            return cbGelen;
        }


        /// <summary>
        /// No host is contacted. The result is true when any interface that is up, and is neither
        /// tunnel nor loopback, has both received and sent IPv4 bytes.
        /// </summary>
        public static bool InternetKontrol()
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                return (from face in interfaces
                        where face.OperationalStatus == OperationalStatus.Up
                        where (face.NetworkInterfaceType != NetworkInterfaceType.Tunnel) && (face.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        select face.GetIPv4Statistics() into statistics
                        where (statistics.BytesReceived > 0L)
                               && (statistics.BytesSent > 0L)
                        select statistics).Any();
            }


            return false;
        }


        public static void mokaayarlariyenile()
        {
            // Only the first row of MokaAyarlar is read. With no rows, the static payment fields
            // keep their earlier values.
            DataTable dtb = VeriServisleri.goster("select * from MokaAyarlar").Tables[0];
            if (dtb.Rows.Count > 0)
            {
                VeriServisleri.mokaapianahtar = dtb.Rows[0]["api_anahtar"].ToString();
                VeriServisleri.mokaapisifre = dtb.Rows[0]["api_sifre"].ToString();
                VeriServisleri.mokadealercode = dtb.Rows[0]["dealer_code"].ToString();
                VeriServisleri.mokaelnovanapiid = dtb.Rows[0]["elnovan_api_id"].ToString();
                VeriServisleri.mokaelnovanapisifre = dtb.Rows[0]["elnovan_api_sifre"].ToString();
                VeriServisleri.paramPosGUID = dtb.Rows[0]["GUID"].ToString();
                sanalTahsilatEntegrator = dtb.Rows[0]["entegrasyonTur"].ToString();
            }

        }

        /// <summary>
        /// Opens its own connection from cnStr instead of the shared ones, so it can query another
        /// database. Access SQL first goes through sqlDuzeltAccess.
        /// </summary>
        public static DataSet DataSetDondur(string sql , string cnStr)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                MySql.Data.MySqlClient.MySqlConnection myConnection = new MySql.Data.MySqlClient.MySqlConnection(cnStr);
                DataSet dsGelen = new DataSet();
                myConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter ds = new MySql.Data.MySqlClient.MySqlDataAdapter(sql, myConnection);
                ds.Fill(dsGelen);
                myConnection.Close();
                return dsGelen;
            }
            else
            {
                sql = VeriServisleri.sqlDuzeltAccess(sql);
                System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(cnStr);
                DataSet dsGelen = new DataSet();
                myConnection.Open();
                System.Data.OleDb.OleDbDataAdapter ds = new System.Data.OleDb.OleDbDataAdapter(sql, myConnection);
                ds.Fill(dsGelen);
                myConnection.Close();
                return dsGelen;
            }
        }


        /// <summary>
        /// Writes a tab-separated text file under the fixed name "Elnovan Stok Fiyat Listesi.xls"
        /// in the given folder, replacing any file already there. Code page 1254 keeps Turkish
        /// characters.
        /// </summary>
        public static void ExceleCikartV2(string txtExcelAdresi, string cbExceleTablolar, string sqlCumlesi)
        {
           
            FileStream fs = new FileStream(txtExcelAdresi + "\\Elnovan Stok Fiyat Listesi.xls", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding(1254));

            DataTable dtbExcel = new DataTable();
            dtbExcel = VeriServisleri.goster(sqlCumlesi).Tables[0];

            for (int i = 0; i < dtbExcel.Columns.Count; i++)
            {

                // Columns whose name contains "id" (case-sensitive), such as "stok_id", are left
                // out. Rows below skip the same columns, so the cells stay under their headers.
                if (!dtbExcel.Columns[i].ColumnName.Contains("id"))
                { sw.Write(dtbExcel.Columns[i].ColumnName.ToString() + "\t"); }
            }

            sw.WriteLine();

            for (int c = 0; c < dtbExcel.Rows.Count; c++)
            {
                for (int p = 0; p < dtbExcel.Columns.Count; p++)
                {
                    // Database nulls arrive as DBNull, and their ToString gives empty text, so
                    // they are written as empty cells.
                    if (dtbExcel.Rows[c][p] != null)
                    {
                        if (!dtbExcel.Columns[p].ColumnName.Contains("id"))
                        {
                            sw.Write(Convert.ToString(dtbExcel.Rows[c][p].ToString() + "\t")); //tab ile ayırıyor
                        }
                    }
                    else
                    { sw.Write("\t"); }
                }
                sw.WriteLine();
            }
            // Closing the writer also closes the FileStream under it.
            sw.Close();
        }

        /// <summary>
        /// Without a network, this shows a message, closes AnaForm and returns an empty DataSet.
        /// </summary>
        public static DataSet VtGoster(string sql)
        {

            DataSet ds = new DataSet();
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.");
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }
                baglanti.Open();
                // The adapter runs on vtBaglanti, which Fill opens and closes itself if it is
                // closed. baglanti is opened and closed around it.
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(sql, vtBaglanti);
                // CommandTimeout is in seconds, so queries may run for up to 5000 seconds.
                da.SelectCommand.CommandTimeout = 5000;
                da.Fill(ds, "tablo");
                baglanti.Close();
            }
            return ds;
        }

        /// <summary>
        /// Writes an audit row to kullanici_islemler, then runs the statement on vtBaglanti and
        /// returns LastInsertedId. islem is the first six characters, so shorter SQL throws.
        /// </summary>
        public static long vtCalistir(string sql)
        {
            int bolumbasla = 0;
            int bolumbitir = 0;
            long returnValue = 0;
            string islem = sql.Substring(0, 6);

            // bolum is the table name, read after the verb prefix. For example, "insert into
            // stok(ad) values('x')" starts at 12, and "(" at 16 comes before the next space, so
            // bolum is "stok". For "update stok set ...", it is read up to the next space.
            if (sql.IndexOf("delete from ") == 0)
            {
                bolumbasla = 12;
            }
            else if (sql.IndexOf("insert into ") == 0)
            {
                bolumbasla = 12;
            }
            else if (sql.IndexOf("update ") == 0)
            {
                bolumbasla = 7;
            }

            if (!(sql.IndexOf("(", bolumbasla) == -1))
            {
                if (sql.IndexOf(" ", bolumbasla) < sql.IndexOf("(", bolumbasla))
                {
                    bolumbitir = sql.IndexOf(" ", bolumbasla);
                }
                else
                {
                    bolumbitir = sql.IndexOf("(", bolumbasla);
                }
            }
            else
            {
                bolumbitir = sql.IndexOf(" ", bolumbasla);
            }
            string bolum = sql.Substring(bolumbasla, bolumbitir - bolumbasla);
            // The date is cut to the day and written as yyyy-MM-dd, and the time goes into a
            // separate column.
            DateTime bugun = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            string tarih = string.Format("{0:yyyy-MM-dd}", bugun).Replace(".", "/");

            string sorgu2 = "insert into kullanici_islemler (kullanici,tarih,saat,bolum,islem,sorgu) values (@kullanici,@tarih,@saat,@bolum,@islem,@sorgu)";

            MySql.Data.MySqlClient.MySqlCommand cmd2 = new MySql.Data.MySqlClient.MySqlCommand(sorgu2, VeriServisleri.vtBaglanti);
            cmd2.Parameters.AddWithValue("@kullanici", kullanici_kullanici ?? "");
            cmd2.Parameters.AddWithValue("@tarih", tarih);
            cmd2.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            cmd2.Parameters.AddWithValue("@bolum", bolum);
            cmd2.Parameters.AddWithValue("@islem", islem);
            // Single quotes are removed from the logged copy only. The statement that runs is
            // unchanged.
            cmd2.Parameters.AddWithValue("@sorgu", sql.Replace("'", ""));
            if (cmd2.Connection.State.ToString() == "Open")
            {
                cmd2.Connection.Close();
            }
            // The audit row is written before the network check below, so it is stored even when
            // the statement itself never runs.
            cmd2.Connection.Open();
            cmd2.ExecuteNonQuery();
            cmd2.Connection.Close();

            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql, VeriServisleri.vtBaglanti);
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.");
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (cmd.Connection.State.ToString() == "Open")
                {
                    cmd.Connection.Close();
                }
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                // Convert.ToInt32 throws if the new id exceeds the int range, while the return
                // value keeps the full long.
                sonKayitId = Convert.ToInt32(cmd.LastInsertedId);
                returnValue = cmd.LastInsertedId;
                cmd.Connection.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Runs one statement against a database chosen by the caller, such as one being created
        /// for a firm, through the shared baglantiFirmaOlustur connection. It returns
        /// LastInsertedId.
        /// </summary>
        public static long calistirVeritabanaOzel(string sql, string veritabani, string server, string port, string kullanici, string sifre)
        {
            
            long returnValue = 0;
            int bolumbasla = 0;
            int bolumbitir = 0;
            string islem = sql.Substring(0, 6);

            if (sql.IndexOf("delete from ") == 0)
            {
                bolumbasla = 12;
            }
            else if (sql.IndexOf("insert into ") == 0)
            {
                bolumbasla = 12;
            }
            else if (sql.IndexOf("update ") == 0)
            {
                bolumbasla = 7;
            }

            if (!(sql.IndexOf("(", bolumbasla) == -1))
            {
                if (sql.IndexOf(" ", bolumbasla) < sql.IndexOf("(", bolumbasla))
                {
                    bolumbitir = sql.IndexOf(" ", bolumbasla);
                }
                else
                {
                    bolumbitir = sql.IndexOf("(", bolumbasla);
                }
            }
            else
            {
                bolumbitir = sql.IndexOf(" ", bolumbasla);
            }                       

            // A connection string can only be changed while the connection is closed, so it is
            // closed first.
            if (VeriServisleri.baglantiFirmaOlustur.State == ConnectionState.Open )
            {
                baglantiFirmaOlustur.Close();
            }

            VeriServisleri.baglantiFirmaOlustur.ConnectionString =
                        "Server=" + server + ";" +
                        "Port=" + port + ";" +
                        "Uid=" + kullanici + "; " +
                        "Pwd=" + sifre + ";" +
                        "Database=" + veritabani + ";" +
                        "SslMode=Preferred; " +
                        "AllowUserVariables=True; " +
                        "UseCompression=True; " +
                        "Character Set=latin5;" +
                        "Convert Zero Datetime=True";
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql, VeriServisleri.baglantiFirmaOlustur);

            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.");
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                // The connection stays open after the call. The next call closes it at the start
                // before setting the new string.
                if (cmd.Connection.State.ToString() != "Open")
                {
                    cmd.Connection.Open();
                }
                cmd.ExecuteNonQuery();                
                returnValue = cmd.LastInsertedId;
            }
            return returnValue;
        }

        /// <summary>
        /// Fills a DataSet with a table named "tablo" through the shared baglanti connection for
        /// MySQL or Access.
        /// </summary>
        public static DataSet goster(string sql, bool DuzenlesinMiSql = false)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                DataSet ds = new DataSet();

                // The network check is skipped when LocalMi is set, which allows a local server to
                // be used without a network.
                if (!NetworkInterface.GetIsNetworkAvailable() && !Csharp_Elnovan_Muhasebe.Properties.Settings.Default.LocalMi)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {
                    // ConnectionState.Closed is 0, so any other state is closed before the
                    // connection is reopened.
                    if (baglanti.State != 0)
                    {
                        baglanti.Close();
                    }
                    baglanti.Open();
                    MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(sql, ((MySql.Data.MySqlClient.MySqlConnection)VeriServisleri.baglanti));
                    da.SelectCommand.CommandTimeout = 5000;

                    // The result is always in a table named "tablo". Callers read Tables[0] from
                    // it.
                    da.Fill(ds, "tablo");
                    baglanti.Close();
                }
                return ds;
            }
            else
            {
                //Query DüzenlesinMi
                if (!DuzenlesinMiSql)
                    sql = VeriServisleri.sqlDuzeltAccess(sql);

                // DuzenlesinMiSql true means the caller has already shaped the SQL for Access, so
                // sqlDuzeltAccess is skipped above.
                if (baglanti != null && baglanti.State != 0)
                {
                    baglanti.Close();
                }

                if(VeriServisleri.baglanti == null)
                {
                    // The Access connection is created from AccessBaglantiMetni on first use and
                    // reused afterwards.
                    VeriServisleri.baglanti = new System.Data.OleDb.OleDbConnection(AccessBaglantiMetni);
                }
                
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(sql, (System.Data.OleDb.OleDbConnection)VeriServisleri.baglanti);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself, and it is closed again right after.
                da.Fill(ds, "tablo");
                baglanti.Close();
                return ds;
            }
        }
    }
}
