// Replacement for the Chart control of System.Windows.Forms.DataVisualization. Mono's copy of that library
// is unfinished (Chart.BeginInit throws NotImplementedException) and no package registry serves a working
// one, so this assembly (named otherwise, so Mono's copy is never loaded) holds only the types and members
// the stream parser uses. It draws with System.Drawing: column bars from 0 to each point's first Y value,
// a line series on the secondary axes, diamond markers, axis lines with labels, and a legend on top; and it
// hit-tests the column bars. Properties that only style the real control are plain properties that
// nothing reads.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting {
    public enum ChartDashStyle { NotSet, Solid }
    public enum AxisEnabled { Auto, True, False }
    [Flags] public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8 }
    public enum DateTimeIntervalType { Auto }
    public enum Docking { Top }
    public enum ChartColorPalette { None, Bright }
    public enum ChartValueType { Auto, UInt32 }
    public enum SeriesChartType { Column, Line, FastPoint }
    public enum AxisType { Primary, Secondary }
    public enum MarkerStyle { None, Diamond }

    public class ChartNamedElement {
        public string Name { get; set; }
        internal Chart Chart;

        internal void Changed() { if(Chart != null) Chart.Invalidate(); }
    }

    /// <summary>A chart's areas, legends or series, found by index or by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name] {
            get {
                foreach(T item in this) if(item.Name == name) return item;
                throw new ArgumentException("No chart element named '" + name + "'.");
            }
        }

        protected override void InsertItem(int index, T item) {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class LabelStyle {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Grid {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid {
        public float Size { get; set; }
    }

    public class AxisScaleBreakStyle {
        public Color LineColor { get; set; }
    }

    public class AxisScrollBar {
        public bool Enabled { get; set; }
    }

    public class Axis {
        private readonly ChartArea area;
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        internal Axis(ChartArea area) { this.area = area; }

        public double Crossing { get; set; }
        public AxisEnabled Enabled { get; set; }
        public double Interval { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        public double Minimum { get { return minimum; } set { minimum = value; area.Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; area.Changed(); } }

        /// <summary>
        /// Axis Minimum and Maximum start as NaN and are never computed from the data, so a series
        /// is drawn only after both of its axes get a range with Maximum above Minimum; the real
        /// control scales an axis left at NaN from its points.
        /// </summary>
        internal bool HasRange { get { return maximum > minimum; } }

        /// <summary>The pixel of a value, from the pixel of Minimum over length pixels to Maximum.</summary>
        internal float ToPixel(double value, float from, float length) {
            return (float)(from + (value - minimum) / (maximum - minimum) * length);
        }
    }

    public class ChartArea : ChartNamedElement {
        public ChartArea() {
            AxisX = new Axis(this);
            AxisX2 = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public Axis AxisX { get; private set; }
        public Axis AxisX2 { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisY2 { get; private set; }
        public Color BackColor { get; set; } = Color.White;
    }

    public class Legend : ChartNamedElement {
        public Docking Docking { get; set; }
    }

    public class SmartLabelStyle {
        public bool Enabled { get; set; }
    }

    public class DataPoint {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint> {
        private readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        public int AddXY(double xValue, params double[] yValue) {
            Add(new DataPoint { XValue = xValue, YValues = yValue });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) {
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void ClearItems() {
            base.ClearItems();
            series.Changed();
        }
    }

    public class Series : ChartNamedElement {
        private bool enabled = true;

        public Series() { Points = new DataPointCollection(this); }

        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Black;
        public string CustomProperties { get; set; }
        public Font Font { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public int LabelAngle { get; set; }
        public Color LabelForeColor { get; set; }
        public string Legend { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int MarkerBorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; private set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public string ToolTip { get; set; }
        public AxisType XAxisType { get; set; }
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public ChartValueType YValueType { get; set; }

        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }

        internal Axis AxisX(ChartArea area) { return XAxisType == AxisType.Secondary ? area.AxisX2 : area.AxisX; }
        internal Axis AxisY(ChartArea area) { return YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY; }
    }

    public class HitTestResult {
        public Series Series { get; set; }
        public int PointIndex { get; set; } = -1;
    }

    public class Chart : Control, ISupportInitialize {
        public Chart() {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Legend> Legends { get; private set; }
        public ChartColorPalette Palette { get; set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }
        public bool SuppressExceptions { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The column point under (x, y); PointIndex is -1 where there is none.</summary>
        public HitTestResult HitTest(int x, int y) {
            // Only column bars of series in the first chart area are hit here; the real control
            // also reports other series types, axes, the legend and the plot.
            HitTestResult result = new HitTestResult();
            if(ChartAreas.Count == 0) return result;
            // The series drawn last lies on top, so it is tested first.
            for(int s = Series.Count - 1; s >= 0; s--) {
                if(!Drawn(Series[s], ChartAreas[0]) || Series[s].ChartType != SeriesChartType.Column) continue;
                for(int i = 0; i < Series[s].Points.Count; i++) {
                    if(ColumnRect(Series[s], ChartAreas[0], Series[s].Points[i]).Contains(x, y)) {
                        result.Series = Series[s];
                        result.PointIndex = i;
                        return result;
                    }
                }
            }
            return result;
        }

        private Rectangle PlotArea() {
            // The plot keeps fixed margins (140 left, 24 top, 70 right, 22 bottom) whatever the
            // labels and legend need; the real control sizes and places its plot area
            // automatically by default.
            return new Rectangle(140, 24, Math.Max(1, Width - 210), Math.Max(1, Height - 46));
        }

        private bool Drawn(Series series, ChartArea area) {
            return series.Enabled && series.ChartArea == area.Name && series.AxisX(area).HasRange && series.AxisY(area).HasRange;
        }

        private PointF ToPixel(Series series, ChartArea area, double x, double y) {
            Rectangle plot = PlotArea();
            return new PointF(series.AxisX(area).ToPixel(x, plot.Left, plot.Width), series.AxisY(area).ToPixel(y, plot.Bottom, -plot.Height));
        }

        /// <summary>A bar from 0 to the point's first Y value, 0.8 of one X unit wide.</summary>
        private RectangleF ColumnRect(Series series, ChartArea area, DataPoint point) {
            Axis axisX = series.AxisX(area);
            float halfWidth = Math.Max(0.5f, (float)(0.4 * PlotArea().Width / (axisX.Maximum - axisX.Minimum)));
            PointF top = ToPixel(series, area, point.XValue, point.YValues[0]);
            PointF zero = ToPixel(series, area, point.XValue, 0);
            return RectangleF.FromLTRB(top.X - halfWidth, Math.Min(top.Y, zero.Y), top.X + halfWidth, Math.Max(top.Y, zero.Y));
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Only the first chart area is painted; the real control paints every area in
            // ChartAreas.
            if(ChartAreas.Count == 0) return;
            Graphics g = e.Graphics;
            ChartArea area = ChartAreas[0];
            Rectangle plot = PlotArea();
            using(Brush back = new SolidBrush(area.BackColor)) g.FillRectangle(back, plot);
            // The legend always goes along the top, ignoring Docking and which legend a series
            // names; the real control docks it by Docking, on the right by default.
            if(Legends.Count > 0) DrawLegend(g);
            DrawAxis(g, area.AxisY, plot, true, false);
            DrawAxis(g, area.AxisY2, plot, true, true);
            // AxisX2 is never drawn, even when enabled; the real control draws an enabled
            // secondary X axis.
            DrawAxis(g, area.AxisX, plot, false, false);
            foreach(Series series in Series) {
                if(!Drawn(series, area)) continue;
                // Markers may reach past the plot's edge; bars and lines are clipped to it.
                if(series.ChartType == SeriesChartType.FastPoint) g.ResetClip();
                else g.SetClip(plot);
                // Column bars of several series at the same X overlap here; the real control sets
                // them side by side by default.
                if(series.ChartType == SeriesChartType.Column) {
                    using(Brush brush = new SolidBrush(series.Color))
                        foreach(DataPoint point in series.Points) g.FillRectangle(brush, ColumnRect(series, area, point));
                }
                else if(series.ChartType == SeriesChartType.Line && series.Points.Count > 1) {
                    PointF[] line = new PointF[series.Points.Count];
                    for(int i = 0; i < line.Length; i++) line[i] = ToPixel(series, area, series.Points[i].XValue, series.Points[i].YValues[0]);
                    using(Pen pen = new Pen(series.Color, series.BorderWidth)) g.DrawLines(pen, line);
                }
                else if(series.ChartType == SeriesChartType.FastPoint && series.MarkerStyle == MarkerStyle.Diamond) {
                    float r = series.MarkerSize / 2f;
                    using(Brush brush = new SolidBrush(series.MarkerColor))
                    using(Pen pen = new Pen(series.MarkerBorderColor, series.MarkerBorderWidth)) {
                        foreach(DataPoint point in series.Points) {
                            PointF c = ToPixel(series, area, point.XValue, point.YValues[0]);
                            PointF[] diamond = { new PointF(c.X, c.Y - r), new PointF(c.X + r, c.Y), new PointF(c.X, c.Y + r), new PointF(c.X - r, c.Y) };
                            g.FillPolygon(brush, diamond);
                            g.DrawPolygon(pen, diamond);
                        }
                    }
                }
            }
            g.ResetClip();
        }

        /// <summary>
        /// Draws an axis line (X at the bottom, Y at the left or, far, at the right of the plot), with
        /// a label (and a grid line, where the grid is enabled) every LabelStyle.Interval, or every
        /// tenth (X) or fifth (Y) of the range.
        /// </summary>
        private void DrawAxis(Graphics g, Axis axis, Rectangle plot, bool vertical, bool far) {
            if(axis.Enabled == AxisEnabled.False || !axis.HasRange) return;
            // Axis.Interval and the grid's own Interval are not read; the real control falls back
            // to Axis.Interval when LabelStyle.Interval is 0.
            double interval = axis.LabelStyle.Interval > 0 ? axis.LabelStyle.Interval : (axis.Maximum - axis.Minimum) / (vertical ? 5 : 10);
            using(Pen line = new Pen(axis.LineColor))
            using(Pen grid = new Pen(axis.MajorGrid.LineColor))
            using(Brush text = new SolidBrush(axis.LabelStyle.ForeColor)) {
                for(double value = Math.Ceiling(axis.Minimum / interval) * interval; value <= axis.Maximum; value += interval) {
                    string label = value.ToString(axis.LabelStyle.Format);
                    SizeF size = g.MeasureString(label, Font);
                    if(vertical) {
                        float y = axis.ToPixel(value, plot.Bottom, -plot.Height);
                        if(axis.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                        if(axis.LabelStyle.Enabled) g.DrawString(label, Font, text, far ? plot.Right + 4 : plot.Left - 4 - size.Width, y - size.Height / 2);
                    }
                    else {
                        float x = axis.ToPixel(value, plot.Left, plot.Width);
                        if(axis.MajorGrid.Enabled) g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                        if(axis.LabelStyle.Enabled) g.DrawString(label, Font, text, x - size.Width / 2, plot.Bottom + 2);
                    }
                }
                if(vertical) g.DrawLine(line, far ? plot.Right : plot.Left, plot.Top, far ? plot.Right : plot.Left, plot.Bottom);
                else g.DrawLine(line, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
        }

        /// <summary>Names each enabled series shown in the legend, in its colour, along the top.</summary>
        private void DrawLegend(Graphics g) {
            float width = 0;
            foreach(Series series in Series) if(series.Enabled && series.IsVisibleInLegend) width += g.MeasureString(series.Name, Font).Width + 28;
            float x = (Width - width) / 2;
            foreach(Series series in Series) {
                if(!series.Enabled || !series.IsVisibleInLegend) continue;
                using(Brush brush = new SolidBrush(series.Color)) g.FillRectangle(brush, x, 6, 12, 12);
                g.DrawString(series.Name, Font, Brushes.Black, x + 16, 5);
                x += g.MeasureString(series.Name, Font).Width + 28;
            }
        }
    }
}
