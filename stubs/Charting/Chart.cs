// Stand-in for the Microsoft Chart Controls for Windows Forms (System.Windows.Forms.DataVisualization.Charting: the
// Chart control and the ChartArea, Axis, Series, DataPoint, Legend and Title members and enums Ber's src/Grafikon
// sets). It draws the first chart area plainly with GDI+: the titles on top, the value axis with its grid lines,
// labels and title, the points' axis labels under the plot, Column series side by side, StackedColumn series on one
// another, any other chart type (BoxPlot) as a line at its value, the values as labels in the series' LabelFormat,
// and the legend. SaveImage writes the same drawing on a white ground. Gradients, shadows, smart-label and
// alignment settings are kept but not drawn.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Jpeg exists here, and SaveImage writes JPEG whatever format is passed. The real
    /// SaveImage writes the format it is given.
    /// </summary>
    public enum ChartImageFormat { Jpeg }
    public enum SeriesChartType { Column, StackedColumn, BoxPlot }
    public enum GradientStyle { None, Center }
    public enum AreaAlignmentOrientations { None, All }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum LabelOutsidePlotAreaStyle { Partial, Yes }
    public enum TextStyle { Default, Shadow }
    public enum Docking { Top, Right, Bottom, Left }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class Axis
    {
        /// <summary>
        /// Interval and IntervalAutoMode are stored but unused. This stub picks its own 1-2-5 step
        /// for the value axis, whereas the real Axis spaces labels and grid lines by a set
        /// Interval.
        /// </summary>
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        // NaN: taken from the points.
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        /// <summary>
        /// Only AxisY's title is drawn here. AxisX's Title, label format and grid are never read,
        /// while the real chart draws them.
        /// </summary>
        public string Title { get; set; } = "";
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public int ShadowOffset { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        // Text x values become the axis labels of points 1, 2, 3...; numbers are the points' x values.
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            object[] xs = xValue.Cast<object>().ToArray();
            object[][] ys = yValues.Select(y => y.Cast<object>().ToArray()).ToArray();
            for (int i = 0; i < xs.Length; i++)
            {
                DataPoint point = new DataPoint { YValues = ys.Select(y => Convert.ToDouble(y[i])).ToArray() };
                if (xs[i] is string label)
                {
                    point.XValue = i + 1;
                    point.AxisLabel = label;
                }
                else
                    point.XValue = Convert.ToDouble(xs[i]);
                Add(point);
            }
        }
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public Color CalloutLineColor { get; set; } = Color.Black;
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        // Empty: the chart's palette colour for the series' place.
        public Color Color { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public bool IsValueShownAsLabel { get; set; }
        public string LabelFormat { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;
        public int ShadowOffset { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
    }

    public class Title
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public TextStyle TextStyle { get; set; }
    }

    public class Legend
    {
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.SlateGray };

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public Collection<Title> Titles { get; } = new Collection<Title>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public GradientStyle BackGradientStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;

        public void BeginInit() { }
        public void EndInit() { }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap image = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    Draw(g, new Rectangle(Point.Empty, image.Size));
                }
                image.Save(imageFileName, ImageFormat.Jpeg);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// A series with no colour takes one of five fixed colours here, chosen by its index. The
        /// real chart takes such colours from its Palette property, BrightPastel by default.
        /// </summary>
        Color ColorOf(Series s) => s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;

        static string Format(double value, string format) => string.IsNullOrEmpty(format) ? value.ToString() : value.ToString(format);

        void Draw(Graphics g, Rectangle bounds)
        {
            using (SolidBrush text = new SolidBrush(ForeColor))
            {
                Rectangle r = Rectangle.Inflate(bounds, -6, -6);
                foreach (Title title in Titles)
                {
                    SizeF size = g.MeasureString(title.Text, title.Font);
                    g.DrawString(title.Text, title.Font, text, r.Left + (r.Width - size.Width) / 2, r.Top);
                    r = Rectangle.FromLTRB(r.Left, r.Top + (int)size.Height + 4, r.Right, r.Bottom);
                }
                if (ChartAreas.Count == 0)
                    return;

                // Legend: one row of colour boxes and series names.
                List<Series> inLegend = Series.Where(s => s.IsVisibleInLegend).ToList();
                // Only Legends[0] is drawn, as one row at the top, or at the bottom when docked
                // Bottom. A Right or Left docked legend, which the real chart places at that side,
                // is drawn at the top here, and Series.Legend names are not matched.
                if (Legends.Count > 0 && inLegend.Count > 0)
                {
                    Legend legend = Legends[0];
                    int height = Font.Height + 4;
                    float width = inLegend.Sum(s => g.MeasureString(s.Name, Font).Width + 24);
                    float x = legend.Alignment == StringAlignment.Near ? r.Left
                        : legend.Alignment == StringAlignment.Far ? r.Right - width : r.Left + (r.Width - width) / 2;
                    float y = legend.Docking == Docking.Bottom ? r.Bottom - height : r.Top;
                    foreach (Series s in inLegend)
                    {
                        using (SolidBrush brush = new SolidBrush(ColorOf(s)))
                            g.FillRectangle(brush, x, y + (height - 10) / 2, 10, 10);
                        g.DrawString(s.Name, Font, text, x + 14, y + 2);
                        x += g.MeasureString(s.Name, Font).Width + 24;
                    }
                    r = legend.Docking == Docking.Bottom ? Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom - height)
                        : Rectangle.FromLTRB(r.Left, r.Top + height, r.Right, r.Bottom);
                }

                // Only the first chart area is drawn, and Series.ChartArea is ignored, so every
                // series lands in it. The real chart draws each area with the series that name it.
                ChartArea area = ChartAreas[0];
                List<DataPoint> points = Series.SelectMany(s => s.Points).ToList();

                // Value range: single values, and the sums of the stacked columns at each x.
                List<double> values = Series.Where(s => s.ChartType != SeriesChartType.StackedColumn).SelectMany(s => s.Points).Select(p => p.YValues[0])
                    .Concat(Series.Where(s => s.ChartType == SeriesChartType.StackedColumn).SelectMany(s => s.Points)
                        .GroupBy(p => p.XValue).Select(gr => gr.Sum(p => p.YValues[0]))).ToList();
                double yMin = double.IsNaN(area.AxisY.Minimum) ? Math.Min(values.DefaultIfEmpty(0).Min(), 0) : area.AxisY.Minimum;
                double yMax = double.IsNaN(area.AxisY.Maximum) ? Math.Max(values.DefaultIfEmpty(0).Max(), 0) : area.AxisY.Maximum;
                if (yMax <= yMin)
                    yMax = yMin + 5;
                double step = Math.Pow(10, Math.Floor(Math.Log10((yMax - yMin) / 5)));
                double ratio = (yMax - yMin) / 5 / step;
                step *= ratio <= 1 ? 1 : ratio <= 2 ? 2 : ratio <= 5 ? 5 : 10;
                // Whole-number values (headcounts, thousands of forints) keep whole-number grid lines.
                if (values.All(v => v == Math.Floor(v)))
                    step = Math.Max(step, 1);
                if (double.IsNaN(area.AxisY.Maximum))
                    yMax = Math.Ceiling(yMax / step) * step;
                if (double.IsNaN(area.AxisY.Minimum))
                    yMin = Math.Floor(yMin / step) * step;
                int ticks = (int)Math.Round((yMax - yMin) / step);

                double xMin = double.IsNaN(area.AxisX.Minimum) ? points.Select(p => p.XValue).DefaultIfEmpty(0).Min() - 1 : area.AxisX.Minimum;
                double xMax = double.IsNaN(area.AxisX.Maximum) ? points.Select(p => p.XValue).DefaultIfEmpty(0).Max() + 1 : area.AxisX.Maximum;
                if (xMax <= xMin)
                    xMax = xMin + 1;

                // Plot rectangle: room on the left for the axis title and labels, below for the point labels.
                List<DataPoint> labelled = points.Where(p => p.AxisLabel != "").GroupBy(p => p.XValue).Select(gr => gr.First()).OrderBy(p => p.XValue).ToList();
                float labelWidth = Enumerable.Range(0, ticks + 1).Select(i => g.MeasureString(Format(yMin + i * step, area.AxisY.LabelStyle.Format), Font).Width).Max();
                float left = r.Left + (area.AxisY.Title != "" ? Font.Height + 2 : 0) + labelWidth + 4;
                float unit = (r.Right - 4 - left) / (float)(xMax - xMin);
                bool staggered = labelled.Any(p => g.MeasureString(p.AxisLabel, Font).Width > unit);
                RectangleF plot = RectangleF.FromLTRB(left, r.Top + Font.Height, r.Right - 4, r.Bottom - Font.Height * (staggered ? 2 : 1) - 4);
                Func<double, float> X = x => plot.Left + (float)((x - xMin) / (xMax - xMin)) * plot.Width;
                Func<double, float> Y = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin)) * plot.Height;

                for (int i = 0; i <= ticks; i++)
                {
                    float y = Y(yMin + i * step);
                    if (area.AxisY.MajorGrid.Enabled && area.AxisY.MajorGrid.LineWidth > 0)
                        using (Pen pen = new Pen(area.AxisY.MajorGrid.LineColor, area.AxisY.MajorGrid.LineWidth))
                            g.DrawLine(pen, plot.Left, y, plot.Right, y);
                    string label = Format(yMin + i * step, area.AxisY.LabelStyle.Format);
                    SizeF size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, text, plot.Left - 4 - size.Width, y - size.Height / 2);
                }
                if (area.AxisY.Title != "")
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(r.Left, plot.Top + plot.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(area.AxisY.Title, Font, text, -g.MeasureString(area.AxisY.Title, Font).Width / 2, 0);
                    g.Restore(state);
                }
                for (int i = 0; i < labelled.Count; i++)
                {
                    SizeF size = g.MeasureString(labelled[i].AxisLabel, Font);
                    g.DrawString(labelled[i].AxisLabel, Font, text, X(labelled[i].XValue) - size.Width / 2, plot.Bottom + 2 + (staggered ? i % 2 * Font.Height : 0));
                }

                // Columns: each Column series has its own place in the group at an x, the stacked ones share one.
                List<Series> columns = Series.Where(s => s.ChartType == SeriesChartType.Column).ToList();
                int groups = Math.Max(columns.Count + (Series.Any(s => s.ChartType == SeriesChartType.StackedColumn) ? 1 : 0), 1);
                float groupWidth = unit * 0.7f, barWidth = groupWidth / groups;
                Dictionary<double, double> stackTops = new Dictionary<double, double>();
                List<Action> valueLabels = new List<Action>();
                foreach (Series s in Series)
                {
                    int place = s.ChartType == SeriesChartType.StackedColumn ? columns.Count : columns.IndexOf(s);
                    foreach (DataPoint p in s.Points)
                    {
                        double value = p.YValues[0], from = 0;
                        if (s.ChartType == SeriesChartType.StackedColumn)
                        {
                            stackTops.TryGetValue(p.XValue, out from);
                            stackTops[p.XValue] = from + value;
                        }
                        float x = X(p.XValue) - groupWidth / 2 + (place < 0 ? 0 : place * barWidth), width = place < 0 ? groupWidth : barWidth;
                        float top = Y(from + value), bottom = Y(from);
                        // The real chart draws BoxPlot as a box and whiskers from several Y values
                        // per point. Here it is only a line at YValues[0].
                        if (place < 0)
                            using (Pen pen = new Pen(ColorOf(s), Math.Max(s.BorderWidth, 2)))
                                g.DrawLine(pen, x, top, x + width, top);
                        else
                            using (SolidBrush brush = new SolidBrush(ColorOf(s)))
                                g.FillRectangle(brush, x, Math.Min(top, bottom), width, Math.Abs(bottom - top));
                        if (s.IsValueShownAsLabel)
                        {
                            string label = Format(value, s.LabelFormat);
                            SizeF size = g.MeasureString(label, s.Font);
                            float y = s.ChartType == SeriesChartType.StackedColumn ? (top + bottom - size.Height) / 2 : top - size.Height;
                            valueLabels.Add(() => g.DrawString(label, s.Font, text, x + (width - size.Width) / 2, y));
                        }
                    }
                }
                valueLabels.ForEach(a => a());

                using (Pen pen = new Pen(area.AxisX.LineColor))
                    g.DrawLine(pen, plot.Left, Y(Math.Max(yMin, 0)), plot.Right, Y(Math.Max(yMin, 0)));
                using (Pen pen = new Pen(area.AxisY.LineColor))
                    g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
        }
    }
}
