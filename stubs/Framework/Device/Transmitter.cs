// Stand-in for the device: a simulated 266 HART 7 differential-pressure transmitter holding its variables and answering records.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class Transmitter
    {
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();
        private readonly Dictionary<string, int[]> answers = new Dictionary<string, int[]>();

        /// <summary>Variables start at the device description's values, overridden by Transmitter.xml.</summary>
        internal Transmitter(List<Item> items, string file)
        {
            items.ForEach(i => variables[i.Name] = i.Device);
            foreach (XElement element in XDocument.Load(file).Root.Elements("Variable"))
            {
                Item item = items.First(i => i.Name == (string)element.Attribute("name"));
                variables[item.Name] = DeviceDescription.Coerce(item.Type, (string)element.Attribute("value"));
            }
        }

        public object this[string name]
        {
            get
            {
                object value;
                // in fixed current mode (HART command 40, fixedOutputValue not 0) the loop current is the fixed current
                if (name == "actualOutputValue" && System.Convert.ToDouble(this["fixedOutputValue"]) != 0)
                    name = "fixedOutputValue";
                variables.TryGetValue(name, out value);
                return value;
            }
            set
            {
                variables[name] = value;
            }
        }

        /// <summary>The device answers the record with this response code (and device status) from now on.</summary>
        public void SetResponseCode(string recordId, int responseCode, int deviceStatus = 0)
        {
            answers[recordId] = new[] { responseCode, deviceStatus };
        }

        internal int[] Answer(string recordId)
        {
            int[] answer;
            return answers.TryGetValue(recordId, out answer) ? answer : new int[2];
        }
    }
}
