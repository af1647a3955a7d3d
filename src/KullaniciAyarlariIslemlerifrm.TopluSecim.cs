/*
 * Builds the MySQL update statements that save one user's login fields and setting values, and
 * handles the check boxes that turn a whole group of permissions on or off at once. updateGetir
 * only assembles statement strings from the current control values, and the caller must run them.
 * Each master check box copies its state to every box in its group box. HepsiniSec copies one
 * ucAyar value to its siblings inside a GroupBoxBLS, unless durBakalim is set. The other members
 * open a settings dialog, set one check box from outside the form, and release designer
 * components.
 */
using KullaniciKontrolKütüphane;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        /// <summary>
        /// Returns the statements in a fixed order: first the users row's kullanici, sifre and
        /// yonetim columns, then one update per ucAyar found. Every statement targets the id held
        /// in VeriServisleri.kullanici_id_KullaniciAyar at the moment of the call.
        /// </summary>
        public List<string> updateGetir()
        {
            List<string> sqller = new List<string>();
            // Text values pass through MySqlHelper.EscapeString, with null treated as empty.
            // yonetim is stored as the bool's text, "True" or "False".
            sqller.Add("update users set kullanici = '" + MySqlHelper.EscapeString(txtKullaniciAdi.Text ?? "") + "', sifre = '" + MySqlHelper.EscapeString(txtSifre.Text ?? "") + "', yonetim = '" + chbYonetim.Checked.ToString() + "'  where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString());
            // Only these ten panels are searched, so a ucAyar placed in any other container
            // produces no statement.
            List<FlowLayoutPanel> flpler = new List<FlowLayoutPanel> { flpBankaYetkiler, flpCekYetkiler, flpEFaturaYetkiler, flpFaturaYetkiler, flpKasaYetkiler, flpStokYetkiler, flpTaksitYetkiler, flpTeklifYetkiler, flpYetkiler,flpGelirGider};
                // Looks exactly two levels down: each panel's child controls, then those
                // children's own children. A ucAyar sitting directly in a panel, or nested deeper,
                // is skipped. The match is on the exact type name, so subclasses of ucAyar are
                // skipped too.
                flpler.SelectMany(x => x.Controls.Cast<Control>().SelectMany(y => y.Controls.Cast<Control>().Where(z => z.GetType().Name == "ucAyar").Cast<ucAyar>())).ToList().ForEach(x => {
                    ucAyar ac = (ucAyar)x;
                    // AyarAdi goes into the statement unescaped as the column name, so it must
                    // match a column of users. Only the value is escaped.
                    sqller.Add("update users set "+ac.AyarAdi+" = '"+MySqlHelper.EscapeString(ac.AyarDeger ?? "")+"'  where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString());
                });
       
            return sqller;
        }
        /// <summary>
        /// Each handler of this kind casts every control in its group box to CheckBox. Any other
        /// kind of control in that group throws InvalidCastException when the master box changes.
        /// </summary>
        private void chbCariKartaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCariKartaGirebilir.Checked)
            {
                foreach (CheckBox item in grbCari.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbCari.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void chbStokKartaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbStokKartaGirebilir.Checked)
            {
                foreach (CheckBox item in grbStok.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbStok.Controls)
                {
                    item.Checked = false;
                }
            }
            // Runs after the loop in both branches, so chbStokKaydet always ends unchecked, even
            // if it sits in grbStok and the loop had just checked it.
            chbStokKaydet.Checked = false;
        }
        private void chbTaksitTakibeGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTaksitTakibeGirebilir.Checked)
            {
                foreach (CheckBox item in grbTaksit.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbTaksit.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void chbFaturayaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbFaturayaGirebilir.Checked)
            {
                foreach (CheckBox item in grbFatura.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbFatura.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void chbKasayaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKasayaGirebilir.Checked)
            {
                foreach (CheckBox item in grbKasa.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbKasa.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void chbBankayaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBankayaGirebilir.Checked)
            {
                foreach (CheckBox item in grbBanka.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbBanka.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void chbCeklereGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCeklereGirebilir.Checked)
            {
                foreach (CheckBox item in grbCek.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbCek.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        /// <summary>
        /// One master box drives four group boxes, setting them in order from grbEfatura1 to
        /// grbEfatura4.
        /// </summary>
        private void chbefaturagireblir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbefaturagireblir.Checked)
            {
                foreach (CheckBox item in grbEfatura1.Controls)
                {
                    item.Checked = true;
                }
                foreach (CheckBox item in grbEfatura2.Controls)
                {
                    item.Checked = true;
                }
                foreach (CheckBox item in grbEfatura3.Controls)
                {
                    item.Checked = true;
                }
                foreach (CheckBox item in grbEfatura4.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbEfatura1.Controls)
                {
                    item.Checked = false;
                }
                foreach (CheckBox item in grbEfatura2.Controls)
                {
                    item.Checked = false;
                }
                foreach (CheckBox item in grbEfatura3.Controls)
                {
                    item.Checked = false;
                }
                foreach (CheckBox item in grbEfatura4.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void chbTeklifGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTeklifGirebilir.Checked)
            {
                foreach (CheckBox item in grbSiparis.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbSiparis.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        /// <summary>
        /// Repeats chbCariKartaGirebilir_CheckedChanged step for step, so either handler leaves
        /// grbCari in the same state.
        /// </summary>
        private void chbCariKartaGirebilir_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chbCariKartaGirebilir.Checked)
            {
                foreach (CheckBox item in grbCari.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in grbCari.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        /// <summary>
        /// Same all-or-nothing pattern for groupBox1, driven by checkBox14.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox14.Checked)
            {
                foreach (CheckBox item in groupBox1.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in groupBox1.Controls)
                {
                    item.Checked = false;
                }
            }
        }
        private void btnEkAyarlar_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the KullaniciProgramAyar window is closed.
            KullaniciProgramAyar ka = new KullaniciProgramAyar();
            ka.ShowDialog();
        }
        private void HepsiniSec(object sender, EventArgs e)
        {
            // Nothing is copied while durBakalim is true.
            if (!durBakalim)
            {
                // sender must be a ucAyar. Its value and Name are read once before the loop, so
                // every sibling receives the same value.
                string aynıDegerMi = ((ucAyar)sender).AyarDeger;
                string ayarAdi = ((ucAyar)sender).Name;
                // Compares the exact runtime type name of the parent. The cast below then needs
                // GroupBoxBLS to be a GroupBox.
                if (((Control)sender).Parent.GetType().Name == "GroupBoxBLS")
                {
                    GroupBox tiklanan = (GroupBox)((Control)sender).Parent;
                    foreach (Control item in tiklanan.Controls)
                    {
                        if (item.GetType().Name == "ucAyar")
                        {
                            // Siblings are skipped by Name, not by reference, so any sibling
                            // sharing the sender's Name also keeps its value. Example: with three
                            // ucAyar in one GroupBoxBLS and the sender set to "1", the other two
                            // become "1".
                            if (((ucAyar)item).Name != ayarAdi)
                            {
                                ((ucAyar)item).AyarDeger = aynıDegerMi;
                            }

                        }
                    }
                }
            }

        }
        public void SatisYapfiyatGosterSet(bool deger)
        {
            // Setting Checked raises the box's CheckedChanged event only when the value actually
            // changes.
            chkSatisSonFiyatGoster.Checked = deger;
        }
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
