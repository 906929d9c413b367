// Stand-in for System.Windows.Forms.DataVisualization.Charting, the chart control MSBarControl is
// built on: Mono's assembly of that name is an empty shell. Only what MSBarControl and its designer
// file call: it holds the chart's areas, legends, series and points and loads chart XML onto them
// (ChartXml.cs), and draws no chart.
using System.Drawing;
using System.IO;
using System.Xml;
using ChartStubs;

namespace System.Windows.Forms.DataVisualization.Charting {
    public enum ChartColorPalette { None, Berry, Bright, BrightPastel, Chocolate, EarthTones, Excel, Fire, Grayscale, Light, Pastel, SeaGreen, SemiTransparent }
    public enum SeriesChartType { Column, StackedColumn, StackedColumn100, Line, Pie }
    public enum Docking { Top, Right, Bottom, Left }
    public enum SerializationFormat { Xml }
    public enum SerializationContents { Data, Appearance }

    public class Chart : ChartControl<ChartArea, Legend, Series, Title> {
        public Chart() {
            Serializer = new ChartSerializer(this);
        }
        /// <summary>
        /// Starts as None in this stub; the library's Chart starts with the BrightPastel palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public ChartSerializer Serializer { get; }
    }

    public class ChartSerializer {
        readonly Chart chart;
        internal ChartSerializer(Chart chart) {
            this.chart = chart;
        }
        public SerializationFormat Format { get; set; }
        public SerializationContents Content { get; set; }
        public bool IsTemplateMode { get; set; }
        public bool IsResetWhenLoading { get; set; } = true;
        public string SerializableContent { get; set; }
        public void Load(TextReader reader) {
            Load(XmlReader.Create(reader));
        }
        /// <summary>
        /// Loads by ChartXml's rules alone, and Format, Content, SerializableContent and
        /// IsTemplateMode are stored but ignored; the library's serializer uses them to filter the
        /// properties it loads and to apply a template.
        /// </summary>
        public void Load(XmlReader reader) {
            ChartXml.Load(chart, reader, IsResetWhenLoading);
        }
    }

    public class ChartArea {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class Axis {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle {
        public bool Enabled { get; set; } = true;
    }

    public class Legend {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
    }

    public class Title {
        public string Name { get; set; }
    }

    public class Series {
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string CustomProperties { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public Color BorderColor { get; set; }
        public int ShadowOffset { get; set; }
        public ChartCollection<DataPoint> Points { get; } = new ChartCollection<DataPoint>();
    }

    public class DataPoint {
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
        public Color Color { get; set; }
    }
}
