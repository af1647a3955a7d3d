/*
 * Saves, restores and deletes per-user appearance settings for Windows Forms controls in the
 * genelAyar table. Each control gets one row, keyed by its parent's name and its own name joined
 * with a dot, plus the current VeriServisleri.kullanici_id. NesneYaz converts each control to a
 * Kontrol object, serializes it to indented JSON, and inserts or updates the row. NesneOku loads
 * all of the user's rows once and applies the matching JSON back onto each control. NesneSil
 * deletes the rows and then closes the forms that held the controls. Every value placed inside SQL
 * quotes passes through SqlMetin first.
 */
using Csharp_Elnovan_Muhasebe;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public static class NesneOkuYaz
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. the key
        /// pnlUst.O'Ad becomes pnlUst.O''Ad; null is returned as null.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? deger : deger.Replace("'", "''");
        }

        /// <summary>
        /// Removes each control's stored row for the current user, then closes the form two levels
        /// above each control and the FormDizaynIslemFrm form if either is open. Each control needs
        /// both a parent and a grandparent, because Parent.Name and Parent.Parent.Name are read
        /// directly.
        /// </summary>
        public static void NesneSil(List<Control> Nesneler)
        {
            string jsonString;
            List<string> kapatilacakFormlar = new List<string>();
            for (int i = 0; i < Nesneler.Count; i++)
            {
                string kol;
                // All five branches run the same conversion: Kontrol.ToKontrol on the control,
                // then indented JSON with reference loops ignored.
                if (Nesneler[i].GetType().Name == "Button")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else if (Nesneler[i].GetType().Name == "ComboBox")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else if (Nesneler[i].GetType().Name == "DataGridView")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else if (Nesneler[i].GetType().Name == "ucFiltreliDataGridView")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                // The key is ParentName.ControlName, e.g. a control txtAd on panel pnlUst gives
                // pnlUst.txtAd, and only this user's row with that key is deleted.
                kol = "delete from  genelAyar where AyarAdi = '" + SqlMetin(Nesneler[i].Parent.Name + "." + Nesneler[i].Name) + "' and KullaniciID = " + VeriServisleri.kullanici_id + "";
                VeriServisleri.calistir(kol, "", false, true);

                // Form names are collected here and the forms are closed after every row is
                // deleted, since closing a form detaches its controls.
                kapatilacakFormlar.Add(Nesneler[i].Parent.Parent.Name);
            }
            // Application.OpenForms is looked up by form name, and the null checks skip names with
            // no open form, such as a form already closed by an earlier pass of this loop.
            foreach (string formAdi in kapatilacakFormlar)
            {
                if (Application.OpenForms[formAdi] != null)
                {
                    Application.OpenForms[formAdi].Close();
                }
                if (Application.OpenForms["FormDizaynIslemFrm"] != null)
                {
                    Application.OpenForms["FormDizaynIslemFrm"].Close();
                }
            }
        }
        /// <summary>
        /// Saves each control's current state as JSON for the current user under its
        /// ParentName.ControlName key. A lookup query chooses between insert and update, so saving
        /// again replaces the stored JSON instead of adding another row.
        /// </summary>
        public static void NesneYaz(List<Control> Nesneler)
        {

            string jsonString;
            string sqlKomut;
            for (int i = 0; i < Nesneler.Count; i++)
            {
                // Every branch builds the JSON the same way, through Kontrol.ToKontrol, so the row
                // holds whatever that method produces for the control's type.
                if (Nesneler[i].GetType().Name == "Button")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else if (Nesneler[i].GetType().Name == "ComboBox")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else if (Nesneler[i].GetType().Name == "DataGridView")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                else if (Nesneler[i].GetType().Name == "ucFiltreliDataGridView")
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }

                else
                {
                    Kontrol kon = Kontrol.ToKontrol(Nesneler[i]);
                    jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(kon, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
                }
                // Zero matching rows means the key is new for this user and gets an insert; any
                // other count leads to an update of every row with that key and user.
                if (VeriServisleri.goster("select * from genelAyar where AyarAdi = '" + SqlMetin(Nesneler[i].Parent.Name + "." + Nesneler[i].Name) + "' and KullaniciID = " + VeriServisleri.kullanici_id + "", false).Tables[0].Rows.Count == 0)
                {
                    sqlKomut = "insert into genelAyar(AyarAdi, AyarDeger, KullaniciID) values('" + SqlMetin(Nesneler[i].Parent.Name + "." + Nesneler[i].Name) + "', '" + SqlMetin(jsonString) + "', " + VeriServisleri.kullanici_id + ")";
                    VeriServisleri.calistir(sqlKomut, "", false, true);

                }
                else
                {
                    sqlKomut = "update genelAyar set AyarDeger = '" + SqlMetin(jsonString) + "' where AyarAdi = '" + SqlMetin(Nesneler[i].Parent.Name + "." + Nesneler[i].Name) + "' and KullaniciID = " + VeriServisleri.kullanici_id + "";
                    VeriServisleri.calistir(sqlKomut, "", false, true);
                }
            }
        }
        /// <summary>
        /// Reads all of the current user's genelAyar rows in one query, then looks up each control
        /// by ParentName.ControlName. A control with no matching row is left unchanged, and nothing
        /// happens if the user has no rows at all.
        /// </summary>
        public static void NesneOku(List<Control> Nesneler)
        {
            DataTable dt = VeriServisleri.goster("select * from genelAyar where KullaniciID = " + VeriServisleri.kullanici_id.ToString(), false).Tables[0];
            if (dt.Rows.Count > 0)
            {
                foreach (var item in Nesneler)
                {
                    // Matching uses the exact "ParentName.ControlName" key; when several rows
                    // match, only the first in table order is applied.
                    var query = from row in dt.AsEnumerable()
                                where row.Field<string>("AyarAdi") == item.Parent?.Name + "." + item.Name
                                select row;
                    // CopyToDataTable throws on an empty sequence, so when nothing matches, an
                    // empty clone of the table is used instead, giving a view with Count 0.
                    DataView dtView = query.Any() ? query.CopyToDataTable().DefaultView : new DataView(dt.Clone());
                    if (dtView.Count > 0)
                    {
                        // The JSON target type is chosen by the exact runtime type name, so a
                        // class derived from Button or ComboBox under another name falls through
                        // to the last branch and is read as a plain Kontrol.
                        if (item.GetType().Name == "Button")
                        {
                            OzelButton ozelButton = Newtonsoft.Json.JsonConvert.DeserializeObject<OzelButton>(dtView[0].Row["AyarDeger"].ToString());
                            Kontrol.ToControl(item, ozelButton);
                        }
                        else if (item.GetType().Name == "ComboBox")
                        {
                            OzelComboBox ozelComboBox = Newtonsoft.Json.JsonConvert.DeserializeObject<OzelComboBox>(dtView[0].Row["AyarDeger"].ToString());
                            Kontrol.ToControl(item, ozelComboBox);
                        }
                        else if (item.GetType().Name == "DataGridView")
                        {
                            OzelDataGridView ozelDataGridView = Newtonsoft.Json.JsonConvert.DeserializeObject<OzelDataGridView>(dtView[0].Row["AyarDeger"].ToString());
                            Kontrol.ToControl(item, ozelDataGridView); 
                        }else if (item.GetType().Name == "ucFiltreliDataGridView")
                        {
                            OzelDataGridView ozelDataGridView = Newtonsoft.Json.JsonConvert.DeserializeObject<OzelDataGridView>(dtView[0].Row["AyarDeger"].ToString());
                            Kontrol.ToControl(item, ozelDataGridView);
                        }
                        else
                        {
                            Kontrol ozelKontrol = Newtonsoft.Json.JsonConvert.DeserializeObject<Kontrol>(dtView[0].Row["AyarDeger"].ToString());
                            Kontrol.ToControl(item, ozelKontrol);
                        }
                        
                    }
                    
                    
                }
            }
            
        }
    }
}
