/*
 * A label-based toggle that shows a 17x17 picture box holding a check image when checked and no
 * image when unchecked. A click on the label or on the embedded picture box goes through OnClick,
 * which raises Click and then flips Checked, and the Checked setter swaps the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class CustomCheckbox : Label
    {
        private bool isChecked;
        private PictureBox pb;
        public CustomCheckbox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            pb = new PictureBox();
            pb.Width = 17;
            pb.Height = 17;
            pb.SizeMode = PictureBoxSizeMode.StretchImage;
            // Forwarding the picture box click keeps clicks on the icon from stopping at the child
            // control.
            pb.Click += new EventHandler(this.Pb_Click);
            this.Controls.Add(pb);

            this.Cursor = Cursors.Hand;
            this.BackColor = Color.Transparent;
            this.Text = "";
        }

        void Pb_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                iconDegis();
            }
        }

        private void iconDegis()
        {
            if (isChecked == true)
                this.pb.Image = Csharp_Elnovan_Muhasebe.Properties.Resources.tikyesil100px;
            else
                this.pb.Image = null;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Click handlers run before this flip, so they still see the old Checked value.
            Checked = !Checked;
        }
    }
}
