/*
 * Sends the just-saved sale to the e-document service and records the outcome on its FATURA row.
 * KaydedilenFaturaSeti reloads the header and lines by VeriServisleri.satisYapUrun_FaturaId, so
 * that id must already point at the saved invoice. EfaturaIsle and EMustahsilIsle build the
 * service's Fatura from that set, send it, and pass the result to EBelgeSonucuYaz. The draft flag
 * depends on which e-document window is open at the moment of sending.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapfrm
    {
        /// <summary>
        /// Kaydedilen faturayı (SATIŞ İRSALİYESİ ise irsaliyeyi) entegratöre gönderir ve FATURA satırına
        /// e-belge numarasını ve durumunu yazar. E-Fatura (irsaliyede E-İrsaliye) ekranı açıkken
        /// belge taslak olarak gider ve o ekranın taslak listesine düşer; o ekrandan düzenlenen
        /// taslak (taslakGuid) ise asıl fatura olarak gider.
        /// </summary>
        private void EfaturaIsle()
        {
            DataSet ds = KaydedilenFaturaSeti();
            Fatura fatura = VeriServisleri.faturaDondur(ds);
            // The scenario type and type come from the sale form's combo boxes and override
            // whatever faturaDondur filled in.
            fatura.eFaturaSenaryoTipi = cbeFaturaSenaryoTipi.Text;
            fatura.eFaturaTipi = cbeFaturaTipi.Text;
            if (fatura_turu == "SATIŞ İRSALİYESİ")
            {
                EIrsaliyefrm irsaliyeForm = (EIrsaliyefrm)Application.OpenForms["EIrsaliyefrm"];
                bool taslak = irsaliyeForm != null;
                EIrsaliyeApiWS.Sonuc sonuc;
                // With no irsaliye window open, a temporary EIrsaliyefrm is created only to get
                // its API client and is disposed by the using block; an open window is used as it
                // is and is not disposed, because yeni is then null.
                using (EIrsaliyefrm yeni = taslak ? null : new EIrsaliyefrm())
                    sonuc = (irsaliyeForm ?? yeni).CreateElnovanApiClient().gidenEirsaliyeGonder(EnumCeviri.NesneDonustur<EIrsaliyeApiWS.Fatura, Fatura>(fatura), EnumCeviri.NesneDonustur<EIrsaliyeApiWS.FirmaBilgileri, EFaturaApiWS.FirmaBilgileri>(VeriServisleri.FirmaBilgileri), taslak);
                EBelgeSonucuYaz(sonuc.basariliMi, sonuc.mesaj, sonuc.efaturaNo, "E-Irsaliye", taslak);
                if (irsaliyeForm != null)
                    irsaliyeForm.DgvTaslakGuncelle("");
            }
            else
            {
                EFaturafrm eFaturaForm = (EFaturafrm)Application.OpenForms["EFaturafrm"];
                // Draft only when the e-invoice window is open and not editing a draft; with
                // taslakGuid set, as on the cancel path in EIslemleriYap, the invoice goes out as
                // final.
                bool taslak = eFaturaForm != null && eFaturaForm.taslakGuid == null;
                Sonuc sonuc = EFaturafrm.CreateElnovanApiClient().gidenEfaturaGonder(fatura, VeriServisleri.FirmaBilgileri, taslak);
                // The label stored as eFaturaSenaryo is "E-Arşiv" only for the EARSIVFATURA
                // scenario type, otherwise "E-Fatura".
                EBelgeSonucuYaz(sonuc.basariliMi, sonuc.mesaj, sonuc.efaturaNo, cbeFaturaSenaryoTipi.Text == "EARSIVFATURA" ? "E-Arşiv" : "E-Fatura", taslak);
            }
        }

        /// <summary>Müstahsil makbuzunu e-müstahsil entegrasyon ayarlarıyla gönderir.</summary>
        private void EMustahsilIsle()
        {
            ElnovanEfaturaApi client = EFaturafrm.CreateElnovanApiClient();
            // The same service call is made, but with the e-müstahsil authentication and user
            // details instead of the client's defaults.
            client.AuthenticationValue = VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EMustahsil);
            client.KullaniciBilgileriValue = VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EMustahsil);
            // Unlike EfaturaIsle, the combo box scenario and type are not applied to the Fatura
            // here, and it is never sent as a draft, although EBelgeSonucuYaz still writes the
            // combo text to the row.
            Sonuc sonuc = client.gidenEfaturaGonder(VeriServisleri.faturaDondur(KaydedilenFaturaSeti()), VeriServisleri.FirmaBilgileri, false);
            EBelgeSonucuYaz(sonuc.basariliMi, sonuc.mesaj, sonuc.efaturaNo, "E-Müstahsil", false);
        }

        /// <summary>Az önce kaydedilen faturanın FATURA ve FAT_ISL satırları.</summary>
        DataSet KaydedilenFaturaSeti()
        {
            var p = new { id = VeriServisleri.satisYapUrun_FaturaId };
            DataSet ds = new DataSet();
            // Copy gives a table that can be added to this DataSet even if the returned table
            // already belongs to another one.
            DataTable fatura = VeriServisleri.gosterTablo("select * from FATURA where ID = ?id?", p).Copy();
            fatura.TableName = "FATURA";
            // Lines are ordered by ID, so they keep the order in which they were saved.
            DataTable satirlar = VeriServisleri.gosterTablo("select * from FAT_ISL where FAT_ID = ?id? order by ID", p).Copy();
            satirlar.TableName = "FAT_ISL";
            ds.Tables.Add(fatura);
            ds.Tables.Add(satirlar);
            return ds;
        }

        /// <summary>
        /// On failure only a message is shown and the FATURA row is left unchanged; on success the
        /// row gets the returned number and the status "Taslak" or "Kuyrukta".
        /// </summary>
        void EBelgeSonucuYaz(bool basariliMi, string mesaj, string eBelgeNo, string senaryo, bool taslak)
        {
            if (!basariliMi)
            {
                MessageBox.Show("E-belge gönderilemedi: " + mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            VeriServisleri.calistir("update FATURA set eFaturaNo = ?no?, eFaturaSenaryo = ?senaryo?, eFaturaSenaryoTipi = ?senaryoTipi?, eFaturaTipi = ?tip?, eFaturaDurum = ?durum? where ID = ?id?",
                new { no = eBelgeNo, senaryo, senaryoTipi = cbeFaturaSenaryoTipi.Text, tip = cbeFaturaTipi.Text, durum = taslak ? "Taslak" : "Kuyrukta", id = VeriServisleri.satisYapUrun_FaturaId });
        }
    }
}
