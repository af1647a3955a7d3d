/*
 * Holds a ComboBox's appearance in a serializable Kontrol subclass. ToKontrol copies name, colors,
 * visibility, enabled state, text, flat style, drop-down height and drop-down style from a live
 * control, and ToComboBox writes the same values back, except the name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class OzelComboBox : Kontrol
    {
        public FlatStyle FlatMi { get; set; }
        [DisplayName("Açilma Boyutu"), EditorBrowsable(EditorBrowsableState.Always)]
        public int DropDownHeight { get; set; }
        [DisplayName("Açılış Stili"), RefreshProperties(RefreshProperties.Repaint)]
        public ComboBoxStili DropDownStyle { get; set; }

        /// <summary>
        /// The three values equal the WinForms ComboBoxStyle values Simple, DropDown and
        /// DropDownList, which is what lets both methods convert with a plain numeric cast.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public enum ComboBoxStili
        {
            Basit = 0,
            DropDown = 1,
            DropDownListe = 2
        }
        public static Kontrol ToKontrol(ComboBox ctrl)
        {
            OzelComboBox ozelComboBox = new OzelComboBox();
            ozelComboBox.Ad = ctrl.Name;
            ozelComboBox.ArkaPlan = ctrl.BackColor;
            ozelComboBox.YaziRengi = ctrl.ForeColor;
            // Visible and Enabled are stored as Secenek values, Seçili for true and Seçili_Değil
            // for false, and are turned back into booleans by comparing with Seçili.
            ozelComboBox.Gorunur = ctrl.Visible ? Secenek.Seçili : Secenek.Seçili_Değil;
            ozelComboBox.Etkin = ctrl.Enabled ? Secenek.Seçili : Secenek.Seçili_Değil;
            ozelComboBox.Yazi = ctrl.Text;
            ozelComboBox.FlatMi = ctrl.FlatStyle;
            ozelComboBox.DropDownHeight = ctrl.DropDownHeight;
            ozelComboBox.DropDownStyle = (ComboBoxStili)ctrl.DropDownStyle;
            return ozelComboBox;
        }
        public static void ToComboBox(ComboBox btn, OzelComboBox ozelComboBox)
        {
            btn.BackColor = ozelComboBox.ArkaPlan;
            btn.ForeColor = ozelComboBox.YaziRengi;
            btn.Visible = ozelComboBox.Gorunur == Secenek.Seçili;
            btn.Enabled = ozelComboBox.Etkin == Secenek.Seçili;
            btn.Text = ozelComboBox.Yazi;
            btn.FlatStyle = ozelComboBox.FlatMi;
            btn.DropDownHeight = ozelComboBox.DropDownHeight;
            btn.DropDownStyle = (ComboBoxStyle)ozelComboBox.DropDownStyle;
        }
    }
}
