// Stand-in (compile-only placeholder, to be replaced) for System.Windows.Forms.DataVisualization.Charting.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, FastLine, Spline, Column }
    public enum ChartElementType { Nothing, AxisLabels }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendImageStyle { Rectangle, Line, Marker }
    public enum ChartImageFormat { Png }

    public class ElementPosition { public ElementPosition(float x, float y, float width, float height) { } }
    public class Grid { public Color LineColor { get; set; } }
    public class LabelStyle { public string Format { get; set; } public Font Font { get; set; } }
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsMarginVisible { get; set; }
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Color LineColor { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }
    public class ChartArea { public string Name { get; set; } public Axis AxisX { get; } = new Axis(); public Axis AxisY { get; } = new Axis(); public ElementPosition Position { get; set; } }
    public class Legend { public string Name { get; set; } public Color BorderColor { get; set; } public int BorderWidth { get; set; } public Docking Docking { get; set; } public Font Font { get; set; } }
    public class DataPoint { public object XValue; public double YValue; }
    public class DataPointCollection : List<DataPoint> { public void Add(double y) { Add(new DataPoint { YValue = y }); } public void AddXY(object x, double y) { Add(new DataPoint { XValue = x, YValue = y }); } }
    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string ToolTip { get; set; }
        public int BorderWidth { get; set; } = 1;
        public bool Enabled { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }
    public class SeriesCollection : List<Series>
    {
        public Series Add(string name) { Series s = new Series { Name = name }; Add(s); return s; }
        public Series this[string name] { get { return Find(s => s.Name == name); } }
    }
    public class LegendCell { public LegendItem LegendItem { get; set; } }
    public class LegendItem { public LegendImageStyle ImageStyle { get; set; } public List<LegendCell> Cells { get; } = new List<LegendCell>(); }
    public class CustomizeLegendEventArgs : EventArgs { public List<LegendItem> LegendItems { get; } = new List<LegendItem>(); }
    public class FormatNumberEventArgs : EventArgs { public string Format { get; set; } public ChartElementType ElementType { get; set; } public double Value { get; set; } public string LocalizedValue { get; set; } }

    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public event EventHandler<CustomizeLegendEventArgs> CustomizeLegend;
        public event EventHandler<FormatNumberEventArgs> FormatNumber;
        public void BeginInit() { }
        public void EndInit() { }
        public void SaveImage(string imageFileName, ChartImageFormat format) { }
    }
}
