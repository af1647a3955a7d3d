/*
 * Button handlers on the invoice form that gate follow-up actions for the selected invoice:
 * recording income or expense, converting it into a sales invoice, and opening UTS records, plus
 * disposal of the form's components. The conversion handler reads row satirNo of dgvFaturalar and
 * rejects cancelled invoices, e-invoices and the case where SatisYapfrm is already open. After
 * confirmation it loads the invoice header and its lines, filtered by the user's branch, into
 * DSFatura and DSFatIsl and hands both to FaturaSatisYapDoldur. Any exception is shown through
 * EnumCeviri.HataCek with logNesnesi.
 */
using FastReport;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {

        private static string SqlMetin(string deger)
        {
            // Null becomes empty and each single quote is doubled so the value can sit inside a
            // quoted SQL literal, e.g. a'b becomes a''b.
            return (deger ?? "").Replace("'", "''");
        }

        private void btnGiderIsle_Click(object sender, EventArgs e)
        {
            // The payment type is compared as an exact string, so only "Açık Hesap" blocks the
            // income/expense entry.
            if(VeriServisleri.faturaGelirGiderOdemeSekli== "Açık Hesap")
            {
                MessageBox.Show("Ödeme açık hesap olduğu için şuanda gelir/gider işlemi ekleyemezsiniz!");
                return;
            }

            GelirGiderIsleAc();
        }
        private void btnSatisDondur_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows with an empty eFaturaNo are converted here; any row with an e-invoice
                // number falls through to the error message below.
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == null || dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == "")
                {
                    if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "İPTAL")
                    {
                        MessageBox.Show("İptal faturaları dönüştürülemez.", "Fatura Dönüştürme İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Conversion opens SatisYapfrm, so an already open instance is treated as an
                    // unsaved invoice and blocks the action.
                    if (Application.OpenForms["SatisYapfrm"] == null)
                    {
                        DialogResult dialog = MessageBox.Show(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " SATIŞ FATURASI'na dönüştürmek istediğinizden emin misiniz?. \n Dönüştürme esnasında stoklarınızın fiyatlarını kontrol ediniz!!", dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " Dönüştür ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dialog == DialogResult.OK)
                        {
                            // The ID comes from VeriServisleri.fatura_id rather than the grid row,
                            // so it must already hold the selected invoice's ID.
                            string sorgu = "select * from FATURA where ID = " + VeriServisleri.fatura_id.ToString() + " and subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'";
                            DSFatura = VeriServisleri.goster(sorgu, false);
                            // Lines are fetched in ascending ID order so they keep their stored
                            // sequence in the sales form.
                            string sorgu2 = "select * from FAT_ISL where FAT_ID = " + VeriServisleri.fatura_id.ToString() + " and subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' order by ID asc";
                            DSFatIsl = VeriServisleri.goster(sorgu2, false);
                            FaturaSatisYapDoldur("SATIŞ FATURASI", "hayır", "hayır", "ALIŞ FATURASI DÖNÜŞTÜRME", DSFatura, DSFatIsl, null, "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra düzenleme işlemini kullanabilirsiniz.", "Dönüştürme işlemi kullanamazsınız.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("E-Fatura bu bölümden dönüştürülemez.", "Fatura Dönüştürme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show("Fatura Dönüştürme \n\n" + EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }
        }

        private void btnUTSKayitlari_Click(object sender, EventArgs e)
        {
            UTSKayitlariAc();
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it exists and disposal is explicit.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
