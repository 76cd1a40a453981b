// Stand-in for Telerik RadChart for WinForms (Telerik.WinControls.UI.RadChart and the Telerik.Charting types the designers set): a plain chart control that holds its series and draws them as simple bars or lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.Charting.Styles;

namespace Telerik.Charting.Styles
{
    public enum FillType { Solid, Gradient, ComplexGradient }
    public enum AlignedPositions { Left, Top, Bottom, TopLeft }
    public enum ChartAxisVisibility { True }
    public enum ChartAxisLayoutMode { Normal }

    [Serializable]
    public class Unit
    {
        public float Value;
        public Unit(float value) { Value = value; }
        public static explicit operator Unit(int value) { return new Unit(value); }
    }

    public class ChartMargins { }
    public class ChartPaddings { public Unit Bottom { get; set; } }

    public class FillSettings { public List<GradientElement> ComplexGradient { get; } = new List<GradientElement>(); }
    public class FillStyle
    {
        public Color MainColor { get; set; }
        public Color SecondColor { get; set; }
        public FillType FillType { get; set; }
        public FillSettings FillSettings { get; } = new FillSettings();
    }
    public class LineStyle { public Color Color { get; set; } public float Width { get; set; } = 1F; }
    public class TickStyle { public Color Color { get; set; } }
    public class TextProperties { public Color Color { get; set; } public Font Font { get; set; } }
    public class Position { public AlignedPositions AlignedPosition { get; set; } }
    public class Dimensions
    {
        public ChartMargins Margins { get; set; }
        public ChartPaddings Paddings { get; set; }
        public bool AutoSize { get; set; } = true;
        public Unit Width { get; set; }
        public Unit Height { get; set; }
    }
    public class TextAppearance
    {
        public TextProperties TextProperties { get; } = new TextProperties();
        public FillStyle FillStyle { get; } = new FillStyle();
        public Position Position { get; } = new Position();
        public Dimensions Dimensions { get; } = new Dimensions();
    }
    public class TextBlock
    {
        public string Text { get; set; }
        public TextAppearance Appearance { get; } = new TextAppearance();
    }
    public class AreaAppearance
    {
        public LineStyle Border { get; } = new LineStyle();
        public FillStyle FillStyle { get; } = new FillStyle();
        public Dimensions Dimensions { get; } = new Dimensions();
        public Position Position { get; } = new Position();
        public TextAppearance ItemTextAppearance { get; } = new TextAppearance();
        public string SeriesPalette { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class Marker { public bool Visible { get; set; } }
    public class ChartTitle
    {
        public AreaAppearance Appearance { get; } = new AreaAppearance();
        public Marker Marker { get; } = new Marker();
        public TextBlock TextBlock { get; } = new TextBlock();
        public bool Visible { get; set; } = true;
    }
    public class ChartLegend
    {
        public AreaAppearance Appearance { get; } = new AreaAppearance();
        public TextBlock TextBlock { get; } = new TextBlock();
        public bool Visible { get; set; } = true;
    }
    public class AxisAppearance
    {
        public Color Color { get; set; }
        public LineStyle MajorGridLines { get; } = new LineStyle();
        public LineStyle MinorGridLines { get; } = new LineStyle();
        public TickStyle MajorTick { get; } = new TickStyle();
        public TickStyle MinorTick { get; } = new TickStyle();
        public TextAppearance TextAppearance { get; } = new TextAppearance();
        public ChartAxisVisibility Visible { get; set; }
    }
    public class AxisLabelAppearance
    {
        public Dimensions Dimensions { get; } = new Dimensions();
        public TextAppearance TextAppearance { get; } = new TextAppearance();
    }
    public class AxisLabel
    {
        public AxisLabelAppearance Appearance { get; } = new AxisLabelAppearance();
        public TextBlock TextBlock { get; } = new TextBlock();
        public bool Visible { get; set; }
    }
    public class ChartAxis
    {
        public AxisAppearance Appearance { get; } = new AxisAppearance();
        public AxisLabel AxisLabel { get; } = new AxisLabel();
        public bool AutoScale { get; set; } = true;
        public bool IsZeroBased { get; set; } = true;
        public ChartAxisLayoutMode LayoutMode { get; set; }
        public int MaxItemsCount { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Step { get; set; }
        public ChartAxisVisibility Visible { get; set; }
        public List<double> Items { get; } = new List<double>();

        /// <summary>Sets the axis to the values from minValue to maxValue, step apart, and turns auto scale off.</summary>
        public void AddRange(double minValue, double maxValue, double step)
        {
            AutoScale = false;
            MinValue = minValue;
            MaxValue = maxValue;
            Step = step;
            Items.Clear();
            for (double v = minValue; step > 0 && v <= maxValue; v += step) Items.Add(v);
        }
    }
    public class PlotArea
    {
        public AreaAppearance Appearance { get; } = new AreaAppearance();
        public ChartAxis XAxis { get; } = new ChartAxis();
        public ChartAxis YAxis { get; } = new ChartAxis();
    }
    public class SeriesAppearance
    {
        public decimal BarWidthPercent { get; set; } = 70;
        public LineStyle Border { get; } = new LineStyle();
        public FillStyle FillStyle { get; } = new FillStyle();
        public TextAppearance TextAppearance { get; } = new TextAppearance();
    }
    public class ItemAppearance
    {
        public FillStyle FillStyle { get; } = new FillStyle();
        public bool Visible { get; set; } = true;
    }
    public class ItemLabel { public TextBlock TextBlock { get; } = new TextBlock(); }
    public class DataManager
    {
        public object DataSource { get; set; }
        public string LabelsColumn { get; set; }
        public string ValuesXColumn { get; set; }
        public string[] ValuesYColumns { get; set; }
    }
}

namespace Telerik.Charting
{
    public enum ChartSeriesType { Area, Bar, Line, Pie }

    public class GradientElement
    {
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class ChartSeriesItem
    {
        public string Name { get; set; }
        public double XValue { get; set; }
        public double YValue { get; set; }
        public ItemAppearance Appearance { get; } = new ItemAppearance();
        public ItemAppearance PointAppearance { get; } = new ItemAppearance();
        public ItemLabel Label { get; } = new ItemLabel();
    }

    public class ChartSeries
    {
        public string Name { get; set; }
        public ChartSeriesType Type { get; set; }
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
        public List<ChartSeriesItem> Items { get; } = new List<ChartSeriesItem>();
        public void AddItem(ChartSeriesItem item) { Items.Add(item); }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadChart : Control, ISupportInitialize
    {
        public AreaAppearance Appearance { get; } = new AreaAppearance();
        public ChartTitle ChartTitle { get; } = new ChartTitle();
        /// <summary>
        /// The legend's settings are only stored in this stub, and OnPaint never draws a legend,
        /// whereas RadChart draws a visible legend beside the plot area.
        /// </summary>
        public ChartLegend Legend { get; } = new ChartLegend();
        public PlotArea PlotArea { get; } = new PlotArea();
        public List<ChartSeries> Series { get; } = new List<ChartSeries>();
        public ChartSeriesType DefaultType { get; set; } = ChartSeriesType.Bar;
        public DataManager DataManager { get; } = new DataManager();
        /// <summary>
        /// Skin is only stored in this stub and nothing applies it, whereas RadChart restyles the
        /// whole chart from the named skin.
        /// </summary>
        public string Skin { get; set; }
        public bool AutoLayout { get; set; }
        public bool AutoTextWrap { get; set; }

        public RadChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>Builds one series of DefaultType per column in DataManager.ValuesYColumns from the rows of DataManager.DataSource.</summary>
        public void DataBind()
        {
            DataTable table = DataManager.DataSource as DataTable;
            if (table == null && DataManager.DataSource is DataView view) table = view.ToTable();
            if (table == null && DataManager.DataSource is DataSet set && set.Tables.Count > 0) table = set.Tables[0];
            Series.Clear();
            if (table == null || DataManager.ValuesYColumns == null) return;
            foreach (string column in DataManager.ValuesYColumns)
            {
                ChartSeries series = new ChartSeries { Name = column, Type = DefaultType };
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    ChartSeriesItem item = new ChartSeriesItem { YValue = ToDouble(row[column]), XValue = i };
                    if (!string.IsNullOrEmpty(DataManager.ValuesXColumn) && table.Columns.Contains(DataManager.ValuesXColumn))
                    {
                        object x = row[DataManager.ValuesXColumn];
                        item.Name = Convert.ToString(x);
                        if (double.TryParse(item.Name, out double xValue)) item.XValue = xValue;
                    }
                    if (!string.IsNullOrEmpty(DataManager.LabelsColumn) && table.Columns.Contains(DataManager.LabelsColumn))
                        item.Label.TextBlock.Text = Convert.ToString(row[DataManager.LabelsColumn]);
                    series.AddItem(item);
                }
                Series.Add(series);
            }
            Invalidate();
        }

        private static double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            try { return Convert.ToDouble(value); } catch { return 0; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = ClientRectangle;
            Color back = Appearance.FillStyle.MainColor.IsEmpty ? BackColor : Appearance.FillStyle.MainColor;
            using (Brush b = new SolidBrush(Color.FromArgb(255, back))) g.FillRectangle(b, bounds);

            int top = 4;
            if (ChartTitle.Visible && !string.IsNullOrEmpty(ChartTitle.TextBlock.Text))
            {
                Font titleFont = ChartTitle.TextBlock.Appearance.TextProperties.Font ?? Font;
                Color titleColor = ChartTitle.TextBlock.Appearance.TextProperties.Color.IsEmpty ? ForeColor : ChartTitle.TextBlock.Appearance.TextProperties.Color;
                using (Brush b = new SolidBrush(titleColor)) g.DrawString(ChartTitle.TextBlock.Text, titleFont, b, 4, top);
                top += (int)titleFont.GetHeight(g) + 4;
            }
            top += Font.Height;
            Rectangle plot = new Rectangle(bounds.Left + 40, top, Math.Max(1, bounds.Width - 50), Math.Max(1, bounds.Height - top - 24));
            Color axisColor = PlotArea.XAxis.Appearance.Color.IsEmpty ? ForeColor : Color.FromArgb(255, PlotArea.XAxis.Appearance.Color);
            using (Pen axis = new Pen(axisColor))
            {
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }

            double min = 0, max = 0;
            int count = 0;
            foreach (ChartSeries s in Series)
                foreach (ChartSeriesItem item in s.Items)
                {
                    min = Math.Min(min, item.YValue);
                    max = Math.Max(max, item.YValue);
                }
            foreach (ChartSeries s in Series) count = Math.Max(count, s.Items.Count);
            if (count == 0) return;
            // The Y axis range is used only to scale the bars and lines here, and no Y axis values
            // or grid lines are drawn, whereas RadChart labels its axes.
            if (!PlotArea.YAxis.AutoScale && PlotArea.YAxis.MaxValue > PlotArea.YAxis.MinValue)
            {
                min = PlotArea.YAxis.MinValue;
                max = PlotArea.YAxis.MaxValue;
            }
            if (max <= min) max = min + 1;
            // A fixed X axis (AddRange, AutoScale off) places each item at its XValue and leaves out the items outside it.
            ChartAxis xAxis = PlotArea.XAxis;
            bool fixedX = !xAxis.AutoScale && xAxis.MaxValue >= xAxis.MinValue;
            if (fixedX) count = (int)(xAxis.MaxValue - xAxis.MinValue) + 1;

            float slot = (float)plot.Width / count;
            if (fixedX)
                using (Brush b = new SolidBrush(ForeColor))
                    for (int i = 0; i < count; i++) g.DrawString((xAxis.MinValue + i).ToString(), Font, b, plot.Left + slot * i + slot / 2 - 6, plot.Bottom + 2);
            int seriesIndex = 0;
            foreach (ChartSeries s in Series)
            {
                // Only MainColor sets a series' colour in this stub, so a Gradient fill's
                // SecondColor and gradient stops are ignored, whereas RadChart paints the
                // gradient.
                Color color = s.Appearance.FillStyle.MainColor.IsEmpty ? Palette[seriesIndex % Palette.Length] : Color.FromArgb(255, s.Appearance.FillStyle.MainColor);
                List<PointF> points = new List<PointF>();
                for (int n = 0; n < s.Items.Count; n++)
                {
                    int i = fixedX ? (int)(s.Items[n].XValue - xAxis.MinValue) : n;
                    if (i < 0 || i >= count) continue;
                    float y = plot.Bottom - (float)((s.Items[n].YValue - min) / (max - min) * plot.Height);
                    float x = plot.Left + slot * i + slot / 2;
                    points.Add(new PointF(x, y));
                    // A Pie series is drawn as bars in this stub, whereas RadChart draws a Pie
                    // series as slices of a circle.
                    if (s.Type == ChartSeriesType.Bar || s.Type == ChartSeriesType.Pie)
                    {
                        float width = Math.Max(1, slot * (float)s.Appearance.BarWidthPercent / 100 / Math.Max(1, Series.Count));
                        float left = plot.Left + slot * i + width * seriesIndex + (slot - width * Series.Count) / 2;
                        float zero = plot.Bottom - (float)((Math.Max(min, 0) - min) / (max - min) * plot.Height);
                        using (Brush b = new SolidBrush(color)) g.FillRectangle(b, left, Math.Min(y, zero), width, Math.Abs(zero - y));
                    }
                    string label = s.Items[n].Label.TextBlock.Text;
                    if (!string.IsNullOrEmpty(label))
                        using (Brush b = new SolidBrush(ForeColor)) g.DrawString(label, Font, b, x - slot / 2, y - Font.Height);
                }
                // An Area series is drawn here as a plain line with nothing filled beneath it,
                // whereas RadChart fills the region under an Area series.
                if ((s.Type == ChartSeriesType.Line || s.Type == ChartSeriesType.Area) && points.Count > 1)
                    using (Pen p = new Pen(color, 2)) g.DrawLines(p, points.ToArray());
                else if ((s.Type == ChartSeriesType.Line || s.Type == ChartSeriesType.Area) && points.Count == 1)
                    using (Brush b = new SolidBrush(color)) g.FillEllipse(b, points[0].X - 4, points[0].Y - 4, 8, 8);
                seriesIndex++;
            }
        }

        private static readonly Color[] Palette = { Color.SteelBlue, Color.OliveDrab, Color.IndianRed, Color.Goldenrod, Color.MediumPurple };
    }
}
