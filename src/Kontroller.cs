/*
 * Captures the visible state of Windows Forms controls into plain objects and writes such objects
 * back onto controls. Colors, visibility, enabled state and text are stored for every control,
 * plus flat appearance for buttons and cell style, header style and column layout for grids.
 * Kontrol.ToKontrol and Kontrol.ToControl choose a specialised path by the exact runtime type name
 * of the control and otherwise fall back to the common base fields. Grid snapshots keep their
 * columns in a SutunKoleksiyon, and any change to that list makes every open form named
 * FormDizaynIslemFrm refresh. The column, collection and flat-appearance classes use Newtonsoft
 * field serialization, so their JSON keys are the auto-property backing field names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KullaniciKontrolKütüphane;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Snapshot of the properties every control has; visibility and enabled state are stored as
    /// Secenek values, Tamam for true and Iptal for false.
    /// </summary>
    public class Kontrol
    {
        public string Ad { get; set; }
        /// <summary>
        /// Runtime type name of the captured control, set by the generic branch of ToKontrol and by
        /// OzelButton.ToKontrol.
        /// </summary>
        public string tur { get; set; }
        public Color ArkaPlan { get; set; }
        public Color YaziRengi { get; set; }
        public Secenek Gorunur { get; set; }
        public Secenek Etkin { get; set; }
        public string Yazi { get; set; }

        /// <summary>
        /// Matching is on GetType().Name, not on type compatibility, so a control whose class
        /// derives from Button or DataGridView under another name takes the generic branch and
        /// loses the specialised fields. The type-specific builders return subclasses of Kontrol,
        /// which ToControl casts back to.
        /// </summary>
        public static Kontrol ToKontrol(Control ctrl)
        {
            if (ctrl.GetType().Name == "DataGridView")
            {
                return OzelDataGridView.ToKontrol((DataGridView)ctrl);
            }
            if (ctrl.GetType().Name == "ucFiltreliDataGridView")
            {
                return OzelDataGridView.ToKontrol((ucFiltreliDataGridView)ctrl);
            }
            if (ctrl.GetType().Name == "Button")
            {
                return OzelButton.ToKontrol((Button)ctrl);
            }

            if (ctrl.GetType().Name == "ComboBox")
            {
                return OzelComboBox.ToKontrol((ComboBox)ctrl);
            }

            // Generic fallback, e.g. a visible but disabled TextBox named txtAd gives Ad "txtAd",
            // tur "TextBox", Gorunur Tamam and Etkin Iptal.
            Kontrol k = new Kontrol();
            k.Ad = ctrl.Name;
            k.tur = ctrl.GetType().Name;
            k.ArkaPlan = ctrl.BackColor;
            k.YaziRengi = ctrl.ForeColor;
            k.Gorunur = ctrl.Visible == true ? Secenek.Tamam : Secenek.Iptal;
            k.Etkin = ctrl.Enabled == true ? Secenek.Tamam : Secenek.Iptal;
            k.Yazi = ctrl.Text;
            return k;
        }

        /// <summary>
        /// Uses the same type-name dispatch as ToKontrol, so ktrl must be the subclass that
        /// ToKontrol produced for that kind of control; a plain Kontrol passed with a Button throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static void ToControl(Control ctrl,Kontrol ktrl)
        {
            if (ctrl.GetType().Name == "DataGridView")
            {
                OzelDataGridView.ToDataGridView((DataGridView)ctrl, (OzelDataGridView)ktrl);
                return;
            }
            if (ctrl.GetType().Name == "ucFiltreliDataGridView")
            {
                OzelDataGridView.ToDataGridView((ucFiltreliDataGridView)ctrl, (OzelDataGridView)ktrl);
                return;
            }
            if (ctrl.GetType().Name == "Button")
            {
                OzelButton.ToButton((Button)ctrl, (OzelButton)ktrl);
                return;
            }
            if (ctrl.GetType().Name == "ComboBox")
            {
                OzelComboBox.ToComboBox((ComboBox)ctrl, (OzelComboBox)ktrl);
                return;
            }

            ctrl.BackColor = ktrl.ArkaPlan;
            ctrl.ForeColor = ktrl.YaziRengi;
            // Any Secenek value other than Tamam hides the control; the same rule applies to
            // Enabled on the next line.
            ctrl.Visible = ktrl.Gorunur == Secenek.Tamam ? true : false;
            ctrl.Enabled = ktrl.Etkin == Secenek.Tamam ? true : false;
            ctrl.Text = ktrl.Yazi;
        }

        /// <summary>
        /// Linear search that returns the first snapshot whose Ad equals ad (ordinal comparison),
        /// or null when none matches or the list is empty. Because the list is typed as Kontrol,
        /// grid snapshots are matched on the base Ad, which is why the grid builders set both Ad
        /// properties.
        /// </summary>
        public static Kontrol GetKontrol(String ad,List<Kontrol> kontroller)
        {
            for (int i = 0; i < kontroller.Count; i++)
            {
                if(kontroller[i].Ad == ad)
                {
                    return kontroller[i];
                }
            }
            return null;
        }
    }

    


    /// <summary>
    /// Layout of one grid column: Name is the key for SutunKoleksiyon lookups, SiraNo the display
    /// position, BaslikYazisi the header text and Genislik the width in pixels.
    /// </summary>
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.CollectionConverter))]
    [JsonObject(MemberSerialization.Fields)]
    public class OzelDataGridViewColumn
    {
        /// <summary>
        /// Hidden from the property grid, so the lookup key is not edited there; ToDgvColumn never
        /// writes it back to the column.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Name { get; set; }

        public int SiraNo { get; set; }

        public string BaslikYazisi { get; set; }

        public Secenek Gorunur { get; set; }

        public int Genislik { get; set; }

        public string HeaderText { get; set; }

        /// <summary>
        /// SiraNo takes DisplayIndex, the on-screen position, not the column's Index in the Columns
        /// collection.
        /// </summary>
        public static OzelDataGridViewColumn ToDgvBaslik(DataGridViewColumn dgvColumn)
        {
            OzelDataGridViewColumn dgvbaslik = new OzelDataGridViewColumn();

            dgvbaslik.Name = dgvColumn.Name;
            dgvbaslik.SiraNo = dgvColumn.DisplayIndex;
            dgvbaslik.BaslikYazisi = dgvColumn.HeaderText;
            dgvbaslik.Gorunur = dgvColumn.Visible == true ? Secenek.Tamam : Secenek.Iptal;
            dgvbaslik.Genislik = dgvColumn.Width;
            return dgvbaslik;
        }

        /// <summary>
        /// Setting DisplayIndex makes WinForms shift the display positions of the other columns, so
        /// when columns are restored in a loop a later assignment can move a column placed earlier.
        /// DisplayIndex must stay below the grid's column count, which the callers check before
        /// calling.
        /// </summary>
        public static void ToDgvColumn(DataGridViewColumn dgvColumn,OzelDataGridViewColumn dgvbaslik)
        {
            dgvColumn.DisplayIndex = dgvbaslik.SiraNo;
            dgvColumn.HeaderText = dgvbaslik.BaslikYazisi;
            dgvColumn.Visible = dgvbaslik.Gorunur == Secenek.Tamam?true:false;
            dgvColumn.Width = dgvbaslik.Genislik;
        }
    }

    /// <summary>
    /// Button snapshot that adds the FlatStyle and the flat-mode border and colours.
    /// </summary>
    public class OzelButton : Kontrol
    {
        public System.Windows.Forms.FlatStyle FlatMi { get; set; }

        /// <summary>
        /// Shown as an expandable node in the property grid, so its five values can be edited one
        /// by one.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter)),
         System.ComponentModel.Browsable(true),
         System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public FlatOzellikleri FlatAyarlari { get; set; }

        public static Kontrol ToKontrol(Button ctrl)
        {
            OzelButton k = new OzelButton();
            k.Ad = ctrl.Name;
            k.tur = ctrl.GetType().Name;
            k.ArkaPlan = ctrl.BackColor;
            k.YaziRengi = ctrl.ForeColor;
            k.Gorunur = ctrl.Visible == true ? Secenek.Tamam : Secenek.Iptal;
            k.Etkin = ctrl.Enabled == true ? Secenek.Tamam : Secenek.Iptal;
            k.Yazi = ctrl.Text;
            k.FlatMi = ctrl.FlatStyle;
            k.FlatAyarlari = FlatOzellikleri.ToFlatOzellikleri(ctrl.FlatAppearance);
            return k;
        }

        /// <summary>
        /// Restores the base fields first and then the flat appearance; FlatAyarlari must be set,
        /// because ToFlatButtonAppearance reads its members directly.
        /// </summary>
        public static void ToButton(Button btn,OzelButton ozelBtn)
        {
            btn.BackColor = ozelBtn.ArkaPlan;
            btn.ForeColor = ozelBtn.YaziRengi;
            btn.Visible = ozelBtn.Gorunur == Secenek.Tamam?true:false;
            btn.Enabled = ozelBtn.Etkin == Secenek.Tamam ? true : false;
            btn.Text = ozelBtn.Yazi;
            btn.FlatStyle = ozelBtn.FlatMi;
            FlatOzellikleri.ToFlatButtonAppearance(btn.FlatAppearance, ozelBtn.FlatAyarlari);
        }

        /// <summary>
        /// Same first-match search as Kontrol.GetKontrol, restricted to button snapshots; returns
        /// null when nothing matches.
        /// </summary>
        public static OzelButton GetKontrol(String ad,List<OzelButton> kontroller)
        {
            for (int i = 0; i < kontroller.Count; i++)
            {
                if(kontroller[i].Ad == ad)
                {
                    return kontroller[i];
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Grid snapshot. The base properties are redeclared with new and hidden from the property
    /// grid. Reading them through a Kontrol reference therefore returns the base values, and the
    /// builders below fill only the base Ad.
    /// </summary>
    public class OzelDataGridView : Kontrol
    {
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public SutunKoleksiyon Sutunlar { get; set; }

        [System.ComponentModel.Browsable(false)]
        public new string Ad { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new string tur { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new Secenek Gorunur { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new Secenek Etkin { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new string Yazi { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new Color YaziRengi { get; set; }
        [System.ComponentModel.Browsable(false)]
        public new Color ArkaPlan { get; set; }

        /// <summary>
        /// Default cell style of the grid, expandable in the property grid.
        /// </summary>
        [System.ComponentModel.DisplayName("Hücre Stili")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public OzelDataGridViewCellStyle HucreStili { get; set; }

        [System.ComponentModel.DisplayName("Başlık Stili")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public BaslikStili BaslikStili { get; set; }

        /// <summary>
        /// Also changes the live grid. With EnableHeadersVisualStyles off, the
        /// ColumnHeadersDefaultCellStyle colours are actually drawn, so the captured header style
        /// matches what is on screen.
        /// </summary>
        public static Kontrol ToKontrol(DataGridView ctrl)
        {
            ctrl.EnableHeadersVisualStyles = false;
            OzelDataGridView k = new OzelDataGridView();
            // Both the hiding Ad and the base Ad are set, because lookups through a List<Kontrol>
            // see only the base one.
            k.Ad = ctrl.Name;
            ((Kontrol)k).Ad = ctrl.Name;
            k.ArkaPlan = ctrl.BackColor;
            k.YaziRengi = ctrl.ForeColor;
            k.Gorunur = ctrl.Visible == true ? Secenek.Tamam : Secenek.Iptal;
            k.Etkin = ctrl.Enabled == true ? Secenek.Tamam : Secenek.Iptal;
            k.Yazi = ctrl.Text;
            k.HucreStili = OzelDataGridViewCellStyle.ToDgvHucre(ctrl.DefaultCellStyle);
            k.BaslikStili = Csharp_Elnovan_Muhasebe.BaslikStili.ToDgvHucre2(ctrl.ColumnHeadersDefaultCellStyle);
            // The ObservableCollection passes through the implicit conversion to SutunKoleksiyon,
            // which wraps it and subscribes to its changes. Each Add in the loop below therefore
            // triggers a refresh of any open FormDizaynIslemFrm.
            k.Sutunlar = new System.Collections.ObjectModel.ObservableCollection<OzelDataGridViewColumn>();
            for (int i = 0; i < ctrl.Columns.Count; i++)
            {
                k.Sutunlar.Add(OzelDataGridViewColumn.ToDgvBaslik(ctrl.Columns[i]));
            }
            return k;
        }
        /// <summary>
        /// Same capture for the filtered grid user control, reading the same grid members.
        /// </summary>
        public static Kontrol ToKontrol(ucFiltreliDataGridView ctrl)
        {
            ctrl.EnableHeadersVisualStyles = false;
            OzelDataGridView k = new OzelDataGridView();
            k.Ad = ctrl.Name;
            ((Kontrol)k).Ad = ctrl.Name;
            k.ArkaPlan = ctrl.BackColor;
            k.YaziRengi = ctrl.ForeColor;
            k.Gorunur = ctrl.Visible == true ? Secenek.Tamam : Secenek.Iptal;
            k.Etkin = ctrl.Enabled == true ? Secenek.Tamam : Secenek.Iptal;
            k.Yazi = ctrl.Text;
            k.HucreStili = OzelDataGridViewCellStyle.ToDgvHucre(ctrl.DefaultCellStyle);
            k.BaslikStili = Csharp_Elnovan_Muhasebe.BaslikStili.ToDgvHucre2(ctrl.ColumnHeadersDefaultCellStyle);
            k.Sutunlar = new System.Collections.ObjectModel.ObservableCollection<OzelDataGridViewColumn>();
            for (int i = 0; i < ctrl.Columns.Count; i++)
            {
                k.Sutunlar.Add(OzelDataGridViewColumn.ToDgvBaslik(ctrl.Columns[i]));
            }
            return k;
        }

        /// <summary>
        /// Autosizing is switched off first because an autosize mode would override the restored
        /// widths. Header visual styles are switched off so the restored header style is drawn.
        /// </summary>
        public static void ToDataGridView(DataGridView dgv,OzelDataGridView ozelDgv)
        {
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.EnableHeadersVisualStyles = false;

            dgv.BackColor = ozelDgv.ArkaPlan;
            dgv.ForeColor = ozelDgv.YaziRengi;
            dgv.Visible = ozelDgv.Gorunur == Secenek.Tamam?true:false;
            dgv.Enabled = ozelDgv.Etkin == Secenek.Tamam ? true : false;
            dgv.Text = ozelDgv.Yazi;
            OzelDataGridViewCellStyle.ToDgvCell(dgv.DefaultCellStyle, ozelDgv.HucreStili);
            OzelDataGridViewCellStyle.ToDgvCell(dgv.ColumnHeadersDefaultCellStyle, ozelDgv.BaslikStili);

           
            // Walks the grid's columns, not the saved list. Saved columns with no matching grid
            // column are ignored, and grid columns with no saved entry keep their current layout.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (ozelDgv.Sutunlar[dgv.Columns[i].Name]!=null)
                {

                    // DisplayIndex must be below the column count or WinForms throws. For example,
                    // with 5 columns a saved SiraNo of 7 is skipped, and that column keeps its
                    // position, header, visibility and width.
                    if (ozelDgv.Sutunlar[dgv.Columns[i].Name].SiraNo < dgv.ColumnCount)
                    {
                        OzelDataGridViewColumn.ToDgvColumn(dgv.Columns[i], ozelDgv.Sutunlar[dgv.Columns[i].Name]);
                    }
                }
            }

        }

        /// <summary>
        /// Same restore for the filtered grid user control.
        /// </summary>
        public static void ToDataGridView(ucFiltreliDataGridView dgv, OzelDataGridView ozelDgv)
        {
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgv.EnableHeadersVisualStyles = false;

            dgv.BackColor = ozelDgv.ArkaPlan;
            dgv.ForeColor = ozelDgv.YaziRengi;
            dgv.Visible = ozelDgv.Gorunur == Secenek.Tamam ? true : false;
            dgv.Enabled = ozelDgv.Etkin == Secenek.Tamam ? true : false;
            dgv.Text = ozelDgv.Yazi;
            OzelDataGridViewCellStyle.ToDgvCell(dgv.DefaultCellStyle, ozelDgv.HucreStili);
            OzelDataGridViewCellStyle.ToDgvCell(dgv.ColumnHeadersDefaultCellStyle, ozelDgv.BaslikStili);


            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (ozelDgv.Sutunlar[dgv.Columns[i].Name] != null)
                {

                    if (ozelDgv.Sutunlar[dgv.Columns[i].Name].SiraNo < dgv.ColumnCount)
                    {
                        OzelDataGridViewColumn.ToDgvColumn(dgv.Columns[i], ozelDgv.Sutunlar[dgv.Columns[i].Name]);
                    }
                }
            }

        }

    
    } //OzelDataGridView


    /// <summary>
    /// Field serialization stores the column list under its backing-field name, which the
    /// constructor parameter is bound to when the object is read back.
    /// </summary>
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [JsonObject(MemberSerialization.Fields)]
    public class SutunKoleksiyon
    {

        /// <summary>
        /// The wrapped list. Replacing it through this setter does not move the change
        /// subscription, which stays on the list given to the constructor.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<OzelDataGridViewColumn> Sutunlar { get; set; }

        /// <summary>
        /// Subscribes before storing the reference. The list is wrapped, not copied, so changes
        /// made through the original ObservableCollection also raise the refresh. A null list
        /// throws NullReferenceException here.
        /// </summary>
        public SutunKoleksiyon([JsonProperty("<Sutunlar>k__BackingField")] System.Collections.ObjectModel.ObservableCollection<OzelDataGridViewColumn> Sutunlar)
        {
            Sutunlar.CollectionChanged += Sutunlar_CollectionChanged;
            this.Sutunlar = Sutunlar;
        }

        /// <summary>
        /// Finds open forms by their Name and asks each match to refresh through guncelle. Sender
        /// and event details are ignored, so adds, removals and replacements all cause the same
        /// full refresh.
        /// </summary>
        private void Sutunlar_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            foreach (Form item in Application.OpenForms)
            {
                if (item.Name== "FormDizaynIslemFrm")
                {
                    ((FormDizaynIslemFrm)item).guncelle();
                }
            }
        }

        /// <summary>
        /// Lets an ObservableCollection be assigned straight to a SutunKoleksiyon property, as the
        /// grid builders do.
        /// </summary>
        public static implicit operator SutunKoleksiyon(System.Collections.ObjectModel.ObservableCollection<OzelDataGridViewColumn> v)
        {
            return new SutunKoleksiyon(v);
        }

        public OzelDataGridViewColumn this[int index]
        {
            get { return Sutunlar[index]; }
            set { Sutunlar[index] = value; }
        }

        /// <summary>
        /// The getter returns the first column whose Name matches, or null. The setter replaces
        /// every matching entry and adds nothing when no name matches; each replacement raises a
        /// collection change.
        /// </summary>
        public OzelDataGridViewColumn this[string ad]
        {
            get { for (int i = 0; i < Sutunlar.Count; i++)
            {
                if(Sutunlar[i].Name==ad)
                {
                    return Sutunlar[i];
                }
            }

                return null;

            }
            set { for (int i = 0; i < Sutunlar.Count; i++)
                {
                    if (Sutunlar[i].Name == ad)
                    {
                        Sutunlar[i] = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as the string indexer's getter.
        /// </summary>
        public OzelDataGridViewColumn al(string ad)
        {
            for (int i = 0; i < Sutunlar.Count; i++)
            {
                if (Sutunlar[i].Name == ad)
                {
                    return Sutunlar[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Appends the column, which raises CollectionChanged and so the form refresh.
        /// </summary>
        public void Add(OzelDataGridViewColumn nesne)
        {
            Sutunlar.Add(nesne);
        }

        /// <summary>
        /// A public GetEnumerator is enough for foreach over the collection. The class implements
        /// no IEnumerable interface, so LINQ methods do not apply to it directly.
        /// </summary>
        public IEnumerator<OzelDataGridViewColumn> GetEnumerator()
        {
            return Sutunlar.GetEnumerator();
        }

        /// <summary>
        /// Fixed text shown as the collapsed value of this expandable property in the property
        /// grid.
        /// </summary>
        public override string ToString()
        {
            return "Sutun Koleksiyon";
        }

    }


    /// <summary>
    /// Serializable copy of the five FlatButtonAppearance settings; KenarlikBoyutu is the border
    /// width in pixels.
    /// </summary>
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [JsonObject(MemberSerialization.Fields)]
    public class FlatOzellikleri
    {
        public Color KenarlikRengi { get; set; }
        public int KenarlikBoyutu { get; set; }
        public Color SeciliArkaPlanRengi { get; set; }
        public Color TiklandigindaArkaPlanRengi { get; set; }
        public Color FareUzerindeArkaPlanRengi { get; set; }

        public static FlatOzellikleri ToFlatOzellikleri(FlatButtonAppearance ctrl)
        {
            FlatOzellikleri flat = new FlatOzellikleri();
            flat.KenarlikRengi = ctrl.BorderColor;
            flat.KenarlikBoyutu = ctrl.BorderSize;
            flat.SeciliArkaPlanRengi = ctrl.CheckedBackColor;
            flat.TiklandigindaArkaPlanRengi = ctrl.MouseDownBackColor;
            flat.FareUzerindeArkaPlanRengi = ctrl.MouseOverBackColor;

            return flat;
        }

        /// <summary>
        /// Writes all five values onto the button's live FlatButtonAppearance; a negative
        /// KenarlikBoyutu makes WinForms throw ArgumentOutOfRangeException.
        /// </summary>
        public static void ToFlatButtonAppearance(FlatButtonAppearance flat,FlatOzellikleri flatozellikleri)
        {
            flat.BorderColor = flatozellikleri.KenarlikRengi;
            flat.BorderSize = flatozellikleri.KenarlikBoyutu;
            flat.CheckedBackColor = flatozellikleri.SeciliArkaPlanRengi;
            flat.MouseDownBackColor = flatozellikleri.TiklandigindaArkaPlanRengi;
            flat.MouseOverBackColor = flatozellikleri.FareUzerindeArkaPlanRengi;
            

        }

    }


    

        /// <summary>
        /// Type converter that builds a FlatOzellikleri from a string, filling only KenarlikRengi.
        /// </summary>
        public class FlatOzellikleriConverter : System.ComponentModel.TypeConverter
        {
            public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
            {
                return (sourceType == typeof(string)) ||
                 base.CanConvertFrom(context, sourceType);
            }

            /// <summary>
            /// firstLetterIndex is the position of the first letter; when the string has no letter,
            /// FirstOrDefault yields '\0' and IndexOf normally gives -1. A result is built only
            /// when that position is above zero, that is, when the text starts with a non-letter.
            /// "1x" gives index 1 and KenarlikRengi from Color.FromName("1x"). "Red" gives index 0
            /// and, like null or empty input, falls through to base.ConvertFrom, which throws
            /// NotSupportedException for a string.
            /// </summary>
            public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context,
                System.Globalization.CultureInfo culture, object value)
            {
                var strValue = value as string;
                object retVal = null;

                if (!String.IsNullOrEmpty(strValue))
                {
                    var firstLetterIndex =
                        strValue.IndexOf(strValue.FirstOrDefault(c => Char.IsLetter(c)));

                    if (firstLetterIndex > 0)
                    {
                        retVal = new FlatOzellikleri()
                        {
                            KenarlikRengi = Color.FromName(strValue)
                        };
                    }
                    
                }

                return retVal ?? base.ConvertFrom(context, culture, value);
            }

           
        }
    }
