/*
 * Gives DataGridView cell styles a serializable shape that works well in a property grid.
 * OzelDataGridViewCellStyle mirrors alignment, colors, font, padding and selection colors, with
 * one method copying these out of a DataGridViewCellStyle and another copying them into one.
 * BaslikStili is the header variant built by ToDgvHucre2, and its selection colors are hidden from
 * the property grid.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// MemberSerialization.Fields makes Json.NET write fields, including the compiler-generated
    /// backing fields of these auto-properties, rather than the public properties.
    /// </summary>
    [Serializable,
        TypeConverter(typeof(ExpandableObjectConverter)),
        JsonObject(MemberSerialization.Fields)]
    public class OzelDataGridViewCellStyle
    {
        [DisplayName("Hizalama")]
        public DataGridViewContentAlignment Alignment { get; set; }
        [DisplayName("Arka Plan Rengi")]
        public System.Drawing.Color BackColor { get; set; }
        [DisplayName("Yazi Fontu")]
        public System.Drawing.Font Font { get; set; }
        [DisplayName("Yazi Rengi")]
        public System.Drawing.Color ForeColor { get; set; }
        [DisplayName("Kenar Boşlukları")]
        public Padding Padding { get; set; }
        [DisplayName("Seiçili Hücre Rengi")]
        public System.Drawing.Color SelectionBackColor { get; set; }
        [DisplayName("Seçili Hücre Yazi Rengi")]
        public System.Drawing.Color SelectionForeColor { get; set; }

        public static OzelDataGridViewCellStyle ToDgvHucre(DataGridViewCellStyle dgvStil)
        {
            OzelDataGridViewCellStyle ozelDgvStil = new OzelDataGridViewCellStyle();
            ozelDgvStil.Alignment = dgvStil.Alignment;
            ozelDgvStil.BackColor = dgvStil.BackColor;
            // The Font reference is shared with the source style, not duplicated.
            ozelDgvStil.Font = dgvStil.Font;
            ozelDgvStil.ForeColor = dgvStil.ForeColor;
            ozelDgvStil.Padding = dgvStil.Padding;
            ozelDgvStil.SelectionBackColor = dgvStil.SelectionBackColor;
            ozelDgvStil.SelectionForeColor = dgvStil.SelectionForeColor;
            return ozelDgvStil;
        }
        public static void ToDgvCell(DataGridViewCellStyle dgvStil, OzelDataGridViewCellStyle odgvStil)
        {
            dgvStil.Alignment = odgvStil.Alignment;
            dgvStil.BackColor = odgvStil.BackColor;
            dgvStil.Font = odgvStil.Font;
            dgvStil.ForeColor = odgvStil.ForeColor;
            dgvStil.Padding = odgvStil.Padding;
            dgvStil.SelectionBackColor = odgvStil.SelectionBackColor;
            dgvStil.SelectionForeColor = odgvStil.SelectionForeColor;
        }

        /// <summary>
        /// ExpandableObjectConverter shows this fixed label as the value text of the expandable
        /// entry in a property grid.
        /// </summary>
        public override string ToString()
        {
            return "Hücre Stili";
        }
    }

    public class BaslikStili : OzelDataGridViewCellStyle
    {
        /// <summary>
        /// These new properties hide the base pair and have their own storage, so code that sees
        /// the object as OzelDataGridViewCellStyle reads and writes the base pair instead.
        /// </summary>
        [Browsable(false)]
        public new System.Drawing.Color SelectionBackColor { get; set; }
        [Browsable(false)]
        public new System.Drawing.Color SelectionForeColor { get; set; }

        public static BaslikStili ToDgvHucre2(DataGridViewCellStyle s)
        {
            BaslikStili ozelDgvStil = new BaslikStili();
            ozelDgvStil.Alignment = s.Alignment;
            ozelDgvStil.BackColor = s.BackColor;
            ozelDgvStil.Font = s.Font;
            ozelDgvStil.ForeColor = s.ForeColor;
            ozelDgvStil.Padding = s.Padding;
            // These two assignments go to the hiding properties of BaslikStili, because
            // ozelDgvStil is typed as BaslikStili.
            ozelDgvStil.SelectionBackColor = s.SelectionBackColor;
            ozelDgvStil.SelectionForeColor = s.SelectionForeColor;
            return ozelDgvStil;
        }

        public override string ToString()
        {
            return "Başlık Stili";
        }
    }
}
