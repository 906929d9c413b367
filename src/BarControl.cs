using System;
using System.Xml;
using Dundas.Charting.WinControl;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace OxDotNetUserControls {
 public partial class BarControl: OxygeneDotnet.OxygeneUserControl {bool _UseRollingPalette = false;
 bool _displayLegend = false;
 bool _displayAxisLabel = false;
 bool _UseDundasNativeMode = false;
 public BarControl(IntPtr HwndParent) : base(HwndParent) {
InitializeComponent();
 // Supprime les séries et les titres par défaut
chart1.Series.Clear();
chart1.Titles.Clear();
 }//BarControl
 public override void SetValue(string xmlParam) {
chart1.Series.Clear();
// Only input starting exactly with "<CUSTOM>" takes the wrapped path; leading whitespace, an XML
// declaration or attributes on CUSTOM send it to the data branch instead.
if (xmlParam.StartsWith("<CUSTOM>")) {
// Cas du nouveau controle
XmlDocument xml = new XmlDocument();
xml.XmlResolver = null;
xml.LoadXml(xmlParam);
XmlNode nodChart = xml.SelectSingleNode("/CUSTOM/Chart");
XmlNode nodProperties = xml.SelectSingleNode("/CUSTOM/Properties");
// The Chart node's markup starts with "<Chart", so the recursive call loads it through the data
// branch below, before Properties is applied.
if (nodChart != null) {
// Set values....
SetValue(nodChart.OuterXml);
 }//if
if (nodProperties != null) {
// set Properties
SetProperties(nodProperties.OuterXml);
 }//if
 } else {
// Cas du controle Old
 // On réserialize le tout
 chart1.Serializer.Format = Dundas.Charting.WinControl.SerializationFormat.Xml;
 // Valeurs
 chart1.Serializer.Content = Dundas.Charting.WinControl.SerializationContent.Data;
// On lui donne le XML à afficher
 chart1.Serializer.Load(System.Xml.XmlReader.Create(new StringReader(xmlParam)));
 }
 }//SetValue;
 /// <summary>
 /// Applies a style template and graph type to the series already loaded by SetValue. It has no
 /// catch: bad XML or a chart with no area named "Default" throws to the caller.
 /// </summary>
 public override void SetProperties(string xmlProperties) {
XmlDocument xml = new XmlDocument();
xml.XmlResolver = null;
xml.LoadXml(xmlProperties);
XmlNode nodTemplate = xml.SelectSingleNode("/Properties/template");
if (nodTemplate != null) {
// Le template est déjà au format Dundas : ni renommage ni attribut à supprimer
 chart1.Serializer.Format = Dundas.Charting.WinControl.SerializationFormat.Xml;
 chart1.Serializer.Content = Dundas.Charting.WinControl.SerializationContent.Appearance;
 // On reset pas avant d'appliquer les informations du template
 // Sinon on perd les points des séries
 chart1.Serializer.ResetWhenLoading = false;
 chart1.Serializer.Load(System.Xml.XmlReader.Create(new StringReader(nodTemplate.InnerXml)));
 }
XmlNode nodType = xml.SelectSingleNode("/Properties/GraphType");
if (nodType != null) {
// Change de type de graphe en mode natif
 ChangeGraphType(nodType);
// Est-on en mode Natif
 if (_UseDundasNativeMode == false) {
// Chaque point prend sa couleur dans la palette du graphe
 if (_UseRollingPalette == true) {
foreach (Series ss in chart1.Series) {
ss.Palette = chart1.Palette;
 }}
// Affiche la legend
 foreach (Legend ll in chart1.Legends) {
ll.Enabled = _displayLegend;
 }
// Affiche les axes ?
 chart1.ChartAreas["Default"].AxisX.LabelStyle.Enabled = _displayAxisLabel;
}//UseDundasNativeMode
}
 }//SetProperties;
 private void ChangeGraphType(XmlNode nodType) {
// Change le type de graphe pour mettre en mode natif
string txtType = nodType.InnerText.ToUpperInvariant();
// Matching is on the upper-cased text, so "pie" and "Pie" both select Pie. Flags set here are not
// cleared by a later call with another type.
switch (txtType) {
case "PIE":
foreach (Series ss in chart1.Series) {
ss.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
 }
_displayAxisLabel = false;
_displayLegend = true;
break;
case "STACKEDBAR":
foreach (Series ss in chart1.Series) {
ss.Type = Dundas.Charting.WinControl.SeriesChartType.StackedBar;
 }
_displayAxisLabel = false;
_displayLegend = true;
break;
case "STACKEDBAR100":
foreach (Series ss in chart1.Series) {
ss.Type = Dundas.Charting.WinControl.SeriesChartType.StackedBar100;
 }
_displayAxisLabel = false;
_displayLegend = true;
break;
case "LINE":
foreach (Series ss in chart1.Series) {
ss.Type = Dundas.Charting.WinControl.SeriesChartType.Line;
 }
_displayAxisLabel = true;
_displayLegend = false;
break;
case "BAR":
_UseRollingPalette = true;
foreach (Series ss in chart1.Series) {
ss.Type = Dundas.Charting.WinControl.SeriesChartType.Bar;
 }
_displayAxisLabel = true;
_displayLegend = false;
break;
default:
_UseDundasNativeMode = true;
break;
}//switch
}//ChangeGraphType;
 public override string GetValue() {
return string.Empty;
 }//getValue;
 }//class..
}//namespace..
