// Stand-in for ButtonBLS of the KullaniciKontrolKütüphane user-control library: a user control around a flat button; a click on the inner button raises the control's Click.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KullaniciKontrolKütüphane
{
    public class ButtonBLS : UserControl
    {
        public Button btn;

        public ButtonBLS()
        {
            btn = new Button
            {
                Dock = DockStyle.Fill,
                FlatStyle = FlatStyle.Flat,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                UseVisualStyleBackColor = false
            };
            btn.FlatAppearance.BorderSize = 0;
            btn.Click += (s, e) => OnClick(e);
            Controls.Add(btn);
        }

        public Color ButtonBackGround
        {
            get { return btn.BackColor; }
            set { btn.BackColor = value; }
        }

        public Image Image
        {
            get { return btn.Image; }
            set { btn.Image = value; }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return btn.Text; }
            set { btn.Text = value; }
        }
    }
}
