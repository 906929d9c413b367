using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using OxDotNetUserControls;
using Xunit;
using DV = System.Windows.Forms.DataVisualization.Charting;
using Dundas.Charting.WinControl;

public class MSBarControlTests {
    /// <summary>
    /// Static, so every test's control gets the same host handle; xUnit builds a new instance, and
    /// so a new control, for each test.
    /// </summary>
    static readonly Form host = new Form();
    readonly MSBarControl control = new MSBarControl(host.Handle);
    /// <summary>
    /// The controls expose no chart, so the private field chart1 is read by reflection; if that
    /// field is renamed, GetField returns null and every test here fails.
    /// </summary>
    DV.Chart Chart => (DV.Chart)typeof(MSBarControl).GetField("chart1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);

    /// <summary>
    /// Points are numbered from 1: Series("A", 2) gives YValues 1 and 2 with AxisLabels P1 and P2,
    /// and the labels are not escaped.
    /// </summary>
    static string Series(string name, int points) =>
        "<Series Name=\"" + name + "\"><Points>" + string.Concat(Enumerable.Range(1, points).Select(i => "<DataPoint YValues=\"" + i + "\" AxisLabel=\"P" + i + "\" />")) + "</Points></Series>";

    [Fact]
    public void BareChartXmlLoadsItsSeries() {
        control.SetValue("<Chart BuildNumber=\"9.0\" AlwaysRecreateHotregions=\"True\"><Series><Series Name=\"Sales\"><Points><DataPoint YValues=\"10\" AxisLabel=\"Jan\" /><DataPoint YValues=\"20\" AxisLabel=\"R&D\" /></Points></Series></Series></Chart>");
        DV.Series sales = Chart.Series.Single();
        Assert.Equal("Sales", sales.Name);
        Assert.Equal(new[] { 10.0, 20.0 }, sales.Points.Select(p => p.YValues[0]));
        Assert.Equal("R&D", sales.Points[1].AxisLabel);
        // The XML names no areas or legends, and ChartXml clears only the collections an element
        // names, so the Default area and legend must still be there.
        Assert.NotNull(Chart.ChartAreas["Default"]);
        Assert.NotNull(Chart.Legends["Default"]);
    }

    [Theory]
    [InlineData("<Chart><Series>")]
    [InlineData("<Graph><Series><Series Name=\"A\" /></Series></Graph>")]
    public void BadXmlIsSwallowedAndLeavesNoSeries(string xml) {
        // A good load comes first so that the emptiness asserted below comes from the bad XML:
        // either a truncated document or a root other than Chart.
        control.SetValue("<Chart><Series>" + Series("A", 2) + "</Series></Chart>");
        control.SetValue(xml);
        Assert.Empty(Chart.Series);
    }

    [Fact]
    public void WrapperLoadsDataThenPieProperties() {
        // GraphType is matched without regard to case, as pie here and as BAR, PIE and Bar below;
        // A's first label becomes R&D > 0, which holds raw markup characters inside the wrapper.
        control.SetValue("<CUSTOM><Chart><Series>" + Series("A", 2).Replace("P1", "R&D > 0") + Series("B", 3) + "</Series></Chart><Properties><GraphType>pie</GraphType></Properties></CUSTOM>");
        Assert.Equal(new[] { 2, 3 }, Chart.Series.Select(s => s.Points.Count));
        Assert.Equal("R&D > 0", Chart.Series["A"].Points[0].AxisLabel);
        Assert.All(Chart.Series, s => {
            Assert.Equal(DV.SeriesChartType.Pie, s.ChartType);
            Assert.Equal("PieLabelStyle=disabled", s.CustomProperties);
            Assert.Equal("#AXISLABEL (#VAL{C} - #PERCENT)", s.ToolTip);
        });
        Assert.All(Chart.Legends, l => Assert.True(l.Enabled && l.Docking == DV.Docking.Top));
        Assert.False(Chart.ChartAreas["Default"].AxisX.LabelStyle.Enabled);
    }

    [Fact]
    public void TemplateRestylesLoadedSeriesAndBarRollsThePalette() {
        control.SetValue("<Chart><Series>" + Series("A", 8) + Series("B", 5) + "</Series></Chart>");
        control.SetProperties("<Properties><template><Chart Palette=\"Dundas\" BuildNumber=\"5\"><Series><Series Name=\"A\" BorderLineColor=\"Transparent\" /></Series></Chart></template><GraphType>BAR</GraphType></Properties>");
        Assert.Equal(DV.ChartColorPalette.BrightPastel, Chart.Palette);
        DV.Series a = Chart.Series["A"], b = Chart.Series["B"];
        Assert.Equal(Color.FromArgb(1, 64, 64, 64).ToArgb(), a.BorderColor.ToArgb());
        // The template restyles series A by name without dropping the points SetValue loaded.
        Assert.Equal(new[] { 8, 5 }, new[] { a.Points.Count, b.Points.Count });
        Assert.All(Chart.Series, s => Assert.True(s.ChartType == DV.SeriesChartType.Column && s.ToolTip == "#AXISLABEL (#VAL{C})"));
        Assert.False(Chart.Legends["Default"].Enabled);
        Assert.True(Chart.ChartAreas["Default"].AxisX.LabelStyle.Enabled);
        // One index across both series: B starts at colour 8 and its fourth point wraps to colour 0.
        Assert.Equal(Color.FromArgb(192, 0, 192), b.Points[0].Color);
        // A's eight points take colours 0 to 7, so B's points run 8, 9, 10 and then 0, which puts
        // eleven colours in the palette.
        Assert.Equal(Color.FromArgb(138, 43, 226), b.Points[3].Color);
        control.SetProperties("<Properties><template><Chart Palette=\"SemiTransparent\" /></template></Properties>");
        Assert.Equal(DV.ChartColorPalette.SemiTransparent, Chart.Palette);
    }

    [Fact]
    public void UnknownGraphTypeTurnsNativeModeOnForGood() {
        control.SetValue("<CUSTOM><Chart><Series>" + Series("A", 2) + "</Series></Chart><Properties><GraphType>PIE</GraphType></Properties></CUSTOM>");
        // RADAR is no known type. BAR afterwards still sets the chart type to Column, but the
        // legend and axis labels keep the pie's settings and the points get no palette colour.
        control.SetProperties("<Properties><GraphType>RADAR</GraphType></Properties>");
        control.SetProperties("<Properties><GraphType>BAR</GraphType></Properties>");
        Assert.Equal(DV.SeriesChartType.Column, Chart.Series["A"].ChartType);
        Assert.True(Chart.Legends["Default"].Enabled);
        Assert.False(Chart.ChartAreas["Default"].AxisX.LabelStyle.Enabled);
        Assert.Equal(Color.Empty, Chart.Series["A"].Points[0].Color);
    }

    [Fact]
    public void SetPropertiesThrowsOnBadXml() {
        // Unlike this control's SetValue, SetProperties lets the parse error reach the caller.
        Assert.ThrowsAny<XmlException>(() => control.SetProperties("<Properties><GraphType>"));
    }
}

public class BarControlTests {
    static readonly Form host = new Form();
    readonly BarControl control = new BarControl(host.Handle);
    Chart Chart => (Chart)typeof(BarControl).GetField("chart1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);

    /// <summary>
    /// Series A has YValues 1 to 3 and B has 4 and 5, with no labels.
    /// </summary>
    const string Data = "<Chart><Series><Series Name=\"A\"><Points><DataPoint YValues=\"1\" /><DataPoint YValues=\"2\" /><DataPoint YValues=\"3\" /></Points></Series>"
        + "<Series Name=\"B\"><Points><DataPoint YValues=\"4\" /><DataPoint YValues=\"5\" /></Points></Series></Series></Chart>";

    [Fact]
    public void BareChartXmlLoadsItsSeries() {
        control.SetValue(Data);
        Assert.Equal(new[] { "A", "B" }, Chart.Series.Select(s => s.Name));
        Assert.Equal(new[] { 4.0, 5.0 }, Chart.Series["B"].Points.Select(p => p.YValues[0]));
    }

    [Fact]
    public void WrapperAppliesGraphTypeUnlessNative() {
        control.SetValue("<CUSTOM>" + Data + "<Properties><GraphType>Bar</GraphType></Properties></CUSTOM>");
        // A bar graph on the Dundas chart sets each series' Type and gives the series the Pastel
        // palette.
        Assert.All(Chart.Series, s => Assert.True(s.Type == SeriesChartType.Bar && s.Palette == ChartColorPalette.Pastel));
        Assert.False(Chart.Legends["Default"].Enabled);
        Assert.True(Chart.ChartAreas["Default"].AxisX.LabelStyle.Enabled);
        control.SetValue("<CUSTOM>" + Data + "<Properties><GraphType>PIE</GraphType></Properties></CUSTOM>");
        Assert.All(Chart.Series, s => Assert.Equal(SeriesChartType.Pie, s.Type));
        Assert.True(Chart.Legends["Default"].Enabled);
        Assert.False(Chart.ChartAreas["Default"].AxisX.LabelStyle.Enabled);
        // Native mode: the legend that the template hides stays hidden.
        control.SetValue("<CUSTOM>" + Data + "<Properties><template><Chart><Legends><Legend Name=\"Default\" Enabled=\"False\" /></Legends></Chart></template><GraphType>AREA</GraphType></Properties></CUSTOM>");
        Assert.False(Chart.Legends["Default"].Enabled);
    }

    [Fact]
    public void TemplateRestylesLoadedSeriesAndKeepsPoints() {
        control.SetValue(Data);
        // Template series A gets BorderColor Red and ShadowOffset 3 while its three loaded points
        // stay.
        control.SetProperties("<Properties><template><Chart><Series><Series Name=\"A\" BorderColor=\"Red\" ShadowOffset=\"3\" /></Series></Chart></template></Properties>");
        Series a = Chart.Series["A"];
        Assert.Equal(new object[] { Color.Red, 3, 3 }, new object[] { a.BorderColor, a.ShadowOffset, a.Points.Count });
    }

    [Fact]
    public void BadXmlThrowsToTheHostAndLeavesNoSeries() {
        control.SetValue(Data);
        // On this control the parse error reaches the host, yet the series loaded before are gone.
        Assert.ThrowsAny<XmlException>(() => control.SetValue("<Chart><Series>"));
        Assert.Empty(Chart.Series);
    }
}
