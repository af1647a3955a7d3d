using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    // Moved from StokKartlarifrm.3.cs/.4.cs: these open RaporTarihSec and call RaporServisleri (reports); excluded until those land.
    public partial class StokKartlarifrm : Form
    {
        partial void RaporOlaylariniBagla()
        {
            this.btnTopluStokRapor.Click += new System.EventHandler(this.btnTopluStokRapor_Click);
            this.btnDepoStokHareket.Click += new System.EventHandler(this.btnDepoStokHareket_Click);
            this.btnDepoAktarimStokRapor.Click += new System.EventHandler(this.btnDepoTopluStokRapor_Click);
            this.btnEtiketBas.Click += new System.EventHandler(this.btnEtiketBas_Click_1);
            this.lotRaporuToolStripMenuItem.Click += new System.EventHandler(this.lotRaporuToolStripMenuItem_Click);
        }

        private void btnTopluStokRapor_Click(object sender, EventArgs e)
        {
            if (!raporHepsiIlkAcilis)
                VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd + araStokRaf + " and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            else
                VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd + araStokRaf;

            //Or den sonra and arandığı için cümle and ile başlıyor ordan kurtulmak için ()içinde alıyorum.
            if (VeriServisleri.aramaBilgisiAktarici.Contains("OR ("))
            {
                VeriServisleri.aramaBilgisiAktarici = "(" + araBarkod + araKod + araGrup + araAd + araStokRaf + ")";
                VeriServisleri.aramaBilgisiAktarici = VeriServisleri.aramaBilgisiAktarici.Replace("( OR", " and ( ");
            }

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;

            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru  ="TopluStokRapor";
                RaporServisleri.DizaynMi  ="Hayir";
                RaporTarihSec rt = new RaporTarihSec();
                rt.Show();
                rt.BringToFront();
                   
                ComboBox cb = new ComboBox();
                cb = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"];
                cb.Items.Clear();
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
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel3"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["panel4"].Controls["rbZA"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["chbkFaturalaraGore"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["lblDepo"].Visible = true;
                Application.OpenForms["RaporTarihSec"].Controls["cbDepo"].Visible = true;
                ComboBox cb3 = new ComboBox();
                cb3 = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["panel5"].Controls["cbKartSeciniz"];
                cb3.Items.Clear();
                DataSet ds = new DataSet();
                ds = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '"+(VeriServisleri.kullanici_subeAdi ?? "").ToString().Replace("'", "''")+"' order by id asc",false);
                cb3.DataSource = ds.Tables["tablo"];
                cb3.DisplayMember = "depo";
                cb3.SelectedIndex = 0;
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Listelemek istediğiniz depoyu seçiniz";
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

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
        private void etiketBasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The active search filters are joined into one condition. When no filter is set, only
            // the clause built from the grid is used, so the condition never starts with a
            // dangling "and".
            VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd;
            if (string.IsNullOrEmpty(VeriServisleri.aramaBilgisiAktarici))
            {
                VeriServisleri.aramaBilgisiAktarici = dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            else
            {
                VeriServisleri.aramaBilgisiAktarici += " and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            if (dgvStoklar.Rows.Count > 0)
            {
                RaporServisleri.DizaynMi = "Hayir";
                // The label report is run only when the grid has rows, and with design mode set to
                // "Hayir".
                RaporServisleri.StokEtiketi("");
            }
        }
        private void btnEtiketBas_Click_1(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisiAktarici = araBarkod + araKod + araGrup + araAd;
            if (string.IsNullOrEmpty(VeriServisleri.aramaBilgisiAktarici))
            {
                VeriServisleri.aramaBilgisiAktarici = dgvStoklar.KosulCumlesiAl("stok", "id");
            }
            else
            {
                VeriServisleri.aramaBilgisiAktarici += " and " + dgvStoklar.KosulCumlesiAl("stok", "id");
            }

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            if (dgvStoklar.Rows.Count > 0)
            {
                // Unlike the menu item, this button leaves RaporServisleri.DizaynMi at whatever
                // value it already had.
                RaporServisleri.StokEtiketi("");
            }
        }
        private void lotRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokLotTarihSecfrm"] != null)
            {
                Application.OpenForms["StokLotTarihSecfrm"].BringToFront();
            }
            else
            {
                StokLotTarihSecfrm stokLotTarih = new StokLotTarihSecfrm();
                stokLotTarih.ShowDialog();
            }
        }
    }
}
