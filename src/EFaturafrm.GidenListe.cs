/*
 * Runs the draft and outgoing tabs of the e-invoice form: drafts can be deleted through the
 * e-invoice API and the local database, or reopened in the sales form for editing, and outgoing
 * invoices are read from the local FATURA table with filters taken from the search controls. Long
 * actions lock the form with taslakObjeKitleCoz or GidenObjeKitleCoz(true, …) and unlock it with
 * (false, …) afterwards, including from their catch blocks. DgvGidenFaturalarGuncelle binds the
 * data before DgvGidenFaturalarHucreDuzenle lays out the columns, because the layout step indexes
 * those columns. dgvGidenFaturalar_RowEnter copies the current row into static VeriServisleri
 * fields and sets eFaturaGidenSenaryo, which the log calls then pass to the API. Right-click menu
 * items forward to the matching buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Net.NetworkInformation;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
        #region E-Fatura Taslakları

        /// <summary>
        /// Deletes the selected draft in a fixed order: confirm, lock the form, log the attempt,
        /// ask the API to cancel the draft by its eFaturaNo, and only when the API reports success
        /// delete the local FATURA record, log the success and drop the grid row.
        /// </summary>
        private void btnTaslakSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    // With no current row, row 0 is used. The same fallback is applied again
                    // below, so the number shown here and the one sent to the API come from the
                    // same row.
                    string faturaNo = dgvTaslaklar.Rows[dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index].Cells["eFaturaNo"].Value.ToString();
                    // The warning says the number given to this draft is not reused automatically.
                    // Only OK continues; Cancel or closing the box leaves everything unchanged.
                    DialogResult dialogResult = MessageBox.Show("Dikkat! Taslak faturayı silerseniz, verilmiş olan " + faturaNo + " numarasını kendi tarafınızdan satış ekranındaki ilgili kısıma yazmanız gerekmektedir. Aksi taktirde fatura numarası atlamış olacaktır.\nSilme işlemini onaylıyor musunuz?", "Taslak Fatura Sil", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.OK)
                    {
                        // The form is locked before the network call. DoEvents lets the lock
                        // overlay paint before the UI thread blocks on the API.
                        taslakObjeKitleCoz(true, false);
                        Application.DoEvents();

                        EFaturaApiWS.ElnovanEfaturaApi client = CreateElnovanApiClient();
                        int secilenRow = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                        string geciciETTN = dgvTaslaklar.Rows[secilenRow].Cells["eFaturaNo"].Value.ToString();
                        // The local key comes from the "id" cell. A non-numeric value makes
                        // Convert.ToInt32 throw, and the catch unlocks the form and shows the
                        // error.
                        int localDbID = Convert.ToInt32(dgvTaslaklar.Rows[secilenRow].Cells["id"].Value.ToString());

                        // The attempt is logged before the API call, so a record exists even when
                        // the call fails or throws.
                        VeriServisleri.EfaturaLogKaydet(geciciETTN, "Sil", "", "eFatura-Taslak", "");

                        EFaturaApiWS.Sonuc _iptalResult = client.iptalEtGidenEfatura(geciciETTN, "", false, true);
                        // Local deletion depends on basariliMi. On failure the local record and
                        // the grid row stay in place and the API's mesaj is shown.
                        if (_iptalResult.basariliMi)
                        {
                            // Removal order is local database record, success log, then grid row.
                            // An exception from faturaSil goes to the catch before the row is
                            // removed.
                            VeriServisleri.faturaSil(localDbID, "SATIŞ FATURASI");
                            VeriServisleri.EfaturaLogKaydet(geciciETTN, "Sil-Başarılı", "", "eFatura-Taslak", "");
                            dgvTaslaklar.Rows.RemoveAt(secilenRow);
                            MessageBox.Show("Taslak fatura başarıyla silindi.");
                        }
                        else
                        {
                            MessageBox.Show("Taslak fatura silinemedi: " + _iptalResult.mesaj);
                        }

                        // Unlocks after either outcome. Exceptions are unlocked in the catch
                        // instead.
                        taslakObjeKitleCoz(false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reopens the selected draft in the sales form in "FATURA DÜZELT" mode. It loads the
        /// header row from FATURA and the line items from FAT_ISL by the draft's ID and hands both
        /// DataSets to Faturafrm.FaturaSatisYapDoldur.
        /// </summary>
        private void btnTaslakDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    DialogResult dialogResult = MessageBox.Show("Taslak faturayı düzenlemek istiyor musunuz.\n\nDikkat! Fatura senaryonuzu tekrar seçmeniz gerekmektedir.", "Taslak Düzelt", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.OK)
                    {
                        taslakObjeKitleCoz(true, false);
                        Application.DoEvents();


                        int secilenRow = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                        string geciciETTN = dgvTaslaklar.Rows[secilenRow].Cells["eFaturaNo"].Value.ToString();
                        string taslakId = dgvTaslaklar.Rows[secilenRow].Cells["ID"].Value.ToString();
                        string faturaTuru = dgvTaslaklar.Rows[secilenRow].Cells["FATURA_TURU"].Value.ToString();

                        VeriServisleri.EfaturaLogKaydet(geciciETTN, "Düzenle", "", "eFatura-Taslak", "");
                        // Keeps the draft's eFaturaNo in the form-level taslakGuid array as its
                        // only element.
                        taslakGuid = new string[] { geciciETTN };

                        DataSet ds = new DataSet();
                        DataSet dsFAT_ISL = new DataSet();
                        // Converting to int before building the query means only an integer is
                        // concatenated into the SQL text. A non-numeric ID throws and is handled
                        // by the catch.
                        int taslakNo = Convert.ToInt32(taslakId);
                        string sorgu = "select * from FATURA where ID = " + taslakNo;
                        ds = VeriServisleri.goster(sorgu, false);
                        string sorgu2 = "select * from FAT_ISL where FAT_ID = " + taslakNo;
                        dsFAT_ISL = VeriServisleri.goster(sorgu2, false);
                        // Sets the shared static invoice id so the edit flow works on this record.
                        VeriServisleri.fatura_id = taslakNo;

                        // This flag is set before FaturaSatisYapDoldur is called, so it is already
                        // set while the sales form fills its fields.
                        Faturafrm.eFaturaGelen = true;
                        Faturafrm.FaturaSatisYapDoldur(faturaTuru, "hayır", "hayır", "FATURA DÜZELT", ds, dsFAT_ISL, null, "");

                        taslakObjeKitleCoz(false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticks the "Sec" checkbox on every draft row. If a cell is not a checkbox cell, the cast
        /// throws, the loop stops, and the catch reports the error.
        /// </summary>
        private void tümünüSeçToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTaslaklar.Rows)
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["Sec"];
                    dataGridViewCheckBoxCell.Value = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the "Sec" checkbox on every draft row, with the same cast rule as the select-all
        /// handler.
        /// </summary>
        private void seçimleriİptalEtToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTaslaklar.Rows)
                {
                    DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)dr.Cells["Sec"];
                    dataGridViewCheckBoxCell.Value = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        /// <summary>
        /// Starts a new invoice by clicking the main form's sales button. If no form named
        /// "AnaForm" is open, the cast yields null, the member access throws, and the catch shows
        /// the error.
        /// </summary>
        private void btnTaslakFaturaOlustur_Click(object sender, EventArgs e)
        {
            try
            {
                AnaForm anaForm = (AnaForm)Application.OpenForms["AnaForm"];
                anaForm.btnSatisYap.btn.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Opens the invoice report filtered to drafts of the user's branch plus the draft search
        /// filters. This handler has no try/catch, so an exception here is not turned into the
        /// usual error box.
        /// </summary>
        private void btnTaslakRapor_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                taslakObjeKitleCoz(true, false);
                Application.DoEvents();
                // SqlMetni escapes the branch name before it is placed inside quotes. For a branch
                // named "Merkez" the text starts " where eFaturaDurum = 'Taslak' and subeAdi =
                // 'Merkez' ", followed by whatever TaslakAraCumlesiHazirla(false) returns.
                EFaturaRaporufrm eraporu = new EFaturaRaporufrm(" where eFaturaDurum = 'Taslak' and subeAdi = '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' " + TaslakAraCumlesiHazirla(false));
                // ShowDialog blocks until the report closes, so the unlock below runs only after
                // the user is done with it.
                eraporu.ShowDialog();
                eraporu.BringToFront();
                taslakObjeKitleCoz(false, false);
            }
            else
            {
                // When a report form is already open, it is restored from minimized and shown
                // modally instead of creating a second one.
                Application.OpenForms["EFaturaRaporufrm"].WindowState = FormWindowState.Normal;
                Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
                Application.OpenForms["EFaturaRaporufrm"].BringToFront();
            }
        }


        /// <summary>
        /// Exports the draft grid only when it has rows, using the pbTaslak progress bar. The form
        /// stays locked for the whole export.
        /// </summary>
        private void btnTaslakExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvTaslaklar.Rows.Count > 0)
            {
                taslakObjeKitleCoz(true, false);
                ExceleAktar(dgvTaslaklar, "TaslakE-Fatura", pbTaslak);
                taslakObjeKitleCoz(false, false);
            }
        }

        #endregion


        #region Giden Faturalar

        /// <summary>
        /// Shows the API log of the selected outgoing invoice. The row choice falls back to row 0
        /// as in the draft handlers, and GidenFaturalarLog shows the text itself.
        /// </summary>
        private void btnGidenLogKayitlari_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    int secilenRow = dgvGidenFaturalar.CurrentRow == null ? 0 : dgvGidenFaturalar.CurrentRow.Index;
                    string eFaturaID = dgvGidenFaturalar.Rows[secilenRow].Cells["eFaturaNo"].Value.ToString();
                    GidenFaturalarLog(eFaturaID);
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lays out the outgoing grid after a DataSource change: checkbox column, visibility,
        /// widths, headers, number formats, display order and read-only flags. Steps after the
        /// visibility loop index columns by name, so every listed column must exist. The first
        /// missing one throws, which ends the method in the catch and leaves the remaining settings
        /// unapplied.
        /// </summary>
        private void DgvGidenFaturalarHucreDuzenle()
        {
            try
            {
                dgvGidenFaturalar.RowHeadersVisible = false;

                #region Checkbox ekleme
                // The guard keeps repeated calls from adding a second "Sec" column.
                if (dgvGidenFaturalar.Columns["Sec"] == null)
                {
                    dgvGidenFaturalar.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                }
                #endregion

                #region Kolon Adları
                // Hides every column first, so only the whitelist below ends up visible whatever
                // the query returned.
                for (int i = 0; i < dgvGidenFaturalar.Columns.Count; i++)
                {
                    try
                    {
                        // An error on a single column is ignored so the loop keeps hiding the
                        // rest.
                        dgvGidenFaturalar.Columns[i].Visible = false;
                    }
                    catch (Exception)
                    {
                    }
                }
                // Thirteen names are whitelisted. Each is shown only if the grid contains it.
                string[] visuleColEnum = {  "EVRAK_NO", "FAT_TARIH", "UNVAN", "TOPLAM", "KDV", "GTOPLAM", "eFaturaDurum",
                                            "eFaturaSenaryoTipi","eFaturaSenaryo","eFaturaTipi", "Sec", "eFaturaMailGonderildiMi", "VN" };

                foreach (var item in visuleColEnum)
                {
                    if (dgvGidenFaturalar.Columns.Contains(item))
                    {
                        dgvGidenFaturalar.Columns[item].Visible = true;
                    }
                }

                #endregion

                #region Kolon Genişlikleri
                dgvGidenFaturalar.Columns["EVRAK_NO"].Width = 135;
                dgvGidenFaturalar.Columns["FAT_TARIH"].Width = 70;
                dgvGidenFaturalar.Columns["UNVAN"].Width = 120;
                dgvGidenFaturalar.Columns["VN"].Width = 90;
                dgvGidenFaturalar.Columns["TOPLAM"].Width = 90;
                dgvGidenFaturalar.Columns["KDV"].Width = 90;
                dgvGidenFaturalar.Columns["GTOPLAM"].Width = 90;
                dgvGidenFaturalar.Columns["eFaturaDurum"].Width = 100;
                dgvGidenFaturalar.Columns["eFaturaSenaryoTipi"].Width = 90;
                dgvGidenFaturalar.Columns["eFaturaSenaryo"].Width = 90;
                dgvGidenFaturalar.Columns["eFaturaTipi"].Width = 60;
                dgvGidenFaturalar.Columns["Sec"].Width = 30;
                dgvGidenFaturalar.Columns["eFaturaMailGonderildiMi"].Width = 35;
                #endregion

                #region Kolon Başlıkları
                dgvGidenFaturalar.Columns["UNVAN"].HeaderText = "ÜNVAN";
                dgvGidenFaturalar.Columns["FAT_TARIH"].HeaderText = "TARIH";
                dgvGidenFaturalar.Columns["TOPLAM"].HeaderText = "TOPLAM";
                dgvGidenFaturalar.Columns["KDV"].HeaderText = "KDV";
                dgvGidenFaturalar.Columns["GTOPLAM"].HeaderText = "G.TOPLAM";
                dgvGidenFaturalar.Columns["EVRAK_NO"].HeaderText = "FATURA NO";
                dgvGidenFaturalar.Columns["eFaturaSenaryo"].HeaderText = "SENARYO";
                dgvGidenFaturalar.Columns["eFaturaDurum"].HeaderText = "DURUM";
                dgvGidenFaturalar.Columns["eFaturaSenaryoTipi"].HeaderText = "TİP";
                dgvGidenFaturalar.Columns["eFaturaTipi"].HeaderText = "FATURA TİP";
                dgvGidenFaturalar.Columns["eFaturaMailGonderildiMi"].HeaderText = "MAİL";
                dgvGidenFaturalar.Columns["VN"].HeaderText = "VERGİ NO";
                #endregion

                #region Number Formatları
                // The "N" format uses group separators and the culture's default decimals. For
                // example, 1234.5 shows as "1,234.50" under en-US and "1.234,50" under tr-TR.
                dgvGidenFaturalar.Columns["TOPLAM"].DefaultCellStyle.Format = "N";
                dgvGidenFaturalar.Columns["KDV"].DefaultCellStyle.Format = "N";
                dgvGidenFaturalar.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";

                dgvGidenFaturalar.Columns["FAT_TARIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGidenFaturalar.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGidenFaturalar.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGidenFaturalar.Columns["GTOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGidenFaturalar.Columns["EVRAK_NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                #endregion

                #region Kolon Sıralamaları
                // DisplayIndex sets the on-screen order independently of the Columns collection
                // order. Here the checkbox comes first and the mail column last.
                dgvGidenFaturalar.Columns["Sec"].DisplayIndex = 0;
                dgvGidenFaturalar.Columns["EVRAK_NO"].DisplayIndex = 1;
                dgvGidenFaturalar.Columns["FAT_TARIH"].DisplayIndex = 2;
                dgvGidenFaturalar.Columns["UNVAN"].DisplayIndex = 3;
                dgvGidenFaturalar.Columns["VN"].DisplayIndex = 4;
                dgvGidenFaturalar.Columns["TOPLAM"].DisplayIndex = 5;
                dgvGidenFaturalar.Columns["KDV"].DisplayIndex = 6;
                dgvGidenFaturalar.Columns["GTOPLAM"].DisplayIndex = 7;
                dgvGidenFaturalar.Columns["eFaturaDurum"].DisplayIndex = 8;
                dgvGidenFaturalar.Columns["eFaturaSenaryoTipi"].DisplayIndex = 9;
                dgvGidenFaturalar.Columns["eFaturaSenaryo"].DisplayIndex = 10;
                dgvGidenFaturalar.Columns["eFaturaTipi"].DisplayIndex = 11;
                dgvGidenFaturalar.Columns["eFaturaMailGonderildiMi"].DisplayIndex = 12;
                #endregion

                #region kolon düzenlenebilir mi
                // Only "Sec" stays editable, so users can tick rows but cannot change invoice data
                // in the grid.
                dgvGidenFaturalar.Columns["Sec"].ReadOnly = false;

                dgvGidenFaturalar.Columns["EVRAK_NO"].ReadOnly = true;
                dgvGidenFaturalar.Columns["FAT_TARIH"].ReadOnly = true;
                dgvGidenFaturalar.Columns["UNVAN"].ReadOnly = true;
                dgvGidenFaturalar.Columns["TOPLAM"].ReadOnly = true;
                dgvGidenFaturalar.Columns["KDV"].ReadOnly = true;
                dgvGidenFaturalar.Columns["GTOPLAM"].ReadOnly = true;
                dgvGidenFaturalar.Columns["eFaturaDurum"].ReadOnly = true;
                dgvGidenFaturalar.Columns["eFaturaSenaryoTipi"].ReadOnly = true;
                dgvGidenFaturalar.Columns["eFaturaSenaryo"].ReadOnly = true;
                dgvGidenFaturalar.Columns["eFaturaTipi"].ReadOnly = true;
                dgvGidenFaturalar.Columns["eFaturaMailGonderildiMi"].ReadOnly = true;
                dgvGidenFaturalar.Columns["VN"].ReadOnly = true;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-runs the outgoing query with the current filters while the form is locked.
        /// </summary>
        private void btnGidenAra_Click(object sender, EventArgs e)
        {
            try
            {
                GidenObjeKitleCoz(true, false);
                DgvGidenFaturalarGuncelle();
                GidenObjeKitleCoz(false, false);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal.
        /// For example, O'Neil becomes O''Neil and a\b becomes a\\b. Null becomes an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the extra WHERE conditions for the outgoing list. Each filled text box, and each
        /// combo box not set to "Hepsi", adds an "and (...)" fragment, so the result can be
        /// appended after conditions already in the query. With nothing filled and tarihli false,
        /// the result is "". With only a name of ABC it is "and (UNVAN LIKE '%ABC%') ".
        /// </summary>
        private string GidenAraCumlesiHazirla(bool tarihli)
        {
            DateTime faturaTarihi1 = dtpGidenilkFaturaTarihi.Value;
            DateTime faturaTarihi2 = dtpGidensonFaturaTarihi.Value;

            // The "bas" and "bit" arguments produce the start and end bounds of the date range.
            string tarih1 = VeriServisleri.tarihFormatla(faturaTarihi1, "bas", false);
            string tarih2 = VeriServisleri.tarihFormatla(faturaTarihi2, "bit", false);

            string txtGidenETTNQueryString = "";
            string txtGidenAliciUnvanQueryString = "";
            string txtGidenAliciVKNTCKOQueryString = "";
            string txtGidenGIBFaturaNoQueryString = "";
            string dateQueryString = "";
            string cbGidenSenaryaTuruQueryString = "";
            string cbGidenFaturaTipiQueryString = "";
            string cbGidenFaturaDurumuQueryString = "";
            if (txtGidenETTN.Text != "")
            {
                // ETTN and GIB invoice number match exactly. Name and tax number below use LIKE
                // with % on both sides, so partial input matches anywhere in the value.
                txtGidenETTNQueryString = "and (eFaturaNo = '" + SqlMetni(txtGidenETTN.Text) + "') ";
            }
            if (txtGidenAliciUnvan.Text != "")
            {
                txtGidenAliciUnvanQueryString = "and (UNVAN LIKE '%" + SqlMetni(txtGidenAliciUnvan.Text) + "%') ";
            }
            if (txtGidenAliciVKNTCKO.Text != "")
            {
                txtGidenAliciVKNTCKOQueryString = "and (VN LIKE '%" + SqlMetni(txtGidenAliciVKNTCKO.Text) + "%') ";
            }
            if (txtGidenGIBFaturaNo.Text != "")
            {
                txtGidenGIBFaturaNoQueryString = "and (EVRAK_NO = '" + SqlMetni(txtGidenGIBFaturaNo.Text) + "') ";
            }
            // The date range is applied only when tarihli is true. BETWEEN includes both bounds.
            if (tarihli)
            {
                dateQueryString = "and FAT_TARIH between '" + tarih1 + "' and '" + tarih2 + "'";
            }
            // "Hepsi" means no filter for that field. The comparison uses the displayed text, so
            // any other item must match the stored column value exactly.
            if (cbGidenFaturaDurumu.Text != "Hepsi")
            {
                cbGidenFaturaDurumuQueryString = "and (eFaturaDurum = '" + SqlMetni(cbGidenFaturaDurumu.Text) + "') ";
            }

            if (cbGidenSenaryaTuru.Text != "Hepsi")
            {
                cbGidenSenaryaTuruQueryString = "and (eFaturaSenaryo = '" + SqlMetni(cbGidenSenaryaTuru.Text) + "') ";
            }
            if (cbGidenFaturaTipi.Text != "Hepsi")
            {
                cbGidenFaturaTipiQueryString = "and (eFaturaTipi = '" + SqlMetni(cbGidenFaturaTipi.Text) + "') ";
            }

            // Fragments are joined in a fixed order. Because every fragment is ANDed, the order
            // does not change which rows match.
            string sorgu = txtGidenETTNQueryString + txtGidenAliciUnvanQueryString +
                    txtGidenAliciVKNTCKOQueryString + txtGidenGIBFaturaNoQueryString +
                    dateQueryString + cbGidenFaturaDurumuQueryString +
                    cbGidenSenaryaTuruQueryString + cbGidenFaturaTipiQueryString;

            return sorgu;
        }

        /// <summary>
        /// Loads outgoing sales invoices into the grid: FATURA_TURU ending in "SATIŞ FATURASI", the
        /// user's branch, not a draft, scenario not 'Normal', plus the dated search filters, newest
        /// EVRAK_NO first. The bound table is the one named "tablo". Afterwards it updates the
        /// count label and recolors rows by status.
        /// </summary>
        public void DgvGidenFaturalarGuncelle()
        {
            try
            {
                try
                {
                    dgvGidenFaturalar.DataSource = VeriServisleri.goster("select * from FATURA where FATURA_TURU like '%SATIŞ FATURASI' and subeAdi = '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' and eFaturaDurum <> 'Taslak' and eFaturaSenaryo <> 'Normal' " + GidenAraCumlesiHazirla(true) + " order by EVRAK_NO desc", false).Tables["tablo"];
                    lblGidenFaturaSayisi.Text = "Giden Fatura Sayısı : " + dgvGidenFaturalar.Rows.Count.ToString();

                    DgvRenklendir(dgvGidenFaturalar, "eFaturaDurum");
                }
                catch (Exception ex)
                {
                    // The inner catch reports query or binding errors directly, so the outer catch
                    // handles only errors raised outside it.
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Copies the entered row's identifiers and e-invoice fields into static VeriServisleri
        /// fields, which the button and menu actions then read as the current outgoing invoice.
        /// Resend is enabled unless the status is "Onaylandı". The scenario type is parsed into
        /// SenaryoEnum for the API calls.
        /// </summary>
        private void dgvGidenFaturalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A DBNull cell gives "" through ToString. An empty ID then makes Convert.ToInt32
                // throw, and the fields assigned before it keep their new values.
                VeriServisleri.eFaturaGidenID = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaNo"].Value.ToString();
                VeriServisleri.eFaturaGidenIcınLocalID = Convert.ToInt32(dgvGidenFaturalar.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.eFaturaGidenSenaryoTipi = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString();
                VeriServisleri.eFaturaGidenTipi = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaTipi"].Value.ToString();
                VeriServisleri.eFaturaGidenSenaryo = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryo"].Value.ToString();
                VeriServisleri.eFaturaGidenDurum = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaDurum"].Value.ToString();
                if (VeriServisleri.eFaturaGidenSenaryo == "E-Arşiv")
                {

                    btnGidenIptalEt.Enabled = true;
                }
                else
                {
                    btnGidenIptalEt.Enabled = true;

                }

                // Resend stays available for every status except "Onaylandı".
                if (VeriServisleri.eFaturaGidenDurum != "Onaylandı")
                {
                    btnGidenTekrarGonder.Enabled = true;
                }
                else
                {
                    btnGidenTekrarGonder.Enabled = false;
                }

                DgvRenklendir(dgvGidenFaturalar, "eFaturaDurum");
                // If the text does not parse, ToEnum's exception goes to the catch and
                // eFaturaGidenSenaryo keeps its previous value.
                eFaturaGidenSenaryo = EnumCeviri.ToEnum<EFaturaApiWS.SenaryoEnum>(VeriServisleri.eFaturaGidenSenaryoTipi);
            }

            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Locks or unlocks the outgoing tab. Kitle disables or re-enables the tab control and
        /// menu. cokluIslem chooses between the progress bar with the mail label, for bulk work,
        /// and the pctbGiden overlay, for single actions. Callers must use the same cokluIslem
        /// value for the lock and the unlock so the same indicator is hidden again.
        /// </summary>
        private void GidenObjeKitleCoz(bool Kitle, bool cokluIslem)
        {
            try
            {
                if (Kitle)
                {
                    tbcEfatura.Enabled = false;
                    menuStrip1.Enabled = false;
                    if (cokluIslem)
                    {
                        pbGiden.Visible = true;
                        lblGidenMail.Visible = true;
                    }
                    else
                    {
                        // DoEvents between steps lets the overlay repaint while the UI thread is
                        // about to be busy.
                        Application.DoEvents();
                        pctbGiden.BringToFront();
                        Application.DoEvents();
                        pctbGiden.Visible = true;
                        Application.DoEvents();
                        pctbGiden.BackColor = Color.White;
                    }
                }
                else
                {
                    tbcEfatura.Enabled = true;
                    menuStrip1.Enabled = true;
                    if (cokluIslem)
                    {
                        pbGiden.Visible = false;
                        lblGidenMail.Visible = false;
                    }
                    else
                    {
                        Application.DoEvents();
                        pctbGiden.BringToFront();
                        Application.DoEvents();
                        pctbGiden.Visible = false;
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(EnumCeviri.HataCek(err, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks the API for the Log file of an outgoing invoice and shows its veri in a message
        /// box, using the scenario set by the last RowEnter.
        /// </summary>
        private void GidenFaturalarDurumu(string eFaturaID)
        {
            try
            {
                EFaturaApiWS.ElnovanEfaturaApi client = CreateElnovanApiClient();
                try
                {
                    var result = client.eFaturaYazdir(eFaturaID, eFaturaGidenSenaryo,
                                                            EFaturaApiWS.GidenGelenEnum.GidenFatura,
                                                             EFaturaApiWS.DosyaTuruEnum.Log, false);
                    MessageBox.Show(result.veri.ToString());
                }
                catch (Exception ex)
                {
                    // The inner catch handles API call errors with the raw message. The outer
                    // catch covers client creation through HataCek.
                    MessageBox.Show(ex.Message, "Hata Durum bilgisi alınamadı");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same API request as GidenFaturalarDurumu, with the result shown in a message box. It
        /// returns null on every path, so callers get only the message box.
        /// </summary>
        private EFaturaApiWS.InvoiceStatusWithLogResponse GidenFaturalarLog(string eFaturaID)
        {
            try
            {
                EFaturaApiWS.ElnovanEfaturaApi client = CreateElnovanApiClient();
                try
                {
                    // eFaturaGidenSenaryo comes from dgvGidenFaturalar_RowEnter, so a row must
                    // have been entered before this call for the correct scenario to be sent.
                    var result = client.eFaturaYazdir(eFaturaID, eFaturaGidenSenaryo,
                                                            EFaturaApiWS.GidenGelenEnum.GidenFatura,
                                                             EFaturaApiWS.DosyaTuruEnum.Log, false);
                    MessageBox.Show(result.veri.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hata, Durum bilgisi alınamadı");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Opens the outgoing tab filtered to the status item at index 5.
        /// comboboxSelectedIndexDuzenle runs first so that its reset does not overwrite that
        /// choice. Data is loaded before the columns are laid out, because the layout needs the
        /// bound columns.
        /// </summary>
        private void onayBekleyenlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                comboboxSelectedIndexDuzenle();
                tbcEfatura.SelectedIndex = 1;
                lblGidenFaturaListesi.Text = "Giden - Onay Bekleyen Fatura Listesi";

                cbGidenFaturaDurumu.SelectedIndex = 5;
                DgvGidenFaturalarGuncelle();
                DgvGidenFaturalarHucreDuzenle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the full outgoing list with the reset filters, in the same load-then-layout order.
        /// </summary>
        private void faturaListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                comboboxSelectedIndexDuzenle();
                tbcEfatura.SelectedIndex = 1;
                lblGidenFaturaListesi.Text = "Giden - Fatura Listesi";
                DgvGidenFaturalarGuncelle();
                DgvGidenFaturalarHucreDuzenle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the resend menu under the button, or above it when it would run past the primary
        /// screen's working area. For example, a lower edge at Y 1000, a menu height of 120 and a
        /// working-area height of 1040 give 1120 &gt; 1040, so the menu is placed 120 pixels above.
        /// </summary>
        private void btnGidenTekrarGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    if (btnGidenTekrarGonder.PointToScreen(new Point(btnGidenTekrarGonder.Left, btnGidenTekrarGonder.Bottom)).Y + cmsGidenTekrarGonder.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        cmsGidenTekrarGonder.Show(btnGidenTekrarGonder, new Point(0, -cmsGidenTekrarGonder.Size.Height));
                    }
                    else
                    {
                        cmsGidenTekrarGonder.Show(btnGidenTekrarGonder, new Point(0, btnGidenTekrarGonder.Height));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Giden Faturalar SAĞ TIK MENUSU AKIŞLARI
        /// <summary>
        /// Right-clicking a data cell (index -1 means a header) first moves the current cell to
        /// that row unless the row is already selected, which triggers RowEnter and updates the
        /// shared fields. The context menu then opens at the cursor, so its actions apply to the
        /// clicked row.
        /// </summary>
        private void dgvGidenFaturalar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        DataGridViewRow clickedRow = (sender as DataGridView).Rows[e.RowIndex];
                        if (!clickedRow.Selected)
                            dgvGidenFaturalar.CurrentCell = clickedRow.Cells[e.ColumnIndex];
                        Point loc = dgvGidenFaturalar.PointToClient(System.Windows.Forms.Cursor.Position);
                        cmsDgvGidenSagTik.Show(dgvGidenFaturalar, loc);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The context-menu items only click the matching buttons, so each action's logic stays in
        /// its button handler.
        /// </summary>
        private void logKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnGidenLogKayitlari.PerformClick();
        }

        /// <summary>
        /// Forwards to the PDF download button.
        /// </summary>
        private void pdfİndirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnGidenPDFIndir.PerformClick();
        }  

        /// <summary>
        /// Forwards to the print button.
        /// </summary>
        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnGidenYazdir.PerformClick();
        }

        /// <summary>
        /// Forwards to the e-mail send button.
        /// </summary>
        private void emailGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnGidenEmailGonder.PerformClick();
        }
        #endregion
        #endregion
    }

}
