/*
 * Event handlers for the quote and order form: saving note templates, keyboard shortcuts, reacting
 * to the payment type, renaming custom field captions and cleanup on close. Note saving builds SQL
 * by string concatenation, runs it through VeriServisleri.calistir, then refreshes the title combo
 * box and reloads the chosen note through its own selection handler. Closing the form clears
 * shared static values held in VeriServisleri. Custom field captions are stored in
 * Properties.Settings, so a rename persists after the form closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class TeklifSiparisOlustur : Form
    {
        private void btnAciklamaKaydet_Click(object sender, EventArgs e)
        {
            // A typed title that differs from the form's baslik value is saved as a new note; an
            // unchanged title updates the existing row with that title.
            if (baslik != txtAciklamaBasligi.Text) // yeni kayıt oluştur
            {
                // Apostrophes are doubled so each value stays inside its single-quoted SQL
                // literal; the user and branch values get + "" first, so a null becomes an empty
                // string before Replace runs.
                string slc = "insert into teklifsiparis_aciklamalari (baslik,aciklama,kullaniciAdi,subeAdi) values ('" + txtAciklamaBasligi.Text.Replace("'", "''") + "',";
                slc += "'" + rtxtAciklamaIcerigi.Text.Replace("'", "''") + "',";
                slc += "'" + (VeriServisleri.kullanici_kullanici + "").Replace("'", "''") + "'";
                slc += ",'" + (VeriServisleri.kullanici_subeAdi + "").Replace("'", "''") + "')";
                VeriServisleri.calistir(slc, "", false, true);
            }
            else // mevcut kayıt güncelle
            {
                string slc = "update teklifsiparis_aciklamalari set baslik = '" + txtAciklamaBasligi.Text.Replace("'", "''") + "', aciklama = '" + rtxtAciklamaIcerigi.Text.Replace("'", "''") + "', ";
                slc += "kullaniciAdi = '" + (VeriServisleri.kullanici_kullanici + "").Replace("'", "''");
                slc += "', subeAdi = '" + (VeriServisleri.kullanici_subeAdi + "").Replace("'", "''") + "'";
                // Rows are matched on title text alone, so every row with this title is
                // overwritten.
                slc += " where baslik = '" + txtAciklamaBasligi.Text.Replace("'", "''") + "'";
                VeriServisleri.calistir(slc, "", false, true);
            }

            // The typed title is kept before the combo box is refilled and then reselected. The
            // selection handler is called directly so the note's content reloads as if the user
            // had picked it.
            string eklenenBaslik = txtAciklamaBasligi.Text;
            cbAciklamaBasligiDoldur();
            cbAciklamaBasligi.Text = eklenenBaslik;
            cbAciklamaBasligi_SelectedIndexChanged(cbAciklamaBasligi, e);
        }

        private void TeklifSiparisOlustur_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Empties both mode flags and resets the selected account id to 0, so these shared
            // values do not carry over to a later use.
            VeriServisleri.TeklifSiparisDuzeltMi = "";
            VeriServisleri.teklifSiparisYapEkleDuzenleMi = "";
            VeriServisleri.teklifSiparisSecilenCariId = 0;
        }

        private void TeklifSiparisOlustur_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 to F4 click the matching buttons and Escape closes the form; other keys do
            // nothing here. F1 reaches the account picker through its btn member.
            switch (e.KeyCode)
            {
                case Keys.F1: btnCariSec.btn.PerformClick(); break;
                case Keys.F2: btnUrunEkle.PerformClick(); break;
                case Keys.F3: btnUrunDuzelt.PerformClick(); break;
                case Keys.F4: btnSatisKaydet.PerformClick(); break;
                case Keys.Escape: Close(); break;
            }
        }

        private void cbOdemeSekli_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An open-account sale takes no payment now, so the paid amount is forced to 0; any
            // other choice leaves the typed amount as it is.
            if (cbOdemeSekli.Text == "Açık Hesap")
            {
                txtOdenen.Text = "0";
            }
        }

        private void lblOzelAlan1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens MesajKutusu with the current caption. On OK the returned text is saved to
            // settings and shown on the label; on any other result nothing changes. The handlers
            // for fields 2 to 4 below work the same way, each with its own setting.
            MesajKutusu mk = new MesajKutusu(lblOzelAlan1.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = mk.ShowDialog();

            if(dr == DialogResult.OK)
            {
                Properties.Settings.Default.teklifSiparisOzelAlan1 = mk.txtOut.Text;
                Properties.Settings.Default.Save();
                lblOzelAlan1.Text = mk.txtOut.Text;
            }
        }

        private void lblOzelAlan2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu mk = new MesajKutusu(lblOzelAlan2.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = mk.ShowDialog();

            if (dr == DialogResult.OK)
            {
                Properties.Settings.Default.teklifSiparisOzelAlan2 = mk.txtOut.Text;
                Properties.Settings.Default.Save();
                lblOzelAlan2.Text = mk.txtOut.Text;
            }
        }

        private void lblOzelAlan3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu mk = new MesajKutusu(lblOzelAlan3.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = mk.ShowDialog();

            if (dr == DialogResult.OK)
            {
                Properties.Settings.Default.teklifSiparisOzelAlan3 = mk.txtOut.Text;
                Properties.Settings.Default.Save();
                lblOzelAlan3.Text = mk.txtOut.Text;
            }
        }

        private void lblOzelAlan4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MesajKutusu mk = new MesajKutusu(lblOzelAlan4.Text, "", "Bilgi Güncelleme", "Tamam", "İptal", true);
            DialogResult dr = mk.ShowDialog();

            if (dr == DialogResult.OK)
            {
                Properties.Settings.Default.teklifSiparisOzelAlan4 = mk.txtOut.Text;
                Properties.Settings.Default.Save();
                lblOzelAlan4.Text = mk.txtOut.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, on an explicit Dispose
            // call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
