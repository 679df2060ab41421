// Stand-in for the chart control of System.Windows.Forms.DataVisualization: Mono's assembly of that name
// is an empty shell (Chart.BeginInit throws NotImplementedException), so frmStats could not open.
// It holds only the types and members that frmStats uses, keeps the values that the program sets, and
// draws each point of its first series as a plain bar with its Label (or AxisLabel) text; no axes, no pie.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, LeftRight, TopBottom }

    public enum SeriesChartType { Column, Pie }

    public enum LegendStyle { Column, Row, Table }

    public enum ChartValueType { Auto, Double }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            DoubleBuffered = true;
        }

        public Color BackSecondaryColor { get; set; }
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }
        public ChartNamedElementCollection<Legend> Legends { get; private set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Series.Count == 0 || Series[0].Points.Count == 0)
            {
                return;
            }

            DataPointCollection points = Series[0].Points;
            double max = 0;
            foreach (DataPoint point in points)
            {
                max = Math.Max(max, point.YValues[0]);
            }

            float width = (float)ClientSize.Width / points.Count;
            float bottom = ClientSize.Height - 4;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i < points.Count; i++)
                {
                    DataPoint point = points[i];
                    float height = max > 0 ? (float)(point.YValues[0] / max) * (bottom - 32) : 0;
                    Color color = point.Color.IsEmpty ? Series[0].Color : point.Color;
                    using (Brush brush = new SolidBrush(color.IsEmpty ? Color.DodgerBlue : color))
                    {
                        e.Graphics.FillRectangle(brush, i * width + 1, bottom - height, Math.Max(1, width - 2), height);
                    }
                    string text = string.IsNullOrEmpty(point.Label) ? point.AxisLabel : point.Label;
                    e.Graphics.DrawString(text, Font, Brushes.White, new RectangleF(i * width, bottom - height - 28, width, 28), format);
                }
            }
        }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
        internal Chart Chart { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("No chart element named " + name);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public bool IsEndLabelVisible { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
        }

        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public LabelStyle LabelStyle { get; set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            Axes = new Axis[] { new Axis(), new Axis() };
            Position = new ElementPosition();
        }

        public Axis[] Axes { get; private set; }
        public Axis AxisX { get { return Axes[0]; } }
        public Axis AxisY { get { return Axes[1]; } }
        public ElementPosition Position { get; private set; }
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Legend()
        {
            Enabled = true;
            Position = new ElementPosition();
        }

        public Color BackColor { get; set; }
        public bool Enabled { get; set; }
        public Font Font { get; set; }
        public Color InterlacedRowsColor { get; set; }
        public bool IsTextAutoFit { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public ElementPosition Position { get; private set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; private set; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string CustomProperties { get; set; }
        public string LabelFormat { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public bool IsXValueIndexed { get; set; }
        public ChartValueType XValueType { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Redraw();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Redraw();
        }

        private void Redraw()
        {
            if (series.Chart != null)
            {
                series.Chart.Invalidate();
            }
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            YValues = new double[] { yValue };
        }

        public double[] YValues { get; set; }
        public string Label { get; set; }
        public string AxisLabel { get; set; }
        public string LegendText { get; set; }
        public string ToolTip { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
    }
}
