// Stand-in for the framework's resource server: the DTM's strings from Strings.xml per culture, blank icons and images.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class ResourceServer : IResourceServer
    {
        private static Dictionary<string, string> strings;
        private string culture = string.Empty;

        // "culture|key" -> text; strings without culture have "|key"
        private static Dictionary<string, string> Strings
        {
            get
            {
                return strings ?? (strings = XDocument.Load(Path.Combine(DeviceDescription.InstallationRoot, "Strings.xml")).Root.Elements("String")
                    .ToDictionary(e => (string)e.Attribute("culture") + "|" + (string)e.Attribute("key"), e => e.Value));
            }
        }

        public void SetCulture(string cultureName)
        {
            culture = cultureName;
        }

        public void SetCulture(int lcid)
        {
            culture = new CultureInfo(lcid).Name;
        }

        public object GetIconFromFile(string id, string resourceSet)
        {
            return SystemIcons.Application;
        }

        public object GetImageFromFile(string id, string resourceSet)
        {
            return new Bitmap(16, 16);
        }

        /// <summary>The text for the culture, else the text without culture, else the key.</summary>
        public string GetString(string id)
        {
            string text;
            return Strings.TryGetValue(culture + "|" + id, out text) || Strings.TryGetValue("|" + id, out text) ? text : id;
        }

        public string GetStringFromFile(string id, string resourceSet)
        {
            return GetString(id);
        }
    }
}
