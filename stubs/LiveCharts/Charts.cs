// Stand-in for the LiveCharts chart library (LiveCharts.dll, LiveCharts.Wpf.dll, LiveCharts.WinForms.dll): keeps the series and axes it is given and draws them plainly with GDI+.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LiveCharts
{
    public interface IChartValues : IList
    {
    }

    /// <summary>
    /// ChartValues here is a plain List, so adding values to a series that is already in a chart
    /// does not redraw it. In LiveCharts, ChartValues notifies the chart of changes and the chart
    /// updates. Here only changes to the SeriesCollection or the axes trigger Invalidate.
    /// </summary>
    public class ChartValues<T> : List<T>, IChartValues
    {
    }

    public interface ISeriesView
    {
        string Title { get; set; }
        IChartValues Values { get; set; }
    }

    public class SeriesCollection : ObservableCollection<ISeriesView>
    {
    }
}

namespace LiveCharts.Wpf
{
    public abstract class Series : ISeriesView
    {
        public string Title { get; set; }
        public IChartValues Values { get; set; }
        /// <summary>
        /// The cartesian chart here never reads DataLabels, FontSize or PointGeometry. LiveCharts
        /// draws value labels at the points when DataLabels is true. The pie chart here shows
        /// DataLabels only as a value in its legend line.
        /// </summary>
        public bool DataLabels { get; set; }
        public double FontSize { get; set; }
    }

    public class ColumnSeries : Series
    {
    }

    public class LineSeries : Series
    {
        public System.Windows.Media.Geometry PointGeometry { get; set; }
    }

    public class PieSeries : Series
    {
    }

    public class Axis
    {
        /// <summary>
        /// Axis titles are never drawn here, unlike in LiveCharts. The x-axis uses only Labels. The
        /// y-axis uses only LabelFormatter, at three fixed ticks.
        /// </summary>
        public string Title { get; set; }
        public IList<string> Labels { get; set; }
        public Func<double, string> LabelFormatter { get; set; }
        public System.Windows.Media.Brush Foreground { get; set; }
        public double FontSize { get; set; }
    }

    public class AxesCollection : ObservableCollection<Axis>
    {
    }
}

namespace LiveCharts.WinForms
{
    using LiveCharts.Wpf;

    /// <summary>Shared drawing helpers of the two charts.</summary>
    internal static class Cizim
    {
        internal static readonly Color[] Renkler = { Color.FromArgb(33, 149, 242), Color.FromArgb(243, 67, 54), Color.FromArgb(254, 192, 7), Color.FromArgb(96, 125, 138), Color.FromArgb(0, 187, 211), Color.FromArgb(232, 30, 99), Color.FromArgb(76, 175, 80) };

        internal static double[] Degerler(ISeriesView s)
        {
            return s?.Values == null ? new double[0] : s.Values.Cast<object>().Select(v => Convert.ToDouble(v)).ToArray();
        }

        internal static Color Renk(System.Windows.Media.Brush b, Color varsayilan)
        {
            return b is System.Windows.Media.SolidColorBrush sb ? Color.FromArgb(sb.Color.A, sb.Color.R, sb.Color.G, sb.Color.B) : varsayilan;
        }

        internal static Font YaziTipi(Font temel, double boyut)
        {
            return boyut > 0 ? new Font(temel.FontFamily, (float)boyut) : (Font)temel.Clone();
        }
    }

    public class CartesianChart : Control
    {
        SeriesCollection series = new SeriesCollection();

        public CartesianChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            series.CollectionChanged += (s, e) => Invalidate();
            AxisX.CollectionChanged += (s, e) => Invalidate();
            AxisY.CollectionChanged += (s, e) => Invalidate();
        }

        public SeriesCollection Series
        {
            get { return series; }
            set
            {
                series = value ?? new SeriesCollection();
                series.CollectionChanged += (s, e) => Invalidate();
                Invalidate();
            }
        }

        /// <summary>
        /// Only the first axis of each collection is used here. LiveCharts lets a series pick one
        /// of several axes.
        /// </summary>
        public AxesCollection AxisX { get; } = new AxesCollection();
        public AxesCollection AxisY { get; } = new AxesCollection();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var liste = series.ToList();
            if (liste.Count == 0)
                return;
            Axis x = AxisX.FirstOrDefault(), y = AxisY.FirstOrDefault();
            int adet = liste.Max(s => Cizim.Degerler(s).Length);
            double enBuyuk = Math.Max(liste.SelectMany(Cizim.Degerler).DefaultIfEmpty(0).Max(), 0);
            double enKucuk = Math.Min(liste.SelectMany(Cizim.Degerler).DefaultIfEmpty(0).Min(), 0);
            if (enBuyuk == enKucuk) enBuyuk = enKucuk + 1;
            var alan = new Rectangle(60, 20, Math.Max(Width - 70, 1), Math.Max(Height - 45, 1));
            Func<double, float> yKonum = v => (float)(alan.Bottom - (v - enKucuk) / (enBuyuk - enKucuk) * alan.Height);

