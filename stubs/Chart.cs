// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's copy of that assembly
// throws NotImplementedException, and no served package gives a chart that runs under Mono.
// It holds only the members the program uses. It keeps the bound points and paints them
// plainly in its plot area: point series as markers, spline series as lines, column series as
// bars per category with the stacked ones on one bar; the titles and a legend of the enabled
// series. SaveImage writes that picture as a PNG, and Axis.PixelPositionToValue undoes the
// mapping of the last drawing.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Elements added to any of the four collections get this chart as owner, so binding points or
    /// switching a series' Enabled repaints it. OnPaint and SaveImage share Draw. Draw lays out the
    /// titles, the legend and the plot rectangle, then sets each axis's view before any series is
    /// painted. That view lasts until the next drawing.
    /// </summary>
    public enum SeriesChartType { Point, Spline, Column, StackedColumn }

    public enum ChartDashStyle { NotSet, Dash, Solid }

    public enum MarkerStyle { None, Circle, Cross, Star5 }

    public enum ChartColorPalette { None, Bright, Pastel }

    public enum ChartImageFormat { Png }

    public class ChartNamedElement
    {
        // The chart the element was added to, which redraws when its data or visibility changes.
        internal Chart owner;

        public string Name { get; set; }
    }

    /// <summary>Items by position (from Collection) and by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.owner = owner;
            base.InsertItem(index, item);
        }

        public T this[string name]
        {
            get
            {
                T item = this.FirstOrDefault(e => e.Name == name);
                if (item == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return item;
            }
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
        public Font Font { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsReversed { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        // The mapping of the last drawing: value range onto pixel range.
        internal double viewMin, viewMax;
        internal float pixelFrom, pixelTo;

        internal float ValueToPixel(double value)
        {
            double fraction = viewMax == viewMin ? 0 : (value - viewMin) / (viewMax - viewMin);
            return (float)(pixelFrom + fraction * (pixelTo - pixelFrom));
        }

        public double PixelPositionToValue(double position)
        {
            if (pixelTo == pixelFrom)
            {
                return viewMin;
            }
            return viewMin + (position - pixelFrom) / (pixelTo - pixelFrom) * (viewMax - viewMin);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public string DockedToChartArea { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Replaces the points. X values that are not numbers become categories 1, 2, 3… with
        /// the text as their axis label.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            object[] xs = xValue.Cast<object>().ToArray();
            // Only yValues[0] is read and any further Y sequences are ignored, whereas the library
            // gives each point one Y value per sequence.
            object[] ys = yValues[0].Cast<object>().ToArray();
            for (int i = 0; i < xs.Length && i < ys.Length; i++)
            {
                bool isCategory = xs[i] is string;
                Add(new DataPoint
                {
                    XValue = isCategory ? i + 1 : Convert.ToDouble(xs[i]),
                    YValues = new[] { Convert.ToDouble(ys[i]) },
                    AxisLabel = isCategory ? (string)xs[i] : ""
                });
            }
            series.owner?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        private bool enabled = true;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string Legend { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; } = Color.Empty;
        public int MarkerBorderWidth { get; set; } = 1;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public Color MarkerColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; owner?.Invalidate(); }
        }

        /// <summary>
        /// Stored but never shown; the library shows it when the pointer rests on a point.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public string LegendText { get; set; } = "";
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] brightColors = { Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia, Color.Teal, Color.Yellow, Color.Gray, Color.Aqua, Color.Navy, Color.Maroon, Color.Red, Color.Olive, Color.Silver, Color.Tomato };
        private static readonly Color[] pastelColors = { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan, Color.DarkSeaGreen, Color.CornflowerBlue, Color.Plum, Color.CadetBlue, Color.PeachPuff };

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.Bright;

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            // The format argument is ignored and the file is always PNG, at least 100 by 100
            // pixels even for a smaller control; the library writes the format it is given at the
            // chart's own size.
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 100), Math.Max(Height, 100)))
            using (FileStream stream = new FileStream(imageFileName, FileMode.Create, FileAccess.Write))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, new Rectangle(Point.Empty, bitmap.Size));
                }
                bitmap.Save(stream, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private Color SeriesColor(Series s)
        {
            if (!s.Color.IsEmpty)
            {
                return s.Color;
            }
            if (!s.MarkerColor.IsEmpty && s.MarkerColor.A > 0)
            {
                return s.MarkerColor;
            }
            if (!s.MarkerBorderColor.IsEmpty)
            {
                return s.MarkerBorderColor;
            }
            Color[] colors = Palette == ChartColorPalette.Pastel ? pastelColors : brightColors;
            return colors[Series.IndexOf(s) % colors.Length];
        }

        private bool InLegend(Series s)
        {
            return s.Enabled && Legends.Any(l => l.Enabled && l.Name == (s.Legend ?? "Legend1"));
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Font font = Font;

            int top = bounds.Top + 5;
            foreach (Title title in Titles)
            {
                Font titleFont = title.Font ?? font;
                SizeF size = g.MeasureString(title.Text, titleFont);
                g.DrawString(title.Text, titleFont, Brushes.Black, bounds.Left + (bounds.Width - size.Width) / 2, top);
                top += (int)size.Height + 5;
            }

            List<Series> legendSeries = Series.Where(InLegend).ToList();
            int legendWidth = legendSeries.Count == 0 ? 0 : 20 + (int)legendSeries.Max(s => g.MeasureString(LegendTextOf(s), font).Width);
            // The legend always stands at the right edge: Alignment and DockedToChartArea are not
            // read, while the library places the legend by them.
            if (legendSeries.Count > 0)
            {
                int y = top + 10;
                foreach (Series s in legendSeries)
                {
                    using (Brush brush = new SolidBrush(SeriesColor(s)))
                    {
                        g.FillRectangle(brush, bounds.Right - legendWidth - 5, y + 3, 10, 10);
                    }
                    g.DrawString(LegendTextOf(s), font, Brushes.Black, bounds.Right - legendWidth + 10, y);
                    y += font.Height + 4;
                }
            }

            if (ChartAreas.Count == 0)
            {
                return;
            }
            // Only the first area is drawn, and every enabled series goes into it whatever its
            // ChartArea names; the library draws each area with its own series.
            ChartArea area = ChartAreas[0];
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 70, top + 5, bounds.Right - legendWidth - 15, bounds.Bottom - 55);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }

            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            bool columns = shown.Any(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.StackedColumn);
            List<DataPoint> all = shown.SelectMany(s => s.Points).ToList();
            List<Series> stacked = shown.Where(s => s.ChartType == SeriesChartType.StackedColumn).ToList();
            List<Series> single = shown.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            int categoryCount = all.Count == 0 ? 0 : (int)all.Max(p => p.XValue);

            double dataMaxY = all.Count == 0 ? 1 : all.Max(p => p.YValues[0]);
            for (int c = 1; c <= categoryCount && stacked.Count > 0; c++)
            {
                dataMaxY = Math.Max(dataMaxY, stacked.Sum(s => s.Points.Where(p => p.XValue == c).Sum(p => p.YValues[0])));
            }
            if (columns)
            {
                // Column charts always get an unreversed X axis, ignoring AxisX.IsReversed, which
                // the library honours.
                SetView(area.AxisX, 0.5, categoryCount + 0.5, plot.Left, plot.Right, false);
                SetView(area.AxisY, 0, Math.Max(1, dataMaxY * 1.1), plot.Bottom, plot.Top, area.AxisY.IsReversed);
            }
            else
            {
                SetView(area.AxisX, all.Count == 0 ? 0 : all.Min(p => p.XValue), all.Count == 0 ? 1 : all.Max(p => p.XValue), plot.Left, plot.Right, area.AxisX.IsReversed);
                SetView(area.AxisY, all.Count == 0 ? 0 : all.Min(p => p.YValues[0]), all.Count == 0 ? 1 : dataMaxY, plot.Bottom, plot.Top, area.AxisY.IsReversed);
            }

            DrawAxes(g, area, plot, font, columns, all);

            Region oldClip = g.Clip;
            g.SetClip(plot);
            // Spline series are joined with straight segments, not the smoothed curve the library
            // draws.
            foreach (Series s in shown.Where(s => s.ChartType == SeriesChartType.Spline && s.Points.Count > 1))
            {
                using (Pen pen = new Pen(SeriesColor(s), s.BorderWidth))
                {
                    pen.DashStyle = s.BorderDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                    g.DrawLines(pen, s.Points.Select(p => new PointF(area.AxisX.ValueToPixel(p.XValue), area.AxisY.ValueToPixel(p.YValues[0]))).ToArray());
                }
            }
            foreach (Series s in shown.Where(s => s.ChartType == SeriesChartType.Point))
            {
                foreach (DataPoint p in s.Points)
                {
                    DrawMarker(g, s, area.AxisX.ValueToPixel(p.XValue), area.AxisY.ValueToPixel(p.YValues[0]));
                }
            }
            g.Clip = oldClip;

            // Each category gets one bar per column series and one bar for all stacked series.
            int bars = single.Count + (stacked.Count > 0 ? 1 : 0);
            float slot = categoryCount == 0 ? 0 : plot.Width / (float)categoryCount;
            float barWidth = bars == 0 ? 0 : slot * 0.7f / bars;
            for (int c = 1; c <= categoryCount; c++)
            {
                float left = area.AxisX.ValueToPixel(c) - slot * 0.35f;
                for (int b = 0; b < single.Count; b++)
                {
                    double value = single[b].Points.Where(p => p.XValue == c).Sum(p => p.YValues[0]);
                    DrawBar(g, single[b], area.AxisY, left + b * barWidth, barWidth, 0, value, font);
                }
                double bottom = 0;
                foreach (Series s in stacked)
                {
                    double value = s.Points.Where(p => p.XValue == c).Sum(p => p.YValues[0]);
                    DrawBar(g, s, area.AxisY, left + single.Count * barWidth, barWidth, bottom, bottom + value, font);
                    bottom += value;
                }
            }
        }

        private static string LegendTextOf(Series s)
        {
            return string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText;
        }

        private static void SetView(Axis axis, double dataMin, double dataMax, float pixelFrom, float pixelTo, bool reversed)
        {
            axis.viewMin = double.IsNaN(axis.Minimum) ? dataMin : axis.Minimum;
            axis.viewMax = double.IsNaN(axis.Maximum) ? dataMax : axis.Maximum;
            if (axis.viewMax <= axis.viewMin)
            {
                axis.viewMax = axis.viewMin + 1;
            }
            axis.pixelFrom = reversed ? pixelTo : pixelFrom;
            axis.pixelTo = reversed ? pixelFrom : pixelTo;
        }

        private void DrawAxes(Graphics g, ChartArea area, Rectangle plot, Font font, bool columns, List<DataPoint> all)
        {
            g.DrawRectangle(Pens.Black, plot);
            foreach (Axis axis in new[] { area.AxisX, area.AxisY })
            {
                bool isX = axis == area.AxisX;
                if (isX && columns)
                {
                    foreach (DataPoint p in all.GroupBy(p => p.XValue).Select(group => group.First()))
                    {
                        float x = axis.ValueToPixel(p.XValue);
                        SizeF size = g.MeasureString(p.AxisLabel, axis.LabelStyle.Font ?? font);
                        g.DrawString(p.AxisLabel, axis.LabelStyle.Font ?? font, Brushes.Black, x - size.Width / 2, plot.Bottom + 3);
                    }
                }
                else
                {
                    double interval = axis.Interval > 0 ? axis.Interval : NiceInterval(axis.viewMax - axis.viewMin);
                    for (double v = Math.Ceiling(axis.viewMin / interval) * interval; v <= axis.viewMax + interval * 1e-9; v += interval)
                    {
                        float pixel = axis.ValueToPixel(v);
                        string text = Math.Round(v, 6).ToString();
                        using (Pen gridPen = new Pen(axis.MajorGrid.LineColor))
                        {
                            if (isX)
                            {
                                if (axis.MajorGrid.Enabled)
                                {
                                    g.DrawLine(gridPen, pixel, plot.Top, pixel, plot.Bottom);
                                }
                                g.DrawString(text, font, Brushes.Black, pixel - g.MeasureString(text, font).Width / 2, plot.Bottom + 3);
                            }
                            else
                            {
                                if (axis.MajorGrid.Enabled)
                                {
                                    g.DrawLine(gridPen, plot.Left, pixel, plot.Right, pixel);
                                }
                                SizeF size = g.MeasureString(text, font);
                                g.DrawString(text, font, Brushes.Black, plot.Left - size.Width - 3, pixel - size.Height / 2);
                            }
                        }
                    }
                }

                Font titleFont = axis.TitleFont ?? font;
                SizeF titleSize = g.MeasureString(axis.Title, titleFont);
                if (isX)
                {
                    g.DrawString(axis.Title, titleFont, Brushes.Black, plot.Left + (plot.Width - titleSize.Width) / 2, plot.Bottom + 25);
                }
                else
                {
                    g.DrawString(axis.Title, titleFont, Brushes.Black, plot.Left - 68, plot.Top - titleSize.Height);
                }
            }
        }

        private static double NiceInterval(double range)
        {
            double step = Math.Pow(10, Math.Floor(Math.Log10(range / 5)));
            return range / step > 25 ? step * 5 : (range / step > 10 ? step * 2 : step);
        }

        private void DrawMarker(Graphics g, Series s, float x, float y)
        {
            float r = Math.Max(s.MarkerSize, 1) / 2f + 0.5f;
            Color fill = s.MarkerColor.IsEmpty ? SeriesColor(s) : s.MarkerColor;
            Color border = s.MarkerBorderColor.IsEmpty ? fill : s.MarkerBorderColor;
            using (Brush brush = new SolidBrush(fill))
            using (Pen pen = new Pen(border, Math.Max(1, Math.Min(s.MarkerBorderWidth, 2))))
            {
                switch (s.MarkerStyle)
                {
                    case MarkerStyle.Cross:
                        using (Pen crossPen = new Pen(fill, Math.Max(1, r / 2)))
                        {
                            g.DrawLine(crossPen, x - r, y, x + r, y);
                            g.DrawLine(crossPen, x, y - r, x, y + r);
                        }
                        break;
                    case MarkerStyle.Star5:
                        PointF[] star = new PointF[10];
                        for (int i = 0; i < 10; i++)
                        {
                            double angle = -Math.PI / 2 + i * Math.PI / 5;
                            float radius = i % 2 == 0 ? r : r / 2.5f;
                            star[i] = new PointF(x + radius * (float)Math.Cos(angle), y + radius * (float)Math.Sin(angle));
                        }
                        g.FillPolygon(brush, star);
                        g.DrawPolygon(pen, star);
                        break;
                    default:
                        g.FillEllipse(brush, x - r, y - r, 2 * r, 2 * r);
                        break;
                }
            }
        }

        private void DrawBar(Graphics g, Series s, Axis axisY, float left, float width, double from, double to, Font font)
        {
            float y1 = axisY.ValueToPixel(to);
            float y0 = axisY.ValueToPixel(from);
            using (Brush brush = new SolidBrush(SeriesColor(s)))
            {
                g.FillRectangle(brush, left, Math.Min(y0, y1), width, Math.Abs(y0 - y1));
            }
            if (s.IsValueShownAsLabel)
            {
                string text = (to - from).ToString();
                SizeF size = g.MeasureString(text, font);
                g.DrawString(text, font, Brushes.Black, left + (width - size.Width) / 2, Math.Min(y0, y1) - size.Height);
            }
        }
    }
}
