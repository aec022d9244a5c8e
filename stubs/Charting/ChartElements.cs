// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting assembly, whose
// Mono build is an empty shell that throws NotImplementedException. This file holds the chart's
// parts (areas, axes, series, points and their settings); Chart.cs draws them with GDI+. Only the
// types and members that UCGraph, ExtChart and PointObj use are here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }
    public enum ChartValueType { Auto, DateTime }
    // The legend grid offers these names and Enum.Parse reads them back, so they follow the original.
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum DateTimeIntervalType { Auto, Number, Minutes, Hours, Days }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum ChartDashStyle { Solid, Dash }
    public enum ChartColorPalette { Bright }
    public enum ChartElementType { Nothing, DataPoint }

    /// <summary>
    /// A list that reports additions and changes to its owner, so the chart repaints.
    /// </summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;

        protected override void InsertItem(int index, T item)
        {
            Added?.Invoke(item);
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            Added?.Invoke(item);
            base.SetItem(index, item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        /// <summary>
        /// Names are unique: adding an existing name throws, as in the original.
        /// </summary>
        public Series Add(string name)
        {
            if (FindByName(name) != null) throw new ArgumentException("A series named '" + name + "' already exists.");
            Series series = new Series();
            series.Name = name;
            Add(series);
            return series;
        }

        public Series FindByName(string name)
        {
            foreach (Series series in this)
                if (series.Name == name) return series;
            return null;
        }

        public int IndexOf(string name)
        {
            Series series = FindByName(name);
            return series == null ? -1 : IndexOf(series);
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public object Tag { get; set; }
        public int MarkerSize { get; set; } = 5;

        public void SetValueY(params object[] yValue)
        {
            YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++) YValues[i] = Convert.ToDouble(yValue[i]);
        }
    }

    public class Series
    {
        internal Chart chart;
        private SeriesChartType chartType;
        private MarkerStyle markerStyle;
        private Color color = Color.Empty;
        private bool enabled = true;

        public Series()
        {
            Points.Changed = Repaint;
        }

        public string Name { get; set; } = "";
        public string LegendText { get; set; } = "";
        public ChartValueType XValueType { get; set; }
        public ChartElementCollection<DataPoint> Points { get; } = new ChartElementCollection<DataPoint>();
        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Repaint(); } }
        public MarkerStyle MarkerStyle { get { return markerStyle; } set { markerStyle = value; Repaint(); } }
        // Color.Empty takes the chart palette's colour for the series' place.
        public Color Color { get { return color; } set { color = value; Repaint(); } }
        // Hidden series are neither drawn nor hit-tested.
        public bool Enabled { get { return enabled; } set { enabled = value; Repaint(); } }

        private void Repaint()
        {
            chart?.Invalidate();
        }
    }

    public class ChartArea
    {
        internal Chart chart;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public string Name { get; set; } = "";
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Color BackColor { get; set; } = Color.Empty;
        // As in the original, no border is drawn while no border style is set, so this is only kept.
        public Color BorderColor { get; set; } = Color.Black;
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        // Percentages of the chart; InnerPlotPosition is a percentage of the area.
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        // Kept for the 3D settings box; the chart is always drawn flat.
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();

        internal void Repaint()
        {
            chart?.Invalidate();
        }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private double interval;

        internal Axis(ChartArea _area)
        {
            area = _area;
            ScaleView = new AxisScaleView(area.Repaint);
            CustomLabels.Changed = area.Repaint;
        }

        // NaN (the default) takes the end from the data.
        public double Minimum { get { return minimum; } set { minimum = value; area.Repaint(); } }
        public double Maximum { get { return maximum; } set { maximum = value; area.Repaint(); } }
        // 0 (also set by NaN) picks a step that fits the axis length; otherwise it counts in IntervalType units.
        public double Interval { get { return interval; } set { interval = double.IsNaN(value) ? 0 : value; area.Repaint(); } }
        // Minutes, Hours and Days also make the Y axis label its values as dates.
        public DateTimeIntervalType IntervalType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        // Labels are never shrunk or turned, so this is only kept.
        public bool IsLabelAutoFit { get; set; } = true;
        public string Title { get; set; } = "";
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; }
        public ChartElementCollection<CustomLabel> CustomLabels { get; } = new ChartElementCollection<CustomLabel>();
    }

    /// <summary>
    /// The zoomed part of an axis, set by dragging a selection over the plot.
    /// </summary>
    public class AxisScaleView
    {
        private readonly Action repaint;
        internal double ViewMinimum = double.NaN;
        internal double ViewMaximum = double.NaN;

        internal AxisScaleView(Action _repaint)
        {
            repaint = _repaint;
        }

        internal bool IsZoomed { get { return ViewMaximum > ViewMinimum; } }

        internal void Zoom(double from, double to)
        {
            ViewMinimum = from;
            ViewMaximum = to;
            repaint();
        }

        public void ZoomReset()
        {
            ViewMinimum = ViewMaximum = double.NaN;
            repaint();
        }
    }

    public class CustomLabel
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; } = "";
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8f);
        // A date format for date axes, a number format otherwise; empty picks one.
        public string Format { get; set; } = "";
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Cursor
    {
        // Only IsUserSelectionEnabled acts (drag to zoom); the other two are kept.
        public DateTimeIntervalType IntervalType { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Rotation { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    // No caller sets a title text, so titles are kept but not drawn.
    public class Title
    {
        public string Name { get; set; } = "";
        public Font Font { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }
}
