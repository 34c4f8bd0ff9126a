// Stand-in for the framework's Chart (System.Windows.Forms.DataVisualization), built in off Windows
// because Mono's throws as soon as a ChartArea is added. These are the parts the Chart holds.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The library's SeriesChartType and ChartImageFormat have many more members; this stub defines
    /// only these few.
    /// </summary>
    public enum SeriesChartType { Line, FastLine, Spline, Column }
    public enum ChartElementType { Nothing, AxisLabels }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendImageStyle { Rectangle, Line, Marker }
    public enum ChartImageFormat { Png }

    /// <summary>A rectangle in percent of the chart.</summary>
    public class ElementPosition
    {
        internal RectangleF percent;
        public ElementPosition(float x, float y, float width, float height) { percent = new RectangleF(x, y, width, height); }
    }
    public class Grid { public Color LineColor { get; set; } = Color.Black; }
    public class LabelStyle { public string Format { get; set; } public Font Font { get; set; } }

    public class Axis
    {
        internal Chart chart;
        double minimum = double.NaN, maximum = double.NaN;
        /// <summary>NaN: taken from the data.</summary>
        public double Minimum { get { return minimum; } set { if (!value.Equals(minimum)) { minimum = value; Changed(); } } }
        /// <summary>NaN: taken from the data.</summary>
        public double Maximum { get { return maximum; } set { if (!value.Equals(maximum)) { maximum = value; Changed(); } } }
        /// <summary>Half a point of room before the first and after the last point.</summary>
        public bool IsMarginVisible { get; set; } = true;
        /// <summary>Distance between labels; 0: chosen to fit.</summary>
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Color LineColor { get; set; } = Color.Black;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        void Changed() { if (chart != null) chart.Invalidate(); }
    }
    public class ChartArea { public string Name { get; set; } public Axis AxisX { get; } = new Axis(); public Axis AxisY { get; } = new Axis(); public ElementPosition Position { get; set; } }
    public class Legend { public string Name { get; set; } public Color BorderColor { get; set; } public int BorderWidth { get; set; } = 1; public Docking Docking { get; set; } = Docking.Right; public Font Font { get; set; } }

    /// <summary>XValue: a string is the label under the point; points sit at X = 1, 2, 3…</summary>
    public class DataPoint { public object XValue; public double YValue; }
    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series series;
        public void Add(double y) { Add(new DataPoint { YValue = y }); }
        public void AddXY(object x, double y) { Add(new DataPoint { XValue = x, YValue = y }); }
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { if (series != null) series.Changed(); }
    }

    public class Series
    {
        internal Chart chart;
        bool enabled = true, isVisibleInLegend = true;
        public Series() { Points.series = this; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public bool IsVisibleInLegend { get { return isVisibleInLegend; } set { isVisibleInLegend = value; Changed(); } }
        public string ToolTip { get; set; }
        public int BorderWidth { get; set; } = 1;
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public DataPointCollection Points { get; } = new DataPointCollection();
        internal void Changed() { if (chart != null) chart.Invalidate(); }
    }
    public class SeriesCollection : Collection<Series>
    {
        internal Chart chart;
        public Series Add(string name) { Series s = new Series { Name = name }; Add(s); return s; }
        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name)
                        return s;
                // An unknown name gives null in this stub, unlike the library's named collection,
                // which throws an ArgumentException.
                return null;
            }
        }
        protected override void InsertItem(int index, Series item) { item.chart = chart; base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { if (chart != null) chart.Invalidate(); }
    }

    public class LegendCell { public LegendItem LegendItem { get; set; } }
    /// <summary>One series' line of the legend: a swatch in its colour and its name.</summary>
    public class LegendItem
    {
        internal string name;
        internal Color color;
        internal int borderWidth;
        public LegendImageStyle ImageStyle { get; set; }
        public List<LegendCell> Cells { get; } = new List<LegendCell>();
    }
    public class CustomizeLegendEventArgs : EventArgs { public List<LegendItem> LegendItems { get; } = new List<LegendItem>(); }
    public class FormatNumberEventArgs : EventArgs { public string Format { get; set; } public ChartElementType ElementType { get; set; } public double Value { get; set; } public string LocalizedValue { get; set; } }
}
