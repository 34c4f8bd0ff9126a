// Stand-in for the framework's Chart (System.Windows.Forms.DataVisualization), built in off Windows
// because Mono's throws as soon as a ChartArea is added. This is the control that draws them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws the first ChartArea with every enabled series (lines as straight polylines, columns
    /// side by side per X position) and the first Legend, docked beside the area.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public event EventHandler<CustomizeLegendEventArgs> CustomizeLegend;
        public event EventHandler<FormatNumberEventArgs> FormatNumber;

        public Chart()
        {
            Series.chart = this;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }
        /// <summary>
        /// Both methods do nothing in this stub. The framework's chart defers updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// This stub ignores format and always writes PNG, unlike the framework's chart, which
        /// saves in the format given.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g, new Rectangle(Point.Empty, bitmap.Size));
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>
        /// Only the first ChartArea and the first Legend are drawn here. The framework's chart lays
        /// out and draws every area and legend in its collections.
        /// </summary>
        void Draw(Graphics g, Rectangle bounds)
        {
            using (Brush back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);
            RectangleF rest = bounds;
            if (Legends.Count > 0)
                rest = DrawLegend(g, Legends[0], rest);
            if (ChartAreas.Count > 0)
                DrawArea(g, ChartAreas[0], rest, bounds);
        }

        /// <summary>
        /// Draws the legend items, after CustomizeLegend has seen them, at one side of rest and
        /// returns the part of rest left beside it.
        /// </summary>
        RectangleF DrawLegend(Graphics g, Legend legend, RectangleF rest)
        {
            var e = new CustomizeLegendEventArgs();
            foreach (Series s in Series)
            {
                if (!s.Enabled || !s.IsVisibleInLegend)
                    continue;
                var item = new LegendItem { name = s.Name, color = s.Color, borderWidth = s.BorderWidth };
                item.ImageStyle = s.ChartType == SeriesChartType.Column ? LegendImageStyle.Rectangle : LegendImageStyle.Line;
                item.Cells.Add(new LegendCell { LegendItem = item });
                e.LegendItems.Add(item);
            }
            CustomizeLegend?.Invoke(this, e);
            if (e.LegendItems.Count == 0)
                return rest;
            //-------------
            Font font = legend.Font ?? Font;
            float line = font.GetHeight(g) + 4, swatch = line * 1.5f, pad = legend.BorderWidth + 4;
            bool across = legend.Docking == Docking.Top || legend.Docking == Docking.Bottom;
            float[] widths = e.LegendItems.Select(i => swatch + 4 + g.MeasureString(i.name, font).Width).ToArray();
            SizeF size = across ?
                new SizeF(widths.Sum() + 8 * (widths.Length - 1) + 2 * pad, line + 2 * pad) :
                new SizeF(widths.Max() + 2 * pad, widths.Length * line + 2 * pad);
            float left = legend.Docking == Docking.Right ? rest.Right - size.Width - 2 : rest.X + 2;
            float top = legend.Docking == Docking.Bottom ? rest.Bottom - size.Height - 2 : rest.Y + 2;
            if (legend.BorderWidth > 0)
                using (Pen pen = new Pen(legend.BorderColor, legend.BorderWidth))
                    g.DrawRectangle(pen, left + legend.BorderWidth / 2f, top + legend.BorderWidth / 2f,
                        size.Width - legend.BorderWidth, size.Height - legend.BorderWidth);
            float x = left + pad, y = top + pad;
            using (Brush text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < widths.Length; i++)
                {
                    LegendItem item = e.LegendItems[i];
                    using (Brush b = new SolidBrush(item.color))
                    {
                        if (item.ImageStyle == LegendImageStyle.Line)
                            g.FillRectangle(b, x, y + (line - item.borderWidth) / 2, swatch, Math.Max(item.borderWidth, 1));
                        else g.FillRectangle(b, x, y + 3, swatch, line - 6);
                    }
                    g.DrawString(item.name, font, text, x + swatch + 4, y + 2);
                    if (across)
                        x += widths[i] + 8;
                    else y += line;
                }
            }
            //-------------
            switch (legend.Docking)
            {
                case Docking.Left: rest.X += size.Width + 4; rest.Width -= size.Width + 4; break;
                case Docking.Right: rest.Width -= size.Width + 4; break;
                case Docking.Top: rest.Y += size.Height + 4; rest.Height -= size.Height + 4; break;
                default: rest.Height -= size.Height + 4; break;
            }
            return rest;
        }

        /// <summary>
        /// Draws grid, axes, labels and the enabled series in the area's Position (percent of
        /// rest). Point n of a series sits at X = n; what falls outside the plot is clipped.
        /// </summary>
        void DrawArea(Graphics g, ChartArea area, RectangleF rest, Rectangle bounds)
        {
            // Points are placed by their index here, with point n at X = n, and numeric X values
            // are ignored. The framework's chart plots points at their X values unless the series
            // is indexed.
            Axis ax = area.AxisX, ay = area.AxisY;
            ax.chart = this;
            ay.chart = this;
            RectangleF r = rest;
            if (area.Position != null)
            {
                RectangleF p = area.Position.percent;
                r = new RectangleF(rest.X + rest.Width * p.X / 100, rest.Y + rest.Height * p.Y / 100,
                    rest.Width * p.Width / 100, rest.Height * p.Height / 100);
            }
            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            int count = shown.Count == 0 ? 0 : shown.Max(s => s.Points.Count);
            double xMin = ax.IsMarginVisible ? 0.5 : 1;
            double xMax = ax.IsMarginVisible ? count + 0.5 : Math.Max(count, 2);
            //-------------
            // Y: NaN limits come from the data, rounded out to the label step.
            List<double> values = shown.SelectMany(s => s.Points).Select(p => p.YValue).ToList();
            double lo = ay.Minimum, hi = ay.Maximum;
            if (double.IsNaN(lo))
                lo = Math.Min(0, values.DefaultIfEmpty(0).Min());
            if (double.IsNaN(hi))
                hi = values.DefaultIfEmpty(0).Max();
            if (hi <= lo)
                hi = lo + 1;
            double step = ay.Interval > 0 ? ay.Interval : niceStep(hi - lo);
            if (double.IsNaN(ay.Minimum))
                lo = Math.Floor(lo / step) * step;
            if (double.IsNaN(ay.Maximum))
                hi = Math.Ceiling(hi / step) * step;
            var yLabels = new List<KeyValuePair<double, string>>();
            for (int i = 0; lo + i * step <= hi + step / 1e6; i++)
            {
                double v = Math.Round(lo + i * step, 9);
                yLabels.Add(new KeyValuePair<double, string>(v, label(ay, v)));
            }
            //-------------
            Font xFont = ax.LabelStyle.Font ?? Font, yFont = ay.LabelStyle.Font ?? Font;
            float yWidth = yLabels.Max(l => g.MeasureString(l.Value, yFont).Width) + 2;
            float topRoom = yFont.GetHeight(g) / 2;
            RectangleF plot = new RectangleF(r.X + yWidth, r.Y + topRoom, r.Width - yWidth, r.Height - topRoom - xFont.GetHeight(g) - 4);
            if (plot.Width < 1 || plot.Height < 1)
                return;
            // X labels from the first point on, every Interval (0: as often as they fit).
            double interval = ax.Interval;
            if (interval <= 0)
            {
                float widest = 0;
                for (int x = 1; x <= count; x++)
                    widest = Math.Max(widest, g.MeasureString(xLabel(shown, ax, x), xFont).Width + 6);
                interval = Math.Max(1, Math.Ceiling(count * widest / plot.Width));
            }
            var xLabels = new List<KeyValuePair<double, string>>();
            for (double x = 1; x <= count; x += interval)
                xLabels.Add(new KeyValuePair<double, string>(x, xLabel(shown, ax, x)));
            // The plot narrows so the last label stays inside the chart.
            if (xLabels.Count > 0 && xLabels.Last().Key > xMin)
            {
                float half = g.MeasureString(xLabels.Last().Value, xFont).Width / 2 + 2;
                plot.Width = Math.Min(plot.Width, (float)((bounds.Right - half - plot.X) * (xMax - xMin) / (xLabels.Last().Key - xMin)));
            }
            Func<double, float> px = x => (float)(plot.X + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = y => (float)(plot.Bottom - (y - lo) / (hi - lo) * plot.Height);
            //-------------
            using (Pen gridX = new Pen(ax.MajorGrid.LineColor), gridY = new Pen(ay.MajorGrid.LineColor))
            using (Brush text = new SolidBrush(ForeColor))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center },
                centre = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (var l in yLabels)
                {
                    g.DrawLine(gridY, plot.X, py(l.Key), plot.Right, py(l.Key));
                    g.DrawString(l.Value, yFont, text, plot.X - 1, py(l.Key), right);
                }
                foreach (var l in xLabels)
                {
                    g.DrawLine(gridX, px(l.Key), plot.Y, px(l.Key), plot.Bottom);
                    g.DrawString(l.Value, xFont, text, px(l.Key), plot.Bottom + 2, centre);
                }
            }
            using (Pen lineX = new Pen(ax.LineColor), lineY = new Pen(ay.LineColor))
            {
                g.DrawLine(lineX, plot.X, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(lineY, plot.X, plot.Y, plot.X, plot.Bottom);
            }
            //-------------
            GraphicsState state = g.Save();
            g.SetClip(plot);
            List<Series> columns = shown.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            float group = (px(2) - px(1)) * 0.8f, width = group / Math.Max(columns.Count, 1);
            float baseline = py(Math.Min(Math.Max(0, lo), hi));
            for (int c = 0; c < columns.Count; c++)
            {
                using (Brush b = new SolidBrush(columns[c].Color))
                {
                    for (int i = 0; i < columns[c].Points.Count; i++)
                    {
                        float y = py(columns[c].Points[i].YValue);
                        g.FillRectangle(b, px(i + 1) - group / 2 + c * width, Math.Min(y, baseline), width, Math.Abs(baseline - y));
                    }
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Every series that is not a Column, such as Spline or Area, is drawn here as a
            // straight polyline. The framework's chart draws each chart type in its own way.
            foreach (Series s in shown.Except(columns))
            {
                if (s.Points.Count < 2)
                    continue;
                using (Pen pen = new Pen(s.Color, s.BorderWidth) { LineJoin = LineJoin.Round })
                    g.DrawLines(pen, s.Points.Select((p, i) => new PointF(px(i + 1), py(p.YValue))).ToArray());
            }
            g.Restore(state);
        }

        /// <summary>A point's string X value, or else the FormatNumber text of x.</summary>
        string xLabel(List<Series> shown, Axis ax, double x)
        {
            int i = (int)x - 1;
            if (i == x - 1)
            {
                foreach (Series s in shown)
                    if (i < s.Points.Count && s.Points[i].XValue is string)
                        return (string)s.Points[i].XValue;
            }
            return label(ax, x);
        }

        string label(Axis axis, double value)
        {
            var e = new FormatNumberEventArgs();
            e.ElementType = ChartElementType.AxisLabels;
            e.Format = axis.LabelStyle.Format;
            e.Value = value;
            // Format is handed to the handler here but is not applied. LocalizedValue starts as
            // the plain ToString text, whereas the framework's chart fills it with the value
            // already formatted by LabelStyle.Format.
            e.LocalizedValue = value.ToString();
            FormatNumber?.Invoke(this, e);
            return e.LocalizedValue;
        }

        /// <summary>1, 2 or 5 times a power of ten, giving about five steps over range.</summary>
        static double niceStep(double range)
        {
            double raw = range / 5, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / magnitude;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * magnitude;
        }
    }
}
