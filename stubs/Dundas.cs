// Stand-in for Dundas Chart for Windows Forms (Dundas.Charting.WinControl), the chart control
// BarControl is built on, which no registry here serves. Only what BarControl and its designer file
// call; it shares the collections, the XML loading and the plain chart elements of the
// System.Windows.Forms.DataVisualization stand-in beside it, and draws no chart.
using System.Drawing;
using System.Xml;
using ChartStubs;

namespace Dundas.Charting.WinControl {
    public enum ChartColorPalette { None, Dundas, Pastel }
    public enum SeriesChartType { Bar, StackedBar, StackedBar100, Line, Pie }
    public enum SerializationFormat { Xml }
    public enum SerializationContent { Data, Appearance }

    public class Chart : ChartControl<ChartArea, Legend, Series, Title> {
        public Chart() {
            Serializer = new ChartSerializer(this);
        }
        public ChartColorPalette Palette { get; set; }
        public ChartSerializer Serializer { get; }
    }

    public class ChartSerializer {
        readonly Chart chart;
        internal ChartSerializer(Chart chart) {
            this.chart = chart;
        }
        public SerializationFormat Format { get; set; }
        public SerializationContent Content { get; set; }
        public bool ResetWhenLoading { get; set; } = true;
        public void Load(XmlReader reader) {
            ChartXml.Load(chart, reader, ResetWhenLoading);
        }
    }

    public class ChartArea : System.Windows.Forms.DataVisualization.Charting.ChartArea { }
    public class Legend : System.Windows.Forms.DataVisualization.Charting.Legend { }
    public class Title : System.Windows.Forms.DataVisualization.Charting.Title { }
    public class DataPoint : System.Windows.Forms.DataVisualization.Charting.DataPoint { }

    public class Series {
        public string Name { get; set; }
        public SeriesChartType Type { get; set; }
        public Color BorderColor { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public int ShadowOffset { get; set; }
        public ChartColorPalette Palette { get; set; }
        public ChartCollection<DataPoint> Points { get; } = new ChartCollection<DataPoint>();
    }
}
