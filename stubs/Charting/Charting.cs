// Stands in for System.Windows.Forms.DataVisualization.Charting, whose Mono build throws
// NotImplementedException from Chart.BeginInit, ChartAreas.Add, Series.Add and DataBind. Only the
// members the program calls; a chart paints its first series as a line (Spline/Line) or as columns,
// with the axis titles and the chart's title, in the plainest way.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Spline, Column, Bar, Pie }

    public class NamedCollection<T> : Collection<T> where T : class
    {
        public T this[string name] => this.FirstOrDefault(x => (string)x.GetType().GetProperty("Name").GetValue(x) == name) ?? throw new ArgumentException("No item named " + name);
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8);
        public Color TitleForeColor { get; set; } = Color.Black;
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
        public int ItemColumnSpacing { get; set; }
        public float MaximumAutoSize { get; set; }
    }

    public class Title
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; }
    }

    public class TitleCollection : NamedCollection<Title>
    {
        public Title Add(string text) { var t = new Title(text); Add(t); return t; }
    }

    /// <summary>
    /// Keeps a single Y value in YValue, where the library's DataPoint keeps an array in YValues,
    /// so code reading YValues has no counterpart here.
    /// </summary>
    public class DataPoint
    {
        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(object x, object y) { Add(new DataPoint { XValue = x, YValue = Convert.ToDouble(y) }); return Count - 1; }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public int BorderWidth { get; set; } = 1;
        public bool IsValueShownAsLabel { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart() { DoubleBuffered = true; BackColor = Color.White; }
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();
        public TitleCollection Titles { get; } = new TitleCollection();
        public object DataSource { get; set; }

        /// <summary>
        /// Both are empty in this stub, while the library's Chart uses the pair to mark its
        /// designer initialization.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        // Fills each series that names its members from the rows of DataSource.
        public void DataBind()
        {
            IEnumerable rows = DataSource is DataTable t ? t.DefaultView : DataSource as IEnumerable;
            foreach (Series s in Series.Where(s => !string.IsNullOrEmpty(s.YValueMembers)))
            {
                s.Points.Clear();
                foreach (object row in rows ?? new object[0])
                {
                    var props = TypeDescriptor.GetProperties(row);
                    object x = string.IsNullOrEmpty(s.XValueMember) ? s.Points.Count : props[s.XValueMember].GetValue(row);
                    object y = props[s.YValueMembers].GetValue(row);
                    s.Points.AddXY(x, y is DBNull ? 0 : y);
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Axis ax = ChartAreas.Count > 0 ? ChartAreas[0].AxisX : new Axis(), ay = ChartAreas.Count > 0 ? ChartAreas[0].AxisY : new Axis();
            if (Titles.Count > 0) g.DrawString(Titles[0].Text, Font, Brushes.Black, 4, 2);
            var plot = new Rectangle(40, 20, Math.Max(1, Width - 50), Math.Max(1, Height - 45));
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            using (var b = new SolidBrush(ax.TitleForeColor)) g.DrawString(ax.Title, ax.TitleFont, b, plot.Left + plot.Width / 2 - 20, plot.Bottom + 12);
            using (var b = new SolidBrush(ay.TitleForeColor)) g.DrawString(ay.Title, ay.TitleFont, b, 2, plot.Top);
            // Only the first series is drawn; legends, AxisX2, AxisY2 and Series.ChartArea are
            // ignored, whereas the library draws every series in its named area.
            Series s = Series.FirstOrDefault();
            if (s == null || s.Points.Count == 0) return;
            double max = Math.Max(1, s.Points.Max(p => p.YValue));
            float step = plot.Width / (float)s.Points.Count;
            PointF[] pts = s.Points.Select((p, i) => new PointF(plot.Left + step * (i + 0.5f), plot.Bottom - (float)(p.YValue / max) * plot.Height)).ToArray();
            using (var pen = new Pen(Color.SteelBlue, s.BorderWidth))
                if (s.ChartType == SeriesChartType.Line || s.ChartType == SeriesChartType.Spline)
                {
                    if (pts.Length > 1) g.DrawLines(pen, pts);
                }
                else
                    foreach (PointF p in pts) g.FillRectangle(Brushes.SteelBlue, p.X - step / 3, p.Y, step * 2 / 3, plot.Bottom - p.Y);
            for (int i = 0; i < pts.Length; i++)
            {
                g.DrawString(Convert.ToString(s.Points[i].XValue), Font, Brushes.Black, pts[i].X - step / 2, plot.Bottom + 1);
                if (s.IsValueShownAsLabel) g.DrawString(s.Points[i].YValue.ToString(), Font, Brushes.Black, pts[i].X - 10, pts[i].Y - 14);
            }
        }
    }
}
