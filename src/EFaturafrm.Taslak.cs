using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Draft-invoice buttons, joined to this form's print/download methods with their draft flag, as EIrsaliyefrm joins its own.</summary>
    public partial class EFaturafrm : Form
    {
        private string TaslakSeciliEFaturaNo()
        {
            int indeks = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
            return dgvTaslaklar.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
        }

        private void btnTaslakYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    taslakObjeKitleCoz(true, false);
                    Application.DoEvents();
                    EFaturaYazdir(TaslakSeciliEFaturaNo(), eFaturaTaslakSenaryo, true, false, true);
                    taslakObjeKitleCoz(false, false);
                }
            }
            catch (IOException)
            {
                taslakObjeKitleCoz(false, false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                taslakObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTaslakPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    PdfEfaturaCokluIndirme[] fatPDFList = dgvTaslaklar.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).Select(x => new PdfEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = true,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray();
                    taslakObjeKitleCoz(true, fatPDFList.Length > 1);
                    Application.DoEvents();
                    if (fatPDFList.Length > 1)
                        PdfEfaturaCokluIndir(fatPDFList);
                    else
                        PdfEfaturaIndir(TaslakSeciliEFaturaNo(), eFaturaTaslakSenaryo, false, true);
                    taslakObjeKitleCoz(false, fatPDFList.Length > 1);
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTaslakXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    XMLEfaturaCokluIndirme[] efaturaXml = dgvTaslaklar.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).Select(x => new XMLEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = true,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray();
                    taslakObjeKitleCoz(true, efaturaXml.Length > 1);
                    Application.DoEvents();
                    if (efaturaXml.Length > 1)
                        XmlEfaturaIndirCoklu(efaturaXml);
                    else
                        XmlEfaturaIndir(TaslakSeciliEFaturaNo(), eFaturaTaslakSenaryo, false, true);
                    taslakObjeKitleCoz(false, efaturaXml.Length > 1);
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
