using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace EvroTra.Presets
{
    /// <summary>
    /// Writes and reads the plain values of a parameters object (numbers, switches, texts and enums, by property name),
    /// for the presets whose parameters are such plain values.
    /// </summary>
    internal static class PresetXml
    {
        static bool Plain(PropertyInfo p) =>
            p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
            (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal));

        public static void Write(XmlWriter writer, string element, object parameters)
        {
            writer.WriteStartElement(element);
            foreach (PropertyInfo p in parameters.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!Plain(p)) continue;
                object v = p.GetValue(parameters, null);
                writer.WriteElementString(p.Name, Convert.ToString(v, CultureInfo.InvariantCulture) ?? string.Empty);
            }
            writer.WriteEndElement();
        }

        public static void Read(XElement element, object parameters)
        {
            if (element == null) return;
            foreach (PropertyInfo p in parameters.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!Plain(p)) continue;
                XElement e = element.Element(p.Name);
                if (e == null) continue;
                try
                {
                    object v = p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, e.Value)
                        : Convert.ChangeType(e.Value, p.PropertyType, CultureInfo.InvariantCulture);
                    p.SetValue(parameters, v, null);
                }
                catch (FormatException) { }
            }
        }
    }
}
