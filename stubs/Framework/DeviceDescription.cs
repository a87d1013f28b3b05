// Stand-in for the framework's device description reader: items, records, sequences and enumerations of DeviceDescription.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DeviceDescription
    {
        internal readonly XElement Root;

        internal DeviceDescription(string file)
        {
            Root = XDocument.Load(file).Root;
        }

        internal static string InstallationRoot
        {
            get { return Path.GetDirectoryName(new Uri(typeof(DeviceDescription).Assembly.CodeBase).LocalPath); }
        }

        internal IEnumerable<XElement> Section(string section, string element)
        {
            XElement sectionElement = Root.Element(section);
            return sectionElement == null ? Enumerable.Empty<XElement>() : sectionElement.Elements(element);
        }

        internal string Enumeration(string name)
        {
            XElement element = Section("Enums", "Enum").FirstOrDefault(e => (string)e.Attribute("name") == name);
            return element == null ? string.Empty : element.Value;
        }

        internal static bool IsText(DataTypeId type)
        {
            return type == DataTypeId.ASCII || type == DataTypeId.Packed_ASCII || type == DataTypeId.String || type == DataTypeId.ExtString;
        }

        /// <summary>Boxes a value the way the type is held: text as string, Char_Array and Date as int[], dtBoolean as bool, every number as double.</summary>
        internal static object Coerce(DataTypeId? type, object value)
        {
            if (type == null || value == null)
                return value;
            if (IsText(type.Value))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (type == DataTypeId.Char_Array || type == DataTypeId.Date)
                return value is string ? ((string)value).Split(',').Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray() : (int[])((int[])value).Clone();
            if (type == DataTypeId.dtBoolean)
                return value is string ? bool.Parse((string)value) : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }
}
