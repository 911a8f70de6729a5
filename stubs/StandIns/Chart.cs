// Stand-in for System.Windows.Forms.DataVisualization.Charting (the Microsoft chart control).
// Mono's own assembly throws NotImplementedException at ChartAreas.Add, and no registry serves the
// chart for net48. This plain replacement has only the members the program uses: it keeps the points
// and draws each enabled series as a line between AxisX.Minimum and AxisX.Maximum, Y scaled to the
// data on its primary or secondary axis.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, LeftRight, TopBottom }
    public enum DateTimeIntervalType { Auto, Number }
    public enum SeriesChartType { Line, FastLine }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum AxisType { Primary, Secondary }
    public enum MarkerStyle { None, Circle }

    public class CursorEventArgs : EventArgs { }

    public class ChartNamedElement
    {
        public string Name { get; set; }
        internal Chart Chart;
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;
        internal ChartElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name] => this.First(e => e.Name == name);

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Series = new ChartElementCollection<Series>(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<Series> Series { get; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        /// <summary>
        /// This stub never raises SelectionRangeChanged, and CursorX.IsUserSelectionEnabled has no
        /// effect. The real chart raises this event after the user drags a cursor selection.
        /// </summary>
        public event EventHandler<CursorEventArgs> SelectionRangeChanged;

        public void BeginInit() { }
        public void EndInit() { }

        internal Rectangle PlotArea => new Rectangle(10, 10, Math.Max(1, Width - 20), Math.Max(1, Height - 20));

        /// <summary>
        /// This stub paints only the first chart area, as plain polylines with series names listed
        /// at the top left. The grids, axis labels, legend boxes, markers, dash styles and
        /// gradients that the real chart draws are ignored here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            var area = ChartAreas[0];
            var plot = PlotArea;
            using (var back = new SolidBrush(area.BackColor)) e.Graphics.FillRectangle(back, ClientRectangle);

            double xMin = area.AxisX.ViewMinimum, xMax = area.AxisX.ViewMaximum;
            if (!(xMax > xMin)) return;
            int legendY = plot.Top;
            var shown = Series.Where(s => s.Enabled && s.Points.Count > 0).ToList();
            // Y range of each axis, over the points of the series drawn on it
            var yRange = shown.GroupBy(s => s.YAxisType).ToDictionary(g => g.Key, g =>
            {
                var ys = g.SelectMany(s => s.Points).Select(p => p.YValues[0]).ToList();
                double min = ys.Min(), max = ys.Max();
                return (min, max: max > min ? max : min + 1);
            });
            foreach (var series in shown)
            {
                var (yMin, yMax) = yRange[series.YAxisType];
                var pts = series.Points.Where(p => p.XValue >= xMin && p.XValue <= xMax)
                    .Select(p => new PointF(
                        (float)(plot.Left + (p.XValue - xMin) * plot.Width / (xMax - xMin)),
                        (float)(plot.Bottom - (p.YValues[0] - yMin) * plot.Height / (yMax - yMin))))
                    .ToArray();
                using (var pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                {
                    if (pts.Length > 1) e.Graphics.DrawLines(pen, pts);
                }
                using (var brush = new SolidBrush(series.Color))
                    e.Graphics.DrawString(series.Name, Font, brush, plot.Left, legendY);
                legendY += Font.Height;
            }
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
        public Cursor CursorX { get; } = new Cursor();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ShadowColor { get; set; }

        public void RecalculateAxesScale() => Chart?.Invalidate();
    }

    public class Axis
    {
        private readonly ChartArea area;
        private double minimum = double.NaN, maximum = double.NaN;
        internal Axis(ChartArea area) { this.area = area; }

        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public Color LineColor { get; set; }
        public Color TitleForeColor { get; set; }

        public double Minimum { get => minimum; set { minimum = value; area.Chart?.Invalidate(); } }
        public double Maximum { get => maximum; set { maximum = value; area.Chart?.Invalidate(); } }

        // An unset bound follows the data, as the chart's automatic scale does.
        internal double ViewMinimum => double.IsNaN(minimum) ? XValues().DefaultIfEmpty(0).Min() : minimum;
        internal double ViewMaximum => double.IsNaN(maximum) ? XValues().DefaultIfEmpty(0).Max() : maximum;

        private System.Collections.Generic.IEnumerable<double> XValues() =>
            area.Chart == null ? Enumerable.Empty<double>() : area.Chart.Series.SelectMany(s => s.Points).Select(p => p.XValue);

        /// <summary>
        /// Here the plot area is the control minus a fixed 10-pixel margin, not the real chart's
        /// laid-out inner plot, so the mapped values differ from the real control.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            var plot = area.Chart.PlotArea;
            return ViewMinimum + (position - plot.Left) * (ViewMaximum - ViewMinimum) / plot.Width;
        }
    }

    public class LabelStyle { public Color ForeColor { get; set; } }
    public class Grid { public DateTimeIntervalType IntervalType { get; set; } public Color LineColor { get; set; } }
    public class AxisScrollBar { public Color BackColor { get; set; } public Color ButtonColor { get; set; } public bool IsPositionedInside { get; set; } public double Size { get; set; } }
    public class Cursor { public bool IsUserSelectionEnabled { get; set; } }

    public class AxisScaleView
    {
        // The stand-in keeps no zoomed view of its own: the program zooms through Minimum and Maximum.
        public void ZoomReset(int numberOfViews) { }
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Series : ChartNamedElement
    {
        private bool enabled = true;
        public Series() { Points = new DataPointCollection(this); }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public string ToolTip { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public AxisType YAxisType { get; set; }
        public int MarkerSize { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Chart?.Invalidate(); } }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        public int AddXY(double xValue, object yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { Convert.ToDouble(yValue) } });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Chart?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Chart?.Invalidate(); }
    }
}
