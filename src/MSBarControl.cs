/*
 * Shows a chart whose data and look are supplied as XML by the host control framework. SetValue
 * accepts either a CUSTOM wrapper holding a Chart and a Properties element, or bare serialized
 * Chart data, which it loads into chart1. For the wrapper it loads the data first, then calls
 * SetProperties, because the template and graph type only act on series that already exist.
 * SetProperties renames older attribute names in the appearance template to the names this chart
 * serializer reads, loads that template, then calls ChangeGraphType. ChangeGraphType sets the four
 * flag fields, which SetProperties then reads to decide on point colours, legend and axis labels;
 * the flags keep their values from one call to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using System.IO;
using System.Diagnostics;

namespace OxDotNetUserControls {
 public partial class MSBarControl : OxygeneDotnet.OxygeneUserControl {bool _UseRollingPalette = false;
 /// <summary>
 /// Set by ChangeGraphType and read only by SetProperties, to enable or disable every legend.
 /// </summary>
 bool _displayLegend = false;
 bool _displayAxisLabel = false;
 /// <summary>
 /// Set to true when GraphType is not one of the known names. Nothing in this class sets it back to
 /// false, so after that every later SetProperties leaves palette, legend and axis labels as the
 /// template set them.
 /// </summary>
 bool _UseDundasNativeMode = false;
 public MSBarControl (IntPtr HwndParent) : base(HwndParent) {
InitializeComponent();
 // Supprime les séries et les titres par défaut
chart1.Series.Clear();
chart1.Titles.Clear();
 }//MSBarControl
 /// <summary>
 /// Turns every &amp; into the numeric reference &amp;#38;, so a bare ampersand in the text
 /// survives LoadXml. For example "A &amp; B" becomes "A &amp;#38; B", which parses back to the
 /// text "A &amp; B".
 /// </summary>
 private string XmlEncode(string xmlParam)
    { 
        xmlParam=xmlParam.Replace("&", "&#38;");
        return xmlParam;
    }
 /// <summary>
 /// Any exception from parsing or from the serializer is traced and swallowed, so the host never
 /// sees a failure. The chart is then left with the series cleared at the start.
 /// </summary>
 public override void SetValue(string xmlParam) {
        // Add an try catch to avoid jjscript stop working just because parent doc is broken
        try
        {
            // Clearing first means a failed or partial load shows an empty chart and never a mix
            // of old and new series.
            chart1.Series.Clear();
            // Only text that begins exactly with "<CUSTOM>" takes the wrapper branch. Leading
            // whitespace, or an attribute on CUSTOM, sends the input to the old-format branch
            // instead.
            if (xmlParam.StartsWith("<CUSTOM>"))
            {
                // Cas du nouveau controle
                var xmlString = "<?xml version='1.0' encoding='ISO-8859-1' ?>" + XmlEncode(xmlParam);
                XmlDocument xml = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities that the
                // document refers to.
                xml.XmlResolver = null;
                xml.LoadXml(xmlString);
                // Both paths are absolute, so Chart and Properties are found only as direct
                // children of the CUSTOM root.
                XmlNode nodChart = xml.SelectSingleNode("/CUSTOM/Chart");
                XmlNode nodProperties = xml.SelectSingleNode("/CUSTOM/Properties");
                // The recursive call sees markup starting with "<Chart", so it takes the
                // old-format branch and clears the series again. Chart must be handled before
                // Properties, because the template and graph type act on the series it creates.
                // OuterXml escapes & and > again, so they are turned back to raw characters before
                // the recursive call encodes the text once more.
                if (nodChart != null)
                {
                    // Set values....
                    SetValue(nodChart.OuterXml.Replace("&gt;", ">").Replace("&amp;", "&"));
                }//if
                // This runs even when no Chart element was found. The template and graph type then
                // apply to the empty series list left by the Clear above.
                if (nodProperties != null)
                {
                    // set Properties
                    SetProperties(nodProperties.OuterXml);
                }//if
            }
            else
            {
                // Cas du controle Old
                // On réserialize le tout
                chart1.Serializer.Format = System.Windows.Forms.DataVisualization.Charting.SerializationFormat.Xml;
                // Valeurs
                chart1.Serializer.Content = System.Windows.Forms.DataVisualization.Charting.SerializationContents.Data;

                // On lui donne le XML à afficher
                var xmlString = "<?xml version='1.0' encoding='ISO-8859-1' ?>" + XmlEncode(xmlParam);

                // Charge le XML dans le sérialiseur
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                // If the root is not a Chart element, SelectSingleNode returns null and the next
                // line throws. The catch below then leaves the chart empty.
                xml.LoadXml(xmlString);
                // buildnumber create hell when upgrade version of the MSchart
                // disable it, only developpers will understand
                (xml.SelectSingleNode("/Chart")).Attributes.RemoveNamedItem("BuildNumber");
                // force the grah to stay NOT hi-res mode, deprecated parameter value
                (xml.SelectSingleNode("/Chart")).Attributes.RemoveNamedItem("AlwaysRecreateHotregions");
                // The serializer reads the edited document, not xmlParam, so the two removed
                // attributes never reach it. Content is Data, so only series and points are loaded
                // from it.
                chart1.Serializer.Load(new StringReader(xml.OuterXml));
            }
        }
        catch (Exception e)
        {
            // The whole input XML is appended to the message, and the message goes only to the
            // trace listeners.
            Trace.WriteLine("AXEL::MsBarControl:Erreur parsing SetValue :" + e.Message + ":" + xmlParam);
        }

  }//SetValue;

 /// <summary>
 /// Has no catch of its own. Called directly, bad XML or a chart with no area named "Default"
 /// throws to the caller; called from SetValue, SetValue's catch absorbs it.
 /// </summary>
 public override void SetProperties(string xmlProperties) {
XmlDocument xml = new XmlDocument();
xml.XmlResolver = null;
xml.LoadXml(xmlProperties);
// Only a Chart element directly under template is edited. Its attributes are removed from the same
// document whose InnerXml is read below, so the template text no longer carries them.
XmlNode nodChart = xml.SelectSingleNode("/Properties/template/Chart");
if (nodChart != null) {
// Supprime le buildnumber sinon on est perpétuellement dans les migrations entre toutes les versions du produit (Crash systématique)
nodChart.Attributes.RemoveNamedItem("BuildNumber");
// Supprime le paramètre AlwaysRecreateHotregions
 // Sinon le graphe ne s'affiche pas !!
nodChart.Attributes.RemoveNamedItem("AlwaysRecreateHotregions");
 }
XmlNode nodTemplate = xml.SelectSingleNode("/Properties/template");
if (nodTemplate != null) {
// Définit le templage sous forme de XML + dans le bon format
 chart1.Serializer.Format = System.Windows.Forms.DataVisualization.Charting.SerializationFormat.Xml;
// Can be Data, Appearance or All
 // Data will work only if charts are the same (coherent serie => area) , appearance will work even for mixed area series
 chart1.Serializer.Content = System.Windows.Forms.DataVisualization.Charting.SerializationContents.Appearance;
 // Loaded as ordinary appearance content, together with the settings below that keep the existing
 // series and allow every property.
 chart1.Serializer.IsTemplateMode = false;

 // On reset pas avant d'appliquer les informations du template
 // Sinon on perd l'association serie / Aire Graphique
 chart1.Serializer.IsResetWhenLoading = false;
// On restaure toutes les options
 chart1.Serializer.SerializableContent = "*.*";
// The renames are plain substring replacements over the whole template text, run in this order, so
// they also hit attribute values. A rule must run before any shorter rule that would match part of
// its text. For example, FrameBackGradientType is renamed on the line before BackGradientType, so
// it becomes BackGradientStyle and not FrameBackGradientStyle.
string templateText=nodTemplate.InnerXml;
// Turns every occurrence of Dundas into BrightPastel, such as a Palette="Dundas" attribute.
templateText=templateText.Replace("Dundas", "BrightPastel");
templateText=templateText.Replace("FrameBackGradientType", "BackGradientStyle");
templateText=templateText.Replace("BackGradientType", "BackGradientStyle");
templateText=templateText.Replace("FrameBackColor", "BackColor");
templateText=templateText.Replace("FrameBackGradientEndColor", "BackSecondaryColor");
// Runs before the XAngle and YAngle rules below; once renamed, FontAngle no longer contains those
// words.
templateText=templateText.Replace("FontAngle", "Angle");
templateText=templateText.Replace("BorderLineColor", "BorderColor");
templateText=templateText.Replace("BorderLineWidth", "BorderWidth");
// Runs before the LineStyle rule further down, so BorderLineStyle becomes BorderDashStyle rather
// than BorderLineDashStyle.
templateText=templateText.Replace("BorderLineStyle", "BorderDashStyle");
templateText=templateText.Replace("XAngle", "Inclination");
templateText=templateText.Replace("YAngle", "Rotation");
templateText=templateText.Replace("RightAngleAxes", "IsRightAngleAxes");
// The trailing "=" limits the match to attribute names that end in Light, so a value such as
// Palette="Light" is not changed.
templateText=templateText.Replace("Light=", "LightStyle=");
templateText=templateText.Replace("CustomAttributes", "CustomProperties");
templateText=templateText.Replace("LabelsAutoFit", "IsLabelAutoFit");
// The added Styles suffix does not bring back the earlier LabelsAutoFit text, so the two rules do
// not act on each other.
templateText=templateText.Replace("LabelAutoFitStyle", "LabelAutoFitStyles");
templateText=templateText.Replace("LabelAlignment", "LabelAlignmentStyles");
// The replacement is an A,R,G,B value with alpha 1 of 255, nearly invisible but not the named
// Transparent color. Only a whole attribute value matches, so the SemiTransparent palette is kept.
templateText=templateText.Replace("=\"Transparent\"", "=\"1,64,64,64\"");
templateText=templateText.Replace("SaveasImage", "SaveImage");
templateText=templateText.Replace("ShowEndLabels", "IsEndLabelVisible");
templateText=templateText.Replace("LineStyle", "LineDashStyle");
templateText=templateText.Replace("TitleColor", "TitleForeColor");
templateText=templateText.Replace("AutoFitText", "IsTextAutoFit");
templateText=templateText.Replace("StartFromZero", "IsStartedFromZero");
templateText=templateText.Replace("ShowLabelAsValue", "IsValueShownAsLabel");
templateText=templateText.Replace("SmartLabels", "SmartLabelStyle");
templateText=templateText.Replace("LineAnchorCap", "LineAnchorCapStyle");
templateText=templateText.Replace("StartFromFirst", "IsStartFromFirst");
templateText=templateText.Replace("FormulaFinancial", "FinancialFormula");
templateText=templateText.Replace("HideOverlapped", "IsOverlappedHidden");
templateText=templateText.Replace("Arrows", "ArrowStyle");
templateText=templateText.Replace("LineStyle", "LineDashStyle");
templateText=templateText.Replace("Interlaced=", "IsInterlaced=");
templateText=templateText.Replace("Reverse", "IsReversed");
templateText=templateText.Replace("Margin", "IsMarginVisible");
templateText=templateText.Replace("XValueIndexed", "IsXValueIndexed");
templateText=templateText.Replace("Clustered", "IsClustered");
templateText=templateText.Replace("UserEnabled", "IsUserEnabled");
templateText=templateText.Replace("UserSelection", "IsUserSelectionEnabled");
// The appearance is loaded over the series already present; with no reset while loading, their
// points and area links are kept.
chart1.Serializer.Load((System.Xml.XmlReader.Create(new StringReader(templateText))));
    }

XmlNode nodType = xml.SelectSingleNode("/Properties/GraphType");
// Applied after the template, so the chart type and tooltips set here override any the template
// set. The axis step below indexes ChartAreas by the name "Default" and throws if no area has that
// name.
if (nodType != null) {
// Change de type de graphe en mode natif
 ChangeGraphType(nodType);
// Est-on en mode Natif
 if (_UseDundasNativeMode == false) {
// use default colors, grab the pattern code from the form
 if (_UseRollingPalette == true) {
// Custom colours win when there are any; otherwise GetPaletteColors supplies a list of eleven
// colours. Either way the array is never empty, so the index below always stays in range.
Color[] myColorPalette = (chart1.PaletteCustomColors.Length == 0) ? this.GetPaletteColors(chart1.Palette) : chart1.PaletteCustomColors;
// One counter runs across all series, so colours continue from one series to the next rather than
// restarting for each.
int i = 0;
foreach (Series ss in chart1.Series) {
foreach (DataPoint dp in ss.Points) {
// With eleven colours, a first series of 8 points gets entries 0 to 7, and a second series of 5
// points gets 8, 9, 10, then 0 and 1 after the wrap.
dp.Color = myColorPalette[i++];
if (i >= myColorPalette.Length)
i = 0;
 }}}
// Affiche la legend
 foreach (Legend ll in chart1.Legends) {
ll.Enabled = _displayLegend;
// The legend is docked at the top whether or not it was enabled above.
ll.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
 }
// Affiche les axes ?
 chart1.ChartAreas["Default"].AxisX.LabelStyle.Enabled = _displayAxisLabel;
}//UseDundasNativeMode
}
 }//SetProperties;
 /// <summary>
 /// Every case, default included, returns the same eleven colours in the same order, so the palette
 /// passed in does not change the result. Each call builds a new array.
 /// </summary>
 private Color[] GetPaletteColors(ChartColorPalette chartColorPalette)
    {
        switch(chartColorPalette)
        {
            case ChartColorPalette.Berry:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Bright:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.BrightPastel:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Chocolate:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.EarthTones:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Excel:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Fire:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Grayscale:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Light:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.None:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.Pastel:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.SeaGreen:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            case ChartColorPalette.SemiTransparent:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
            default:
                return new Color[] {Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(186, 85, 211),
                                  Color.FromArgb(65, 105, 225),
                                  Color.FromArgb(199,21,133),
                                  Color.FromArgb(0, 0, 255),
                                  Color.FromArgb(138, 43, 226),
                                  Color.FromArgb(218, 112, 214),
                                  Color.FromArgb(123, 104, 238),
                                  Color.FromArgb(192, 0, 192),
                                  Color.FromArgb(0, 0, 205),
                                  Color.FromArgb(128, 0, 128)};
        }
    }

 /// <summary>
 /// The text is upper-cased but not trimmed, so " bar" with a space falls through to default and
 /// switches native mode on. Only BAR turns the rolling palette on, and only DOUBLE and CUSTOM turn
 /// it off. The other cases leave it as it was, so after BAR, a later PIE still recolours points
 /// one by one.
 /// </summary>
 private void ChangeGraphType(XmlNode nodType) {
// Change le type de graphe pour mettre en mode natif
 string txtType = nodType.InnerText.ToUpperInvariant();
switch (txtType) {
case "PIE":
foreach (Series ss in chart1.Series) {
ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
 // Assigning the whole string replaces any custom properties the template gave the series, keeping
 // only the disabled pie labels.
 ss.CustomProperties = "PieLabelStyle=disabled";
 // #VAL{C} formats the value as currency and #PERCENT shows the point's share of the pie, next to
 // its axis label.
 ss.ToolTip = "#AXISLABEL (#VAL{C} - #PERCENT)";
 }
_displayAxisLabel = false;
_displayLegend = true;
break;
case "STACKEDBAR":
foreach (Series ss in chart1.Series) {
// Vertical stacked columns are drawn for this name, not horizontal bars.
ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
 ss.ToolTip = "#AXISLABEL (#VAL{C})";
 }
_displayAxisLabel = false;
_displayLegend = true;
break;
case "STACKEDBAR100":
foreach (Series ss in chart1.Series) {
ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn100;
 ss.ToolTip = "#AXISLABEL (#VAL{C})";
 }
_displayAxisLabel = false;
_displayLegend = true;
break;
case "LINE":
foreach (Series ss in chart1.Series) {
ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
 ss.ToolTip = "#AXISLABEL (#VAL{C})";
 }
_displayAxisLabel = true;
_displayLegend = false;
break;
case "BAR":
_UseRollingPalette = true;
foreach (Series ss in chart1.Series) {
// Plain vertical columns; the rolling palette then colours each point separately.
ss.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
 ss.ToolTip = "#AXISLABEL (#VAL{C})";
 }
_displayAxisLabel = true;
_displayLegend = false;
break;
case "DOUBLE":
 // The series keep whatever chart type the loaded data or template gave them; only flags and
 // tooltips change.
 _UseRollingPalette = false;
_displayAxisLabel = true;
_displayLegend = true;
 foreach (Series ss in chart1.Series) {
 // The tooltip adds the series name, to tell the series apart, and shows the value without
 // currency formatting.
 ss.ToolTip ="#SERIESNAME - #AXISLABEL (#VAL)";
 }
 break;
 case "CUSTOM":
 // The chart type is left as loaded, as in DOUBLE, with the legend hidden and currency tooltips.
 _UseRollingPalette = false;
_displayAxisLabel = true;
_displayLegend = false;
 foreach (Series ss in chart1.Series) {
 ss.ToolTip ="#AXISLABEL (#VAL{C})";
 }
 break;
 default:
// Leaves chart types and tooltips untouched and switches off the colour, legend and axis step in
// SetProperties from now on.
_UseDundasNativeMode = true;
break;
}//switch
}//ChangeGraphType;
 /// <summary>
 /// The chart holds no value to send back, so the host always receives an empty string.
 /// </summary>
 public override string GetValue() {
return string.Empty;
 }//getValue;
 } //class..
}//namespace..
