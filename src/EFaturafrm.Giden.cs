using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Outgoing-invoice buttons, joined to this form's print/download/status methods as EIrsaliyefrm joins its own.</summary>
    public partial class EFaturafrm : Form
    {
        private string GidenSeciliEFaturaNo()
        {
            int indeks = dgvGidenFaturalar.CurrentRow == null ? 0 : dgvGidenFaturalar.CurrentRow.Index;
            return dgvGidenFaturalar.Rows[indeks].Cells["eFaturaNo"].Value.ToString();
        }

        private void btnGidenYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    EFaturaYazdir(GidenSeciliEFaturaNo(), eFaturaGidenSenaryo, true, false, false);
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (IOException)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    PdfEfaturaCokluIndirme[] fatPDFList = dgvGidenFaturalar.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).Select(x => new PdfEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = false,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray();
                    GidenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    if (fatPDFList.Length > 1)
                        PdfEfaturaCokluIndir(fatPDFList);
                    else
                        PdfEfaturaIndir(GidenSeciliEFaturaNo(), eFaturaGidenSenaryo, false, false);
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    XMLEfaturaCokluIndirme[] efaturaXml = dgvGidenFaturalar.Rows.Cast<DataGridViewRow>().Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value)).Select(x => new XMLEfaturaCokluIndirme
                    {
                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = false,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray();
                    GidenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    if (efaturaXml.Length > 1)
                        XmlEfaturaIndirCoklu(efaturaXml);
                    else
                        XmlEfaturaIndir(GidenSeciliEFaturaNo(), eFaturaGidenSenaryo, false, false);
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenFaturaDurumKontrol_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    GidenFaturalarDurumu(GidenSeciliEFaturaNo());
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
