/*
 * Two static helpers turn an incoming e-despatch document into an alış irsaliyesi. cariKaydet
 * resolves the sender to a cari_kart row and stores its id in VeriServisleri.satisSecilenCariId.
 * dgvSatisUrunDoldur adds one SatisYapfrm grid row for each line that has a positive quantity.
 * Nested document fields are read through EnumCeviri.NullsamTuret and TryToString, which is given
 * a fallback value at each call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm
    {
        /// <summary>
        /// Gelen irsaliyenin göndericisini (vergi numarasına göre) cari kartlarda arar; yoksa
        /// CariHesapCariEklefrm'in yazdığı sütunlarla ekler ve faturanın carisi olarak seçer. Cari var ya da eklendiyse true.
        /// </summary>
        public static bool cariKaydet(DespatchAdviceType despatch)
        {
            try
            {
                PartyType party = EnumCeviri.NullsamTuret<PartyType>(EnumCeviri.NullsamTuret<SupplierPartyType>(despatch.DespatchSupplierParty).Party);
                string vergiNo = "";
                // Keeps the last VKN or TCKN entry in the list, so when both are present the later
                // one wins.
                foreach (PartyIdentificationType item in EnumCeviri.NullsamTuret<PartyIdentificationType>(party.PartyIdentification))
                {
                    IDType itemId = EnumCeviri.NullsamTuret<IDType>(EnumCeviri.NullsamTuret<PartyIdentificationType>(item).ID);
                    if (itemId.schemeID == "VKN" || itemId.schemeID == "TCKN")
                        vergiNo = EnumCeviri.TryToString(itemId.Value, "");
                }
                // With no tax number it returns false before touching the database or
                // satisSecilenCariId.
                if (string.IsNullOrWhiteSpace(vergiNo))
                    return false;
                // Matches on tax number and the exact branch name; the first match's id becomes
                // the selected cari.
                DataTable bulunan = VeriServisleri.gosterTablo("select id from cari_kart where vergi_no = ?vergi_no? and subeAdi = ?subeAdi?", new { vergi_no = vergiNo, subeAdi = VeriServisleri.kullanici_subeAdi });
                if (bulunan.Rows.Count > 0)
                {
                    VeriServisleri.satisSecilenCariId = Convert.ToInt32(bulunan.Rows[0]["id"]);
                    return true;
                }

                AddressType adres = EnumCeviri.NullsamTuret<AddressType>(party.PostalAddress);
                // The three parts are joined with no separator; for example "Lale Sk", "5" and
                // "12" become "Lale Sk512".
                string faturaAdres = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<StreetNameType>(adres.StreetName).Value, "") + EnumCeviri.TryToString(EnumCeviri.NullsamTuret<RoomType>(adres.Room).Value, "") + EnumCeviri.TryToString(EnumCeviri.NullsamTuret<BuildingNumberType>(adres.BuildingNumber).Value, "");
                // Apostrophes are removed only from the title, contact name and address; mail, tax
                // office and city values are kept as they are.
                var cari = new
                {
                    fatura_unvan = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<PartyNameType>(party.PartyName).Name).Value, "").Replace("'", ""),
                    yetkili = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<FirstNameType>(EnumCeviri.NullsamTuret<PersonType>(party.Person).FirstName).Value, "").Replace("'", ""),
                    mail = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<ElectronicMailType>(EnumCeviri.NullsamTuret<ContactType>(party.Contact).ElectronicMail).Value, ""),
                    vergi_dairesi = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<PartyTaxSchemeType>(party.PartyTaxScheme).TaxScheme).Name).Value, ""),
                    vergi_no = vergiNo,
                    fatura_il = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<CityNameType>(adres.CityName).Value, ""),
                    fatura_ilce = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<CitySubdivisionNameType>(adres.CitySubdivisionName).Value, ""),
                    fatura_adres = faturaAdres.Replace("'", ""),
                    kullaniciAdi = VeriServisleri.kullanici_kullanici,
                    subeAdi = VeriServisleri.kullanici_subeAdi
                };
                // The fatura_adres parameter fills both fatura_adres and adres. The (int) cast
                // needs calistir's result to be a boxed int, and anything else throws into the
                // catch.
                VeriServisleri.satisSecilenCariId = (int)VeriServisleri.calistir("insert into cari_kart(fatura_unvan,yetkili,mail,vergi_dairesi,vergi_no,fatura_il,fatura_ilce,fatura_adres,adres,kullaniciAdi,subeAdi) " +
                    "values (?fatura_unvan?,?yetkili?,?mail?,?vergi_dairesi?,?vergi_no?,?fatura_il?,?fatura_ilce?,?fatura_adres?,?fatura_adres?,?kullaniciAdi?,?subeAdi?)", cari);
                return true;
            }
            catch (Exception ex)
            {
                // Every failure is reported here and turned into false, so callers never see the
                // exception.
                MessageBox.Show("Cari kaydedilemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Alış irsaliyesinin satırlarını gelen irsaliyenin satırlarından, kabul edilen miktarlarla
        /// doldurur (faturadan dolduran iki parametreli sürüm gibi; irsaliyede fiyat ve vergi yoktur).
        /// </summary>
        public static void dgvSatisUrunDoldur(DespatchAdviceType despatch, EIrsaliyeOnayRed eIrsaliyeOnayRed, SatisYapfrm yeniformadi)
        {
            // Runs before any rows are added. The columns addressed by name below, such as Otv and
            // SeriNo, must exist or the indexer throws.
            yeniformadi.datagridviewduzenle();
            DataGridView dgvSatisUrun = yeniformadi.dgvSatisUrun;
            foreach (DespatchLineType satir in EnumCeviri.NullsamTuret<DespatchLineType>(despatch.DespatchLine))
            {
                string satirId = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<IDType>(satir.ID).Value, "");
                // An approval line is matched by SatirId equal to the despatch line ID. With no
                // approval object or no matching line, the delivered quantity is used.
                EIrsaliyeOnayRedSatir onay = eIrsaliyeOnayRed == null ? null : EnumCeviri.NullsamTuret<EIrsaliyeOnayRedSatir>(eIrsaliyeOnayRed.Satirlar).FirstOrDefault(x => x.SatirId == satirId);
                // For example, 10 delivered and 7 accepted gives 7, and 0 accepted drops the line
                // below.
                decimal miktar = onay != null ? onay.KabulEdilenMiktar : EnumCeviri.NullsamTuret<DeliveredQuantityType>(satir.DeliveredQuantity).Value;
                // Hiç kabul edilmeyen satır alış irsaliyesine girmez.
                if (miktar <= 0)
                    continue;
                string aciklama = EnumCeviri.TryToString(EnumCeviri.NullsamTuret<NameType1>(EnumCeviri.NullsamTuret<ItemType>(satir.Item).Name).Value, "Ürün Adı Yok").Replace("'", "").Replace("’", "");
                // The unit code is looked up in SatisYapfrm.BirimTipi through KeyGetir; a null
                // result falls back to "Adet".
                string birim = EnumCeviri.KeyGetir<string, string>(SatisYapfrm.BirimTipi, EnumCeviri.TryToString(EnumCeviri.NullsamTuret<DeliveredQuantityType>(satir.DeliveredQuantity).unitCode, "")) ?? "Adet";
                // Nameless lines get stock id 0 without a query. Other lines are looked up by the
                // name before "#" and "_" are stripped on the next lines.
                int stkId = aciklama == "Ürün Adı Yok" ? 0 : VeriServisleri.IstenilenSonBilgiVerInt("stok", "AD", "id", aciklama);

                int i = dgvSatisUrun.Rows.Add();
                dgvSatisUrun.Rows[i].Cells[0].Value = aciklama.Replace("#", "").Replace("_", "");
                dgvSatisUrun.Rows[i].Cells[1].Value = miktar.ToString();
                // Price, tax and discount cells are zero because a despatch carries quantities
                // only.
                dgvSatisUrun.Rows[i].Cells[2].Value = 0;
                dgvSatisUrun.Rows[i].Cells[3].Value = "0";
                dgvSatisUrun.Rows[i].Cells[4].Value = 0;
                dgvSatisUrun.Rows[i].Cells[5].Value = 0;
                dgvSatisUrun.Rows[i].Cells[6].Value = 0;
                // "N" formats with the current culture, for example "0,00" under tr-TR.
                dgvSatisUrun.Rows[i].Cells[7].Value = 0.ToString("N");
                dgvSatisUrun.Rows[i].Cells[8].Value = "Ürün Barkod Yok";
                dgvSatisUrun.Rows[i].Cells[9].Value = "Kdv Haric";
                dgvSatisUrun.Rows[i].Cells[10].Value = 0;
                dgvSatisUrun.Rows[i].Cells[11].Value = "Ürün Kodu Yok";
                dgvSatisUrun.Rows[i].Cells[12].Value = stkId.ToString();
                dgvSatisUrun.Rows[i].Cells[13].Value = birim;
                dgvSatisUrun.Rows[i].Cells["Otv"].Value = "0";
                dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = "Ötv Haric";
                dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["Oiv"].Value = "0";
                dgvSatisUrun.Rows[i].Cells["OivDurumu"].Value = "Öiv Haric";
                dgvSatisUrun.Rows[i].Cells["OivToplam"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value = 0;
                dgvSatisUrun.Rows[i].Cells["SeriNo"].Value = "";
                // Rows whose name matched a stock record (stkId > 0) are green; the rest are pale
                // yellow.
                dgvSatisUrun.Rows[i].DefaultCellStyle.BackColor = stkId > 0 ? System.Drawing.Color.LightGreen : System.Drawing.Color.FromArgb(255, 255, 128);
            }
        }
    }
}
