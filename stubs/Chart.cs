// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting), compiled into the
// program in place of the framework's assembly, whose Mono copy throws NotImplementedException. It
// holds only the types and members Form1 uses, keeps the points, and paints each chart area as a
// strip of the control with its docked title and each of its series as a line scaled to its points.
// No axes, legends, zoom or styles.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AntiAliasingStyles { None }
    public enum TextAntiAliasingQuality { Normal }
    public enum SeriesChartType { Line }
    public enum ChartValueType { Int32 }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Titles = new ChartElementCollection<Title>(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartElementCollection<Series> Series { get; private set; }
        public ChartElementCollection<Legend> Legends { get; private set; }
        public ChartElementCollection<Title> Titles { get; private set; }
        public AntiAliasingStyles AntiAliasing { get; set; }
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }
        public bool IsSoftShadows { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        // With no data source the points are already in place: only the picture is redrawn.
        public void DataBind()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.White);
            if (ChartAreas.Count == 0)
                return;
            int stripHeight = Height / ChartAreas.Count;
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                string area = ChartAreas[a].Name;
                Rectangle plot = new Rectangle(4, a * stripHeight + 4, Width - 8, stripHeight - 8);
                foreach (Title title in Titles.Where(t => t.DockedToChartArea == area))
                {
                    TextRenderer.DrawText(e.Graphics, title.Text, Font, new Rectangle(plot.X, plot.Y, plot.Width, Font.Height), ForeColor);
                    plot.Y += Font.Height;
                    plot.Height -= Font.Height;
                }
                e.Graphics.DrawRectangle(Pens.LightGray, plot);
                foreach (Series series in Series.Where(s => s.ChartArea == area && s.Points.Count > 1))
                    DrawSeries(e.Graphics, series, plot);
            }
        }

        static void DrawSeries(Graphics graphics, Series series, Rectangle plot)
        {
            List<PointF> points = series.Points.Values;
            float minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
            float minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            // A level line stands in the middle of its strip.
            if (maxY == minY)
            {
                minY -= 1;
                maxY += 1;
            }
            float spanX = maxX > minX ? maxX - minX : 1, spanY = maxY - minY;
            PointF[] scaled = points.Select(p => new PointF(
                plot.Left + (p.X - minX) / spanX * plot.Width,
                plot.Bottom - (p.Y - minY) / spanY * plot.Height)).ToArray();
            using (Pen pen = new Pen(series.Color))
                graphics.DrawLines(pen, scaled);
        }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
        internal Chart Chart { get; set; }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;

        internal ChartElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get { return this.First(element => element.Name == name); }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public string AlignWithChartArea { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; }
        public bool IsStartedFromZero { get; set; }
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    public class AxisScaleView
    {
        public double Position { get; set; }
        public double Size { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        /// <summary>
        /// Enabled starts false in this stub, while the library's legends are enabled by default.
        /// </summary>
        public bool Enabled { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
        public string DockedToChartArea { get; set; }
        public ContentAlignment Alignment { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class ElementPosition
    {
        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// ChartType starts as Line here because the enum has no other member, while the library's
        /// series default to Column. Either way, OnPaint draws every series as a line.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public Color Color { get; set; }
        public Color MarkerColor { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    // Each change redraws the chart the series belongs to.
    public class DataPointCollection
    {
        readonly Series series;
        internal readonly List<PointF> Values = new List<PointF>();

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count
        {
            get { return Values.Count; }
        }

        public void AddXY(double xValue, double yValue)
        {
            // The stub keeps each value as a float, where the library's data points hold doubles,
            // so X values far from zero or very close together lose precision. AddXY here returns
            // nothing, where the library returns the new point's index.
            Values.Add(new PointF((float)xValue, (float)yValue));
            Redraw();
        }

        public void Clear()
        {
            Values.Clear();
            Redraw();
        }

        void Redraw()
        {
            if (series.Chart != null)
                series.Chart.Invalidate();
        }
    }
}