            using (var yaziY = Cizim.YaziTipi(Font, y?.FontSize ?? 0))
            using (var firca = new SolidBrush(Cizim.Renk(y?.Foreground, ForeColor)))
            {
                foreach (var v in new[] { enKucuk, (enKucuk + enBuyuk) / 2, enBuyuk })
                {
                    string yazi = y?.LabelFormatter != null ? y.LabelFormatter(v) : v.ToString();
                    g.DrawString(yazi, yaziY, firca, 2, yKonum(v) - yaziY.Height / 2);
                }
            }
            g.DrawLine(Pens.Gray, alan.Left, alan.Bottom, alan.Right, alan.Bottom);

            float dilim = adet == 0 ? alan.Width : (float)alan.Width / adet;
            int kolonlar = liste.Count(s => s is ColumnSeries), kolonSira = 0;
            for (int i = 0; i < liste.Count; i++)
            {
                var degerler = Cizim.Degerler(liste[i]);
                var renk = Cizim.Renkler[i % Cizim.Renkler.Length];
                if (liste[i] is ColumnSeries)
                {
                    float genislik = dilim * 0.8f / kolonlar;
                    using (var b = new SolidBrush(renk))
                        for (int j = 0; j < degerler.Length; j++)
                        {
                            float ust = yKonum(Math.Max(degerler[j], 0)), alt = yKonum(Math.Min(degerler[j], 0));
                            g.FillRectangle(b, alan.Left + j * dilim + dilim * 0.1f + kolonSira * genislik, ust, genislik, Math.Max(alt - ust, 1));
                        }
                    kolonSira++;
                }
                else if (degerler.Length > 0)
                {
                    var noktalar = degerler.Select((v, j) => new PointF(alan.Left + j * dilim + dilim / 2, yKonum(v))).ToArray();
                    using (var p = new Pen(renk, 2))
                        if (noktalar.Length > 1) g.DrawLines(p, noktalar); else g.DrawEllipse(p, noktalar[0].X - 2, noktalar[0].Y - 2, 4, 4);
                }
                using (var b = new SolidBrush(renk))
                    g.DrawString(liste[i].Title ?? "", Font, b, alan.Left + i * 100, 2);
            }

            if (x?.Labels != null)
                using (var yaziX = Cizim.YaziTipi(Font, x.FontSize))
                using (var firca = new SolidBrush(Cizim.Renk(x.Foreground, ForeColor)))
                    for (int j = 0; j < x.Labels.Count && j < Math.Max(adet, 1); j++)
                        g.DrawString(x.Labels[j] ?? "", yaziX, firca, alan.Left + j * dilim, alan.Bottom + 4);
        }
    }

    public class PieChart : Control
    {
        SeriesCollection series = new SeriesCollection();

        public PieChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            series.CollectionChanged += (s, e) => Invalidate();
        }

        public SeriesCollection Series
        {
            get { return series; }
            set
            {
                series = value ?? new SeriesCollection();
                series.CollectionChanged += (s, e) => Invalidate();
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var liste = series.ToList();
            double toplam = liste.Sum(s => Cizim.Degerler(s).Sum());
            if (toplam <= 0)
                return;
            int cap = Math.Max(Math.Min(Width, Height - 20 * liste.Count) - 10, 10);
            var daire = new Rectangle((Width - cap) / 2, 5, cap, cap);
            float aci = -90;
            for (int i = 0; i < liste.Count; i++)
            {
                double deger = Cizim.Degerler(liste[i]).Sum();
                float pay = (float)(deger / toplam * 360);
                using (var b = new SolidBrush(Cizim.Renkler[i % Cizim.Renkler.Length]))
                {
                    g.FillPie(b, daire, aci, pay);
                    string yazi = (liste[i].Title ?? "") + ((liste[i] as Series)?.DataLabels == true ? ": " + deger.ToString("N") : "");
                    g.DrawString(yazi, Font, b, 2, daire.Bottom + 2 + i * 18);
                }
                aci += pay;
            }
        }
    }
}
