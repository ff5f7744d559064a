// Stand-in for the Chart of System.Windows.Forms.DataVisualization: Mono's build of that assembly is
// only a shell whose Chart throws NotImplementedException in BeginInit. It holds only the members
// frmMain calls, and its OnPaint draws each series' points as a line, X scaled to the points and Y
// to the first chart area's Y axis Minimum and Maximum.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Spline }

    public enum MarkerStyle { None, Circle }

    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Series> Series { get; } = new List<Series>();

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// This draws straight segments only; the library's Chart also smooths Spline series, draws
        /// circle markers and legends, and applies grid colors, axis titles and label formats, all
        /// ignored here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            const int margin = 10;
            Axis axisY = ChartAreas.Count > 0 ? ChartAreas[0].AxisY : new Axis();
            foreach (Series series in Series.Where(s => s.Points.Count > 1))
            {
                double minX = series.Points.Min(p => p.X), spanX = series.Points.Max(p => p.X) - minX;
                double minY = double.IsNaN(axisY.Minimum) ? series.Points.Min(p => p.Y) : axisY.Minimum;
                double maxY = double.IsNaN(axisY.Maximum) ? series.Points.Max(p => p.Y) : axisY.Maximum;
                double spanY = maxY - minY;
                double width = Width - 2 * margin, height = Height - 2 * margin;
                PointF[] points = series.Points.Select(p => new PointF(
                    (float)(margin + (spanX == 0 ? 0 : (p.X - minX) / spanX * width)),
                    (float)(Height - margin - (spanY == 0 ? 0 : (p.Y - minY) / spanY * height)))).ToArray();
                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                    e.Graphics.DrawLines(pen, points);
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public string Title { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Series
    {
        public Series() { }

        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        /// <summary>
        /// This defaults to black, while the library leaves Color empty and gives the series a
        /// palette color.
        /// </summary>
        public Color Color { get; set; } = Color.Black;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; }
        public Color MarkerColor { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// The library's DataPoint holds XValue and a YValues array rather than X and Y.
    /// </summary>
    public class DataPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double x, double y) => Add(new DataPoint { X = x, Y = y });
    }
}
