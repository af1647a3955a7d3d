/*
 * Shows the invoice linked to the selected stock movement when its menu item is clicked. It first
 * checks the user's permission and the movement's invoice id, then reads that invoice's row. Plain
 * invoices (scenario "Normal" or empty) go to RaporServisleri.Fatura; e-documents go to
 * EIrsaliyefrm or EFaturafrm, chosen by FATURA_TURU. Any exception ends in a message built by
 * EnumCeviri.HataCek.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    // The parts that use RaporServisleri.Fatura (reports) and EFaturafrm/EIrsaliyefrm (e-invoice).
    public partial class StokKartlarifrm : Form
    {
        partial void FaturaOlaylariniBagla()
        {
            this.faturaGösterToolStripMenuItem.Click += new System.EventHandler(this.faturaGösterToolStripMenuItem_Click);
        }

        private void faturaGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission is stored as text, and only an exact "False" blocks the action;
                // any other value lets it through.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaBas"].ToString() == "False")
                {
                    MessageBox.Show("Yetkiniz bulunmamaktadır. Lütfen yöneticiniz ile irtibata geçiniz.", "Yetki Yok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // "0" is the fat_id of a movement without an invoice, such as the opening-balance
                // rows that btnStokKaydet_Click writes.
                if (VeriServisleri.stok_isl_fatId == "0")
                {
                    MessageBox.Show("Bu işleme ait fatura kaydı bulunmamaktadır.", "Fatura Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // If the id matches no row, the Rows[0] access throws and the catch below shows
                // the message.
                DataTable ds = VeriServisleri.goster("select id,CARI_ID,FATURA_TURU, eFaturaNo, eFaturaSenaryo, eFaturaSenaryoTipi,eFaturaDurum from fatura where id = " + VeriServisleri.stok_isl_fatId, false).Tables[0];
                if (ds.Rows[0]["eFaturaSenaryo"].ToString() == "Normal" || ds.Rows[0]["eFaturaSenaryo"].ToString() == "")
                {
                    // The account id and its balance are set in VeriServisleri before the report
                    // is called.
                    VeriServisleri.fatura_cari_id = Convert.ToInt32(ds.Rows[0]["CARI_ID"]);
                    VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);

                    VeriServisleri.fatura_id = int.Parse(VeriServisleri.stok_isl_fatId);
                    RaporServisleri.DizaynMi = "Hayir";
                    RaporServisleri.Fatura(VeriServisleri.fatura_id, "TL", Properties.Settings.Default.TanimlananFaturaYazici, 1);
                }
                else
                {
                    // Any type containing İRSALİYE is treated as a despatch note; the return keeps
                    // it from reaching the e-invoice path below.
                    if (ds.Rows[0]["FATURA_TURU"].ToString().Contains("İRSALİYE"))
                    {
                        // gelenGiden stays true for every despatch type except exactly "SATIŞ
                        // İRSALİYESİ".
                        bool gelenGiden = true;
                        if (ds.Rows[0]["FATURA_TURU"].ToString() == "SATIŞ İRSALİYESİ")
                        {
                            gelenGiden = false;
                        }
                        bool taslakMi = false;
                        if (ds.Rows[0]["eFaturaDurum"].ToString() == "Taslak")
                        {
                            taslakMi = true;
                        }
                        EIrsaliyefrm eIrsFrm = new EIrsaliyefrm();
                        // The two web services each define their own SenaryoEnum, so the fully
                        // qualified name picks the despatch one; the stored scenario-type text is
                        // converted into it.
                        Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum senaryoEnum = EnumCeviri.ToEnum<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum>(ds.Rows[0]["eFaturaSenaryoTipi"].ToString());
                        eIrsFrm.EFaturaYazdir(ds.Rows[0]["eFaturaNo"].ToString(), senaryoEnum, true, gelenGiden, taslakMi);
                        return;
                    }
                    // Invoices follow the same rule: only an exact "SATIŞ FATURASI" sets the flag
                    // to false.
                    bool gelenGidenn = true;
                    if (ds.Rows[0]["FATURA_TURU"].ToString() == "SATIŞ FATURASI")
                    {
                        gelenGidenn = false;
                    }
                    // taslakMii is true only when eFaturaDurum is exactly "Taslak".
                    bool taslakMii = false;
                    if (ds.Rows[0]["eFaturaDurum"].ToString() == "Taslak")
                    {
                        taslakMii = true;
                    }
                    EFaturafrm eFaturaFrm = new EFaturafrm();
                    Csharp_Elnovan_Muhasebe.EFaturaApiWS.SenaryoEnum senaryo = EnumCeviri.ToEnum<Csharp_Elnovan_Muhasebe.EFaturaApiWS.SenaryoEnum>(ds.Rows[0]["eFaturaSenaryoTipi"].ToString());
                    eFaturaFrm.EFaturaYazdir(ds.Rows[0]["eFaturaNo"].ToString(), senaryo, true, gelenGidenn, taslakMii);
                }
            }
            catch (Exception ex)
            {
                // The exception is passed to HataCek together with logNesnesi, and the result is
                // shown as text.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }

        }
    }
}
