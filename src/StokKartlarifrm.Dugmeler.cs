/*
 * Holds the button, key and grid handlers of the stock card form. The report buttons build a
 * filter from the search fragments (ara...) and store it in VeriServisleri. They then open a
 * single shared RaporTarihSec form, setting its report type and showing or hiding its controls by
 * name. The picture buttons copy an image into the Resim and Resim\TabResim folders under the
 * startup path and record the file name in stok.resimYolu. The PLU buttons read weighed-item stock
 * rows and pass one fixed-width line per item to TxtYaz, which appends it to a file named for the
 * chosen scale format.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Csharp_Elnovan_Muhasebe;

#endregion

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {

        private void btnTopluStokRapor_Click(object sender, EventArgs e)
        {
            // When raporHepsiIlkAcilis is false, the grid's own condition from KosulCumlesiAl is
            // joined to the search fragments with " and ". When it is true, only the search
            // fragments are used.
            if (!raporHepsiIlkAcilis)
                VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd + araStokRaf + " and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            else
                VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd + araStokRaf;

            //Or den sonra and arandığı için cümle and ile başlıyor ordan kurtulmak için ()içinde alıyorum.
            if (VeriServisleri.aramaBilgisiAktarici.Contains("OR ("))
            {
                // The rebuilt string is only the search fragments inside parentheses, so in this
                // case it leaves out the grid condition. For example, "( OR (x))" becomes " and (
                // (x))" after the replace below.
                VeriServisleri.aramaBilgisiAktarici = "(" + araBarkod + araKod + araGrup + araAd + araStokRaf + ")";
                VeriServisleri.aramaBilgisiAktarici = VeriServisleri.aramaBilgisiAktarici.Replace("( OR", " and ( ");
            }

            // aramaBilgisi and aramaBilgisiAktarici are static members of VeriServisleri, so the
            // report form opened below can read the filter without being handed it.
            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;

            // Only one report form exists at a time, found by its Name in Application.OpenForms.
            // When it is already open, it is only brought forward: RaporTuru and the control setup
            // stay as they were, and only the filter above is refreshed.
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                // These static settings are assigned before the RaporTarihSec constructor runs, so
                // anything it reads at creation already sees this report type.
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru  ="TopluStokRapor";
                RaporServisleri.DizaynMi  ="Hayir";
                RaporTarihSec rt = new RaporTarihSec();
                rt.Show();
                rt.BringToFront();
                   
                // The lookups below go through Application.OpenForms, which lists the form only
                // after Show, so this setup must stay after rt.Show(). Each control name must
                // match a Name inside RaporTarihSec, or the cast or Visible call fails.
                ComboBox cb = new ComboBox();
                cb = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"];
                cb.Items.Clear();
                // Index 0 of cbSiralama means zero balances are shown and index 1 means they are
                // hidden, so the text order here sets what SelectedIndex means.
                cb.Items.Add("0 Bakiye Göster");
                cb.Items.Add("0 Bakiye Gösterme");
                cb.SelectedIndex = 0;

                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblDepo"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["cbDepo"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["chbkFaturalaraGore"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["chbkHareketGorenStoklar"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["cbUrunBakiye"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"].Visible = false;

                // cbKartSeciniz is repurposed to choose between listing by product and listing by
                // group, with product selected by default.
                ComboBox cb1 = new ComboBox();
                cb1 = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"];
                cb1.Items.Clear();
                cb1.Items.Add("Ürüne Göre");
                cb1.Items.Add("Gruba Göre");
                cb1.SelectedIndex = 0;


            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// F1–F3 and F5–F9 run the matching button's click handler through PerformClick, and Esc
        /// closes the form. F4 and every other key do nothing. The F5–F9 targets are wrapper
        /// controls, so their inner btn is clicked.
        /// </summary>
        private void StokKartlarifrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnStokGirisi.PerformClick();
                    break;
                case Keys.F2:
                    btnStokCikisi.PerformClick();
                    break;
                case Keys.F3:
                    btnIslemDuzenle.PerformClick();
                    break;
                case Keys.F5:
                    btnYeniStok.btn.PerformClick();
                    break;
                case Keys.F6:
                    btnStokKaydet.btn.PerformClick();
                    break;
                case Keys.F7:
                    btnStokDüzenle.btn.PerformClick();
                    break;
                case Keys.F8:
                    btnStoksil.btn.PerformClick();
                    break;
                case Keys.F9:
                    btnStokVazgec.btn.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies the chosen picture into both picture folders under one shared file name, shows
        /// it, writes the name to the grid row and to stok.resimYolu, and refreshes the quick-sale
        /// button for the stock.
        /// </summary>
        private void btnResimEkle_Click(object sender, EventArgs e)
        {
            try
            {
                string hamdosyaAdi; //abc.jpg
                string dosyaAdi = ""; //abc1.jpg
                string dosyaAdiSadece; //abc
                string dosyaAdiUzatilmasi; //jpg

                // With no current row, index 0 is used, so the name is written to the first grid
                // row.
                int rowIndex = dgvStoklar.CurrentRow == null ? 0 : dgvStoklar.CurrentRow.Index;
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Stok resmi seçiniz.";
                ofd.Filter = "Resim Dosyası |*.jpg;*.png";
                ofd.ShowDialog();
                // ShowDialog's result is not checked. A cancelled dialog leaves FileName empty,
                // and this length test is what skips all the work.
                if (ofd.FileName.Length > 1)
                {
                    resimYolu = ofd.FileName;
                    picbStokResim.ImageLocation = resimYolu;
                    picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Only SafeFileName, the bare name with extension, is kept, so the stored
                    // value is relative to Resim and not the original full path.
                    string copyPath = Application.StartupPath + @"\Resim\" + ofd.SafeFileName;
                    string copyPathTabResim = Application.StartupPath + @"\Resim\TabResim\" + ofd.SafeFileName;
                    if (!Directory.Exists(Application.StartupPath + @"\Resim"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + @"\Resim");
                    }
                    if (!Directory.Exists(Application.StartupPath + @"\Resim\TabResim"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + @"\Resim\TabResim");
                    }
                    // The original name is used only when it is free in both folders. Checking
                    // both keeps one name valid for Resim and Resim\TabResim together.
                    if (!File.Exists(copyPath) && !File.Exists(copyPathTabResim))
                    {
                        File.Copy(resimYolu, Application.StartupPath + @"\Resim\" + ofd.SafeFileName);
                        // The last-write time is set to now, so the copies carry the time they
                        // were added rather than the source file's time.
                        File.SetLastWriteTime(Application.StartupPath + @"\Resim\" + ofd.SafeFileName, DateTime.Now);
                        File.Copy(resimYolu, Application.StartupPath + @"\Resim\TabResim\" + ofd.SafeFileName);
                        File.SetLastWriteTime(Application.StartupPath + @"\Resim\TabResim\" + ofd.SafeFileName, DateTime.Now);
                        dosyaAdi = ofd.SafeFileName;
                    }
                    else
                    {
                        hamdosyaAdi = ofd.SafeFileName;
                        // The split is at the last dot, so "a.b.jpg" gives the base "a.b" and the
                        // extension "jpg". A name with no dot, or only a leading dot, fails the >
                        // 0 test and nothing is copied.
                        int indexOfNoktaHam = hamdosyaAdi.LastIndexOf(".", StringComparison.OrdinalIgnoreCase);
                        if (indexOfNoktaHam > 0)
                        {
                            dosyaAdiSadece = hamdosyaAdi.Substring(0, indexOfNoktaHam);
                            dosyaAdiUzatilmasi = hamdosyaAdi.Substring(indexOfNoktaHam + 1, hamdosyaAdi.Length-(indexOfNoktaHam+1));

                            if (!string.IsNullOrWhiteSpace(dosyaAdiSadece) && !string.IsNullOrWhiteSpace(dosyaAdiUzatilmasi))
                            {
                                // Numbering starts at 1 and rises until neither folder has the
                                // name. If abc.jpg and abc1.jpg are taken, the copies are saved as
                                // abc2.jpg.
                                int index = 1;
                                dosyaAdi = dosyaAdiSadece+index.ToString() + "." + dosyaAdiUzatilmasi;
                                while (File.Exists(Application.StartupPath + @"\Resim\" + dosyaAdi) || File.Exists(Application.StartupPath + @"\Resim\TabResim\" + dosyaAdi))
                                {
                                    index++;
                                    dosyaAdi = dosyaAdiSadece + index.ToString() + "."+dosyaAdiUzatilmasi;  
                                }
                                File.Copy(resimYolu, Application.StartupPath + @"\Resim\" + dosyaAdi);
                                File.SetLastWriteTime(Application.StartupPath + @"\Resim\" + dosyaAdi, DateTime.Now);
                                File.Copy(resimYolu, Application.StartupPath + @"\Resim\TabResim\" + dosyaAdi);
                                File.SetLastWriteTime(Application.StartupPath + @"\Resim\TabResim\" + dosyaAdi, DateTime.Now);
                            }
                        }
                    }

                    // dosyaAdi stays empty when no copy was made, which skips the grid and
                    // database update.
                    if (!string.IsNullOrWhiteSpace(dosyaAdi))
                    {
                        dgvStoklar.Rows[rowIndex].Cells["resimYolu"].Value = dosyaAdi;
                        // Doubling single quotes keeps a name such as o'k.jpg inside the SQL
                        // string literal. The database row is chosen by VeriServisleri.stok_id
                        // while the grid row is chosen by rowIndex, so both must point to the same
                        // stock.
                        string sorgu = "update stok set resimYolu ='" + dosyaAdi.Replace("'", "''") + "' where id = " + VeriServisleri.stok_id.ToString();
                        VeriServisleri.calistir(sorgu, "", false, true);
                        VeriServisleri.StokGuncelleHizliSatisButonGuncelle(VeriServisleri.stok_id);
                    }
                }
            }
            catch (Exception ex)
            {
                // trTR is called before the error text is built, so the message is produced under
                // that call's culture setting.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Removes the current row's picture file from Resim, shows resimyok.jpg instead, and
        /// stores "-" as the picture name in the grid and the database. If the file is not found,
        /// nothing changes.
        /// </summary>
        private void btnResimSil_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = dgvStoklar.CurrentRow == null ? 0 : dgvStoklar.CurrentRow.Index;
                string deleteFilepath = dgvStoklar.Rows[rowIndex].Cells["resimYolu"].Value.ToString();
                if (File.Exists(Application.StartupPath + @"\Resim\" + deleteFilepath))
                {
                    picbStokResim.ImageLocation = Application.StartupPath + @"\Resim\resimyok.jpg";
                    picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;

                    File.Delete(Application.StartupPath + @"\Resim\" + deleteFilepath);
                    string sorgu = "update stok set resimYolu ='-' where id = " + VeriServisleri.stok_id.ToString();
                    dgvStoklar.Rows[rowIndex].Cells["resimYolu"].Value = "-";
                    VeriServisleri.calistir(sorgu, "", false, true);
                    VeriServisleri.StokGuncelleHizliSatisButonGuncelle(VeriServisleri.stok_id);
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        
        private void btnDepodanAktar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the same kind of filter as the bulk stock report, but each column that opens a
        /// fragment is prefixed with the table name, for example "(kod" becomes "(stok.kod". This
        /// lets the filter name the stok table's columns explicitly.
        /// </summary>
        private void btnDepoStokHareket_Click(object sender, EventArgs e)
        {
            if (!raporHepsiIlkAcilis)
            {
                VeriServisleri.aramaBilgisiAktarici = araBarkod.Replace("(BARKOD", "(stok.BARKOD") + araKod.Replace("(kod", "(stok.kod") + araGrup.Replace("(grup", "(stok.grup") + araAd.Replace("(ad", "(stok.ad") + araStokRaf.Replace("(stokRafi", "(stok.stokRafi") +" and "+ dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            else
            {
                VeriServisleri.aramaBilgisiAktarici = araBarkod.Replace("(BARKOD", "(stok.BARKOD") + araKod.Replace("(kod", "(stok.kod") + araGrup.Replace("(grup", "(stok.grup") + araAd.Replace("(ad", "(stok.ad") + araStokRaf.Replace("(stokRafi", "(stok.stokRafi");
            }

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;

            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "DepoStokHareketleriRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rt = new RaporTarihSec();

                rt.Show();
                rt.BringToFront();
                // The sorting controls are hidden, and the warehouse choice plus the invoice-based
                // checkbox are shown.
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["chbkFaturalaraGore"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["lblDepo"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["cbDepo"].Visible = true;
                ComboBox cb3 = new ComboBox();
                // Here cbKartSeciniz lists warehouses instead of card types, and the label below
                // is changed to match.
                cb3 = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"];
                cb3.Items.Clear();
                DataSet ds = new DataSet();
                // LIKE without wildcards matches the user's branch name exactly. A null branch
                // becomes an empty string, and quotes are doubled to stay inside the literal.
                ds = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '"+(VeriServisleri.kullanici_subeAdi ?? "").ToString().Replace("'", "''")+"' order by id asc",false);
                // The list is bound to the "tablo" table of the returned DataSet and shows the
                // depo column. Selection is set only when at least one warehouse came back.
                cb3.DataSource = ds.Tables["tablo"];
                cb3.DisplayMember = "depo";
                if (cb3.Items.Count > 0) cb3.SelectedIndex = 0;
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Listelemek istediğiniz depoyu seçiniz";
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Unlike the bulk stock report, this filter also includes the sale price fragment
        /// araSatisFiyat, and it has no OR rewrite.
        /// </summary>
        private void btnDepoTopluStokRapor_Click(object sender, EventArgs e)
        {
            if (!raporHepsiIlkAcilis)
                VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd + araSatisFiyat + araStokRaf+" and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            else
                VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd + araSatisFiyat + araStokRaf;

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;

            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "DepoAktarimStokRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rt = new RaporTarihSec();

                rt.Show();
                rt.BringToFront();
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;

            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the units form once. Later clicks only show and raise the existing instance found
        /// by name.
        /// </summary>
        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokBirimlerfrm"] == null)
            {
                StokBirimlerfrm sbirimfrm = new StokBirimlerfrm();
                sbirimfrm.Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokBirimlerfrm"].Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Uses the same single-instance pattern for the groups form.
        /// </summary>
        private void btnGrupEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokGruplarfrm"] == null)
            {
                StokGruplarfrm sgruptfrm = new StokGruplarfrm();
                sgruptfrm.Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokGruplarfrm"].Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
        }

        private void btnSubedenAktar_Click(object sender, EventArgs e)
        {

        }

        private void txtAraStokBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter runs the search. Shift+Enter
            // does not.
            if (e.KeyData == Keys.Return)
            {
                // The false argument is passed to dgvStokArama as is.
                dgvStokArama(false);
            }
        }

        /// <summary>
        /// A plain Enter in this search box runs the movements grid search.
        /// </summary>
        private void txtAraStokislTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dgvStokIslArama();
            }
        }

        /// <summary>
        /// Lines up the search boxes above each grid with the grid columns. Each box gets its
        /// column's width and starts where the previous box ends. For example, a BARKOD box at X=10
        /// with width 120 puts the shelf box at X=130. The resizing runs only when the FormGenislet
        /// setting is true.
        /// </summary>
        private void dgvStoklar_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.FormGenislet==true)
                {
                    txtAraStokBarkod.Width = dgvStoklar.Columns["BARKOD"].Width;
                    txtAraStokRaf.Location = new Point(txtAraStokBarkod.Location.X + (txtAraStokBarkod.Width), txtAraStokRaf.Location.Y);
                    txtAraStokRaf.Width = (dgvStoklar.Columns["stokRafi"].Width);

                    txtAraStokKod.Location = new Point(txtAraStokRaf.Location.X + txtAraStokRaf.Width, txtAraStokKod.Location.Y);
                    txtAraStokKod.Width = (dgvStoklar.Columns["kod"].Width);

                    txtAraStokGrup.Location = new Point(txtAraStokKod.Location.X + txtAraStokKod.Width, txtAraStokGrup.Location.Y);
                    txtAraStokGrup.Width = (dgvStoklar.Columns["grup"].Width);

                    txtAraStokAdı.Location = new Point(txtAraStokGrup.Location.X + txtAraStokGrup.Width, txtAraStokAdı.Location.Y);
                    txtAraStokAdı.Width = (dgvStoklar.Columns["ad"].Width);

                    txtAraStokSatisFiyati.Location = new Point(txtAraStokAdı.Location.X + txtAraStokAdı.Width, txtAraStokSatisFiyati.Location.Y);
                    txtAraStokSatisFiyati.Width = (dgvStoklar.Columns["s_fiyat"].Width);

                    // The movements grid boxes start from the date box's current position. Only
                    // its width is set, and the rest follow it.
                    txtAraStokislTarih.Width = (dgvStokIslem.Columns["tarih"].Width);

                    txtAraStokislTuru.Location = new Point(txtAraStokislTarih.Location.X + txtAraStokislTarih.Width, txtAraStokislTuru.Location.Y);
                    txtAraStokislTuru.Width = (dgvStokIslem.Columns["tur"].Width);

                    txtAraStokislMiktar.Location = new Point(txtAraStokislTuru.Location.X + txtAraStokislTuru.Width, txtAraStokislMiktar.Location.Y);
                    txtAraStokislMiktar.Width = (dgvStokIslem.Columns["adet"].Width);

                    txtAraStokislAciklama.Location = new Point(txtAraStokislMiktar.Location.X + txtAraStokislMiktar.Width, txtAraStokislAciklama.Location.Y);
                    txtAraStokislAciklama.Width = (dgvStokIslem.Columns["aciklama"].Width);

                    txtAraStokislUnvan.Location = new Point(txtAraStokislAciklama.Location.X + txtAraStokislAciklama.Width, txtAraStokislUnvan.Location.Y);
                    txtAraStokislUnvan.Width = (dgvStokIslem.Columns["depo"].Width);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A right-click on a data cell opens contextMenuStrip1 at the cursor. Header cells, whose
        /// row or column index is -1, are ignored.
        /// </summary>
        private void dgvStokIslem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewRow clickedRow = (sender as DataGridView).Rows[e.RowIndex];
                    // An unselected row is made current, so the menu acts on the clicked row. A
                    // right-click inside an existing selection leaves that selection unchanged.
                    if (!clickedRow.Selected)
                        dgvStokIslem.CurrentCell = clickedRow.Cells[e.ColumnIndex];
                    Point ptMain = dgvStokIslem.PointToClient(Cursor.Position);
                    contextMenuStrip1.Show(dgvStokIslem, ptMain);
                }
            }
        }

        /// <summary>
        /// Writes ISHIDA.PLU, one line per stock whose barcode starts with 27, 28 or 29 and is
        /// exactly 7 characters long.
        /// </summary>
        private void btnPluBas_Click(object sender, EventArgs e)
        {
            DataTable ds;
            try
            {
                ds = VeriServisleri.goster("select * from stok where BARKOD like '27%' or BARKOD like '28%' or BARKOD like '29%'", false).Tables[0];

                string fiyat;
                string dosyaYolu = "";
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = @"C:\KEYPOS\KEYSOFT\keytrz";
                // The old file is deleted only when a folder is picked. Each row is then appended,
                // so every export starts from an empty file. If the dialog is cancelled, dosyaYolu
                // stays empty and TxtYaz writes nothing.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    dosyaYolu = fbd.SelectedPath;
                    if (File.Exists(dosyaYolu + @"\ISHIDA.PLU"))
                    {
                        File.Delete(dosyaYolu + @"\ISHIDA.PLU");
                    }
                }

                // The empty-result message appears after the folder dialog, because the query runs
                // first and is checked only here.
                if (ds.Rows.Count == 0)
                {
                    MessageBox.Show("Stoklarınız arasında gıda türünde bir barkod bulunamadı. Lütfen stok kartlarınızı düzenleyiniz.");
                    return;
                }
                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    
                    if (ds.Rows[i]["BARKOD"].ToString().Length == 7)
                    {
                        string PluKod = ds.Rows[i]["BARKOD"].ToString().Substring(0, 7);
                        // The stock id becomes a 5-digit PLU number, so id 42 gives "00042".
                        string PLUNo = ds.Rows[i]["id"].ToString().PadLeft(5, '0');
                       // The name is always 21 characters wide: longer names keep 20 characters
                       // plus a space, and shorter ones are padded with spaces.
                       string Product = VeriServisleri.Turkcelestir( ds.Rows[i]["ad"].ToString().Length>21? ds.Rows[i]["ad"].ToString().Substring(0,20) + " " : ds.Rows[i]["ad"].ToString().PadRight(21, ' '));
                        string unitPrice = ds.Rows[i]["s_fiyat"].ToString();
                        // Under a culture that uses a comma for decimals, "12,5" parses to 12.5,
                        // formats as "12,50", loses its comma to give "1250", and is padded to
                        // "00001250".
                        if (ds.Rows[i]["s_fiyat"].ToString().IndexOf(",") > 0)
                        {
                            float ff = float.Parse(ds.Rows[i]["s_fiyat"].ToString());
                            string fff = ff.ToString("###0.00").Replace(",", "");
                            fiyat = fff.PadLeft(8, '0');
                        }
                        else
                        {
                            // A price with no comma is taken as whole units, so "12" gets "00"
                            // appended and becomes "00001200". The price is always written in
                            // hundredths, 8 digits wide.
                            fiyat = (ds.Rows[i]["s_fiyat"].ToString() + "00").PadLeft(8, '0');
                        }
                        string SellBy = "0";
                        string WTFlag = "0";

                        // The line layout is barcode, PLU number, name, price, SellBy, nine
                        // spaces, then WTFlag, all separated by single spaces.
                        TxtYaz(PluKod + " " + PLUNo + " " + Product + " " + fiyat + " " + SellBy + "         " + WTFlag, dosyaYolu, "Perkon");
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Plu dosyası oluşturulurken bir hata oluştu. Lütfen tekrar Plu dosyası alınız.");
            }


        }

        /// <summary>
        /// Writes BIZERBA.txt from the same barcode query and 7-character rule. Each line holds
        /// only the barcode, a 40-character name and the price in units.
        /// </summary>
        private void btnBizerbaPLU_Click(object sender, EventArgs e)
        {
            DataTable ds;
            try
            {
                ds = VeriServisleri.goster("select * from stok where BARKOD like '27%' or BARKOD like '28%' or BARKOD like '29%'", false).Tables[0];

                string fiyat;
                string dosyaYolu = "";
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = @"C:\TERAZI\";
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    dosyaYolu = fbd.SelectedPath;
                    if (File.Exists(dosyaYolu + @"\BIZERBA.txt"))
                    {
                        File.Delete(dosyaYolu + @"\BIZERBA.txt");
                    }
                }
                if (ds.Rows.Count == 0)
                {
                    MessageBox.Show("Stoklarınız arasında gıda türünde bir barkod bulunamadı. Lütfen stok kartlarınızı düzenleyiniz.");
                    return;
                }
                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    if (ds.Rows[i]["BARKOD"].ToString().Length == 7)
                    {
                        float fiyatKrs=0;
                        string PluKod = ds.Rows[i]["BARKOD"].ToString().Substring(0, 7);
                        string PLU = ds.Rows[i]["id"].ToString().PadLeft(5, '0');
                        // Names longer than 40 characters keep 39 characters plus a space, so the
                        // field is always 40 wide.
                        string Product = VeriServisleri.Turkcelestir(ds.Rows[i]["ad"].ToString().Length>40? ds.Rows[i]["ad"].ToString().Substring(0, 39) + " " :ds.Rows[i]["ad"].ToString().PadRight(40, ' '));
                        string unitPrice = ds.Rows[i]["s_fiyat"].ToString();
                        if (ds.Rows[i]["s_fiyat"].ToString().IndexOf(",") > 0)
                        {
                            float ff = float.Parse(ds.Rows[i]["s_fiyat"].ToString());
                            fiyatKrs = ff;
                            string fff = ff.ToString("###0.00").Replace(",", "");
                            fiyat = fff.PadLeft(8, '0');
                        }
                        else
                        {
                            // A whole price such as "12" becomes "12,00" before parsing. Under a
                            // comma-decimal culture that parses to 12.
                            fiyat = ds.Rows[i]["s_fiyat"].ToString()+",00";
                            fiyatKrs = float.Parse(fiyat);
                        }
                        // The written price is the float's default text, so 12 becomes "12" and
                        // 12.5 becomes "12,5". Any dot is replaced with a comma.
                        string TL = fiyatKrs.ToString().Replace(".",",");
                        string SellBy = "0";
                        string WTFlag = "0";
                        string tm = PluKod + " " + Product + " " + TL;
                        string tm2 = PluKod + " " + Product + " " + fiyat+ " " + SellBy + "         " + WTFlag;
                        TxtYaz(PluKod + " " + Product + " " + TL, dosyaYolu, "Bizerba");
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Plu dosyası oluşturulurken bir hata oluştu. Lütfen tekrar Plu dosyası alınız.");
            }


        }

        /// <summary>
        /// Appends one line to the file named by hangiPlu in the folder dosyaYolu. Each call opens,
        /// writes, flushes and closes the file, so a full export is built one call per line. An
        /// empty or blank folder writes nothing.
        /// </summary>
        public void TxtYaz(string metin, string dosyaYolu, string hangiPlu)
        {
            string dosyaIsmi = "";
            if (hangiPlu == "Perkon")
            {
                dosyaIsmi = "ISHIDA.PLU";
            }
            else if (hangiPlu == "Bizerba")
            {
                dosyaIsmi = "BIZERBA.txt";
            }
            else if (hangiPlu == "Densi")
            {
                dosyaIsmi = "DENSI.PLU";
            }
            else if (hangiPlu == "BilKur")
            {
                dosyaIsmi = "BilKur.txt";
            }
            StreamWriter sw = null;
            if (!string.IsNullOrWhiteSpace(dosyaYolu))
            {
                // The first line creates the file and later lines append to it. Deleting the file
                // before a run is what stops lines from an older export from staying in it.
                if (!File.Exists(dosyaYolu + @"\" + dosyaIsmi))
                {
                    sw = File.CreateText(dosyaYolu + @"\" + dosyaIsmi);
                }
                else
                {
                    sw = File.AppendText(dosyaYolu + @"\" + dosyaIsmi);
                }
                sw.WriteLine(metin);
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// The price form opens as a modal dialog, and only when a stock is selected (stok_id is
        /// not 0) and the grid has rows.
        /// </summary>
        private void btnYeniFiyatEkle_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.stok_id!=0&& dgvStoklar.Rows.Count>0)
            {
                StokAlisSatisFiyatlarfrm sasFrm = new StokAlisSatisFiyatlarfrm();
                sasFrm.ShowDialog();
            }
            
        }

        private void btnDigerIslemler_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Button btnSatisIslemleri = (Button)sender;
                // The point (0, Height) is the button's bottom-left corner in its own coordinates.
                // Converting it to screen coordinates makes the menu open directly below the
                // button.
                Point pnSatisIslemleri = new Point(0, btnSatisIslemleri.Height);
                pnSatisIslemleri = btnSatisIslemleri.PointToScreen(pnSatisIslemleri);
                ctmsStokDigerIslemler.Show(pnSatisIslemleri);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
