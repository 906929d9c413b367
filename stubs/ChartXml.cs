// Shared by the two chart-engine stand-ins in this folder (for System.Windows.Forms.DataVisualization
// and for Dundas Chart): the chart control's collections, indexed by their items' names, and the
// loading of chart XML onto a chart.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace ChartStubs {
    public class ChartCollection<T> : Collection<T> {
        public T this[string name] {
            get {
                foreach (T item in this)
                    if (ChartXml.NameOf(item) == name)
                        return item;
                throw new ArgumentException("No chart element named '" + name + "'.");
            }
        }
    }

    /// <summary>A chart control with its collections; it draws nothing.</summary>
    public class ChartControl<TArea, TLegend, TSeries, TTitle> : Control, ISupportInitialize {
        public ChartCollection<TArea> ChartAreas { get; } = new ChartCollection<TArea>();
        public ChartCollection<TLegend> Legends { get; } = new ChartCollection<TLegend>();
        public ChartCollection<TSeries> Series { get; } = new ChartCollection<TSeries>();
        public ChartCollection<TTitle> Titles { get; } = new ChartCollection<TTitle>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    static class ChartXml {
        internal static string NameOf(object item) {
            return item.GetType().GetProperty("Name")?.GetValue(item) as string;
        }

        /// <summary>
        /// Reads chart XML onto the chart: an attribute sets the property of its name; a child element
        /// names a property that holds a collection (one element an item) or an object to fill in turn.
        /// With reset, a collection in the XML replaces the chart's; without, each item is laid over
        /// the chart's item of the same Name, or added where there is none.
        /// </summary>
        internal static void Load(object chart, XmlReader reader, bool reset) {
            var document = new XmlDocument { XmlResolver = null };
            document.Load(reader);
            Fill(chart, document.DocumentElement, reset);
        }

        static void Fill(object target, XmlElement element, bool reset) {
            foreach (XmlAttribute attribute in element.Attributes) {
                PropertyInfo property = PropertyOf(target, attribute.Name);
                if (property != null && property.CanWrite)
                    property.SetValue(target, Convert(property.PropertyType, attribute.Value));
            }
            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>()) {
                PropertyInfo property = PropertyOf(target, child.Name);
                if (property == null)
                    continue;
                object value = property.GetValue(target);
                Type type = property.PropertyType;
                if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(ChartCollection<>)) {
                    Fill(value, child, reset);
                    continue;
                }
                var items = (IList)value;
                if (reset)
                    items.Clear();
                foreach (XmlElement itemElement in child.ChildNodes.OfType<XmlElement>()) {
                    string name = itemElement.GetAttribute("Name");
                    object item = reset || name == "" ? null : items.Cast<object>().FirstOrDefault(i => NameOf(i) == name);
                    if (item == null)
                        items.Add(item = Activator.CreateInstance(type.GetGenericArguments()[0]));
                    Fill(item, itemElement, reset);
                }
            }
        }

        static PropertyInfo PropertyOf(object target, string name) {
            return target.GetType().GetProperties().FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
        }

        static object Convert(Type type, string text) {
            if (type == typeof(double[]))
                return text.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }
    }
}
