/*
 * Saves the records attached to a sales invoice on this form, keyed by the invoice id passed in:
 * grid codes, shipping and driver details, and the delivery address. It also deletes stock
 * movements and removes the invoice being edited. kodDuzenleEkle reads FaturaDuzeltMi and
 * silinecekDuzenlenenfaturaID, which FaturaDuzeltSil clears, so codes must be saved before
 * FaturaDuzeltSil runs or the old codes are not deleted.
 */
using MySql.Data.MySqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm : Form
    {
        public void kodDuzenleEkle(int fat_id)
        {
            #region ****Kodları sıfırla fatura düzeltildiği için
            // In edit mode the old code rows are removed by the edited invoice's id, not by
            // fat_id, so the grid contents fully replace them.
            if (VeriServisleri.FaturaDuzeltMi == "FATURA DÜZELT")
                VeriServisleri.calistir("delete from fatura_kodlar where fat_id = " + silinecekDuzenlenenfaturaID, "", false, true);
            #endregion
            #region ******Fatura Kodları Ekle********
            for (int i = 0; i < dgvOzelKodlar.Rows.Count; i++)
            {
                // Rows with an empty kod cell, such as the grid's blank new row, insert nothing.
                if (dgvOzelKodlar.Rows[i].Cells["kod"].Value != null)
                {
                    string kod = dgvOzelKodlar.Rows[i].Cells["kod"].Value.ToString();
                    // Empty cells take defaults; a row with only kod "X" is stored as deger "",
                    // tablo_adi "fatura", tablo_id "0".
                    string deger = dgvOzelKodlar.Rows[i].Cells["deger"].Value == null ? "" : dgvOzelKodlar.Rows[i].Cells["deger"].Value.ToString();
                    string tablo_adi = dgvOzelKodlar.Rows[i].Cells["tablo_adi"].Value == null ? "fatura" : dgvOzelKodlar.Rows[i].Cells["tablo_adi"].Value.ToString();
                    string tablo_id = dgvOzelKodlar.Rows[i].Cells["tablo_id"].Value == null ? "0" : dgvOzelKodlar.Rows[i].Cells["tablo_id"].Value.ToString();

                    string sorgu = "insert into fatura_kodlar(fat_id,kod,deger,tablo_adi,tablo_id) values(" + fat_id + ",'" + MySqlHelper.EscapeString(kod) + "','" + MySqlHelper.EscapeString(deger) + "','" + MySqlHelper.EscapeString(tablo_adi) + "','" + MySqlHelper.EscapeString(tablo_id) + "')";
                    VeriServisleri.calistir(sorgu, "", false, true);
                }
            }
            #endregion
        }

        public void SevkBilgileriVeritabaniKaydet(int fat_id)
        {

            if (SevkBilgileri != null)
            {
                // The id is written into the shared object first so its ?fat_id? token receives
                // it; the other ?name? tokens match the object's field names.
                this.SevkBilgileri.fat_id = fat_id;
                VeriServisleri.calistir<sevk_bilgileri>("insert into sevk_bilgileri(fat_id," +
                 "teslim_eden_ad_soyad,teslim_eden_telefon,teslim_eden_fax,teslim_eden_email," +
                 "tasiyici_firma_vkn_tckn,tasiyici_firma_ad,tasiyici_firma_soyad,tasiyici_firma_ulke," +
                 "tasiyici_firma_il,tasiyici_firma_ilce,tasima_uniteleri_dorse_plaka_no,plaka," +
                 "kullaniciAdi,subeAdi) values(?fat_id?,?teslim_eden_ad_soyad?,?teslim_eden_telefon?,?teslim_eden_fax?,?teslim_eden_email?," +
                 "?tasiyici_firma_vkn_tckn?,?tasiyici_firma_ad?,?tasiyici_firma_soyad?,?tasiyici_firma_ulke?,?tasiyici_firma_il?,?tasiyici_firma_ilce?,?tasima_uniteleri_dorse_plaka_no?,?plaka?,?kullaniciAdi?,?subeAdi?)", this.SevkBilgileri);
            }

            // Each driver becomes one row under the same invoice; an empty list inserts nothing.
            if (SoforBilgileriList != null)
            {
                foreach (sofor_bilgileri item in SoforBilgileriList)
                {
                    item.fat_id = fat_id;
                    VeriServisleri.calistir<sofor_bilgileri>("insert into sofor_bilgileri(fat_id," +
                 "tckn,sofor_ad,sofor_soyad,kullaniciAdi,subeAdi) values(?fat_id?,?tckn?,?sofor_ad?,?sofor_soyad?,?kullaniciAdi?,?subeAdi?)", item);
                }
            }
        }

        public void FaturaTeslimAdresKaydet(int fat_id)
        {
            if (satisFaturaTeslimAdres != null)
            {
                // The id is written into the address object before the insert, which changes the
                // form's object.
                satisFaturaTeslimAdres.fat_id = fat_id;
                VeriServisleri.calistir<fatura_teslim_adres>("insert into fatura_teslim_adres(fat_id, " +
                  "yetkili, tel, cep, sevkAdres, mail, postaKodu, il, ilce, ulke) values(?fat_id?,?yetkili?,?tel?,?cep?,?sevkAdres?,?mail?,?postaKodu?,?il?,?ilce?,?ulke?)", satisFaturaTeslimAdres);
            }
        }

        public void IrsaliyeSil(int fatura_id)
        {
            string sorgu = "delete from stok_isl where fat_id = " + fatura_id;
            VeriServisleri.calistir(sorgu, "", false, true);
            // Setting this flag to "Hayır" marks that no waybill is being invoiced.
            VeriServisleri.IrsaliyeFaturalandırMi = "Hayır";

        }
        public void FaturaDuzeltSil()
        {

            // The id is kept here before it is reset to 0 below, so later code can still use it.
            hangiidyisileyimkodlarda = silinecekDuzenlenenfaturaID;
            VeriServisleri.faturaSil(silinecekDuzenlenenfaturaID, fatura_turu);
            VeriServisleri.FaturaDuzeltMi = "";
            silinecekDuzenlenenfaturaID = 0;
        }

    }
}
