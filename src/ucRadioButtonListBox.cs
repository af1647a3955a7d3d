/*
 * Shows a list of strings as radio buttons stacked top-down in a scrolling panel. Items live in a
 * List1, which raises OnAdd after its own Add or its T[] AddRange. The handler registered here
 * then rebuilds every button from scratch. The Elemanlar setter rebuilds the buttons itself, with
 * flat styling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    [Serializable]
    public partial class ucRadioButtonListBox : UserControl
    {
        List1<string> elemanlar = new List1<string>();
        public ucRadioButtonListBox()
        {
            InitializeComponent();
            // Each add rebuilds all buttons, so adding 3 items one at a time creates 1 + 2 + 3 = 6
            // buttons in total. These buttons are plain and as wide as the panel, unlike the ones
            // the setter creates.
            elemanlar.OnAdd += (p1, p2) =>
            {
                flowLayoutPanel1.Controls.Clear();
                for (int i = 0; i < elemanlar.Count; i++)
                {
                    RadioButton rtb = new RadioButton();
                    rtb.Text = elemanlar[i];
                    rtb.Width = flowLayoutPanel1.Width;
                    flowLayoutPanel1.Controls.Add(rtb);
                }
            };
        }

        /// <summary>
        /// Lets the designer store the items as a string array.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] Elemanlar
        {
            // Returns a copy, so changing the array does not change the items.
            get { return elemanlar.ToArray(); }
            set
            {
                // A null value makes AddRange throw after the panel and the list have already been
                // cleared.
                flowLayoutPanel1.Controls.Clear();
                elemanlar.Clear();
                // The cast selects List<T>.AddRange(IEnumerable<T>) rather than the T[] overload,
                // so OnAdd does not fire here.
                elemanlar.AddRange((IEnumerable<string>)value);
                for (int i = 0; i < elemanlar.Count; i++)
                {
                    RadioButton rtb = new RadioButton();
                    rtb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    rtb.FlatStyle = FlatStyle.Flat;
                    rtb.FlatAppearance.BorderSize = 1;
                    rtb.FlatAppearance.BorderColor = Color.Black;
                    rtb.Text = elemanlar[i];
                    rtb.Width = flowLayoutPanel1.Width - 20;
                    flowLayoutPanel1.Controls.Add(rtb);
                }
            }
        }

       

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        public FlowLayoutPanel flowcu { get { return flowLayoutPanel1; } set { flowLayoutPanel1 = value; } }
        /// <summary>
        /// Counts every control in the panel, not only the items in the list.
        /// </summary>
        public int kacelemanvar { get { return flowLayoutPanel1.Controls.Count; } }
    }

    [Serializable]
    public class List1<T> : List<T>
    {
        /// <summary>
        /// Invoked with null EventArgs.
        /// </summary>
        public EventHandler OnAdd;
        /// <summary>
        /// The new keyword hides the base Add. A call made through a List&lt;T&gt; reference runs
        /// the base Add and raises no event.
        /// </summary>
        public new void Add(T deger)
        {
            base.Add(deger);
            if (OnAdd != null)
                OnAdd(this, null);
        }

        public void AddRange(T[] degerler)
        {
            base.AddRange(degerler);
            if (OnAdd != null)
                OnAdd(this, null);
        }
    }
}
