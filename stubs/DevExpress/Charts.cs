// Stand-in for the commercial UI library: XY chart (points or lines) drawn with System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Imitates the chart classes. On each paint, ChartControl passes its series and its XY diagram
    /// to ChartPainter. ChartPainter reads numeric points from each series' DataSource through
    /// TypeDescriptor and draws a gridded plot with dots, joined by lines for line views.
    /// </summary>
    public enum ViewType { Line, Point }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }

    public class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.SteelBlue;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PointSeriesView : SeriesViewBase { }

    public class LineSeriesView : PointSeriesView
    {
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class ValueDataMemberCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> members) { Clear(); base.AddRange(members); }
    }

    public class Series : ISupportInitialize
    {
        public string Name { get; set; } = "";
        public SeriesViewBase View { get; set; } = new PointSeriesView();
        public object DataSource { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        /// <summary>
        /// Point labels are never drawn here, even when this is set to True, unlike the real
        /// series.
        /// </summary>
        public DefaultBoolean LabelsVisibility { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public void BeginInit() { }
        public void EndInit() { }

        public void ChangeView(ViewType type)
        {
            var color = View.Color;
            View = type == ViewType.Line ? new LineSeriesView() : new PointSeriesView();
            View.Color = color;
        }

        /// <summary>The (argument, value) pairs of the data source rows whose members hold numbers.</summary>
        public List<PointF> Points()
        {
            var points = new List<PointF>();
            if (!(DataSource is IEnumerable rows) || ValueDataMembers.Count == 0) return points;
            foreach (var row in rows)
            {
                var props = TypeDescriptor.GetProperties(row);
                object a = props[ArgumentDataMember]?.GetValue(row), v = props[ValueDataMembers[0]]?.GetValue(row);
                if (a == null || v == null || a is DBNull || v is DBNull) continue;
                try { points.Add(new PointF(Convert.ToSingle(a), Convert.ToSingle(v))); } catch (FormatException) { } catch (InvalidCastException) { }
            }
            return points;
        }
    }

    public class SeriesCollection : List<Series>
    {
        public Series this[string name] => Find(s => s.Name == name);
    }

    public class Title
    {
        public string Text { get; set; } = "";
    }

    public class AxisTitle : Title
    {
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public Color TextColor { get; set; } = Color.Black;
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class AxisLabel
    {
        public Font Font { get; set; } = new Font("Tahoma", 8f);
    }

    public class WholeAxisRange
    {
        public double? Min { get; private set; }
        public double? Max { get; private set; }
        public double SideMarginsValue { get; set; }
        public void SetMinMaxValues(object min, object max) { Min = Convert.ToDouble(min); Max = Convert.ToDouble(max); }
    }

    public class Axis
    {
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public WholeAxisRange WholeRange { get; } = new WholeAxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagramPane
    {
        /// <summary>
        /// These flags are held but never read, so the plot never scrolls or zooms, unlike the real
        /// pane when they are enabled.
        /// </summary>
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
    }

    public class XYDiagram : Diagram
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    /// <summary>Draws an XY diagram's series into a rectangle; shared by the chart control and the report chart.</summary>
    public static class ChartPainter
    {
        public static void Draw(Graphics g, RectangleF bounds, XYDiagram diagram, IEnumerable<Series> series)
        {
            if (diagram == null) return;
            var all = series.SelectMany(s => s.Points()).ToList();
            double xmin = all.Count > 0 ? all.Min(p => p.X) : 0, xmax = all.Count > 0 ? all.Max(p => p.X) : 1;
            double ymin = diagram.AxisY.WholeRange.Min ?? (all.Count > 0 ? all.Min(p => p.Y) : 0);
            double ymax = diagram.AxisY.WholeRange.Max ?? (all.Count > 0 ? all.Max(p => p.Y) : 1);
            if (diagram.AxisX.WholeRange.Min.HasValue) { xmin = diagram.AxisX.WholeRange.Min.Value; xmax = diagram.AxisX.WholeRange.Max.Value; }
            else { double margin = (xmax - xmin) * 0.05; xmin -= margin; xmax += margin; }
            if (xmax <= xmin) { xmin -= 0.5; xmax += 0.5; }
            if (ymax <= ymin) { ymin -= 0.5; ymax += 0.5; }

            var labelFont = diagram.AxisY.Label.Font;
            float left = bounds.Left + 70, right = bounds.Right - 15, top = bounds.Top + 10, bottom = bounds.Bottom - 50;
            if (right <= left || bottom <= top) return;
            var plot = RectangleF.FromLTRB(left, top, right, bottom);
            Func<double, float> px = x => (float)(left + (x - xmin) / (xmax - xmin) * (right - left));
            Func<double, float> py = y => (float)(bottom - (y - ymin) / (ymax - ymin) * (bottom - top));

            g.FillRectangle(Brushes.White, plot);
            using (var grid = new Pen(Color.Gainsboro))
            using (var center = new StringFormat { Alignment = StringAlignment.Center })
            using (var far = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i <= 5; i++)
                {
                    double xv = xmin + (xmax - xmin) * i / 5, yv = ymin + (ymax - ymin) * i / 5;
                    g.DrawLine(grid, px(xv), top, px(xv), bottom);
                    g.DrawLine(grid, left, py(yv), right, py(yv));
                    g.DrawString(xv.ToString("0.##", CultureInfo.CurrentCulture), diagram.AxisX.Label.Font, Brushes.Black, px(xv), bottom + 3, center);
                    g.DrawString(yv.ToString("0.###", CultureInfo.CurrentCulture), labelFont, Brushes.Black, left - 4, py(yv), far);
                }
                g.DrawRectangle(Pens.Gray, left, top, right - left, bottom - top);
                DrawTitle(g, diagram.AxisX.Title, new PointF((left + right) / 2, bottom + 22), 0);
                DrawTitle(g, diagram.AxisY.Title, new PointF(bounds.Left + 12, (top + bottom) / 2), -90);
            }

            var clip = g.Clip;
            g.SetClip(plot);
            foreach (var s in series)
            {
                var pts = s.Points().Select(p => new PointF(px(p.X), py(p.Y))).ToArray();
                using (var pen = new Pen(s.View.Color, 2))
                using (var brush = new SolidBrush(s.View.Color))
                {
                    if (s.View is LineSeriesView && pts.Length > 1) g.DrawLines(pen, pts);
                    foreach (var p in pts) g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                }
            }
            g.Clip = clip;
        }

        static void DrawTitle(Graphics g, AxisTitle title, PointF at, float angle)
        {
            if (title.Visibility == DefaultBoolean.False || string.IsNullOrEmpty(title.Text)) return;
            var state = g.Save();
            g.TranslateTransform(at.X, at.Y);
            g.RotateTransform(angle);
            using (var brush = new SolidBrush(title.TextColor))
            using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(title.Text, title.Font, brush, 0, 0, f);
            g.Restore(state);
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { DoubleBuffered = true; ResizeRedraw = true; BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        /// <summary>
        /// The legend and the border are never drawn, whatever their Visibility, unlike the real
        /// chart, which shows a legend by default.
        /// </summary>
        public Legend Legend { get; } = new Legend();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public new object DataBindings { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public new void Update() { Invalidate(); base.Update(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ChartPainter.Draw(e.Graphics, ClientRectangle, Diagram as XYDiagram, Series);
        }
    }
}

