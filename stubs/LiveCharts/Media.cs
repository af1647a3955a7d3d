// Stand-in for the few WPF media types (PresentationCore's System.Windows.Media) that the LiveCharts calls use: Brushes.Black, Brush, SolidColorBrush, Color, Geometry.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }

    public abstract class Brush
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public static class Brushes
    {
        public static SolidColorBrush Black { get; } = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
    }

    public abstract class Geometry
    {
    }
}
