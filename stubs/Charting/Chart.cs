// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws NotImplementedException in the form's designer code. It holds only the members the
// program calls, and draws the first series' points as a pie with the legend's custom items.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public enum ChartColorPalette { None, Pastel }

    public enum SeriesChartType { Pie }

    public class Chart : Control, ISupportInitialize
    {
        // Soft colours handed out in turn to the points of a series.
        private static readonly Color[] PastelColors =
        {
            Color.LightSkyBlue, Color.LightGreen, Color.Plum, Color.LightSalmon, Color.Khaki,
            Color.PaleTurquoise, Color.LightPink, Color.Wheat, Color.LightSteelBlue, Color.PaleGreen,
        };

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; }
        public ChartColorPalette Palette { get; set; }
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public Collection<Title> Titles { get; } = new Collection<Title>();

        public void BeginInit() { }

        public void EndInit() { }

        // Gives every point of every series its colour from the palette, in order.
        public void ApplyPaletteColors()
        {
            foreach (Series theSeries in Series)
            {
                for (int i = 0; i < theSeries.Points.Count; i++)
                {
                    theSeries.Points[i].Color = PastelColors[i % PastelColors.Length];
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Only the first series is drawn, as a flat pie starting at twelve o'clock, together with
        /// the first legend's custom items. Titles, chart areas, the borderline settings, Enable3D
        /// and each series' ChartType are stored but never drawn, unlike the library chart, which
        /// renders them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The legend takes the right third, the pie the rest.
            int legendWidth = Legends.Count > 0 && Legends[0].CustomItems.Count > 0 ? ClientSize.Width / 3 : 0;
            int side = Math.Min(ClientSize.Width - legendWidth, ClientSize.Height) - 10;
            if (Series.Count > 0 && side > 0)
            {
                double total = 0d;
                foreach (DataPoint thePoint in Series[0].Points)
                {
                    total += thePoint.YValue;
                }
                float start = -90f;
                var pieBounds = new Rectangle(5, (ClientSize.Height - side) / 2, side, side);
                foreach (DataPoint thePoint in Series[0].Points)
                {
                    if (total <= 0d) break;
                    float sweep = (float)(thePoint.YValue / total * 360d);
                    using (var brush = new SolidBrush(thePoint.Color))
                    {
                        g.FillPie(brush, pieBounds, start, sweep);
                    }
                    start += sweep;
                }
            }
            if (legendWidth > 0)
            {
                int y = 5;
                foreach (LegendItem theItem in Legends[0].CustomItems)
                {
                    using (var brush = new SolidBrush(theItem.Color))
                    {
                        g.FillRectangle(brush, ClientSize.Width - legendWidth, y + 2, 10, 10);
                    }
                    TextRenderer.DrawText(g, theItem.Name, Font, new Point(ClientSize.Width - legendWidth + 14, y), ForeColor);
                    y += Font.Height + 2;
                }
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public int BorderWidth { get; set; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public int BorderWidth { get; set; }
        public int ItemColumnSpacing { get; set; }
        public int TextWrapThreshold { get; set; }
        public Collection<LegendItem> CustomItems { get; } = new Collection<LegendItem>();
    }

    public class LegendItem
    {
        public string Name { get; set; }
        public Color Color { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint Add(double yValue)
        {
            var thePoint = new DataPoint { YValue = yValue };
            Add(thePoint);
            return thePoint;
        }
    }

    public class DataPoint
    {
        public double YValue { get; set; }
        public Color Color { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
    }
}
