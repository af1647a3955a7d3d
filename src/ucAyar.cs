/*
 * A bordered UserControl filled by one checkbox. AyarText and AyarDeger map to the checkbox's Text
 * and Checked, and OnDegerDegisti forwards CheckedChanged with this control as the sender.
 * AyarAdi, AyarIlkDeger and AyarTuru are only stored here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public enum AyarTurleri { Boolean }

    /// <summary>Bir ayarın (ya da kullanıcı hakkının) başlığı ve "True"/"False" değeri; değer değişince OnDegerDegisti.</summary>
    public class ucAyar : UserControl
    {
        public delegate void DegerDegistiHandler(object sender, EventArgs e);
        public event DegerDegistiHandler OnDegerDegisti;

        readonly CheckBox chkDeger = new CheckBox { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public ucAyar()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(chkDeger);
            // CheckedChanged fires only on an actual change, including changes made through the
            // AyarDeger setter. With no subscriber, the ?. skips the call.
            chkDeger.CheckedChanged += (s, e) => OnDegerDegisti?.Invoke(this, e);
        }

        public string AyarAdi { get; set; }
        public string AyarIlkDeger { get; set; }
        public AyarTurleri AyarTuru { get; set; }

        public string AyarText
        {
            get { return chkDeger.Text; }
            set { chkDeger.Text = value; }
        }

        public string AyarDeger
        {
            get { return chkDeger.Checked ? "True" : "False"; }
            // Only the exact text "True" checks the box; "true", null and any other value leave it
            // unchecked.
            set { chkDeger.Checked = value == "True"; }
        }
    }
}
