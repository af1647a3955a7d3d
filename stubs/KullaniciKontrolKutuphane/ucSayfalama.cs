// Stand-in for ucSayfalama of the KullaniciKontrolKütüphane user-control library: a paging bar with previous/next buttons, the page number, the page size and the record count.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KullaniciKontrolKütüphane
{
    public class ucSayfalama : UserControl
    {
        readonly Button btnOnceki = new Button { Text = "<", Width = 30 };
        readonly Button btnSonraki = new Button { Text = ">", Width = 30 };
        readonly Label lblSayfa = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 0) };
        readonly Label lblGoster = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 0) };
        readonly NumericUpDown nudSayfaBoyutu = new NumericUpDown { Minimum = 1, Maximum = 100000, Width = 70 };
        readonly Label lblToplam = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 0) };
        string dilGoster = "Göster", dilSayfa = "Sayfa", dilToplamSayfa = "Toplam Kayıt :";
        int pageIndex, pageSize = 100, totalItemCount;
        bool sayisiz;

        public event EventHandler OncekiSayfa;
        public event EventHandler SonrakiSayfa;

        public ucSayfalama()
        {
            var akis = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            akis.Controls.AddRange(new Control[] { btnOnceki, lblSayfa, btnSonraki, lblGoster, nudSayfaBoyutu, lblToplam });
            Controls.Add(akis);
            btnOnceki.Click += (s, e) =>
            {
                if (pageIndex <= 0)
                    return;
                PageIndex--;
                OncekiSayfa?.Invoke(this, EventArgs.Empty);
            };
            btnSonraki.Click += (s, e) =>
            {
                PageIndex++;
                SonrakiSayfa?.Invoke(this, EventArgs.Empty);
            };
            nudSayfaBoyutu.ValueChanged += (s, e) => pageSize = (int)nudSayfaBoyutu.Value;
            Yaz();
        }

        public string DilGoster { get { return dilGoster; } set { dilGoster = value; Yaz(); } }
        public string DilSayfa { get { return dilSayfa; } set { dilSayfa = value; Yaz(); } }
        public string DilToplamSayfa { get { return dilToplamSayfa; } set { dilToplamSayfa = value; Yaz(); } }
        public int PageIndex { get { return pageIndex; } set { pageIndex = Math.Max(value, 0); Yaz(); } }
        public int PageSize { get { return pageSize; } set { pageSize = Math.Max(value, 1); Yaz(); } }
        public bool Sayisiz { get { return sayisiz; } set { sayisiz = value; Yaz(); } }
        public int TotalItemCount { get { return totalItemCount; } set { totalItemCount = value; Yaz(); } }

        void Yaz()
        {
            int sayfaSayisi = (int)Math.Ceiling(totalItemCount / (double)pageSize);
            lblSayfa.Text = dilSayfa + " " + (pageIndex + 1) + (sayisiz ? "" : " / " + Math.Max(sayfaSayisi, 1));
            lblGoster.Text = dilGoster;
            nudSayfaBoyutu.Value = Math.Min(pageSize, (int)nudSayfaBoyutu.Maximum);
            lblToplam.Text = sayisiz ? "" : dilToplamSayfa + " " + totalItemCount;
            btnOnceki.Enabled = pageIndex > 0;
        }
    }
}
