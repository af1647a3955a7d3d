// Stand-in for ucFiltreliDataGridView of the KullaniciKontrolKütüphane user-control library: a DataGridView with a search box in the header of each column (two date pickers for date columns).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace KullaniciKontrolKütüphane
{
    public class ucFiltreliDataGridView : DataGridView
    {
        public enum Hizalama { Yukari, Asagi }

        readonly Dictionary<string, TextBox> kutular = new Dictionary<string, TextBox>();
        readonly Dictionary<string, DateTimePicker[]> tarihler = new Dictionary<string, DateTimePicker[]>();
        bool aramaKutulariVisible = true;
        Hizalama aramaKutusuHizalama = Hizalama.Yukari;
        Color aramaKutulariBackColor = Color.Empty;
        bool yerlesiyor;
        readonly int kutuYuksekligi;

        public ucFiltreliDataGridView()
        {
            using (var ornek = new TextBox())
                kutuYuksekligi = ornek.PreferredHeight;
        }

        int MetinYuksekligi => (ColumnHeadersDefaultCellStyle.Font ?? Font).Height + 6;

        /// <summary>Raised on a key press in any search box; the sender is the box, whose Name is the column.</summary>
        public event KeyEventHandler AramaKutulariKeyDown;

        /// <summary>Raised when a date picker of a date column changes.</summary>
        public event EventHandler TarihKutulariValueChanged;

        public bool AramaKutulariVisible
        {
            get { return aramaKutulariVisible; }
            set { aramaKutulariVisible = value; Yerlestir(); }
        }

        public Hizalama AramaKutusuHizalama
        {
            get { return aramaKutusuHizalama; }
            set { aramaKutusuHizalama = value; Yerlestir(); }
        }

        public Color AramaKutulariBackColor
        {
            get { return aramaKutulariBackColor; }
            set
            {
                aramaKutulariBackColor = value;
                if (!value.IsEmpty)
                    foreach (var k in kutular.Values)
                        k.BackColor = value;
            }
        }

        public Color DataGridViewBackColor
        {
            get { return BackgroundColor; }
            set { BackgroundColor = value; }
        }

        public bool SayfalamaVisible { get; set; }

        public int[] Yuzdeler { get; set; }

        public TextBox GetAramaKutusu(string sutun)
        {
            TextBox kutu;
            return kutular.TryGetValue(sutun, out kutu) ? kutu : null;
        }

        /// <summary>The search boxes of the present columns that hold text.</summary>
        public List<TextBox> GetDoluTextBoxList()
        {
            return kutular.Where(k => Columns.Contains(k.Key) && k.Value.Text != "").Select(k => k.Value).ToList();
        }

        /// <summary>The start (or end) date picker of a date column, or null when the column has none or it is not ticked.</summary>
        public DateTimePicker GetTarihHucreDeger(string sutun, bool baslangic)
        {
            DateTimePicker[] ikili;
            if (!Columns.Contains(sutun) || !tarihler.TryGetValue(sutun, out ikili))
                return null;
            var secici = ikili[baslangic ? 0 : 1];
            return secici.Checked ? secici : null;
        }

        public bool SutunVarmi(string sutun)
        {
            return Columns.Contains(sutun);
        }

        /// <summary>An SQL condition that limits tablo to the rows in the grid, by the idKolon column.</summary>
        public string KosulCumlesiAl(string tablo, string idKolon)
        {
            if (!Columns.Contains(idKolon))
                return "1=1";
            var degerler = Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow)
                .Select(r => r.Cells[idKolon].Value)
                .Where(v => v != null && v != DBNull.Value)
                .Select(v => v is string || v is DateTime || v is Guid
                    ? "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'"
                    : Convert.ToString(v, CultureInfo.InvariantCulture))
                .Distinct()
                .ToList();
            return degerler.Count == 0 ? "1=0" : "(" + tablo + "." + idKolon + " in (" + string.Join(",", degerler) + "))";
        }

        public void HucreBoyutlandir()
        {
            Yerlestir();
        }

        void Esitle()
        {
            foreach (DataGridViewColumn c in Columns)
            {
                if (string.IsNullOrEmpty(c.Name))
                    continue;
                if (c.ValueType != null && (Nullable.GetUnderlyingType(c.ValueType) ?? c.ValueType) == typeof(DateTime))
                {
                    if (tarihler.ContainsKey(c.Name))
                        continue;
                    var ikili = new[] { new DateTimePicker(), new DateTimePicker() };
                    foreach (var d in ikili)
                    {
                        d.Name = c.Name;
                        d.Format = DateTimePickerFormat.Short;
                        d.ShowCheckBox = true;
                        d.Checked = false;
                        d.ValueChanged += (s, e) => TarihKutulariValueChanged?.Invoke(s, e);
                        Controls.Add(d);
                    }
                    tarihler[c.Name] = ikili;
                }
                else if (!kutular.ContainsKey(c.Name))
                {
                    var kutu = new TextBox { Name = string.IsNullOrEmpty(c.DataPropertyName) ? c.Name : c.DataPropertyName };
                    if (!aramaKutulariBackColor.IsEmpty)
                        kutu.BackColor = aramaKutulariBackColor;
                    kutu.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) e.IsInputKey = true; };
                    kutu.KeyDown += (s, e) => AramaKutulariKeyDown?.Invoke(s, e);
                    kutular[c.Name] = kutu;
                    Controls.Add(kutu);
                }
            }
            Yerlestir();
        }

        /// <summary>Puts each box over the header of its column; boxes of hidden, scrolled-out or missing columns are hidden (and keep their text).</summary>
        void Yerlestir()
        {
            if (yerlesiyor)
                return;
            yerlesiyor = true;
            try
            {
                bool goster = aramaKutulariVisible && ColumnHeadersVisible && Columns.Count > 0;
                int metinYuksekligi = MetinYuksekligi;
                if (goster)
                {
                    if (ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                        ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    if (ColumnHeadersHeight != metinYuksekligi + kutuYuksekligi)
                        ColumnHeadersHeight = metinYuksekligi + kutuYuksekligi;
                }
                int y = aramaKutusuHizalama == Hizalama.Yukari ? 1 : ColumnHeadersHeight - kutuYuksekligi - 1;
                foreach (var k in kutular)
                {
                    var r = Alan(k.Key, goster);
                    k.Value.Visible = r.Width > 0;
                    if (r.Width > 0)
                        k.Value.SetBounds(r.X + 1, y, r.Width - 2, kutuYuksekligi);
                }
                foreach (var t in tarihler)
                {
                    var r = Alan(t.Key, goster);
                    for (int i = 0; i < 2; i++)
                    {
                        t.Value[i].Visible = r.Width > 0;
                        if (r.Width > 0)
                            t.Value[i].SetBounds(r.X + 1 + i * (r.Width / 2), y, r.Width / 2 - 1, kutuYuksekligi);
                    }
                }
            }
            finally
            {
                yerlesiyor = false;
            }
        }

        Rectangle Alan(string sutun, bool goster)
        {
            if (!goster || !Columns.Contains(sutun) || !Columns[sutun].Visible)
                return Rectangle.Empty;
            return GetColumnDisplayRectangle(Columns[sutun].Index, true);
        }

        /// <summary>Header text goes in the part of the header that the boxes leave free.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0 || !aramaKutulariVisible || ColumnHeadersHeight != MetinYuksekligi + kutuYuksekligi)
                return;
            var metin = e.CellBounds;
            metin.Height -= kutuYuksekligi;
            if (aramaKutusuHizalama == Hizalama.Yukari)
                metin.Y += kutuYuksekligi;
            e.PaintBackground(e.CellBounds, false);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? Font, metin, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e) { base.OnColumnAdded(e); Esitle(); }
        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e) { base.OnColumnRemoved(e); Yerlestir(); }
        protected override void OnColumnNameChanged(DataGridViewColumnEventArgs e) { base.OnColumnNameChanged(e); Esitle(); }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); Esitle(); }
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); Yerlestir(); }
        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e) { base.OnColumnDisplayIndexChanged(e); Yerlestir(); }
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e) { base.OnColumnStateChanged(e); Yerlestir(); }
        protected override void OnRowHeadersWidthChanged(EventArgs e) { base.OnRowHeadersWidthChanged(e); Yerlestir(); }
        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); Yerlestir(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Yerlestir(); }
    }
}
